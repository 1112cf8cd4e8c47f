/*
 * Declares LINQ to SQL data contexts, each opened on a connection string the caller passes. The
 * eComm and BravoTix contexts expose typed tables whose rows map through the attribute-mapped
 * entity classes. Queries against those tables are turned into SQL only when they are enumerated.
 * Callers such as clsOrders create a context for one unit of work and dispose it.
 */
using System.Data.Linq;

namespace eCommLib
{
    /// <summary>The eComm data database: stock, branch stock and branches, SMS configuration.</summary>
    public partial class eCommDataContext : DataContext
    {
        /// <summary>
        /// DataContext holds the string and opens the connection only when a query or SubmitChanges
        /// first needs it.
        /// </summary>
        public eCommDataContext(string connection) : base(connection)
        {
        }

        /// <summary>
        /// Both map the same Inventory table. Inventories loads the extra picture columns, and
        /// InventoryOnlies loads the descriptive columns with only the first picture, so a query
        /// names the class whose columns it needs.
        /// </summary>
        public Table<Inventory> Inventories => GetTable<Inventory>();
        public Table<InventoryOnly> InventoryOnlies => GetTable<InventoryOnly>();
        public Table<BranchInventory> BranchInventories => GetTable<BranchInventory>();
        public Table<BranchConnection> BranchConnections => GetTable<BranchConnection>();
        public Table<SMSConfig> SMSConfigs => GetTable<SMSConfig>();
    }

    /// <summary>The BravoTix database: the store's lists kept locally, orders and customers, postal codes.</summary>
    public partial class BravoTixDataContext : DataContext
    {
        public BravoTixDataContext(string connection) : base(connection)
        {
        }

        /// <summary>
        /// Each access calls GetTable, which returns the context's single Table for that entity, so
        /// repeated reads share one change tracker.
        /// </summary>
        public Table<Category> Categories => GetTable<Category>();
        public Table<Tag> Tags => GetTable<Tag>();
        public Table<Brand> Brands => GetTable<Brand>();
        public Table<StoreAttribute> Attributes => GetTable<StoreAttribute>();
        public Table<AttributeTerm> AttributeTerms => GetTable<AttributeTerm>();
        public Table<ShippingClass> ShippingClasses => GetTable<ShippingClass>();
        public Table<Calibre> Calibres => GetTable<Calibre>();
        public Table<PostalCode> PostalCodes => GetTable<PostalCode>();
        /// <summary>
        /// Order rows load with their child lists empty; the child rows come from separate queries
        /// on the next four tables, matched by order id.
        /// </summary>
        public Table<Order> Orders => GetTable<Order>();
        public Table<OrderLineItem> OrderLineItems => GetTable<OrderLineItem>();
        public Table<OrderShippingLine> OrderShippingLines => GetTable<OrderShippingLine>();
        public Table<OrderShippingAdd> OrderShippingAdds => GetTable<OrderShippingAdd>();
        public Table<OrderBillingAdd> OrderBillingAdds => GetTable<OrderBillingAdd>();
        public Table<OrderNote> OrderNotes => GetTable<OrderNote>();
        public Table<Customer> Customers => GetTable<Customer>();
        public Table<CustShippingAdd> CustShippingAdds => GetTable<CustShippingAdd>();
        public Table<CustBillingAdd> CustBillingAdds => GetTable<CustBillingAdd>();
    }

    /// <summary>A branch's own database.</summary>
    public partial class BranchDataContext : DataContext
    {
        public BranchDataContext(string connection) : base(connection)
        {
        }
    }

    /// <summary>The store sites configuration database.</summary>
    public partial class SitesConfigDataContext : DataContext
    {
        public SitesConfigDataContext(string connection) : base(connection)
        {
        }
    }
}
