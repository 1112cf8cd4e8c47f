/*
 * Pushes local categories, tags, brands and attribute terms to the store through RestService, then
 * records the id the store returns in the local database with direct SQL commands. When the
 * store's reply lacks the created item, each add method returns false or the raw response and
 * leaves the database untouched. The Sync variants block on their async counterparts. The delete
 * methods call the store one id at a time, and only product deletions change local rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eCommLib.RestClasses;
using Newtonsoft.Json;

namespace eCommLib.Classes
{
    /// <summary>
    /// The store side of the inventory processing: each call is made on the store first, and the
    /// local row then takes the store's id and is marked published (added when it is not there).
    /// </summary>
    public static partial class clsInventoryProcessing
    {
        #region Categories
        /// <summary>A sub-category is created under the parent's store id, any other at the top.</summary>
        public static async Task<bool> AddCategory(string connection, Category parent, Category category, bool isSubCategory)
        {
            // parent is read only for a sub-category, so it may be null otherwise. Its CatID is
            // cast to int, so a null CatID throws here. A top-level category is sent with parent
            // 0.
            int parentID = isSubCategory ? (int)parent.CatID : 0;
            var storeCategory = new RestClasses.Category { name = category.CatName, description = category.Description, display = category.Display, parent = parentID };
            // ConfigureAwait(false) means the continuation here does not need the caller's
            // synchronization context.
            AddCategoryResponse response = await RestService.AddCategory(new AddCategoryRequest
            {
                ApiKey = Constants.ApiKey,
                UserName = PubClass.UserName,
                JsonString = JsonConvert.SerializeObject(storeCategory)
            }).ConfigureAwait(false);
            // No category in the reply means nothing was created on the store, so the object and
            // the local row keep their old CatID.
            if (response?.category == null)
                return false;

            // The in-memory object takes the store id as well, so the caller sees it without
            // reading the row again.
            category.CatID = response.category.id;
            using (BravoTixDataContext db = new BravoTixDataContext(connection))
            {
                // An Id of 0 marks a category not yet saved locally, so it is inserted as
                // published and not deleted; a null description or display is stored as an empty
                // string. Otherwise the existing row gets the store id and parent and is marked
                // published.
                if (category.Id == 0)
                    db.ExecuteCommand("INSERT INTO Categories (CatID, CatName, ParentID, Description, Display, Published, Deleted) VALUES ({0}, {1}, {2}, {3}, {4}, 1, 0)",
                        response.category.id, category.CatName, parentID, category.Description ?? "", category.Display ?? "");
                else
                    db.ExecuteCommand("UPDATE Categories SET CatID = {0}, ParentID = {1}, Published = 1 WHERE Id = {2}", response.category.id, parentID, category.Id);
            }
            return true;
        }

        /// <summary>
        /// Blocks the calling thread until both the store call and the database write finish.
        /// GetResult rethrows the original exception rather than an AggregateException.
        /// </summary>
        public static bool AddCategorySync(string connection, Category parent, Category category, bool isSubCategory)
            => AddCategory(connection, parent, category, isSubCategory).GetAwaiter().GetResult();
        #endregion

        #region Tags and brands
        public static async Task<bool> AddUpdateTag(string connection, Tag tag)
        {
            AddTagResponse response = await RestService.AddTag(new AddTagRequest
            {
                ApiKey = Constants.ApiKey,
                UserName = PubClass.UserName,
                JsonString = JsonConvert.SerializeObject(new ProductTag { name = tag.TagName, slug = tag.Slug, description = tag.Description })
            }).ConfigureAwait(false);
            if (response?.tag == null)
                return false;

            tag.TagID = response.tag.id;
            using (BravoTixDataContext db = new BravoTixDataContext(connection))
            {
                // The insert stores the slug the store returned, not the local one, so the local
                // slug matches what the store holds.
                if (tag.id == 0)
                    db.ExecuteCommand("INSERT INTO Tags (TagID, TagName, Slug, Description, Published, Deleted) VALUES ({0}, {1}, {2}, {3}, 1, 0)",
                        response.tag.id, tag.TagName, response.tag.slug, tag.Description);
                else
                    db.ExecuteCommand("UPDATE Tags SET TagID = {0}, Published = 1 WHERE Id = {1}", response.tag.id, tag.id);
            }
            return true;
        }

        public static bool AddUpdateTagSync(string connection, Tag tag)
            => AddUpdateTag(connection, tag).GetAwaiter().GetResult();

        /// <summary>
        /// Unlike the tag and category calls, this sends only the JSON to RestService, with no
        /// ApiKey or UserName wrapper.
        /// </summary>
        public static async Task<bool> AddUpdateBrand(string connection, Brand brand)
        {
            AddBrandResponse response = await RestService.AddBrand(
                JsonConvert.SerializeObject(new ProductBrand { name = brand.BrandName, slug = brand.Slug, description = brand.Description })).ConfigureAwait(false);
            if (response?.brand == null)
                return false;

            brand.BrandID = response.brand.id;
            using (BravoTixDataContext db = new BravoTixDataContext(connection))
            {
                if (brand.id == 0)
                    db.ExecuteCommand("INSERT INTO Brands (BrandID, BrandName, Slug, Description, Published, Deleted) VALUES ({0}, {1}, {2}, {3}, 1, 0)",
                        response.brand.id, brand.BrandName, response.brand.slug, brand.Description);
                else
                    db.ExecuteCommand("UPDATE Brands SET BrandID = {0}, Published = 1 WHERE Id = {1}", response.brand.id, brand.id);
            }
            return true;
        }

        /// <summary>The local rows of the products are unlinked once the store has deleted them.</summary>
        public static void DeleteProductsFromeComm(string connection, List<string> productIDs)
        {
            foreach (string id in productIDs)
            {
                // Each deletion finishes before the next one starts. A null or failed response
                // leaves that product's local row linked.
                StoreResponse response = RestService.DeleteProduct(id).GetAwaiter().GetResult();
                if (response?.IsSuccess == true)
                {
                    using (eCommDataContext db = new eCommDataContext(connection))
                    {
                        // int.Parse throws on a non-numeric id, which stops the remaining
                        // deletions. WCId 0 and PublishWeb 0 unlink the item and take it off the
                        // web.
                        db.ExecuteCommand("UPDATE Inventory SET WCId = 0, PublishWeb = 0 WHERE WCId = {0}", int.Parse(id));
                    }
                }
            }
        }

        /// <summary>
        /// The results are ignored and no local row is changed; only the store's copies are
        /// removed.
        /// </summary>
        public static void DeleteCategoriesFromeComm(List<string> categoryIDs)
        {
            foreach (string id in categoryIDs)
                RestService.DeleteCategory(id).GetAwaiter().GetResult();
        }

        public static void DeleteTagsFromeComm(List<string> tagIDs)
        {
            foreach (string id in tagIDs)
                RestService.DeleteTag(id).GetAwaiter().GetResult();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Returns the store's reply whether or not a term was created. The local row is written
        /// only when the reply holds a term, and it uses the store's id and name.
        /// </summary>
        public static async Task<AddAttributeTermResponse> AddAttributeTerm(string connection, int attributeID, string term)
        {
            AddAttributeTermResponse response = await RestService.AddAttributeTerm(attributeID,
                JsonConvert.SerializeObject(new ProductAttributeTerm { name = term })).ConfigureAwait(false);
            if (response?.productAttributeTerm != null)
            {
                using (BravoTixDataContext db = new BravoTixDataContext(connection))
                {
                    db.ExecuteCommand("INSERT INTO AttributeTerms (AttributeID, TermID, Name) VALUES ({0}, {1}, {2})",
                        attributeID, response.productAttributeTerm.id, response.productAttributeTerm.name);
                }
            }
            return response;
        }
        #endregion
    }
}
