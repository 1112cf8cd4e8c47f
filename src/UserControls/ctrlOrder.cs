/*
 * Shows one order in a tabbed view: its details, line items, notes, billing and shipping
 * addresses, the customer's record and addresses, and the courier shipment state. LoadOrder is the
 * entry point. It reads the order, its customer and its notes from the database through clsOrders,
 * points the binding sources at them, shows the cancel-processing controls for cancelled or failed
 * orders, and then rebuilds the shipment tab. The loaded order is kept in the public order field;
 * the click handlers read it and, after acting, refresh it by calling LoadOrder again.
 * ValidateShipmentStatus uses the tracking reference to decide whether the courier service is
 * queried and which shipment buttons are enabled.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BravoTix.Forms;
using CourierAPI.Classes;
using CourierAPI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using eCommLib;
using eCommLib.Classes;
using Order = eCommLib.Order;

#endregion

namespace BravoTix.UserControls
{
    public partial class ctrlOrder : XtraUserControl
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shown by LoadOrder when the loaded order is cancelled, failed or has status "cancelled",
        /// and hidden on any other load that finds an order.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlCancelOrder;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage pageOrderDetail;
        private DevExpress.XtraTab.XtraTabPage pageCustomerInfo;
        private DevExpress.XtraTab.XtraTabControl tabCustomerInfo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabControl tabOrderDetail;
        private DevExpress.XtraTab.XtraTabPage pageOrder;
        private DevExpress.XtraTab.XtraTabPage pageAddress;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtTotalTax;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit txtShippingTax;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit txtShippingTotal;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit txtDiscountTax;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit txtDiscountTotal;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        public DevExpress.XtraEditors.TextEdit txtModifiedDate;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txtVia;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        public DevExpress.XtraEditors.TextEdit txtCreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtOrderNo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        public DevExpress.XtraEditors.TextEdit txtFulfillmentTime;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        public DevExpress.XtraEditors.TextEdit txtCompletionDate;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit txtPaymentMethod;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.MemoEdit medtNote;
        /// <summary>
        /// bsOrder through bsOrderShippingAdds are repointed by LoadOrder on every successful
        /// lookup. bsOrder and bsCustomer point at the order and customer objects, and the four
        /// address sources point at the address collections on those two objects.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrder;
        private System.Windows.Forms.BindingSource bsCustomer;
        private System.Windows.Forms.BindingSource bsCustBillingAdd;
        private System.Windows.Forms.BindingSource bsCustShippingAdd;
        private System.Windows.Forms.BindingSource bsOrderBillingAdd;
        private System.Windows.Forms.BindingSource bsOrderShippingAdds;
        private DevExpress.XtraEditors.PanelControl pnlOrderItems;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraGrid.GridControl gridOrderItems;
        /// <summary>
        /// LoadOrder fills this from order.OrderLineItems each time an order is found.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrderLineItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderLines;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colproduct_id;
        private DevExpress.XtraGrid.Columns.GridColumn colvariation_id;
        private DevExpress.XtraGrid.Columns.GridColumn colquantity;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_class;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotal_tax;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal_tax;
        private DevExpress.XtraGrid.Columns.GridColumn colsku;
        private DevExpress.XtraGrid.Columns.GridColumn colprice;
        private DevExpress.XtraGrid.Columns.GridColumn colfrom_branchid;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch_request_no;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice_created;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice_reference;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_picked;
        private DevExpress.XtraGrid.Columns.GridColumn colpicked;
        private DevExpress.XtraGrid.Columns.GridColumn colreceived_from_branch;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_from_branch;
        private DevExpress.XtraGrid.Columns.GridColumn colpacked_for_courier;
        private DevExpress.XtraGrid.Columns.GridColumn colcourier_picked_up;
        private DevExpress.XtraGrid.Columns.GridColumn colcourier_reference;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_courier_pickup;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_delivered;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private System.Windows.Forms.BindingSource bsOrderTaxLine;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        /// <summary>
        /// Visible under the same condition as pnlCancelOrder. Its click asks for confirmation,
        /// records the processing through clsOrders and then reloads the order.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnProcessCancelOrFail;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrintOrder;
        private DevExpress.XtraEditors.SimpleButton btnCheckStock;
        private DevExpress.XtraGrid.GridControl gridOrder;
        /// <summary>
        /// Bound to the note list that LoadOrder fetches separately by order id, not to a
        /// collection on the order object.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrderNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteID;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_created;
        private DevExpress.XtraGrid.Columns.GridColumn colauthor;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraGrid.Columns.GridColumn colcustomer_note;
        private DevExpress.XtraGrid.Columns.GridColumn coladded_by_user;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder1;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit txtShipping;
        /// <summary>
        /// Holds order.OrderShippingLines. The stock check reads the first of these lines for its
        /// shipping method.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrderShippingLine;
        private DevExpress.XtraTab.XtraTabPage pageShipmentInfo;
        private DevExpress.XtraLayout.LayoutControl layoutShipment;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Emptied on each ValidateShipmentStatus call, then refilled with either a not-found
        /// placeholder or the courier's shipment view, so it never shows both.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlShipmentMain;
        /// <summary>
        /// Shows the tracking reference, or "-" when the order has none.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblShipment;
        private DevExpress.XtraEditors.PanelControl pnlShipmentStatus;
        private DevExpress.XtraEditors.LabelControl lblShipmentStatus;
        /// <summary>
        /// Reads "Created" or "Not Created" and takes the matching status colour from the private
        /// fields below.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatusShipmentCreated;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.Layout.TablePanel tblShipmentStatus;
        private DevExpress.XtraEditors.LabelControl lblStatusShipmentCancelled;
        private DevExpress.XtraEditors.LabelControl lblShipmentCancelled;
        private DevExpress.XtraEditors.LabelControl lblShipmentReturned;
        private DevExpress.XtraEditors.LabelControl lblStatusShipmentReturned;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.PanelControl pnlShipmentActions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// ValidateShipmentStatus enables these four buttons in two exclusive sets: create alone
        /// when there is no tracking reference, and return, update and cancel when there is one.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnReturnShipment;
        private DevExpress.XtraEditors.SimpleButton btnUpdateShipment;
        private DevExpress.XtraEditors.SimpleButton btnCancelShipment;
        private DevExpress.XtraEditors.SimpleButton btnCreateShipment;
        private DevExpress.XtraEditors.LabelControl lblShipmentActions;
        private DevExpress.XtraLayout.LayoutControl layoutOrderAddress;
        private DevExpress.XtraEditors.PanelControl pnlOrderShippingAddress;
        private DevExpress.Utils.Layout.TablePanel tblOrderShippingInfo;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingNameText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingName;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLastName;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingEmail;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingPhone;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCompany;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingStreetAddress;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLocalArea;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCity;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingProvince;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCountry;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCode;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLatitude;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLongitude;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLastNameText;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingPhoneNumber;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCompanyText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingStreetAddressText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLocalAreaText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCityText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingProvinceText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCountryText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingCodeNum;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLatitudeText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingLongitudeText;
        private DevExpress.XtraEditors.LabelControl lblOrderShippingInfo;
        private DevExpress.XtraEditors.PanelControl pnlOrderBillingAddress;
        private DevExpress.Utils.Layout.TablePanel tblOrderBillingAddress;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingNameText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingName;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLastName;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingEmail;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingPhone;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCompany;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingStreetAddress;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLocalArea;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCity;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingProvince;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCountry;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCode;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLatitude;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLongitude;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLastNameText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingEmailText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingPhoneNumber;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCompanyText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingStreetAddressText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLocalAreaText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCityText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingProvinceText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCountryText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingCodeNum;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLatitudeText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingLongitudeText;
        private DevExpress.XtraEditors.LabelControl lblOrderBillingInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Docking.DockManager dockOrder;
        private DevExpress.XtraTab.XtraTabPage pageCustomerAddress;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl pnlCustShippingInfo;
        private DevExpress.Utils.Layout.TablePanel tblCustShippingInfo;
        private DevExpress.XtraEditors.LabelControl lblCustShippingNameText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingName;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLastName;
        private DevExpress.XtraEditors.LabelControl lblCustShippingEmail;
        private DevExpress.XtraEditors.LabelControl lblCustShippingPhone;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCompany;
        private DevExpress.XtraEditors.LabelControl lblCustShippingStreetAddress;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLocalArea;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCity;
        private DevExpress.XtraEditors.LabelControl lblCustShippingProvince;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCountry;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCode;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLatitude;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLongitude;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLastNameText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingEmailText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingPhoneNumber;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCompanyText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingStreetAddressText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLocalAreaText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCityText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingProvinceText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCountryText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingCodeText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLatitudeText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingLongitudeText;
        private DevExpress.XtraEditors.LabelControl lblCustShippingTitle;
        private DevExpress.XtraEditors.PanelControl pnlCustBillingInfo;
        private DevExpress.Utils.Layout.TablePanel tblCustBillingInfo;
        private DevExpress.XtraEditors.LabelControl lblCustBillingNameText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingName;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLastName;
        private DevExpress.XtraEditors.LabelControl lblCustBillingEmail;
        private DevExpress.XtraEditors.LabelControl lblCustBillingPhone;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCompany;
        private DevExpress.XtraEditors.LabelControl lblCustBillingStreetAddress;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLocalArea;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCity;
        private DevExpress.XtraEditors.LabelControl lblCustBillingProvince;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCountry;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCode;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLatitude;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLongitude;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLastNameText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingEmailText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingPhoneNumber;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCompanyText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingStreetAddressText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLocalAreaText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCityText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingProvinceText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCountryText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingCodeText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLatitudeText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingLongitudeText;
        private DevExpress.XtraEditors.LabelControl lblCustBillingTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabPage pageCustomer;
        private DevExpress.XtraLayout.LayoutControl layoutCustomer;
        private DevExpress.XtraEditors.PanelControl pnlCustomer;
        private DevExpress.Utils.Layout.TablePanel tblCustomer;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl lblCustomerLastName;
        private DevExpress.XtraEditors.LabelControl lblCustomerID;
        private DevExpress.XtraEditors.LabelControl lblCustomerECommID;
        private DevExpress.XtraEditors.TextEdit txtCustomerLastName;
        private DevExpress.XtraEditors.TextEdit txtCustomerID;
        private DevExpress.XtraEditors.TextEdit txtCustomerECommID;
        private DevExpress.XtraEditors.LabelControl lblCustomerCell;
        private DevExpress.XtraEditors.CheckEdit chkCustomerPaying;
        private DevExpress.XtraEditors.LabelControl lblCustomerEmail;
        private DevExpress.XtraEditors.TextEdit txtCustomerCell;
        private DevExpress.XtraEditors.TextEdit txtCustomerEmail;
        private DevExpress.XtraEditors.LabelControl lblCustomerLoyalty;
        private DevExpress.XtraEditors.LabelControl lblCustomerCreateDate;
        private DevExpress.XtraEditors.LabelControl lblCustomerPayingCustomer;
        private DevExpress.XtraEditors.TextEdit txtCustomerLoyalty;
        private DevExpress.XtraEditors.TextEdit txtCustomerCreateDate;
        private DevExpress.XtraEditors.LabelControl lblCustomerInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        #endregion

        #region Privates

        /// <summary>
        /// The order currently on screen, shared by LoadOrder, ValidateShipmentStatus and the click
        /// handlers. It starts as an empty Order and is replaced on each load. It becomes null when
        /// the lookup finds nothing, which is why the handlers check for null first.
        /// </summary>
        public Order order = new Order();
        /// <summary>
        /// Customer of the current order, looked up by order.customer_id. Its CustShippingAdds and
        /// CustBillingAdds feed the customer address binding sources.
        /// </summary>
        private Customer _customer = new Customer();
        /// <summary>
        /// Notes of the current order, loaded by order id in their own query and bound through
        /// bsOrderNotes.
        /// </summary>
        private List<OrderNote> _orderNotes = new List<OrderNote>();
        /// <summary>
        /// Foreground colours for the shipment-created label: the first when a tracking reference
        /// exists, the second when it does not.
        /// </summary>
        private readonly Color _statusTrueColor = Color.FromArgb(5, 160, 55);
        private readonly Color _statusFalseColor = Color.FromArgb(206, 15, 58);

        #endregion

        #region Events

        public ctrlOrder()
        {
            // Builds the designer layout only. No order data appears until a caller invokes
            // LoadOrder with an id.
            InitializeComponent();
        }

        #endregion

        #region Handles

        private void ctrlOrder_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads one order by id and fills every bound part of the control, finishing with the
        /// shipment tab. It is async void, so callers cannot await it. Control returns to them at
        /// the first await that has not completed, and the shipment tab may still be updating
        /// afterwards. Any exception thrown inside, including one from the courier call, is caught
        /// here and shown in a message box instead of reaching the caller.
        /// </summary>
        public async void LoadOrder(int orderId)
        {
            try
            {
                // If GetOrder throws, order keeps the empty Order created on this line and the
                // catch below shows the error.
                order = new Order();
                order = clsOrders.GetOrder(DbContexts.BravoTixConnString, orderId);

                // A null result skips all rebinding. The grids and fields keep what they showed
                // before, while order itself is now null, so both click handlers return without
                // acting.
                if (order != null)
                {
                    _customer = new Customer();
                    // The customer is found through the order's customer_id. The customer's
                    // address collections are read a few lines down, so this lookup must succeed
                    // before the bindings are set.
                    _customer = clsOrders.GetCust(DbContexts.BravoTixConnString, order.customer_id);

                    // Setting DataSource rebinds the controls attached to each source. The order
                    // must be assigned first so that the child collections read below belong to
                    // the same object.
                    bsOrder.DataSource = order;
                    bsCustomer.DataSource = _customer;
                    bsOrderLineItems.DataSource = order.OrderLineItems;
                    bsOrderShippingLine.DataSource = order.OrderShippingLines;
                    bsOrderShippingAdds.DataSource = order.OrderShippingAdds;
                    bsOrderBillingAdd.DataSource = order.OrderBillingAdds;
                    bsCustShippingAdd.DataSource = _customer.CustShippingAdds;
                    bsCustBillingAdd.DataSource = _customer.CustBillingAdds;

                    _orderNotes = new List<OrderNote>();
                    // Notes come from their own query keyed by the id passed in, not by
                    // order.OrderId, so they always match the id the caller requested.
                    _orderNotes = clsOrders.GetOrderNotes(DbContexts.BravoTixConnString, orderId);
                    bsOrderNotes.DataSource = _orderNotes;

                    // The status string is checked alongside the cancelled and failed flags, so an
                    // order marked only by status "cancelled" still shows the controls. The
                    // comparison is exact and case-sensitive, so "Cancelled" would not match.
                    btnProcessCancelOrFail.Visible = order.cancelled || order.failed ||
                                                     order.status == "cancelled";
                    pnlCancelOrder.Visible = order.cancelled || order.failed || order.status == "cancelled";

                    // The call is awaited inside the try, so a failure from the courier lookup is
                    // reported in the same "Load Order Failed" box as a database failure.
                    await ValidateShipmentStatus(order);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is shown. Whatever was bound before the failure stays
                // bound.
                XtraMessageBox.Show(e.Message, "Load Order Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region

        private void btnProcessCancelOrFail_Click(object sender, EventArgs e)
        {
            // A load that found no order leaves nothing to process.
            if (order == null) return;
            // Nothing is written unless the user answers Yes. Any other answer leaves the order
            // and the screen unchanged.
            if (XtraMessageBox.Show("Continue to process cancelled order?", "Confirmation", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // cancel is true only for status "cancelled". An order that shows the button
                // because of the failed flag, or the cancelled flag with a different status, is
                // sent with false.
                bool cancel = order.status == "cancelled";
                string userId = PubClass.UserName;

                // The order id is sent as a string together with the signed-in user name from
                // PubClass and the cancel flag worked out above.
                clsOrders.UpdateNotification(DbContexts.BravoTixConnString, order.OrderId.ToString(),
                    userId, cancel);
                // The reload reads the stored order again, so the cancel panel and button are
                // recomputed from its new state. Because LoadOrder is async void, this call
                // returns at its first pending await and is not waited on.
                LoadOrder(order.OrderId);
            }
        }

        #endregion

        #region

        private void btnCheckStock_Click(object sender, EventArgs e)
        {
            // The null check guards the case where the last LoadOrder lookup returned no order.
            if (order == null) return;
            // The form gets the same order object this control holds, not a copy made here.
            frmOrderStockCheck frm = new frmOrderStockCheck();
            frm.order = order;

            // Only the first shipping line's method title is passed. With no lines the user sees
            // the message below, but the form still opens with ShippingMethod left unset.
            if (order.OrderShippingLines.Count > 0)
            {
                frm.ShippingMethod = order.OrderShippingLines[0].method_title;
            }
            else
            {
                XtraMessageBox.Show($"No orders were found.", "OrderShippingLines Empty", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // ShowDialog blocks until the user closes the form, so the reload below runs only
            // after that.
            frm.ShowDialog();
            // Reloading by the same id refreshes everything shown here from the database once the
            // stock check form is closed.
            LoadOrder(order.OrderId);
        }

        #endregion

        #region

        private void btnPrintOrder_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region

        /// <summary>
        /// Rebuilds the shipment tab for the given order. When the order has no tracking reference,
        /// no network call is made: a centred placeholder is shown, the status reads "Not Created"
        /// and only create is enabled. When it has one, the shipment is fetched from the courier
        /// client and shown in a shipment view, the status reads "Created", create is disabled and
        /// the other three actions are enabled. Exceptions, such as from the courier call, are not
        /// caught here and propagate to LoadOrder's catch.
        /// </summary>
        private async Task ValidateShipmentStatus(Order thisOrder)
        {
            // Clearing first removes the previous order's placeholder or shipment view, so a
            // reload never stacks a second one.
            pnlShipmentMain.Controls.Clear();
            // With no tracking reference the courier service is never called. A placeholder is
            // shown, create is turned on, and the cancel, update and return actions stay off
            // because there is no shipment to act on.
            if (string.IsNullOrEmpty(thisOrder.TrackingReference))
            {
                Control pnlHolder = new PanelControl();
                // Setting Parent adds the holder to pnlShipmentMain's controls, so no separate
                // Controls.Add call is needed for it.
                pnlHolder.Parent = pnlShipmentMain;
                pnlHolder.Height = 100;
                pnlHolder.Width = 250;
                pnlHolder.Anchor = AnchorStyles.None;
                // The offsets are half the difference between the shipment panel's size and the
                // holder's. For example, a panel 1000 wide holding the 250 wide holder gives
                // x = 375. Anchor None keeps that relative position when the panel resizes.
                pnlHolder.Location = new Point(
                    (pnlShipmentMain.Width - pnlHolder.Width) / 2,
                    (pnlShipmentMain.Height - pnlHolder.Height) / 2);

                // The placeholder fills the 250 by 100 holder, so the holder's size alone sets the
                // placeholder's size.
                ctrlShipmentNotFound ctrlShipmentNotFound = new ctrlShipmentNotFound();
                ctrlShipmentNotFound.Dock = DockStyle.Fill;
                pnlHolder.Controls.Add(ctrlShipmentNotFound);

                // A dash stands in for the tracking reference the order does not have.
                lblShipment.Text = "-";
                lblStatusShipmentCreated.Text = "Not Created";
                lblStatusShipmentCreated.ForeColor = _statusFalseColor;

                // Only create makes sense without a shipment, so it is the one action turned on in
                // this branch.
                btnCreateShipment.Enabled = true;
                btnCancelShipment.Enabled = false;
                btnUpdateShipment.Enabled = false;
                btnReturnShipment.Enabled = false;
            }
            else
            {
                pnlShipmentMain.Controls.Clear();

                // The tracking reference is the only key sent to the courier client. Only the
                // first shipment in the returned list is used. FirstOrDefault gives null when the
                // list is empty, and that null is passed on to the view unchanged.
                var res = await CourierClient.GetOneShipmentAsync(thisOrder.TrackingReference);
                var shipment = res.ShipmentList.FirstOrDefault();

                // FromOrder is set to true for this view, and Dock Fill makes it take up the whole
                // shipment panel.
                CtrlGetShipmentResponse getShipmentResponse = new CtrlGetShipmentResponse
                {
                    Shipment = shipment,
                    FromOrder = true,
                    Dock = DockStyle.Fill
                };

                // The shipment view is added straight to the panel with no centred holder, unlike
                // the placeholder branch.
                pnlShipmentMain.Controls.Add(getShipmentResponse);

                // This reads the order field rather than thisOrder. LoadOrder passes in that same
                // object, so both give the same reference on the path shown.
                lblShipment.Text = order.TrackingReference;
                lblStatusShipmentCreated.Text = "Created";
                lblStatusShipmentCreated.ForeColor = _statusTrueColor;

                // With a shipment already created, create is disabled and the actions that work on
                // an existing shipment are enabled.
                btnCreateShipment.Enabled = false;
                btnCancelShipment.Enabled = true;
                btnUpdateShipment.Enabled = true;
                btnReturnShipment.Enabled = true;
            }
        }

        #endregion
    }
}
