/*
 * A user control for looking up product images and copying a chosen one into an inventory record.
 * Search passes the public Inventoryitem, the selected match mode, the search text and the three
 * scope checkboxes to GetImages, then puts the results into bsImageFound, which the designer binds
 * to the list, text fields and both pictures. Double-clicking a picture re-encodes the displayed
 * image, writes it to the item's Picture or Picture2 column, then raises ButtonClicked. The second
 * button gets an access token and downloads the item's product images by barcode into a Temp
 * folder beside the executable.
 */
using eCommLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using static eCommLib.clsImageSearch;
using static eCommLib.clsJTWAuthenticate;

namespace BravoTix.UserControls
{
    public partial class ctlImageSearch : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised by simpleButton1_Click, which both double-click handlers call after a picture is
        /// written, with a null sender.
        /// </summary>
        public event EventHandler ButtonClicked;
        /// <summary>
        /// Holds the enum's default value until the radio group first changes, so an earlier
        /// btnSearch click searches with that default.
        /// </summary>
        private SearchOptions searchOptions;
        /// <summary>
        /// Callers must set this before LoadImages or a search; its ItemCode picks the row that
        /// UpdateImageData writes, and its Barcode feeds the product lookups.
        /// </summary>
        public InventoryOnly Inventoryitem = new InventoryOnly();
        private List<ImageFound> imagesfound = new List<ImageFound>();
        /// <summary>
        /// Both double-click handlers share this buffer, and each overwrites it before its write.
        /// </summary>
        private byte[] ImageData;
        private string TokenString = string.Empty;

        public ctlImageSearch()
        {
            InitializeComponent();
        }

        private void ctlImageSearch_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This only fills the search box from the item's description; no search runs until the
        /// radio group changes or btnSearch is clicked.
        /// </summary>
        public void LoadImages()
        {
            txtSearchString.Text = Inventoryitem.Description;
        }

        private void rgOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rg = sender as DevExpress.XtraEditors.RadioGroup;
            if (rg != null)
            {
                // Indexes follow the designer's item order: Any, All, Barcode, Itemcode. An index
                // of -1, meaning nothing is selected, keeps the previous option, yet the search
                // below still runs.
                switch (rg.SelectedIndex)
                {
                    case 0:
                        searchOptions = SearchOptions.Any;
                        break;
                    case 1:
                        searchOptions = SearchOptions.All;
                        break;
                    case 2:
                        searchOptions = SearchOptions.Barcode;
                        break;
                    case 3:
                        searchOptions = SearchOptions.ItemCode;
                        break;
                    default:
                        break;
                }
            }
            Search();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Search()
        {
            imagesfound = GetImages(DbContexts.BravoTixConnString, Inventoryitem, searchOptions, txtSearchString.Text, chkGroup.Checked, chkType.Checked, chkBrand.Checked);
            // Replacing the DataSource rebinds every bound control, so the list and pictures show
            // the first result or go blank on an empty list.
            bsImageFound.DataSource = imagesfound;
        }

        private void button_Click(object sender, EventArgs e)
        {
            ButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        private void picImage_DoubleClick(object sender, EventArgs e)
        {
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to replace Inventory Picture-1?", "Confirmation",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Current is the row selected in lstImageSearch; its extension picks the encoding
                // below, while the pixels come from the displayed Image.
                ImageFound img = (ImageFound)bsImageFound.Current;
                if (picImage.Image != null)
                {
                    Image picture = picImage.Image;
                    try
                    {
                        using (var stream = new MemoryStream())
                        {
                            // Matching is exact and case-sensitive. Any other extension, or
                            // none, is saved as JPEG.
                            switch (img.extension)
                            {
                                case "jpg":
                                    picture.Save(stream, ImageFormat.Jpeg);
                                    break;
                                case "png":
                                    picture.Save(stream, ImageFormat.Png);
                                    break;
                                case "bmp":
                                    picture.Save(stream, ImageFormat.Bmp);
                                    break;
                                case "tiff":
                                    picture.Save(stream, ImageFormat.Tiff);
                                    break;
                                case "gif":
                                    picture.Save(stream, ImageFormat.Gif);
                                    break;
                                default:
                                    picture.Save(stream, ImageFormat.Jpeg);
                                    break;
                            }

                            // The array is taken inside the using block because the stream is
                            // disposed right after it.
                            ImageData = stream.ToArray();
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Could not save the picture - " + ex.Message, "Picture",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The database write happens only when encoding succeeded, since the catch
                    // returns first.
                    UpdateImageData(ImageData, 1);
                    // Called directly to raise ButtonClicked.
                    simpleButton1_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Fetches the row by Inventoryitem.ItemCode in a fresh context and changes only the first
        /// match; an unknown item code writes nothing. ImgNumber 1 writes Picture; any other value
        /// writes Picture2.
        /// </summary>
        public void UpdateImageData(byte[] image, int ImgNumber)
        {
            // This uses eCommDataConnString, while Search reads through BravoTixConnString.
            using (var dc = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                var inventory = dc.Inventories.Where(T => T.ItemCode == Inventoryitem.ItemCode).FirstOrDefault();
                if (inventory == null)
                    return;
                if (ImgNumber == 1)
                {
                    inventory.Picture = image;
                }
                else
                {
                    inventory.Picture2 = image;
                }
                // Nothing is written on an unknown item code, because the method returns before
                // this call.
                dc.SubmitChanges();
            }
        }

        private void picImage2_DoubleClick(object sender, EventArgs e)
        {
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to replace Inventory Picture-2?", "Confirmation",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                ImageFound img = (ImageFound)bsImageFound.Current;
                if (picImage2.Image != null)
                {
                    Image picture = picImage2.Image;
                    // Encoding here sits outside any try/catch, so an exception from Save leaves
                    // the handler before UpdateImageData runs.
                    using (var stream = new MemoryStream())
                    {
                        switch (img.extension)
                        {
                            case "jpg":
                                picture.Save(stream, ImageFormat.Jpeg);
                                break;
                            case "png":
                                picture.Save(stream, ImageFormat.Png);
                                break;
                            case "bmp":
                                picture.Save(stream, ImageFormat.Bmp);
                                break;
                            case "tiff":
                                picture.Save(stream, ImageFormat.Tiff);
                                break;
                            case "gif":
                                picture.Save(stream, ImageFormat.Gif);
                                break;
                            default:
                                picture.Save(stream, ImageFormat.Jpeg);
                                break;
                        }

                        ImageData = stream.ToArray();
                    }
                    // ImgNumber 2 makes UpdateImageData write Picture2.
                    UpdateImageData(ImageData, 2);
                    simpleButton1_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Wired to simpleButton1 in the designer. It needs three remote calls in order: a token,
        /// then a product check, then the image list, with each call using the access token from
        /// the first.
        /// </summary>
        private async void simpleButton1_Click_1(object sender, EventArgs e)
        {
            AITokenMessage tok = await clsJTWAuthenticate.GetAITokenAsync(Constants.AIJTWUser, Constants.AIJTWPassword);
            // A response with no token_type counts as a failed login, and its detail text is
            // shown.
            if (tok.token_type == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Could not get a token - " + tok.detail, "Token", 
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                TokenString = tok.access_token;
                AIProductResponse product = await clsJTWAuthenticate.GetAIProduct(TokenString, Inventoryitem.Barcode);
                // A null detail means the product was found. A non-null detail is shown instead,
                // and nothing is downloaded.
                if (product.detail == null)
                {
                    AIProductImageResponse productImages = await clsJTWAuthenticate.GetAIProductImage(TokenString, Inventoryitem.Barcode);
                    // Each URL is downloaded in turn, and a failure on one does not stop the rest.
                    foreach (var imageUrl in productImages.image_urls)
                    {                   
                        string appPath = Path.GetDirectoryName(Application.ExecutablePath);
                        string destinationFolderPath = appPath + "\\Temp\\";

                        try
                        {
                            // This throws UriFormatException for a relative or malformed URL; like
                            // a failed download, it is shown and the next URL is tried.
                            Uri uri = new Uri(imageUrl);
                            string fileName = Path.GetFileName(uri.LocalPath);

                            using (WebClient wc = new WebClient())
                            {
                                string filePath = Path.Combine(destinationFolderPath, fileName);
                                // This download runs synchronously on the UI thread inside the
                                // async handler. The file is only written to disk and logged to
                                // the console; it is not loaded into the control.
                                wc.DownloadFile(imageUrl, filePath);
                                Console.WriteLine("File downloaded to " + filePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Could not download image - " + ex.Message, "Ai Products",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(product.detail, "Ai Products",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
