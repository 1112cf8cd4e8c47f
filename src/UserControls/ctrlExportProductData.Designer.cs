using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Path = System.IO.Path;
using DevExpress.XtraEditors.Controls;
using BravoTix.Properties;

namespace BravoTix.UserControls
{
    partial class ctrlExportProductData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ucGTB GTBCS = new ucGTB();

        public string IGroup = "*";
        public string IType = "*";
        public string IBrand = "*";
        bool IsOcto;
        bool ImagesOnly = true;
        eCommLib.clsImagesExport.TableOption tableOption = eCommLib.clsImagesExport.TableOption.Inventory;
        eCommLib.clsImagesExport.ImageOption imageOption = eCommLib.clsImagesExport.ImageOption.ImagesOnly;

        List<eCommLib.clsImagesExport.ProductData> productDatas=new List<eCommLib.clsImagesExport.ProductData>();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlExportProductData));
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gcExportInv = new DevExpress.XtraGrid.GridControl();
            bsProductData = new BindingSource(components);
            gvExportInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            colsku = new DevExpress.XtraGrid.Columns.GridColumn();
            colname = new DevExpress.XtraGrid.Columns.GridColumn();
            coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            colpublished = new DevExpress.XtraGrid.Columns.GridColumn();
            colfeatured = new DevExpress.XtraGrid.Columns.GridColumn();
            colshort_description = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            coltax_status = new DevExpress.XtraGrid.Columns.GridColumn();
            coltax_class = new DevExpress.XtraGrid.Columns.GridColumn();
            colin_stock = new DevExpress.XtraGrid.Columns.GridColumn();
            colstock_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colstock_status = new DevExpress.XtraGrid.Columns.GridColumn();
            collow_stock_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            colbackorders_allowed = new DevExpress.XtraGrid.Columns.GridColumn();
            colsold_individually = new DevExpress.XtraGrid.Columns.GridColumn();
            colallow_customer = new DevExpress.XtraGrid.Columns.GridColumn();
            colregular_price = new DevExpress.XtraGrid.Columns.GridColumn();
            colcategories = new DevExpress.XtraGrid.Columns.GridColumn();
            coltags = new DevExpress.XtraGrid.Columns.GridColumn();
            colshipping_class = new DevExpress.XtraGrid.Columns.GridColumn();
            colimages = new DevExpress.XtraGrid.Columns.GridColumn();
            colparent_id = new DevExpress.XtraGrid.Columns.GridColumn();
            colgrouped_products = new DevExpress.XtraGrid.Columns.GridColumn();
            colcross_sell_ids = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            pgpInventory = new DevExpress.XtraWaitForm.ProgressPanel();
            btnProcessStock = new DevExpress.XtraEditors.SimpleButton();
            rgImagesOnly = new DevExpress.XtraEditors.RadioGroup();
            rgInvOROcto = new DevExpress.XtraEditors.RadioGroup();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            pnlGTB = new DevExpress.XtraEditors.PanelControl();
            tmrWaitGTB = new System.Windows.Forms.Timer(components);
            bgwInventoryList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcExportInv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsProductData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvExportInv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rgImagesOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgInvOROcto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlGTB).BeginInit();
            SuspendLayout();
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnClose);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 632);
            panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Padding = new System.Windows.Forms.Padding(2);
            panelControl2.Size = new System.Drawing.Size(1328, 26);
            panelControl2.TabIndex = 21;
            // 
            // btnClose
            // 
            btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            btnClose.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClose.ImageOptions.Image");
            btnClose.Location = new System.Drawing.Point(2, 2);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 22);
            btnClose.TabIndex = 7;
            btnClose.Text = "Close";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(panelControl3);
            groupControl1.Controls.Add(groupControl3);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1328, 632);
            groupControl1.TabIndex = 22;
            groupControl1.Text = "Export Products";
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(xtraTabControl1);
            panelControl3.Controls.Add(groupControl2);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(2, 72);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(1324, 558);
            panelControl3.TabIndex = 23;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(252, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1072, 558);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gcExportInv);
            xtraTabPage1.Controls.Add(panelControl9);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1070, 533);
            xtraTabPage1.Text = "Inventory";
            // 
            // gcExportInv
            // 
            gcExportInv.DataSource = bsProductData;
            gcExportInv.Dock = System.Windows.Forms.DockStyle.Fill;
            gcExportInv.Location = new System.Drawing.Point(0, 0);
            gcExportInv.MainView = gvExportInv;
            gcExportInv.Name = "gcExportInv";
            gcExportInv.Size = new System.Drawing.Size(1070, 505);
            gcExportInv.TabIndex = 3;
            gcExportInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvExportInv });
            // 
            // bsProductData
            // 
            bsProductData.DataSource = typeof(eCommLib.clsImagesExport.ProductData);
            // 
            // gvExportInv
            // 
            gvExportInv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colsku, colname, coltype, colpublished, colfeatured, colshort_description, coldescription, coltax_status, coltax_class, colin_stock, colstock_quantity, colstock_status, collow_stock_amount, colbackorders_allowed, colsold_individually, colallow_customer, colregular_price, colcategories, coltags, colshipping_class, colimages, colparent_id, colgrouped_products, colcross_sell_ids });
            gvExportInv.GridControl = gcExportInv;
            gvExportInv.Name = "gvExportInv";
            gvExportInv.OptionsView.ShowGroupPanel = false;
            // 
            // colsku
            // 
            colsku.FieldName = "sku";
            colsku.Name = "colsku";
            colsku.Visible = true;
            colsku.VisibleIndex = 0;
            // 
            // colname
            // 
            colname.FieldName = "name";
            colname.Name = "colname";
            colname.Visible = true;
            colname.VisibleIndex = 1;
            // 
            // coltype
            // 
            coltype.FieldName = "type";
            coltype.Name = "coltype";
            coltype.Visible = true;
            coltype.VisibleIndex = 2;
            // 
            // colpublished
            // 
            colpublished.FieldName = "published";
            colpublished.Name = "colpublished";
            colpublished.Visible = true;
            colpublished.VisibleIndex = 3;
            // 
            // colfeatured
            // 
            colfeatured.FieldName = "featured";
            colfeatured.Name = "colfeatured";
            colfeatured.Visible = true;
            colfeatured.VisibleIndex = 4;
            // 
            // colshort_description
            // 
            colshort_description.FieldName = "short_description";
            colshort_description.Name = "colshort_description";
            colshort_description.Visible = true;
            colshort_description.VisibleIndex = 5;
            // 
            // coldescription
            // 
            coldescription.FieldName = "description";
            coldescription.Name = "coldescription";
            coldescription.Visible = true;
            coldescription.VisibleIndex = 6;
            // 
            // coltax_status
            // 
            coltax_status.FieldName = "tax_status";
            coltax_status.Name = "coltax_status";
            coltax_status.Visible = true;
            coltax_status.VisibleIndex = 7;
            // 
            // coltax_class
            // 
            coltax_class.FieldName = "tax_class";
            coltax_class.Name = "coltax_class";
            coltax_class.Visible = true;
            coltax_class.VisibleIndex = 8;
            // 
            // colin_stock
            // 
            colin_stock.FieldName = "in_stock";
            colin_stock.Name = "colin_stock";
            colin_stock.Visible = true;
            colin_stock.VisibleIndex = 9;
            // 
            // colstock_quantity
            // 
            colstock_quantity.FieldName = "stock_quantity";
            colstock_quantity.Name = "colstock_quantity";
            colstock_quantity.Visible = true;
            colstock_quantity.VisibleIndex = 10;
            // 
            // colstock_status
            // 
            colstock_status.FieldName = "stock_status";
            colstock_status.Name = "colstock_status";
            colstock_status.Visible = true;
            colstock_status.VisibleIndex = 11;
            // 
            // collow_stock_amount
            // 
            collow_stock_amount.FieldName = "low_stock_amount";
            collow_stock_amount.Name = "collow_stock_amount";
            collow_stock_amount.Visible = true;
            collow_stock_amount.VisibleIndex = 12;
            // 
            // colbackorders_allowed
            // 
            colbackorders_allowed.FieldName = "backorders_allowed";
            colbackorders_allowed.Name = "colbackorders_allowed";
            colbackorders_allowed.Visible = true;
            colbackorders_allowed.VisibleIndex = 13;
            // 
            // colsold_individually
            // 
            colsold_individually.FieldName = "sold_individually";
            colsold_individually.Name = "colsold_individually";
            colsold_individually.Visible = true;
            colsold_individually.VisibleIndex = 14;
            // 
            // colallow_customer
            // 
            colallow_customer.FieldName = "allow_customer";
            colallow_customer.Name = "colallow_customer";
            colallow_customer.Visible = true;
            colallow_customer.VisibleIndex = 15;
            // 
            // colregular_price
            // 
            colregular_price.FieldName = "regular_price";
            colregular_price.Name = "colregular_price";
            colregular_price.Visible = true;
            colregular_price.VisibleIndex = 16;
            // 
            // colcategories
            // 
            colcategories.FieldName = "categories";
            colcategories.Name = "colcategories";
            colcategories.Visible = true;
            colcategories.VisibleIndex = 17;
            // 
            // coltags
            // 
            coltags.FieldName = "tags";
            coltags.Name = "coltags";
            coltags.Visible = true;
            coltags.VisibleIndex = 18;
            // 
            // colshipping_class
            // 
            colshipping_class.FieldName = "shipping_class";
            colshipping_class.Name = "colshipping_class";
            colshipping_class.Visible = true;
            colshipping_class.VisibleIndex = 19;
            // 
            // colimages
            // 
            colimages.FieldName = "images";
            colimages.Name = "colimages";
            colimages.Visible = true;
            colimages.VisibleIndex = 20;
            // 
            // colparent_id
            // 
            colparent_id.FieldName = "parent_id";
            colparent_id.Name = "colparent_id";
            colparent_id.Visible = true;
            colparent_id.VisibleIndex = 21;
            // 
            // colgrouped_products
            // 
            colgrouped_products.FieldName = "grouped_products";
            colgrouped_products.Name = "colgrouped_products";
            colgrouped_products.Visible = true;
            colgrouped_products.VisibleIndex = 22;
            // 
            // colcross_sell_ids
            // 
            colcross_sell_ids.FieldName = "cross_sell_ids";
            colcross_sell_ids.Name = "colcross_sell_ids";
            colcross_sell_ids.Visible = true;
            colcross_sell_ids.VisibleIndex = 23;
            // 
            // panelControl9
            // 
            panelControl9.Controls.Add(btnExport);
            panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl9.Location = new System.Drawing.Point(0, 505);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(1070, 28);
            panelControl9.TabIndex = 2;
            // 
            // btnExport
            // 
            btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            btnExport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExport.ImageOptions.Image");
            btnExport.Location = new System.Drawing.Point(978, 2);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(90, 24);
            btnExport.TabIndex = 4;
            btnExport.Text = "Export";
            btnExport.Click += btnExport_Click;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1070, 533);
            xtraTabPage2.Text = "OCTO Data";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(panelControl1);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(252, 558);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "Filter Options";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(pgpInventory);
            panelControl1.Controls.Add(btnProcessStock);
            panelControl1.Controls.Add(rgImagesOnly);
            panelControl1.Controls.Add(rgInvOROcto);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(2, 23);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(248, 533);
            panelControl1.TabIndex = 1;
            // 
            // pgpInventory
            // 
            pgpInventory.Appearance.BackColor = System.Drawing.Color.Transparent;
            pgpInventory.Appearance.Options.UseBackColor = true;
            pgpInventory.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            pgpInventory.AppearanceCaption.Options.UseFont = true;
            pgpInventory.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pgpInventory.AppearanceDescription.Options.UseFont = true;
            pgpInventory.Description = "Processing Inventory ...";
            pgpInventory.Location = new System.Drawing.Point(5, 98);
            pgpInventory.Name = "pgpInventory";
            pgpInventory.Size = new System.Drawing.Size(236, 47);
            pgpInventory.TabIndex = 69;
            pgpInventory.Text = "progressPanel1";
            pgpInventory.Visible = false;
            // 
            // btnProcessStock
            // 
            btnProcessStock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnProcessStock.ImageOptions.Image");
            btnProcessStock.Location = new System.Drawing.Point(5, 72);
            btnProcessStock.Name = "btnProcessStock";
            btnProcessStock.Size = new System.Drawing.Size(122, 20);
            btnProcessStock.TabIndex = 68;
            btnProcessStock.Text = "Process Inventory";
            btnProcessStock.Click += btnProcessStock_Click;
            // 
            // rgImagesOnly
            // 
            rgImagesOnly.Dock = System.Windows.Forms.DockStyle.Top;
            rgImagesOnly.Location = new System.Drawing.Point(2, 34);
            rgImagesOnly.Name = "rgImagesOnly";
            rgImagesOnly.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            rgImagesOnly.Properties.Appearance.Options.UseBackColor = true;
            rgImagesOnly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgImagesOnly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Images Only"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All") });
            rgImagesOnly.Size = new System.Drawing.Size(244, 32);
            rgImagesOnly.TabIndex = 1;
            rgImagesOnly.SelectedIndexChanged += rgImagesOnly_SelectedIndexChanged;
            // 
            // rgInvOROcto
            // 
            rgInvOROcto.Dock = System.Windows.Forms.DockStyle.Top;
            rgInvOROcto.Location = new System.Drawing.Point(2, 2);
            rgInvOROcto.Name = "rgInvOROcto";
            rgInvOROcto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            rgInvOROcto.Properties.Appearance.Options.UseBackColor = true;
            rgInvOROcto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgInvOROcto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Melvinix Inventory"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OCTO Data") });
            rgInvOROcto.Size = new System.Drawing.Size(244, 32);
            rgInvOROcto.TabIndex = 0;
            rgInvOROcto.SelectedIndexChanged += rgInvOROcto_SelectedIndexChanged;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(pnlGTB);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl3.Location = new System.Drawing.Point(2, 23);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1324, 49);
            groupControl3.TabIndex = 22;
            groupControl3.Text = "GTB Filter";
            // 
            // pnlGTB
            // 
            pnlGTB.Appearance.BackColor = System.Drawing.Color.Transparent;
            pnlGTB.Appearance.Options.UseBackColor = true;
            pnlGTB.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlGTB.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGTB.Location = new System.Drawing.Point(2, 23);
            pnlGTB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlGTB.Name = "pnlGTB";
            pnlGTB.Size = new System.Drawing.Size(1320, 24);
            pnlGTB.TabIndex = 2;
            // 
            // tmrWaitGTB
            // 
            tmrWaitGTB.Interval = 1000;
            // 
            // bgwInventoryList
            // 
            bgwInventoryList.DoWork += bgwInventoryList_DoWork;
            bgwInventoryList.RunWorkerCompleted += bgwInventoryList_RunWorkerCompleted;
            // 
            // ctrlExportProductData
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Controls.Add(panelControl2);
            Name = "ctrlExportProductData";
            Size = new System.Drawing.Size(1328, 658);
            Load += ctrlExportProductData_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcExportInv).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsProductData).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvExportInv).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)rgImagesOnly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgInvOROcto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlGTB).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup rgImagesOnly;
        private DevExpress.XtraEditors.RadioGroup rgInvOROcto;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl pnlGTB;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraGrid.GridControl gcExportInv;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportInv;
        private BindingSource bsProductData;
        private DevExpress.XtraEditors.SimpleButton btnProcessStock;
        public System.Windows.Forms.Timer tmrWaitGTB;
        public System.ComponentModel.BackgroundWorker bgwInventoryList;
        public DevExpress.XtraWaitForm.ProgressPanel pgpInventory;
        public DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn colsku;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraGrid.Columns.GridColumn colpublished;
        private DevExpress.XtraGrid.Columns.GridColumn colfeatured;
        private DevExpress.XtraGrid.Columns.GridColumn colshort_description;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_status;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_class;
        private DevExpress.XtraGrid.Columns.GridColumn colin_stock;
        private DevExpress.XtraGrid.Columns.GridColumn colstock_quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colstock_status;
        private DevExpress.XtraGrid.Columns.GridColumn collow_stock_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colbackorders_allowed;
        private DevExpress.XtraGrid.Columns.GridColumn colsold_individually;
        private DevExpress.XtraGrid.Columns.GridColumn colallow_customer;
        private DevExpress.XtraGrid.Columns.GridColumn colregular_price;
        private DevExpress.XtraGrid.Columns.GridColumn colcategories;
        private DevExpress.XtraGrid.Columns.GridColumn coltags;
        private DevExpress.XtraGrid.Columns.GridColumn colshipping_class;
        private DevExpress.XtraGrid.Columns.GridColumn colimages;
        private DevExpress.XtraGrid.Columns.GridColumn colparent_id;
        private DevExpress.XtraGrid.Columns.GridColumn colgrouped_products;
        private DevExpress.XtraGrid.Columns.GridColumn colcross_sell_ids;
    }
}
