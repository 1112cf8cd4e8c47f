/*
 * Maps rows of the eComm Inventory, BranchInventory, BranchConnections and SMSConfig tables for
 * LINQ to SQL. Each property marked Column reads and writes the column of the same name. A key
 * marked IsDbGenerated is filled by the database on insert. Two classes map the Inventory table
 * with different column sets, so a query loads only the columns of the class it names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace eCommLib
{
    /// <summary>An item's row of the Inventory table, with its pictures (eComm database).</summary>
    [Table(Name = "Inventory")]
    public class Inventory
    {
        /// <summary>
        /// Because the id is database-generated, a value set on a new object is not inserted; after
        /// SubmitChanges the object holds the generated id.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public string ItemCode { get; set; }
        [Column] public string Barcode { get; set; }
        /// <summary>
        /// Image columns are excluded from the update check, so saving a change compares only the
        /// other columns for concurrency and never puts picture data in the WHERE clause.
        /// </summary>
        [Column(DbType = "Image", UpdateCheck = UpdateCheck.Never)] public Binary Picture { get; set; }
        [Column(DbType = "Image", UpdateCheck = UpdateCheck.Never)] public Binary Picture2 { get; set; }
        [Column(DbType = "Image", UpdateCheck = UpdateCheck.Never)] public Binary Picture4 { get; set; }
    }

    /// <summary>The same Inventory row with the fields the maintenance screen shows and edits.</summary>
    [Table(Name = "Inventory")]
    public class InventoryOnly
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public string ItemCode { get; set; }
        [Column] public string Barcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string InvGroup { get; set; }
        [Column] public string InvType { get; set; }
        [Column] public string InvBrand { get; set; }
        [Column] public string InvCalibre { get; set; }
        /// <summary>
        /// Kept as a double, so prices carry binary floating-point rounding. A non-nullable double,
        /// int or bool property fails to load when its column holds NULL.
        /// </summary>
        [Column] public double WebPrice { get; set; }
        [Column] public bool Discontinued { get; set; }
        [Column] public bool Verified { get; set; }
        [Column] public bool restricted { get; set; }
        [Column] public bool PublishWeb { get; set; }
        [Column] public int WCId { get; set; }
        [Column] public bool is_featured { get; set; }
        /// <summary>The branch the item's record comes from; 0 is the master list.</summary>
        [Column] public int BranchID { get; set; }
        [Column] public string product_short_description { get; set; }
        [Column] public string product_description { get; set; }
        /// <summary>
        /// Nullable, so an item that was never published reads null here rather than a default
        /// date.
        /// </summary>
        [Column] public DateTime? PublisedDate { get; set; }
        [Column] public string PublishedBy { get; set; }
        [Column(DbType = "Image", UpdateCheck = UpdateCheck.Never)] public Binary Picture { get; set; }
    }

    /// <summary>An item's stock at one branch.</summary>
    [Table(Name = "BranchInventory")]
    public class BranchInventory
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public int BranchID { get; set; }
        [Column] public string ItemCode { get; set; }
        /// <summary>
        /// A double, so a quantity on hand can be fractional.
        /// </summary>
        [Column] public double OnHand { get; set; }
        [Column] public DateTime? TransDate { get; set; }
    }

    [Table(Name = "BranchConnections")]
    public class BranchConnection
    {
        /// <summary>
        /// The key is not database-generated, so every insert must supply BranchID, and a duplicate
        /// fails on the key.
        /// </summary>
        [Column(IsPrimaryKey = true)] public int BranchID { get; set; }
        [Column] public string BranchCode { get; set; }
        [Column] public string BranchName { get; set; }
    }

    /// <summary>The SMS gateway's sign-in and the token it gave.</summary>
    [Table(Name = "SMSConfig")]
    public class SMSConfig
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public string SMSAPIID { get; set; }
        [Column] public string SMSAPIKey { get; set; }
        [Column] public string Token { get; set; }
        /// <summary>
        /// Nullable, so a row that has no stored token time reads null.
        /// </summary>
        [Column] public DateTime? TokenDate { get; set; }
    }
}
