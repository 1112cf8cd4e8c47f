/*
 * Calls the static stock queries of clsInventoryProcessing directly against the test databases and
 * checks their results as compact strings. AddStock seeds five items of a fresh group with branch
 * stock. List renders the rows of GetInventoryListB as the code suffix plus the on-hand amount;
 * for example, A5 is item A with 5 on hand. The last test works on the BravoTix database's
 * categories, tags and shipping classes instead of stock.
 */
using System;
using System.Configuration;
using System.Linq;
using eCommLib;
using Xunit;
using static eCommLib.Classes.clsInventoryProcessing;

namespace BravoTix.Tests
{
    /// <summary>The rules of the stock list, stock per branch and the lookups, on rows in the SQL stand-in.</summary>
    public class InventoryProcessingTests
    {
        /// <summary>
        /// Connection strings of the stock database and the BravoTix database, read after
        /// DbContexts is initialised.
        /// </summary>
        readonly string eComm, bravoTix;

        public InventoryProcessingTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            eComm = DbContexts.eCommDataConnString;
            bravoTix = DbContexts.BravoTixConnString;
        }

        /// <summary>Items A..E of a new group, with stock at the head office (0) and branch 1.</summary>
        string AddStock()
        {
            string g = InventoryScreen.NewCode();
            using (var db = new eCommDataContext(eComm))
            {
                // Local helpers queue rows on the one data context; nothing is written until
                // SubmitChanges.
                void Item(string code, string type, string brand, bool web, int wcId, bool disc = false, int branch = 0, bool picture = false) =>
                    db.InventoryOnlies.InsertOnSubmit(new InventoryOnly
                    {
                        ItemCode = g + code, Description = "Item " + code, Barcode = "B" + code, InvGroup = g, InvType = type, InvBrand = brand,
                        PublishWeb = web, WCId = wcId, Discontinued = disc, BranchID = branch, Picture = picture ? new System.Data.Linq.Binary(new byte[] { 1 }) : null
                    });
                void Stock(string code, int branch, double onHand, int month) =>
                    db.BranchInventories.InsertOnSubmit(new BranchInventory { ItemCode = g + code, BranchID = branch, OnHand = onHand, TransDate = new DateTime(2024, month, 1) });
                // A is on the web with a picture, B is off the web, C is discontinued, D belongs
                // to branch 1 rather than the head office, and E is on the web with an empty
                // brand.
                Item("A", "Pistol", "Glock", true, 10, picture: true);
                Item("B", "Rifle", "Tikka", false, 11);
                Item("C", "Rifle", "Glock", false, 0, disc: true);
                Item("D", "Rifle", "Tikka", false, 0, branch: 1);
                Item("E", "Pistol", "", true, 12);
                // On hand: A has 2 at the head office and 3 at branch 1, 5 in all; B has 1 at
                // branch 1; E has 4 at the head office; C and D have no stock rows.
                Stock("A", 0, 2, 1); Stock("A", 1, 3, 3); Stock("B", 1, 1, 2); Stock("E", 0, 4, 1);
                db.SubmitChanges();
            }
            return g;
        }

        /// <summary>
        /// Defaults ask for every type and brand, exclude discontinued items, sum all branches and
        /// take master items only.
        /// </summary>
        string List(string g, string type = "*", string brand = "*", bool disc = false, bool onHandOnly = false, bool all = true, int branch = 0,
            PublishedFilter published = PublishedFilter.All, ImageFilter image = ImageFilter.All, bool master = true)
        {
            // Each row prints as its code without the group prefix plus OnHand, and the rows are
            // joined by spaces; an empty list gives an empty string.
            return string.Join(" ", GetInventoryListB(eComm, g, type, brand, disc, onHandOnly, all, branch, published, image, master)
                .Select(i => i.PartNumber.Substring(g.Length) + i.OnHand));
        }

        [Fact]
        public void StockListFilters()
        {
            string g = AddStock();
            // Discontinued C and branch-1 item D are left out by default.
            Assert.Equal("A5 B1 E4", List(g));
            Assert.Equal("A5 B1 C0 E4", List(g, disc: true));
            // With master false, D, which belongs to branch 1, is included.
            Assert.Equal("A5 B1 D0 E4", List(g, master: false));
            Assert.Equal("B1", List(g, type: "Rifle"));
            // The brand match ignores case: the lower-cased brand finds both A and C.
            Assert.Equal("A5 C0", List(g, brand: "glock", disc: true));
            Assert.Equal("", List(InventoryScreen.NewCode()));
        }

        [Fact]
        public void StockListBranchesAndStates()
        {
            string g = AddStock();
            // With all false, only one branch's stock counts: A shows 2 at the head office and 3
            // at branch 1, and items without stock there show 0.
            Assert.Equal("A2 B0 E4", List(g, all: false, branch: 0));
            Assert.Equal("A3 B1 E0", List(g, all: false, branch: 1));
            // onHandOnly drops B, which has nothing at the head office.
            Assert.Equal("A2 E4", List(g, all: false, branch: 0, onHandOnly: true));
            // The first row, A, carries its latest stock date, which is the branch-1 entry.
            Assert.Equal(new DateTime(2024, 3, 1), GetInventoryListB(eComm, g, "*", "*", false, false, true, 0, PublishedFilter.All, ImageFilter.All, true)[0].TransDate);

            // Onweb gives published A and E, Pending gives unpublished B that has a store id, and
            // Unpublish gives discontinued C without one.
            Assert.Equal("A5 E4", List(g, published: PublishedFilter.Onweb));
            Assert.Equal("B1", List(g, published: PublishedFilter.Pending));
            Assert.Equal("C0", List(g, disc: true, published: PublishedFilter.Unpublish));
            // WithImage keeps only A; SingleBranchOnWeb picks E, which is on the web with stock at
            // a single branch.
            Assert.Equal("A5", List(g, image: ImageFilter.WithImage));
            Assert.Equal("E4", List(g, image: ImageFilter.SingleBranchOnWeb));
        }

        [Fact]
        public void OnHandPerBranchAndTheItemsLookups()
        {
            string g = AddStock();
            // Sums over branches, 2 + 3 = 5; C, with no stock rows, gives 0.
            Assert.Equal(5, GetProductOnHandQty(eComm, g + "A"));
            Assert.Equal(0, GetProductOnHandQty(eComm, g + "C"));
            // HO is branch 0 and BR1 is branch 1, in that order.
            Assert.Equal(new[] { "HO 2", "BR1 3" }, GetBranchItems(eComm, g + "A").Select(b => b.BranchCode + " " + b.OnHand));
            Assert.Equal(1, GetInventoryBranchID(eComm, g + "D"));
            // A random store id is set on E, together with the restricted flag, so that both id
            // lookups find this item.
            int wcId = new Random().Next(100000, int.MaxValue);
            using (var db = new eCommDataContext(eComm))
                db.ExecuteCommand("UPDATE Inventory SET WCId = {0}, restricted = 1 WHERE ItemCode = {1}", wcId, g + "E");
            Assert.Equal(g, GetProductGroupByWCId(eComm, wcId));
            Assert.True(GetProductIsRestrictedWCId(eComm, wcId));

            // Each brand appears once, and E's empty brand is not listed.
            Assert.Equal(new[] { "Glock", "Tikka" }, GetDistinctBrandByGroup(eComm, g).Select(x => x.GTB));
            Assert.Equal(new[] { "Pistol", "Rifle" }, GetDistinctTypeByGroup(eComm, g).Select(x => x.GTB));
            // Result blocks on the async lookup; the new group must be among all groups.
            Assert.Contains(g, GetGTBLookupListAsync(eComm, GTBOption.Group).Result.Select(x => x.GTB));
        }

        [Fact]
        public void LocalCategoriesTagsAndShippingClasses()
        {
            string name = InventoryScreen.NewCode();
            using (var db = new BravoTixDataContext(bravoTix))
            {
                // Only category 15 gets an id and the published flag; the lookup below finds it
                // with different letter case, while the other category gives 0.
                db.Categories.InsertOnSubmit(new Category { CatName = name + " Pistols", CatID = 15, Published = true });
                db.Categories.InsertOnSubmit(new Category { CatName = name + " Rifles", Description = "Long guns" });
                db.Tags.InsertOnSubmit(new Tag { TagName = name + " Glock", TagID = 7, Published = true });
                db.ShippingClasses.InsertOnSubmit(new ShippingClass { ShippingClassID = 1, Name = "Standard" });
                db.ShippingClasses.InsertOnSubmit(new ShippingClass { ShippingClassID = 2, Name = "Restricted" });
                db.SubmitChanges();
            }

            Assert.Equal(15, GetProductCategoryID(bravoTix, name + " pistols"));
            Assert.Equal(0, GetProductCategoryID(bravoTix, name + " Rifles"));
            Assert.Equal(7, GetProductTagID(bravoTix, name + " Glock"));
            // A tag name is not a brand, so the brand lookup gives 0.
            Assert.Equal(0, GetProductBrandID(bravoTix, name + " Glock"));
            Assert.Equal("Long guns", GetCategory(bravoTix, name + " Rifles").Description);
            // For a name with no row, GetTag and GetBrand still return an object carrying that
            // name.
            Assert.Equal(new[] { name + " Tikka", name + " Tikka" }, new[] { GetTag(bravoTix, name + " Tikka").TagName, GetBrand(bravoTix, name + " Tikka").Description });
            // The true argument includes published category 15; false leaves it out.
            Assert.Contains(GetLocalCategories(bravoTix, true).Result, c => c.CatID == 15);
            Assert.DoesNotContain(GetLocalCategories(bravoTix, false).Result, c => c.CatID == 15);

            // The restricted flag picks the shipping class whose name contains 'restricted'.
            Assert.Contains("restricted", GetShippingClassName(bravoTix, true), StringComparison.OrdinalIgnoreCase);
            Assert.DoesNotContain("restricted", GetShippingClassName(bravoTix, false), StringComparison.OrdinalIgnoreCase);
        }
    }
}
