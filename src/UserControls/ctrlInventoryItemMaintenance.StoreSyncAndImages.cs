/*
 * Keeps the local Inventory table and the online shop's product records in step, and lets a user
 * load, edit and store up to two product images for the selected item. A full sync runs on a
 * BackgroundWorker: DoWork reads the shop's product list, rewrites each matching Inventory row's
 * shop id and publish flags, can download images, and hands the list or an exception to
 * RunWorkerCompleted, which binds it to the product grid. The button handlers send single changes
 * to the shop through RestService (price, descriptions, name, status, calibre attribute, image) or
 * publish items. They share the inventory, PartNumber and FileName/FileExt members, and most of
 * them call UpdateItem and LoadInventoryDetail before reading inventory. An AI lookup by barcode
 * fills an image slider whose downloaded files are later picked up again by a double-click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ImageEditor;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using BravoTix.Forms;
using ImageMagick;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BravoTix.ImageStorageService;

namespace BravoTix.UserControls
{
    public partial class ctrlInventoryItemMaintenance : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Creates the worker for the full product sync. Progress reporting and cancellation are
        /// both turned on, because DoWork reports a percentage per product and checks
        /// CancellationPending inside its loop. Calling this again builds a new worker and wires
        /// its handlers afresh.
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            this.backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
        }

        /// <summary>
        /// Runs off the UI thread. It fetches every shop product, clears WCId and PublishWeb on all
        /// Inventory rows, and then restores them for each product whose sku matches an ItemCode.
        /// On exit e.Result holds the product list, an exception, or nothing (a failed call or a
        /// cancel).
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // RunWorkerAsync must be given a WorkerOptions object. Without one, this throws,
                // the outer catch stores the exception in e.Result, and RunWorkerCompleted shows
                // it.
                var options = e.Argument as WorkerOptions;
                if (options == null)
                    throw new InvalidOperationException("WorkerOptions not passed into RunWorkerAsync.");

                bool downloadImages = options.EnableImageDownload;
                var downloadOption = options.DownloadOption;
                int counter = 1;

                var request = new eCommLib.RestClasses.GetAllProductsRequest
                {
                    ApiKey = eCommLib.Constants.ApiKey,
                    UserName = eCommLib.PubClass.UserName
                };

                // Blocking on .Result is done on the worker thread, not the UI thread. If the
                // request task faults, the exception arrives wrapped in an AggregateException and
                // the outer catch takes it.
                allProductsResponse = eCommLib.RestService.GetProductList(request).Result;

                if (allProductsResponse == null || allProductsResponse.CallStatusFlag == eCommLib.RestClasses.CallStatusFlag.Failure)
                {
                    if (allProductsResponse == null)
                        DevExpress.XtraEditors.XtraMessageBox.Show("Could not connect to WooCommerce.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Could not process inventory - " + allProductsResponse.Message + ".", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning here leaves e.Result null, and RunWorkerCompleted then leaves the
                    // grid as it was.
                    return;
                }

                // If the flag is neither Failure nor Success, the update loop is skipped, but
                // e.Result is still set to the product list below.
                if (allProductsResponse.CallStatusFlag == eCommLib.RestClasses.CallStatusFlag.Success)
                {
                    var context = new eCommLib.eCommDataContext(DbContexts.eCommDataConnString);
                    // Every row is reset first, so any item not in the shop's list ends with WCId
                    // 0 and PublishWeb 0. Only rows matched by sku below get their values back. If
                    // the sync is cancelled part way, rows not yet reached stay reset.
                    context.ExecuteCommand("UPDATE Inventory set WCId = 0, PublishWeb = 0");

                    foreach (var p in allProductsResponse.allProducts)
                    {
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The branch is looked up in the local database by sku and stored on the
                        // product object. That object reaches the product grid through e.Result.
                        p.branch = eCommLib.Classes.clsInventoryProcessing.GetInventoryBranchID(DbContexts.eCommDataConnString, p.sku);
                        // The two flags are opposites: status "publish" gives PublishWeb 1 and
                        // is_featured 0, and any other status, such as "draft", gives PublishWeb 0
                        // and is_featured 1.
                        int publishFlag = p.status == "publish" ? 1 : 0;
                        int featuredFlag = p.status == "publish" ? 0 : 1;

                        // ExecuteCommand sends the {n} placeholders as SQL parameters. A sku with
                        // no local ItemCode updates nothing, and several rows with the same
                        // ItemCode are all updated.
                        context.ExecuteCommand("UPDATE Inventory set WCId = {0}, PublishWeb = {1} , is_featured = {2} WHERE ItemCode = {3}", p.id, publishFlag, featuredFlag, p.sku);

                        // Images are fetched only when the options ask for them and the product
                        // has an image list. One HttpClient serves all images of a product and is
                        // disposed after them.
                        if (downloadImages && p.images != null)
                        {
                            using (var httpClient = new System.Net.Http.HttpClient())
                            {
                                foreach (var img in p.images)
                                {
                                    string imageUrl = img.src;
                                    if (!string.IsNullOrEmpty(imageUrl))
                                    {
                                        // The file name comes from the URL's path without its
                                        // query string: a path ending in /img/shoe.jpg gives
                                        // shoe.jpg. A URL that cannot be parsed throws here,
                                        // outside the inner try, so it ends the whole sync through
                                        // the outer catch.
                                        string imageFileName = Path.GetFileName(new Uri(imageUrl).LocalPath);

                                        // Download and save failures are caught per image, so one
                                        // bad image does not stop the sync. They are only written
                                        // to the console.
                                        try
                                        {
                                            byte[] imageBytes = httpClient.GetByteArrayAsync(imageUrl).Result;

                                            SaveImage(downloadOption, imageBytes, imageFileName, p.id, context, options.TargetFolder);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Image download failed for " + imageUrl + ": " + ex.Message);
                                        }
                                    }
                                }
                            }
                        }

                        // The percentage is the number of products done over the total, truncated:
                        // the 3rd of 8 gives 37 (from 37.5). The count is at least 1 inside the
                        // loop, so there is no division by zero.
                        backgroundWorker.ReportProgress((int)(((double)counter / allProductsResponse.allProducts.Count) * 100));
                        counter++;
                    }
                }
                e.Result = allProductsResponse.allProducts;
            }
            catch (Exception ex)
            {
                // Exceptions are stored in e.Result instead of being rethrown. RunWorkerCompleted
                // therefore receives them through Result, not Error, and shows them.
                e.Result = ex;
            }
        }


        /// <summary>
        /// ProgressChanged is raised on the UI thread, so the progress bar can be set directly
        /// here.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbProgress.EditValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. Cancelled is checked before e.Result is read,
        /// because reading Result on a cancelled run throws InvalidOperationException. Since DoWork
        /// catches its own exceptions, failures normally arrive as an Exception in Result rather
        /// than in Error.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnGetAllProductsWeb.Enabled = true;
            if (e.Cancelled)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Operation was canceled.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.Result is Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (e.Result == null)
            {
                // DoWork has already shown why the shop's list could not be read.
                return;
            }
            else
            {
                // DoWork put allProductsResponse.allProducts in Result, so the cast matches the
                // list it sent.
                bsProduct.DataSource = (List<Product>)e.Result;
            }



            if (e.Cancelled)
            {
                System.Windows.Forms.MessageBox.Show("Sync was cancelled.", "Sync Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Error during sync: " + e.Error.Message, "Sync Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only show the second message if images were downloaded
            var options = syncOptions;
            // The closing text depends on syncOptions, not on the argument given to the worker. An
            // image option other than Folder or Database adds nothing to the message.
            string finalMsg = "Sync finished successfully.";

            if (options != null && options.EnableImageDownload)
            {
                switch (options.DownloadOption)
                {
                    case ImageDownloadOption.Folder:
                        finalMsg += " Images were saved to the local folder.";
                        break;
                    case ImageDownloadOption.Database:
                        finalMsg += " Images were saved into the database.";
                        break;
                }
            }

            DevExpress.XtraEditors.XtraMessageBox.Show(finalMsg, "Sync Status", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Lets the user pick a file for the first image slot. It records the full path, the bare
        /// name and the lower-case extension without its dot, so "Photo.WEBP" gives FileExt "webp".
        /// It then previews the image and shows the update button. Nothing is written to the
        /// database until btnUpdateImage is clicked.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.WEBP";
                openFileDialog.Title = "Select Product Image";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.FileName = openFileDialog.FileName;
                    this.FileNameOnly = Path.GetFileName(openFileDialog.FileName);
                    this.FileExt = Path.GetExtension(openFileDialog.FileName).TrimStart('.').ToLower();
                    DisplayImage(this.FileName,1);
                    txtImagePath.Text = this.FileName;
                    btnUpdateImage.Visible = true;
                }
            }
        }

        /// <summary>
        /// Same as the first picker, but for the second slot: it previews in picImage2 and fills
        /// txtImagePath2. It overwrites the same FileName, FileNameOnly and FileExt members as the
        /// first slot.
        /// </summary>
        private void btnLoadImage2_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.WEBP";
                openFileDialog.Title = "Select Product Image";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.FileName = openFileDialog.FileName;
                    this.FileNameOnly = Path.GetFileName(openFileDialog.FileName);
                    this.FileExt = Path.GetExtension(openFileDialog.FileName).TrimStart('.').ToLower();
                    DisplayImage(this.FileName,2);
                    txtImagePath2.Text = this.FileName;
                    btnUpdateImage2.Visible = true;
                }
            }
        }

        /// <summary>
        /// Saves the image now shown in slot 1 as the item's Picture, with no thumbnail. The image
        /// is re-encoded as JPEG and passed through ResizeJpeg with 1024. Errors go only to the
        /// console, so a failed save leaves the database as it was. The AI image picker uses this
        /// after it has shown the chosen file.
        /// </summary>
        private void UpdateImage()
        {
            if (picImage.Image == null)
                return;

            try
            {
                byte[] bytes;
                // new Bitmap(Image) makes a copy, so the using block disposes only the copy and
                // not the image still shown in picImage.
                using (Bitmap bmp = new Bitmap(picImage.Image))
                {
                    bytes = ImageHelper.ConvertToJpeg(bmp);
                    bytes = ImageHelper.ResizeJpeg(bytes, 1024);
                }

                UpdateImageData(bytes, null, 1);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error updating image: " + ex.Message);
            }
        }


        /// <summary>
        /// Slot 1 means picImage and any other number means picImage2. The old image is disposed
        /// and cleared before the new file is loaded. If loading fails, the catch swallows the
        /// error and the slot stays empty. Callers that read picImage.Image afterwards, such as
        /// UpdateImage, then find null and save nothing.
        /// </summary>
        private void DisplayImage(string imageName, int ImgNumber)
        {
            try
            {
                if (ImgNumber == 1)
                {
                    if (picImage.Image != null)
                    {

                        picImage.Image.Dispose();
                        picImage.Image = null;
                    }
                }
                else
                {
                    if (picImage2.Image != null)
                    {
                        picImage2.Image.Dispose();
                        picImage2.Image = null;
                    }
                }

                // The file is read and processed with 1024 as the size limit, and ToDisplayImage
                // turns the bytes back into an image for the control.
                byte[] optimized = ImageHelper.LoadAndProcessImage(imageName, 1024);

                if (ImgNumber == 1)
                {
                    picImage.Image = ImageHelper.ToDisplayImage(optimized);
                }
                else
                {
                    picImage2.Image = ImageHelper.ToDisplayImage(optimized);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Stores slot 1 as a resized JPEG in Picture and a thumbnail in Picture4. Each byte array
        /// is made from its own Bitmap copy, because each using block disposes its copy. Failures
        /// are shown to the user instead of being swallowed.
        /// </summary>
        private void btnUpdateImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (picImage.Image == null)
                    return;

                byte[] image;
                using (Bitmap bmp = new Bitmap(picImage.Image))
                {
                    image = ImageHelper.ConvertToJpeg(bmp);
                    image = ImageHelper.ResizeJpeg(image, 1024);
                }

                byte[] thumbImage;
                using (Bitmap bmp = new Bitmap(picImage.Image))
                {
                    thumbImage = ImageHelper.ConvertToJpeg(bmp);
                    thumbImage = ImageHelper.CreateThumbnail(thumbImage);
                }

                UpdateImageData(image, thumbImage, 1);
                btnUpdateImage.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Image update failed - " + ex.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores slot 2 as a resized JPEG in Picture2. No thumbnail is made for this slot.
        /// </summary>
        private void btnUpdateImage2_Click(object sender, EventArgs e)
        {
            try
            {
                if (picImage2.Image == null)
                    return;

                byte[] image;
                using (Bitmap bmp = new Bitmap(picImage2.Image))
                {
                    image = ImageHelper.ConvertToJpeg(bmp);
                    image = ImageHelper.ResizeJpeg(image, 1024);
                }

                UpdateImageData(image, null, 2);
                btnUpdateImage2.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Image update failed - " + ex.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the image bytes to the Inventory row whose ItemCode equals PartNumber, using a
        /// context opened just for this call. An empty or null image, or no matching row, returns
        /// without saving or reloading. imgNumber 1 sets Picture, and also Picture4 when the
        /// thumbnail is not empty; any other number sets Picture2. The detail is reloaded
        /// afterwards so the screen shows what was stored.
        /// </summary>
        public void UpdateImageData(byte[] image, byte[] thumbImage, int imgNumber)
        {
            if (image == null || image.Length == 0)
                return;

            using (var db = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                var item = db.Inventories.FirstOrDefault(x => x.ItemCode == PartNumber);
                if (item == null)
                    return;

                if (imgNumber == 1)
                {
                    item.Picture = new Binary(image);
                    if (thumbImage != null && thumbImage.Length > 0)
                        item.Picture4 = new Binary(thumbImage);   // thumbnail saved directly
                }
                else
                {
                    item.Picture2 = new Binary(image);
                }

                db.SubmitChanges();
            }

            LoadInventoryDetail(PartNumber);
        }

        /// <summary>
        /// Only items with a shop id (WCId above 0, as set by the sync) are sent. Local edits are
        /// saved and reloaded first, so the web price is worked out from the stored row.
        /// </summary>
        private async void btnUpdateeCommPrice_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Update eCommerce Selling Price?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (inventory.WCId > 0)
                {
                    UpdateItem();
                    GetSelectedPartNumber();
                    LoadInventoryDetail(PartNumber);

                    // The price is formatted with the invariant culture and two decimals, so 12.5
                    // becomes "12.50" even where the local culture uses a decimal comma.
                    string property = eCommLib.clsStringProcessing.GetPropertyUpdate("regular_price", ProductAddBuilder.GetWebPrice(inventory).ToString("F2", CultureInfo.InvariantCulture), "string");
                    GetUpdateProductResponse response = await eCommLib.RestService.SubmitProductUpdate(inventory.WCId, property);
                    if (response.CallStatusFlag.ToString() == "Success")
                    {
                        XtraMessageBox.Show("Price update successful.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        XtraMessageBox.Show("Price update failed - " + response.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                }
            }
        }

        /// <summary>
        /// Runs only when the editor reports a change. The edited image is written out as BMP
        /// bytes, kept in ImageData and set on inventory.Picture. It is then submitted and the
        /// detail reloaded, so the control shows the stored version.
        /// </summary>
        private void picImage_ImageEditorDialogClosed(object sender, ImageEditorDialogClosedEventArgs e)
        {
            if (e.IsImageModified)
            {
                // Get modified image.
                var modifiedImage = e.Image;
                picImage.Image.Dispose();

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    modifiedImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    this.ImageData = memoryStream.ToArray();
                    inventory.Picture = this.ImageData;
                }
                db.SubmitChanges();
                LoadInventoryDetail(PartNumber);
                picImage.Refresh();

            }
        }

        /// <summary>
        /// Sends the item's descriptions to the shop, after the same save-and-reload steps as the
        /// price update, and only for items with a shop id. Only after the shop accepts them is the
        /// local description escaped, trimmed and saved again.
        /// </summary>
        private async void btnUpdateEDescriptions_Click(object sender, EventArgs e)
        {

            if (XtraMessageBox.Show("Continue to Update eCommerce descriptions?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (inventory.WCId > 0)
                {
                    UpdateItem();
                    GetSelectedPartNumber();
                    LoadInventoryDetail(PartNumber);

                    GetUpdateProductResponse response = await clsProductPublish.UpdateDescriptions(inventory);

                    if (!response.IsSuccess)
                    {
                        XtraMessageBox.Show("Descriptions update failed - " + response.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        XtraMessageBox.Show("Descriptions update successfuly.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The first Replace turns \" back into ", and the second escapes every
                        // quote. This way quotes that were already escaped are not escaped twice:
                        // a "b" and a \"b\" both become a \"b\". The escaped text is then trimmed
                        // to 1100.
                        inventory.product_description = clsStringProcessing.TrimDescription(inventory.product_description.Replace("\\\"", "\"").Replace("\"", "\\\""), 1100);
                        UpdateItem();
                        LoadInventoryDetail(PartNumber);
                    }

                }
            }
        }

        /// <summary>
        /// For each selected row in the product grid, reads the shop id and name, replaces special
        /// characters, title-cases the name and sends it as the "name" field. The updates are
        /// awaited one by one, in row order.
        /// </summary>
        private async void btnUpdateProdName_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Update Name for the selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int[] rows = gvProducts.GetSelectedRows();
                foreach (int row in rows)
                {
                    int id = Convert.ToInt32((gvProducts.GetRowCellValue(row, "id").ToString()));
                    string name = gvProducts.GetRowCellValue(row, "name").ToString();
                    name = eCommLib.clsStringProcessing.ReplaceSpecialChars(name);
                    string property = "";
                    string titleName = eCommLib.clsStringProcessing.TitleCaseString(name);
                    property = eCommLib.clsStringProcessing.GetPropertyUpdate("name", titleName, "string");
                    var response = new GetUpdateProductResponse();
                    response = await eCommLib.RestService.SubmitProductUpdate(id, property);
                    if (response != null)
                    {
                        bool success = response.CallStatusFlag.ToString() == "Success" ? true : false;
                    }

                }
            }
        }

        /// <summary>
        /// Builds a single-product request from the user's key and name and the current item's shop
        /// id as a string, then awaits the shop's reply.
        /// </summary>
        private async void btnGetProduct_Click(object sender, EventArgs e)
        {
            GetSingleProductRequest getSingleProductRequest = new GetSingleProductRequest();
            GetSingleProductResponse productResponse = new GetSingleProductResponse();
            getSingleProductRequest.ApiKey = PubClass.UserApiKey;
            getSingleProductRequest.UserName = PubClass.UserName;
            getSingleProductRequest.ProductID = inventory.WCId.ToString();
            productResponse = await eCommLib.RestService.GetProduct(getSingleProductRequest);
        }

        /// <summary>
        /// Sets each selected product's shop status to "pending", one request at a time. Only when
        /// the shop reports Success are the local rows with that WCId set to PublishWeb 0.
        /// </summary>
        private async void btnUnpublishProducts_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Unpublish selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int[] rows = gvProducts.GetSelectedRows();
                foreach (int row in rows)
                {
                    int id = Convert.ToInt32((gvProducts.GetRowCellValue(row, "id").ToString()));
                    string status = "pending";
                    string property = eCommLib.clsStringProcessing.GetPropertyUpdate("status", status, "string");
                    var response = new GetUpdateProductResponse();
                    response = await eCommLib.RestService.SubmitProductUpdate(id, property);

                    bool success = response.CallStatusFlag.ToString() == "Success" ? true : false;
                    if (success)
                    {
                        db.ExecuteCommand("UPDATE Inventory SET PublishWeb = 0 WHERE WCId = {0}", id);
                        UpdateItem();
                    }

                }
            }
        }


        /// <summary>
        /// Gathers the shop ids of all selected grid rows into a fresh productIDs list. It then
        /// passes them, with the connection string, in a single call to DeleteProductsFromeComm.
        /// </summary>
        private async void btnDeleteSelectedProductsFromWeb_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Delete selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                productIDs = new List<string>();
                int[] rows = gvProducts.GetSelectedRows();
                foreach (int row in rows)
                {
                    string id = (gvProducts.GetRowCellValue(row, "id").ToString());
                    productIDs.Add(id);
                }
                eCommLib.Classes.clsInventoryProcessing.DeleteProductsFromeComm(DbContexts.eCommDataConnString, productIDs);

            }
        }

        /// <summary>
        /// Stores the checkbox state in Discontinued and reloads the list with the current group,
        /// type and brand filters.
        /// </summary>
        private void chkIncludeDiscontinued_CheckedChanged(object sender, EventArgs e)
        {
            Discontinued = chkIncludeDiscontinued.Checked;
            LoadInvList(IGroup, IType, IBrand);
        }

        /// <summary>
        /// The progress bar shows the characters used, and the label shows what is left. With
        /// MaxLength 1100 and 1000 characters typed, it reads "Remaining character count:100".
        /// </summary>
        private void UpdateControls(int value)
        {
            pgbDescriptionCharacters.EditValue = value;
            lblCharactersLeft.Text = string.Format("Remaining character count:{0}", memoEdit1.Properties.MaxLength - value);
        }

        private void UpdateControls()
        {
            UpdateControls(memoEdit1.Text.Length);
        }

        private void memoEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Reloads the current item's detail, which refreshes what the image search controls show.
        /// </summary>
        private void ImageSearch_ButtonClicked(object sender, EventArgs e)
        {
            LoadInventoryDetail(PartNumber);
        }
        /// <summary>
        /// Gets a token for the AI service and then asks it for product data by the item's barcode.
        /// A null token_type means no token was issued, and its detail text is shown. In the
        /// product reply, a null detail means success; otherwise detail holds the message shown to
        /// the user.
        /// </summary>
        private async void btnAIImageSearch_Click(object sender, EventArgs e)
        {
            try
            {
                eCommLib.clsJTWAuthenticate.AITokenMessage tokenMessage = new eCommLib.clsJTWAuthenticate.AITokenMessage();
                tokenMessage = await eCommLib.clsJTWAuthenticate.GetAITokenAsync(eCommLib.Constants.AIJTWUser, eCommLib.Constants.AIJTWPassword);

                if (tokenMessage.token_type == null)
                {
                    XtraMessageBox.Show("Could not get a token - " + tokenMessage.detail, "Token", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    string token = tokenMessage.access_token;
                    aiProductResponse = new eCommLib.clsJTWAuthenticate.AIProductResponse();

                    eCommLib.clsJTWAuthenticate.AIProductResponse response = await eCommLib.clsJTWAuthenticate.GetAIProduct(token, inventory.Barcode);
                    aiProductResponse = response;

                    bsAIProductResponse.DataSource = aiProductResponse;

                    if (aiProductResponse.detail == null)
                    {
                        // The slider is cleared before each search, so it holds only this search's
                        // images.
                        isAIImages.Images.Clear();

                        foreach (string url in aiProductResponse.image_urls)
                        {
                            // Each image is saved under its URL file name in a Temp folder beside
                            // the executable. isAIImages_DoubleClick rebuilds the same path to
                            // load the file again.
                            string tempFolder = Path.GetDirectoryName(Application.ExecutablePath);
                            tempFolder = Path.Combine(tempFolder, "Temp");
                            Uri uri = new Uri(url);
                            string fileName = Path.GetFileName(uri.LocalPath);

                            using (WebClient webClient = new WebClient())
                            {
                                try
                                {
                                    string localFile = Path.Combine(tempFolder, fileName);
                                    webClient.DownloadFile(url, localFile);
                                    isAIImages.Images.Add(System.Drawing.Image.FromFile(localFile));
                                }
                                catch (Exception)
                                {
                                    // A download or load failure skips that URL, so the slider
                                    // holds only the images that were fetched.
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(aiProductResponse.detail, "Ai Products", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("AI product search failed - " + ex.Message, "Ai Products", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void xtraTabPage3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Uses the slider's current position as an index into image_urls to find the file saved by
        /// the AI search. It copies the AI title and description onto the item and saves them. It
        /// then shows the image in slot 1 and stores it as Picture.
        /// </summary>
        private void isAIImages_DoubleClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to use selected image?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int CurrentImageIndex = isAIImages.CurrentImageIndex;

                string url = aiProductResponse.image_urls[CurrentImageIndex];

                string tempFolder = Path.GetDirectoryName(Application.ExecutablePath) + @"\Temp\";
                Uri uri = new Uri(url);
                string fileName = Path.GetFileName(uri.LocalPath);
                string localFile = Path.Combine(tempFolder, fileName);

                inventory.product_short_description = aiProductResponse.title;
                //this needs to be maximum 1100 characters
                string description = eCommLib.clsStringProcessing.TrimDescription(aiProductResponse.description, 1100);
                description = description.Replace("\\\"", "\"").Replace("\"", "\\\"");


                inventory.product_description = description;
                
                UpdateItem();

                // The image must be shown before UpdateImage runs, because UpdateImage reads
                // picImage.Image. If DisplayImage fails, the slot is empty and UpdateImage returns
                // without saving.
                DisplayImage(localFile,1);
                this.FileNameOnly = fileName;
                string[] fileOptions = new string[2];
                // FileExt takes the text between the first and second dot. For example, "shoe.jpg"
                // gives "jpg", and a name with no dot gives an empty one.
                fileOptions = this.FileNameOnly.Split('.');
                this.FileExt = fileOptions.Length > 1 ? fileOptions[1] : string.Empty;
                UpdateImage();

            }

        }

        /// <summary>
        /// Maps radio positions 0, 1 and 2 to the All, OnWebMissingImages and SingleBranchOnWeb
        /// filters. Any other position keeps the previous filter.
        /// </summary>
        private void rgImageOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            var radioGroup = sender as DevExpress.XtraEditors.RadioGroup;
            if (radioGroup != null)
            {
                switch (radioGroup.SelectedIndex)
                {
                    case 0:
                        imageFilter = eCommLib.Classes.clsInventoryProcessing.ImageFilter.All;
                        break;
                    case 1:
                        imageFilter = eCommLib.Classes.clsInventoryProcessing.ImageFilter.OnWebMissingImages;
                        break;
                    case 2:
                        imageFilter = eCommLib.Classes.clsInventoryProcessing.ImageFilter.SingleBranchOnWeb;
                        break;
                }
            }
            // Publish All is offered only when the missing-images filter and the on-web published
            // filter are both selected.
            btnPublishAll.Visible = (imageFilter == eCommLib.Classes.clsInventoryProcessing.ImageFilter.OnWebMissingImages && publishedFilter == eCommLib.Classes.clsInventoryProcessing.PublishedFilter.Onweb);
            // The list is reloaded only when its worker is idle. While it is busy, no new run is
            // queued for this change.
            if (!bgwInventoryList.IsBusy)
            {
                pgpInventory.Visible = true;
                bgwInventoryList.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Publishes every row in the inventory list by index from 0 to RowCount − 1, awaiting each
        /// one before the next, with IsBulk set.
        /// </summary>
        private async void btnPublishAll_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to publish all Items in this list?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int[] rows = Enumerable.Range(0, gvInventoryList.RowCount).ToArray();
                foreach (int row in rows)
                {
                    string partNumber = gvInventoryList.GetRowCellValue(row, "PartNumber").ToString();
                    await publishItem(partNumber, true);
                }
            }
        }

        /// <summary>
        /// The PartNumber parameter hides the member of the same name inside this method. The item
        /// is loaded first, so that inventory is this part's row. The publish date and user are
        /// then stamped and submitted before the progress bar is shown and the publish call is
        /// awaited.
        /// </summary>
        private async Task publishItem(String PartNumber, bool IsBulk)
        {

            LoadInventoryDetail(PartNumber);
            inventory.PublisedDate = DateTime.Now;
            inventory.PublishedBy = PubClass.UserName;
            db.SubmitChanges();

            pgbPublishingProduct.Visible = true;
            await clsProductPublish.PublishItemAsync(inventory, OnHandQty, IsBulk);
            pgbPublishingProduct.Visible = false;
        }

        /// <summary>
        /// Blocking variant of publishing. It stamps no publish date or user, and it swallows any
        /// error. The finally block hides the progress bar on both success and failure.
        /// </summary>
        private void publishItemSync(String PartNumber)
        {
            try
            {
                LoadInventoryDetail(PartNumber);
                pgbPublishingProduct.Visible = true;
                clsProductPublish.PublishItem(inventory, OnHandQty);
            }
            catch (Exception)
            {
            }
            finally { pgbPublishingProduct.Visible = false; }
        }

        /// <summary>
        /// Saves the item, and for a shop-linked item looks up the "Caliber" attribute id and the
        /// term for the item's calibre. If the term is missing, it is added first. It then sends
        /// one attributes entry holding that calibre as the product update.
        /// </summary>
        private async void btnUpdateCalibre_Click(object sender, EventArgs e)
        {
            UpdateItem();
            if (inventory.WCId > 0)
            {
                AddAttributeTermResponse response = new AddAttributeTermResponse();
                int AttributeId = clsInventoryProcessing.GetAttributeID(DbContexts.BravoTixConnString, "Caliber");
                AttributeTerm existingAttribute = new AttributeTerm();
                existingAttribute = clsInventoryProcessing.GetAttributeTermID(DbContexts.BravoTixConnString, AttributeId, inventory.InvCalibre);
                if (existingAttribute == null)
                    response = await clsInventoryProcessing.AddAttributeTerm(DbContexts.BravoTixConnString, AttributeId, inventory.InvCalibre);

                List<ProductDetailAttributes> productDetailAttributesList = new List<ProductDetailAttributes>();
                ProductDetailAttributes productDetailAttributes = new ProductDetailAttributes();
                productDetailAttributes.id = AttributeId;
                productDetailAttributes.name = "Caliber";
                productDetailAttributes.position = 0;
                productDetailAttributes.variation = false;
                productDetailAttributes.visible = true;
                productDetailAttributes.AddOption(inventory.InvCalibre);
                productDetailAttributesList.Add(productDetailAttributes);
                // The body becomes {"attributes":[{...}]}, with the serialized list placed after
                // the key inside the braces, for example an entry with the attribute id, name
                // Caliber, position 0 and the calibre as its only option.
                string attributesKey = $"\"attributes\":";
                string product_attributes = JsonConvert.SerializeObject(productDetailAttributesList);
                string putData = "{" + attributesKey + product_attributes + "}";

                GetUpdateProductResponse getUpdateProductResponse = new GetUpdateProductResponse();

                getUpdateProductResponse = await eCommLib.RestService.SubmitProductUpdate(inventory.WCId, putData);
                if (getUpdateProductResponse.CallStatusFlag.ToString() == "Success")
                {
                    XtraMessageBox.Show("Calibre update successful.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    XtraMessageBox.Show("Calibre update failed - " + getUpdateProductResponse.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

            }
        }

        /// <summary>
        /// The image to send comes from txtImagePath when it has text, loaded and processed with a
        /// 1024 limit. When the path is empty, it comes from the stored Picture, but only if slot 1
        /// shows an image. If neither applies, the array keeps the empty path's length of 0.
        /// </summary>
        private async void btnReplaceeCommImage_Click(object sender, EventArgs e)
        {
            // Pick image from local folder
            string imagePath = txtImagePath.Text;
            byte[] image = new byte[imagePath.Length];
            if (imagePath == "")
            {
                if (picImage.Image != null)
                {
                    image = inventory.Picture.ToArray();

                }

            }
            else
            {
                image = ImageHelper.LoadAndProcessImage(imagePath, 1024);
            }
         

            // The shop image is replaced only when slot 1 shows an image, whatever the source of
            // the bytes. The result is reported as success or failure.
            if (picImage.Image != null)
            {
                var service = new ImageService(DbContexts.eCommDataConnString);

                bool ok = await service.ReplaceECommImageAsync(inventory.WCId, inventory.ItemCode, image, "jpg");  // or "jpeg" / "webp"

                XtraMessageBox.Show(ok ? "Image update successful."
                                                : "Image update failed.",
                                "Update",
                                MessageBoxButtons.OK,
                                ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }
    }
}
