using eCommLib;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using RestClasses = eCommLib.RestClasses;

namespace BravoTix
{
    public class ImageService
    {
        private readonly string _connectionString;

        public ImageService(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Replaces the WooCommerce product image with a new one.
        /// Returns true if successful, false otherwise.
        /// </summary>
        public async Task<bool> ReplaceECommImageAsync(int wcId, string itemCode, byte[] imageBytes, string fileExtension)
        {
            // Update DB first
            if (wcId <= 0 || imageBytes == null || imageBytes.Length == 0)
                return false;

            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                // The row count is not checked, so if no row has this WCId, the upload still goes
                // ahead.
                UpdateProductImageInDatabase(wcId, imageBytes, conn);
            }

            string tokenString = await clsJWTAuthenticate.GetTokenStringASync();
            // The upload call is synchronous, so it runs on the thread pool to keep the calling
            // thread free.
            var uploadResponse = await Task.Run(() =>
                clsJWTAuthenticate.UploadProductImageSync(tokenString, imageBytes, $"{itemCode}-1.{fileExtension}", fileExtension)
            );

            // Without a media id, the store product is left unchanged.
            if (uploadResponse?.mediaItemId == null)
                return false;

            var images = new List<RestClasses.ProductAddImage>
                     {
                         new RestClasses.ProductAddImage
                         {
                             // This throws if the media id cannot be converted to an int.
                             id = Convert.ToInt32(uploadResponse.mediaItemId),
                             name = $"{itemCode}-1.{fileExtension}",
                             src = uploadResponse.mediaItemUrl
                         }
                     };

            var productUpdate = new RestClasses.ProductUpdate { images = images };
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(productUpdate);

            var result = await RestService.SubmitProductUpdate(wcId, json);

            // A null result counts as failure.
            return result?.CallStatusFlag.ToString() == "Success";
        }

        private void UpdateProductImageInDatabase(int wcId, byte[] imageBytes, SqlConnection conn)
        {
            using (var cmd = new SqlCommand("UPDATE Inventory SET Picture = @Picture WHERE WCId = @WCId", conn))
            {
                cmd.Parameters.Add("@Picture", System.Data.SqlDbType.Image).Value = imageBytes;
                cmd.Parameters.Add("@WCId", System.Data.SqlDbType.Int).Value = wcId;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
