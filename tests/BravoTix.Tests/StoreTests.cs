using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using Xunit;
using Category = eCommLib.Category;

namespace BravoTix.Tests
{
    /// <summary>The store client against the store and AI stand-ins, with the store's address from the sites-configuration row.</summary>
    public class StoreTests
    {
        private readonly string unique = Guid.NewGuid().ToString("N").Substring(0, 8);

        public StoreTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        private static readonly string AiProducts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/WebServices/ai-products/");

        private static T Request<T>() where T : StoreRequest, new() => new T { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };

        [Fact]
        public async Task ProductIsAddedUpdatedListedAndDeleted()
        {
            string sku = "T" + unique;
            string json = JsonConvert.SerializeObject(new ProductAdd { name = "Hunting+Knife", sku = WebUtility.UrlEncode(sku), regular_price = "12.50", stock_quantity = 3, status = "publish" });
            AddProductResponse added = RestService.SubmitAddProductSync(json);
            Assert.True(added.IsSuccess);
            Assert.Equal("Hunting Knife", added.product.name);

            AddProductResponse again = RestService.SubmitAddProductSync(json);
            Assert.False(again.IsSuccess);
            Assert.Equal("Invalid or duplicated SKU.", again.Message);

            GetUpdateProductResponse updated = await RestService.SubmitProductUpdate(added.product.id, "{\"status\":\"pending\"}");
            Assert.Equal(CallStatusFlag.Success, updated.CallStatusFlag);
            Assert.Equal(CallStatusFlag.Failure, (await RestService.SubmitProductUpdate(-1, "{}")).CallStatusFlag);
            Assert.Equal("pending", (await RestService.GetProductList(Request<GetAllProductsRequest>())).allProducts.Single(p => p.sku == sku).status);
            Assert.Equal(12.5, (await RestService.GetBranchSellingOHList(new GetBranchItemSellingOHRequest { ApiKey = Constants.ApiKey, UserName = PubClass.UserName, ItemCode = sku })).branchItems.Single().SellingPrice);

            using (var db = DbContexts.CreateECommContext())
            {
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, WCId, PublishWeb) VALUES ({0}, {1}, 1)", sku, added.product.id);
                clsInventoryProcessing.DeleteProductsFromeComm(DbContexts.eCommDataConnString, new List<string> { added.product.id.ToString() });
                Assert.Equal(0, db.InventoryOnlies.Single(i => i.ItemCode == sku).WCId);
            }
            Assert.DoesNotContain((await RestService.GetProductList(Request<GetAllProductsRequest>())).allProducts, p => p.sku == sku);
            Assert.Equal(CallStatusFlag.Failure, (await RestService.GetProductList(new GetAllProductsRequest { ApiKey = "wrong", UserName = PubClass.UserName })).CallStatusFlag);
        }

        [Fact]
        public async Task CategoryIsAddedUnderItsParentAndRenamed()
        {
            var group = new Category { CatName = "Group " + unique, Description = "Group", Display = "default" };
            var type = new Category { CatName = "Type " + unique, Description = "Type", Display = "subcategories" };
            Assert.True(clsInventoryProcessing.AddCategorySync(DbContexts.BravoTixConnString, null, group, false));
            Assert.True(clsInventoryProcessing.AddCategorySync(DbContexts.BravoTixConnString, group, type, true));
            Assert.False(clsInventoryProcessing.AddCategorySync(DbContexts.BravoTixConnString, group, new Category { CatName = type.CatName }, true));

            using (var db = DbContexts.CreateBravoTixContext())
            {
                Category local = db.Categories.Single(c => c.CatName == type.CatName);
                Assert.True(local.Published);
                Assert.Equal((int)group.CatID, local.ParentID);
                Assert.Equal(type.CatID, local.CatID);
            }

            Assert.Equal(CallStatusFlag.Success, (await RestService.SubmitCategoryUpdate((int)type.CatID, "{\"name\":\"Knives %26 Tools " + unique + "\"}")).CallStatusFlag);
            eCommLib.RestClasses.Category stored = (await RestService.GetCategoryList(Request<GetCategoryListRequest>())).categories.Single(c => c.id == type.CatID);
            Assert.Equal("Knives & Tools " + unique, stored.name);
            Assert.Equal(group.CatID, stored.parent);
        }

        [Fact]
        public async Task TagAndBrandAreAddedAndTheTagDeleted()
        {
            var tag = new Tag { TagName = "Brand " + unique, Description = "Brand" };
            Assert.True(clsInventoryProcessing.AddUpdateTagSync(DbContexts.BravoTixConnString, tag));
            Assert.Contains((await RestService.GetTagList(Request<GetTagListRequest>())).tags, t => t.id == tag.TagID && t.name == tag.TagName);
            using (var db = DbContexts.CreateBravoTixContext())
                Assert.True(db.Tags.Single(t => t.TagName == tag.TagName).Published);

            clsInventoryProcessing.DeleteTagsFromeComm(new List<string> { tag.TagID.ToString() });
            Assert.DoesNotContain((await RestService.GetTagList(Request<GetTagListRequest>())).tags, t => t.id == tag.TagID);

            var brand = new Brand { BrandName = "Brand " + unique, Description = "Brand" };
            Assert.True(await clsInventoryProcessing.AddUpdateBrand(DbContexts.BravoTixConnString, brand));
            Assert.Contains((await RestService.GetBrandList(Request<GetBrandListRequest>())).brands, b => b.id == brand.BrandID);
        }

        [Fact]
        public async Task AttributeTermIsAddedToTheStoreAndLocally()
        {
            ProductAttribute caliber = (await RestService.GetAttributeList(Request<GetAttributeListRequest>())).productAttributes.Single(a => a.name == "Caliber");
            string term = "7mm " + unique;
            Assert.True((await clsInventoryProcessing.AddAttributeTerm(DbContexts.BravoTixConnString, caliber.id, term)).IsSuccess);
            Assert.False((await clsInventoryProcessing.AddAttributeTerm(DbContexts.BravoTixConnString, -1, term)).IsSuccess);

            var request = Request<GetAttributeTermsRequest>();
            request.AttributeID = caliber.id.ToString();
            Assert.Contains((await RestService.GetAAttributeTerms(request)).productAttributeTerms, t => t.name == term);
            using (var db = DbContexts.CreateBravoTixContext())
                Assert.Equal(caliber.id, db.AttributeTerms.Single(t => t.Name == term).AttributeID);
            Assert.NotEmpty((await RestService.GetShippingClassList(Request<GetShippingClassListRequest>())).productShippingClasses);
        }

        [Fact]
        public void ImageIsUploadedOnceAndServedBack()
        {
            string token = clsJTWAuthenticate.GetTokenString();
            Assert.NotEqual("Token Error", token);
            string name = unique + "-1.png";
            byte[] image = File.ReadAllBytes(AiProducts + "6001234500017/knife-1.png");

            Assert.Equal("0", clsJTWAuthenticate.CheckIfImageUploadedSync(token, name).mediaItemId);
            clsJTWAuthenticate.ImageUploadResponse uploaded = clsJTWAuthenticate.UploadProductImageSync(token, image, name, "png");
            Assert.Equal(uploaded.mediaItemId, clsJTWAuthenticate.CheckIfImageUploadedSync(token, name).mediaItemId);
            Assert.Null(clsJTWAuthenticate.CheckIfImageUploadedSync("not-a-token", name));
            using (var client = new WebClient())
                Assert.Equal(image, client.DownloadData(uploaded.mediaItemUrl));
        }

        [Fact]
        public async Task AiProductComesFromItsFolderAndAnUnknownBarcodeGetsDetail()
        {
            clsJTWAuthenticate.AITokenMessage token = await clsJTWAuthenticate.GetAITokenAsync(Constants.AIJTWUser, Constants.AIJTWPassword);
            Assert.Equal("bearer", token.token_type);

            clsJTWAuthenticate.AIProductResponse product = await clsJTWAuthenticate.GetAIProduct(token.access_token, "6009876500021");
            Assert.Null(product.detail);
            Assert.Equal("Cleaning Kit .22", product.title);
            string url = (await clsJTWAuthenticate.GetAIProductImage(token.access_token, "6009876500021")).image_urls.Single();
            using (var client = new WebClient())
                Assert.Equal(File.ReadAllBytes(AiProducts + "6009876500021/kit-1.jpg"), client.DownloadData(url));

            Assert.Equal("No product found for barcode 000", (await clsJTWAuthenticate.GetAIProduct(token.access_token, "000")).detail);
            Assert.NotNull((await clsJTWAuthenticate.GetAIProduct("not-a-token", "6009876500021")).detail);
        }
    }
}
