namespace BravoTix.UserControls
{
    partial class ctrlMaintainCategories
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMaintainCategories));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpLocalCat = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetLocalCategories = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcLocalCategoriesPublished = new DevExpress.XtraGrid.GridControl();
            this.bsLocalCategoryPublished = new System.Windows.Forms.BindingSource(this.components);
            this.gvLocalCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcLocalCategoriesUnpublished = new DevExpress.XtraGrid.GridControl();
            this.bsLocalCategoryUnpublished = new System.Windows.Forms.BindingSource(this.components);
            this.gvLocalCategoriesUnpublished = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpPubCat = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteSelectedCategoriesWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateLookUpCategories = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateCatName = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCategories = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bsPublishedCategory = new System.Windows.Forms.BindingSource(this.components);
            this.gvCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslug1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmenu_order1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gcTagsUnpublished = new DevExpress.XtraGrid.GridControl();
            this.bsTagUnpublished = new System.Windows.Forms.BindingSource(this.components);
            this.gvTagsUnpublished = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlug2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublished2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnChangeToSubCategory = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gcTagsPublished = new DevExpress.XtraGrid.GridControl();
            this.bsTagPublished = new System.Windows.Forms.BindingSource(this.components);
            this.gvTagsPublished = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublished1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetLocalTags = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsProductTags = new System.Windows.Forms.BindingSource(this.components);
            this.gveCommTags = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslug3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteTags = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateTagLookups = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetTag = new DevExpress.XtraEditors.SimpleButton();
            this.xtBrands = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.bsBrandUnpublished = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.bsBrandPublished = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetBrands = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.bsProductBrands = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBrandLookups = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetPublishedBrands = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bsProductAttributeTerm = new System.Windows.Forms.BindingSource(this.components);
            this.gvAttributeTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslug5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmenu_order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetAttributeTerms = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bsAttributeList = new System.Windows.Forms.BindingSource(this.components);
            this.gvAttribute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslug4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorder_by = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhas_archives = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetPublishedAttributes = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bsProductShippingClass = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslug6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetPublishedShipingClasses = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.pumPublished = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtpLocalCat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocalCategoriesPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalCategoryPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocalCategoriesUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalCategoryUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalCategoriesUnpublished)).BeginInit();
            this.xtpPubCat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPublishedCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategories)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTagsUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTagUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTagsUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTagsPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTagPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTagsPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gveCommTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xtBrands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrandUnpublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrandPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductAttributeTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttributeTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAttributeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductShippingClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumPublished)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 619);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1322, 28);
            this.panelControl1.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1322, 619);
            this.xtraTabControl1.TabIndex = 23;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtBrands,
            this.xtraTabPage5,
            this.xtraTabPage8});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabPage1.Text = "Categories";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtpLocalCat;
            this.xtraTabControl2.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabControl2.TabIndex = 10;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpLocalCat,
            this.xtpPubCat});
            // 
            // xtpLocalCat
            // 
            this.xtpLocalCat.Controls.Add(this.panelControl4);
            this.xtpLocalCat.Controls.Add(this.groupControl5);
            this.xtpLocalCat.Controls.Add(this.groupControl1);
            this.xtpLocalCat.Controls.Add(this.groupControl2);
            this.xtpLocalCat.Name = "xtpLocalCat";
            this.xtpLocalCat.Size = new System.Drawing.Size(1318, 569);
            this.xtpLocalCat.Text = "Local Categories";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnGetLocalCategories);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(880, 541);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(438, 28);
            this.panelControl4.TabIndex = 1;
            // 
            // btnGetLocalCategories
            // 
            this.btnGetLocalCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetLocalCategories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetLocalCategories.ImageOptions.Image")));
            this.btnGetLocalCategories.Location = new System.Drawing.Point(2, 2);
            this.btnGetLocalCategories.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetLocalCategories.Name = "btnGetLocalCategories";
            this.btnGetLocalCategories.Size = new System.Drawing.Size(119, 24);
            this.btnGetLocalCategories.TabIndex = 10;
            this.btnGetLocalCategories.Text = "Get Categories";
            this.btnGetLocalCategories.Click += new System.EventHandler(this.btnGetLocalCategories_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.panelControl6);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl5.Location = new System.Drawing.Point(587, 0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(293, 569);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "Category Detail";
            // 
            // panelControl6
            // 
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 539);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(289, 28);
            this.panelControl6.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcLocalCategoriesPublished);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(335, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(252, 569);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Published";
            // 
            // gcLocalCategoriesPublished
            // 
            this.gcLocalCategoriesPublished.AllowDrop = true;
            this.gcLocalCategoriesPublished.DataSource = this.bsLocalCategoryPublished;
            this.gcLocalCategoriesPublished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLocalCategoriesPublished.Location = new System.Drawing.Point(2, 23);
            this.gcLocalCategoriesPublished.MainView = this.gvLocalCategories;
            this.gcLocalCategoriesPublished.Name = "gcLocalCategoriesPublished";
            this.gcLocalCategoriesPublished.Size = new System.Drawing.Size(248, 544);
            this.gcLocalCategoriesPublished.TabIndex = 2;
            this.gcLocalCategoriesPublished.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocalCategories});
            this.gcLocalCategoriesPublished.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcLocalCategoriesPublished_DragDrop);
            this.gcLocalCategoriesPublished.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcLocalCategoriesPublished_DragEnter);
            // 
            // bsLocalCategoryPublished
            // 
            this.bsLocalCategoryPublished.DataSource = typeof(eCommLib.Category);
            // 
            // gvLocalCategories
            // 
            this.gvLocalCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colParentID,
            this.colCatID,
            this.colCatName,
            this.colDescription,
            this.colDisplay1,
            this.colPublished,
            this.colDeleted});
            this.gvLocalCategories.GridControl = this.gcLocalCategoriesPublished;
            this.gvLocalCategories.GroupCount = 1;
            this.gvLocalCategories.Name = "gvLocalCategories";
            this.gvLocalCategories.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvLocalCategories.OptionsSelection.MultiSelect = true;
            this.gvLocalCategories.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvLocalCategories.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLocalCategories.OptionsView.ShowGroupPanel = false;
            this.gvLocalCategories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colParentID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvLocalCategories.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLocalCategories_RowClick);
            this.gvLocalCategories.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvLocalCategories_FocusedRowChanged);
            this.gvLocalCategories.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvLocalCategories_CustomColumnDisplayText);
            this.gvLocalCategories.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvLocalCategories_MouseUp);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowSize = false;
            this.colId.OptionsColumn.FixedWidth = true;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Width = 50;
            // 
            // colParentID
            // 
            this.colParentID.Caption = "Group";
            this.colParentID.FieldName = "ParentID";
            this.colParentID.Name = "colParentID";
            this.colParentID.OptionsColumn.AllowEdit = false;
            this.colParentID.OptionsColumn.AllowFocus = false;
            this.colParentID.OptionsColumn.AllowSize = false;
            this.colParentID.OptionsColumn.FixedWidth = true;
            this.colParentID.OptionsColumn.ReadOnly = true;
            this.colParentID.Visible = true;
            this.colParentID.VisibleIndex = 1;
            this.colParentID.Width = 50;
            // 
            // colCatID
            // 
            this.colCatID.FieldName = "CatID";
            this.colCatID.Name = "colCatID";
            this.colCatID.OptionsColumn.AllowFocus = false;
            this.colCatID.OptionsColumn.FixedWidth = true;
            this.colCatID.OptionsColumn.ReadOnly = true;
            this.colCatID.Visible = true;
            this.colCatID.VisibleIndex = 1;
            this.colCatID.Width = 50;
            // 
            // colCatName
            // 
            this.colCatName.FieldName = "CatName";
            this.colCatName.Name = "colCatName";
            this.colCatName.OptionsColumn.AllowEdit = false;
            this.colCatName.OptionsColumn.AllowFocus = false;
            this.colCatName.OptionsColumn.AllowSize = false;
            this.colCatName.OptionsColumn.FixedWidth = true;
            this.colCatName.OptionsColumn.ReadOnly = true;
            this.colCatName.Visible = true;
            this.colCatName.VisibleIndex = 2;
            this.colCatName.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 97;
            // 
            // colDisplay1
            // 
            this.colDisplay1.FieldName = "Display";
            this.colDisplay1.Name = "colDisplay1";
            this.colDisplay1.Visible = true;
            this.colDisplay1.VisibleIndex = 4;
            this.colDisplay1.Width = 97;
            // 
            // colPublished
            // 
            this.colPublished.FieldName = "Published";
            this.colPublished.Name = "colPublished";
            this.colPublished.Width = 97;
            // 
            // colDeleted
            // 
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.Width = 110;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcLocalCategoriesUnpublished);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(335, 569);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Unpublished";
            // 
            // gcLocalCategoriesUnpublished
            // 
            this.gcLocalCategoriesUnpublished.DataSource = this.bsLocalCategoryUnpublished;
            this.gcLocalCategoriesUnpublished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLocalCategoriesUnpublished.Location = new System.Drawing.Point(2, 23);
            this.gcLocalCategoriesUnpublished.MainView = this.gvLocalCategoriesUnpublished;
            this.gcLocalCategoriesUnpublished.Name = "gcLocalCategoriesUnpublished";
            this.gcLocalCategoriesUnpublished.Size = new System.Drawing.Size(331, 544);
            this.gcLocalCategoriesUnpublished.TabIndex = 2;
            this.gcLocalCategoriesUnpublished.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocalCategoriesUnpublished});
            this.gcLocalCategoriesUnpublished.DragOver += new System.Windows.Forms.DragEventHandler(this.gcLocalCategoriesUnpublished_DragOver);
            // 
            // bsLocalCategoryUnpublished
            // 
            this.bsLocalCategoryUnpublished.DataSource = typeof(eCommLib.Category);
            // 
            // gvLocalCategoriesUnpublished
            // 
            this.gvLocalCategoriesUnpublished.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gvLocalCategoriesUnpublished.GridControl = this.gcLocalCategoriesUnpublished;
            this.gvLocalCategoriesUnpublished.Name = "gvLocalCategoriesUnpublished";
            this.gvLocalCategoriesUnpublished.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLocalCategoriesUnpublished.OptionsView.ShowGroupPanel = false;
            this.gvLocalCategoriesUnpublished.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvLocalCategoriesUnpublished_MouseDown);
            this.gvLocalCategoriesUnpublished.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvLocalCategoriesUnpublished_MouseMove);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "CatID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 46;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "CatName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "ParentID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 73;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 97;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Display";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 142;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Published";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Width = 97;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "Deleted";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 110;
            // 
            // xtpPubCat
            // 
            this.xtpPubCat.Controls.Add(this.panelControl2);
            this.xtpPubCat.Controls.Add(this.gridControl2);
            this.xtpPubCat.Name = "xtpPubCat";
            this.xtpPubCat.Size = new System.Drawing.Size(1318, 570);
            this.xtpPubCat.Text = "Published Categories";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDeleteSelectedCategoriesWeb);
            this.panelControl2.Controls.Add(this.btnUpdateLookUpCategories);
            this.panelControl2.Controls.Add(this.btnUpdateCatName);
            this.panelControl2.Controls.Add(this.btnGetCategories);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 542);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1318, 28);
            this.panelControl2.TabIndex = 0;
            // 
            // btnDeleteSelectedCategoriesWeb
            // 
            this.btnDeleteSelectedCategoriesWeb.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteSelectedCategoriesWeb.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedCategoriesWeb.ImageOptions.Image")));
            this.btnDeleteSelectedCategoriesWeb.Location = new System.Drawing.Point(986, 2);
            this.btnDeleteSelectedCategoriesWeb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteSelectedCategoriesWeb.Name = "btnDeleteSelectedCategoriesWeb";
            this.btnDeleteSelectedCategoriesWeb.Size = new System.Drawing.Size(165, 24);
            this.btnDeleteSelectedCategoriesWeb.TabIndex = 13;
            this.btnDeleteSelectedCategoriesWeb.Text = "Delete Selected Categories";
            this.btnDeleteSelectedCategoriesWeb.Click += new System.EventHandler(this.btnDeleteSelectedCategoriesWeb_Click);
            // 
            // btnUpdateLookUpCategories
            // 
            this.btnUpdateLookUpCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdateLookUpCategories.Enabled = false;
            this.btnUpdateLookUpCategories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateLookUpCategories.ImageOptions.Image")));
            this.btnUpdateLookUpCategories.Location = new System.Drawing.Point(121, 2);
            this.btnUpdateLookUpCategories.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateLookUpCategories.Name = "btnUpdateLookUpCategories";
            this.btnUpdateLookUpCategories.Size = new System.Drawing.Size(154, 24);
            this.btnUpdateLookUpCategories.TabIndex = 12;
            this.btnUpdateLookUpCategories.Text = "Update Lookup Table";
            this.btnUpdateLookUpCategories.Click += new System.EventHandler(this.btnUpdateLookUpCategories_Click);
            // 
            // btnUpdateCatName
            // 
            this.btnUpdateCatName.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdateCatName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateCatName.ImageOptions.Image")));
            this.btnUpdateCatName.Location = new System.Drawing.Point(1151, 2);
            this.btnUpdateCatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateCatName.Name = "btnUpdateCatName";
            this.btnUpdateCatName.Size = new System.Drawing.Size(165, 24);
            this.btnUpdateCatName.TabIndex = 11;
            this.btnUpdateCatName.Text = "Update Category Name";
            this.btnUpdateCatName.Click += new System.EventHandler(this.btnUpdateCatName_Click);
            // 
            // btnGetCategories
            // 
            this.btnGetCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetCategories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetCategories.ImageOptions.Image")));
            this.btnGetCategories.Location = new System.Drawing.Point(2, 2);
            this.btnGetCategories.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetCategories.Name = "btnGetCategories";
            this.btnGetCategories.Size = new System.Drawing.Size(119, 24);
            this.btnGetCategories.TabIndex = 10;
            this.btnGetCategories.Text = "Get Categories";
            this.btnGetCategories.Click += new System.EventHandler(this.btnGetCategories_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsPublishedCategory;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gvCategories;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1318, 570);
            this.gridControl2.TabIndex = 9;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCategories});
            // 
            // bsPublishedCategory
            // 
            this.bsPublishedCategory.DataSource = typeof(eCommLib.RestClasses.Category);
            // 
            // gvCategories
            // 
            this.gvCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid1,
            this.colname1,
            this.colslug1,
            this.colparent,
            this.coldescription1,
            this.coldisplay,
            this.colmenu_order1,
            this.colcount});
            this.gvCategories.GridControl = this.gridControl2;
            this.gvCategories.GroupCount = 1;
            this.gvCategories.Name = "gvCategories";
            this.gvCategories.OptionsSelection.MultiSelect = true;
            this.gvCategories.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCategories.OptionsView.ShowGroupPanel = false;
            this.gvCategories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colparent, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvCategories.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCategories_RowClick);
            this.gvCategories.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvCategories_CustomColumnDisplayText);
            // 
            // colid1
            // 
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            this.colid1.OptionsColumn.AllowEdit = false;
            this.colid1.OptionsColumn.AllowFocus = false;
            this.colid1.OptionsColumn.AllowSize = false;
            this.colid1.OptionsColumn.FixedWidth = true;
            this.colid1.OptionsColumn.ReadOnly = true;
            this.colid1.Visible = true;
            this.colid1.VisibleIndex = 1;
            this.colid1.Width = 50;
            // 
            // colname1
            // 
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.Visible = true;
            this.colname1.VisibleIndex = 2;
            this.colname1.Width = 174;
            // 
            // colslug1
            // 
            this.colslug1.FieldName = "slug";
            this.colslug1.Name = "colslug1";
            this.colslug1.Visible = true;
            this.colslug1.VisibleIndex = 3;
            this.colslug1.Width = 247;
            // 
            // colparent
            // 
            this.colparent.FieldName = "parent";
            this.colparent.Name = "colparent";
            this.colparent.Visible = true;
            this.colparent.VisibleIndex = 4;
            // 
            // coldescription1
            // 
            this.coldescription1.FieldName = "description";
            this.coldescription1.Name = "coldescription1";
            this.coldescription1.Visible = true;
            this.coldescription1.VisibleIndex = 4;
            this.coldescription1.Width = 247;
            // 
            // coldisplay
            // 
            this.coldisplay.FieldName = "display";
            this.coldisplay.Name = "coldisplay";
            this.coldisplay.Visible = true;
            this.coldisplay.VisibleIndex = 5;
            this.coldisplay.Width = 247;
            // 
            // colmenu_order1
            // 
            this.colmenu_order1.FieldName = "menu_order";
            this.colmenu_order1.Name = "colmenu_order1";
            // 
            // colcount
            // 
            this.colcount.FieldName = "count";
            this.colcount.Name = "colcount";
            this.colcount.Visible = true;
            this.colcount.VisibleIndex = 6;
            this.colcount.Width = 253;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraTabControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabPage2.Text = "Tags";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl3.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabControl3.TabIndex = 2;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl4);
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.xtraTabPage3.Controls.Add(this.panelControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage3.Text = "Local Tags";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gcTagsUnpublished);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl4.Location = new System.Drawing.Point(461, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(294, 541);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "Unpublished";
            // 
            // gcTagsUnpublished
            // 
            this.gcTagsUnpublished.DataSource = this.bsTagUnpublished;
            this.gcTagsUnpublished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTagsUnpublished.Location = new System.Drawing.Point(2, 23);
            this.gcTagsUnpublished.MainView = this.gvTagsUnpublished;
            this.gcTagsUnpublished.MenuManager = this.barManager1;
            this.gcTagsUnpublished.Name = "gcTagsUnpublished";
            this.gcTagsUnpublished.Size = new System.Drawing.Size(290, 516);
            this.gcTagsUnpublished.TabIndex = 0;
            this.gcTagsUnpublished.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTagsUnpublished});
            this.gcTagsUnpublished.DragOver += new System.Windows.Forms.DragEventHandler(this.gcTagsUnpublished_DragOver);
            // 
            // bsTagUnpublished
            // 
            this.bsTagUnpublished.DataSource = typeof(eCommLib.Tag);
            // 
            // gvTagsUnpublished
            // 
            this.gvTagsUnpublished.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid3,
            this.colTagID1,
            this.colTagName1,
            this.colSlug2,
            this.colDescription3,
            this.colPublished2,
            this.colDeleted2});
            this.gvTagsUnpublished.GridControl = this.gcTagsUnpublished;
            this.gvTagsUnpublished.Name = "gvTagsUnpublished";
            this.gvTagsUnpublished.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTagsUnpublished.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvTagsUnpublished_MouseDown);
            this.gvTagsUnpublished.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvTagsUnpublished_MouseMove);
            // 
            // colid3
            // 
            this.colid3.FieldName = "id";
            this.colid3.Name = "colid3";
            // 
            // colTagID1
            // 
            this.colTagID1.FieldName = "TagID";
            this.colTagID1.Name = "colTagID1";
            this.colTagID1.OptionsColumn.AllowEdit = false;
            this.colTagID1.OptionsColumn.AllowFocus = false;
            this.colTagID1.OptionsColumn.AllowSize = false;
            this.colTagID1.OptionsColumn.FixedWidth = true;
            this.colTagID1.OptionsColumn.ReadOnly = true;
            // 
            // colTagName1
            // 
            this.colTagName1.FieldName = "TagName";
            this.colTagName1.Name = "colTagName1";
            this.colTagName1.OptionsColumn.AllowEdit = false;
            this.colTagName1.OptionsColumn.AllowSize = false;
            this.colTagName1.OptionsColumn.FixedWidth = true;
            this.colTagName1.OptionsColumn.ReadOnly = true;
            this.colTagName1.Visible = true;
            this.colTagName1.VisibleIndex = 0;
            // 
            // colSlug2
            // 
            this.colSlug2.FieldName = "Slug";
            this.colSlug2.Name = "colSlug2";
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description";
            this.colDescription3.Name = "colDescription3";
            // 
            // colPublished2
            // 
            this.colPublished2.FieldName = "Published";
            this.colPublished2.Name = "colPublished2";
            // 
            // colDeleted2
            // 
            this.colDeleted2.FieldName = "Deleted";
            this.colDeleted2.Name = "colDeleted2";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnChangeToSubCategory});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1322, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 647);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1322, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 647);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1322, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 647);
            // 
            // bbtnChangeToSubCategory
            // 
            this.bbtnChangeToSubCategory.Caption = "Change to Sub Categorie";
            this.bbtnChangeToSubCategory.Id = 0;
            this.bbtnChangeToSubCategory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnChangeToSubCategory.ImageOptions.Image")));
            this.bbtnChangeToSubCategory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnChangeToSubCategory.ImageOptions.LargeImage")));
            this.bbtnChangeToSubCategory.Name = "bbtnChangeToSubCategory";
            this.bbtnChangeToSubCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChangeToSubCategory_ItemClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gcTagsPublished);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(461, 541);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Published";
            // 
            // gcTagsPublished
            // 
            this.gcTagsPublished.AllowDrop = true;
            this.gcTagsPublished.DataSource = this.bsTagPublished;
            this.gcTagsPublished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTagsPublished.Location = new System.Drawing.Point(2, 23);
            this.gcTagsPublished.MainView = this.gvTagsPublished;
            this.gcTagsPublished.MenuManager = this.barManager1;
            this.gcTagsPublished.Name = "gcTagsPublished";
            this.gcTagsPublished.Size = new System.Drawing.Size(457, 516);
            this.gcTagsPublished.TabIndex = 1;
            this.gcTagsPublished.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTagsPublished});
            this.gcTagsPublished.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcTagsPublished_DragDrop);
            this.gcTagsPublished.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcTagsPublished_DragEnter);
            // 
            // bsTagPublished
            // 
            this.bsTagPublished.DataSource = typeof(eCommLib.Tag);
            // 
            // gvTagsPublished
            // 
            this.gvTagsPublished.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid2,
            this.colTagID,
            this.colTagName,
            this.colSlug,
            this.colDescription2,
            this.colPublished1,
            this.colDeleted1});
            this.gvTagsPublished.GridControl = this.gcTagsPublished;
            this.gvTagsPublished.Name = "gvTagsPublished";
            this.gvTagsPublished.OptionsView.ColumnAutoWidth = false;
            this.gvTagsPublished.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTagsPublished.OptionsView.ShowGroupPanel = false;
            this.gvTagsPublished.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTagsPublished_FocusedRowChanged);
            // 
            // colid2
            // 
            this.colid2.FieldName = "id";
            this.colid2.Name = "colid2";
            // 
            // colTagID
            // 
            this.colTagID.FieldName = "TagID";
            this.colTagID.Name = "colTagID";
            this.colTagID.OptionsColumn.AllowEdit = false;
            this.colTagID.OptionsColumn.AllowFocus = false;
            this.colTagID.OptionsColumn.AllowSize = false;
            this.colTagID.OptionsColumn.FixedWidth = true;
            this.colTagID.OptionsColumn.ReadOnly = true;
            this.colTagID.Visible = true;
            this.colTagID.VisibleIndex = 0;
            this.colTagID.Width = 50;
            // 
            // colTagName
            // 
            this.colTagName.FieldName = "TagName";
            this.colTagName.Name = "colTagName";
            this.colTagName.OptionsColumn.AllowEdit = false;
            this.colTagName.OptionsColumn.AllowFocus = false;
            this.colTagName.OptionsColumn.AllowSize = false;
            this.colTagName.OptionsColumn.FixedWidth = true;
            this.colTagName.OptionsColumn.ReadOnly = true;
            this.colTagName.Visible = true;
            this.colTagName.VisibleIndex = 1;
            this.colTagName.Width = 120;
            // 
            // colSlug
            // 
            this.colSlug.FieldName = "Slug";
            this.colSlug.Name = "colSlug";
            this.colSlug.OptionsColumn.AllowEdit = false;
            this.colSlug.OptionsColumn.AllowFocus = false;
            this.colSlug.OptionsColumn.AllowSize = false;
            this.colSlug.OptionsColumn.FixedWidth = true;
            this.colSlug.OptionsColumn.ReadOnly = true;
            this.colSlug.Visible = true;
            this.colSlug.VisibleIndex = 2;
            this.colSlug.Width = 120;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.AllowFocus = false;
            this.colDescription2.OptionsColumn.AllowSize = false;
            this.colDescription2.OptionsColumn.FixedWidth = true;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            this.colDescription2.Width = 120;
            // 
            // colPublished1
            // 
            this.colPublished1.FieldName = "Published";
            this.colPublished1.Name = "colPublished1";
            // 
            // colDeleted1
            // 
            this.colDeleted1.FieldName = "Deleted";
            this.colDeleted1.Name = "colDeleted1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnGetLocalTags);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 541);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1318, 28);
            this.panelControl3.TabIndex = 2;
            // 
            // btnGetLocalTags
            // 
            this.btnGetLocalTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetLocalTags.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetLocalTags.ImageOptions.Image")));
            this.btnGetLocalTags.Location = new System.Drawing.Point(2, 2);
            this.btnGetLocalTags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetLocalTags.Name = "btnGetLocalTags";
            this.btnGetLocalTags.Size = new System.Drawing.Size(79, 24);
            this.btnGetLocalTags.TabIndex = 10;
            this.btnGetLocalTags.Text = "Get Tags";
            this.btnGetLocalTags.Click += new System.EventHandler(this.btnGetLocalTags_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl1);
            this.xtraTabPage4.Controls.Add(this.panelControl5);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage4.Text = "Published Tags";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsProductTags;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gveCommTags;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(681, 541);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gveCommTags});
            // 
            // bsProductTags
            // 
            this.bsProductTags.DataSource = typeof(eCommLib.RestClasses.ProductTag);
            // 
            // gveCommTags
            // 
            this.gveCommTags.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid4,
            this.colname,
            this.colslug3,
            this.coldescription4,
            this.colcount1});
            this.gveCommTags.GridControl = this.gridControl1;
            this.gveCommTags.Name = "gveCommTags";
            // 
            // colid4
            // 
            this.colid4.FieldName = "id";
            this.colid4.Name = "colid4";
            this.colid4.Visible = true;
            this.colid4.VisibleIndex = 0;
            // 
            // colname
            // 
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            // 
            // colslug3
            // 
            this.colslug3.FieldName = "slug";
            this.colslug3.Name = "colslug3";
            this.colslug3.Visible = true;
            this.colslug3.VisibleIndex = 2;
            // 
            // coldescription4
            // 
            this.coldescription4.FieldName = "description";
            this.coldescription4.Name = "coldescription4";
            this.coldescription4.Visible = true;
            this.coldescription4.VisibleIndex = 3;
            // 
            // colcount1
            // 
            this.colcount1.FieldName = "count";
            this.colcount1.Name = "colcount1";
            this.colcount1.Visible = true;
            this.colcount1.VisibleIndex = 4;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnDeleteTags);
            this.panelControl5.Controls.Add(this.btnUpdateTagLookups);
            this.panelControl5.Controls.Add(this.simpleButton2);
            this.panelControl5.Controls.Add(this.btnGetTag);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 541);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1318, 28);
            this.panelControl5.TabIndex = 1;
            // 
            // btnDeleteTags
            // 
            this.btnDeleteTags.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteTags.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTags.ImageOptions.Image")));
            this.btnDeleteTags.Location = new System.Drawing.Point(986, 2);
            this.btnDeleteTags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteTags.Name = "btnDeleteTags";
            this.btnDeleteTags.Size = new System.Drawing.Size(165, 24);
            this.btnDeleteTags.TabIndex = 14;
            this.btnDeleteTags.Text = "Delete Selected Tags";
            this.btnDeleteTags.Click += new System.EventHandler(this.btnDeleteTags_Click);
            // 
            // btnUpdateTagLookups
            // 
            this.btnUpdateTagLookups.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdateTagLookups.Enabled = false;
            this.btnUpdateTagLookups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateTagLookups.ImageOptions.Image")));
            this.btnUpdateTagLookups.Location = new System.Drawing.Point(81, 2);
            this.btnUpdateTagLookups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateTagLookups.Name = "btnUpdateTagLookups";
            this.btnUpdateTagLookups.Size = new System.Drawing.Size(148, 24);
            this.btnUpdateTagLookups.TabIndex = 12;
            this.btnUpdateTagLookups.Text = "Update Lookup Table";
            this.btnUpdateTagLookups.Click += new System.EventHandler(this.btnUpdateTagLookups_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1151, 2);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(165, 24);
            this.simpleButton2.TabIndex = 11;
            this.simpleButton2.Text = "Update Category Name";
            // 
            // btnGetTag
            // 
            this.btnGetTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetTag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetTag.ImageOptions.Image")));
            this.btnGetTag.Location = new System.Drawing.Point(2, 2);
            this.btnGetTag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetTag.Name = "btnGetTag";
            this.btnGetTag.Size = new System.Drawing.Size(79, 24);
            this.btnGetTag.TabIndex = 10;
            this.btnGetTag.Text = "Get Tags";
            this.btnGetTag.Click += new System.EventHandler(this.btnGetTag_Click);
            // 
            // xtBrands
            // 
            this.xtBrands.Controls.Add(this.xtraTabControl6);
            this.xtBrands.Name = "xtBrands";
            this.xtBrands.Size = new System.Drawing.Size(1320, 594);
            this.xtBrands.Text = "Brands";
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl6.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.xtraTabPage11;
            this.xtraTabControl6.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabControl6.TabIndex = 0;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage11,
            this.xtraTabPage12});
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.groupControl10);
            this.xtraTabPage11.Controls.Add(this.groupControl9);
            this.xtraTabPage11.Controls.Add(this.panelControl11);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage11.Text = "Local Brands";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.gridControl7);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl10.Location = new System.Drawing.Point(461, 0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(294, 541);
            this.groupControl10.TabIndex = 5;
            this.groupControl10.Text = "Unpublished";
            // 
            // gridControl7
            // 
            this.gridControl7.DataSource = this.bsBrandUnpublished;
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(2, 23);
            this.gridControl7.MainView = this.gridView3;
            this.gridControl7.MenuManager = this.barManager1;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(290, 516);
            this.gridControl7.TabIndex = 0;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bsBrandUnpublished
            // 
            this.bsBrandUnpublished.DataSource = typeof(eCommLib.Brand);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22});
            this.gridView3.GridControl = this.gridControl7;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "id";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "BrandID";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.OptionsColumn.AllowSize = false;
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "BrandName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowSize = false;
            this.gridColumn18.OptionsColumn.FixedWidth = true;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "Slug";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "Description";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "Published";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "Deleted";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.gridControl6);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl9.Location = new System.Drawing.Point(0, 0);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(461, 541);
            this.groupControl9.TabIndex = 4;
            this.groupControl9.Text = "Published";
            // 
            // gridControl6
            // 
            this.gridControl6.AllowDrop = true;
            this.gridControl6.DataSource = this.bsBrandPublished;
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(2, 23);
            this.gridControl6.MainView = this.gridView2;
            this.gridControl6.MenuManager = this.barManager1;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(457, 516);
            this.gridControl6.TabIndex = 1;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bsBrandPublished
            // 
            this.bsBrandPublished.DataSource = typeof(eCommLib.Brand);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.gridView2.GridControl = this.gridControl6;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "id";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "BrandID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowSize = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 50;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "BrandName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsColumn.AllowSize = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "Slug";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.AllowSize = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "Description";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.OptionsColumn.AllowSize = false;
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "Published";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Deleted";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.btnGetBrands);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 541);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1318, 28);
            this.panelControl11.TabIndex = 3;
            // 
            // btnGetBrands
            // 
            this.btnGetBrands.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetBrands.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetBrands.ImageOptions.Image")));
            this.btnGetBrands.Location = new System.Drawing.Point(2, 2);
            this.btnGetBrands.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetBrands.Name = "btnGetBrands";
            this.btnGetBrands.Size = new System.Drawing.Size(89, 24);
            this.btnGetBrands.TabIndex = 10;
            this.btnGetBrands.Text = "Get Brands";
            this.btnGetBrands.Click += new System.EventHandler(this.btnGetBrands_Click);
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.gridControl8);
            this.xtraTabPage12.Controls.Add(this.panelControl12);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage12.Text = "Published Brands";
            // 
            // gridControl8
            // 
            this.gridControl8.DataSource = this.bsProductBrands;
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl8.Location = new System.Drawing.Point(0, 0);
            this.gridControl8.MainView = this.gridView4;
            this.gridControl8.MenuManager = this.barManager1;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(681, 541);
            this.gridControl8.TabIndex = 3;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // bsProductBrands
            // 
            this.bsProductBrands.DataSource = typeof(eCommLib.RestClasses.ProductBrand);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gridView4.GridControl = this.gridControl8;
            this.gridView4.Name = "gridView4";
            // 
            // gridColumn23
            // 
            this.gridColumn23.FieldName = "id";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "name";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "slug";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // gridColumn26
            // 
            this.gridColumn26.FieldName = "description";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "count";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.simpleButton1);
            this.panelControl12.Controls.Add(this.btnUpdateBrandLookups);
            this.panelControl12.Controls.Add(this.simpleButton4);
            this.panelControl12.Controls.Add(this.btnGetPublishedBrands);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl12.Location = new System.Drawing.Point(0, 541);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(1318, 28);
            this.panelControl12.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(986, 2);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(165, 24);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "Delete Selected Categories";
            // 
            // btnUpdateBrandLookups
            // 
            this.btnUpdateBrandLookups.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdateBrandLookups.Enabled = false;
            this.btnUpdateBrandLookups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateBrandLookups.ImageOptions.Image")));
            this.btnUpdateBrandLookups.Location = new System.Drawing.Point(121, 2);
            this.btnUpdateBrandLookups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateBrandLookups.Name = "btnUpdateBrandLookups";
            this.btnUpdateBrandLookups.Size = new System.Drawing.Size(154, 24);
            this.btnUpdateBrandLookups.TabIndex = 12;
            this.btnUpdateBrandLookups.Text = "Update Lookup Table";
            this.btnUpdateBrandLookups.Click += new System.EventHandler(this.btnUpdateBrandLookups_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(1151, 2);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(165, 24);
            this.simpleButton4.TabIndex = 11;
            this.simpleButton4.Text = "Update Category Name";
            // 
            // btnGetPublishedBrands
            // 
            this.btnGetPublishedBrands.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPublishedBrands.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetPublishedBrands.ImageOptions.Image")));
            this.btnGetPublishedBrands.Location = new System.Drawing.Point(2, 2);
            this.btnGetPublishedBrands.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetPublishedBrands.Name = "btnGetPublishedBrands";
            this.btnGetPublishedBrands.Size = new System.Drawing.Size(119, 24);
            this.btnGetPublishedBrands.TabIndex = 10;
            this.btnGetPublishedBrands.Text = "Get Brands";
            this.btnGetPublishedBrands.Click += new System.EventHandler(this.btnGetPublishedBrands_Click);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.xtraTabControl4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabPage5.Text = "Attributes";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl4.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabControl4.TabIndex = 0;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage6.Text = "Local Attributes";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.groupControl7);
            this.xtraTabPage7.Controls.Add(this.groupControl6);
            this.xtraTabPage7.Controls.Add(this.panelControl7);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage7.Text = "Published Attributes";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.gridControl4);
            this.groupControl7.Controls.Add(this.panelControl9);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl7.Location = new System.Drawing.Point(480, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(370, 541);
            this.groupControl7.TabIndex = 4;
            this.groupControl7.Text = "Attibute Terms";
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bsProductAttributeTerm;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(2, 23);
            this.gridControl4.MainView = this.gvAttributeTerms;
            this.gridControl4.MenuManager = this.barManager1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(366, 489);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttributeTerms});
            // 
            // bsProductAttributeTerm
            // 
            this.bsProductAttributeTerm.DataSource = typeof(eCommLib.RestClasses.ProductAttributeTerm);
            // 
            // gvAttributeTerms
            // 
            this.gvAttributeTerms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid6,
            this.colname3,
            this.colslug5,
            this.coldescription5,
            this.colmenu_order,
            this.colcount2});
            this.gvAttributeTerms.GridControl = this.gridControl4;
            this.gvAttributeTerms.Name = "gvAttributeTerms";
            this.gvAttributeTerms.OptionsView.ShowGroupPanel = false;
            // 
            // colid6
            // 
            this.colid6.FieldName = "id";
            this.colid6.Name = "colid6";
            this.colid6.Visible = true;
            this.colid6.VisibleIndex = 0;
            // 
            // colname3
            // 
            this.colname3.FieldName = "name";
            this.colname3.Name = "colname3";
            this.colname3.Visible = true;
            this.colname3.VisibleIndex = 1;
            // 
            // colslug5
            // 
            this.colslug5.FieldName = "slug";
            this.colslug5.Name = "colslug5";
            this.colslug5.Visible = true;
            this.colslug5.VisibleIndex = 2;
            // 
            // coldescription5
            // 
            this.coldescription5.FieldName = "description";
            this.coldescription5.Name = "coldescription5";
            this.coldescription5.Visible = true;
            this.coldescription5.VisibleIndex = 3;
            // 
            // colmenu_order
            // 
            this.colmenu_order.FieldName = "menu_order";
            this.colmenu_order.Name = "colmenu_order";
            this.colmenu_order.Visible = true;
            this.colmenu_order.VisibleIndex = 4;
            // 
            // colcount2
            // 
            this.colcount2.FieldName = "count";
            this.colcount2.Name = "colcount2";
            this.colcount2.Visible = true;
            this.colcount2.VisibleIndex = 5;
            // 
            // panelControl9
            // 
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(2, 512);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(366, 27);
            this.panelControl9.TabIndex = 1;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.panelControl8);
            this.groupControl6.Controls.Add(this.gridControl3);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl6.Location = new System.Drawing.Point(0, 0);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(480, 541);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "Attributes";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnGetAttributeTerms);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(2, 512);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(476, 27);
            this.panelControl8.TabIndex = 0;
            // 
            // btnGetAttributeTerms
            // 
            this.btnGetAttributeTerms.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAttributeTerms.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetAttributeTerms.ImageOptions.Image")));
            this.btnGetAttributeTerms.Location = new System.Drawing.Point(2, 2);
            this.btnGetAttributeTerms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetAttributeTerms.Name = "btnGetAttributeTerms";
            this.btnGetAttributeTerms.Size = new System.Drawing.Size(136, 23);
            this.btnGetAttributeTerms.TabIndex = 11;
            this.btnGetAttributeTerms.Text = "Get Attribute Terms";
            this.btnGetAttributeTerms.Click += new System.EventHandler(this.btnGetAttributeTerms_Click);
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bsAttributeList;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(2, 23);
            this.gridControl3.MainView = this.gvAttribute;
            this.gridControl3.MenuManager = this.barManager1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(476, 516);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttribute});
            // 
            // bsAttributeList
            // 
            this.bsAttributeList.DataSource = typeof(eCommLib.RestClasses.ProductAttribute);
            // 
            // gvAttribute
            // 
            this.gvAttribute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid5,
            this.colname2,
            this.colslug4,
            this.coltype,
            this.colorder_by,
            this.colhas_archives});
            this.gvAttribute.GridControl = this.gridControl3;
            this.gvAttribute.Name = "gvAttribute";
            this.gvAttribute.OptionsView.ShowGroupPanel = false;
            this.gvAttribute.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAttribute_FocusedRowChanged);
            // 
            // colid5
            // 
            this.colid5.FieldName = "id";
            this.colid5.Name = "colid5";
            this.colid5.Visible = true;
            this.colid5.VisibleIndex = 0;
            // 
            // colname2
            // 
            this.colname2.FieldName = "name";
            this.colname2.Name = "colname2";
            this.colname2.Visible = true;
            this.colname2.VisibleIndex = 1;
            // 
            // colslug4
            // 
            this.colslug4.FieldName = "slug";
            this.colslug4.Name = "colslug4";
            this.colslug4.Visible = true;
            this.colslug4.VisibleIndex = 2;
            // 
            // coltype
            // 
            this.coltype.FieldName = "type";
            this.coltype.Name = "coltype";
            this.coltype.Visible = true;
            this.coltype.VisibleIndex = 3;
            // 
            // colorder_by
            // 
            this.colorder_by.FieldName = "order_by";
            this.colorder_by.Name = "colorder_by";
            this.colorder_by.Visible = true;
            this.colorder_by.VisibleIndex = 4;
            // 
            // colhas_archives
            // 
            this.colhas_archives.FieldName = "has_archives";
            this.colhas_archives.Name = "colhas_archives";
            this.colhas_archives.Visible = true;
            this.colhas_archives.VisibleIndex = 5;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnGetPublishedAttributes);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 541);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1318, 28);
            this.panelControl7.TabIndex = 2;
            // 
            // btnGetPublishedAttributes
            // 
            this.btnGetPublishedAttributes.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPublishedAttributes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetPublishedAttributes.ImageOptions.Image")));
            this.btnGetPublishedAttributes.Location = new System.Drawing.Point(2, 2);
            this.btnGetPublishedAttributes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetPublishedAttributes.Name = "btnGetPublishedAttributes";
            this.btnGetPublishedAttributes.Size = new System.Drawing.Size(116, 24);
            this.btnGetPublishedAttributes.TabIndex = 10;
            this.btnGetPublishedAttributes.Text = "Get Attributes";
            this.btnGetPublishedAttributes.Click += new System.EventHandler(this.btnGetPublishedAttributes_Click);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.xtraTabControl5);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabPage8.Text = "Product Shipping Classes";
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.xtraTabPage10;
            this.xtraTabControl5.Size = new System.Drawing.Size(1320, 594);
            this.xtraTabControl5.TabIndex = 0;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage9,
            this.xtraTabPage10});
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.groupControl8);
            this.xtraTabPage10.Controls.Add(this.panelControl10);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage10.Text = "Published Shipping Classes";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.gridControl5);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl8.Location = new System.Drawing.Point(0, 0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(421, 541);
            this.groupControl8.TabIndex = 4;
            this.groupControl8.Text = "Shipping Classes";
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bsProductShippingClass;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(2, 23);
            this.gridControl5.MainView = this.gridView1;
            this.gridControl5.MenuManager = this.barManager1;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(417, 516);
            this.gridControl5.TabIndex = 0;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsProductShippingClass
            // 
            this.bsProductShippingClass.DataSource = typeof(eCommLib.RestClasses.ProductShippingClass);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid7,
            this.colname4,
            this.colslug6,
            this.coldescription6,
            this.colcount3});
            this.gridView1.GridControl = this.gridControl5;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colid7
            // 
            this.colid7.FieldName = "id";
            this.colid7.Name = "colid7";
            this.colid7.Visible = true;
            this.colid7.VisibleIndex = 0;
            // 
            // colname4
            // 
            this.colname4.FieldName = "name";
            this.colname4.Name = "colname4";
            this.colname4.Visible = true;
            this.colname4.VisibleIndex = 1;
            // 
            // colslug6
            // 
            this.colslug6.FieldName = "slug";
            this.colslug6.Name = "colslug6";
            this.colslug6.Visible = true;
            this.colslug6.VisibleIndex = 2;
            // 
            // coldescription6
            // 
            this.coldescription6.FieldName = "description";
            this.coldescription6.Name = "coldescription6";
            this.coldescription6.Visible = true;
            this.coldescription6.VisibleIndex = 3;
            // 
            // colcount3
            // 
            this.colcount3.FieldName = "count";
            this.colcount3.Name = "colcount3";
            this.colcount3.Visible = true;
            this.colcount3.VisibleIndex = 4;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnGetPublishedShipingClasses);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 541);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1318, 28);
            this.panelControl10.TabIndex = 3;
            // 
            // btnGetPublishedShipingClasses
            // 
            this.btnGetPublishedShipingClasses.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPublishedShipingClasses.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetPublishedShipingClasses.ImageOptions.Image")));
            this.btnGetPublishedShipingClasses.Location = new System.Drawing.Point(2, 2);
            this.btnGetPublishedShipingClasses.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetPublishedShipingClasses.Name = "btnGetPublishedShipingClasses";
            this.btnGetPublishedShipingClasses.Size = new System.Drawing.Size(154, 24);
            this.btnGetPublishedShipingClasses.TabIndex = 10;
            this.btnGetPublishedShipingClasses.Text = "Get Shipping Classes";
            this.btnGetPublishedShipingClasses.Click += new System.EventHandler(this.btnGetPublishedShipingClasses_Click);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1318, 569);
            this.xtraTabPage9.Text = "Local Shipping Classes";
            // 
            // pumPublished
            // 
            this.pumPublished.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChangeToSubCategory)});
            this.pumPublished.Manager = this.barManager1;
            this.pumPublished.Name = "pumPublished";
            // 
            // ctrlMaintainCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctrlMaintainCategories";
            this.Size = new System.Drawing.Size(1322, 647);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtpLocalCat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLocalCategoriesPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalCategoryPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLocalCategoriesUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalCategoryUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalCategoriesUnpublished)).EndInit();
            this.xtpPubCat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPublishedCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategories)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTagsUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTagUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTagsUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTagsPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTagPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTagsPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gveCommTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xtBrands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrandUnpublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrandPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductAttributeTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttributeTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAttributeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductShippingClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pumPublished)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource bsPublishedCategory;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colslug1;
        private DevExpress.XtraGrid.Columns.GridColumn colparent;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription1;
        private DevExpress.XtraGrid.Columns.GridColumn coldisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colmenu_order1;
        private DevExpress.XtraGrid.Columns.GridColumn colcount;
        private DevExpress.XtraEditors.SimpleButton btnUpdateLookUpCategories;
        private DevExpress.XtraEditors.SimpleButton btnUpdateCatName;
        private DevExpress.XtraEditors.SimpleButton btnGetCategories;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtpPubCat;
        private DevExpress.XtraTab.XtraTabPage xtpLocalCat;
        private DevExpress.XtraGrid.GridControl gcLocalCategoriesPublished;
        private System.Windows.Forms.BindingSource bsLocalCategoryPublished;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLocalCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCatID;
        private DevExpress.XtraGrid.Columns.GridColumn colCatName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentID;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay1;
        private DevExpress.XtraGrid.Columns.GridColumn colPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnGetLocalCategories;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcLocalCategoriesUnpublished;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLocalCategoriesUnpublished;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.BindingSource bsLocalCategoryUnpublished;
        private DevExpress.XtraBars.PopupMenu pumPublished;
        private DevExpress.XtraBars.BarButtonItem bbtnChangeToSubCategory;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnGetLocalTags;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gcTagsUnpublished;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTagsUnpublished;
        private DevExpress.XtraGrid.GridControl gcTagsPublished;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTagsPublished;
        private System.Windows.Forms.BindingSource bsTagUnpublished;
        private DevExpress.XtraGrid.Columns.GridColumn colid3;
        private DevExpress.XtraGrid.Columns.GridColumn colTagID1;
        private DevExpress.XtraGrid.Columns.GridColumn colTagName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSlug2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colPublished2;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted2;
        private System.Windows.Forms.BindingSource bsTagPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colid2;
        private DevExpress.XtraGrid.Columns.GridColumn colTagID;
        private DevExpress.XtraGrid.Columns.GridColumn colTagName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlug;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colPublished1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnUpdateTagLookups;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnGetTag;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gveCommTags;
        private System.Windows.Forms.BindingSource bsProductTags;
        private DevExpress.XtraGrid.Columns.GridColumn colid4;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colslug3;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colcount1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSelectedCategoriesWeb;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTags;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnGetPublishedAttributes;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.BindingSource bsAttributeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colid5;
        private DevExpress.XtraGrid.Columns.GridColumn colname2;
        private DevExpress.XtraGrid.Columns.GridColumn colslug4;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraGrid.Columns.GridColumn colorder_by;
        private DevExpress.XtraGrid.Columns.GridColumn colhas_archives;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttributeTerms;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.BindingSource bsProductAttributeTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colid6;
        private DevExpress.XtraGrid.Columns.GridColumn colname3;
        private DevExpress.XtraGrid.Columns.GridColumn colslug5;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription5;
        private DevExpress.XtraGrid.Columns.GridColumn colmenu_order;
        private DevExpress.XtraGrid.Columns.GridColumn colcount2;
        private DevExpress.XtraEditors.SimpleButton btnGetAttributeTerms;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnGetPublishedShipingClasses;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private System.Windows.Forms.BindingSource bsProductShippingClass;
        private DevExpress.XtraGrid.Columns.GridColumn colid7;
        private DevExpress.XtraGrid.Columns.GridColumn colname4;
        private DevExpress.XtraGrid.Columns.GridColumn colslug6;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription6;
        private DevExpress.XtraGrid.Columns.GridColumn colcount3;
        private DevExpress.XtraTab.XtraTabPage xtBrands;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.SimpleButton btnGetBrands;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.BindingSource bsBrandPublished;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private System.Windows.Forms.BindingSource bsBrandUnpublished;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnUpdateBrandLookups;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnGetPublishedBrands;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private System.Windows.Forms.BindingSource bsProductBrands;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;



    }
}
