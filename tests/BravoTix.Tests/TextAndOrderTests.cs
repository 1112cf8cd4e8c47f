/*
 * Checks the string helpers that build product update bodies, clearing an order's failed flag, and
 * importing OCTO data into an inventory item. The order and OCTO tests insert fresh rows under
 * random or newly generated keys, call the library, then read the result back through the
 * library's own getters.
 */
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
    /// <summary>The text rules of the update bodies, processing a failed order and the OCTO data.</summary>
    public class TextAndOrderTests
    {
        public TextAndOrderTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        [Fact]
        public void TitleCasingSpecialCharactersAndTrim()
        {
            // Each word is capitalized and the rest lowered, even after a parenthesis or hyphen
            // ("(ammo)" becomes "(Ammo)", "AR-15" becomes "Ar-15"), but a letter after an
            // apostrophe stays lower ("O'neil").
            Assert.Equal("9mm Luger (Ammo) O'neil Ar-15", clsStringProcessing.TitleCaseString("9MM LUGER (ammo) o'neil AR-15"));
            // Null passes through as null, not as an empty string.
            Assert.Null(clsStringProcessing.TitleCaseString(null));
            Assert.Equal("GLOCK 17", clsStringProcessing.UpperCaseString("Glock 17"));
            // Curly quotes, the dash and the ellipsis become ASCII, and the double quotes come out
            // backslash-escaped so the text can go straight into a JSON string.
            Assert.Equal("Smith's \\\"Best\\\" - 9mm...", clsStringProcessing.ReplaceSpecialChars("Smith\u2019s \u201CBest\u201D \u2013 9mm\u2026"));
            Assert.Equal("Tools & Parts", clsStringProcessing.DecodeHtmlEntities("Tools &amp; Parts"));
            // Only &, +, % and # are percent-encoded; spaces stay as they are.
            Assert.Equal("Tools %26 Parts %2B 100%25 %231", clsStringProcessing.EncodeUrlSpecialCharacters("Tools & Parts + 100% #1"));
            // Longer text is cut to the given length, and shorter text is returned unchanged.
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
            // The value "8.00" stays quoted because its type is "string", while menu_order of type
            // "int" is written bare as 3.
            string json = clsStringProcessing.GetJsonString(props);
            // The name value already holds an escaped quote, and the builder inserts it as given
            // without escaping it again.
            Assert.Equal("{\"stock_quantity\":\"8.00\",\"stock_status\":\"instock\",\"menu_order\":3,\"name\":\"5\\\" Drill\"}", json);
            // Parsing the body proves that the pre-escaped quote yields valid JSON with a plain
            // quote in the name.
            Assert.Equal("5\" Drill", Newtonsoft.Json.Linq.JObject.Parse(json)["name"].ToString());
        }

        /// <summary>An order shown for its failed flag (status not "cancelled") is processed with its failed flag cleared.</summary>
        [Fact]
        public void ProcessingAFailedOrderClearsOnlyItsFailedFlag()
        {
            // A random id of at least 100000 makes it unlikely that repeated runs reuse an
            // existing OrderId.
            int orderId = new Random().Next(100000, int.MaxValue);
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                db.Orders.InsertOnSubmit(new Order { OrderId = orderId, status = "failed", cancelled = true, failed = true });
                db.SubmitChanges();
            }

            clsOrders.UpdateNotification(DbContexts.BravoTixConnString, orderId.ToString(), "admin", false);
            Order order = clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId);
            // The order starts both cancelled and failed. After the update only failed is expected
            // to clear, cancelled stays true, and processed_by records the user.
            Assert.Equal((true, false, "admin"), (order.cancelled, order.failed, order.processed_by));
        }

        /// <summary>
        /// Builds a tiny 2x2 PNG so the OCTO row has real image bytes for the export to write.
        /// </summary>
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
        public void OctoDataFillsTheDescriptionAndPictureOfItsBarcodesItem()
        {
            string g = InventoryScreen.NewCode();
            using (var db = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                // The item is ItemCode g+"B" with barcode g+"2" in group g, and the OCTO row below
                // uses the same barcode, which is what links the two rows.
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Barcode, Description, InvGroup, InvType, InvBrand) VALUES ({0}, {1}, 'Tikka T3', {2}, 'rifles', 'tikka')", g + "B", g + "2", g);
                db.ExecuteCommand("INSERT INTO OCTO (Barcode, product_description, Picture) VALUES ({0}, 'From OCTO', {1})", g + "2", Png());
            }

            clsImagesExport.ProcessOCTOData(DbContexts.eCommDataConnString);
            var b = clsImagesExport.GetProductData(DbContexts.eCommDataConnString, g, "rifles", "*", clsImagesExport.TableOption.Inventory, clsImagesExport.ImageOption.ImagesOnly).Single();
            // The description comes from OCTO, the image is named after the item code with
            // "-1.png" appended, and the stock status is expected to be "outofstock" because the
            // insert sets no quantity.
            Assert.Equal(("From OCTO", g + "B-1.png", "outofstock"), (b.description, b.images, b.stock_status));
        }
    }
}
