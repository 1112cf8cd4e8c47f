namespace BravoTix.UserControls.Menus
{
    partial class ucInventoryMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInventoryMenu));
            this.accInventory = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintainInventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvCodeMaintenance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintainCatsTags = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceDataExport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceViewSite = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // accInventory
            // 
            this.accInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accInventory.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accInventory.Location = new System.Drawing.Point(0, 0);
            this.accInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.accInventory.Name = "accInventory";
            this.accInventory.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accInventory.ShowGroupExpandButtons = false;
            this.accInventory.ShowItemExpandButtons = false;
            this.accInventory.Size = new System.Drawing.Size(165, 567);
            this.accInventory.TabIndex = 3;
            this.accInventory.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceMaintainInventory,
            this.aceInvCodeMaintenance,
            this.aceMaintainCatsTags,
            this.aceDataExport,
            this.aceViewSite});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Inventory Maintenance";
            // 
            // aceMaintainInventory
            // 
            this.aceMaintainInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintainInventory.ImageOptions.SvgImage")));
            this.aceMaintainInventory.Name = "aceMaintainInventory";
            this.aceMaintainInventory.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceMaintainInventory.Text = "Maintain Inventory ";
            // 
            // aceInvCodeMaintenance
            // 
            this.aceInvCodeMaintenance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvCodeMaintenance.ImageOptions.SvgImage")));
            this.aceInvCodeMaintenance.Name = "aceInvCodeMaintenance";
            this.aceInvCodeMaintenance.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceInvCodeMaintenance.Text = "Inventory Code Maintenance";
            // 
            // aceMaintainCatsTags
            // 
            this.aceMaintainCatsTags.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintainCatsTags.ImageOptions.SvgImage")));
            this.aceMaintainCatsTags.Name = "aceMaintainCatsTags";
            this.aceMaintainCatsTags.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceMaintainCatsTags.Text = "Maintain Categories  & Tags";
            // 
            // aceDataExport
            // 
            this.aceDataExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceDataExport.ImageOptions.SvgImage")));
            this.aceDataExport.Name = "aceDataExport";
            this.aceDataExport.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceDataExport.Text = "Export Inventory";
            // 
            // aceViewSite
            // 
            this.aceViewSite.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("aceViewSite.ImageOptions.Image")));
            this.aceViewSite.Name = "aceViewSite";
            this.aceViewSite.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceViewSite.Text = "View Site";
            // 
            // ucInventoryMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accInventory);
            this.Name = "ucInventoryMenu";
            this.Size = new System.Drawing.Size(165, 567);
            ((System.ComponentModel.ISupportInitialize)(this.accInventory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraBars.Navigation.AccordionControl accInventory;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintainInventory;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceDataExport;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceInvCodeMaintenance;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintainCatsTags;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceViewSite;
    }
}
