namespace BravoTix.UserControls
{
    partial class ucGTB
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgwGTB = new System.ComponentModel.BackgroundWorker();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroups = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInvGroup = new System.Windows.Forms.BindingSource(this.components);
            this.cmbTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInvType = new System.Windows.Forms.BindingSource(this.components);
            this.cmbBrands = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInvBrand = new System.Windows.Forms.BindingSource(this.components);
            this.cmbColour = new DevExpress.XtraEditors.LookUpEdit();
            this.bsColour = new System.Windows.Forms.BindingSource(this.components);
            this.cmbSize = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSize = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize)).BeginInit();
            this.SuspendLayout();
            // 
            // bgwGTB
            // 
            this.bgwGTB.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGTB_DoWork);
            this.bgwGTB.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGTB_RunWorkerCompleted);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(871, 5);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(19, 13);
            this.lblSize.TabIndex = 72;
            this.lblSize.Text = "Size";
            this.lblSize.Visible = false;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(753, 5);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(31, 13);
            this.lblColor.TabIndex = 70;
            this.lblColor.Text = "Colour";
            this.lblColor.Visible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(579, 5);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 13);
            this.labelControl24.TabIndex = 66;
            this.labelControl24.Text = "Brand";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(323, 5);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 13);
            this.labelControl25.TabIndex = 65;
            this.labelControl25.Text = "Type";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(16, 5);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(29, 13);
            this.labelControl26.TabIndex = 64;
            this.labelControl26.Text = "Group";
            // 
            // cmbGroups
            // 
            this.cmbGroups.Location = new System.Drawing.Point(51, 2);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroups.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GTB", "Group")});
            this.cmbGroups.Properties.DataSource = this.bsInvGroup;
            this.cmbGroups.Properties.DisplayMember = "GTB";
            this.cmbGroups.Properties.NullText = "";
            this.cmbGroups.Properties.PopupSizeable = false;
            this.cmbGroups.Properties.ValueMember = "GTB";
            this.cmbGroups.Size = new System.Drawing.Size(266, 20);
            this.cmbGroups.TabIndex = 67;
            this.cmbGroups.TabStop = false;
            this.cmbGroups.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbGroups_Closed);
            this.cmbGroups.EditValueChanged += new System.EventHandler(this.cmbGroups_EditValueChanged);
            // 
            // bsInvGroup
            // 
            this.bsInvGroup.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InvGTB);
            // 
            // cmbTypes
            // 
            this.cmbTypes.Location = new System.Drawing.Point(353, 2);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GTB", "Type")});
            this.cmbTypes.Properties.DataSource = this.bsInvType;
            this.cmbTypes.Properties.DisplayMember = "GTB";
            this.cmbTypes.Properties.NullText = "";
            this.cmbTypes.Properties.PopupSizeable = false;
            this.cmbTypes.Properties.ValueMember = "GTB";
            this.cmbTypes.Size = new System.Drawing.Size(220, 20);
            this.cmbTypes.TabIndex = 68;
            this.cmbTypes.TabStop = false;
            this.cmbTypes.EditValueChanged += new System.EventHandler(this.cmbTypes_EditValueChanged);
            // 
            // bsInvType
            // 
            this.bsInvType.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InvGTB);
            // 
            // cmbBrands
            // 
            this.cmbBrands.Location = new System.Drawing.Point(613, 2);
            this.cmbBrands.Name = "cmbBrands";
            this.cmbBrands.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrands.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GTB", "Brand")});
            this.cmbBrands.Properties.DataSource = this.bsInvBrand;
            this.cmbBrands.Properties.DisplayMember = "GTB";
            this.cmbBrands.Properties.NullText = "";
            this.cmbBrands.Properties.PopupSizeable = false;
            this.cmbBrands.Properties.ValueMember = "GTB";
            this.cmbBrands.Size = new System.Drawing.Size(122, 20);
            this.cmbBrands.TabIndex = 69;
            this.cmbBrands.TabStop = false;
            this.cmbBrands.EditValueChanged += new System.EventHandler(this.cmbBrands_EditValueChanged);
            // 
            // bsInvBrand
            // 
            this.bsInvBrand.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InvGTB);
            // 
            // cmbColour
            // 
            this.cmbColour.Location = new System.Drawing.Point(790, 2);
            this.cmbColour.Name = "cmbColour";
            this.cmbColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColour.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GTB", "Colour")});
            this.cmbColour.Properties.DataSource = this.bsColour;
            this.cmbColour.Properties.DisplayMember = "GTB";
            this.cmbColour.Properties.NullText = "";
            this.cmbColour.Properties.PopupSizeable = false;
            this.cmbColour.Properties.ValueMember = "GTB";
            this.cmbColour.Size = new System.Drawing.Size(75, 20);
            this.cmbColour.TabIndex = 71;
            this.cmbColour.TabStop = false;
            this.cmbColour.Visible = false;
            this.cmbColour.EditValueChanged += new System.EventHandler(this.cmbColour_EditValueChanged);
            // 
            // bsColour
            // 
            this.bsColour.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InvGTB);
            // 
            // cmbSize
            // 
            this.cmbSize.Location = new System.Drawing.Point(896, 2);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GTB", "Size")});
            this.cmbSize.Properties.DataSource = this.bsSize;
            this.cmbSize.Properties.DisplayMember = "GTB";
            this.cmbSize.Properties.NullText = "";
            this.cmbSize.Properties.PopupSizeable = false;
            this.cmbSize.Properties.ValueMember = "GTB";
            this.cmbSize.Size = new System.Drawing.Size(69, 20);
            this.cmbSize.TabIndex = 73;
            this.cmbSize.TabStop = false;
            this.cmbSize.Visible = false;
            this.cmbSize.EditValueChanged += new System.EventHandler(this.cmbSize_EditValueChanged);
            // 
            // bsSize
            // 
            this.bsSize.DataSource = typeof(eCommLib.Classes.clsInventoryProcessing.InvGTB);
            // 
            // ucGTB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.cmbGroups);
            this.Controls.Add(this.cmbTypes);
            this.Controls.Add(this.cmbBrands);
            this.Controls.Add(this.cmbColour);
            this.Controls.Add(this.cmbSize);
            this.Name = "ucGTB";
            this.Size = new System.Drawing.Size(981, 24);
            this.Load += new System.EventHandler(this.ucGTB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.ComponentModel.BackgroundWorker bgwGTB;
        public DevExpress.XtraEditors.LabelControl lblSize;
        public DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        public DevExpress.XtraEditors.LookUpEdit cmbGroups;
        public DevExpress.XtraEditors.LookUpEdit cmbTypes;
        public DevExpress.XtraEditors.LookUpEdit cmbBrands;
        public DevExpress.XtraEditors.LookUpEdit cmbColour;
        public DevExpress.XtraEditors.LookUpEdit cmbSize;
        private System.Windows.Forms.BindingSource bsInvGroup;
        private System.Windows.Forms.BindingSource bsInvType;
        private System.Windows.Forms.BindingSource bsInvBrand;
        private System.Windows.Forms.BindingSource bsColour;
        private System.Windows.Forms.BindingSource bsSize;
    }
}
