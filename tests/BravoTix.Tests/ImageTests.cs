/*
 * Tests item pictures on the Maintain Inventory screen and in the image helpers. A picture found
 * on disk by SKU is stored, enhanced, rotated in the editor and sent to the store. The AI lookup
 * by barcode fills in the descriptions and the chosen picture. The image-library search replaces
 * pictures one and two and downloads files into Temp, and resizing shrinks images but never
 * enlarges them. Each screen test makes its own group through InventoryScreen, reads results back
 * from the database or the store, and uses Png from PublishTests through the static import.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravoTix.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eCommLib;
using Xunit;
using static BravoTix.Tests.PublishTests;

namespace BravoTix.Tests
{
    /// <summary>An item's pictures, the AI product lookup and the image search; the image rules.</summary>
    public class ImageTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the shared setup runs before every test
        /// here.
        /// </summary>
        public ImageTests() => InventoryScreen.Init();

        /// <summary>
        /// Decodes stored picture bytes into an Image, which the caller disposes.
        /// </summary>
        static Image Stored(byte[] bytes) => Image.FromStream(new MemoryStream(bytes));

        /// <summary>
        /// Reads back the pixel size of encoded bytes; for example, the 512x384 PNG written below
        /// gives 512x384.
        /// </summary>
        static Size Dim(byte[] bytes)
        {
            using (var image = Stored(bytes))
                return image.Size;
        }

        /// <summary>
        /// Sets the application's LastImageFolder setting by reflection through its
        /// Settings.Default property; the first test points it at its scratch folder and resets it
        /// in finally.
        /// </summary>
        static void SetImageFolder(string folder)
        {
            object settings = Type.GetType("BravoTix.Properties.Settings, BravoTix").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("LastImageFolder").SetValue(settings, folder);
        }

        /// <summary>
        /// The Temp folder beside the executable, created if absent; the AI and library downloads
        /// are expected to land in it.
        /// </summary>
        static string TempFolder()
        {
            string temp = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp");
            Directory.CreateDirectory(temp);
            return temp;
        }

        [Fact]
        public void PictureFoundBySkuIsStoredEnhancedEditedAndSentToTheStore()
        {
            string g = InventoryScreen.NewCode();
            string folder = Path.Combine(Path.GetTempPath(), g);
            Directory.CreateDirectory(folder);
            // A decoy whose name only ends with the SKU; the search is expected to pick the file
            // named exactly <sku>.png instead.
            File.WriteAllBytes(Path.Combine(folder, "X-" + g + "A.png"), Png());
            File.WriteAllBytes(Path.Combine(folder, g + "A.png"), Png(512, 384));
            // Creates the product in the store first, so the item carries its store id and the
            // later replace has a product to update.
            int id = StoreAdd(g + "A", "Knife");
            InventoryScreen.AddItem(g, g + "A", "Knife", 1, web: true, wcId: id);
            SetImageFolder(folder);
            try
            {
                using (var s = new InventoryScreen(g))
                {
                    s.Focus(g + "A");
                    s.Tab("xtraTabPage2");
                    s.Click("btnFindImages");
                    Assert.Equal(Path.Combine(folder, g + "A.png"), s.Get<TextEdit>("txtImagePath").Text);
                    s.Click("btnUpdateImage");
                    var item = InventoryScreen.Item(g + "A");
                    // The stored picture keeps 512x384 and is re-encoded as JPEG, as checked
                    // below, while Picture4 holds a half-size copy of 256x192.
                    Assert.Equal(new Size(512, 384), Dim(item.Picture.ToArray()));
                    using (var db = DbContexts.CreateECommContext())
                        Assert.Equal(new Size(256, 192), Dim(db.Inventories.Single(i => i.ItemCode == g + "A").Picture4.ToArray()));
                    Assert.Equal("jpg", PictureHelper.TryGetExtension(item.Picture.ToArray()));

                    // Enhance doubles the picture to 1024x768, and btnUpdate saves it.
                    s.Click("btnEnhanceImage");
                    s.Click("btnUpdate");
                    Assert.Equal(new Size(1024, 768), Dim(InventoryScreen.Item(g + "A").Picture.ToArray()));

                    // The answerer timer clicks Rotate Right and confirms the editor; the stored
                    // result is a bitmap with width and height swapped, 384x512.
                    s.Get<PictureEdit>("picImage").ShowImageEditor();
                    using (var edited = Stored(InventoryScreen.Item(g + "A").Picture.ToArray()))
                    {
                        Assert.Equal(ImageFormat.Bmp, edited.RawFormat);
                        Assert.Equal(new Size(384, 512), edited.Size);
                    }

                    // Waits for the success message; the store then names the product's first
                    // image after the SKU, with -1 and the jpg extension.
                    s.Click("btnReplaceeCommImage", "Image update successful.");
                    Assert.Equal(g + "A-1.jpg", (string)InventoryScreen.StoreProduct(id)["images"][0]["name"]);
                }
            }
            finally { SetImageFolder(""); }
        }

        [Fact]
        public void AiLookupShowsTheProductAndTheChosenImageIsTaken()
        {
            string g = InventoryScreen.NewCode();
            TempFolder();
            // The AI lookup is keyed on this barcode and is expected to return two images.
            InventoryScreen.AddItem(g, g + "A", "Knife", 1, barcode: "6001234500017");
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                s.Tab("xtraTabPage3");
                var images = s.Get<ImageSlider>("isAIImages");
                s.Click("btnAIImageSearch", until: () => images.Images.Count == 2);
                Assert.Equal("Hunting Knife 12cm", s.Get<TextEdit>("txtAITitle").Text);
                // Double-clicking an image asks for confirmation; the default Yes answer copies
                // the AI title and description into the item, along with the picture saved as
                // JPEG.
                s.Raise(images, "OnDoubleClick", "Continue to use selected image?");
                var item = InventoryScreen.Item(g + "A");
                Assert.Equal("Hunting Knife 12cm", item.product_short_description);
                Assert.StartsWith("Fixed blade hunting knife", item.product_description);
                Assert.Equal("jpg", PictureHelper.TryGetExtension(item.Picture.ToArray()));
            }
        }

        [Fact]
        public void ImageSearchStoresPicturesOneAndTwoAndDownloadsTheAiImages()
        {
            string g = InventoryScreen.NewCode();
            string temp = TempFolder();
            // Emptied first so that the file count below counts only this test's downloads.
            foreach (string file in Directory.GetFiles(temp))
                File.Delete(file);
            // The first library row shares the item's barcode and has both pictures, 60x40 and
            // 30x30; the second shares the item code and has only picture 2, 20x20.
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                db.ExecuteCommand("INSERT INTO ImageLibrary (ItemCode, Barcode, Description, InvBrand, Picture, Picture2) VALUES ({0}, '6001234500017', 'Library knife', {1}, {2}, {3})",
                    g + "L", g + " Brand", Png(60, 40), Png(30, 30));
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                db.ExecuteCommand("INSERT INTO ImageLibrary (ItemCode, Description, InvBrand, Picture2) VALUES ({0}, 'Library knife', {1}, {2})", g + "A", g + " Brand", Png(20, 20));
            InventoryScreen.AddItem(g, g + "A", "Knife", 1, barcode: "6001234500017");
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                s.Tab("xtraTabPage2");
                var search = s.Get<ctlImageSearch>("imageSearch");
                // Search option 2 brings up the barcode row, whose pictures are then taken as
                // Picture-1 and Picture-2.
                search.Controls.OfType<RadioGroup>().Single().SelectedIndex = 2;
                s.Raise(search.picImage, "OnDoubleClick", "Continue to replace Inventory Picture-1?");
                s.Raise(search.picImage2, "OnDoubleClick", "Continue to replace Inventory Picture-2?");
                using (var db = DbContexts.CreateECommContext())
                {
                    var item = db.Inventories.Single(i => i.ItemCode == g + "A");
                    Assert.Equal(new Size(60, 40), Dim(item.Picture.ToArray()));
                    Assert.Equal(new Size(30, 30), Dim(item.Picture2.ToArray()));
                }
                // The screen's own picture box shows the new Picture-1 as well.
                Assert.Equal(new Size(60, 40), s.Get<PictureEdit>("picImage").Image.Size);

                // The search control's download button, found by its designer name.
                var download = search.Controls.OfType<SimpleButton>().Single(b => b.Name == "simpleButton1");
                // Waits until both AI images are written to Temp.
                s.Raise(download, "OnClick", until: () => Directory.GetFiles(temp).Length == 2);
                Assert.Equal(new[] { "knife-1.png", "knife-2.jpg" }, Directory.GetFiles(temp).Select(Path.GetFileName).OrderBy(f => f));

                // A library row with picture 2 only; a download that fails (no Temp folder) is told.
                search.Controls.OfType<RadioGroup>().Single().SelectedIndex = 3;
                s.Raise(search.picImage2, "OnDoubleClick", "Continue to replace Inventory Picture-2?");
                using (var db = DbContexts.CreateECommContext())
                    Assert.Equal(new Size(20, 20), Dim(db.Inventories.Single(i => i.ItemCode == g + "A").Picture2.ToArray()));
                // With Temp removed, the download cannot write its files and must report that it
                // could not download.
                Directory.Delete(temp, true);
                s.Raise(download, "OnClick", "Could not download");
            }
        }

        [Fact]
        public void ImagesAreShrunkNotEnlargedAndLoadedAsJpeg()
        {
            // For 3000x2000 with a maximum of 1024, the width limits the scale: 2000*1024/3000 =
            // 682.67, which becomes 683. A 200x100 image under the limit keeps its size.
            Assert.Equal(new Size(1024, 683), Dim(ImageHelper.ResizeJpeg(Png(3000, 2000), 1024)));
            Assert.Equal(new Size(200, 100), Dim(ImageHelper.ResizeJpeg(Png(200, 100), 1024)));
            string file = Path.Combine(Path.GetTempPath(), InventoryScreen.NewCode() + ".png");
            File.WriteAllBytes(file, Png(2048, 100));
            // For 2048x100 with a maximum of 512, the scale is 1/4, giving a height of 25, and the
            // PNG comes back JPEG-encoded.
            byte[] loaded = ImageHelper.LoadAndProcessImage(file, 512);
            Assert.Equal("jpg", PictureHelper.TryGetExtension(loaded));
            Assert.Equal(new Size(512, 25), Dim(loaded));
        }
    }
}
