using System;
using System.Collections.Generic;
using System.Linq;

namespace eCommLib.Classes
{
    /// <summary>Web orders with their lines, addresses and notes, and their customers.</summary>
    public static class clsOrders
    {
        /// <summary>The order with its line items, shipping lines and addresses, or null.</summary>
        public static Order GetOrder(string connection, int orderId)
        {
            using (var db = new BravoTixDataContext(connection))
            {
                Order order = db.Orders.FirstOrDefault(x => x.OrderId == orderId);
                if (order != null)
                {
                    order.OrderLineItems = db.OrderLineItems.Where(x => x.OrderID == orderId).OrderBy(x => x.id).ToList();
                    order.OrderShippingLines = db.OrderShippingLines.Where(x => x.OrderId == orderId).OrderBy(x => x.id).ToList();
                    order.OrderShippingAdds = db.OrderShippingAdds.Where(x => x.OrderId == orderId).OrderBy(x => x.id).ToList();
                    order.OrderBillingAdds = db.OrderBillingAdds.Where(x => x.OrderId == orderId).OrderBy(x => x.id).ToList();
                }
                return order;
            }
        }

        /// <summary>The customer with the shipping and billing addresses, or null.</summary>
        public static Customer GetCust(string connection, int custId)
        {
            using (var db = new BravoTixDataContext(connection))
            {
                Customer customer = db.Customers.FirstOrDefault(x => x.cust_id == custId);
                if (customer != null)
                {
                    customer.CustShippingAdds = db.CustShippingAdds.Where(x => x.cust_id == custId).OrderBy(x => x.id).ToList();
                    customer.CustBillingAdds = db.CustBillingAdds.Where(x => x.cust_id == custId).OrderBy(x => x.id).ToList();
                }
                return customer;
            }
        }

        public static List<OrderNote> GetOrderNotes(string connection, int orderId)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.OrderNotes.Where(x => x.OrderId == orderId).OrderBy(x => x.date_created).ToList();
        }

        /// <summary>
        /// Marks the order's cancelled (cancel) or failed notification as processed by the user:
        /// the flag is cleared and the user and time are recorded.
        /// </summary>
        public static void UpdateNotification(string connection, string orderId, string userId, bool cancel)
        {
            using (var db = new BravoTixDataContext(connection))
            {
                db.ExecuteCommand("UPDATE Orders SET " + (cancel ? "cancelled" : "failed") + " = 0, processed_by = {0}, processed_date = {1} WHERE OrderId = {2}",
                    userId, DateTime.Now, int.Parse(orderId));
            }
        }
    }
}
