namespace BravoTix.UserControls
{
    partial class ctrlOrder
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates the controls, then sets them up in parts 1 to 5 and the customer billing labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCancelOrder = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.pageOrderDetail = new DevExpress.XtraTab.XtraTabPage();
            this.pageCustomerInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabCustomerInfo = new DevExpress.XtraTab.XtraTabControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tabOrderDetail = new DevExpress.XtraTab.XtraTabControl();
            this.pageOrder = new DevExpress.XtraTab.XtraTabPage();
            this.pageAddress = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalTax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.txtShippingTax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtShippingTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountTax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountTotal = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtModifiedDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txtVia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtFulfillmentTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompletionDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentMethod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.medtNote = new DevExpress.XtraEditors.MemoEdit();
            this.bsOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bsCustomer = new System.Windows.Forms.BindingSource(this.components);
            this.bsCustBillingAdd = new System.Windows.Forms.BindingSource(this.components);
            this.bsCustShippingAdd = new System.Windows.Forms.BindingSource(this.components);
            this.bsOrderBillingAdd = new System.Windows.Forms.BindingSource(this.components);
            this.bsOrderShippingAdds = new System.Windows.Forms.BindingSource(this.components);
            this.pnlOrderItems = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridOrderItems = new DevExpress.XtraGrid.GridControl();
            this.bsOrderLineItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvOrderLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproduct_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariation_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltax_class = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubtotal_tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal_tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrom_branchid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranch_request_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice_created = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice_reference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_picked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpicked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreceived_from_branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_from_branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpacked_for_courier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourier_picked_up = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourier_reference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_courier_pickup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_delivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsOrderTaxLine = new System.Windows.Forms.BindingSource(this.components);
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.btnProcessCancelOrFail = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckStock = new DevExpress.XtraEditors.SimpleButton();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.bsOrderNotes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_created = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcustomer_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladded_by_user = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.txtShipping = new DevExpress.XtraEditors.TextEdit();
            this.bsOrderShippingLine = new System.Windows.Forms.BindingSource(this.components);
            this.pageShipmentInfo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutShipment = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pnlShipmentMain = new DevExpress.XtraEditors.PanelControl();
            this.lblShipment = new DevExpress.XtraEditors.LabelControl();
            this.pnlShipmentStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblShipmentStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusShipmentCreated = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tblShipmentStatus = new DevExpress.Utils.Layout.TablePanel();
            this.lblStatusShipmentCancelled = new DevExpress.XtraEditors.LabelControl();
            this.lblShipmentCancelled = new DevExpress.XtraEditors.LabelControl();
            this.lblShipmentReturned = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusShipmentReturned = new DevExpress.XtraEditors.LabelControl();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.pnlShipmentActions = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnReturnShipment = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateShipment = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelShipment = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateShipment = new DevExpress.XtraEditors.SimpleButton();
            this.lblShipmentActions = new DevExpress.XtraEditors.LabelControl();
            this.layoutOrderAddress = new DevExpress.XtraLayout.LayoutControl();
            this.pnlOrderShippingAddress = new DevExpress.XtraEditors.PanelControl();
            this.tblOrderShippingInfo = new DevExpress.Utils.Layout.TablePanel();
            this.lblOrderShippingNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingName = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingStreetAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLocalArea = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCity = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingProvince = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCode = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLatitude = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLongitude = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLastNameText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCompanyText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingStreetAddressText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLocalAreaText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCityText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingProvinceText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCountryText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingCodeNum = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLatitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingLongitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderShippingInfo = new DevExpress.XtraEditors.LabelControl();
            this.pnlOrderBillingAddress = new DevExpress.XtraEditors.PanelControl();
            this.tblOrderBillingAddress = new DevExpress.Utils.Layout.TablePanel();
            this.lblOrderBillingNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingName = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingStreetAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLocalArea = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCity = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingProvince = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCode = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLatitude = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLongitude = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLastNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingEmailText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCompanyText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingStreetAddressText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLocalAreaText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCityText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingProvinceText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCountryText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingCodeNum = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLatitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingLongitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderBillingInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockOrder = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pageCustomerAddress = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pnlCustShippingInfo = new DevExpress.XtraEditors.PanelControl();
            this.tblCustShippingInfo = new DevExpress.Utils.Layout.TablePanel();
            this.lblCustShippingNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingStreetAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLocalArea = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCity = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingProvince = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLatitude = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLongitude = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLastNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingEmailText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCompanyText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingStreetAddressText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLocalAreaText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCityText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingProvinceText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCountryText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingCodeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLatitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingLongitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustShippingTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCustBillingInfo = new DevExpress.XtraEditors.PanelControl();
            this.tblCustBillingInfo = new DevExpress.Utils.Layout.TablePanel();
            this.lblCustBillingNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingStreetAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLocalArea = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCity = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingProvince = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLatitude = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLongitude = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLastNameText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingEmailText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCompanyText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingStreetAddressText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLocalAreaText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCityText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingProvinceText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCountryText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingCodeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLatitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingLongitudeText = new DevExpress.XtraEditors.LabelControl();
            this.lblCustBillingTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.layoutCustomer = new DevExpress.XtraLayout.LayoutControl();
            this.pnlCustomer = new DevExpress.XtraEditors.PanelControl();
            this.tblCustomer = new DevExpress.Utils.Layout.TablePanel();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerID = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerECommID = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerID = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerECommID = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerCell = new DevExpress.XtraEditors.LabelControl();
            this.chkCustomerPaying = new DevExpress.XtraEditors.CheckEdit();
            this.lblCustomerEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerCell = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerLoyalty = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerCreateDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerPayingCustomer = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerLoyalty = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerCreateDate = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustBillingAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustShippingAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderBillingAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderShippingAdds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderTaxLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderShippingLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockOrder)).BeginInit();
            this.SuspendLayout();
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            // Under Mono a BindingSource drops its DataMember when DataSource is set after it and
            // does not follow its parent's current item: the lists are typed here, LoadOrder hands them on.
            this.bsOrderLineItems.DataSource = typeof(eCommLib.OrderLineItem);
            this.bsOrderShippingLine.DataSource = typeof(eCommLib.OrderShippingLine);
            this.bsOrderShippingAdds.DataSource = typeof(eCommLib.OrderShippingAdd);
            this.bsOrderBillingAdd.DataSource = typeof(eCommLib.OrderBillingAdd);
            this.bsCustShippingAdd.DataSource = typeof(eCommLib.CustShippingAdd);
            this.bsCustBillingAdd.DataSource = typeof(eCommLib.CustBillingAdd);
            this.lblCustBillingStreetAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "address_1", true));
            this.lblCustBillingStreetAddressText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingStreetAddressText.Location = new System.Drawing.Point(100, 164);
            this.lblCustBillingStreetAddressText.Name = "lblCustBillingStreetAddressText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingStreetAddressText, 6);
            this.lblCustBillingStreetAddressText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingStreetAddressText.TabIndex = 1;
            this.lblCustBillingStreetAddressText.Text = "Street Address";
            
            this.lblCustBillingLocalAreaText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingLocalAreaText.Appearance.Options.UseFont = true;
            this.lblCustBillingLocalAreaText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingLocalAreaText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLocalAreaText, 1);
            this.lblCustBillingLocalAreaText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "address_2", true));
            this.lblCustBillingLocalAreaText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLocalAreaText.Location = new System.Drawing.Point(100, 190);
            this.lblCustBillingLocalAreaText.Name = "lblCustBillingLocalAreaText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLocalAreaText, 7);
            this.lblCustBillingLocalAreaText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingLocalAreaText.TabIndex = 1;
            this.lblCustBillingLocalAreaText.Text = "Local Area";
            
            this.lblCustBillingCityText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingCityText.Appearance.Options.UseFont = true;
            this.lblCustBillingCityText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingCityText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCityText, 1);
            this.lblCustBillingCityText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "city", true));
            this.lblCustBillingCityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCityText.Location = new System.Drawing.Point(100, 216);
            this.lblCustBillingCityText.Name = "lblCustBillingCityText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCityText, 8);
            this.lblCustBillingCityText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingCityText.TabIndex = 1;
            this.lblCustBillingCityText.Text = "City";
            
            this.lblCustBillingProvinceText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingProvinceText.Appearance.Options.UseFont = true;
            this.lblCustBillingProvinceText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingProvinceText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingProvinceText, 1);
            this.lblCustBillingProvinceText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "province", true));
            this.lblCustBillingProvinceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingProvinceText.Location = new System.Drawing.Point(100, 242);
            this.lblCustBillingProvinceText.Name = "lblCustBillingProvinceText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingProvinceText, 9);
            this.lblCustBillingProvinceText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingProvinceText.TabIndex = 1;
            this.lblCustBillingProvinceText.Text = "Province";
            
            this.lblCustBillingCountryText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingCountryText.Appearance.Options.UseFont = true;
            this.lblCustBillingCountryText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingCountryText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCountryText, 1);
            this.lblCustBillingCountryText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "country", true));
            this.lblCustBillingCountryText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCountryText.Location = new System.Drawing.Point(100, 268);
            this.lblCustBillingCountryText.Name = "lblCustBillingCountryText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCountryText, 10);
            this.lblCustBillingCountryText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingCountryText.TabIndex = 1;
            this.lblCustBillingCountryText.Text = "Country";
            
            this.lblCustBillingCodeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingCodeText.Appearance.Options.UseFont = true;
            this.lblCustBillingCodeText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingCodeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCodeText, 1);
            this.lblCustBillingCodeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "postcode", true));
            this.lblCustBillingCodeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCodeText.Location = new System.Drawing.Point(100, 294);
            this.lblCustBillingCodeText.Name = "lblCustBillingCodeText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCodeText, 11);
            this.lblCustBillingCodeText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingCodeText.TabIndex = 1;
            this.lblCustBillingCodeText.Text = "Code";
            
            this.lblCustBillingLatitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingLatitudeText.Appearance.Options.UseFont = true;
            this.lblCustBillingLatitudeText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingLatitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLatitudeText, 1);
            this.lblCustBillingLatitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLatitudeText.Location = new System.Drawing.Point(100, 320);
            this.lblCustBillingLatitudeText.Name = "lblCustBillingLatitudeText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLatitudeText, 12);
            this.lblCustBillingLatitudeText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingLatitudeText.TabIndex = 1;
            this.lblCustBillingLatitudeText.Text = "-";
            
            this.lblCustBillingLongitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingLongitudeText.Appearance.Options.UseFont = true;
            this.lblCustBillingLongitudeText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingLongitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLongitudeText, 1);
            this.lblCustBillingLongitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLongitudeText.Location = new System.Drawing.Point(100, 346);
            this.lblCustBillingLongitudeText.Name = "lblCustBillingLongitudeText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLongitudeText, 13);
            this.lblCustBillingLongitudeText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingLongitudeText.TabIndex = 1;
            this.lblCustBillingLongitudeText.Text = "-";

            this.lblCustBillingTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(187)))));
            this.lblCustBillingTitle.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(39)))), ((int)(((byte)(94)))));
            this.lblCustBillingTitle.Appearance.FontSizeDelta = 4;
            this.lblCustBillingTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCustBillingTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCustBillingTitle.Appearance.Options.UseBackColor = true;
            this.lblCustBillingTitle.Appearance.Options.UseFont = true;
            this.lblCustBillingTitle.Appearance.Options.UseForeColor = true;
            this.lblCustBillingTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustBillingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCustBillingTitle.Location = new System.Drawing.Point(0, 0);
            this.lblCustBillingTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustBillingTitle.Name = "lblCustBillingTitle";
            this.lblCustBillingTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblCustBillingTitle.Size = new System.Drawing.Size(420, 25);
            this.lblCustBillingTitle.TabIndex = 9;
            this.lblCustBillingTitle.Text = "Billing Info";

            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(869, 487);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem6.Control = this.pnlCustBillingInfo;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(424, 467);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.pnlCustShippingInfo;
            this.layoutControlItem7.Location = new System.Drawing.Point(424, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(425, 467);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // ctrlOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelControl3);
            this.Name = "ctrlOrder";
            this.Size = new System.Drawing.Size(873, 600);
            this.Load += new System.EventHandler(this.ctrlOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustBillingAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustShippingAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderBillingAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderShippingAdds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderTaxLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderShippingLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockOrder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void InitializeComponentPart1()
        {
            // 
            // pnlCancelOrder
            // 
            this.pnlCancelOrder.Controls.Add(this.btnProcessCancelOrFail);
            this.pnlCancelOrder.Controls.Add(this.checkEdit9);
            this.pnlCancelOrder.Controls.Add(this.checkEdit8);
            this.pnlCancelOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancelOrder.Name = "pnlCancelOrder";
            this.pnlCancelOrder.Size = new System.Drawing.Size(185, 63);
            this.pnlCancelOrder.Visible = false;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "cancelled", true));
            this.checkEdit8.Location = new System.Drawing.Point(5, 5);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Cancelled";
            this.checkEdit8.Properties.ReadOnly = true;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "failed", true));
            this.checkEdit9.Location = new System.Drawing.Point(90, 5);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "Failed";
            this.checkEdit9.Properties.ReadOnly = true;
            // 
            // btnProcessCancelOrFail
            // 
            this.btnProcessCancelOrFail.Location = new System.Drawing.Point(5, 31);
            this.btnProcessCancelOrFail.Name = "btnProcessCancelOrFail";
            this.btnProcessCancelOrFail.Size = new System.Drawing.Size(170, 27);
            this.btnProcessCancelOrFail.Text = "Process Cancelled / Failed";
            this.btnProcessCancelOrFail.Click += new System.EventHandler(this.btnProcessCancelOrFail_Click);
            // 
            // bsOrder
            // 
            this.bsOrder.DataSource = typeof(eCommLib.Order);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.pnlCancelOrder);
            this.panelControl3.Controls.Add(this.checkEdit2);
            this.panelControl3.Controls.Add(this.checkEdit3);
            this.panelControl3.Controls.Add(this.checkEdit4);
            this.panelControl3.Controls.Add(this.checkEdit5);
            this.panelControl3.Controls.Add(this.checkEdit6);
            this.panelControl3.Controls.Add(this.checkEdit7);
            this.panelControl3.Controls.Add(this.txtFulfillmentTime);
            this.panelControl3.Controls.Add(this.labelControl58);
            this.panelControl3.Controls.Add(this.txtCompletionDate);
            this.panelControl3.Controls.Add(this.labelControl57);
            this.panelControl3.Controls.Add(this.txtModifiedDate);
            this.panelControl3.Controls.Add(this.labelControl50);
            this.panelControl3.Controls.Add(this.txtCurrency);
            this.panelControl3.Controls.Add(this.labelControl49);
            this.panelControl3.Controls.Add(this.txtStatus);
            this.panelControl3.Controls.Add(this.labelControl48);
            this.panelControl3.Controls.Add(this.txtVia);
            this.panelControl3.Controls.Add(this.labelControl47);
            this.panelControl3.Controls.Add(this.txtCreateDate);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.txtOrderNo);
            this.panelControl3.Controls.Add(this.labelControl26);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(873, 63);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(560, 36);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Visible = false;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(580, 36);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Visible = false;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(600, 36);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Visible = false;
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(620, 36);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Visible = false;
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(640, 36);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Visible = false;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(660, 36);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Visible = false;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(4, 40);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(40, 13);
            this.labelControl50.Text = "Modified";
            // 
            // txtModifiedDate
            // 
            this.txtModifiedDate.Location = new System.Drawing.Point(46, 37);
            this.txtModifiedDate.Name = "txtModifiedDate";
            this.txtModifiedDate.Properties.ReadOnly = true;
            this.txtModifiedDate.Size = new System.Drawing.Size(110, 20);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(165, 40);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(55, 13);
            this.labelControl57.Text = "Completed";
            // 
            // txtCompletionDate
            // 
            this.txtCompletionDate.Location = new System.Drawing.Point(225, 37);
            this.txtCompletionDate.Name = "txtCompletionDate";
            this.txtCompletionDate.Properties.ReadOnly = true;
            this.txtCompletionDate.Size = new System.Drawing.Size(110, 20);
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(345, 40);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(75, 13);
            this.labelControl58.Text = "Fulfilment Time";
            // 
            // txtFulfillmentTime
            // 
            this.txtFulfillmentTime.Location = new System.Drawing.Point(425, 37);
            this.txtFulfillmentTime.Name = "txtFulfillmentTime";
            this.txtFulfillmentTime.Properties.ReadOnly = true;
            this.txtFulfillmentTime.Size = new System.Drawing.Size(80, 20);
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(325, 14);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(17, 13);
            this.labelControl47.Text = "Via";
            // 
            // txtVia
            // 
            this.txtVia.Location = new System.Drawing.Point(345, 11);
            this.txtVia.Name = "txtVia";
            this.txtVia.Properties.ReadOnly = true;
            this.txtVia.Size = new System.Drawing.Size(70, 20);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(425, 14);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(31, 13);
            this.labelControl48.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "status", true));
            this.txtStatus.Location = new System.Drawing.Point(460, 11);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(80, 20);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(550, 14);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(44, 13);
            this.labelControl49.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(600, 11);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(50, 20);
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "date_created", true));
            this.txtCreateDate.Location = new System.Drawing.Point(195, 11);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Properties.ReadOnly = true;
            this.txtCreateDate.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(130, 14);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 13);
            // 
            // pageShipmentInfo
            // 
            this.pageShipmentInfo.Controls.Add(this.layoutShipment);
            this.pageShipmentInfo.Name = "pageShipmentInfo";
            this.pageShipmentInfo.Size = new System.Drawing.Size(871, 512);
            this.pageShipmentInfo.Text = "Shipment Info";
            // 
            // layoutShipment
            // 
            this.layoutShipment.Controls.Add(this.pnlShipmentMain);
            this.layoutShipment.Controls.Add(this.pnlShipmentStatus);
            this.layoutShipment.Controls.Add(this.pnlShipmentActions);
            this.layoutShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutShipment.Name = "layoutShipment";
            this.layoutShipment.Root = this.Root;
            this.layoutShipment.Size = new System.Drawing.Size(871, 512);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.simpleSeparator1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(871, 512);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlShipmentMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(560, 492);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnlShipmentStatus;
            this.layoutControlItem2.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(291, 200);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(560, 200);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(291, 2);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pnlShipmentActions;
            this.layoutControlItem3.Location = new System.Drawing.Point(560, 202);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(291, 290);
            this.layoutControlItem3.TextVisible = false;
            // 
            // pnlShipmentMain
            // 
            this.pnlShipmentMain.Name = "pnlShipmentMain";
            // 
            // pnlShipmentStatus
            // 
            this.pnlShipmentStatus.Controls.Add(this.tblShipmentStatus);
            this.pnlShipmentStatus.Controls.Add(this.lblShipmentStatus);
            this.pnlShipmentStatus.Name = "pnlShipmentStatus";
            // 
            // lblShipmentStatus
            // 
            this.lblShipmentStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(187)))));
            this.lblShipmentStatus.Appearance.FontSizeDelta = 4;
            this.lblShipmentStatus.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblShipmentStatus.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblShipmentStatus.Appearance.Options.UseBackColor = true;
            this.lblShipmentStatus.Appearance.Options.UseFont = true;
            this.lblShipmentStatus.Appearance.Options.UseForeColor = true;
            this.lblShipmentStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShipmentStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblShipmentStatus.Name = "lblShipmentStatus";
            this.lblShipmentStatus.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblShipmentStatus.Size = new System.Drawing.Size(291, 25);
            this.lblShipmentStatus.Text = "Shipment Status";
            // 
            // tblShipmentStatus
            // 
            this.tblShipmentStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F)});
            this.tblShipmentStatus.Controls.Add(this.labelControl69);
            this.tblShipmentStatus.Controls.Add(this.lblShipment);
            this.tblShipmentStatus.Controls.Add(this.lblStatusShipmentCreated);
            this.tblShipmentStatus.Controls.Add(this.lblShipmentCancelled);
            this.tblShipmentStatus.Controls.Add(this.lblStatusShipmentCancelled);
            this.tblShipmentStatus.Controls.Add(this.lblShipmentReturned);
            this.tblShipmentStatus.Controls.Add(this.lblStatusShipmentReturned);
            this.tblShipmentStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblShipmentStatus.Name = "tblShipmentStatus";
            this.tblShipmentStatus.Padding = new System.Windows.Forms.Padding(5);
            this.tblShipmentStatus.Size = new System.Drawing.Size(291, 114);
            this.tblShipmentStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl69.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.labelControl69, 0);
            this.labelControl69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl69.Name = "labelControl69";
            this.tblShipmentStatus.SetRow(this.labelControl69, 0);
            this.labelControl69.Text = "Tracking Reference";
            // 
            // lblShipment
            // 
            this.lblShipment.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipment.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblShipment, 1);
            this.lblShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShipment.Name = "lblShipment";
            this.tblShipmentStatus.SetRow(this.lblShipment, 0);
            this.lblShipment.Text = "-";
            // 
            // lblShipmentCancelled
            // 
            this.lblShipmentCancelled.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblShipmentCancelled.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblShipmentCancelled, 0);
            this.lblShipmentCancelled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShipmentCancelled.Name = "lblShipmentCancelled";
            this.tblShipmentStatus.SetRow(this.lblShipmentCancelled, 2);
            this.lblShipmentCancelled.Text = "Cancelled";
            // 
            // lblStatusShipmentCancelled
            // 
            this.lblStatusShipmentCancelled.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblStatusShipmentCancelled.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblStatusShipmentCancelled, 1);
            this.lblStatusShipmentCancelled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusShipmentCancelled.Name = "lblStatusShipmentCancelled";
            this.tblShipmentStatus.SetRow(this.lblStatusShipmentCancelled, 2);
            this.lblStatusShipmentCancelled.Text = "-";
            // 
            // lblShipmentReturned
            // 
            this.lblShipmentReturned.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblShipmentReturned.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblShipmentReturned, 0);
            this.lblShipmentReturned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShipmentReturned.Name = "lblShipmentReturned";
            this.tblShipmentStatus.SetRow(this.lblShipmentReturned, 3);
            this.lblShipmentReturned.Text = "Returned";
            // 
            // lblStatusShipmentReturned
            // 
            this.lblStatusShipmentReturned.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblStatusShipmentReturned.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblStatusShipmentReturned, 1);
            this.lblStatusShipmentReturned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusShipmentReturned.Name = "lblStatusShipmentReturned";
            this.tblShipmentStatus.SetRow(this.lblStatusShipmentReturned, 3);
            this.lblStatusShipmentReturned.Text = "-";
            // 
            // lblStatusShipmentCreated
            // 
            this.lblStatusShipmentCreated.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblStatusShipmentCreated.Appearance.Options.UseFont = true;
            this.tblShipmentStatus.SetColumn(this.lblStatusShipmentCreated, 0);
            this.tblShipmentStatus.SetColumnSpan(this.lblStatusShipmentCreated, 2);
            this.lblStatusShipmentCreated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusShipmentCreated.Name = "lblStatusShipmentCreated";
            this.tblShipmentStatus.SetRow(this.lblStatusShipmentCreated, 1);
            this.lblStatusShipmentCreated.Text = "-";
            // 
            // pnlShipmentActions
            // 
            this.pnlShipmentActions.Controls.Add(this.btnReturnShipment);
            this.pnlShipmentActions.Controls.Add(this.btnUpdateShipment);
            this.pnlShipmentActions.Controls.Add(this.btnCancelShipment);
            this.pnlShipmentActions.Controls.Add(this.btnCreateShipment);
            this.pnlShipmentActions.Controls.Add(this.lblShipmentActions);
            this.pnlShipmentActions.Name = "pnlShipmentActions";
            // 
            // lblShipmentActions
            // 
            this.lblShipmentActions.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(187)))));
            this.lblShipmentActions.Appearance.FontSizeDelta = 4;
            this.lblShipmentActions.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblShipmentActions.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblShipmentActions.Appearance.Options.UseBackColor = true;
            this.lblShipmentActions.Appearance.Options.UseFont = true;
            this.lblShipmentActions.Appearance.Options.UseForeColor = true;
            this.lblShipmentActions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShipmentActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblShipmentActions.Name = "lblShipmentActions";
            this.lblShipmentActions.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblShipmentActions.Size = new System.Drawing.Size(291, 25);
            this.lblShipmentActions.Text = "Shipment Actions";
            // 
            // btnCreateShipment
            // 
            this.btnCreateShipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCreateShipment.Name = "btnCreateShipment";
            this.btnCreateShipment.Size = new System.Drawing.Size(200, 30);
            this.btnCreateShipment.Text = "Create Shipment";
            this.btnCreateShipment.Click += new System.EventHandler(this.btnCreateShipment_Click);
            // 
            // btnCancelShipment
            // 
            this.btnCancelShipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelShipment.Name = "btnCancelShipment";
            this.btnCancelShipment.Size = new System.Drawing.Size(200, 30);
            this.btnCancelShipment.Text = "Cancel Shipment";
            this.btnCancelShipment.Click += new System.EventHandler(this.btnCancelShipment_Click);
            // 
            // btnUpdateShipment
            // 
            this.btnUpdateShipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUpdateShipment.Name = "btnUpdateShipment";
            this.btnUpdateShipment.Size = new System.Drawing.Size(200, 30);
            this.btnUpdateShipment.Text = "Update Shipment";
            // 
            // btnReturnShipment
            // 
            this.btnReturnShipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReturnShipment.Name = "btnReturnShipment";
            this.btnReturnShipment.Size = new System.Drawing.Size(200, 30);
            this.btnReturnShipment.Text = "Return Shipment";
            // 
            // dockOrder
            // 
            this.dockOrder.Form = this;
        }
    }
}
