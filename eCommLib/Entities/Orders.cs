/*
 * Maps the BravoTix order and customer tables for LINQ to SQL. Order and Customer keys are not
 * database-generated, so the caller sets them. Each child row has a generated id and points back
 * to its parent through a plain id column, not a mapped association. The List properties have no
 * Column attribute, so LINQ to SQL neither reads nor writes them; they start empty and hold rows
 * only when code assigns lists fetched by separate queries.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace eCommLib
{
    // Web orders and customers (BravoTix database). The lists an order or customer carries are
    // filled by clsOrders.

    [Table(Name = "Orders")]
    public class Order
    {
        /// <summary>
        /// Not database-generated: every insert must set OrderId, and inserting a second order with
        /// the same id fails on the key.
        /// </summary>
        [Column(IsPrimaryKey = true)] public int OrderId { get; set; }
        /// <summary>
        /// No association is mapped from this column to Customer.cust_id, so loading an order's
        /// customer takes its own query.
        /// </summary>
        [Column] public int customer_id { get; set; }
        [Column] public string status { get; set; }
        [Column] public DateTime? date_created { get; set; }
        /// <summary>
        /// cancelled and failed are separate flags. UpdateNotification clears one of them to 0 and
        /// records processed_by and processed_date in the same statement.
        /// </summary>
        [Column] public bool cancelled { get; set; }
        [Column] public bool failed { get; set; }
        [Column] public string payment_method_title { get; set; }
        [Column] public string customer_note { get; set; }
        /// <summary>
        /// Money columns map to decimal, which keeps amounts exact to the column's four decimal
        /// places instead of the binary rounding a double would add.
        /// </summary>
        [Column(DbType = "Money")] public decimal discount_total { get; set; }
        [Column(DbType = "Money")] public decimal discount_tax { get; set; }
        [Column(DbType = "Money")] public decimal shipping_total { get; set; }
        [Column(DbType = "Money")] public decimal shipping_tax { get; set; }
        [Column(DbType = "Money")] public decimal total { get; set; }
        [Column(DbType = "Money")] public decimal total_tax { get; set; }
        [Column] public string TrackingReference { get; set; }
        [Column] public string processed_by { get; set; }
        [Column] public DateTime? processed_date { get; set; }

        /// <summary>
        /// Starting each list empty lets code loop over an order that was never filled without a
        /// null check. GetOrder replaces each list with the rows ordered by id.
        /// </summary>
        public List<OrderLineItem> OrderLineItems { get; set; } = new List<OrderLineItem>();
        public List<OrderShippingLine> OrderShippingLines { get; set; } = new List<OrderShippingLine>();
        public List<OrderShippingAdd> OrderShippingAdds { get; set; } = new List<OrderShippingAdd>();
        public List<OrderBillingAdd> OrderBillingAdds { get; set; } = new List<OrderBillingAdd>();
    }

    [Table(Name = "OrderLineItems")]
    public class OrderLineItem
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        /// <summary>
        /// Spelled OrderID here, while the other child classes use OrderId. Each query matches on
        /// its own class's spelling.
        /// </summary>
        [Column] public int OrderID { get; set; }
        [Column] public string name { get; set; }
        [Column] public int product_id { get; set; }
        [Column] public int variation_id { get; set; }
        [Column] public int quantity { get; set; }
        [Column] public string tax_class { get; set; }
        [Column(DbType = "Money")] public decimal subtotal { get; set; }
        [Column(DbType = "Money")] public decimal subtotal_tax { get; set; }
        [Column(DbType = "Money")] public decimal total { get; set; }
        [Column(DbType = "Money")] public decimal total_tax { get; set; }
        [Column] public string sku { get; set; }
        [Column(DbType = "Money")] public decimal price { get; set; }
        /// <summary>
        /// The fulfilment fields pair bools, which default to false, with nullable dates, which
        /// stay null until set, so a step's flag and its date can be read apart.
        /// </summary>
        [Column] public int from_branchid { get; set; }
        [Column] public string branch_request_no { get; set; }
        [Column] public bool invoice_created { get; set; }
        [Column] public string invoice_reference { get; set; }
        [Column] public DateTime? date_picked { get; set; }
        [Column] public bool picked { get; set; }
        [Column] public bool received_from_branch { get; set; }
        [Column] public DateTime? date_from_branch { get; set; }
        [Column] public bool packed_for_courier { get; set; }
        [Column] public bool courier_picked_up { get; set; }
        [Column] public string courier_reference { get; set; }
        [Column] public DateTime? date_courier_pickup { get; set; }
        [Column] public DateTime? date_delivered { get; set; }
    }

    [Table(Name = "OrderShippingLines")]
    public class OrderShippingLine
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public int OrderId { get; set; }
        [Column] public string method_title { get; set; }
    }

    [Table(Name = "OrderNotes")]
    public class OrderNote
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public int OrderId { get; set; }
        /// <summary>
        /// NoteID is a separate column from the generated key id. Notes are sorted ascending by
        /// date_created, and SQL Server puts NULL dates first in that order.
        /// </summary>
        [Column] public int NoteID { get; set; }
        [Column] public DateTime? date_created { get; set; }
        [Column] public string author { get; set; }
        [Column] public string note { get; set; }
        /// <summary>
        /// customer_note and added_by_user are independent, so a note can be marked as both.
        /// </summary>
        [Column] public bool customer_note { get; set; }
        [Column] public bool added_by_user { get; set; }
    }

    [Table(Name = "OrderShippingAdds")]
    public class OrderShippingAdd
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public string first_name { get; set; }
        [Column] public string last_name { get; set; }
        [Column] public string company { get; set; }
        [Column] public string address_1 { get; set; }
        [Column] public string address_2 { get; set; }
        [Column] public string city { get; set; }
        [Column] public string province { get; set; }
        [Column] public string country { get; set; }
        [Column] public string postcode { get; set; }
        /// <summary>
        /// Nothing here limits an order to one shipping address; every row with the matching
        /// OrderId is loaded into the order's list.
        /// </summary>
        [Column] public int OrderId { get; set; }
    }

    [Table(Name = "OrderBillingAdds")]
    public class OrderBillingAdd
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public string first_name { get; set; }
        [Column] public string last_name { get; set; }
        [Column] public string company { get; set; }
        [Column] public string address_1 { get; set; }
        [Column] public string address_2 { get; set; }
        [Column] public string city { get; set; }
        [Column] public string province { get; set; }
        [Column] public string country { get; set; }
        [Column] public string postcode { get; set; }
        [Column] public int OrderId { get; set; }
        /// <summary>
        /// Only billing addresses carry email and phone; shipping addresses have no such columns.
        /// </summary>
        [Column] public string email { get; set; }
        [Column] public string phone { get; set; }
    }

    [Table(Name = "Customers")]
    public class Customer
    {
        /// <summary>
        /// Set by the caller like OrderId. The address rows link here by their own cust_id column,
        /// not by a mapped association.
        /// </summary>
        [Column(IsPrimaryKey = true)] public int cust_id { get; set; }
        [Column] public string first_name { get; set; }
        [Column] public string last_name { get; set; }
        [Column] public string id_number { get; set; }
        [Column] public string cell_no { get; set; }
        [Column] public string email { get; set; }
        [Column] public bool is_paying_customer { get; set; }
        [Column] public string mybonus_member { get; set; }
        [Column] public DateTime? date_created { get; set; }

        /// <summary>
        /// Empty until a customer lookup assigns its addresses, ordered by id.
        /// </summary>
        public List<CustShippingAdd> CustShippingAdds { get; set; } = new List<CustShippingAdd>();
        public List<CustBillingAdd> CustBillingAdds { get; set; } = new List<CustBillingAdd>();
    }

    [Table(Name = "CustShippingAdds")]
    public class CustShippingAdd
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public string first_name { get; set; }
        [Column] public string last_name { get; set; }
        [Column] public string company { get; set; }
        [Column] public string address_1 { get; set; }
        [Column] public string address_2 { get; set; }
        [Column] public string city { get; set; }
        [Column] public string province { get; set; }
        [Column] public string country { get; set; }
        [Column] public string postcode { get; set; }
        [Column] public int cust_id { get; set; }
    }

    [Table(Name = "CustBillingAdds")]
    public class CustBillingAdd
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public string first_name { get; set; }
        [Column] public string last_name { get; set; }
        [Column] public string company { get; set; }
        [Column] public string address_1 { get; set; }
        [Column] public string address_2 { get; set; }
        [Column] public string city { get; set; }
        [Column] public string province { get; set; }
        [Column] public string country { get; set; }
        [Column] public string postcode { get; set; }
        /// <summary>
        /// A plain column, so deleting a customer does not remove these rows through any mapping.
        /// </summary>
        [Column] public int cust_id { get; set; }
        [Column] public string email { get; set; }
        [Column] public string phone { get; set; }
    }
}
