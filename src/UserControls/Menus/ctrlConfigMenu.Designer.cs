namespace BravoTix.UserControls.Menus
{
    partial class ctrlConfigMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlConfigMenu));
            this.accConfiguration = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUserAccounts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBranches = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSiteConnection = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePostalCodes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSMSConfiguration = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accConfiguration)).BeginInit();
            this.SuspendLayout();
            // 
            // accConfiguration
            // 
            this.accConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accConfiguration.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accConfiguration.Location = new System.Drawing.Point(0, 0);
            this.accConfiguration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.accConfiguration.Name = "accConfiguration";
            this.accConfiguration.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accConfiguration.ShowGroupExpandButtons = false;
            this.accConfiguration.ShowItemExpandButtons = false;
            this.accConfiguration.Size = new System.Drawing.Size(165, 567);
            this.accConfiguration.TabIndex = 1;
            this.accConfiguration.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceUserAccounts,
            this.aceBranches,
            this.aceSiteConnection,
            this.acePostalCodes,
            this.aceSMSConfiguration});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Configuration";
            // 
            // aceUserAccounts
            // 
            this.aceUserAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceUserAccounts.ImageOptions.SvgImage")));
            this.aceUserAccounts.Name = "aceUserAccounts";
            this.aceUserAccounts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceUserAccounts.Text = "User Accounts";
            // 
            // aceBranches
            // 
            this.aceBranches.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBranches.ImageOptions.SvgImage")));
            this.aceBranches.Name = "aceBranches";
            this.aceBranches.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceBranches.Text = "Branch Information";
            // 
            // aceSiteConnection
            // 
            this.aceSiteConnection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSiteConnection.ImageOptions.SvgImage")));
            this.aceSiteConnection.Name = "aceSiteConnection";
            this.aceSiteConnection.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceSiteConnection.Text = "eComm Site Configurations";
            // 
            // acePostalCodes
            // 
            this.acePostalCodes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("acePostalCodes.ImageOptions.Image")));
            this.acePostalCodes.Name = "acePostalCodes";
            this.acePostalCodes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.acePostalCodes.Text = "Maintain Postal Codes";
            // 
            // aceSMSConfiguration
            // 
            this.aceSMSConfiguration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("aceSMSConfiguration.ImageOptions.Image")));
            this.aceSMSConfiguration.Name = "aceSMSConfiguration";
            this.aceSMSConfiguration.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceSMSConfiguration.Text = "SMS Configuration";
            // 
            // ctrlConfigMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accConfiguration);
            this.Name = "ctrlConfigMenu";
            this.Size = new System.Drawing.Size(165, 567);
            ((System.ComponentModel.ISupportInitialize)(this.accConfiguration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraBars.Navigation.AccordionControl accConfiguration;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceUserAccounts;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceBranches;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceSiteConnection;
        public DevExpress.XtraBars.Navigation.AccordionControlElement acePostalCodes;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceSMSConfiguration;
    }
}
