namespace BravoTix.UserControls
{
    partial class ctrlOrder
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOrder));
            this.labelControl27.Text = "Create Date";
            this.txtOrderNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "OrderId", true));
            this.txtOrderNo.Location = new System.Drawing.Point(46, 11);
            this.txtOrderNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOrderNo.Properties.ReadOnly = true;
            this.txtOrderNo.Size = new System.Drawing.Size(74, 20);
            this.txtOrderNo.TabIndex = 281;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(4, 14);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(39, 13);
            this.labelControl26.TabIndex = 282;
            this.labelControl26.Text = "Order #";
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 63);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.pageOrderDetail;
            this.tabMain.Size = new System.Drawing.Size(873, 537);
            this.tabMain.TabIndex = 24;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageOrderDetail,
            this.pageCustomerInfo,
            this.pageShipmentInfo});
            // 
            // pageOrderDetail
            // 
            this.pageOrderDetail.Controls.Add(this.groupControl2);
            this.pageOrderDetail.Name = "pageOrderDetail";
            this.pageOrderDetail.Size = new System.Drawing.Size(871, 512);
            this.pageOrderDetail.Text = "Order Detail";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tabOrderDetail);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(871, 512);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Order Information";
            // 
            // tabOrderDetail
            // 
            this.tabOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOrderDetail.Location = new System.Drawing.Point(2, 2);
            this.tabOrderDetail.Name = "tabOrderDetail";
            this.tabOrderDetail.SelectedTabPage = this.pageOrder;
            this.tabOrderDetail.Size = new System.Drawing.Size(867, 508);
            this.tabOrderDetail.TabIndex = 260;
            this.tabOrderDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageOrder,
            this.pageAddress});
            // 
            // pageOrder
            // 
            this.pageOrder.Controls.Add(this.labelControl66);
            this.pageOrder.Controls.Add(this.txtShipping);
            this.pageOrder.Controls.Add(this.gridOrder);
            this.pageOrder.Controls.Add(this.panelControl1);
            this.pageOrder.Controls.Add(this.pnlOrderItems);
            this.pageOrder.Controls.Add(this.labelControl61);
            this.pageOrder.Controls.Add(this.labelControl60);
            this.pageOrder.Controls.Add(this.txtPaymentMethod);
            this.pageOrder.Controls.Add(this.labelControl59);
            this.pageOrder.Controls.Add(this.medtNote);
            this.pageOrder.Controls.Add(this.labelControl55);
            this.pageOrder.Controls.Add(this.txtTotalTax);
            this.pageOrder.Controls.Add(this.labelControl56);
            this.pageOrder.Controls.Add(this.txtTotal);
            this.pageOrder.Controls.Add(this.labelControl53);
            this.pageOrder.Controls.Add(this.txtShippingTax);
            this.pageOrder.Controls.Add(this.labelControl54);
            this.pageOrder.Controls.Add(this.txtShippingTotal);
            this.pageOrder.Controls.Add(this.labelControl52);
            this.pageOrder.Controls.Add(this.txtDiscountTax);
            this.pageOrder.Controls.Add(this.labelControl51);
            this.pageOrder.Controls.Add(this.txtDiscountTotal);
            this.pageOrder.Name = "pageOrder";
            this.pageOrder.Size = new System.Drawing.Size(865, 483);
            this.pageOrder.Text = "Order";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(660, 38);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(40, 13);
            this.labelControl66.TabIndex = 289;
            this.labelControl66.Text = "Shipping";
            // 
            // txtShipping
            // 
            this.txtShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrderShippingLine, "method_title", true));
            this.txtShipping.Location = new System.Drawing.Point(706, 35);
            this.txtShipping.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtShipping.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtShipping.Properties.ReadOnly = true;
            this.txtShipping.Size = new System.Drawing.Size(139, 20);
            this.txtShipping.TabIndex = 288;
            // 
            // bsOrderShippingLine
            // 
            this.bsOrderShippingLine.DataMember = "OrderShippingLines";
            this.bsOrderShippingLine.DataSource = this.bsOrder;
            // 
            // gridOrder
            // 
            this.gridOrder.DataSource = this.bsOrderNotes;
            this.gridOrder.Location = new System.Drawing.Point(65, 277);
            this.gridOrder.MainView = this.gridView1;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.Size = new System.Drawing.Size(447, 150);
            this.gridOrder.TabIndex = 287;
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsOrderNotes
            // 
            this.bsOrderNotes.DataSource = typeof(eCommLib.OrderNote);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid1,
            this.colOrderId1,
            this.colNoteID,
            this.coldate_created,
            this.colauthor,
            this.colnote,
            this.colcustomer_note,
            this.coladded_by_user,
            this.colOrder1});
            this.gridView1.GridControl = this.gridOrder;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colid1
            // 
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            // 
            // colOrderId1
            // 
            this.colOrderId1.FieldName = "OrderId";
            this.colOrderId1.Name = "colOrderId1";
            this.colOrderId1.Width = 20;
            // 
            // colNoteID
            // 
            this.colNoteID.FieldName = "NoteID";
            this.colNoteID.Name = "colNoteID";
            // 
            // coldate_created
            // 
            this.coldate_created.Caption = "Date";
            this.coldate_created.FieldName = "date_created";
            this.coldate_created.Name = "coldate_created";
            this.coldate_created.OptionsColumn.AllowEdit = false;
            this.coldate_created.OptionsColumn.AllowFocus = false;
            this.coldate_created.OptionsColumn.AllowSize = false;
            this.coldate_created.OptionsColumn.FixedWidth = true;
            this.coldate_created.OptionsColumn.ReadOnly = true;
            this.coldate_created.Visible = true;
            this.coldate_created.VisibleIndex = 0;
            this.coldate_created.Width = 80;
            // 
            // colauthor
            // 
            this.colauthor.FieldName = "author";
            this.colauthor.Name = "colauthor";
            this.colauthor.Visible = true;
            this.colauthor.VisibleIndex = 2;
            this.colauthor.Width = 20;
            // 
            // colnote
            // 
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 1;
            this.colnote.Width = 298;
            // 
            // colcustomer_note
            // 
            this.colcustomer_note.FieldName = "customer_note";
            this.colcustomer_note.Name = "colcustomer_note";
            // 
            // coladded_by_user
            // 
            this.coladded_by_user.FieldName = "added_by_user";
            this.coladded_by_user.Name = "coladded_by_user";
            // 
            // colOrder1
            // 
            this.colOrder1.FieldName = "Order";
            this.colOrder1.Name = "colOrder1";
            this.colOrder1.Width = 150;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCheckStock);
            this.panelControl1.Controls.Add(this.btnPrintOrder);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 456);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(865, 27);
            this.panelControl1.TabIndex = 286;
            // 
            // btnCheckStock
            // 
            this.btnCheckStock.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheckStock.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckStock.ImageOptions.Image")));
            this.btnCheckStock.Location = new System.Drawing.Point(701, 0);
            this.btnCheckStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheckStock.Name = "btnCheckStock";
            this.btnCheckStock.Size = new System.Drawing.Size(92, 27);
            this.btnCheckStock.TabIndex = 4;
            this.btnCheckStock.Text = "Check Stock";
            this.btnCheckStock.Click += new System.EventHandler(this.btnCheckStock_Click);
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOrder.ImageOptions.Image")));
            this.btnPrintOrder.Location = new System.Drawing.Point(793, 0);
            this.btnPrintOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.Size = new System.Drawing.Size(72, 27);
            this.btnPrintOrder.TabIndex = 3;
            this.btnPrintOrder.Text = "Print";
            this.btnPrintOrder.Click += new System.EventHandler(this.btnPrintOrder_Click);
            // 
            // pnlOrderItems
            // 
            this.pnlOrderItems.Controls.Add(this.xtraScrollableControl1);
            this.pnlOrderItems.Location = new System.Drawing.Point(65, 67);
            this.pnlOrderItems.Name = "pnlOrderItems";
            this.pnlOrderItems.Size = new System.Drawing.Size(780, 206);
            this.pnlOrderItems.TabIndex = 285;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gridOrderItems);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(776, 202);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // gridOrderItems
            // 
            this.gridOrderItems.DataSource = this.bsOrderLineItems;
            this.gridOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrderItems.Location = new System.Drawing.Point(0, 0);
            this.gridOrderItems.MainView = this.gvOrderLines;
            this.gridOrderItems.Name = "gridOrderItems";
            this.gridOrderItems.Size = new System.Drawing.Size(776, 202);
            this.gridOrderItems.TabIndex = 0;
            this.gridOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderLines});
            // 
            // bsOrderLineItems
            // 
            this.bsOrderLineItems.DataMember = "OrderLineItems";
            this.bsOrderLineItems.DataSource = this.bsOrder;
            // 
            // gvOrderLines
            // 
            this.gvOrderLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colOrderID,
            this.colsku,
            this.colname,
            this.colproduct_id,
            this.colvariation_id,
            this.colquantity,
            this.coltax_class,
            this.colsubtotal,
            this.colsubtotal_tax,
            this.coltotal,
            this.coltotal_tax,
            this.colprice,
            this.colfrom_branchid,
            this.colbranch_request_no,
            this.colinvoice_created,
            this.colinvoice_reference,
            this.coldate_picked,
            this.colpicked,
            this.colreceived_from_branch,
            this.coldate_from_branch,
            this.colpacked_for_courier,
            this.colcourier_picked_up,
            this.colcourier_reference,
            this.coldate_courier_pickup,
            this.coldate_delivered,
            this.colOrder});
            this.gvOrderLines.GridControl = this.gridOrderItems;
            this.gvOrderLines.Name = "gvOrderLines";
            this.gvOrderLines.OptionsView.ColumnAutoWidth = false;
            this.gvOrderLines.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvOrderLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvOrderLines.OptionsView.ShowFooter = true;
            this.gvOrderLines.OptionsView.ShowGroupPanel = false;
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colOrderID
            // 
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            // 
            // colsku
            // 
            this.colsku.Caption = "Item";
            this.colsku.FieldName = "sku";
            this.colsku.Name = "colsku";
            this.colsku.OptionsColumn.AllowEdit = false;
            this.colsku.OptionsColumn.AllowSize = false;
            this.colsku.OptionsColumn.FixedWidth = true;
            this.colsku.Visible = true;
            this.colsku.VisibleIndex = 0;
            this.colsku.Width = 100;
            // 
            // colname
            // 
            this.colname.Caption = "Description";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.AllowEdit = false;
            this.colname.OptionsColumn.AllowFocus = false;
            this.colname.OptionsColumn.AllowSize = false;
            this.colname.OptionsColumn.ReadOnly = true;
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            this.colname.Width = 250;
            // 
            // colproduct_id
            // 
            this.colproduct_id.FieldName = "product_id";
            this.colproduct_id.Name = "colproduct_id";
            // 
            // colvariation_id
            // 
            this.colvariation_id.FieldName = "variation_id";
            this.colvariation_id.Name = "colvariation_id";
            // 
            // colquantity
            // 
            this.colquantity.Caption = "Qty";
            this.colquantity.FieldName = "quantity";
            this.colquantity.Name = "colquantity";
            this.colquantity.OptionsColumn.AllowEdit = false;
            this.colquantity.OptionsColumn.AllowFocus = false;
            this.colquantity.OptionsColumn.AllowSize = false;
            this.colquantity.OptionsColumn.FixedWidth = true;
            this.colquantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "quantity", "{0:0.##}")});
            this.colquantity.Visible = true;
            this.colquantity.VisibleIndex = 2;
            this.colquantity.Width = 40;
            // 
            // coltax_class
            // 
            this.coltax_class.FieldName = "tax_class";
            this.coltax_class.Name = "coltax_class";
            // 
            // colsubtotal
            // 
            this.colsubtotal.Caption = "Sub Total";
            this.colsubtotal.DisplayFormat.FormatString = "{0:N2}";
            this.colsubtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubtotal.FieldName = "subtotal";
            this.colsubtotal.Name = "colsubtotal";
            this.colsubtotal.OptionsColumn.AllowEdit = false;
            this.colsubtotal.OptionsColumn.AllowFocus = false;
            this.colsubtotal.OptionsColumn.AllowSize = false;
            this.colsubtotal.OptionsColumn.FixedWidth = true;
            this.colsubtotal.OptionsColumn.ReadOnly = true;
            this.colsubtotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subtotal", "{0:N2}")});
            this.colsubtotal.Visible = true;
            this.colsubtotal.VisibleIndex = 5;
            this.colsubtotal.Width = 60;
            // 
            // colsubtotal_tax
            // 
            this.colsubtotal_tax.Caption = "Sub Total Tax";
            this.colsubtotal_tax.DisplayFormat.FormatString = "{0:N2}";
            this.colsubtotal_tax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsubtotal_tax.FieldName = "subtotal_tax";
            this.colsubtotal_tax.Name = "colsubtotal_tax";
            this.colsubtotal_tax.OptionsColumn.AllowEdit = false;
            this.colsubtotal_tax.OptionsColumn.AllowFocus = false;
            this.colsubtotal_tax.OptionsColumn.AllowSize = false;
            this.colsubtotal_tax.OptionsColumn.FixedWidth = true;
            this.colsubtotal_tax.OptionsColumn.ReadOnly = true;
            this.colsubtotal_tax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subtotal_tax", "{0:N2}")});
            this.colsubtotal_tax.Visible = true;
            this.colsubtotal_tax.VisibleIndex = 4;
            this.colsubtotal_tax.Width = 80;
            // 
            // coltotal
            // 
            this.coltotal.Caption = "Total";
            this.coltotal.DisplayFormat.FormatString = "{0:N2}";
            this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal.FieldName = "total";
            this.coltotal.Name = "coltotal";
            this.coltotal.OptionsColumn.AllowEdit = false;
            this.coltotal.OptionsColumn.AllowFocus = false;
            this.coltotal.OptionsColumn.AllowSize = false;
            this.coltotal.OptionsColumn.FixedWidth = true;
            this.coltotal.OptionsColumn.ReadOnly = true;
            this.coltotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0:N2}")});
            this.coltotal.Visible = true;
            this.coltotal.VisibleIndex = 7;
            this.coltotal.Width = 80;
            // 
            // coltotal_tax
            // 
            this.coltotal_tax.Caption = "Total Tax";
            this.coltotal_tax.DisplayFormat.FormatString = "{0:N2}";
            this.coltotal_tax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal_tax.FieldName = "total_tax";
            this.coltotal_tax.Name = "coltotal_tax";
            this.coltotal_tax.OptionsColumn.AllowEdit = false;
            this.coltotal_tax.OptionsColumn.AllowFocus = false;
            this.coltotal_tax.OptionsColumn.AllowSize = false;
            this.coltotal_tax.OptionsColumn.FixedWidth = true;
            this.coltotal_tax.OptionsColumn.ReadOnly = true;
            this.coltotal_tax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total_tax", "{0:N2}")});
            this.coltotal_tax.Visible = true;
            this.coltotal_tax.VisibleIndex = 6;
            this.coltotal_tax.Width = 80;
            // 
            // colprice
            // 
            this.colprice.Caption = "Selling";
            this.colprice.DisplayFormat.FormatString = "{0:N2}";
            this.colprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprice.FieldName = "price";
            this.colprice.Name = "colprice";
            this.colprice.OptionsColumn.AllowEdit = false;
            this.colprice.OptionsColumn.AllowFocus = false;
            this.colprice.OptionsColumn.AllowSize = false;
            this.colprice.OptionsColumn.ReadOnly = true;
            this.colprice.Visible = true;
            this.colprice.VisibleIndex = 3;
            this.colprice.Width = 60;
            // 
            // colfrom_branchid
            // 
            this.colfrom_branchid.FieldName = "from_branchid";
            this.colfrom_branchid.Name = "colfrom_branchid";
            // 
            // colbranch_request_no
            // 
            this.colbranch_request_no.FieldName = "branch_request_no";
            this.colbranch_request_no.Name = "colbranch_request_no";
            // 
            // colinvoice_created
            // 
            this.colinvoice_created.FieldName = "invoice_created";
            this.colinvoice_created.Name = "colinvoice_created";
            // 
            // colinvoice_reference
            // 
            this.colinvoice_reference.FieldName = "invoice_reference";
            this.colinvoice_reference.Name = "colinvoice_reference";
            // 
            // coldate_picked
            // 
            this.coldate_picked.FieldName = "date_picked";
            this.coldate_picked.Name = "coldate_picked";
            // 
            // colpicked
            // 
            this.colpicked.FieldName = "picked";
            this.colpicked.Name = "colpicked";
            // 
            // colreceived_from_branch
            // 
            this.colreceived_from_branch.FieldName = "received_from_branch";
            this.colreceived_from_branch.Name = "colreceived_from_branch";
            // 
            // coldate_from_branch
            // 
            this.coldate_from_branch.FieldName = "date_from_branch";
            this.coldate_from_branch.Name = "coldate_from_branch";
            // 
            // colpacked_for_courier
            // 
            this.colpacked_for_courier.FieldName = "packed_for_courier";
            this.colpacked_for_courier.Name = "colpacked_for_courier";
            // 
            // colcourier_picked_up
            // 
            this.colcourier_picked_up.FieldName = "courier_picked_up";
            this.colcourier_picked_up.Name = "colcourier_picked_up";
            // 
            // colcourier_reference
            // 
            this.colcourier_reference.FieldName = "courier_reference";
            this.colcourier_reference.Name = "colcourier_reference";
            // 
            // coldate_courier_pickup
            // 
            this.coldate_courier_pickup.FieldName = "date_courier_pickup";
            this.coldate_courier_pickup.Name = "coldate_courier_pickup";
            // 
            // coldate_delivered
            // 
            this.coldate_delivered.FieldName = "date_delivered";
            this.coldate_delivered.Name = "coldate_delivered";
            // 
            // colOrder
            // 
            this.colOrder.FieldName = "Order";
            this.colOrder.Name = "colOrder";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(1, 67);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(58, 13);
            this.labelControl61.TabIndex = 284;
            this.labelControl61.Text = "Order Items";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(619, 14);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(81, 13);
            this.labelControl60.TabIndex = 283;
            this.labelControl60.Text = "Payment Method";
            // 
            // txtPaymentMethod
            // 
            this.txtPaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "payment_method_title", true));
            this.txtPaymentMethod.Location = new System.Drawing.Point(706, 11);
            this.txtPaymentMethod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPaymentMethod.Name = "txtPaymentMethod";
            this.txtPaymentMethod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPaymentMethod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPaymentMethod.Properties.ReadOnly = true;
            this.txtPaymentMethod.Size = new System.Drawing.Size(139, 20);
            this.txtPaymentMethod.TabIndex = 282;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(36, 12);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(23, 13);
            this.labelControl59.TabIndex = 281;
            this.labelControl59.Text = "Note";
            // 
            // medtNote
            // 
            this.medtNote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "customer_note", true));
            this.medtNote.Location = new System.Drawing.Point(65, 11);
            this.medtNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.medtNote.Name = "medtNote";
            this.medtNote.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.medtNote.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medtNote.Properties.ReadOnly = true;
            this.medtNote.Size = new System.Drawing.Size(546, 51);
            this.medtNote.TabIndex = 280;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(731, 329);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(45, 13);
            this.labelControl55.TabIndex = 278;
            this.labelControl55.Text = "Total Tax";
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "total_tax", true));
            this.txtTotalTax.EditValue = 0D;
            this.txtTotalTax.Location = new System.Drawing.Point(782, 326);
            this.txtTotalTax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTotalTax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotalTax.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtTotalTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalTax.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtTotalTax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalTax.Properties.Mask.EditMask = "n2";
            this.txtTotalTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalTax.Properties.ReadOnly = true;
            this.txtTotalTax.Size = new System.Drawing.Size(63, 20);
            this.txtTotalTax.TabIndex = 279;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(735, 353);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(24, 13);
            this.labelControl56.TabIndex = 276;
            this.labelControl56.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "total", true));
            this.txtTotal.EditValue = 0D;
            this.txtTotal.Location = new System.Drawing.Point(765, 350);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.Mask.EditMask = "n2";
            this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 277;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(698, 305);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(61, 13);
            this.labelControl53.TabIndex = 274;
            this.labelControl53.Text = "Shipping Tax";
            // 
            // txtShippingTax
            // 
            this.txtShippingTax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "shipping_tax", true));
            this.txtShippingTax.EditValue = 0D;
            this.txtShippingTax.Location = new System.Drawing.Point(765, 302);
            this.txtShippingTax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShippingTax.Name = "txtShippingTax";
            this.txtShippingTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtShippingTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtShippingTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtShippingTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShippingTax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtShippingTax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtShippingTax.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtShippingTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtShippingTax.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtShippingTax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtShippingTax.Properties.Mask.EditMask = "n2";
            this.txtShippingTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtShippingTax.Properties.ReadOnly = true;
            this.txtShippingTax.Size = new System.Drawing.Size(80, 20);
            this.txtShippingTax.TabIndex = 275;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(530, 305);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(67, 13);
            this.labelControl54.TabIndex = 272;
            this.labelControl54.Text = "Shipping Total";
            // 
            // txtShippingTotal
            // 
            this.txtShippingTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "shipping_total", true));
            this.txtShippingTotal.EditValue = 0D;
            this.txtShippingTotal.Location = new System.Drawing.Point(603, 302);
            this.txtShippingTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShippingTotal.Name = "txtShippingTotal";
            this.txtShippingTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtShippingTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtShippingTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtShippingTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShippingTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtShippingTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtShippingTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtShippingTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtShippingTotal.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtShippingTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtShippingTotal.Properties.Mask.EditMask = "n2";
            this.txtShippingTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtShippingTotal.Properties.ReadOnly = true;
            this.txtShippingTotal.Size = new System.Drawing.Size(80, 20);
            this.txtShippingTotal.TabIndex = 273;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(697, 281);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(62, 13);
            this.labelControl52.TabIndex = 270;
            this.labelControl52.Text = "Discount Tax";
            // 
            // txtDiscountTax
            // 
            this.txtDiscountTax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "discount_tax", true));
            this.txtDiscountTax.EditValue = 0D;
            this.txtDiscountTax.Location = new System.Drawing.Point(765, 278);
            this.txtDiscountTax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiscountTax.Name = "txtDiscountTax";
            this.txtDiscountTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDiscountTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDiscountTax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscountTax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscountTax.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDiscountTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountTax.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtDiscountTax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountTax.Properties.Mask.EditMask = "n2";
            this.txtDiscountTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiscountTax.Properties.ReadOnly = true;
            this.txtDiscountTax.Size = new System.Drawing.Size(80, 20);
            this.txtDiscountTax.TabIndex = 271;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(529, 281);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(68, 13);
            this.labelControl51.TabIndex = 268;
            this.labelControl51.Text = "Discount Total";
            // 
            // txtDiscountTotal
            // 
            this.txtDiscountTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrder, "discount_total", true));
            this.txtDiscountTotal.EditValue = 0D;
            this.txtDiscountTotal.Location = new System.Drawing.Point(603, 278);
            this.txtDiscountTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiscountTotal.Name = "txtDiscountTotal";
            this.txtDiscountTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDiscountTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDiscountTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscountTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscountTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDiscountTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountTotal.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtDiscountTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountTotal.Properties.Mask.EditMask = "n2";
            this.txtDiscountTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiscountTotal.Properties.ReadOnly = true;
            this.txtDiscountTotal.Size = new System.Drawing.Size(80, 20);
            this.txtDiscountTotal.TabIndex = 269;
            // 
            // pageAddress
            // 
            this.pageAddress.Controls.Add(this.layoutOrderAddress);
            this.pageAddress.Name = "pageAddress";
            this.pageAddress.Size = new System.Drawing.Size(865, 483);
            this.pageAddress.Text = "Address";
            // 
            // layoutOrderAddress
            // 
            this.layoutOrderAddress.Controls.Add(this.pnlOrderShippingAddress);
            this.layoutOrderAddress.Controls.Add(this.pnlOrderBillingAddress);
            this.layoutOrderAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutOrderAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutOrderAddress.Name = "layoutOrderAddress";
            this.layoutOrderAddress.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(870, 539, 650, 400);
            this.layoutOrderAddress.Root = this.layoutControlGroup1;
            this.layoutOrderAddress.Size = new System.Drawing.Size(865, 483);
            this.layoutOrderAddress.TabIndex = 273;
            this.layoutOrderAddress.Text = "layoutControl1";
            // 
            // pnlOrderShippingAddress
            // 
            this.pnlOrderShippingAddress.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOrderShippingAddress.Appearance.Options.UseBackColor = true;
            this.pnlOrderShippingAddress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOrderShippingAddress.Controls.Add(this.tblOrderShippingInfo);
            this.pnlOrderShippingAddress.Controls.Add(this.lblOrderShippingInfo);
            this.pnlOrderShippingAddress.Location = new System.Drawing.Point(434, 12);
            this.pnlOrderShippingAddress.MaximumSize = new System.Drawing.Size(3840, 400);
            this.pnlOrderShippingAddress.Name = "pnlOrderShippingAddress";
            this.pnlOrderShippingAddress.Size = new System.Drawing.Size(419, 400);
            this.pnlOrderShippingAddress.TabIndex = 5;
            // 
            // tblOrderShippingInfo
            // 
            this.tblOrderShippingInfo.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingNameText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingName);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLastName);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingEmail);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingPhone);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCompany);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingStreetAddress);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLocalArea);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCity);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingProvince);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCountry);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCode);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLatitude);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLongitude);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLastNameText);
            this.tblOrderShippingInfo.Controls.Add(this.labelControl67);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingPhoneNumber);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCompanyText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingStreetAddressText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLocalAreaText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCityText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingProvinceText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCountryText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingCodeNum);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLatitudeText);
            this.tblOrderShippingInfo.Controls.Add(this.lblOrderShippingLongitudeText);
            this.tblOrderShippingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOrderShippingInfo.Location = new System.Drawing.Point(0, 25);
            this.tblOrderShippingInfo.Name = "tblOrderShippingInfo";
            this.tblOrderShippingInfo.Padding = new System.Windows.Forms.Padding(5);
            this.tblOrderShippingInfo.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tblOrderShippingInfo.Size = new System.Drawing.Size(419, 375);
            this.tblOrderShippingInfo.TabIndex = 10;
            // 
            // lblOrderShippingNameText
            // 
            this.lblOrderShippingNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingNameText.Appearance.Options.UseFont = true;
            this.lblOrderShippingNameText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingNameText, 1);
            this.lblOrderShippingNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "first_name", true));
            this.lblOrderShippingNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingNameText.Location = new System.Drawing.Point(100, 8);
            this.lblOrderShippingNameText.Name = "lblOrderShippingNameText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingNameText, 0);
            this.lblOrderShippingNameText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingNameText.TabIndex = 1;
            this.lblOrderShippingNameText.Text = "Name";
            // 
            // bsOrderShippingAdds
            // 
            this.bsOrderShippingAdds.DataMember = "OrderShippingAdds";
            this.bsOrderShippingAdds.DataSource = this.bsOrder;
            // 
            // lblOrderShippingName
            // 
            this.lblOrderShippingName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingName.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingName, 0);
            this.lblOrderShippingName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingName.Location = new System.Drawing.Point(8, 8);
            this.lblOrderShippingName.Name = "lblOrderShippingName";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingName, 0);
            this.lblOrderShippingName.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingName.TabIndex = 0;
            this.lblOrderShippingName.Text = "Name";
            // 
            // lblOrderShippingLastName
            // 
            this.lblOrderShippingLastName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingLastName.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLastName, 0);
            this.lblOrderShippingLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLastName.Location = new System.Drawing.Point(8, 34);
            this.lblOrderShippingLastName.Name = "lblOrderShippingLastName";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLastName, 1);
            this.lblOrderShippingLastName.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingLastName.TabIndex = 1;
            this.lblOrderShippingLastName.Text = "Last Name";
            // 
            // lblOrderShippingEmail
            // 
            this.lblOrderShippingEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingEmail.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingEmail, 0);
            this.lblOrderShippingEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingEmail.Location = new System.Drawing.Point(8, 60);
            this.lblOrderShippingEmail.Name = "lblOrderShippingEmail";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingEmail, 2);
            this.lblOrderShippingEmail.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingEmail.TabIndex = 1;
            this.lblOrderShippingEmail.Text = "Email";
            // 
            // lblOrderShippingPhone
            // 
            this.lblOrderShippingPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingPhone.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingPhone, 0);
            this.lblOrderShippingPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingPhone.Location = new System.Drawing.Point(8, 86);
            this.lblOrderShippingPhone.Name = "lblOrderShippingPhone";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingPhone, 3);
            this.lblOrderShippingPhone.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingPhone.TabIndex = 1;
            this.lblOrderShippingPhone.Text = "Mobile Number";
            // 
            // lblOrderShippingCompany
            // 
            this.lblOrderShippingCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingCompany.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCompany, 0);
            this.lblOrderShippingCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCompany.Location = new System.Drawing.Point(8, 138);
        }
    }
}
