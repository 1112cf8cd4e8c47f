using System;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using eCommLib;
using eCommLib.Classes;
using Xunit;

namespace BravoTix.Tests
{
    /// <summary>The program's data contexts and SqlCommands against the SQL Server stand-in.</summary>
    public class DataTests
    {
        public DataTests()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
        }

        internal static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void AnItemRoundTripsThroughTheECommContext()
        {
            string code = NewCode();
            using (var db = DbContexts.CreateECommContext())
            {
                db.InventoryOnlies.InsertOnSubmit(new InventoryOnly { ItemCode = code, Description = "Test \"rifle\" 9mm", WebPrice = 12.5, product_description = "" });
                db.SubmitChanges();
            }

            using (var db = DbContexts.CreateECommContext())
            {
                var item = db.InventoryOnlies.Single(x => x.ItemCode == code);
                Assert.True(item.ID > 0);
                Assert.Equal("Test \"rifle\" 9mm", item.Description);
                Assert.Equal(12.5, item.WebPrice);
                Assert.False(item.Verified);
                item.Verified = true;
                item.PublisedDate = new DateTime(2024, 5, 6, 7, 8, 9);
                db.SubmitChanges();

                // The pictures through the other entity on the same table.
                var pictures = db.Inventories.Single(x => x.ItemCode == code);
                pictures.Picture = new byte[] { 0xFF, 0xD8, 0xFF, 1, 2, 3 };
                db.SubmitChanges();

                Assert.Equal(1, db.ExecuteCommand("UPDATE Inventory set WCId = {0}, PublishWeb = {1} , is_featured = {2} WHERE ItemCode = {3}", 77, 1, 0, code));
            }

            using (var db = DbContexts.CreateECommContext())
            {
                var item = db.InventoryOnlies.Single(x => x.ItemCode == code);
                Assert.True(item.Verified);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), item.PublisedDate);
                Assert.Equal(77, item.WCId);
                Assert.True(item.PublishWeb);
                Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 1, 2, 3 }, item.Picture.ToArray());
                Assert.Equal("jpg", PictureHelper.TryGetExtension(item.Picture.ToArray().Concat(new byte[9]).ToArray()));
            }
        }

        [Fact]
        public void SqlCommandsWriteWithParameters()
        {
            int orderId = new Random().Next(100000, int.MaxValue);
            string code = NewCode();
            using (var db = DbContexts.CreateBravoTixContext())
            {
                db.Orders.InsertOnSubmit(new Order { OrderId = orderId, customer_id = 5, status = "processing", total = 199.95m });
                db.SubmitChanges();
            }
            using (var db = DbContexts.CreateECommContext())
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, WCId) VALUES ({0}, {1})", code, orderId);

            // As ctrlOrder stores a tracking reference and ImageService a picture.
            using (var conn = new SqlConnection(DbContexts.BravoTixConnString))
            {
                conn.Open();
                var cmd = new SqlCommand("UPDATE Orders SET TrackingReference = @TrackingReference WHERE OrderId = @OrderId", conn);
                cmd.Parameters.AddWithValue("@TrackingReference", "TRK-1");
                cmd.Parameters.AddWithValue("@OrderId", orderId);
                Assert.Equal(1, cmd.ExecuteNonQueryAsync().Result);
            }
            using (var conn = new SqlConnection(DbContexts.eCommDataConnString))
            {
                conn.Open();
                var cmd = new SqlCommand("UPDATE Inventory SET Picture = @Picture WHERE WCId = @WCId", conn);
                cmd.Parameters.Add("@Picture", SqlDbType.Image).Value = new byte[] { 1, 2, 3 };
                cmd.Parameters.Add("@WCId", SqlDbType.Int).Value = orderId;
                Assert.Equal(1, cmd.ExecuteNonQuery());
            }

            Order order = clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId);
            Assert.Equal("TRK-1", order.TrackingReference);
            Assert.Equal(199.95m, order.total);
            using (var db = DbContexts.CreateECommContext())
                Assert.Equal(new byte[] { 1, 2, 3 }, db.Inventories.Single(x => x.ItemCode == code).Picture.ToArray());
        }
    }
}
