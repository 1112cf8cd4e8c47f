/*
 * Loads, sorts, filters and edits the inventory list that this maintenance control shows. A
 * BackgroundWorker fetches the list using the group, type, brand, branch, published and image
 * filters held in fields. When it completes, FilterList sorts the list and binds it to the lookup
 * and the grid. Moving the grid focus reads the current item's PartNumber, and LoadInventoryDetail
 * fetches that item through a new data context that UpdateItem later saves through, so a detail
 * load must come before any save. Other handlers narrow the bound list by text, change the
 * published filter, unpublish an item through a REST call, or start a worker that pulls products
 * from the web store.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using BravoTix.Forms;
using RestSharp;
using Newtonsoft.Json;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using DevExpress.Utils;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using static eCommLib.RestClasses.GetProductResponse;
using static eCommLib.Classes.clsInventoryProcessing;
using System.Net.Http.Headers;
using System.ComponentModel;
using eCommLib.RestClasses.newModels;
using ImageMagick;
using System.Reflection.Emit;
using eCommLib.RestClasses.ModelClasses;


namespace BravoTix.UserControls
{
    public partial class ctrlInventoryItemMaintenance : DevExpress.XtraEditors.XtraUserControl
    {
        #region Filtering List
        //Filter list by ItemCode
        public void FilterList(int Index)
        {

                // IsFiltering stays raised while the list is re-sorted and rebound, and is lowered
                // once binding is done.
                IsFiltering = true;
                // Index picks the field that is shown and searched: 0 is PartNumber, 1 is Desc and
                // 2 is Barcode. Any other value changes nothing but the flag.
                switch (Index)
                {
                    case 0:
                        // Only Filter.None sorts by the shown field, in ascending order. Date and
                        // OnHand sort newest or largest first whatever the Index is. For example,
                        // Index 1 with Filter.OnHand orders the rows by OnHand, largest first, but
                        // still displays Desc.
                        switch (filter)
                        {
                            case Filter.None:
                                InvList = InvList.OrderBy(x => x.PartNumber).ToList();
                                break;
                            case Filter.Date:
                                InvList = InvList.OrderByDescending(x => x.TransDate).ToList();
                                break;
                            case Filter.OnHand:
                                InvList = InvList.OrderByDescending(x => x.OnHand).ToList();
                                break;
                        }

                        // The sorted list is a new List, so it is rebound to the binding source
                        // for the lookup and the grid to see the new order.
                        bsInventoryList.DataSource = InvList;
                        leInventory.Properties.DisplayMember = "PartNumber";
                        // Only the column at the same position as Index is left visible, both in
                        // the lookup dropdown and in the grid.
                        leInventory.Properties.Columns[0].Visible = true;
                        leInventory.Properties.Columns[1].Visible = false;
                        leInventory.Properties.Columns[2].Visible = false;

                        gcInventoryList.DataSource = bsInventoryList;
                        gvInventoryList.RefreshData();
                        gvInventoryList.Columns[0].Visible = true;
                        gvInventoryList.Columns[1].Visible = false;
                        gvInventoryList.Columns[2].Visible = false;

                        break;
                    //Fliter list order by Item Descriptions
                    case 1:
                        switch (filter)
                        {
                            case Filter.None:
                                InvList = InvList.OrderBy(x => x.Desc).ToList();
                                break;
                            case Filter.Date:
                                InvList = InvList.OrderByDescending(x => x.TransDate).ToList();
                                break;
                            case Filter.OnHand:
                                InvList = InvList.OrderByDescending(x => x.OnHand).ToList();
                                break;
                        }

                        bsInventoryList.DataSource = InvList;
                        leInventory.Properties.DisplayMember = "Desc";
                        leInventory.Properties.Columns[0].Visible = false;
                        leInventory.Properties.Columns[1].Visible = true;
                        leInventory.Properties.Columns[2].Visible = false;

                        gcInventoryList.DataSource = bsInventoryList;
                        gvInventoryList.RefreshData();
                        gvInventoryList.Columns[0].Visible = false;
                        gvInventoryList.Columns[1].Visible = true;
                        gvInventoryList.Columns[2].Visible = false;

                        break;
                    case 2:
                        switch (filter)
                        {
                            case Filter.None:
                                InvList = InvList.OrderBy(x => x.Barcode).ToList();
                                break;
                            case Filter.Date:
                                InvList = InvList.OrderByDescending(x => x.TransDate).ToList();
                                break;
                            case Filter.OnHand:
                                InvList = InvList.OrderByDescending(x => x.OnHand).ToList();
                                break;
                        }

                        bsInventoryList.DataSource = InvList;
                        leInventory.Properties.DisplayMember = "Barcode";
                        leInventory.Properties.Columns[0].Visible = false;
                        leInventory.Properties.Columns[1].Visible = false;
                        leInventory.Properties.Columns[2].Visible = true;

                        gcInventoryList.DataSource = bsInventoryList;
                        gvInventoryList.RefreshData();
                        gvInventoryList.Columns[0].Visible = false;
                        gvInventoryList.Columns[1].Visible = false;
                        gvInventoryList.Columns[2].Visible = true;

                        break;
                }

                IsFiltering = false;

        }
        #endregion

        #region Work Event for loading Inventory List
        //Load Inventory in a background thread
        private void bgwInventoryList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // Runs on the worker thread. The value from LoadInv becomes e.Result for
            // RunWorkerCompleted.
            BackgroundWorker worker = sender as BackgroundWorker;
            //Load the inventorylist basec on the filer object
            e.Result = LoadInv(worker, e);

        }

        //Call static method get get  filtered list of Invenorty
        private long LoadInv(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The returned count stays 0 on every path. The loaded rows reach the UI through the
            // InvList field instead.
            long result = 0;

            // Cancellation is checked only once, before the query starts. A load that is already
            // running is not interrupted.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;

            }
            else
            {
                try
                {
                    // The filter fields are read when the lambda runs, not when the load is
                    // requested. Result blocks the worker thread until the query ends and rethrows
                    // any failure wrapped in an AggregateException.
                    Task<List<clsInventoryProcessing.InventoryList>> InventoryTask = Task.Run(() =>
                        clsInventoryProcessing.GetInventoryListB(
                            DbContexts.eCommDataConnString,
                            IGroup,
                            IType,
                            IBrand,
                            Discontinued,
                            false,
                            AllBranches,
                            SelectedBranchID,
                            publishedFilter,
                            imageFilter,
                            MasterOnly
                        )
                    );
                    // InvList is written on the worker thread. It is read on the UI thread only in
                    // RunWorkerCompleted, after the worker has finished.
                    InvList = InventoryTask.Result;

                }
                catch (Exception)
                {
                    // The rethrown exception ends the worker, and BackgroundWorker hands it to
                    // RunWorkerCompleted as e.Error.
                    throw;
                }
            }

            return result;
        }

        //Proces when finished loading the list
        private void bgwInventoryList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load keeps the list shown before it and says why.
            if (e.Error != null)
            {
                pgpInventory.Visible = false;
                IsLoading = false;
                XtraMessageBox.Show("Could not load the inventory list - " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A cancelled run has no Error either, so it also reaches this point and re-sorts the
            // existing InvList by the current OptionIndex.
            FilterList(OptionIndex);
            pgpInventory.Visible = false;
            leInventory.Focus();
            // This rebinds the same list that FilterList has just bound, so the sorted order is
            // kept.
            bsInventoryList.DataSource = InvList;
            IsLoading = false;
        }
        #endregion

        #region Load inventory on row selection change
        //Select Items when choosing Group, type or brands
        private void cmbGroups_Closed(object sender, ClosedEventArgs e)
        {
            // Closing any of the group, type or brand dropdowns reloads the list with the three
            // current values.
            LoadInvList();
        }

        private void cmbTypes_Closed(object sender, ClosedEventArgs e)
        {
            LoadInvList();
        }

        private void cmbBrands_Closed(object sender, ClosedEventArgs e)
        {
            LoadInvList();
        }

        //Check if BGW is busy then LoadInventory
        private void LoadInvList()
        {
            // Each dropdown must have a non-null EditValue, or ToString throws before any load is
            // started.
            IType = GTBCS.cmbTypes.EditValue.ToString();
            IGroup = GTBCS.cmbGroups.EditValue.ToString();
            IBrand = GTBCS.cmbBrands.EditValue.ToString();

            // While a load is running, the new values are kept in the fields but no second load
            // starts. They take effect on the next load.
            if (!bgwInventoryList.IsBusy == true)
            {
                pgpInventory.Visible = true;
                bgwInventoryList.RunWorkerAsync();

            }
        }

        //Event to move to the row when item Lookup changes
        private void leInventory_EditValueChanged(object sender, EventArgs e)
        {
            if (leInventory.EditValue != null)
            {
                // The match is always made on the PartNumber column, whichever member the lookup
                // displays.
                int rowHandle = gvInventoryList.LocateByValue("PartNumber", leInventory.EditValue.ToString());

                // LocateByValue returns a negative handle when no row matches, and in that case
                // the focus is left where it is.
                if (rowHandle >= 0)
                {
                    // Set focus to the found row
                    gvInventoryList.FocusedRowHandle = rowHandle;
                    // This scrolls the grid so that the found row becomes the top visible row.
                    gvInventoryList.TopRowIndex = gvInventoryList.GetRowHandle(gvInventoryList.GetDataSourceRowIndex(rowHandle));
                }
            }
        }

        //Get the selected PartNumber of the item selected in the list to use for padn editing
        private void GetSelectedPartNumber()
        {

            try
            {
                // If Current is not an InventoryList, the cast throws and the empty catch leaves
                // PartNumber at its previous value.
                var item = (clsInventoryProcessing.InventoryList)bsInventoryList.Current;
                if (item != null)
                {
                    PartNumber = item.PartNumber;
                }
                else
                {
                    // An empty PartNumber tells gvInventoryList_FocusedRowChanged that there is no
                    // item to load.
                    PartNumber = string.Empty;
                }
            }
            catch (Exception)
            {
            }

        }

        //Load Detail on selection change
        private void gvInventoryList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetSelectedPartNumber();

            // An empty list leaves no row to load; the last item stays shown.
            if (PartNumber != string.Empty)
                LoadInventoryDetail(PartNumber);

        }

        #endregion

        #region Filter
        //Filter the list by the words in the filter text box, or clear the filter
        private void btnFilterByDescrription_Click(object sender, EventArgs e)
        {
            //Check if Filter is Off
            if (!IsFiltered)
            {
                //Check filter Text Box Valie, Pop up messageBox if is empty
                if (txtFilterString.Text == "" || txtFilterString.Text == string.Empty)
                {
                    XtraMessageBox.Show("Please enter a value to search in the Filter Text Box", "Error",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    //Split the filter text into the words to search for
                    string[] DescriptionArr = txtFilterString.Text.Split(',');


                    // Index 0 keeps items whose field contains every term, and index 1 keeps items
                    // that contain at least one. With "red,shirt" on Desc, "Red Shirt L" passes
                    // both modes, while "Blue Shirt" passes only the second.
                    switch (rgAllAny.SelectedIndex)
                    {
                        //Filter by All words
                        case 0:
                            // The field searched follows OptionIndex, just as in FilterList.
                            // Lowercasing both sides makes the match case-insensitive.
                            switch (OptionIndex)
                            {
                                //Filter by ItemCode
                                case 0:
                                    FilteredList = InvList.Where(Items => DescriptionArr.All(w => Items.PartNumber.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                                //Filter by Descriptions
                                case 1:
                                    FilteredList = InvList.Where(Items => DescriptionArr.All(w => Items.Desc.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                                //Filter by Barcode
                                case 2:
                                    FilteredList = InvList.Where(Items => DescriptionArr.All(w => Items.Barcode.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                            }
                            break;
                        //Filter by Any word
                        case 1:
                            switch (OptionIndex)
                            {
                                //Filter by ItemCode
                                case 0:
                                    FilteredList = InvList.Where(Items => DescriptionArr.Any(w => Items.PartNumber.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                                //Filter by Descriptions
                                case 1:
                                    FilteredList = InvList.Where(Items => DescriptionArr.Any(w => Items.Desc.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                                //Filter by Barcode
                                case 2:
                                    FilteredList = InvList.Where(Items => DescriptionArr.Any(w => Items.Barcode.ToLower().Contains(w.ToLower()))).ToList();
                                    break;
                            }
                            break;
                    }

                    // The button works as a toggle: the next click goes to the else branch and
                    // restores the full list.
                    IsFiltered = true;

                    bsInventoryList.DataSource = FilteredList;

                }
            }
            else
            {
                IsFiltered = false;
                // The full InvList is bound again, keeping the last sort order. The search text is
                // not cleared.
                bsInventoryList.DataSource = InvList;
            }


        }
        #endregion

        public void LoadInventoryDetail(string PartNumber)
        {
            // The local bl instance hides the FilterList method inside this method and only
            // carries the PartNumber used in the query.
            bl FilterList = new bl();
            FilterList.PartNumber = PartNumber;
            // Each detail load creates a new data context. UpdateItem submits through this
            // context, so only changes to the entity loaded here are saved.
            db = new eCommDataContext(DbContexts.eCommDataConnString);
            inventory = new InventoryOnly();
            // PartNumber must match an ItemCode. Otherwise FirstOrDefault gives null and the next
            // use of inventory throws a NullReferenceException.
            inventory = db.InventoryOnlies.Where(x => x.ItemCode == FilterList.PartNumber).FirstOrDefault();

            bsInventory.DataSource = inventory;


            OnHandQty = clsInventoryProcessing.GetProductOnHandQty(DbContexts.eCommDataConnString, inventory.ItemCode);

            // N1 gives one decimal place with group separators, so an on-hand quantity of 1234 is
            // shown as "1,234.0".
            txtTotalOnHand.Text = OnHandQty.ToString("N1");

            BranchItems = new List<clsInventoryProcessing.BranchItems>();

            BranchItems = clsInventoryProcessing.GetBranchItems(DbContexts.eCommDataConnString, inventory.ItemCode);

            // The branch grid shows the item's stock per branch, fetched separately from the total
            // above.
            bsBranchInventories.DataSource = BranchItems;

            // The buttons follow the item's state: an unverified item shows only Verify, a
            // verified but unpublished item shows Publish, and a verified and published item shows
            // the update and Unpublish buttons.
            btnVerify.Visible = !inventory.Verified;
            btnPublishToWeb.Visible = inventory.Verified && !inventory.PublishWeb;
            btnUpdateeCommPrice.Visible = inventory.Verified && inventory.PublishWeb;
            btnUpdateEDescriptions.Visible = inventory.Verified && inventory.PublishWeb;
            btnUpdateOnHand.Visible = inventory.Verified && inventory.PublishWeb;
            btnUnpublish.Visible = inventory.Verified && inventory.PublishWeb;
            btnUpdateCalibre.Visible = inventory.PublishWeb;

            // Pending is shown for an item that is not published but already has a positive WCId.
            chkPending.Visible = !inventory.PublishWeb && inventory.WCId > 0 ? true : false;


            // The item must be assigned before LoadImages runs, so that the images are those of
            // this item. Results from an earlier AI image search are then cleared.
            imageSearch.Inventoryitem = inventory;
            imageSearch.LoadImages();
            isAIImages.Images.Clear();
            bsAIProductResponse.Clear();

            lblCalibre.Visible = inventory.restricted;
            txtCalibre.Visible = inventory.restricted;
            // This overrides the earlier setting, so the Calibre update button shows only for an
            // item that is both restricted and published.
            btnUpdateCalibre.Visible = (inventory.restricted && inventory.PublishWeb) ? true : false; ;
            btnGetProduct.Visible = inventory.PublishWeb ? true : false;
            btnReplaceeCommImage.Visible = inventory.PublishWeb ? true : false;
            // The description length is displayed, and above 1100 characters a warning picture
            // also shows. For example, 1200 characters gives "Length: 1200" with the picture
            // visible.
            lblCharacterLength.Text = "Length: " + inventory.product_description.Length.ToString();
            picDescrToLong.Visible = inventory.product_description.Length > 1100 ? true : false;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// Validate commits the value of the focused editor into the bound entity before
        /// SubmitChanges writes the tracked changes. LoadInventoryDetail must have set db first.
        /// </summary>
        private void UpdateItem()
        {
            //validate control on the groupcontrol
            this.Validate();
            //Submit Changes
            db.SubmitChanges();
        }


        //
        // This will publish the selected item to the web store
        //
        private async void btnPublishToWeb_Click(object sender, EventArgs e)
        {
           // The current inventory record is published only after the user confirms.
           if (XtraMessageBox.Show("Continue to publish selected item?", "Confirmation",
           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                await publishItem(inventory.ItemCode, false);
            }
        }



        //
        // This will Unpublish the product
        //
        private async void btnUnpublish_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Unpublish selected item?", "Confirmation",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An item without a positive WCId is skipped without any message.
                if (inventory.WCId > 0)
                {
                    //the parameters for the update method need to be in json format.
                    var postContent = clsStringProcessing.GetPropertyUpdate("status", "pending", "string");
                    //update the product on woocommerce and wait for the result.
                   GetUpdateProductResponse result = new GetUpdateProductResponse(); 
                   // The update sets the product's remote status to "pending". The local record is
                   // changed only if the call reports success.
                   result = await  RestService.SubmitProductUpdate(inventory.WCId, postContent);

                    // Success is detected by comparing the text of CallStatusFlag with "Success".
                    if (result.CallStatusFlag.ToString() == "Success")
                    {
                        //if product is updated successfully, change the web switch to off
                        inventory.PublishWeb = false;
                        // Along with PublishWeb being cleared, is_featured is set to true, and
                        // UpdateItem saves both.
                        inventory.is_featured = true;

                        //sve the changes
                        UpdateItem();
                        //reload the record to get new changes.
                        GetSelectedPartNumber();
                        // Reloading the item creates a new context and refreshes the button
                        // visibility for its new unpublished state.
                        LoadInventoryDetail(PartNumber);
                        XtraMessageBox.Show("Product unpublished successful.", "Update",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On failure the local record is left untouched, and the message from the
                        // service is shown.
                        XtraMessageBox.Show("Product unpublish  failed - "+result.Message, "Update",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        private void rgPublished_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check which option was selected
            if (sender is RadioGroup radioGroup)
            {
                // Indexes 0 to 3 select All, Pending, Published and Unpublish. Any other index
                // keeps the previous filter.
                switch (radioGroup.SelectedIndex)
                {
                    case 0: // All Items
                        publishedFilter = PublishedFilter.All;

                        break;

                    case 1: // Pending Items
                        publishedFilter = PublishedFilter.Pending;

                        break;

                    case 2:
                        publishedFilter = PublishedFilter.Published;
                        break;
                    case 3:
                        publishedFilter = PublishedFilter.Unpublish;
                        break;

                }
            }

            // Publish All needs both the with-image filter and Published, and Publish Pending
            // needs both the with-image filter and Pending. Update Descriptions shows only under
            // All.
            btnPublishAll.Visible = (imageFilter == ImageFilter.WithImage && publishedFilter == PublishedFilter.Published) ? true : false;
            btnPublishPendig.Visible = (imageFilter == ImageFilter.WithImage && publishedFilter == PublishedFilter.Pending) ? true : false;
            btnUpdateDescriptions.Visible = (publishedFilter == PublishedFilter.All) ? true : false;

            // The list is reloaded with the new filter unless a load is already running. In that
            // case the change applies to the next load.
            if (!bgwInventoryList.IsBusy == true)
            {
                pgpInventory.Visible = true;
                bgwInventoryList.RunWorkerAsync();

            }

        }

        private async void btnGetAllProductsWeb_Click(object sender, EventArgs e)
        {
            // A click while the sync worker is running is ignored.
            if (backgroundWorker.IsBusy == false)
            {
                ImageStorageService.WorkerOptions options = new ImageStorageService.WorkerOptions
                {
                    EnableImageDownload = chkEnableImageDownload.Checked,
                    DownloadOption = downloadOption
                };

                //Ask for a folder when images are to be saved to disk
                if (options.EnableImageDownload && options.DownloadOption == ImageStorageService.ImageDownloadOption.Folder)
                {
                    using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
                    {
                        folderDialog.Description = "Select a folder to save product images";
                        folderDialog.ShowNewFolderButton = true;

                        // The folder used last time is preselected when one has been saved.
                        if (!string.IsNullOrEmpty(BravoTix.Properties.Settings.Default.LastImageFolder))
                        {
                            folderDialog.SelectedPath = BravoTix.Properties.Settings.Default.LastImageFolder;
                        }

                        // Cancelling the folder dialog stops the whole sync, not just the image
                        // download.
                        if (folderDialog.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show("Image download cancelled — no folder selected.", "Sync Status",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        options.TargetFolder = folderDialog.SelectedPath;
                        // The chosen folder is saved to the user settings so it is preselected
                        // next time.
                        BravoTix.Properties.Settings.Default.LastImageFolder = folderDialog.SelectedPath;
                        BravoTix.Properties.Settings.Default.Save();
                    }
                }

                // The button stays disabled while the sync runs. The options are stored in
                // syncOptions and also passed to the worker as its argument.
                btnGetAllProductsWeb.Enabled = false;
                syncOptions = options;
                backgroundWorker.RunWorkerAsync(options);
            }

        }
    }
}
