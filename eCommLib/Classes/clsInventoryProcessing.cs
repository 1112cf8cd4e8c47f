/*
 * Reads the inventory and lookup tables behind the stock screens. These cover a filterable stock
 * list with per-branch totals, single-item lookups by item code or store id, and distinct group,
 * type, brand and calibre lists. They also cover the local category, tag, brand, attribute and
 * shipping-class rows. Inventory queries use eCommDataContext and store lookups use
 * BravoTixDataContext; every method opens and disposes its own context. Several list methods wrap
 * their query in Task.Run so callers can await them, and name lookups fall back to 0, null or a
 * new unsaved object when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace eCommLib.Classes
{
    /// <summary>
    /// The database side of the inventory processing: the stock list and its filters, stock per
    /// branch, and the local copies of the store's lists. "*" as group, type or brand means any.
    /// </summary>
    public static partial class clsInventoryProcessing
    {
        #region Types
        /// <summary>
        /// One row of the stock list: OnHand is summed over the chosen branches, and TransDate is
        /// the latest among those same rows.
        /// </summary>
        public class InventoryList
        {
            public string PartNumber { get; set; }
            public string Desc { get; set; }
            public string Barcode { get; set; }
            public double OnHand { get; set; }
            public DateTime? TransDate { get; set; }
        }

        /// <summary>
        /// One branch's stock of an item. The branch code and name come from BranchConnections and
        /// stay null when the branch has no row there.
        /// </summary>
        public class BranchItems
        {
            public int BranchID { get; set; }
            public string BranchCode { get; set; }
            public string BranchName { get; set; }
            public double OnHand { get; set; }
        }

        /// <summary>A group, type, brand or calibre value of the lookup lists.</summary>
        public class InvGTB
        {
            public string GTB { get; set; }
        }

        /// <summary>
        /// Selects which column GetGTBList reads; Calibration reads InvCalibre.
        /// </summary>
        public enum GTBOption { Group, Type, Brand, Calibration }

        /// <summary>Pending: off the store but with a store id; Unpublish: off the store, no store id.</summary>
        public enum PublishedFilter { All, Pending, Published, Onweb = Published, Unpublish }

        /// <summary>WithImage: has a picture to put on the store; SingleBranchOnWeb: on the store, stocked at one branch only.</summary>
        public enum ImageFilter { All, WithImage, OnWebMissingImages = WithImage, SingleBranchOnWeb }
        #endregion

        #region Stock
        /// <summary>
        /// The stock list by part number. On hand (and the last transaction date) are over all
        /// branches, or at the one branch given (0 is the head office); master only keeps the
        /// items of the master list (BranchID 0).
        /// </summary>
        public static List<InventoryList> GetInventoryListB(string connection, string group, string type, string brand, bool discontinued, bool onHandOnly,
            bool allBranches, int branchID, PublishedFilter published, ImageFilter image, bool masterOnly)
        {
            // The filters are composed on the IQueryable so they run in SQL; branch stock is then
            // joined in memory.
            using (var db = new eCommDataContext(connection))
            {
                IQueryable<InventoryOnly> q = db.InventoryOnlies;
                // "*" skips the filter. Any other value, an empty string included, must match
                // exactly.
                if (group != "*") q = q.Where(x => x.InvGroup == group);
                if (type != "*") q = q.Where(x => x.InvType == type);
                if (brand != "*") q = q.Where(x => x.InvBrand == brand);
                if (!discontinued) q = q.Where(x => !x.Discontinued);
                if (masterOnly) q = q.Where(x => x.BranchID == 0);
                // Unpublished items are split by WCId: above 0 counts as pending, and 0 or below
                // as unpublished. Onweb is the same value as Published, and All adds no filter.
                if (published == PublishedFilter.Pending) q = q.Where(x => !x.PublishWeb && x.WCId > 0);
                if (published == PublishedFilter.Published) q = q.Where(x => x.PublishWeb);
                if (published == PublishedFilter.Unpublish) q = q.Where(x => !x.PublishWeb && x.WCId <= 0);
                // WithImage and OnWebMissingImages are the same value, so both keep only the items
                // that have a picture.
                if (image == ImageFilter.WithImage) q = q.Where(x => x.Picture != null);
                // SingleBranchOnWeb gets its on-web filter here and its branch condition in memory
                // below, once the stock is known.
                if (image == ImageFilter.SingleBranchOnWeb) q = q.Where(x => x.PublishWeb);

                // Only code, description and barcode are fetched; everything after this point runs
                // in memory.
                var items = q.Select(x => new { x.ItemCode, x.Description, x.Barcode }).ToList();
                // Loads every branch inventory row, whatever the filters, and groups the rows by
                // item code ignoring case, so "ab1" and "AB1" share one group. A code with no rows
                // gets an empty group from the lookup.
                var stock = db.BranchInventories.ToList().ToLookup(b => b.ItemCode, StringComparer.OrdinalIgnoreCase);

                // SingleBranchOnWeb keeps an item only when exactly one branch has positive stock:
                // on hand of 5, 0 and 0 passes, but 5 and 2 does not. Afterwards, onHandOnly drops
                // totals of 0 or below, and the list is sorted by part number.
                return items
                    .Where(i => image != ImageFilter.SingleBranchOnWeb || stock[i.ItemCode].Count(b => b.OnHand > 0) == 1)
                    .Select(i =>
                    {
                        // allBranches takes every row; otherwise only branchID's row counts, so an
                        // item with no row at that branch sums to 0.
                        var rows = stock[i.ItemCode].Where(b => allBranches || b.BranchID == branchID).ToList();
                        return new InventoryList { PartNumber = i.ItemCode, Desc = i.Description, Barcode = i.Barcode, OnHand = rows.Sum(b => b.OnHand), TransDate = rows.Max(b => b.TransDate) };
                    })
                    .Where(i => !onHandOnly || i.OnHand > 0)
                    .OrderBy(i => i.PartNumber)
                    .ToList();
            }
        }

        /// <summary>The item's on hand over all branches.</summary>
        public static double GetProductOnHandQty(string connection, string itemCode)
        {
            // ToList runs before Sum, so an item with no rows sums to 0 in memory instead of
            // meeting a SQL NULL.
            using (var db = new eCommDataContext(connection))
                return db.BranchInventories.Where(b => b.ItemCode == itemCode).Select(b => b.OnHand).ToList().Sum();
        }

        public static List<BranchItems> GetBranchItems(string connection, string itemCode)
        {
            using (var db = new eCommDataContext(connection))
            {
                // Every branch connection is loaded once and searched for each stock row, rather
                // than joined in SQL.
                var branches = db.BranchConnections.ToList();
                return db.BranchInventories.Where(b => b.ItemCode == itemCode).ToList()
                    .Select(b => new BranchItems
                    {
                        BranchID = b.BranchID,
                        BranchCode = branches.FirstOrDefault(x => x.BranchID == b.BranchID)?.BranchCode,
                        BranchName = branches.FirstOrDefault(x => x.BranchID == b.BranchID)?.BranchName,
                        OnHand = b.OnHand
                    })
                    .OrderBy(b => b.BranchID)
                    .ToList();
            }
        }

        /// <summary>The branch the item's record comes from (0: the master list).</summary>
        public static int GetInventoryBranchID(string connection, string itemCode)
        {
            // When several records share the code, the first one returned is used. An unknown code
            // gives 0, the same value as the master list.
            using (var db = new eCommDataContext(connection))
                return db.InventoryOnlies.Where(x => x.ItemCode == itemCode).Select(x => x.BranchID).FirstOrDefault();
        }

        /// <summary>
        /// A store id with no matching row gives null.
        /// </summary>
        public static string GetProductGroupByWCId(string connection, int wcId)
        {
            using (var db = new eCommDataContext(connection))
                return db.InventoryOnlies.Where(x => x.WCId == wcId).Select(x => x.InvGroup).FirstOrDefault();
        }

        /// <summary>
        /// No match gives false, so an unknown store id counts as unrestricted.
        /// </summary>
        public static bool GetProductIsRestrictedWCId(string connection, int wcId)
        {
            using (var db = new eCommDataContext(connection))
                return db.InventoryOnlies.Where(x => x.WCId == wcId).Select(x => x.restricted).FirstOrDefault();
        }
        #endregion

        #region Group, type, brand and calibre lists
        public static List<InvGTB> GetGTBList(string connection, GTBOption option)
        {
            using (var db = new eCommDataContext(connection))
            {
                // Any option other than Group, Type or Brand reads the calibre column.
                IQueryable<string> values =
                    option == GTBOption.Group ? db.InventoryOnlies.Select(x => x.InvGroup) :
                    option == GTBOption.Type ? db.InventoryOnlies.Select(x => x.InvType) :
                    option == GTBOption.Brand ? db.InventoryOnlies.Select(x => x.InvBrand) :
                    db.InventoryOnlies.Select(x => x.InvCalibre);
                return ToGTB(values);
            }
        }

        /// <summary>
        /// Runs the synchronous query on a thread-pool thread so the caller can await it.
        /// </summary>
        public static Task<List<InvGTB>> GetGTBLookupListAsync(string connection, GTBOption option)
        {
            return Task.Run(() => GetGTBList(connection, option));
        }

        public static List<InvGTB> GetDistinctTypeByGroup(string connection, string group)
        {
            using (var db = new eCommDataContext(connection))
                return ToGTB(db.InventoryOnlies.Where(x => x.InvGroup == group).Select(x => x.InvType));
        }

        public static List<InvGTB> GetDistinctBrandByGroup(string connection, string group)
        {
            using (var db = new eCommDataContext(connection))
                return ToGTB(db.InventoryOnlies.Where(x => x.InvGroup == group).Select(x => x.InvBrand));
        }

        public static List<InvGTB> GetDistinctBrandByType(string connection, string type)
        {
            using (var db = new eCommDataContext(connection))
                return ToGTB(db.InventoryOnlies.Where(x => x.InvType == type).Select(x => x.InvBrand));
        }

        /// <summary>
        /// Drops null and empty values, then removes duplicates and sorts in SQL, before wrapping
        /// each value. Duplicates and order therefore follow the database's collation.
        /// </summary>
        private static List<InvGTB> ToGTB(IQueryable<string> values)
        {
            return values.Where(v => v != null && v != "").Distinct().OrderBy(v => v).ToList()
                .Select(v => new InvGTB { GTB = v }).ToList();
        }

        /// <summary>
        /// Unlike the group, type and brand lists, this reads from the BravoTixDataContext tables
        /// and returns whole rows.
        /// </summary>
        public static List<Calibre> GetCalibreList(string connection)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Calibres.OrderBy(x => x.CalibreName).ToList();
        }
        #endregion

        #region Local categories, tags, brands, attributes and shipping classes
        /// <summary>
        /// published selects either the published or the unpublished rows; deleted rows are left
        /// out in both cases.
        /// </summary>
        public static Task<List<Category>> GetLocalCategories(string connection, bool published)
        {
            return Task.Run(() => { using (var db = new BravoTixDataContext(connection)) return db.Categories.Where(x => x.Published == published && !x.Deleted).OrderBy(x => x.CatName).ToList(); });
        }

        public static Task<List<Tag>> GetLocalTags(string connection, bool published)
        {
            return Task.Run(() => { using (var db = new BravoTixDataContext(connection)) return db.Tags.Where(x => x.Published == published && !x.Deleted).OrderBy(x => x.TagName).ToList(); });
        }

        public static Task<List<Brand>> GetLocalBrands(string connection, bool published)
        {
            return Task.Run(() => { using (var db = new BravoTixDataContext(connection)) return db.Brands.Where(x => x.Published == published && !x.Deleted).OrderBy(x => x.BrandName).ToList(); });
        }

        /// <summary>The local category of that name, or a new one named (and described) so.</summary>
        public static Category GetCategory(string connection, string name)
        {
            // The fallback object is not saved here; AddCategory inserts a row when a category's
            // Id is 0.
            using (var db = new BravoTixDataContext(connection))
                return db.Categories.FirstOrDefault(x => x.CatName == name) ?? new Category { CatName = name, Description = name };
        }

        public static Tag GetTag(string connection, string name)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Tags.FirstOrDefault(x => x.TagName == name) ?? new Tag { TagName = name, Description = name };
        }

        public static Brand GetBrand(string connection, string name)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Brands.FirstOrDefault(x => x.BrandName == name) ?? new Brand { BrandName = name, Description = name };
        }

        /// <summary>The store id of the published category of that name; 0 when there is none.</summary>
        public static int GetProductCategoryID(string connection, string name)
        {
            // CatID is nullable, so a published category without a store id also gives 0.
            using (var db = new BravoTixDataContext(connection))
                return db.Categories.Where(x => x.CatName == name && x.Published).Select(x => x.CatID).FirstOrDefault() ?? 0;
        }

        public static int GetProductTagID(string connection, string name)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Tags.Where(x => x.TagName == name && x.Published).Select(x => x.TagID).FirstOrDefault() ?? 0;
        }

        public static int GetProductBrandID(string connection, string name)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Brands.Where(x => x.BrandName == name && x.Published).Select(x => x.BrandID).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// An unknown name gives 0, and the published flag is not checked, unlike the category, tag
        /// and brand lookups.
        /// </summary>
        public static int GetAttributeID(string connection, string name)
        {
            using (var db = new BravoTixDataContext(connection))
                return db.Attributes.Where(x => x.Name == name).Select(x => x.AttributeID).FirstOrDefault();
        }

        /// <summary>The attribute's term of that name, or null.</summary>
        public static AttributeTerm GetAttributeTermID(string connection, int attributeID, string name)
        {
            // Matches on both the attribute id and the term name, and returns the whole row.
            using (var db = new BravoTixDataContext(connection))
                return db.AttributeTerms.FirstOrDefault(x => x.AttributeID == attributeID && x.Name == name);
        }

        /// <summary>The shipping class named "restricted" for restricted items, the first other one for the rest.</summary>
        public static string GetShippingClassName(string connection, bool restricted)
        {
            // Rows are loaded in id order and filtered in memory. A name containing "restricted"
            // in any case counts as restricted: "Restricted Items" matches true and "Standard"
            // matches false. A null name counts as unrestricted, and no match gives null.
            using (var db = new BravoTixDataContext(connection))
                return db.ShippingClasses.OrderBy(x => x.id).ToList()
                    .Where(x => (x.Name ?? "").IndexOf("restricted", StringComparison.OrdinalIgnoreCase) >= 0 == restricted)
                    .Select(x => x.Name).FirstOrDefault();
        }
        #endregion
    }
}
