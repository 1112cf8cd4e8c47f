/*
 * Builds rows for the store's product import from the Inventory or OCTO table, and fills gaps in
 * Inventory from OCTO. GetProductData runs one parameterised query with '*' wildcards. For each
 * row it asks clsInventoryProcessing for the on-hand quantity, fills the CSV fields, and passes
 * both picture columns to AddImage, which decodes them and names them after the SKU. The images
 * column is joined from those names afterwards, so it matches imageDatas. ProcessOCTOData changes
 * only Inventory, copying pictures and descriptions by barcode into empty columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using eCommLib.Classes;

namespace eCommLib
{
    /// <summary>Product data with its pictures for the export grid (the store's CSV import columns).</summary>
    public static class clsImagesExport
    {
        public enum TableOption { Inventory, OCTO }
        public enum ImageOption { ImagesOnly, All }

        public class ProductImageData
        {
            public string file_name { get; set; }
            public string file_extension { get; set; }
            public Image image_array { get; set; }
        }

        public class ProductData
        {
            public string sku { get; set; }
            public string name { get; set; }
            public string type { get; set; }
            public int published { get; set; }
            public int featured { get; set; }
            public string short_description { get; set; }
            public string description { get; set; }
            public string tax_status { get; set; }
            public string tax_class { get; set; }
            public int in_stock { get; set; }
            public int stock_quantity { get; set; }
            public string stock_status { get; set; }
            public string low_stock_amount { get; set; }
            public int backorders_allowed { get; set; }
            public int sold_individually { get; set; }
            public int allow_customer { get; set; }
            public string regular_price { get; set; }
            public string categories { get; set; }
            public string tags { get; set; }
            public string shipping_class { get; set; }
            public string images { get; set; }
            public string parent_id { get; set; }
            public string grouped_products { get; set; }
            public string cross_sell_ids { get; set; }
            /// <summary>
            /// Initialised so AddImage can append without a null check; it stays empty for a
            /// product with no pictures.
            /// </summary>
            public List<ProductImageData> imageDatas { get; set; } = new List<ProductImageData>();
        }

        /// <summary>The columns read from the Inventory or OCTO table.</summary>
        private class ProductRow
        {
            public string ItemCode { get; set; }
            public string Description { get; set; }
            public string product_short_description { get; set; }
            public string product_description { get; set; }
            public double WebPrice { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public byte[] Picture { get; set; }
            public byte[] Picture2 { get; set; }
        }

        /// <summary>The products of the group, type and brand ("*": any), with their pictures as ItemCode-1 and -2 files.</summary>
        public static List<ProductData> GetProductData(string connection, string group, string type, string brand, TableOption tableOption, ImageOption imageOption)
        {
            using (var db = new eCommDataContext(connection))
            {
                // The filter values go in as query parameters, and the table name is chosen from a
                // fixed pair. Example: group "AMMO", type "*", brand "*" keeps only the InvGroup
                // test.
                var rows = db.ExecuteQuery<ProductRow>(
                    "SELECT ItemCode, Description, product_short_description, product_description, WebPrice, InvGroup, InvType, InvBrand, Picture, Picture2 FROM "
                    + (tableOption == TableOption.OCTO ? "OCTO" : "Inventory")
                    + " WHERE ({0} = '*' OR InvGroup = {0}) AND ({1} = '*' OR InvType = {1}) AND ({2} = '*' OR InvBrand = {2})"
                    + (imageOption == ImageOption.ImagesOnly ? " AND Picture IS NOT NULL" : "") + " ORDER BY ItemCode",
                    group, type, brand).ToList();

                var list = new List<ProductData>();
                foreach (ProductRow r in rows)
                {
                    // Rounded to a whole number and clamped at zero: 3.6 gives 4, and -2.4 gives
                    // 0. The quantity is read with one lookup per row.
                    int onHand = System.Math.Max((int)System.Math.Round(clsInventoryProcessing.GetProductOnHandQty(connection, r.ItemCode)), 0);
                    // Fields not set here, such as featured, tax_class and parent_id, keep their
                    // defaults (0 or null). The price uses the invariant culture, so 12.5 gives
                    // "12.50" on any machine locale. Categories join group and type, e.g. "Ammo >
                    // Rifle".
                    var p = new ProductData
                    {
                        sku = r.ItemCode,
                        name = clsStringProcessing.TitleCaseString(r.Description),
                        type = "simple",
                        published = 1,
                        short_description = r.product_short_description,
                        description = r.product_description,
                        tax_status = "none",
                        in_stock = onHand > 0 ? 1 : 0,
                        stock_quantity = onHand,
                        stock_status = onHand > 0 ? "instock" : "outofstock",
                        allow_customer = 1,
                        regular_price = r.WebPrice.ToString("F2", CultureInfo.InvariantCulture),
                        categories = clsStringProcessing.TitleCaseString(r.InvGroup) + " > " + clsStringProcessing.TitleCaseString(r.InvType),
                        tags = clsStringProcessing.TitleCaseString(r.InvBrand)
                    };
                    // Pictures keep their column number, so a row with only Picture2 yields just
                    // SKU-2. ImagesOnly still lets a zero-length Picture through, and AddImage
                    // skips it.
                    AddImage(p, r.Picture, 1);
                    AddImage(p, r.Picture2, 2);
                    // Example: "A100-1.jpg, A100-2.png"; an empty string when neither picture was
                    // added.
                    p.images = string.Join(", ", p.imageDatas.Select(i => i.file_name));
                    list.Add(p);
                }
                return list;
            }
        }

        private static void AddImage(ProductData product, byte[] picture, int number)
        {
            if (picture == null || picture.Length == 0) return;
            // A picture whose header isn't recognised is named as a jpg.
            string extension = PictureHelper.TryGetExtension(picture) ?? "jpg";
            product.imageDatas.Add(new ProductImageData
            {
                file_name = product.sku + "-" + number + "." + extension,
                file_extension = extension,
                image_array = byteArrayToImage(picture)
            });
        }

        /// <summary>Fills the stock items' missing pictures and descriptions from the OCTO rows of the same barcode.</summary>
        public static void ProcessOCTOData(string connection)
        {
            using (var db = new eCommDataContext(connection))
            {
                // Only NULL columns are filled. Among several OCTO rows with the same barcode, no
                // ORDER BY fixes which one TOP (1) takes, and with no match the column stays NULL.
                foreach (string column in new[] { "Picture", "Picture2" })
                    db.ExecuteCommand("UPDATE Inventory SET " + column + " = (SELECT TOP (1) o." + column + " FROM OCTO o WHERE o.Barcode = Inventory.Barcode AND o." + column
                        + " IS NOT NULL) WHERE " + column + " IS NULL");
                // Empty or NULL descriptions are replaced from a non-empty OCTO value; when no
                // OCTO row matches, an empty description is set to NULL.
                foreach (string column in new[] { "product_short_description", "product_description" })
                    db.ExecuteCommand("UPDATE Inventory SET " + column + " = (SELECT TOP (1) o." + column + " FROM OCTO o WHERE o.Barcode = Inventory.Barcode AND o." + column
                        + " <> '') WHERE " + column + " IS NULL OR " + column + " = ''");
            }
        }

        public static Image byteArrayToImage(byte[] bytes)
        {
            // The stream is left open because a GDI+ image reads from it for its lifetime. Bytes
            // that aren't an image make FromStream throw, which ends the whole GetProductData
            // call.
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
