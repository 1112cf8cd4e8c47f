/*
 * Stores downloaded product image bytes either as a file on disk or in the Picture column of the
 * product's Inventory row, as chosen by an ImageDownloadOption; None does nothing. WorkerOptions
 * groups the settings a caller passes in: whether downloading is on, which option to use and the
 * target folder.
 */
using System;
using System.IO;
using eCommLib;

namespace BravoTix
{
    public static class ImageStorageService
    {
        /// <summary>
        /// Folder mode prefixes the product id, e.g. 42_front.jpg, so products sharing a file name
        /// don't collide. db is used only in Database mode and targetFolder only in Folder mode, where
        /// a null targetFolder saves to DefaultFolderPath.
        /// </summary>
        public static void SaveImage(
        ImageDownloadOption option,
        byte[] imageBytes,
        string fileName,
        int productId,
        eCommDataContext db,
        string targetFolder = null)
        {
            switch (option)
            {
                case ImageDownloadOption.Folder:
                    var uniqueFileName = $"{productId}_{fileName}";
                    SaveToFolder(imageBytes, uniqueFileName, targetFolder);
                    break;
                case ImageDownloadOption.Database:
                    SaveToDatabase(imageBytes, productId, db);
                    break;
                case ImageDownloadOption.None:
                default:
                    break;
            }
        }
        public class WorkerOptions
        {
            public bool EnableImageDownload { get; set; }
            public ImageDownloadOption DownloadOption { get; set; }
            public string TargetFolder { get; set; }
        }
        private static readonly string DefaultFolderPath = @"C:\ProductImages";
        private static void SaveToFolder(byte[] imageBytes, string fileName, string targetFolder)
        {
            var filePath = Path.Combine(targetFolder ?? DefaultFolderPath, fileName);
            // An existing file is left in place, so saving the same product image again does not
            // overwrite it; the folder is not created here and must already exist.
            if (!File.Exists(filePath))
            {
                File.WriteAllBytes(filePath, imageBytes);
            }
        }
        private static void SaveToDatabase(byte[] imageBytes, int productId, eCommDataContext db)
        {
            try
            {
                // The {0} and {1} placeholders are sent as command parameters, and WCId is matched
                // against the product id.
                db.ExecuteCommand(
                    "UPDATE Inventory SET Picture = {0} WHERE WCId = {1}",
                    imageBytes, productId);

            }
            catch (Exception ex)
            {
                // Failures are only written to the console and are not rethrown, so the caller
                // carries on as if the save had worked.
                Console.WriteLine(
                    $"DB save failed for product {productId}: {ex.Message}");
            }
        }
        public enum ImageDownloadOption
        {
            None = 0,
            Folder = 1,
            Database = 2
        }
    }
}
