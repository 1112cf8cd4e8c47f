/*
 * Lets the user pick a data source, an image option and group, type and brand filters, then loads
 * product rows on a background worker and shows them in the grid. Export then writes the grid to
 * CSV and saves each product's images beside it. The radio groups and the filter dropdowns only
 * set fields (tableOption, imageOption, IGroup, IType, IBrand), which LoadInv reads on the worker
 * thread. LoadInv fills productDatas, RunWorkerCompleted binds it to the grid, and btnExport_Click
 * iterates it. Until Process Inventory has completed, productDatas is empty and Export writes no
 * images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using eCommLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Path = System.IO.Path;

namespace BravoTix.UserControls
{
    public partial class ctrlExportProductData : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlExportProductData()
        {
            InitializeComponent();
        }

        private void ctrlExportProductData_Load(object sender, EventArgs e)
        {
           
            // Replaces the ucGTB made by the field initializer, so the Closed handlers are hooked
            // to the instance that is actually shown.
            GTBCS = new ucGTB();
            GTBCS.cmbGroups.Closed += cmbGroups_Closed;
            GTBCS.cmbTypes.Closed += cmbTypes_Closed;
            GTBCS.cmbBrands.Closed += cmbBrands_Closed;

            // Walks backwards because RemoveAt shifts every later control down one index. A
            // forward loop would skip controls.
            for (int i = pnlGTB.Controls.Count - 1; i >= 0; --i)
            {
                pnlGTB.Controls.RemoveAt(i);
            }
            GTBCS.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGTB.Controls.Add(GTBCS);
        }

        private void rgInvOROcto_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = sender as RadioGroup;
            // Only indexes 0 and 1 are mapped. Any other index, such as -1 when nothing is
            // selected, keeps the previous option, which starts as Inventory.
            if (item != null)
                switch (item.SelectedIndex)
                {
                    case 0:
                        tableOption = eCommLib.clsImagesExport.TableOption.Inventory;
                        break;
                    case 1:
                        tableOption = eCommLib.clsImagesExport.TableOption.OCTO;
                        break;
                }
        }

        private void rgImagesOnly_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = sender as RadioGroup;
            // As with the source group, index 0 means ImagesOnly, 1 means All, and any other index
            // leaves imageOption unchanged.
            if (item != null)
                switch (item.SelectedIndex)
                {
                    case 0:
                        imageOption = eCommLib.clsImagesExport.ImageOption.ImagesOnly;
                        break;
                    case 1:
                        imageOption = eCommLib.clsImagesExport.ImageOption.All;
                        break;
                }
        }
        void cmbGroups_Closed(object sender, ClosedEventArgs e)
        {
            // The filter is taken when the dropdown closes, so the new value applies from the next
            // Process Inventory run.
            this.IGroup = GTBCS.cmbGroups.EditValue.ToString();
        }

        void cmbTypes_Closed(object sender, ClosedEventArgs e)
        {
            this.IType = GTBCS.cmbTypes.EditValue.ToString();
        }

        void cmbBrands_Closed(object sender, ClosedEventArgs e)
        {
            this.IBrand = GTBCS.cmbBrands.EditValue.ToString();
        }

        private void btnProcessStock_Click(object sender, EventArgs e)
        {

            // RunWorkerAsync throws if the worker is already running, so clicks during a run are
            // ignored. The panel shown here is hidden again in RunWorkerCompleted.
            if (!bgwInventoryList.IsBusy)
            {
                pgpInventory.Visible = true;
                bgwInventoryList.RunWorkerAsync();
            }
        }

        private void bgwInventoryList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadInv(worker, e);
        }

        private long LoadInv(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Dropping the previous results first means that on the OCTO path, which fills
                    // nothing, the grid ends up empty rather than showing stale rows.
                    productDatas=new List<eCommLib.clsImagesExport.ProductData>();
                    if (tableOption == eCommLib.clsImagesExport.TableOption.OCTO)
                    {
                        eCommLib.clsImagesExport.ProcessOCTOData(DbContexts.eCommDataConnString);
                    }
                    else
                    {
                        productDatas = eCommLib.clsImagesExport.GetProductData(DbContexts.eCommDataConnString,
                            IGroup, IType,IBrand, tableOption, imageOption);
                    }
                }
                catch (Exception)
                {
                    // A rethrown exception surfaces in RunWorkerCompleted as e.Error, which is
                    // shown there. The progress panel is still hidden, and the grid gets whatever
                    // productDatas held when the failure happened.
                    throw;
                }
            }

            return result;
        }



        /// <summary>
        /// Runs after DoWork finishes, so reading productDatas here does not race with the worker.
        /// The grid is rebound on both success and error.
        /// </summary>
        private void bgwInventoryList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpInventory.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsProductData.DataSource = productDatas;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string sDirPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            sDirPath += @"\Temp\";
            // Everything goes to one folder per group. With the executable in C:\App and IGroup
            // "A1", the CSV is C:\App\Temp\A1\A1.csv and images sit beside it. All groups ("*")
            // go to the folder All, as "*" cannot be part of a path.
            string sGroup = IGroup == "*" ? "All" : IGroup;
            string groupFolder = sDirPath+sGroup+"\\";
            if (!Directory.Exists(groupFolder))
            {
                Directory.CreateDirectory(groupFolder);
            }
            string filename = groupFolder + sGroup + ".csv";
            // Exports the grid view's rows, not productDatas directly, so it writes what the view
            // currently shows.
            gvExportInv.ExportToCsv(filename);
            foreach (eCommLib.clsImagesExport.ProductData productData in productDatas)
            {
                foreach (eCommLib.clsImagesExport.ProductImageData productImageData in productData.imageDatas)
                {
                    // Builds the same group folder as groupFolder, so each image lands next to the
                    // CSV under its own file_name.
                    string sfilename = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", sGroup);
                    sfilename = Path.Combine(sfilename, productImageData.file_name);
                    try
                    {
                        // The match is exact, so an extension such as "JPG" or "jpeg", or any
                        // other value, matches no case and saves nothing.
                        switch (productImageData.file_extension)
                            {
                                case "jpg":
                                // The JPEG case draws the image into a new Bitmap and saves that
                                // copy. The other formats save image_array directly.
                                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(productImageData.image_array))
                                    bitmap.Save(sfilename, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                                    case "png":
                                        productImageData.image_array.Save(sfilename, System.Drawing.Imaging.ImageFormat.Png);
                                        break;
                                    case "bmp":
                                        productImageData.image_array.Save(sfilename, System.Drawing.Imaging.ImageFormat.Bmp);
                                        break;
                                    case "tiff":
                                        productImageData.image_array.Save(sfilename, System.Drawing.Imaging.ImageFormat.Tiff);
                                        break;
                                    case "gif":
                                        productImageData.image_array.Save(sfilename, System.Drawing.Imaging.ImageFormat.Gif);
                                        break;
                            }
                        
                    }
                    catch (Exception)
                    {
                        // A failure on one image is dropped, and the loop moves on to the next
                        // image. Export still finishes with no message.
                        continue;
                    }
                }
            }
        }
    }
}
