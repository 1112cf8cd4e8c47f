using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using BravoTix.Properties;
using ImageMagick;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravoTix.Forms;
using System.ComponentModel.Design;
using DevExpress.Spreadsheet;
using System.Net.Http;


namespace BravoTix.UserControls
{
    public partial class ctrlInventoryItemMaintenance : DevExpress.XtraEditors.XtraUserControl
    {
        clsInventoryProcessing.PublishedFilter publishedFilter;
        clsInventoryProcessing.ImageFilter imageFilter;
        #region Public Declarations
        ucGTB GTBCS = new ucGTB();
        ctlImageSearch imageSearch = new ctlImageSearch();

        public List<clsInventoryProcessing.InventoryList> InvList = new List<clsInventoryProcessing.InventoryList>();
        List<clsInventoryProcessing.InventoryList> FilteredList = new List<clsInventoryProcessing.InventoryList>();
        eCommLib.eCommDataContext db = new eCommDataContext(DbContexts.eCommDataConnString);
        InventoryOnly inventory = new InventoryOnly();
        public bool Active;
        public bool IsActive = true;
        public string IGroup = "*";
        public string IType = "*";
        public string IBrand = "*";
        public string PartNumber = "0";

        bool OnHandOnly = true;
        bool MasterOnly = true;
        private string FileNameOnly = string.Empty;
        private string FileExt = string.Empty;
        private string FileName = string.Empty;
        
        List<BranchConnection> branchConnections = new List<BranchConnection>();
        List<clsInventoryProcessing.BranchItems> BranchItems = new List<clsInventoryProcessing.BranchItems>();
        public int OptionIndex = 0;
        public bool IsFiltering = false;
        int CurrentSelectedIndex = 0;
        public bool IsLoading = false;
        private bool IsFiltered = false;
        Filter filter;
        bool AllBranches = false;
        int SelectedBranchID = 0;
        byte[] ImageData;
        byte[] ThumbImageData;
        private double OnHandQty = 0;
        ImageStorageService.ImageDownloadOption downloadOption = ImageStorageService.ImageDownloadOption.Folder;
        ImageStorageService.WorkerOptions syncOptions;
        private GetAllProductsResponse allProductsResponse = new GetAllProductsResponse();

        public bool Discontinued = false;
        bool enableImageDownload;
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private string fileExtension = string.Empty;
        private List<string> productIDs = new List<string>();
        private clsJWTAuthenticate.AIProductResponse aiProductResponse = new clsJWTAuthenticate.AIProductResponse();
        private clsJWTAuthenticate.AIProductImageResponse aiProductImageResponse = new clsJWTAuthenticate.AIProductImageResponse();

        List<Calibre> calibres = new List<Calibre>();
        #endregion

        #region ctrlInventoryItemMaintenance
        public ctrlInventoryItemMaintenance()
        {
            // Called before InitializeComponent so the setting is in place before the designer
            // creates the controls.
            DevExpress.XtraEditors.WindowsFormsSettings.SetDPIAware();
            InitializeComponent();
            imageSearch = new ctlImageSearch();
            imageSearch.ButtonClicked += ImageSearch_ButtonClicked;
            InitializeBackgroundWorker();
            // The progress bar's range matches the memo's character limit, so the bar shows how
            // much of the allowed description length is used.
            pgbDescriptionCharacters.Properties.Maximum = memoEdit1.Properties.MaxLength;
            UpdateControls();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region ctrlInventoryItemMaintenance_Load
        private void ctrlInventoryItemMaintenance_Load(object sender, EventArgs e)
        {
            // This replaces the instance created with the field, so the Closed handlers are
            // attached to the combos that are actually shown.
            GTBCS = new ucGTB();
            GTBCS.cmbGroups.Closed += cmbGroups_Closed;
            GTBCS.cmbTypes.Closed +=cmbTypes_Closed;
            GTBCS.cmbBrands.Closed +=cmbBrands_Closed;
            
            for (var i = this.pnlGTB.Controls.Count - 1; i >= 0; i--) this.pnlGTB.Controls.RemoveAt(i);
            
            GTBCS.Dock = DockStyle.Fill;
            
            this.pnlGTB.Controls.Add(GTBCS);
           
            branchConnections = new List<BranchConnection>();
            // Branches are bound in branch-code order.
            branchConnections = db.BranchConnections.OrderBy(x => x.BranchCode).ToList();
            bsBranchConnection.DataSource = branchConnections;

            // The first list load is deferred to the timer so it starts after Load has finished
            // and the group/type/brand panel is in place.
            tmrWaitGTB.Enabled = true;

            for (var i = this.pnlImageSearch.Controls.Count - 1; i >= 0; i--) this.pnlImageSearch.Controls.RemoveAt(i);
            
            imageSearch.Dock = DockStyle.Fill;
            
            this.pnlImageSearch.Controls.Add(imageSearch);
            calibres = new List<Calibre>();
            calibres = clsInventoryProcessing.GetCalibreList(DbContexts.BravoTixConnString);
            bsCalibre.DataSource = calibres;

            UpdateCurrentFolderDisplay();
        }

        private void tmrWaitGTB_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so each enabling triggers exactly one load.
            tmrWaitGTB.Enabled = false;

            LoadInvList(IGroup, IType, IBrand);
        }
        /// <summary>
        /// Records the group, type and brand filters and starts the background list load unless one
        /// is already running.
        /// </summary>
        public void LoadInvList(string _IGroup, string _IType, string _IBrand)
        {
            IGroup = _IGroup;
            IType = _IType;
            IBrand = _IBrand;
            // perform the background operation
            if (!bgwInventoryList.IsBusy)
            {
                pgpInventory.Visible = true;
                bgwInventoryList.RunWorkerAsync();
            }
        }
        #endregion

        private void rGroupItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null)
            {
                try
                {
                    // With no current row, or a current item of another type, the cast throws; the
                    // empty catch leaves PartNumber at its previous value.
                    clsInventoryProcessing.InventoryList p = new clsInventoryProcessing.InventoryList();
                    p = (clsInventoryProcessing.InventoryList)bsInventoryList.Current;
                    PartNumber = p.PartNumber;
                }
                catch (Exception) { }
            }
            // The selected option is kept in OptionIndex before the list is filtered by it.
            OptionIndex = rg.SelectedIndex;
            FilterList(rg.SelectedIndex);
        }
    }
}
