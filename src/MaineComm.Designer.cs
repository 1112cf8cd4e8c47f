namespace BravoTix
{
    partial class MaineComm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMenus = new System.Windows.Forms.TabControl();
            this.tabInventory = new System.Windows.Forms.TabPage();
            this.ucInventoryMenu = new BravoTix.UserControls.Menus.ucInventoryMenu();
            this.tabOrders = new System.Windows.Forms.TabPage();
            this.ucOrderMenu = new BravoTix.UserControls.Menus.ucOrderMenu();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.ctrlConfigMenu = new BravoTix.UserControls.Menus.ctrlConfigMenu();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tabMenus.SuspendLayout();
            this.tabInventory.SuspendLayout();
            this.tabOrders.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMenus
            // 
            this.tabMenus.Controls.Add(this.tabInventory);
            this.tabMenus.Controls.Add(this.tabOrders);
            this.tabMenus.Controls.Add(this.tabConfiguration);
            this.tabMenus.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabMenus.Location = new System.Drawing.Point(0, 0);
            this.tabMenus.Name = "tabMenus";
            this.tabMenus.SelectedIndex = 0;
            this.tabMenus.Size = new System.Drawing.Size(200, 700);
            this.tabMenus.TabIndex = 0;
            // 
            // tabInventory
            // 
            this.tabInventory.Controls.Add(this.ucInventoryMenu);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Text = "Inventory";
            // 
            // ucInventoryMenu
            // 
            this.ucInventoryMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInventoryMenu.Name = "ucInventoryMenu";
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.ucOrderMenu);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.Text = "Orders";
            // 
            // ucOrderMenu
            // 
            this.ucOrderMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderMenu.Name = "ucOrderMenu";
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.ctrlConfigMenu);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Text = "Configuration";
            // 
            // ctrlConfigMenu
            // 
            this.ctrlConfigMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConfigMenu.Name = "ctrlConfigMenu";
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.TabIndex = 1;
            // 
            // MaineComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.tabMenus);
            this.Name = "MaineComm";
            this.Text = "BravoTix eComm";
            this.tabMenus.ResumeLayout(false);
            this.tabInventory.ResumeLayout(false);
            this.tabOrders.ResumeLayout(false);
            this.tabConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMenus;
        private System.Windows.Forms.TabPage tabInventory;
        private System.Windows.Forms.TabPage tabOrders;
        private System.Windows.Forms.TabPage tabConfiguration;
        public BravoTix.UserControls.Menus.ucInventoryMenu ucInventoryMenu;
        public BravoTix.UserControls.Menus.ucOrderMenu ucOrderMenu;
        public BravoTix.UserControls.Menus.ctrlConfigMenu ctrlConfigMenu;
        private System.Windows.Forms.Panel pnlContent;
    }
}
