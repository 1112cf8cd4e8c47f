namespace BravoTix.UserControls
{
    partial class ctlImageSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlImageSearch));
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.bsImageFound = new System.Windows.Forms.BindingSource(this.components);
            this.picImage2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lstImageSearch = new System.Windows.Forms.ListBox();
            this.textEdit16 = new DevExpress.XtraEditors.MemoEdit();
            this.rgOptions = new DevExpress.XtraEditors.RadioGroup();
            this.txtSearchString = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chkType = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.chkBrand = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImageFound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrand.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImageFound, "Pic1", true));
            this.picImage.Location = new System.Drawing.Point(5, 331);
            this.picImage.Name = "picImage";
            this.picImage.Properties.AllowScrollViaMouseDrag = true;
            this.picImage.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picImage.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picImage.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            this.picImage.Properties.ShowScrollBars = true;
            this.picImage.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImage.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.picImage.Size = new System.Drawing.Size(130, 130);
            this.picImage.TabIndex = 1;
            this.picImage.DoubleClick += new System.EventHandler(this.picImage_DoubleClick);
            // 
            // bsImageFound
            // 
            this.bsImageFound.DataSource = typeof(eCommLib.clsImageSearch.ImageFound);
            // 
            // picImage2
            // 
            this.picImage2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImageFound, "Pic2", true));
            this.picImage2.Location = new System.Drawing.Point(141, 331);
            this.picImage2.Name = "picImage2";
            this.picImage2.Properties.AllowScrollViaMouseDrag = true;
            this.picImage2.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picImage2.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picImage2.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            this.picImage2.Properties.ShowScrollBars = true;
            this.picImage2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.picImage2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImage2.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.picImage2.Size = new System.Drawing.Size(130, 130);
            this.picImage2.TabIndex = 2;
            this.picImage2.DoubleClick += new System.EventHandler(this.picImage2_DoubleClick);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 271);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(53, 13);
            this.labelControl14.TabIndex = 83;
            this.labelControl14.Text = "Description";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImageFound, "ItemCode", true));
            this.textEdit1.Location = new System.Drawing.Point(64, 220);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(207, 20);
            this.textEdit1.TabIndex = 84;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 223);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "Itemcode";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImageFound, "Barcode", true));
            this.textEdit2.Location = new System.Drawing.Point(64, 244);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(207, 20);
            this.textEdit2.TabIndex = 86;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 247);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 87;
            this.labelControl2.Text = "Barcode";
            // 
            // lstImageSearch
            // 
            this.lstImageSearch.DataSource = this.bsImageFound;
            this.lstImageSearch.DisplayMember = "ItemCode";
            this.lstImageSearch.FormattingEnabled = true;
            this.lstImageSearch.Location = new System.Drawing.Point(5, 86);
            this.lstImageSearch.Name = "lstImageSearch";
            this.lstImageSearch.Size = new System.Drawing.Size(266, 121);
            this.lstImageSearch.TabIndex = 88;
            this.lstImageSearch.ValueMember = "id";
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImageFound, "Description", true));
            this.textEdit16.Location = new System.Drawing.Point(64, 268);
            this.textEdit16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Size = new System.Drawing.Size(207, 58);
            this.textEdit16.TabIndex = 82;
            // 
            // rgOptions
            // 
            this.rgOptions.Location = new System.Drawing.Point(5, 3);
            this.rgOptions.Name = "rgOptions";
            this.rgOptions.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Barcode"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Itemcode")});
            this.rgOptions.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgOptions.Size = new System.Drawing.Size(266, 32);
            this.rgOptions.TabIndex = 89;
            this.rgOptions.SelectedIndexChanged += new System.EventHandler(this.rgOptions_SelectedIndexChanged);
            // 
            // txtSearchString
            // 
            this.txtSearchString.Location = new System.Drawing.Point(5, 63);
            this.txtSearchString.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Size = new System.Drawing.Size(239, 20);
            this.txtSearchString.TabIndex = 90;
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.Location = new System.Drawing.Point(246, 61);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(25, 23);
            this.btnSearch.TabIndex = 91;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkType
            // 
            this.chkType.Location = new System.Drawing.Point(64, 40);
            this.chkType.Name = "chkType";
            this.chkType.Properties.Caption = "Type";
            this.chkType.Size = new System.Drawing.Size(53, 18);
            this.chkType.TabIndex = 92;
            // 
            // chkGroup
            // 
            this.chkGroup.Location = new System.Drawing.Point(5, 40);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Properties.Caption = "Group";
            this.chkGroup.Size = new System.Drawing.Size(53, 18);
            this.chkGroup.TabIndex = 93;
            // 
            // chkBrand
            // 
            this.chkBrand.EditValue = true;
            this.chkBrand.Location = new System.Drawing.Point(114, 40);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Properties.Caption = "Brand";
            this.chkBrand.Size = new System.Drawing.Size(53, 18);
            this.chkBrand.TabIndex = 94;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(246, 495);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 23);
            this.simpleButton1.TabIndex = 95;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // ctlImageSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkGroup);
            this.Controls.Add(this.chkType);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearchString);
            this.Controls.Add(this.rgOptions);
            this.Controls.Add(this.lstImageSearch);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.picImage2);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.textEdit16);
            this.Name = "ctlImageSearch";
            this.Size = new System.Drawing.Size(280, 568);
            this.Load += new System.EventHandler(this.ctlImageSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImageFound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrand.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.PictureEdit picImage;
        public DevExpress.XtraEditors.PictureEdit picImage2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource bsImageFound;
        private System.Windows.Forms.ListBox lstImageSearch;
        private DevExpress.XtraEditors.MemoEdit textEdit16;
        private DevExpress.XtraEditors.RadioGroup rgOptions;
        private DevExpress.XtraEditors.TextEdit txtSearchString;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.CheckEdit chkType;
        private DevExpress.XtraEditors.CheckEdit chkGroup;
        private DevExpress.XtraEditors.CheckEdit chkBrand;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
