/*
 * Publishes local inventory items to the online store's REST API and records the outcome in the
 * local Inventory table. The async path is PublishItemAsync and then AddProductToEComm; the
 * blocking path is PublishItem and then AddProductToECommSync. Both read the picture bytes,
 * re-encode them and get a token, then upload the image only when a lookup by item code reports
 * media id "0". They build a product payload from category, tag and image IDs. PublishPending,
 * UpdateDescriptions and UpdateDescriptionsSync act on a product that already has a store id in
 * WCId, so they only make sense after a successful add. Most failures come back as false or a
 * null-checked response rather than as exceptions.
 */
using DevExpress.XtraEditors;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Category = eCommLib.Category;

namespace BravoTix
{
    /// <summary>
    /// Holds no state of its own; everything is shared through the two database connection strings
    /// in DbContexts and through RestService calls.
    /// </summary>
    public static class clsProductPublish
    {
        /// <summary>
        /// Sends name, short_description and description as one update to the existing store
        /// product identified by inventory.WCId. The response is returned unchecked, so the caller
        /// must inspect it for success.
        /// </summary>
        public static async Task<GetUpdateProductResponse> UpdateDescriptions(InventoryOnly inventory)
        {
            //load Descriptions to the item
            GetUpdateProductResponse productResponce = new GetUpdateProductResponse();
            List<clsStringProcessing.PropertyItem> properties = new List<clsStringProcessing.PropertyItem>();

            // The store's "name" field is filled from inventory.Description, not from a separate
            // name column.
            var item = new clsStringProcessing.PropertyItem();
            item.Property = "name";
            // Control characters are stripped and the text is capped at 800 characters before any
            // casing is applied; whitespace is kept as it is.
            var cleanedDescription = JsonSanitizer.SanitizeAndTrim(
                inventory.Description,
                maxLength: 800
            );

            // PubClass.DescriptionUppercase affects only the name; the short and long descriptions
            // below are always title-cased.
            item.PropertyValue = PubClass.DescriptionUppercase
                ? clsStringProcessing.UpperCaseString(cleanedDescription)
                : clsStringProcessing.TitleCaseString(cleanedDescription);

            item.PropertyType = "string";
            properties.Add(item);

            item = new clsStringProcessing.PropertyItem();
            item.Property = "short_description";
            var cleanedShortDescription = JsonSanitizer.SanitizeAndTrim(
                inventory.product_short_description,
                maxLength: 800
            );
            item.PropertyValue = clsStringProcessing.TitleCaseString(cleanedShortDescription);
            item.PropertyType = "string";
            properties.Add(item);

            item = new clsStringProcessing.PropertyItem();
            item.Property = "description";
            // The long description gets a larger cap of 1100 characters than the 800 used for the
            // name and short description.
            var cleanedLongDescription = JsonSanitizer.SanitizeAndTrim(
                inventory.product_description,
                maxLength: 1100
            );
            item.PropertyValue = clsStringProcessing.TitleCaseString(cleanedLongDescription);
            item.PropertyType = "string";
            properties.Add(item);

            // GetJsonString turns the three property items into the single JSON string that
            // SubmitProductUpdate sends as the update body.
            string PropUpdate = clsStringProcessing.GetJsonString(properties);

            // WCId must already hold the store product id; this method never creates a product.
            productResponce = await RestService.SubmitProductUpdate(inventory.WCId, PropUpdate);
            return productResponce;
        }

        /// <summary>
        /// Resolves store IDs for the group category, the type category and the brand tag by their
        /// title-cased names. A lookup result of 0 means not found, which triggers a create and
        /// then a second lookup. If creation fails, or the second lookup still finds nothing, the
        /// ID stays 0 and is returned that way. For example, with the group present as 15, the type
        /// missing and the brand present as 7, only the type is created; if that fails, the result
        /// is 15, 0 and 7.
        /// </summary>
        public static CatsAndTag CheckCatsAndTags(string InvGroup, string InvType, string InvBrand)
        {
            //create categories if they do not exist
            CatsAndTag catsAndTag = new CatsAndTag();

            int gID = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvGroup));
            if (gID == 0)
            {
                // The Category returned by GetCategory replaces the fresh instance; its name,
                // description and display are then overwritten so the record sent carries the
                // title-cased group name.
                Category cGroup = new Category();
                cGroup = clsInventoryProcessing.GetCategory(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvGroup));
                cGroup.CatName = clsStringProcessing.TitleCaseString(InvGroup);
                cGroup.Description = clsStringProcessing.TitleCaseString(InvGroup);
                cGroup.Display = "default";
                // A null parent with false creates a top-level category. The group is handled
                // before the type so that gID is known when the type needs a parent.
                if (clsInventoryProcessing.AddCategorySync(DbContexts.BravoTixConnString, (Category)null, cGroup, false))
                {
                    gID = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvGroup));
                }
            }
            int tID = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvType));
            if (tID == 0)
            {
                // The parent object is rebuilt from the group name and given CatID = gID, so the
                // new type is nested under the group. If group creation failed just above, gID is
                // 0 here.
                Category cTparent = new Category();
                cTparent = clsInventoryProcessing.GetCategory(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvGroup));
                cTparent.CatName = clsStringProcessing.TitleCaseString(InvGroup);
                cTparent.Description = clsStringProcessing.TitleCaseString(InvGroup);
                cTparent.Display = "default";
                cTparent.CatID = gID;

                Category cType = new Category();
                cType = clsInventoryProcessing.GetCategory(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvType));
                cType.CatName = clsStringProcessing.TitleCaseString(InvType);
                cType.Description = clsStringProcessing.TitleCaseString(InvType);
                // A type category is created with display "subcategories", while a top-level group
                // uses "default".
                cType.Display = "subcategories";
                if (clsInventoryProcessing.AddCategorySync(DbContexts.BravoTixConnString, cTparent, cType, true))
                {
                    tID = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvType));
                }
            }

            // The brand is stored as a product tag, not as a category.
            int bID = clsInventoryProcessing.GetProductTagID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvBrand));
            if (bID == 0)
            {
                Tag brand = new Tag();
                // Unlike the categories, the Tag from GetTag is passed on without its fields being
                // set here.
                brand = clsInventoryProcessing.GetTag(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvBrand));
                if (clsInventoryProcessing.AddUpdateTagSync(DbContexts.BravoTixConnString, brand))
                {
                    bID = clsInventoryProcessing.GetProductTagID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(InvBrand));
                }
            }

            // Any of these three IDs may be 0, and callers pass them on to the store unchanged.
            catsAndTag.CatIDGroup = gID;
            catsAndTag.CatIDType = tID;
            catsAndTag.TagIDBrand = bID;

            return catsAndTag;
        }

        /// <summary>
        /// Carries the three store IDs resolved by CheckCatsAndTags; 0 in any property means the
        /// item was neither found nor created.
        /// </summary>
        public class CatsAndTag
        {
            public int CatIDGroup { get; set; }
            public int CatIDType { get; set; }
            public int TagIDBrand { get; set; }

        }

        /// <summary>
        /// Switches an existing store product (WCId) to published and sets its categories, brand
        /// tag, shipping class, tax status and backorders. It returns true only when the store
        /// answers with a non-zero product id; local row ProdID is then flagged PublishWeb = 1. Any
        /// exception, including a null product in the response, ends as false.
        /// </summary>
        public static async Task<bool> PublishPending(string InvGroup, string InvType, string InvBrand, bool restricted, int WCId, int ProdID)
        {
            //create categories if they do not exist
            bool Success = false;
            try
            {
                // Runs synchronously, creating any missing categories or brand tag before the
                // product update is built.
                var catsAndTag = CheckCatsAndTags(InvGroup, InvType, InvBrand);

                // Create the lists
                List<ProductAddCategory> productAddCategories = new List<ProductAddCategory>
                {
                    new ProductAddCategory { id = Convert.ToInt32(catsAndTag.CatIDGroup) },
                    new ProductAddCategory { id = Convert.ToInt32(catsAndTag.CatIDType) }
                };
                // The brand tag is the only tag sent.
                List<ProductAddTag> productAddTags = new List<ProductAddTag>
                {
                    new ProductAddTag { id = Convert.ToInt32(catsAndTag.TagIDBrand) }
                };


                // Build the object
                ProductCUpdate productCUpdate = new ProductCUpdate
                {
                    categories = productAddCategories,
                    tags = productAddTags
                };

                // These flat string properties are serialized separately from the categories and
                // tags, then merged into one JSON object further down.
                List<clsStringProcessing.PropertyItem> properties = new List<clsStringProcessing.PropertyItem>();

                var item = new clsStringProcessing.PropertyItem();
                item.Property = "status";
                item.PropertyValue = "publish";
                item.PropertyType = "string";
                properties.Add(item);

                item = new clsStringProcessing.PropertyItem();
                item.Property = "shipping_class";
                // The shipping class name is looked up from the local database according to the
                // restricted flag.
                item.PropertyValue = clsInventoryProcessing.GetShippingClassName(DbContexts.BravoTixConnString, restricted);
                item.PropertyType = "string";
                properties.Add(item);

                item = new clsStringProcessing.PropertyItem();
                item.Property = "tax_status";
                item.PropertyValue = "none";
                item.PropertyType = "string";
                properties.Add(item);

                item = new clsStringProcessing.PropertyItem();
                item.Property = "backorders";
                item.PropertyValue = "no";
                item.PropertyType = "string";
                properties.Add(item);

                string PropJsonUpdate = clsStringProcessing.GetJsonString(properties);

                // Serialize to JSON
                string jsonCategoriesTags = JsonConvert.SerializeObject(productCUpdate);

                // JObject.Parse needs both strings to be JSON objects; otherwise it throws and the
                // catch returns false. The keys do not overlap, so the merge simply adds
                // categories and tags beside status, shipping_class, tax_status and backorders.
                // Union would only matter for an array present on both sides.
                var json1 = JObject.Parse(PropJsonUpdate);
                var json2 = JObject.Parse(jsonCategoriesTags); // Merge second JSON property into the first
                json1.Merge(json2, new JsonMergeSettings
                {
                    MergeArrayHandling = MergeArrayHandling.Union
                });

                string jsonString = json1.ToString();

                GetUpdateProductResponse productResponce = new GetUpdateProductResponse();

                productResponce = await RestService.SubmitProductUpdate(WCId, jsonString);

                // A null response or a product id of 0 leaves Success false, and the local row is
                // not touched.
                if (productResponce != null)
                {
                    if (productResponce.product.id != 0)
                    {
                        Success = true;

                        //update database
                        using (eCommDataContext db = new eCommDataContext(DbContexts.eCommDataConnString))
                        {
                            // ProdID is the local Inventory row id, which is distinct from the
                            // store product id WCId used for the REST call.
                            db.ExecuteCommand("UPDATE Inventory Set PublishWeb = 1 WHERE ID = " + ProdID.ToString());
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is discarded, so the caller cannot tell a network, JSON or
                // database error from a rejected update.
                Success = false;
            }

            return Success;
        }



        /// <summary>
        /// Creates a new store product for an inventory item that has a picture. IsBulk is passed
        /// through so that batch runs do not show message boxes.
        /// </summary>
        public static async Task<bool> PublishItemAsync(InventoryOnly inventory, double OnHandQty, bool IsBulk)
        {
            //Get the image and process to eCommerce API
            try
            {
                // An item with no picture, or an empty one, is never published.
                byte[] uu = inventory.Picture?.ToArray();
                if (uu == null || uu.Length == 0)
                {
                    return false;
                }

                // The extension is detected from the image bytes; when detection returns null,
                // "jpg" is assumed.
                string fileExtension = PictureHelper.TryGetExtension(uu) ?? "jpg";

                byte[] imageToEC = ConvertImageToByteArray(uu, fileExtension);

                // The token helper signals failure with the literal string "Token Error" rather
                // than by throwing.
                string tokenString = await clsJWTAuthenticate.GetTokenStringASync();
                if (tokenString == "Token Error")
                {
                    return false;
                }

                // Check if the image is already uploaded
                clsJWTAuthenticate.ImageUploadResponse imageUploadResponse = await Task.Run(() =>
                     clsJWTAuthenticate.CheckIfImageUploadedSync(tokenString, (inventory.ItemCode + "." + fileExtension)));


                // The existence check uses ItemCode plus extension, while the upload uses ItemCode
                // with "-1" before the extension. For item A100 as png, it checks "A100.png" and
                // uploads "A100-1.png". Only the exact value "0" triggers an upload; a null
                // response passes through and makes AddProductToEComm return false.
                if (imageUploadResponse?.mediaItemId == "0")
                {
                    // If the image was not uploaded, upload it
                    imageUploadResponse = await Task.Run(() =>
                        clsJWTAuthenticate.UploadProductImageSync(tokenString, imageToEC, inventory.ItemCode + "-1." + fileExtension, fileExtension));
                }

                // The image response decides whether a product is created at all; see
                // AddProductToEComm.
                return await AddProductToEComm(imageUploadResponse, inventory, OnHandQty, fileExtension, IsBulk);
            }
            catch (Exception ex)
            {
                // Errors only reach the console here, so no message box is shown even when IsBulk
                // is false.
                Console.WriteLine("Error publishing product: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Decodes the bytes into an Image and re-saves them in the format named by the extension.
        /// ToLower makes "PNG" match "png". Any extension outside jpg, png, bmp, tiff and gif
        /// writes nothing, so an empty array is returned.
        /// </summary>
        private static byte[] ConvertImageToByteArray(byte[] img, string fileExtension)
        {
            using (Image image = clsImagesExport.byteArrayToImage(img))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Save the image to the memory stream with the appropriate format
                    switch (fileExtension.ToLower())
                    {
                        case "jpg":
                            image.Save(ms, ImageFormat.Jpeg);
                            break;
                        case "png":
                            image.Save(ms, ImageFormat.Png);
                            break;
                        case "bmp":
                            image.Save(ms, ImageFormat.Bmp);
                            break;
                        case "tiff":
                            image.Save(ms, ImageFormat.Tiff);
                            break;
                        case "gif":
                            image.Save(ms, ImageFormat.Gif);
                            break;
                    }

                    // ToArray copies the stream contents before both using blocks dispose the
                    // stream and the image.
                    return ms.ToArray(); // Return the byte array of the image in the specified format
                }
            }
        }

        /// <summary>
        /// Needs a non-null media id. It creates any missing group category, type category, brand
        /// tag and, when enabled, brand, awaiting the async create helpers. It then builds the
        /// payload through ProductAddBuilder and submits it. On success it stores the new store id
        /// both on the inventory object and in the local database.
        /// </summary>
        private static async Task<bool> AddProductToEComm(clsJWTAuthenticate.ImageUploadResponse imageUploadResponse, InventoryOnly inventory, double OnHandQty, string fileExtension, bool IsBulk)
        {
            //check if the image was uploaded to JTWeb
            if (imageUploadResponse?.mediaItemId != null)
            {
                // mediaItemUrl must be an absolute URI; otherwise the Uri constructor throws, and
                // PublishItemAsync's catch turns that into false.
                string imageId = imageUploadResponse.mediaItemId;
                string imageUrl = imageUploadResponse.mediaItemUrl;
                // Extract the filename without extension using Path and Uri
                Uri imageUri = new Uri(imageUrl);
                // For a URL ending in "/A100-1.png" this yields "A100-1", and fileExtension is
                // then appended again for the image name.
                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(imageUri.LocalPath);

                //get product categories
                List<ProductAddCategory> categories = new List<ProductAddCategory>();
                ProductAddCategory category = new ProductAddCategory();
                // The Category object is fetched before the ID lookup so it is ready to create if
                // missing. It also serves as the parent when the type category is created.
                var cat = clsInventoryProcessing.GetCategory(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvGroup));
                category.id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvGroup));
                if (category.id == 0)
                {
                    // Unlike CheckCatsAndTags, the object from GetCategory is passed as it is,
                    // without its name, description or display being overwritten.
                    await clsInventoryProcessing.AddCategory(DbContexts.BravoTixConnString, (Category)null, cat, false);
                    category.id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvGroup));
                }
                categories.Add(category);

                ProductAddCategory categoryT = new ProductAddCategory();
                var catT = clsInventoryProcessing.GetCategory(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvType));
                categoryT.id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvType));
                if (categoryT.id == 0)
                {
                    // The group's Category object is the parent here, and true marks the type as a
                    // child category.
                    await clsInventoryProcessing.AddCategory(DbContexts.BravoTixConnString, cat, catT, true);
                    categoryT.id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvType));
                }
                categories.Add(categoryT);

                //get tags
                List<ProductAddTag> tags = new List<ProductAddTag>();
                ProductAddTag tag = new ProductAddTag();
                // The brand is resolved as a tag here, and again as a store brand below when
                // brands are enabled.
                Tag t = clsInventoryProcessing.GetTag(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                tag.id = clsInventoryProcessing.GetProductTagID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                if (tag.id == 0)
                {
                    await clsInventoryProcessing.AddUpdateTag(DbContexts.BravoTixConnString, t);
                    tag.id = clsInventoryProcessing.GetProductTagID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                }
                tags.Add(tag);

                //get brands
                List<ProductAddBrand> brands = new List<ProductAddBrand>();
                // When Constants.IncludeBrands is false, an empty brands list is passed to the
                // builder.
                if (Constants.IncludeBrands)
                {
                    ProductAddBrand brand = new ProductAddBrand();
                    Brand b = clsInventoryProcessing.GetBrand(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                    brand.id = clsInventoryProcessing.GetProductBrandID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                    if (brand.id == 0)
                    {
                        await clsInventoryProcessing.AddUpdateBrand(DbContexts.BravoTixConnString, b);
                        brand.id = clsInventoryProcessing.GetProductBrandID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand));
                    }
                    brands.Add(brand);
                }

                //get images
                List<ProductAddImage> images = new List<ProductAddImage>();
                ProductAddImage image = new ProductAddImage();
                // The media id arrives as a string; a non-numeric value throws FormatException,
                // which the caller's catch turns into false.
                image.id = Convert.ToInt32(imageId); // Use the image ID from the response
                image.name = filenameWithoutExtension + "." + fileExtension;
                image.src = imageUrl;
                images.Add(image);

                // Create an instance of ProductAdd                
                ProductAdd ProductAddObj = ProductAddBuilder.Build(inventory, OnHandQty, categories, tags, images, brands);

                // The builder's ProductAdd is serialized as it is and sent as the request body.
                string jsonString = JsonConvert.SerializeObject(ProductAddObj);

                // Submit the new product
                AddProductResponse productResponce = await Task.Run(() => RestService.SubmitAddProductSync(jsonString));

                // A null response is handled in the else branch below; a response with IsSuccess
                // false shows the store's message unless IsBulk is set.
                if (productResponce != null)
                {
                    if (!productResponce.IsSuccess)
                    {
                        if (!IsBulk)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "Product Add failed - " + productResponce.Message, "Add Product",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        // No local database change is made on a rejected add, so the item stays
                        // unpublished locally.
                        return false;
                    }
                    else
                    {
                        // Successful product addition
                        inventory.WCId = productResponce.product.id;
                        // Update inventory
                        using (eCommDataContext db = new eCommDataContext(DbContexts.eCommDataConnString))
                        {
                            // The store id and the PublishWeb flag are written in one statement,
                            // keyed by the local inventory.ID. The assignment just above also
                            // leaves the new WCId on the caller's object.
                            db.ExecuteCommand($"UPDATE Inventory SET WCId = {productResponce.product.id}, PublishWeb = 1 WHERE ID = {inventory.ID}");
                        }
                        // IsBulk suppresses the success dialog as well, so a batch is not
                        // interrupted by modal boxes.
                        if (!IsBulk)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "Product Add successfuly.", "Update",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        return true;
                    }
                }
                else
                {
                    //update failed
                    if (!IsBulk)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Product Add failed!", "Update",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    // A null response means the add call itself failed, as opposed to being
                    // rejected by the store.
                    return false;
                }
            }
            else
            {
                // Without a media id, false is returned silently, even when not in bulk mode.
                return false;
            }
        }

        /// <summary>
        /// Blocking counterpart of PublishItemAsync with the same picture, re-encoding, token and
        /// upload steps. It calls AddProductToECommSync, which has no IsBulk flag and never shows
        /// message boxes.
        /// </summary>
        public static bool PublishItem(InventoryOnly inventory, double OnHandQty)
        {
            //Get the image and process to eCommerce API
            try
            {
                byte[] uu = inventory.Picture?.ToArray();
                if (uu == null || uu.Length == 0)
                {
                    return false;
                }

                string fileExtension = PictureHelper.TryGetExtension(uu) ?? "jpg";

                byte[] imageToEC = ConvertImageToByteArray(uu, fileExtension);

                //authenticate JTWeb
                string tokenString = clsJWTAuthenticate.GetTokenString();
                if (tokenString == "Token Error")
                {
                    return false;
                }

                // As in the async path, the lookup is for "ItemCode.ext" and the upload is named
                // "ItemCode-1.ext".
                clsJWTAuthenticate.ImageUploadResponse imageUploadResponse = clsJWTAuthenticate.CheckIfImageUploadedSync(tokenString, (inventory.ItemCode + "." + fileExtension));
                if (imageUploadResponse?.mediaItemId == "0")
                {
                    imageUploadResponse = clsJWTAuthenticate.UploadProductImageSync(tokenString, imageToEC, (inventory.ItemCode + "-1." + fileExtension), fileExtension);
                }
                // Any exception from the add, including one from UpdateDescriptionsSync, lands in
                // the catch below.
                return AddProductToECommSync(imageUploadResponse, inventory, OnHandQty, fileExtension);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error publishing product: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only looks up category and tag IDs and never creates them, so a missing one is sent as
        /// id 0. The ProductAdd is built inline rather than by ProductAddBuilder, and no brands are
        /// included. After the product is created, the descriptions are replaced through
        /// UpdateDescriptionsSync.
        /// </summary>
        public static bool AddProductToECommSync(clsJWTAuthenticate.ImageUploadResponse imageUploadResponse, InventoryOnly inventory, double OnHandQty, string fileExtension)
        {
            //check if the image was uploaded to JTWeb
            if (imageUploadResponse?.mediaItemId != null)
            {
                string imageId = imageUploadResponse.mediaItemId;
                string imageUrl = imageUploadResponse.mediaItemUrl;
                // Extract the filename without extension using Path and Uri
                Uri imageUri = new Uri(imageUrl);
                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(imageUri.LocalPath);

                //get product categories
                List<ProductAddCategory> categories = new List<ProductAddCategory>
                {
                    new ProductAddCategory { id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvGroup)) },
                    new ProductAddCategory { id = clsInventoryProcessing.GetProductCategoryID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvType)) }
                };

                //get tags
                List<ProductAddTag> tags = new List<ProductAddTag>
                {
                    new ProductAddTag { id = clsInventoryProcessing.GetProductTagID(DbContexts.BravoTixConnString, clsStringProcessing.TitleCaseString(inventory.InvBrand)) }
                };

                //get images
                List<ProductAddImage> images = new List<ProductAddImage>
                {
                    new ProductAddImage { id = Convert.ToInt32(imageId), name = filenameWithoutExtension + "." + fileExtension, src = imageUrl }
                };

                // Create an instance of ProductAdd
                ProductAdd product = new ProductAdd
                {
                    name = clsStringProcessing.TitleCaseString(inventory.Description),
                    short_description = clsStringProcessing.TitleCaseString(inventory.Description),
                    sku = inventory.ItemCode,
                    type = "simple",
                    status = "publish",
                    regular_price = ProductAddBuilder.GetWebPrice(inventory).ToString("F2", CultureInfo.InvariantCulture),
                    manage_stock = true,
                    stock_quantity = (int)Math.Max(Convert.ToInt32(OnHandQty), 0),
                    stock_status = Convert.ToInt32(OnHandQty) > 0 ? "instock" : "outofstock",
                    tax_status = "none",
                    backorders = Convert.ToInt32(OnHandQty) == 0 ? "no" : "no",
                    shipping_class = clsInventoryProcessing.GetShippingClassName(DbContexts.BravoTixConnString, inventory.restricted),
                    categories = categories,
                    tags = tags,
                    images = images
                };

                // The payload clamps stock at 0 and derives stock_status from Convert.ToInt32,
                // which rounds half to even: 2.5 gives 2 and instock, 0.4 gives 0 and outofstock,
                // and -3 gives 0 and outofstock. The price is formatted with two decimals in the
                // invariant culture, so 12.5 becomes "12.50".
                string jsonString = JsonConvert.SerializeObject(product);

                // Submit the new product
                AddProductResponse productResponce = RestService.SubmitAddProductSync(jsonString);
                // If the response has no product object, reading product.id throws, and
                // PublishItem's catch returns false.
                if (productResponce != null && productResponce.product.id > 0)
                {
                    // WCId must be set before UpdateDescriptionsSync, because that call targets
                    // the product by this id.
                    inventory.WCId = productResponce.product.id;
                    // Its result is ignored. The name and short description first sent from
                    // Description are replaced by the cleaned fields, and a failure here still
                    // counts as a published item.
                    UpdateDescriptionsSync(inventory);
                    //update inventory
                    using (eCommDataContext db = new eCommDataContext(DbContexts.eCommDataConnString))
                    {
                        // The local row is updated only after the store has accepted the product.
                        db.ExecuteCommand($"UPDATE Inventory SET WCId = {productResponce.product.id}, PublishWeb = 1 WHERE ID = {inventory.ID}");
                    }
                    return true;
                }
                // A null response or a non-positive id leaves the local row unchanged.
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Blocking description update with a different cleaning chain from UpdateDescriptions.
        /// Quotes are escaped, HTML entities decoded, URL special characters encoded, special
        /// characters replaced, and the result title-cased. A null text is sent empty, as
        /// UpdateDescriptions sends it.
        /// </summary>
        public static bool UpdateDescriptionsSync(InventoryOnly inventory)
        {
            //load Descriptions to the item
            bool Sccess = false;
            List<clsStringProcessing.PropertyItem> properties = new List<clsStringProcessing.PropertyItem>();

            var item = new clsStringProcessing.PropertyItem();
            item.Property = "name";
            // Existing \" sequences are first turned back into plain quotes, then every quote is
            // escaped, so quotes never end up double-escaped: both 5" Drill and 5\" Drill become
            // 5\" Drill before the remaining steps.
            item.PropertyValue = clsStringProcessing.TitleCaseString(clsStringProcessing.ReplaceSpecialChars(clsStringProcessing.EncodeUrlSpecialCharacters(clsStringProcessing.DecodeHtmlEntities((inventory.Description ?? string.Empty).Replace("\\\"", "\"").Replace("\"", "\\\"")))));
            item.PropertyType = "string";
            properties.Add(item);

            item = new clsStringProcessing.PropertyItem();
            item.Property = "short_description";
            item.PropertyValue = clsStringProcessing.TitleCaseString(clsStringProcessing.ReplaceSpecialChars(clsStringProcessing.EncodeUrlSpecialCharacters(clsStringProcessing.DecodeHtmlEntities((inventory.product_short_description ?? string.Empty).Replace("\\\"", "\"").Replace("\"", "\\\"")))));
            item.PropertyType = "string";
            properties.Add(item);

            item = new clsStringProcessing.PropertyItem();
            item.Property = "description";
            // The long description is trimmed to 1100 characters before escaping, so the escapes
            // can make the final text longer. Unlike the name and short description, it is not
            // title-cased.
            item.PropertyValue = clsStringProcessing.ReplaceSpecialChars(clsStringProcessing.EncodeUrlSpecialCharacters(clsStringProcessing.DecodeHtmlEntities(clsStringProcessing.TrimDescription(inventory.product_description ?? string.Empty, 1100).Replace("\\\"", "\"").Replace("\"", "\\\""))));
            item.PropertyType = "string";
            properties.Add(item);

            string PropUpdate = clsStringProcessing.GetJsonString(properties);

            // Task.Run starts the async call on the thread pool, away from the caller's
            // synchronization context, and .Result then blocks until it finishes. An exception
            // from the call arrives wrapped in an AggregateException.
            GetUpdateProductResponse productResponce = Task.Run(() => RestService.SubmitProductUpdate(inventory.WCId, PropUpdate)).Result;
            if (productResponce != null)
            {
                // Success is decided by the string form of CallStatusFlag matching "Success"
                // exactly; any other value leaves the result false.
                if (productResponce.CallStatusFlag.ToString() == "Success")
                {
                    Sccess = true;
                }
            }
            return Sccess;
        }
    }
}
