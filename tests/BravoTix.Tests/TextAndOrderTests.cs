using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using eCommLib;
using eCommLib.Classes;
using Xunit;

namespace BravoTix.Tests
{
    /// <summary>The text rules of the update bodies, orders, the picture library and the export data.</summary>
    public class TextAndOrderTests
    {
        public TextAndOrderTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        [Fact]
        public void TitleCasingSpecialCharactersAndTrim()
        {
            Assert.Equal("9mm Luger (Ammo) O'neil Ar-15", clsStringProcessing.TitleCaseString("9MM LUGER (ammo) o'neil AR-15"));
            Assert.Null(clsStringProcessing.TitleCaseString(null));
            Assert.Equal("GLOCK 17", clsStringProcessing.UpperCaseString("Glock 17"));
            Assert.Equal("Smith's \\\"Best\\\" - 9mm...", clsStringProcessing.ReplaceSpecialChars("Smith\u2019s \u201CBest\u201D \u2013 9mm\u2026"));
            Assert.Equal("Tools & Parts", clsStringProcessing.DecodeHtmlEntities("Tools &amp; Parts"));
            Assert.Equal("Tools %26 Parts %2B 100%25 %231", clsStringProcessing.EncodeUrlSpecialCharacters("Tools & Parts + 100% #1"));
            Assert.Equal("abc", clsStringProcessing.TrimDescription("abcdef", 3));
            Assert.Equal("ab", clsStringProcessing.TrimDescription("ab", 3));
        }

        [Fact]
        public void JsonUpdateBodies()
        {
            Assert.Equal("{\"status\":\"pending\"}", clsStringProcessing.GetPropertyUpdate("status", "pending", "string"));
            var props = new List<clsStringProcessing.PropertyItem>
            {
                new clsStringProcessing.PropertyItem { Property = "stock_quantity", PropertyValue = "8.00", PropertyType = "string" },
                new clsStringProcessing.PropertyItem { Property = "stock_status", PropertyValue = "instock", PropertyType = "string" },
                new clsStringProcessing.PropertyItem { Property = "menu_order", PropertyValue = "3", PropertyType = "int" },
                new clsStringProcessing.PropertyItem { Property = "name", PropertyValue = "5\\\" Drill", PropertyType = "string" }
            };
            string json = clsStringProcessing.GetJsonString(props);
            Assert.Equal("{\"stock_quantity\":\"8.00\",\"stock_status\":\"instock\",\"menu_order\":3,\"name\":\"5\\\" Drill\"}", json);
            Assert.Equal("5\" Drill", Newtonsoft.Json.Linq.JObject.Parse(json)["name"].ToString());
        }

        [Fact]
        public void AnOrderWithItsCustomerAndTheProcessedNotification()
        {
            int orderId = new Random().Next(100000, int.MaxValue), custId = orderId - 1;
            string bravoTix = DbContexts.BravoTixConnString;
            using (var db = new BravoTixDataContext(bravoTix))
            {
                db.Orders.InsertOnSubmit(new Order { OrderId = orderId, customer_id = custId, status = "cancelled", cancelled = true, failed = true });
                db.OrderLineItems.InsertOnSubmit(new OrderLineItem { OrderID = orderId, name = "Holster", quantity = 2, price = 10.5m });
                db.OrderShippingLines.InsertOnSubmit(new OrderShippingLine { OrderId = orderId, method_title = "Courier" });
                db.OrderShippingAdds.InsertOnSubmit(new OrderShippingAdd { OrderId = orderId, city = "Pretoria" });
                db.OrderBillingAdds.InsertOnSubmit(new OrderBillingAdd { OrderId = orderId, email = "a@b.c" });
                db.OrderNotes.InsertOnSubmit(new OrderNote { OrderId = orderId, note = "second", date_created = new DateTime(2024, 2, 1) });
                db.OrderNotes.InsertOnSubmit(new OrderNote { OrderId = orderId, note = "first", date_created = new DateTime(2024, 1, 1) });
                db.Customers.InsertOnSubmit(new Customer { cust_id = custId, first_name = "Jan" });
                db.CustShippingAdds.InsertOnSubmit(new CustShippingAdd { cust_id = custId, postcode = "0001" });
                db.CustBillingAdds.InsertOnSubmit(new CustBillingAdd { cust_id = custId, phone = "082" });
                db.SubmitChanges();
            }

            Order order = clsOrders.GetOrder(bravoTix, orderId);
            Assert.Equal(("Holster", 2, 10.5m), (order.OrderLineItems.Single().name, order.OrderLineItems[0].quantity, order.OrderLineItems[0].price));
            Assert.Equal("Courier", order.OrderShippingLines[0].method_title);
            Assert.Equal(("Pretoria", "a@b.c"), (order.OrderShippingAdds.Single().city, order.OrderBillingAdds.Single().email));
            Customer customer = clsOrders.GetCust(bravoTix, order.customer_id);
            Assert.Equal(("Jan", "0001", "082"), (customer.first_name, customer.CustShippingAdds.Single().postcode, customer.CustBillingAdds.Single().phone));
            Assert.Equal(new[] { "first", "second" }, clsOrders.GetOrderNotes(bravoTix, orderId).Select(n => n.note));
            Assert.Null(clsOrders.GetOrder(bravoTix, -1));

            clsOrders.UpdateNotification(bravoTix, orderId.ToString(), "admin", true);
            order = clsOrders.GetOrder(bravoTix, orderId);
            Assert.Equal((false, true, "admin"), (order.cancelled, order.failed, order.processed_by));
            clsOrders.UpdateNotification(bravoTix, orderId.ToString(), "admin", false);
            Assert.False(clsOrders.GetOrder(bravoTix, orderId).failed);
        }

        static byte[] Png()
        {
            using (var bmp = new Bitmap(2, 2))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        [Fact]
        public void PictureLibrarySearch()
        {
            string g = DataTests.NewCode();
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                db.ExecuteCommand("INSERT INTO ImageLibrary (ItemCode, Barcode, Description, InvGroup, InvType, Picture) VALUES ({0}, {1}, {2}, {3}, 'Pistol', {4})", g + "1", g + "B1", "Glock 17 pistol black", g, Png());
                db.ExecuteCommand("INSERT INTO ImageLibrary (ItemCode, Barcode, Description, InvGroup, InvType, Picture) VALUES ({0}, {1}, {2}, {3}, 'Rifle', {4})", g + "2", g + "B2", "Tikka rifle black", g, Png());
                db.ExecuteCommand("INSERT INTO ImageLibrary (ItemCode, Description, InvGroup) VALUES ({0}, 'Glock no picture', {1})", g + "3", g);
            }
            var item = new InventoryOnly { ItemCode = g + "2", Barcode = g + "B1", InvGroup = g, InvType = "Pistol" };

            string Find(clsImageSearch.SearchOptions option, string text, bool type = false) =>
                string.Join(" ", clsImageSearch.GetImages(DbContexts.BravoTixConnString, item, option, text, true, type, false).Select(f => f.ItemCode.Substring(g.Length)));
            Assert.Equal("1 2", Find(clsImageSearch.SearchOptions.Any, "GLOCK tikka"));
            Assert.Equal("1", Find(clsImageSearch.SearchOptions.All, "glock black"));
            Assert.Equal("2", Find(clsImageSearch.SearchOptions.Any, "black", type: false).Split(' ').Last());
            Assert.Equal("1", Find(clsImageSearch.SearchOptions.Any, "black", type: true));
            Assert.Equal("1", Find(clsImageSearch.SearchOptions.Barocde, "ignored"));
            Assert.Equal("2", Find(clsImageSearch.SearchOptions.ItemCode, ""));
            Assert.Equal("png", clsImageSearch.GetImages(DbContexts.BravoTixConnString, item, clsImageSearch.SearchOptions.ItemCode, "", true, false, false)[0].extension);
        }

        [Fact]
        public void ExportDataAndOctoProcessing()
        {
            string g = DataTests.NewCode();
            using (var db = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand, WebPrice, Picture) VALUES ({0}, {1}, 'GLOCK 17', {2}, 'pistols', 'glock', 12.5, {3})", g + "A", g + "1", g, Png());
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand) VALUES ({0}, {1}, 'Tikka T3', {2}, 'rifles', 'tikka')", g + "B", g + "2", g);
                db.ExecuteCommand("INSERT INTO OCTO (Barcode, product_description, Picture) VALUES ({0}, 'From OCTO', {1})", g + "2", Png());
                db.ExecuteCommand("INSERT INTO BranchInventory (BranchID, ItemCode, OnHand) VALUES (1, {0}, 3)", g + "A");
            }

            var data = clsImagesExport.GetProductData(DbContexts.eCommDataConnString, g, "*", "*", clsImagesExport.TableOption.Inventory, clsImagesExport.ImageOption.ImagesOnly);
            var a = data.Single();
            Assert.Equal((g + "A", "Glock 17", "12.50", 3, "instock", " > Pistols", "Glock"), (a.sku, a.name, a.regular_price, a.stock_quantity, a.stock_status, a.categories.Substring(g.Length), a.tags));
            Assert.Equal(g + "A-1.png", a.images);
            Assert.Equal(("png", 2), (a.imageDatas[0].file_extension, a.imageDatas[0].image_array.Width));
            Assert.Equal(2, clsImagesExport.GetProductData(DbContexts.eCommDataConnString, g, "*", "*", clsImagesExport.TableOption.Inventory, clsImagesExport.ImageOption.All).Count);

            clsImagesExport.ProcessOCTOData(DbContexts.eCommDataConnString);
            var b = clsImagesExport.GetProductData(DbContexts.eCommDataConnString, g, "rifles", "*", clsImagesExport.TableOption.Inventory, clsImagesExport.ImageOption.ImagesOnly).Single();
            Assert.Equal(("From OCTO", g + "B-1.png", "outofstock"), (b.description, b.images, b.stock_status));
        }
    }
}
