using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using eCommLib;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using Xunit;

namespace BravoTix.Tests
{
    /// <summary>The store client against the store stand-in, with the store's address from the sites-configuration row.</summary>
    public class StoreTests
    {
        public StoreTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        /// <summary>The request btnGetBranchSellingOH sends, for a product in the store.</summary>
        [Fact]
        public async Task BranchSellingPriceOfAStoreProduct()
        {
            string sku = InventoryScreen.NewCode();
            Assert.True(RestService.SubmitAddProductSync(JsonConvert.SerializeObject(new ProductAdd { name = "Knife", sku = sku, regular_price = "12.50", stock_quantity = 3, status = "publish" })).IsSuccess);

            var response = await RestService.GetBranchSellingOHList(new GetBranchItemSellingOHRequest { ApiKey = PubClass.UserApiKey, UserName = PubClass.UserName, ItemCode = sku });
            Assert.Equal(12.5, response.branchItems.Single().SellingPrice);
        }
    }
}
