namespace BravoTix.UserControls.Menus
{
    partial class ucOrderMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOrderMenu));
            this.accOrders = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOrdersList = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // accOrders
            // 
            this.accOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accOrders.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accOrders.Location = new System.Drawing.Point(0, 0);
            this.accOrders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.accOrders.Name = "accOrders";
            this.accOrders.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accOrders.ShowGroupExpandButtons = false;
            this.accOrders.ShowItemExpandButtons = false;
            this.accOrders.Size = new System.Drawing.Size(165, 567);
            this.accOrders.TabIndex = 4;
            this.accOrders.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceOrdersList});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Inventory Maintenance";
            // 
            // aceOrdersList
            // 
            this.aceOrdersList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintainInventory.ImageOptions.SvgImage")));
            this.aceOrdersList.Name = "aceOrdersList";
            this.aceOrdersList.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            this.aceOrdersList.Text = "Orders List";
            // 
            // ucOrderMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accOrders);
            this.Name = "ucOrderMenu";
            this.Size = new System.Drawing.Size(165, 567);
            ((System.ComponentModel.ISupportInitialize)(this.accOrders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraBars.Navigation.AccordionControl accOrders;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceOrdersList;
    }
}
