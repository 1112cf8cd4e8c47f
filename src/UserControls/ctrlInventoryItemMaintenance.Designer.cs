namespace BravoTix.UserControls
{
    partial class ctrlInventoryItemMaintenance
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsInventory = new System.Windows.Forms.BindingSource(this.components);
            this.bsInventoryList = new System.Windows.Forms.BindingSource(this.components);
            this.bsBranchInventories = new System.Windows.Forms.BindingSource(this.components);
            this.bsBranchConnection = new System.Windows.Forms.BindingSource(this.components);
            this.bsCalibre = new System.Windows.Forms.BindingSource(this.components);
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.bsAIProductResponse = new System.Windows.Forms.BindingSource(this.components);
            this.tmrWaitGTB = new System.Windows.Forms.Timer(this.components);
            this.bgwInventoryList = new System.ComponentModel.BackgroundWorker();
            this.pnlGTB = new DevExpress.XtraEditors.PanelControl();
            this.pnlInventoryList = new DevExpress.XtraEditors.PanelControl();
            this.rGroupItem = new DevExpress.XtraEditors.RadioGroup();
            this.rgFilter = new DevExpress.XtraEditors.RadioGroup();
            this.rgPublished = new DevExpress.XtraEditors.RadioGroup();
            this.rgImageOptions = new DevExpress.XtraEditors.RadioGroup();
            this.chkIncludeDiscontinued = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFilterString = new DevExpress.XtraEditors.TextEdit();
            this.btnFilterByDescrription = new DevExpress.XtraEditors.SimpleButton();
            this.rgAllAny = new DevExpress.XtraEditors.RadioGroup();
            this.leInventory = new DevExpress.XtraEditors.LookUpEdit();
            this.pgpInventory = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcInventoryList = new DevExpress.XtraGrid.GridControl();
            this.gvInventoryList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPublishAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPublishPendig = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateDescriptions = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtWCId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvGroup = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvBrand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtWebPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblCalibre = new DevExpress.XtraEditors.LabelControl();
            this.txtCalibre = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalOnHand = new DevExpress.XtraEditors.TextEdit();
            this.chkDiscontinued = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerified = new DevExpress.XtraEditors.CheckEdit();
            this.chkRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chkPublishWeb = new DevExpress.XtraEditors.CheckEdit();
            this.chkPending = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.pgbDescriptionCharacters = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblCharactersLeft = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.meSpecifications = new DevExpress.XtraEditors.MemoEdit();
            this.lblCharacterLength = new DevExpress.XtraEditors.LabelControl();
            this.picDescrToLong = new DevExpress.XtraEditors.PictureEdit();
            this.gcBranchInventories = new DevExpress.XtraGrid.GridControl();
            this.gvBranchInventories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpItemButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.btnPublishToWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnpublish = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateeCommPrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateEDescriptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateOnHand = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateCalibre = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetBranchSellingOH = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pgbPublishingProduct = new DevExpress.XtraEditors.ProgressBarControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.picImage2 = new DevExpress.XtraEditors.PictureEdit();
            this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadImage2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateImage2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtImagePath = new DevExpress.XtraEditors.TextEdit();
            this.txtImagePath2 = new DevExpress.XtraEditors.TextEdit();
            this.btnFindImages = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnhanceImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnReplaceeCommImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtCurrentFolder = new DevExpress.XtraEditors.TextEdit();
            this.pnlImageSearch = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnAIImageSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtAITitle = new DevExpress.XtraEditors.TextEdit();
            this.meAIDescription = new DevExpress.XtraEditors.MemoEdit();
            this.isAIImages = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.chkEnableImageDownload = new DevExpress.XtraEditors.CheckEdit();
            this.rgImageDownloadOption = new DevExpress.XtraEditors.RadioGroup();
            this.btnGetAllProductsWeb = new DevExpress.XtraEditors.SimpleButton();
            this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUpdateProdName = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnpublishProducts = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSelectedProductsFromWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateShippingClass = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchInventories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalibre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAIProductResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInventoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInventoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBranchInventories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchInventories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pnlInventoryList.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsInventory
            // 
            this.bsInventory.DataSource = typeof(eCommLib.InventoryOnly);
            // 
            // bsInventoryList
            // 
            this.bsInventoryList.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InventoryList);
            // 
            // bsBranchInventories
            // 
            this.bsBranchInventories.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.BranchItems);
            // 
            // bsBranchConnection
            // 
            this.bsBranchConnection.DataSource = typeof(eCommLib.BranchConnection);
            // 
            // bsCalibre
            // 
            this.bsCalibre.DataSource = typeof(eCommLib.Calibre);
            // 
            // bsProduct
            // 
            this.bsProduct.DataSource = typeof(eCommLib.RestClasses.Product);
            // 
            // bsAIProductResponse
            // 
            this.bsAIProductResponse.DataSource = typeof(eCommLib.clsJWTAuthenticate.AIProductResponse);
            // 
            // tmrWaitGTB
            // 
            this.tmrWaitGTB.Interval = 200;
            this.tmrWaitGTB.Tick += new System.EventHandler(this.tmrWaitGTB_Tick);
            // 
            // bgwInventoryList
            // 
            this.bgwInventoryList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwInventoryList_DoWork);
            this.bgwInventoryList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwInventoryList_RunWorkerCompleted);
            // 
            // pnlGTB
            // 
            this.pnlGTB.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGTB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGTB.Name = "pnlGTB";
            this.pnlGTB.Size = new System.Drawing.Size(1080, 28);
            // 
            // pnlInventoryList
            // 
            this.pnlInventoryList.Controls.Add(this.pgpInventory);
            this.pnlInventoryList.Controls.Add(this.rGroupItem);
            this.pnlInventoryList.Controls.Add(this.rgFilter);
            this.pnlInventoryList.Controls.Add(this.rgPublished);
            this.pnlInventoryList.Controls.Add(this.rgImageOptions);
            this.pnlInventoryList.Controls.Add(this.chkIncludeDiscontinued);
            this.pnlInventoryList.Controls.Add(this.lookUpEdit1);
            this.pnlInventoryList.Controls.Add(this.txtFilterString);
            this.pnlInventoryList.Controls.Add(this.btnFilterByDescrription);
            this.pnlInventoryList.Controls.Add(this.rgAllAny);
            this.pnlInventoryList.Controls.Add(this.leInventory);
            this.pnlInventoryList.Controls.Add(this.gcInventoryList);
            this.pnlInventoryList.Controls.Add(this.btnPublishAll);
            this.pnlInventoryList.Controls.Add(this.btnPublishPendig);
            this.pnlInventoryList.Controls.Add(this.btnUpdateDescriptions);
            this.pnlInventoryList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInventoryList.Name = "pnlInventoryList";
            this.pnlInventoryList.Size = new System.Drawing.Size(300, 732);
            // 
            // rGroupItem
            // 
            this.rGroupItem.Location = new System.Drawing.Point(4, 4);
            this.rGroupItem.Name = "rGroupItem";
            this.rGroupItem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Part Number"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Description"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Barcode")});
            this.rGroupItem.Size = new System.Drawing.Size(290, 26);
            this.rGroupItem.SelectedIndexChanged += new System.EventHandler(this.rGroupItem_SelectedIndexChanged);
            // 
            // rgFilter
            // 
            this.rgFilter.Location = new System.Drawing.Point(4, 32);
            this.rgFilter.Name = "rgFilter";
            this.rgFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No Sorting"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On Hand")});
            this.rgFilter.Size = new System.Drawing.Size(290, 26);
            this.rgFilter.SelectedIndexChanged += new System.EventHandler(this.rgFilter_SelectedIndexChanged);
            // 
            // rgPublished
            // 
            this.rgPublished.Location = new System.Drawing.Point(4, 60);
            this.rgPublished.Name = "rgPublished";
            this.rgPublished.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All Items"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pending"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Published"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Unpublished")});
            this.rgPublished.Size = new System.Drawing.Size(290, 44);
            this.rgPublished.SelectedIndexChanged += new System.EventHandler(this.rgPublished_SelectedIndexChanged);
            // 
            // rgImageOptions
            // 
            this.rgImageOptions.Location = new System.Drawing.Point(4, 106);
            this.rgImageOptions.Name = "rgImageOptions";
            this.rgImageOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All Images"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "With Image"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Single Branch On Web")});
            this.rgImageOptions.Size = new System.Drawing.Size(290, 44);
            this.rgImageOptions.SelectedIndexChanged += new System.EventHandler(this.rgImageOptions_SelectedIndexChanged);
            // 
            // chkIncludeDiscontinued
            // 
            this.chkIncludeDiscontinued.Location = new System.Drawing.Point(4, 152);
            this.chkIncludeDiscontinued.Name = "chkIncludeDiscontinued";
            this.chkIncludeDiscontinued.Properties.Caption = "Include Discontinued";
            this.chkIncludeDiscontinued.Size = new System.Drawing.Size(140, 20);
            this.chkIncludeDiscontinued.CheckedChanged += new System.EventHandler(this.chkIncludeDiscontinued_CheckedChanged);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(150, 152);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BranchCode", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BranchName", "Branch")});
            this.lookUpEdit1.Properties.DataSource = this.bsBranchConnection;
            this.lookUpEdit1.Properties.DisplayMember = "BranchName";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.ValueMember = "BranchID";
            this.lookUpEdit1.Size = new System.Drawing.Size(144, 20);
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // txtFilterString
            // 
            this.txtFilterString.Location = new System.Drawing.Point(4, 178);
            this.txtFilterString.Name = "txtFilterString";
            this.txtFilterString.Size = new System.Drawing.Size(190, 20);
            // 
            // btnFilterByDescrription
            // 
            this.btnFilterByDescrription.Location = new System.Drawing.Point(198, 176);
            this.btnFilterByDescrription.Name = "btnFilterByDescrription";
            this.btnFilterByDescrription.Size = new System.Drawing.Size(96, 24);
            this.btnFilterByDescrription.Text = "Filter / Clear";
            this.btnFilterByDescrription.Click += new System.EventHandler(this.btnFilterByDescrription_Click);
            // 
            // rgAllAny
            // 
            this.rgAllAny.Location = new System.Drawing.Point(4, 202);
            this.rgAllAny.Name = "rgAllAny";
            this.rgAllAny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All Words"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any Word")});
            this.rgAllAny.Size = new System.Drawing.Size(290, 26);
            // 
            // leInventory
            // 
            this.leInventory.Location = new System.Drawing.Point(4, 230);
            this.leInventory.Name = "leInventory";
            this.leInventory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartNumber", "Part Number"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Description"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Barcode", "Barcode")});
            this.leInventory.Properties.DataSource = this.bsInventoryList;
            this.leInventory.Properties.DisplayMember = "PartNumber";
            this.leInventory.Properties.NullText = "";
            this.leInventory.Properties.ValueMember = "PartNumber";
            this.leInventory.Size = new System.Drawing.Size(290, 20);
            this.leInventory.EditValueChanged += new System.EventHandler(this.leInventory_EditValueChanged);
            // 
            // pgpInventory
            // 
            this.pgpInventory.Location = new System.Drawing.Point(26, 380);
            this.pgpInventory.Name = "pgpInventory";
            this.pgpInventory.Size = new System.Drawing.Size(246, 66);
            this.pgpInventory.Visible = false;
            // 
            // gcInventoryList
            // 
            this.gcInventoryList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInventoryList.DataSource = this.bsInventoryList;
            this.gcInventoryList.Location = new System.Drawing.Point(4, 256);
            this.gcInventoryList.MainView = this.gvInventoryList;
            this.gcInventoryList.Name = "gcInventoryList";
            this.gcInventoryList.Size = new System.Drawing.Size(290, 440);
            this.gcInventoryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInventoryList});
            // 
            // gvInventoryList
            // 
            this.gvInventoryList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartNumber,
            this.colDesc,
            this.colBarcode});
            this.gvInventoryList.GridControl = this.gcInventoryList;
            this.gvInventoryList.Name = "gvInventoryList";
            this.gvInventoryList.OptionsSelection.MultiSelect = true;
            this.gvInventoryList.OptionsView.ShowGroupPanel = false;
            this.gvInventoryList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvInventoryList_FocusedRowChanged);
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Part Number";
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.AllowEdit = false;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 0;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Desc";
            this.colDesc.Name = "colDesc";
            this.colDesc.OptionsColumn.AllowEdit = false;
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 1;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            // 
            // btnPublishAll
            // 
            this.btnPublishAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPublishAll.Location = new System.Drawing.Point(4, 700);
            this.btnPublishAll.Name = "btnPublishAll";
            this.btnPublishAll.Size = new System.Drawing.Size(94, 26);
            this.btnPublishAll.Text = "Publish Selected";
            this.btnPublishAll.Visible = false;
            this.btnPublishAll.Click += new System.EventHandler(this.btnPublishAll_Click);
            // 
            // btnPublishPendig
            // 
            this.btnPublishPendig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPublishPendig.Location = new System.Drawing.Point(102, 700);
            this.btnPublishPendig.Name = "btnPublishPendig";
            this.btnPublishPendig.Size = new System.Drawing.Size(94, 26);
            this.btnPublishPendig.Text = "Publish Pending";
            this.btnPublishPendig.Visible = false;
            this.btnPublishPendig.Click += new System.EventHandler(this.btnPublishPendig_Click);
            // 
            // btnUpdateDescriptions
            // 
            this.btnUpdateDescriptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateDescriptions.Location = new System.Drawing.Point(200, 700);
            this.btnUpdateDescriptions.Name = "btnUpdateDescriptions";
            this.btnUpdateDescriptions.Size = new System.Drawing.Size(94, 26);
            this.btnUpdateDescriptions.Text = "Update Descr.";
            this.btnUpdateDescriptions.Click += new System.EventHandler(this.btnUpdateDescriptions_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.xtraTabPage1);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage2);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage3);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage4);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(780, 732);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtItemCode);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtBarcode);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtWCId);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtDescription);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.txtInvGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.txtInvType);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.txtInvBrand);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.txtWebPrice);
            this.xtraTabPage1.Controls.Add(this.lblCalibre);
            this.xtraTabPage1.Controls.Add(this.txtCalibre);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.txtTotalOnHand);
            this.xtraTabPage1.Controls.Add(this.chkDiscontinued);
            this.xtraTabPage1.Controls.Add(this.chkVerified);
            this.xtraTabPage1.Controls.Add(this.chkRestricted);
            this.xtraTabPage1.Controls.Add(this.chkPublishWeb);
            this.xtraTabPage1.Controls.Add(this.chkPending);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.memoEdit1);
            this.xtraTabPage1.Controls.Add(this.pgbDescriptionCharacters);
            this.xtraTabPage1.Controls.Add(this.lblCharactersLeft);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.meSpecifications);
            this.xtraTabPage1.Controls.Add(this.lblCharacterLength);
            this.xtraTabPage1.Controls.Add(this.picDescrToLong);
            this.xtraTabPage1.Controls.Add(this.gcBranchInventories);
            this.xtraTabPage1.Controls.Add(this.flpItemButtons);
            this.xtraTabPage1.Controls.Add(this.pgbPublishingProduct);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(772, 706);
            this.xtraTabPage1.Text = "Item";
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Item Code";
            // 
            // txtItemCode
            // 
            this.txtItemCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "ItemCode", true));
            this.txtItemCode.Location = new System.Drawing.Point(96, 8);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Properties.ReadOnly = true;
            this.txtItemCode.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Barcode", true));
            this.txtBarcode.Location = new System.Drawing.Point(310, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(470, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Store Id";
            // 
            // txtWCId
            // 
            this.txtWCId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "WCId", true));
            this.txtWCId.Location = new System.Drawing.Point(530, 8);
            this.txtWCId.Name = "txtWCId";
            this.txtWCId.Properties.ReadOnly = true;
            this.txtWCId.Size = new System.Drawing.Size(90, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Description", true));
            this.txtDescription.Location = new System.Drawing.Point(96, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(524, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Group";
            // 
            // txtInvGroup
            // 
            this.txtInvGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "InvGroup", true));
            this.txtInvGroup.Location = new System.Drawing.Point(96, 60);
            this.txtInvGroup.Name = "txtInvGroup";
            this.txtInvGroup.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(256, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Type";
            // 
            // txtInvType
            // 
            this.txtInvType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "InvType", true));
            this.txtInvType.Location = new System.Drawing.Point(310, 60);
            this.txtInvType.Name = "txtInvType";
            this.txtInvType.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(470, 63);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Brand";
            // 
            // txtInvBrand
            // 
            this.txtInvBrand.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "InvBrand", true));
            this.txtInvBrand.Location = new System.Drawing.Point(530, 60);
            this.txtInvBrand.Name = "txtInvBrand";
            this.txtInvBrand.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 89);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Web Price";
            // 
            // txtWebPrice
            // 
            this.txtWebPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "WebPrice", true));
            this.txtWebPrice.Location = new System.Drawing.Point(96, 86);
            this.txtWebPrice.Name = "txtWebPrice";
            this.txtWebPrice.Properties.DisplayFormat.FormatString = "N2";
            this.txtWebPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWebPrice.Size = new System.Drawing.Size(150, 20);
            // 
            // lblCalibre
            // 
            this.lblCalibre.Location = new System.Drawing.Point(256, 89);
            this.lblCalibre.Name = "lblCalibre";
            this.lblCalibre.Text = "Calibre";
            // 
            // txtCalibre
            // 
            this.txtCalibre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "InvCalibre", true));
            this.txtCalibre.Location = new System.Drawing.Point(310, 86);
            this.txtCalibre.Name = "txtCalibre";
            this.txtCalibre.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CalibreName", "Calibre")});
            this.txtCalibre.Properties.DataSource = this.bsCalibre;
            this.txtCalibre.Properties.DisplayMember = "CalibreName";
            this.txtCalibre.Properties.NullText = "";
            this.txtCalibre.Properties.ValueMember = "CalibreName";
            this.txtCalibre.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(470, 89);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "On Hand";
            // 
            // txtTotalOnHand
            // 
            this.txtTotalOnHand.Location = new System.Drawing.Point(530, 86);
            this.txtTotalOnHand.Name = "txtTotalOnHand";
            this.txtTotalOnHand.Properties.ReadOnly = true;
            this.txtTotalOnHand.Size = new System.Drawing.Size(90, 20);
            // 
            // chkDiscontinued
            // 
            this.chkDiscontinued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Discontinued", true));
            this.chkDiscontinued.Location = new System.Drawing.Point(96, 112);
            this.chkDiscontinued.Name = "chkDiscontinued";
            this.chkDiscontinued.Properties.Caption = "Discontinued";
            this.chkDiscontinued.Size = new System.Drawing.Size(100, 20);
            // 
            // chkVerified
            // 
            this.chkVerified.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Verified", true));
            this.chkVerified.Location = new System.Drawing.Point(200, 112);
            this.chkVerified.Name = "chkVerified";
            this.chkVerified.Properties.Caption = "Verified";
            this.chkVerified.Properties.ReadOnly = true;
            this.chkVerified.Size = new System.Drawing.Size(90, 20);
            // 
            // chkRestricted
            // 
            this.chkRestricted.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "restricted", true));
            this.chkRestricted.Location = new System.Drawing.Point(294, 112);
            this.chkRestricted.Name = "chkRestricted";
            this.chkRestricted.Properties.Caption = "Restricted";
            this.chkRestricted.Size = new System.Drawing.Size(90, 20);
            // 
            // chkPublishWeb
            // 
            this.chkPublishWeb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "PublishWeb", true));
            this.chkPublishWeb.Location = new System.Drawing.Point(388, 112);
            this.chkPublishWeb.Name = "chkPublishWeb";
            this.chkPublishWeb.Properties.Caption = "On Web";
            this.chkPublishWeb.Properties.ReadOnly = true;
            this.chkPublishWeb.Size = new System.Drawing.Size(90, 20);
            // 
            // chkPending
            // 
            this.chkPending.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "is_featured", true));
            this.chkPending.Location = new System.Drawing.Point(482, 112);
            this.chkPending.Name = "chkPending";
            this.chkPending.Properties.Caption = "Pending";
            this.chkPending.Size = new System.Drawing.Size(90, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 141);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Short Descr.";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "product_short_description", true));
            this.memoEdit1.Location = new System.Drawing.Point(96, 138);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 800;
            this.memoEdit1.Size = new System.Drawing.Size(640, 60);
            this.memoEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoEdit1_EditValueChanging);
            // 
            // pgbDescriptionCharacters
            // 
            this.pgbDescriptionCharacters.Location = new System.Drawing.Point(96, 202);
            this.pgbDescriptionCharacters.Name = "pgbDescriptionCharacters";
            this.pgbDescriptionCharacters.Size = new System.Drawing.Size(300, 14);
            // 
            // lblCharactersLeft
            // 
            this.lblCharactersLeft.Location = new System.Drawing.Point(404, 202);
            this.lblCharactersLeft.Name = "lblCharactersLeft";
            this.lblCharactersLeft.Text = "Remaining character count:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 225);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Description";
            // 
            // meSpecifications
            // 
            this.meSpecifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meSpecifications.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "product_description", true));
            this.meSpecifications.Location = new System.Drawing.Point(96, 222);
            this.meSpecifications.Name = "meSpecifications";
            this.meSpecifications.Size = new System.Drawing.Size(640, 150);
            this.meSpecifications.TextChanged += new System.EventHandler(this.meSpecifications_TextChanged);
            // 
            // lblCharacterLength
            // 
            this.lblCharacterLength.Location = new System.Drawing.Point(8, 245);
            this.lblCharacterLength.Name = "lblCharacterLength";
            this.lblCharacterLength.Text = "Length: 0";
            // 
            // picDescrToLong
            // 
            this.picDescrToLong.EditValue = System.Drawing.SystemIcons.Warning.ToBitmap();
            this.picDescrToLong.Location = new System.Drawing.Point(8, 265);
            this.picDescrToLong.Name = "picDescrToLong";
            this.picDescrToLong.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.picDescrToLong.Size = new System.Drawing.Size(36, 36);
            this.picDescrToLong.Visible = false;
            // 
            // gcBranchInventories
            // 
            this.gcBranchInventories.DataSource = this.bsBranchInventories;
            this.gcBranchInventories.Location = new System.Drawing.Point(96, 378);
            this.gcBranchInventories.MainView = this.gvBranchInventories;
            this.gcBranchInventories.Name = "gcBranchInventories";
            this.gcBranchInventories.Size = new System.Drawing.Size(420, 120);
            this.gcBranchInventories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBranchInventories});
            // 
            // gvBranchInventories
            // 
            this.gvBranchInventories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranchCode,
            this.colBranchName,
            this.colOnHand});
            this.gvBranchInventories.GridControl = this.gcBranchInventories;
            this.gvBranchInventories.Name = "gvBranchInventories";
            this.gvBranchInventories.OptionsView.ShowGroupPanel = false;
            // 
            // colBranchCode
            // 
            this.colBranchCode.Caption = "Branch";
            this.colBranchCode.FieldName = "BranchCode";
            this.colBranchCode.Name = "colBranchCode";
            this.colBranchCode.OptionsColumn.AllowEdit = false;
            this.colBranchCode.Visible = true;
            this.colBranchCode.VisibleIndex = 0;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "Name";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.OptionsColumn.AllowEdit = false;
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 1;
            // 
            // colOnHand
            // 
            this.colOnHand.Caption = "On Hand";
            this.colOnHand.DisplayFormat.FormatString = "N1";
            this.colOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 2;
            // 
            // flpItemButtons
            // 
            this.flpItemButtons.Controls.Add(this.btnUpdate);
            this.flpItemButtons.Controls.Add(this.btnVerify);
            this.flpItemButtons.Controls.Add(this.btnPublishToWeb);
            this.flpItemButtons.Controls.Add(this.btnUnpublish);
            this.flpItemButtons.Controls.Add(this.btnUpdateeCommPrice);
            this.flpItemButtons.Controls.Add(this.btnUpdateEDescriptions);
            this.flpItemButtons.Controls.Add(this.btnUpdateOnHand);
            this.flpItemButtons.Controls.Add(this.btnUpdateCalibre);
            this.flpItemButtons.Controls.Add(this.btnGetProduct);
            this.flpItemButtons.Controls.Add(this.btnGetBranchSellingOH);
            this.flpItemButtons.Controls.Add(this.btnDelete);
            this.flpItemButtons.Controls.Add(this.btnClose);
            this.flpItemButtons.Location = new System.Drawing.Point(92, 506);
            this.flpItemButtons.Name = "flpItemButtons";
            this.flpItemButtons.Size = new System.Drawing.Size(650, 70);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 26);
            this.btnUpdate.Text = "Save";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(120, 26);
            this.btnVerify.Text = "Verify";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnPublishToWeb
            // 
            this.btnPublishToWeb.Name = "btnPublishToWeb";
            this.btnPublishToWeb.Size = new System.Drawing.Size(120, 26);
            this.btnPublishToWeb.Text = "Publish";
            this.btnPublishToWeb.Click += new System.EventHandler(this.btnPublishToWeb_Click);
            // 
            // btnUnpublish
            // 
            this.btnUnpublish.Name = "btnUnpublish";
            this.btnUnpublish.Size = new System.Drawing.Size(120, 26);
            this.btnUnpublish.Text = "Unpublish";
            this.btnUnpublish.Click += new System.EventHandler(this.btnUnpublish_Click);
            // 
            // btnUpdateeCommPrice
            // 
            this.btnUpdateeCommPrice.Name = "btnUpdateeCommPrice";
            this.btnUpdateeCommPrice.Size = new System.Drawing.Size(120, 26);
            this.btnUpdateeCommPrice.Text = "Update Web Price";
            this.btnUpdateeCommPrice.Click += new System.EventHandler(this.btnUpdateeCommPrice_Click);
            // 
            // btnUpdateEDescriptions
            // 
            this.btnUpdateEDescriptions.Name = "btnUpdateEDescriptions";
            this.btnUpdateEDescriptions.Size = new System.Drawing.Size(120, 26);
            this.btnUpdateEDescriptions.Text = "Update Descriptions";
            this.btnUpdateEDescriptions.Click += new System.EventHandler(this.btnUpdateEDescriptions_Click);
            // 
            // btnUpdateOnHand
            // 
            this.btnUpdateOnHand.Name = "btnUpdateOnHand";
            this.btnUpdateOnHand.Size = new System.Drawing.Size(120, 26);
            this.btnUpdateOnHand.Text = "Update On Hand";
            this.btnUpdateOnHand.Click += new System.EventHandler(this.btnUpdateOnHand_Click);
            // 
            // btnUpdateCalibre
            // 
            this.btnUpdateCalibre.Name = "btnUpdateCalibre";
            this.btnUpdateCalibre.Size = new System.Drawing.Size(120, 26);
            this.btnUpdateCalibre.Text = "Update Calibre";
            this.btnUpdateCalibre.Click += new System.EventHandler(this.btnUpdateCalibre_Click);
            // 
            // btnGetProduct
            // 
            this.btnGetProduct.Name = "btnGetProduct";
            this.btnGetProduct.Size = new System.Drawing.Size(120, 26);
            this.btnGetProduct.Text = "Get Web Product";
            this.btnGetProduct.Click += new System.EventHandler(this.btnGetProduct_Click);
            // 
            // btnGetBranchSellingOH
            // 
            this.btnGetBranchSellingOH.Name = "btnGetBranchSellingOH";
            this.btnGetBranchSellingOH.Size = new System.Drawing.Size(120, 26);
            this.btnGetBranchSellingOH.Text = "Branch Price / OH";
            this.btnGetBranchSellingOH.Click += new System.EventHandler(this.btnGetBranchSellingOH_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pgbPublishingProduct
            // 
            this.pgbPublishingProduct.EditValue = 100;
            this.pgbPublishingProduct.Location = new System.Drawing.Point(96, 582);
            this.pgbPublishingProduct.Name = "pgbPublishingProduct";
            this.pgbPublishingProduct.Size = new System.Drawing.Size(420, 18);
            this.pgbPublishingProduct.Text = "Publishing ...";
            this.pgbPublishingProduct.Visible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.picImage);
            this.xtraTabPage2.Controls.Add(this.picImage2);
            this.xtraTabPage2.Controls.Add(this.btnLoadImage);
            this.xtraTabPage2.Controls.Add(this.btnUpdateImage);
            this.xtraTabPage2.Controls.Add(this.btnLoadImage2);
            this.xtraTabPage2.Controls.Add(this.btnUpdateImage2);
            this.xtraTabPage2.Controls.Add(this.txtImagePath);
            this.xtraTabPage2.Controls.Add(this.txtImagePath2);
            this.xtraTabPage2.Controls.Add(this.btnFindImages);
            this.xtraTabPage2.Controls.Add(this.btnChangeFolder);
            this.xtraTabPage2.Controls.Add(this.btnEnhanceImage);
            this.xtraTabPage2.Controls.Add(this.btnReplaceeCommImage);
            this.xtraTabPage2.Controls.Add(this.txtCurrentFolder);
            this.xtraTabPage2.Controls.Add(this.pnlImageSearch);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(772, 706);
            this.xtraTabPage2.Text = "Pictures";
            // 
            // picImage
            // 
            this.picImage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventory, "Picture", true));
            this.picImage.Location = new System.Drawing.Point(8, 8);
            this.picImage.Name = "picImage";
            this.picImage.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picImage.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImage.Size = new System.Drawing.Size(230, 230);
            this.picImage.ImageEditorDialogClosed += new DevExpress.XtraEditors.ImageEditor.ImageEditorDialogClosedEventHandler(this.picImage_ImageEditorDialogClosed);
            // 
            // picImage2
            // 
            this.picImage2.Location = new System.Drawing.Point(246, 8);
            this.picImage2.Name = "picImage2";
            this.picImage2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImage2.Size = new System.Drawing.Size(230, 230);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(8, 244);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(112, 26);
            this.btnLoadImage.Text = "Load Picture 1";
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // btnUpdateImage
            // 
            this.btnUpdateImage.Location = new System.Drawing.Point(126, 244);
            this.btnUpdateImage.Name = "btnUpdateImage";
            this.btnUpdateImage.Size = new System.Drawing.Size(112, 26);
            this.btnUpdateImage.Text = "Store Picture 1";
            this.btnUpdateImage.Visible = false;
            this.btnUpdateImage.Click += new System.EventHandler(this.btnUpdateImage_Click);
            // 
            // btnLoadImage2
            // 
            this.btnLoadImage2.Location = new System.Drawing.Point(246, 244);
            this.btnLoadImage2.Name = "btnLoadImage2";
            this.btnLoadImage2.Size = new System.Drawing.Size(112, 26);
            this.btnLoadImage2.Text = "Load Picture 2";
            this.btnLoadImage2.Click += new System.EventHandler(this.btnLoadImage2_Click);
            // 
            // btnUpdateImage2
            // 
            this.btnUpdateImage2.Location = new System.Drawing.Point(364, 244);
            this.btnUpdateImage2.Name = "btnUpdateImage2";
            this.btnUpdateImage2.Size = new System.Drawing.Size(112, 26);
            this.btnUpdateImage2.Text = "Store Picture 2";
            this.btnUpdateImage2.Visible = false;
            this.btnUpdateImage2.Click += new System.EventHandler(this.btnUpdateImage2_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.Location = new System.Drawing.Point(8, 276);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(230, 20);
            // 
            // txtImagePath2
            // 
            this.txtImagePath2.Location = new System.Drawing.Point(246, 276);
            this.txtImagePath2.Name = "txtImagePath2";
            this.txtImagePath2.Size = new System.Drawing.Size(230, 20);
            // 
            // btnFindImages
            // 
            this.btnFindImages.Location = new System.Drawing.Point(8, 304);
            this.btnFindImages.Name = "btnFindImages";
            this.btnFindImages.Size = new System.Drawing.Size(112, 26);
            this.btnFindImages.Text = "Find by SKU";
            this.btnFindImages.Click += new System.EventHandler(this.btnFindImages_Click);
            // 
            // btnChangeFolder
            // 
            this.btnChangeFolder.Location = new System.Drawing.Point(126, 304);
            this.btnChangeFolder.Name = "btnChangeFolder";
            this.btnChangeFolder.Size = new System.Drawing.Size(112, 26);
            this.btnChangeFolder.Text = "Change Folder";
            this.btnChangeFolder.Click += new System.EventHandler(this.btnChangeFolder_Click);
            // 
            // btnEnhanceImage
            // 
            this.btnEnhanceImage.Location = new System.Drawing.Point(246, 304);
            this.btnEnhanceImage.Name = "btnEnhanceImage";
            this.btnEnhanceImage.Size = new System.Drawing.Size(112, 26);
            this.btnEnhanceImage.Text = "Enhance";
            this.btnEnhanceImage.Click += new System.EventHandler(this.btnEnhanceImage_Click);
            // 
            // btnReplaceeCommImage
            // 
            this.btnReplaceeCommImage.Location = new System.Drawing.Point(364, 304);
            this.btnReplaceeCommImage.Name = "btnReplaceeCommImage";
            this.btnReplaceeCommImage.Size = new System.Drawing.Size(112, 26);
            this.btnReplaceeCommImage.Text = "Replace Web Image";
            this.btnReplaceeCommImage.Click += new System.EventHandler(this.btnReplaceeCommImage_Click);
            // 
            // txtCurrentFolder
            // 
            this.txtCurrentFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentFolder.Location = new System.Drawing.Point(8, 336);
            this.txtCurrentFolder.Name = "txtCurrentFolder";
            this.txtCurrentFolder.Properties.ReadOnly = true;
            this.txtCurrentFolder.Size = new System.Drawing.Size(468, 20);
            // 
            // pnlImageSearch
            // 
            this.pnlImageSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImageSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlImageSearch.Name = "pnlImageSearch";
            this.pnlImageSearch.Size = new System.Drawing.Size(284, 600);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnAIImageSearch);
            this.xtraTabPage3.Controls.Add(this.txtAITitle);
            this.xtraTabPage3.Controls.Add(this.meAIDescription);
            this.xtraTabPage3.Controls.Add(this.isAIImages);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(772, 706);
            this.xtraTabPage3.Text = "AI Product";
            this.xtraTabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage3_Paint);
            // 
            // btnAIImageSearch
            // 
            this.btnAIImageSearch.Location = new System.Drawing.Point(8, 8);
            this.btnAIImageSearch.Name = "btnAIImageSearch";
            this.btnAIImageSearch.Size = new System.Drawing.Size(160, 26);
            this.btnAIImageSearch.Text = "AI Lookup by Barcode";
            this.btnAIImageSearch.Click += new System.EventHandler(this.btnAIImageSearch_Click);
            // 
            // txtAITitle
            // 
            this.txtAITitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAITitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAIProductResponse, "title", true));
            this.txtAITitle.Location = new System.Drawing.Point(8, 40);
            this.txtAITitle.Name = "txtAITitle";
            this.txtAITitle.Properties.ReadOnly = true;
            this.txtAITitle.Size = new System.Drawing.Size(728, 20);
            // 
            // meAIDescription
            // 
            this.meAIDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meAIDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAIProductResponse, "description", true));
            this.meAIDescription.Location = new System.Drawing.Point(8, 66);
            this.meAIDescription.Name = "meAIDescription";
            this.meAIDescription.Properties.ReadOnly = true;
            this.meAIDescription.Size = new System.Drawing.Size(728, 140);
            // 
            // isAIImages
            // 
            this.isAIImages.Location = new System.Drawing.Point(8, 212);
            this.isAIImages.Name = "isAIImages";
            this.isAIImages.Size = new System.Drawing.Size(500, 400);
            this.isAIImages.DoubleClick += new System.EventHandler(this.isAIImages_DoubleClick);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.chkEnableImageDownload);
            this.xtraTabPage4.Controls.Add(this.rgImageDownloadOption);
            this.xtraTabPage4.Controls.Add(this.btnGetAllProductsWeb);
            this.xtraTabPage4.Controls.Add(this.pgbProgress);
            this.xtraTabPage4.Controls.Add(this.gcProducts);
            this.xtraTabPage4.Controls.Add(this.btnUpdateProdName);
            this.xtraTabPage4.Controls.Add(this.btnUnpublishProducts);
            this.xtraTabPage4.Controls.Add(this.btnDeleteSelectedProductsFromWeb);
            this.xtraTabPage4.Controls.Add(this.btnUpdateShippingClass);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(772, 706);
            this.xtraTabPage4.Text = "Store Products";
            // 
            // chkEnableImageDownload
            // 
            this.chkEnableImageDownload.Location = new System.Drawing.Point(8, 10);
            this.chkEnableImageDownload.Name = "chkEnableImageDownload";
            this.chkEnableImageDownload.Properties.Caption = "Download Images";
            this.chkEnableImageDownload.Size = new System.Drawing.Size(130, 20);
            this.chkEnableImageDownload.CheckedChanged += new System.EventHandler(this.chkEnableImageDownload_CheckedChanged);
            // 
            // rgImageDownloadOption
            // 
            this.rgImageDownloadOption.Location = new System.Drawing.Point(142, 6);
            this.rgImageDownloadOption.Name = "rgImageDownloadOption";
            this.rgImageDownloadOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "To Folder"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "To Database")});
            this.rgImageDownloadOption.Size = new System.Drawing.Size(220, 26);
            this.rgImageDownloadOption.Visible = false;
            this.rgImageDownloadOption.SelectedIndexChanged += new System.EventHandler(this.rgImageDownloadOption_SelectedIndexChanged);
            // 
            // btnGetAllProductsWeb
            // 
            this.btnGetAllProductsWeb.Location = new System.Drawing.Point(370, 6);
            this.btnGetAllProductsWeb.Name = "btnGetAllProductsWeb";
            this.btnGetAllProductsWeb.Size = new System.Drawing.Size(160, 26);
            this.btnGetAllProductsWeb.Text = "Get All Web Products";
            this.btnGetAllProductsWeb.Click += new System.EventHandler(this.btnGetAllProductsWeb_Click);
            // 
            // pgbProgress
            // 
            this.pgbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbProgress.Location = new System.Drawing.Point(8, 38);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(728, 18);
            // 
            // gcProducts
            // 
            this.gcProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcProducts.DataSource = this.bsProduct;
            this.gcProducts.Location = new System.Drawing.Point(8, 62);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.Size = new System.Drawing.Size(728, 520);
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colname,
            this.colsku,
            this.colstatus,
            this.colbranch});
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsSelection.MultiSelect = true;
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 60;
            // 
            // colname
            // 
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.AllowEdit = false;
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            this.colname.Width = 300;
            // 
            // colsku
            // 
            this.colsku.Caption = "SKU";
            this.colsku.FieldName = "sku";
            this.colsku.Name = "colsku";
            this.colsku.OptionsColumn.AllowEdit = false;
            this.colsku.Visible = true;
            this.colsku.VisibleIndex = 2;
            // 
            // colstatus
            // 
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            this.colstatus.OptionsColumn.AllowEdit = false;
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 3;
            // 
            // colbranch
            // 
            this.colbranch.FieldName = "branch";
            this.colbranch.Name = "colbranch";
            this.colbranch.OptionsColumn.AllowEdit = false;
            this.colbranch.Visible = true;
            this.colbranch.VisibleIndex = 4;
            this.colbranch.Width = 60;
            // 
            // btnUpdateProdName
            // 
            this.btnUpdateProdName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateProdName.Location = new System.Drawing.Point(8, 588);
            this.btnUpdateProdName.Name = "btnUpdateProdName";
            this.btnUpdateProdName.Size = new System.Drawing.Size(140, 26);
            this.btnUpdateProdName.Text = "Rename Selected";
            this.btnUpdateProdName.Click += new System.EventHandler(this.btnUpdateProdName_Click);
            // 
            // btnUnpublishProducts
            // 
            this.btnUnpublishProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnpublishProducts.Location = new System.Drawing.Point(154, 588);
            this.btnUnpublishProducts.Name = "btnUnpublishProducts";
            this.btnUnpublishProducts.Size = new System.Drawing.Size(140, 26);
            this.btnUnpublishProducts.Text = "Unpublish Selected";
            this.btnUnpublishProducts.Click += new System.EventHandler(this.btnUnpublishProducts_Click);
            // 
            // btnDeleteSelectedProductsFromWeb
            // 
            this.btnDeleteSelectedProductsFromWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteSelectedProductsFromWeb.Location = new System.Drawing.Point(300, 588);
            this.btnDeleteSelectedProductsFromWeb.Name = "btnDeleteSelectedProductsFromWeb";
            this.btnDeleteSelectedProductsFromWeb.Size = new System.Drawing.Size(140, 26);
            this.btnDeleteSelectedProductsFromWeb.Text = "Delete Selected";
            this.btnDeleteSelectedProductsFromWeb.Click += new System.EventHandler(this.btnDeleteSelectedProductsFromWeb_Click);
            // 
            // btnUpdateShippingClass
            // 
            this.btnUpdateShippingClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateShippingClass.Location = new System.Drawing.Point(446, 588);
            this.btnUpdateShippingClass.Name = "btnUpdateShippingClass";
            this.btnUpdateShippingClass.Size = new System.Drawing.Size(140, 26);
            this.btnUpdateShippingClass.Text = "Set Shipping Class";
            this.btnUpdateShippingClass.Click += new System.EventHandler(this.btnUpdateShippingClass_Click);
            // 
            // ctrlInventoryItemMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlInventoryList);
            this.Controls.Add(this.pnlGTB);
            this.Name = "ctrlInventoryItemMaintenance";
            this.Size = new System.Drawing.Size(1080, 760);
            this.Load += new System.EventHandler(this.ctrlInventoryItemMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchInventories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalibre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAIProductResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInventoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInventoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBranchInventories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchInventories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pnlInventoryList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.BindingSource bsInventory;
        private System.Windows.Forms.BindingSource bsInventoryList;
        private System.Windows.Forms.BindingSource bsBranchInventories;
        private System.Windows.Forms.BindingSource bsBranchConnection;
        private System.Windows.Forms.BindingSource bsCalibre;
        private System.Windows.Forms.BindingSource bsProduct;
        private System.Windows.Forms.BindingSource bsAIProductResponse;
        private System.Windows.Forms.Timer tmrWaitGTB;
        private System.ComponentModel.BackgroundWorker bgwInventoryList;
        private DevExpress.XtraEditors.PanelControl pnlGTB;
        private DevExpress.XtraEditors.PanelControl pnlInventoryList;
        private DevExpress.XtraEditors.RadioGroup rGroupItem;
        private DevExpress.XtraEditors.RadioGroup rgFilter;
        private DevExpress.XtraEditors.RadioGroup rgPublished;
        private DevExpress.XtraEditors.RadioGroup rgImageOptions;
        private DevExpress.XtraEditors.CheckEdit chkIncludeDiscontinued;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.TextEdit txtFilterString;
        private DevExpress.XtraEditors.SimpleButton btnFilterByDescrription;
        private DevExpress.XtraEditors.RadioGroup rgAllAny;
        private DevExpress.XtraEditors.LookUpEdit leInventory;
        private DevExpress.XtraWaitForm.ProgressPanel pgpInventory;
        private DevExpress.XtraGrid.GridControl gcInventoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInventoryList;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.SimpleButton btnPublishAll;
        private DevExpress.XtraEditors.SimpleButton btnPublishPendig;
        private DevExpress.XtraEditors.SimpleButton btnUpdateDescriptions;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtItemCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtWCId;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtInvGroup;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtInvType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtInvBrand;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtWebPrice;
        private DevExpress.XtraEditors.LabelControl lblCalibre;
        private DevExpress.XtraEditors.LookUpEdit txtCalibre;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtTotalOnHand;
        private DevExpress.XtraEditors.CheckEdit chkDiscontinued;
        private DevExpress.XtraEditors.CheckEdit chkVerified;
        private DevExpress.XtraEditors.CheckEdit chkRestricted;
        private DevExpress.XtraEditors.CheckEdit chkPublishWeb;
        private DevExpress.XtraEditors.CheckEdit chkPending;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.ProgressBarControl pgbDescriptionCharacters;
        private DevExpress.XtraEditors.LabelControl lblCharactersLeft;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit meSpecifications;
        private DevExpress.XtraEditors.LabelControl lblCharacterLength;
        private DevExpress.XtraEditors.PictureEdit picDescrToLong;
        private DevExpress.XtraGrid.GridControl gcBranchInventories;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBranchInventories;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private System.Windows.Forms.FlowLayoutPanel flpItemButtons;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnVerify;
        private DevExpress.XtraEditors.SimpleButton btnPublishToWeb;
        private DevExpress.XtraEditors.SimpleButton btnUnpublish;
        private DevExpress.XtraEditors.SimpleButton btnUpdateeCommPrice;
        private DevExpress.XtraEditors.SimpleButton btnUpdateEDescriptions;
        private DevExpress.XtraEditors.SimpleButton btnUpdateOnHand;
        private DevExpress.XtraEditors.SimpleButton btnUpdateCalibre;
        private DevExpress.XtraEditors.SimpleButton btnGetProduct;
        private DevExpress.XtraEditors.SimpleButton btnGetBranchSellingOH;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ProgressBarControl pgbPublishingProduct;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private DevExpress.XtraEditors.PictureEdit picImage2;
        private DevExpress.XtraEditors.SimpleButton btnLoadImage;
        private DevExpress.XtraEditors.SimpleButton btnUpdateImage;
        private DevExpress.XtraEditors.SimpleButton btnLoadImage2;
        private DevExpress.XtraEditors.SimpleButton btnUpdateImage2;
        private DevExpress.XtraEditors.TextEdit txtImagePath;
        private DevExpress.XtraEditors.TextEdit txtImagePath2;
        private DevExpress.XtraEditors.SimpleButton btnFindImages;
        private DevExpress.XtraEditors.SimpleButton btnChangeFolder;
        private DevExpress.XtraEditors.SimpleButton btnEnhanceImage;
        private DevExpress.XtraEditors.SimpleButton btnReplaceeCommImage;
        private DevExpress.XtraEditors.TextEdit txtCurrentFolder;
        private DevExpress.XtraEditors.PanelControl pnlImageSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnAIImageSearch;
        private DevExpress.XtraEditors.TextEdit txtAITitle;
        private DevExpress.XtraEditors.MemoEdit meAIDescription;
        private DevExpress.XtraEditors.Controls.ImageSlider isAIImages;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.CheckEdit chkEnableImageDownload;
        private DevExpress.XtraEditors.RadioGroup rgImageDownloadOption;
        private DevExpress.XtraEditors.SimpleButton btnGetAllProductsWeb;
        private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colsku;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch;
        private DevExpress.XtraEditors.SimpleButton btnUpdateProdName;
        private DevExpress.XtraEditors.SimpleButton btnUnpublishProducts;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSelectedProductsFromWeb;
        private DevExpress.XtraEditors.SimpleButton btnUpdateShippingClass;
    }
}
