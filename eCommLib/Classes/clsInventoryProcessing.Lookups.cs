/*
 * Copies the store's lists of categories, tags, brands, attributes, attribute terms and shipping
 * classes into local tables. Each public method hands Refresh four things: a table selector, the
 * response's item list, a per-item match expression and a copy action. Refresh then upserts the
 * items one by one and submits the changes once. Items are only added or updated, so local rows
 * that are missing from the store's list stay as they are.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using eCommLib.RestClasses;

namespace eCommLib.Classes
{
    public static partial class clsInventoryProcessing
    {
        #region Local lists from the store's
        public static void UpdateCategoriesFromEcomm(string connection, GetCategoryListResponse response)
        {
            // A null response or a null list makes Refresh return without opening a connection.
            // Rows that come from the store are marked Published because they already exist there.
            Refresh(connection, db => db.Categories, response?.categories, s => x => x.CatID == s.id, (x, s) =>
            {
                x.CatID = s.id; x.CatName = s.name; x.ParentID = s.parent; x.Description = s.description; x.Display = s.display; x.Published = true;
            });
        }

        public static void UpdateTagsFromEcomm(string connection, GetTagListResponse response)
        {
            Refresh(connection, db => db.Tags, response?.tags, s => x => x.TagID == s.id, (x, s) =>
            {
                x.TagID = s.id; x.TagName = s.name; x.Slug = s.slug; x.Description = s.description; x.Published = true;
            });
        }

        public static void UpdateBrandsFromEcomm(string connection, GetBrandListResponse response)
        {
            Refresh(connection, db => db.Brands, response?.brands, s => x => x.BrandID == s.id, (x, s) =>
            {
                x.BrandID = s.id; x.BrandName = s.name; x.Slug = s.slug; x.Description = s.description; x.Published = true;
            });
        }

        public static void UpdateAttributesFromEcomm(string connection, GetAttributeListResponse response)
        {
            Refresh(connection, db => db.Attributes, response?.productAttributes, s => x => x.AttributeID == s.id, (x, s) =>
            {
                x.AttributeID = s.id; x.Name = s.name; x.Slug = s.slug;
            });
        }

        public static void UpdateAttributesTermsFromEcomm(string connection, GetAttributeTermsResponse response, int attributeID)
        {
            // Terms are keyed by both attribute and term id, so the same term id under two
            // attributes gives two rows. The attribute id comes from the caller, not from the
            // response.
            Refresh(connection, db => db.AttributeTerms, response?.productAttributeTerms, s => x => x.AttributeID == attributeID && x.TermID == s.id, (x, s) =>
            {
                x.AttributeID = attributeID; x.TermID = s.id; x.Name = s.name; x.Slug = s.slug;
            });
        }

        public static void UpdateShippingClassesFromEcomm(string connection, GetShippingClassListResponse response)
        {
            Refresh(connection, db => db.ShippingClasses, response?.productShippingClasses, s => x => x.ShippingClassID == s.id, (x, s) =>
            {
                x.ShippingClassID = s.id; x.Name = s.name; x.Slug = s.slug;
            });
        }

        /// <summary>Each store item updates the local row it matches, or is added as a new row.</summary>
        private static void Refresh<TLocal, TStore>(string connection, Func<BravoTixDataContext, Table<TLocal>> table, List<TStore> items,
            Func<TStore, Expression<Func<TLocal, bool>>> match, Action<TLocal, TStore> copy) where TLocal : class, new()
        {
            // A null list does nothing; an empty list opens the context and submits no changes.
            if (items == null) return;
            using (var db = new BravoTixDataContext(connection))
            {
                foreach (TStore s in items)
                {
                    // Runs one query per item. match(s) builds an expression, so the filter runs
                    // in SQL; for example, store id 7 becomes a query on CatID = 7.
                    TLocal local = table(db).FirstOrDefault(match(s));
                    if (local == null)
                    {
                        local = new TLocal();
                        // The row is registered before the copy. LINQ to SQL reads its values at
                        // SubmitChanges, so the values copied afterwards are the ones inserted.
                        table(db).InsertOnSubmit(local);
                    }
                    copy(local, s);
                }
                // A single SubmitChanges writes every insert and update of the list together.
                db.SubmitChanges();
            }
        }
        #endregion
    }
}
