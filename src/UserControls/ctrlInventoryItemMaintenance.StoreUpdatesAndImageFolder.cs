/*
 * Handles button and option events on the inventory maintenance control. These publish and update
 * items in a web store through RestService and clsProductPublish, filter the item list, and find
 * product images in a folder remembered in user settings. Many handlers act on the shared
 * `inventory` record, which LoadInventoryDetail fills for a part number, so loops over several
 * items call it before reading any fields. Store updates are sent as property/value JSON built by
 * clsStringProcessing and keyed by the item's WCId. The image folder lives in
 * Properties.Settings.Default.LastImageFolder, which both the find and change-folder handlers can
 * set and UpdateCurrentFolderDisplay shows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BravoTix.UserControls
{
  public partial class ctrlInventoryItemMaintenance : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Asks once, then for each entry in InvList loads its detail and publishes it on a worker
    /// thread. Awaiting keeps the UI responsive, and the progress bar stays visible until the last
    /// item ends. An exception thrown for one item is caught, so the loop goes on to the next.
    /// </summary>
    private async void btnPublishPendig_Click(object sender, EventArgs e)
    {
      if (XtraMessageBox.Show("Continue to publish all Items in this list?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        pgbPublishingProduct.Visible = true;
        foreach (clsInventoryProcessing.InventoryList i in InvList)
        {
          // This must run before PublishPendingAsync, because the publish reads its arguments from
          // the `inventory` field that this call replaces.
          LoadInventoryDetail(i.PartNumber);
          try
          {
            // A failure on one item is shown, and the remaining items are still published.
            if (!await PublishPendingAsync())
              XtraMessageBox.Show("Publish of " + i.PartNumber + " failed.", "Publish", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          catch (Exception)
          {
          }
        }
        pgbPublishingProduct.Visible = false;
      }
    }

    /// <summary>
    /// Runs the synchronous PublishPending on the thread pool with the current item's group, type,
    /// brand, restricted flag, WCId and ID. The fields are read when the lambda runs, so
    /// `inventory` must not be replaced before the task finishes, which the awaiting loop above
    /// ensures.
    /// </summary>
    private async Task<bool> PublishPendingAsync()
    {
      return await Task.Run(() => clsProductPublish.PublishPending(inventory.InvGroup, 
          inventory.InvType, 
          inventory.InvBrand, 
          inventory.restricted, 
          inventory.WCId, 
          inventory.ID));
    }
    /// <summary>
    /// Shows a live character count and a warning picture once the text is longer than 1100
    /// characters: 1100 characters shows no warning, 1101 shows it.
    /// </summary>
    private void meSpecifications_TextChanged(object sender, EventArgs e)
    {
      //Character length
      this.lblCharacterLength.Text = "Length: " + this.meSpecifications.Text.Length;
      if (this.meSpecifications.Text.Length > 1100)
      { this.picDescrToLong.Visible = true; }
      else
      { this.picDescrToLong.Visible = false; }
    }

    /// <summary>
    /// Builds a request from the user's API key and name plus the current item's code and barcode,
    /// then awaits the branch selling on-hand list from RestService.
    /// </summary>
    private async void btnGetBranchSellingOH_Click(object sender, EventArgs e)
    {
      GetBranchItemSellingOHRequest submitClass = new GetBranchItemSellingOHRequest();
      GetBranchItemSellingOHResponse responseClass = new GetBranchItemSellingOHResponse();

      submitClass.ApiKey = PubClass.UserApiKey;
      submitClass.UserName = PubClass.UserName;
      submitClass.ItemCode = inventory.ItemCode;
      submitClass.Barcode = inventory.Barcode;

      responseClass = await RestService.GetBranchSellingOHList(submitClass);
    }

    /// <summary>
    /// For each selected product row, reads the store id, looks up whether the product is
    /// restricted, picks the shipping class name for that flag and submits a single
    /// "shipping_class" property update. Rows are handled one at a time, and each request is
    /// awaited before the next starts.
    /// </summary>
    private async void btnUpdateShippingClass_Click(object sender, EventArgs e)
    {
      if (XtraMessageBox.Show("Continue to Shipping Classes for the selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        int[] rowHandles = gvProducts.GetSelectedRows();
        foreach (int row in rowHandles)
        {
          // The cell value is converted through its string form, so the "id" cell must hold an
          // integer.
          int id = System.Convert.ToInt32(gvProducts.GetRowCellValue(row, "id").ToString());
          var group = clsInventoryProcessing.GetProductGroupByWCId(DbContexts.eCommDataConnString, id);
          bool restricted = clsInventoryProcessing.GetProductIsRestrictedWCId(DbContexts.eCommDataConnString, id);

          // The shipping class name comes from the BravoTix database, while the product facts
          // above come from the eComm database.
          var shippingClassName = clsInventoryProcessing.GetShippingClassName(DbContexts.BravoTixConnString, restricted);
          var propertyUpdate = clsStringProcessing.GetPropertyUpdate("shipping_class", shippingClassName, "string");

          GetUpdateProductResponse response = await RestService.SubmitProductUpdate(id, propertyUpdate);
          if (response != null)
          {
            bool success = response.CallStatusFlag.ToString() == "Success";
          }
        }
      }
    }

    /// <summary>
    /// Maps radio index 0, 1 and 2 to Filter.None, Date and OnHand; any other index keeps the
    /// previous filter. The list is refiltered with the current OptionIndex in every case.
    /// </summary>
    private void rgFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
      var rg = sender as DevExpress.XtraEditors.RadioGroup;
      if (rg != null)
      {
        switch (rg.SelectedIndex)
        {
          case 0:
            filter = Filter.None;
            break;
          case 1:
            filter = Filter.Date;
            break;
          case 2:
            filter = Filter.OnHand;
            break;
          default:
            break;
        }
      }
      FilterList(OptionIndex);
    }

    /// <summary>
    /// Marks the current item verified, saves through the data context, then reloads the detail so
    /// the form shows the stored record.
    /// </summary>
    private void btnVerify_Click(object sender, EventArgs e)
    {
      if (XtraMessageBox.Show("Continue to verify selected item?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        inventory.Verified = true;
        db.SubmitChanges();
        LoadInventoryDetail(PartNumber);
      }
    }

    /// <summary>
    /// The folder-or-database choice is only shown while image download is enabled.
    /// </summary>
    private void chkEnableImageDownload_CheckedChanged(object sender, EventArgs e)
    {
      enableImageDownload = chkEnableImageDownload.Checked;
      rgImageDownloadOption.Visible = chkEnableImageDownload.Checked;
    }

    /// <summary>
    /// Index 0 selects folder storage and index 1 database storage; any other index leaves
    /// downloadOption unchanged.
    /// </summary>
    private void rgImageDownloadOption_SelectedIndexChanged(object sender, EventArgs e)
    {
      var rg = sender as DevExpress.XtraEditors.RadioGroup;
      if (rg != null)
      {
        switch (rg.SelectedIndex)
        {
          case 0:
            downloadOption = ImageStorageService.ImageDownloadOption.Folder;
            break;
          case 1:
            downloadOption = ImageStorageService.ImageDownloadOption.Database;
            break;
        }
      }
    }

    private void btnEnhanceImage_Click(object sender, EventArgs e)
    {
      // Passes the current picture bytes to ImageHelper with a 1024 by 768 limit, brightness 4 and
      // contrast 12, and assigns the result back to the record. This handler does not call
      // SubmitChanges.
      byte[] enhanced = ImageHelper.EnhanceImage(inventory.Picture.ToArray(), maxWidth: 1024, maxHeight: 768, brightness: 4, contrast: 12);
      inventory.Picture = enhanced;
    }

    /// <summary>
    /// Looks for an image named after the current item's ItemCode in the remembered folder. It asks
    /// for a folder only when none is stored or the stored one no longer exists. Any exception is
    /// shown as a message instead of escaping the handler.
    /// </summary>
    private void btnFindImages_Click(object sender, EventArgs e)
        {
            try
            {
                if (inventory == null || string.IsNullOrWhiteSpace(inventory.ItemCode))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No product selected or product SKU is empty.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Obtain or reuse image folder
                string lastFolder = Properties.Settings.Default.LastImageFolder;
                if (string.IsNullOrEmpty(lastFolder) || !Directory.Exists(lastFolder))
                {
                    using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                    {
                        fbd.Description = "Select folder where product images are saved";
                        fbd.ShowNewFolderButton = false;
                        // A cancelled dialog returns before anything is stored, so the setting
                        // keeps its old value.
                        if (fbd.ShowDialog() != DialogResult.OK) return; // User cancelled

                        lastFolder = fbd.SelectedPath;
                        Properties.Settings.Default.LastImageFolder = lastFolder;
                        Properties.Settings.Default.Save();
                    }
                }

                // Search for exact or partial match for SKU
                string[] allowedExtensions = { "*.jpg", "*.jpeg", "*.png", "*.bmp", "*.gif", "*.webp" };

                // Each pattern is searched on its own, in the top folder only. A pattern that
                // throws is skipped, so the other extensions are still collected. Files are
                // gathered in extension order, so between equally good matches a .jpg comes before
                // a .png.
                var allFiles = new List<string>();
                foreach (var ext in allowedExtensions)
                {
                    try
                    {
                        allFiles.AddRange(Directory.GetFiles(lastFolder, ext, SearchOption.TopDirectoryOnly));
                    }
                    catch { } // ignore permission or folder issue
                }

                string sku = inventory.ItemCode;

                // With SKU "AB12": "ab12.png" matches this exact pass, "AB12-front.jpg" the
                // starts-with pass, and "old_AB12.gif" the contains pass. The first pass that
                // finds anything wins, and within a pass the first file in the list wins.
                string found = allFiles.FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), sku, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                    found = allFiles.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).StartsWith(sku, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                    found = allFiles.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).IndexOf(sku, StringComparison.OrdinalIgnoreCase) >= 0);

                if (found == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No image file matching the product SKU was found in the selected folder.", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Set file properties based on found image
                FileName = found;
                // FileExt holds the lowercased extension without its dot, so "x.JPG" gives "jpg".
                FileNameOnly = Path.GetFileName(found);
                FileExt = Path.GetExtension(found).TrimStart('.').ToLower();

                txtImagePath.Text = FileName;
                DisplayImage(FileName, 1);
                // The update button is revealed only after an image has been found and displayed.
                btnUpdateImage.Visible = true;
                UpdateCurrentFolderDisplay();
            }
            catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Error searching for images: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Unlike the find handler, this always opens the dialog and replaces the stored
            /// folder, then refreshes the folder text. Cancelling leaves the setting unchanged.
            /// </summary>
            private void btnChangeFolder_Click(object sender, EventArgs e)
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "Select a new folder for product images";
                    fbd.ShowNewFolderButton = false;

                    if (fbd.ShowDialog() != DialogResult.OK)
                        return; // user cancelled

                    string newFolder = fbd.SelectedPath;

                    // Check if folder exists
                    if (!Directory.Exists(newFolder))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selected folder does not exist.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Save to settings
                    Properties.Settings.Default.LastImageFolder = newFolder;
                    Properties.Settings.Default.Save();

                    // Refresh display
                    UpdateCurrentFolderDisplay();

                DevExpress.XtraEditors.XtraMessageBox.Show("Image folder updated successfully.", "Folder Changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            /// <summary>
            /// Reads the folder from settings rather than a field, so it reflects whichever handler
            /// saved last.
            /// </summary>
            private void UpdateCurrentFolderDisplay()
            {
                string folder = Properties.Settings.Default.LastImageFolder;
                if (!string.IsNullOrEmpty(folder))
                {
                    txtCurrentFolder.Text = $"Current image folder: {folder}";
                    txtCurrentFolder.Text = folder;
            }
                else
            {
                    txtCurrentFolder.Text = "No folder selected yet.";
            }
            }

    /// <summary>
    /// Goes through the selected rows of the inventory list grid and awaits UpdateDescription for
    /// each part number in turn, so only one update runs at a time.
    /// </summary>
    private async void btnUpdateDescriptions_Click(object sender, EventArgs e)
    {
      if (XtraMessageBox.Show("Continue to publish all Items in this list?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        int[] rowHandles = this.gvInventoryList.GetSelectedRows();
        foreach (int row in rowHandles)
        {
          string pn = this.gvInventoryList.GetRowCellValue(row, "PartNumber").ToString();
          await UpdateDescription(pn,true);
          }
        }
      }

    /// <summary>
    /// Loads the item, saves pending data context changes, then sends the descriptions through
    /// clsProductPublish while the progress bar shows. The result is reduced to a flag, and a null
    /// result counts as failure.
    /// </summary>
    private async Task UpdateDescription(string PartNumber, bool IsBulk)
    {
        LoadInventoryDetail(PartNumber);
        db.SubmitChanges();
        pgbPublishingProduct.Visible = true;
        bool success = (await clsProductPublish.UpdateDescriptions(inventory))?.IsSuccess == true;
        pgbPublishingProduct.Visible = false;
    }

    private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
    {

    }

    private async void btnUpdateOnHand_Click(object sender, EventArgs e)
    {
      if (XtraMessageBox.Show("Continue to Update On Hand Qty?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
          // Only items that already have a store id above zero are sent.
          if (inventory.WCId > 0)
          {
            // Saves edits, reselects and reloads the item, so OnHandQty reflects the stored record
            // before it is sent.
            UpdateItem();
            GetSelectedPartNumber();
            LoadInventoryDetail(PartNumber);

            // Negative quantities are sent as zero: -3 becomes 0 with status "outofstock", while 5
            // is sent as "5.00" with status "instock".
            OnHandQty = Math.Max(Convert.ToInt32(OnHandQty), 0);

            List<clsStringProcessing.PropertyItem> propList = new List<clsStringProcessing.PropertyItem>();
            clsStringProcessing.PropertyItem stockQuantity = new clsStringProcessing.PropertyItem();
            stockQuantity.Property = "stock_quantity";
            // The invariant culture keeps the decimal separator a dot whatever the machine's
            // regional settings.
            stockQuantity.PropertyValue = OnHandQty.ToString("F2", CultureInfo.InvariantCulture);
            stockQuantity.PropertyType = "string";
            propList.Add(stockQuantity);

            clsStringProcessing.PropertyItem stockStatus = new clsStringProcessing.PropertyItem();
            stockStatus.Property = "stock_status";
            stockStatus.PropertyValue = OnHandQty > 0 ? "instock" : "outofstock";
            stockStatus.PropertyType = "string";
            propList.Add(stockStatus);

            // Quantity and status go in one JSON update, so the store receives both together.
            string propertyUpdate = clsStringProcessing.GetJsonString(propList);
            GetUpdateProductResponse response = await RestService.SubmitProductUpdate(inventory.WCId, propertyUpdate);
            if (response.CallStatusFlag.ToString() == "Success")
            {
                XtraMessageBox.Show("On Hand quantity update successful.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("On Hand quantity update failed - " + response.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            }
        }
    }

    /// <summary>
    /// Disposes the designer components before the base control when called with disposing true.
    /// When disposing is false, only the base method runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    }
}
