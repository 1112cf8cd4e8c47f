/*
 * Exercises publishing inventory items to the online store and working with the store's product
 * list. InventoryScreen hosts the inventory screen, and InventoryScreen.StoreProduct reads
 * products back from the store. The constructor makes sure the Standard and Restricted shipping
 * classes and the Caliber attribute exist before any test runs. Screen tests create items under a
 * fresh group code from InventoryScreen.NewCode, press named buttons and wait for a message or a
 * condition. They then check both the store product and the local item. The last three tests call
 * the payload, text and category helpers directly, without the screen.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BravoTix.Tests
{
    /// <summary>Publishing items, updating published ones and the store's product list; the payload rules.</summary>
    public class PublishTests
    {
        public PublishTests()
        {
            InventoryScreen.Init();
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                // Only missing rows are inserted, so the constructor can run before every test
                // without creating duplicates.
                foreach (string name in new[] { "Standard", "Restricted" })
                    if (!db.ShippingClasses.Any(c => c.Name == name))
                        db.ExecuteCommand("INSERT INTO ShippingClasses (ShippingClassID, Name) VALUES (0, {0})", name);
                if (!db.Attributes.Any(a => a.Name == "Caliber"))
                    db.ExecuteCommand("INSERT INTO Attributes (AttributeID, Name, Slug) VALUES (1, 'Caliber', 'pa_caliber')");
            }
        }

        /// <summary>
        /// Builds a solid-colour PNG of the given size in memory, used as an item picture and as a
        /// store image.
        /// </summary>
        internal static byte[] Png(int width = 40, int height = 30)
        {
            using (var bmp = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                // The Graphics object is disposed before Save so the fill is in the bitmap that
                // gets encoded.
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.OrangeRed);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A product added to the store directly, as another till or an earlier publish left it.</summary>
        internal static int StoreAdd(string sku, string name, List<ProductAddImage> images = null) =>
            RestService.SubmitAddProductSync(JsonConvert.SerializeObject(new ProductAdd { name = WebUtility.UrlEncode(name), sku = sku, status = "publish", regular_price = "1.00", images = images })).product.id;

        /// <summary>
        /// Looks up the store shipping class name for restricted or unrestricted items, the value
        /// the tests expect in payloads.
        /// </summary>
        static string ShippingClass(bool restricted) => clsInventoryProcessing.GetShippingClassName(DbContexts.BravoTixConnString, restricted);

        [Fact]
        public void ItemIsPublishedUnpublishedAndPublishedFromPending()
        {
            string g = InventoryScreen.NewCode();
            // A price of 12.5 and 2.5 on hand become "13.00" and 2 in the store, the same rounding
            // that ProductPayloadPriceAndStockRules checks.
            InventoryScreen.AddItem(g, g + "A", "glock holster", 2.5, picture: Png(), price: 12.5);
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                s.Click("btnPublishToWeb", "Product Add successfuly.");
                var item = InventoryScreen.Item(g + "A");
                Assert.True(item.PublishWeb && item.WCId > 0);
                Assert.Equal(PubClass.UserName, item.PublishedBy);

                JObject product = InventoryScreen.StoreProduct(item.WCId);
                Assert.Equal("Glock Holster", (string)product["name"]);
                Assert.Equal("13.00", (string)product["regular_price"]);
                Assert.Equal(2, (int)product["stock_quantity"]);
                // The uploaded image is named after the item code with a -1 suffix.
                Assert.Equal(g + "A-1.png", (string)product["images"][0]["name"]);
                using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                {
                    var group = db.Categories.Single(c => c.CatName == clsStringProcessing.TitleCaseString(g));
                    var type = db.Categories.Single(c => c.CatName == clsStringProcessing.TitleCaseString(g + " Type"));
                    // The product carries the group category first, then the type category, whose
                    // parent is the group.
                    Assert.Equal(new[] { group.CatID, type.CatID }, product["categories"].Select(c => (int?)c["id"]));
                    Assert.Equal(group.CatID, type.ParentID);
                    Assert.Equal(db.Tags.Single(t => t.TagName == clsStringProcessing.TitleCaseString(g + " Brand")).TagID, (int)product["tags"][0]["id"]);
                    Assert.True(db.Brands.Single(b => b.BrandName == clsStringProcessing.TitleCaseString(g + " Brand")).Published);
                }

                s.Screen.LoadInventoryDetail(g + "A");
                Assert.True(s.Get<System.Windows.Forms.Control>("btnUnpublish").Visible);
                // Unpublishing leaves the product in the store with status pending and clears
                // PublishWeb locally.
                s.Click("btnUnpublish", "Product unpublished successful.");
                Assert.Equal("pending", (string)InventoryScreen.StoreProduct(item.WCId)["status"]);
                Assert.False(InventoryScreen.Item(g + "A").PublishWeb);

                // With option 1 selected in both radio groups, the grid lists just this item, as
                // the Rows check confirms.
                s.Select("rgImageOptions", 1);
                s.Select("rgPublished", 1);
                Assert.Equal(g + "A", s.Rows("PartNumber"));
                Assert.True(s.Get<System.Windows.Forms.Control>("btnPublishPendig").Visible);
                // No message is checked here; the wait is on PublishWeb turning true.
                s.Click("btnPublishPendig", until: () => InventoryScreen.Item(g + "A").PublishWeb);
                product = InventoryScreen.StoreProduct(item.WCId);
                Assert.Equal("publish", (string)product["status"]);
                // The item is not restricted, so the standard class is sent.
                Assert.Equal(ShippingClass(false), (string)product["shipping_class"]);
            }
        }

        [Fact]
        public void PublishedItemSendsPriceStockDescriptionsAndCalibre()
        {
            string g = InventoryScreen.NewCode();
            int id = StoreAdd(g + "A", "Ammo");
            // The item is already linked to the store product id and marked restricted; with 3 on
            // hand and 0.5 in a branch, the store later shows "4.00".
            InventoryScreen.AddItem(g, g + "A", "Ammo 9mm", 3, branchOnHand: 0.5, web: true, wcId: id, restricted: true);
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                // 99.5 is rounded to "100.00" when sent.
                s.Type("txtWebPrice", "99.5");
                s.Click("btnUpdateeCommPrice", "Price update successful.");
                s.Click("btnUpdateOnHand", "On Hand quantity update successful.");
                s.Type("memoEdit1", "new short text");
                s.Click("btnUpdateEDescriptions", "Descriptions update successfuly.");
                var calibre = s.Get<LookUpEdit>("txtCalibre").Controls.OfType<System.Windows.Forms.ComboBox>().Single();
                calibre.SelectedIndex = calibre.Items.IndexOf(".308 Win");
                s.Click("btnUpdateCalibre", "Calibre update successful.");
                // Pointing the item at a product id the store lacks makes the second calibre
                // update fail, while the checks below show that the first update stands.
                s.Get<InventoryOnly>("inventory").WCId = id + 100000;
                s.Click("btnUpdateCalibre", "Calibre update failed");

                JObject product = InventoryScreen.StoreProduct(id);
                Assert.Equal("100.00", (string)product["regular_price"]);
                Assert.Equal("4.00", (string)product["stock_quantity"]);
                Assert.Equal("instock", (string)product["stock_status"]);
                Assert.Equal("New Short Text", (string)product["short_description"]);
                Assert.Equal(".308 Win", (string)product["attributes"][0]["options"][0]);
                Assert.Equal(".308 Win", InventoryScreen.Item(g + "A").InvCalibre);
            }
        }

        [Fact]
        public void StoreListRelinksItemsAndActsOnTheSelectedProducts()
        {
            string g = InventoryScreen.NewCode();
            byte[] png = Png();
            var upload = clsJTWAuthenticate.UploadProductImageSync(clsJTWAuthenticate.GetTokenString(), png, g + ".png", "png");
            int id = StoreAdd(g + "A", "hunting knife", new List<ProductAddImage> { new ProductAddImage { id = int.Parse(upload.mediaItemId), src = upload.mediaItemUrl } });
            InventoryScreen.AddItem(g, g + "A", "Knife", 1, restricted: true);
            InventoryScreen.AddItem(g, g + "0", "Sheath", 1);
            using (var s = new InventoryScreen(g))
            {
                s.Get<CheckEdit>("chkEnableImageDownload").Checked = true;
                s.Select("rgImageDownloadOption", 1);
                // With the stock database unreachable the sync must report an error; finally
                // restores it even if the assert fails, so later steps see the real database.
                InventoryScreen.StockDatabase(InventoryScreen.Unreachable);
                try { s.Click("btnGetAllProductsWeb", "An error occurred"); }
                finally { InventoryScreen.StockDatabase(null); }
                // The successful sync links the local item to the store product of the same code,
                // marks it published and saves the store image as its picture.
                s.Click("btnGetAllProductsWeb", "Sync finished successfully. Images were saved into the database.");
                var item = InventoryScreen.Item(g + "A");
                Assert.Equal(id, item.WCId);
                Assert.True(item.PublishWeb);
                Assert.Equal(png, item.Picture.ToArray());

                var products = s.Get<GridView>("gvProducts");
                // Focusing the row also selects it, so the bulk buttons below act on exactly this
                // product.
                products.FocusedRowHandle = products.LocateByValue("id", id);
                Assert.Equal(new[] { id }, products.GetSelectedRows().Select(h => (int)products.GetRowCellValue(h, "id")));
                // The store name "hunting knife" comes back title-cased.
                s.Click("btnUpdateProdName", until: () => (string)InventoryScreen.StoreProduct(id)["name"] == "Hunting Knife");
                // The item is restricted, so the restricted class is sent.
                s.Click("btnUpdateShippingClass", until: () => (string)InventoryScreen.StoreProduct(id)["shipping_class"] == ShippingClass(true));
                s.Click("btnUnpublishProducts", until: () => !InventoryScreen.Item(g + "A").PublishWeb);
                Assert.Equal("pending", (string)InventoryScreen.StoreProduct(id)["status"]);
                // Deleting removes the product from the store and resets the local WCId to 0.
                s.Click("btnDeleteSelectedProductsFromWeb", until: () => InventoryScreen.Item(g + "A").WCId == 0);
                Assert.Null(InventoryScreen.StoreProduct(id));
            }
        }

        [Fact]
        public void ProductPayloadPriceAndStockRules()
        {
            var item = new InventoryOnly { ItemCode = "A&1", Description = "glock 17 9mm fmj 124gr", product_short_description = "ruger 4.5\" barrel", WebPrice = 12.5 };
            ProductAdd product = ProductAddBuilder.Build(item, 2.5, null, null, null, null);
            // The name is title-cased, with tokens such as 9mm and fmj upper-cased while 124gr
            // stays as written; the & in the code shows up as %26 in the SKU.
            Assert.Equal("Glock 17 9MM FMJ 124gr", WebUtility.UrlDecode(product.name));
            Assert.Equal(product.name, product.description);
            Assert.Equal("A%261", product.sku);
            // 12.5 rounds up to "13.00" here and 12.49 rounds down to "12.00" below; 2.5 in stock
            // becomes 2.
            Assert.Equal("13.00", product.regular_price);
            Assert.Equal(2, product.stock_quantity);
            Assert.Equal("instock", product.stock_status);
            Assert.NotNull(product.shipping_class);
            Assert.Equal(ShippingClass(false), product.shipping_class);

            item.WebPrice = 12.49;
            item.restricted = true;
            // Negative stock is sent as 0 and out of stock, and restricted selects the restricted
            // shipping class.
            product = ProductAddBuilder.Build(item, -3, null, null, null, null);
            Assert.Equal("12.00", product.regular_price);
            Assert.Equal(0, product.stock_quantity);
            Assert.Equal("outofstock", product.stock_status);
            Assert.Equal(ShippingClass(true), product.shipping_class);
        }

        [Fact]
        public void TextIsSanitizedAndFormatted()
        {
            // Input of only whitespace trims to empty.
            Assert.Equal("", JsonSanitizer.SanitizeAndTrim(" \t", 10));
            // The &amp; entity is decoded and the newline dropped, giving "a&bc", four characters,
            // within the limit of 5.
            Assert.Equal("a&bc", JsonSanitizer.SanitizeAndTrim("a&amp;b\nc", 5));
            // With a limit of 3 the result is "ab", two characters, and the tab does not appear.
            Assert.Equal("ab", JsonSanitizer.SanitizeAndTrim("a\tbcdef", 3));
            // escapeForJson puts a backslash before the quote and before the backslash.
            Assert.Equal("5\\\" \\\\", JsonSanitizer.SanitizeAndTrim("5\" \\", 10, escapeForJson: true));
            // Tokens such as .308win, 6.5cm, 20ga and bthp are upper-cased and plain words
            // title-cased, while p320, 3-9x40 and 16" stay as written.
            Assert.Equal("Sig Sauer p320 .308WIN 6.5CM 20GA 3-9x40 BTHP 16\"", FirearmSmartFormatter.Format("sig sauer p320 .308win 6.5cm 20ga 3-9x40 bthp 16\""));
        }

        [Fact]
        public void MissingCategoriesAndBrandTagAreCreatedOnce()
        {
            string g = InventoryScreen.NewCode();
            var first = clsProductPublish.CheckCatsAndTags(g, g + " type", g + " brand");
            Assert.True(first.CatIDGroup > 0 && first.CatIDType > 0 && first.TagIDBrand > 0);
            // A second call with the same names returns the same three ids, so nothing is created
            // twice.
            var again = clsProductPublish.CheckCatsAndTags(g, g + " type", g + " brand");
            Assert.Equal(new[] { first.CatIDGroup, first.CatIDType, first.TagIDBrand }, new[] { again.CatIDGroup, again.CatIDType, again.TagIDBrand });
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                Assert.Equal(first.CatIDGroup, db.Categories.Single(c => c.CatID == first.CatIDType).ParentID);
        }
    }
}
