using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Xunit;

namespace BravoTix.Tests
{
    public class LookupRefreshTests
    {
        [Fact]
        public void TheStoresListsRefreshTheLocalLookups()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            string conn = DbContexts.BravoTixConnString, name = DataTests.NewCode();
            int id = new System.Random().Next(100000, int.MaxValue - 10);
            using (var db = new BravoTixDataContext(conn))
            {
                db.Categories.InsertOnSubmit(new eCommLib.Category { CatID = id, CatName = "old", Published = false });
                db.SubmitChanges();
            }

            // A category already held is updated, a new one added; both published under the store's ids.
            clsInventoryProcessing.UpdateCategoriesFromEcomm(conn, new GetCategoryListResponse { categories = new List<eCommLib.RestClasses.Category>
            {
                new eCommLib.RestClasses.Category { id = id, name = name + " Pistols", display = "default" },
                new eCommLib.RestClasses.Category { id = id + 1, name = name + " Revolvers", parent = id }
            } });
            clsInventoryProcessing.UpdateCategoriesFromEcomm(conn, null);
            using (var db = new BravoTixDataContext(conn))
                Assert.Equal(new[] { name + " Pistols 0 True", name + " Revolvers " + id + " True" },
                    db.Categories.Where(c => c.CatID == id || c.CatID == id + 1).OrderBy(c => c.CatID).ToList().Select(c => c.CatName + " " + c.ParentID + " " + c.Published));
            Assert.Equal(id + 1, clsInventoryProcessing.GetProductCategoryID(conn, name + " Revolvers"));

            clsInventoryProcessing.UpdateTagsFromEcomm(conn, new GetTagListResponse { tags = new List<ProductTag> { new ProductTag { id = id, name = name + " Glock", slug = "glock" } } });
            clsInventoryProcessing.UpdateBrandsFromEcomm(conn, new GetBrandListResponse { brands = new List<ProductBrand> { new ProductBrand { id = id, name = name + " Glock" } } });
            Assert.Equal((id, id), (clsInventoryProcessing.GetProductTagID(conn, name + " Glock"), clsInventoryProcessing.GetProductBrandID(conn, name + " Glock")));

            clsInventoryProcessing.UpdateAttributesFromEcomm(conn, new GetAttributeListResponse { productAttributes = new List<ProductAttribute> { new ProductAttribute { id = id, name = name } } });
            clsInventoryProcessing.UpdateAttributesTermsFromEcomm(conn, new GetAttributeTermsResponse { productAttributeTerms = new List<ProductAttributeTerm> { new ProductAttributeTerm { id = 3, name = "9mm" } } }, id);
            Assert.Equal(id, clsInventoryProcessing.GetAttributeID(conn, name));
            Assert.Equal(3, clsInventoryProcessing.GetAttributeTermID(conn, id, "9MM").TermID);
            Assert.Null(clsInventoryProcessing.GetAttributeTermID(conn, id, ".22 LR"));

            clsInventoryProcessing.UpdateShippingClassesFromEcomm(conn, new GetShippingClassListResponse { productShippingClasses = new List<ProductShippingClass> { new ProductShippingClass { id = id, name = name + " Restricted" } } });
            using (var db = new BravoTixDataContext(conn))
                Assert.Single(db.ShippingClasses.Where(s => s.ShippingClassID == id));
        }
    }
}
