namespace BravoTix.UserControls
{
    partial class ctrlOrder
    {
        private void InitializeComponentPart3()
        {
            this.lblOrderShippingCompany.Name = "lblOrderShippingCompany";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCompany, 5);
            this.lblOrderShippingCompany.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingCompany.TabIndex = 1;
            this.lblOrderShippingCompany.Text = "Company";
            // 
            // lblOrderShippingStreetAddress
            // 
            this.lblOrderShippingStreetAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingStreetAddress.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingStreetAddress, 0);
            this.lblOrderShippingStreetAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingStreetAddress.Location = new System.Drawing.Point(8, 164);
            this.lblOrderShippingStreetAddress.Name = "lblOrderShippingStreetAddress";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingStreetAddress, 6);
            this.lblOrderShippingStreetAddress.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingStreetAddress.TabIndex = 1;
            this.lblOrderShippingStreetAddress.Text = "Street Address";
            // 
            // lblOrderShippingLocalArea
            // 
            this.lblOrderShippingLocalArea.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingLocalArea.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLocalArea, 0);
            this.lblOrderShippingLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLocalArea.Location = new System.Drawing.Point(8, 190);
            this.lblOrderShippingLocalArea.Name = "lblOrderShippingLocalArea";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLocalArea, 7);
            this.lblOrderShippingLocalArea.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingLocalArea.TabIndex = 1;
            this.lblOrderShippingLocalArea.Text = "Local Area";
            // 
            // lblOrderShippingCity
            // 
            this.lblOrderShippingCity.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingCity.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCity, 0);
            this.lblOrderShippingCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCity.Location = new System.Drawing.Point(8, 216);
            this.lblOrderShippingCity.Name = "lblOrderShippingCity";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCity, 8);
            this.lblOrderShippingCity.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingCity.TabIndex = 1;
            this.lblOrderShippingCity.Text = "City";
            // 
            // lblOrderShippingProvince
            // 
            this.lblOrderShippingProvince.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingProvince.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingProvince, 0);
            this.lblOrderShippingProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingProvince.Location = new System.Drawing.Point(8, 242);
            this.lblOrderShippingProvince.Name = "lblOrderShippingProvince";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingProvince, 9);
            this.lblOrderShippingProvince.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingProvince.TabIndex = 1;
            this.lblOrderShippingProvince.Text = "Province";
            // 
            // lblOrderShippingCountry
            // 
            this.lblOrderShippingCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingCountry.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCountry, 0);
            this.lblOrderShippingCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCountry.Location = new System.Drawing.Point(8, 268);
            this.lblOrderShippingCountry.Name = "lblOrderShippingCountry";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCountry, 10);
            this.lblOrderShippingCountry.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingCountry.TabIndex = 1;
            this.lblOrderShippingCountry.Text = "Country";
            // 
            // lblOrderShippingCode
            // 
            this.lblOrderShippingCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingCode.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCode, 0);
            this.lblOrderShippingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCode.Location = new System.Drawing.Point(8, 294);
            this.lblOrderShippingCode.Name = "lblOrderShippingCode";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCode, 11);
            this.lblOrderShippingCode.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingCode.TabIndex = 1;
            this.lblOrderShippingCode.Text = "Code";
            // 
            // lblOrderShippingLatitude
            // 
            this.lblOrderShippingLatitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingLatitude.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLatitude, 0);
            this.lblOrderShippingLatitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLatitude.Location = new System.Drawing.Point(8, 320);
            this.lblOrderShippingLatitude.Name = "lblOrderShippingLatitude";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLatitude, 12);
            this.lblOrderShippingLatitude.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingLatitude.TabIndex = 1;
            this.lblOrderShippingLatitude.Text = "Latitude";
            // 
            // lblOrderShippingLongitude
            // 
            this.lblOrderShippingLongitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderShippingLongitude.Appearance.Options.UseFont = true;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLongitude, 0);
            this.lblOrderShippingLongitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLongitude.Location = new System.Drawing.Point(8, 346);
            this.lblOrderShippingLongitude.Name = "lblOrderShippingLongitude";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLongitude, 13);
            this.lblOrderShippingLongitude.Size = new System.Drawing.Size(86, 20);
            this.lblOrderShippingLongitude.TabIndex = 1;
            this.lblOrderShippingLongitude.Text = "Longitude";
            // 
            // lblOrderShippingLastNameText
            // 
            this.lblOrderShippingLastNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingLastNameText.Appearance.Options.UseFont = true;
            this.lblOrderShippingLastNameText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingLastNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLastNameText, 1);
            this.lblOrderShippingLastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "last_name", true));
            this.lblOrderShippingLastNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLastNameText.Location = new System.Drawing.Point(100, 34);
            this.lblOrderShippingLastNameText.Name = "lblOrderShippingLastNameText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLastNameText, 1);
            this.lblOrderShippingLastNameText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingLastNameText.TabIndex = 1;
            this.lblOrderShippingLastNameText.Text = "Last Name";
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl67.Appearance.Options.UseFont = true;
            this.labelControl67.Appearance.Options.UseTextOptions = true;
            this.labelControl67.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.labelControl67, 1);
            this.labelControl67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "email", true));
            this.labelControl67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl67.Location = new System.Drawing.Point(100, 60);
            this.labelControl67.Name = "labelControl67";
            this.tblOrderShippingInfo.SetRow(this.labelControl67, 2);
            this.labelControl67.Size = new System.Drawing.Size(311, 20);
            this.labelControl67.TabIndex = 1;
            this.labelControl67.Text = "Email";
            // 
            // bsOrderBillingAdd
            // 
            this.bsOrderBillingAdd.DataMember = "OrderBillingAdds";
            this.bsOrderBillingAdd.DataSource = this.bsOrder;
            // 
            // lblOrderShippingPhoneNumber
            // 
            this.lblOrderShippingPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingPhoneNumber.Appearance.Options.UseFont = true;
            this.lblOrderShippingPhoneNumber.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingPhoneNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingPhoneNumber, 1);
            this.lblOrderShippingPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "phone", true));
            this.lblOrderShippingPhoneNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingPhoneNumber.Location = new System.Drawing.Point(100, 86);
            this.lblOrderShippingPhoneNumber.Name = "lblOrderShippingPhoneNumber";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingPhoneNumber, 3);
            this.lblOrderShippingPhoneNumber.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingPhoneNumber.TabIndex = 1;
            this.lblOrderShippingPhoneNumber.Text = "Mobile Number";
            // 
            // lblOrderShippingCompanyText
            // 
            this.lblOrderShippingCompanyText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingCompanyText.Appearance.Options.UseFont = true;
            this.lblOrderShippingCompanyText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingCompanyText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCompanyText, 1);
            this.lblOrderShippingCompanyText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "company", true));
            this.lblOrderShippingCompanyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCompanyText.Location = new System.Drawing.Point(100, 138);
            this.lblOrderShippingCompanyText.Name = "lblOrderShippingCompanyText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCompanyText, 5);
            this.lblOrderShippingCompanyText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingCompanyText.TabIndex = 1;
            this.lblOrderShippingCompanyText.Text = "Company";
            // 
            // lblOrderShippingStreetAddressText
            // 
            this.lblOrderShippingStreetAddressText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingStreetAddressText.Appearance.Options.UseFont = true;
            this.lblOrderShippingStreetAddressText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingStreetAddressText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingStreetAddressText, 1);
            this.lblOrderShippingStreetAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "address_1", true));
            this.lblOrderShippingStreetAddressText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingStreetAddressText.Location = new System.Drawing.Point(100, 164);
            this.lblOrderShippingStreetAddressText.Name = "lblOrderShippingStreetAddressText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingStreetAddressText, 6);
            this.lblOrderShippingStreetAddressText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingStreetAddressText.TabIndex = 1;
            this.lblOrderShippingStreetAddressText.Text = "Street Address";
            // 
            // lblOrderShippingLocalAreaText
            // 
            this.lblOrderShippingLocalAreaText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingLocalAreaText.Appearance.Options.UseFont = true;
            this.lblOrderShippingLocalAreaText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingLocalAreaText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLocalAreaText, 1);
            this.lblOrderShippingLocalAreaText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "address_2", true));
            this.lblOrderShippingLocalAreaText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLocalAreaText.Location = new System.Drawing.Point(100, 190);
            this.lblOrderShippingLocalAreaText.Name = "lblOrderShippingLocalAreaText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLocalAreaText, 7);
            this.lblOrderShippingLocalAreaText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingLocalAreaText.TabIndex = 1;
            this.lblOrderShippingLocalAreaText.Text = "Local Area";
            // 
            // lblOrderShippingCityText
            // 
            this.lblOrderShippingCityText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingCityText.Appearance.Options.UseFont = true;
            this.lblOrderShippingCityText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingCityText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCityText, 1);
            this.lblOrderShippingCityText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "city", true));
            this.lblOrderShippingCityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCityText.Location = new System.Drawing.Point(100, 216);
            this.lblOrderShippingCityText.Name = "lblOrderShippingCityText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCityText, 8);
            this.lblOrderShippingCityText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingCityText.TabIndex = 1;
            this.lblOrderShippingCityText.Text = "City";
            // 
            // lblOrderShippingProvinceText
            // 
            this.lblOrderShippingProvinceText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingProvinceText.Appearance.Options.UseFont = true;
            this.lblOrderShippingProvinceText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingProvinceText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingProvinceText, 1);
            this.lblOrderShippingProvinceText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "province", true));
            this.lblOrderShippingProvinceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingProvinceText.Location = new System.Drawing.Point(100, 242);
            this.lblOrderShippingProvinceText.Name = "lblOrderShippingProvinceText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingProvinceText, 9);
            this.lblOrderShippingProvinceText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingProvinceText.TabIndex = 1;
            this.lblOrderShippingProvinceText.Text = "Province";
            // 
            // lblOrderShippingCountryText
            // 
            this.lblOrderShippingCountryText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingCountryText.Appearance.Options.UseFont = true;
            this.lblOrderShippingCountryText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingCountryText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCountryText, 1);
            this.lblOrderShippingCountryText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "country", true));
            this.lblOrderShippingCountryText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCountryText.Location = new System.Drawing.Point(100, 268);
            this.lblOrderShippingCountryText.Name = "lblOrderShippingCountryText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCountryText, 10);
            this.lblOrderShippingCountryText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingCountryText.TabIndex = 1;
            this.lblOrderShippingCountryText.Text = "Country";
            // 
            // lblOrderShippingCodeNum
            // 
            this.lblOrderShippingCodeNum.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingCodeNum.Appearance.Options.UseFont = true;
            this.lblOrderShippingCodeNum.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingCodeNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingCodeNum, 1);
            this.lblOrderShippingCodeNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderShippingAdds, "postcode", true));
            this.lblOrderShippingCodeNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingCodeNum.Location = new System.Drawing.Point(100, 294);
            this.lblOrderShippingCodeNum.Name = "lblOrderShippingCodeNum";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingCodeNum, 11);
            this.lblOrderShippingCodeNum.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingCodeNum.TabIndex = 1;
            this.lblOrderShippingCodeNum.Text = "Code";
            // 
            // lblOrderShippingLatitudeText
            // 
            this.lblOrderShippingLatitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingLatitudeText.Appearance.Options.UseFont = true;
            this.lblOrderShippingLatitudeText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingLatitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLatitudeText, 1);
            this.lblOrderShippingLatitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLatitudeText.Location = new System.Drawing.Point(100, 320);
            this.lblOrderShippingLatitudeText.Name = "lblOrderShippingLatitudeText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLatitudeText, 12);
            this.lblOrderShippingLatitudeText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingLatitudeText.TabIndex = 1;
            this.lblOrderShippingLatitudeText.Text = "-";
            // 
            // lblOrderShippingLongitudeText
            // 
            this.lblOrderShippingLongitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderShippingLongitudeText.Appearance.Options.UseFont = true;
            this.lblOrderShippingLongitudeText.Appearance.Options.UseTextOptions = true;
            this.lblOrderShippingLongitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderShippingInfo.SetColumn(this.lblOrderShippingLongitudeText, 1);
            this.lblOrderShippingLongitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderShippingLongitudeText.Location = new System.Drawing.Point(100, 346);
            this.lblOrderShippingLongitudeText.Name = "lblOrderShippingLongitudeText";
            this.tblOrderShippingInfo.SetRow(this.lblOrderShippingLongitudeText, 13);
            this.lblOrderShippingLongitudeText.Size = new System.Drawing.Size(311, 20);
            this.lblOrderShippingLongitudeText.TabIndex = 1;
            this.lblOrderShippingLongitudeText.Text = "-";
            // 
            // lblOrderShippingInfo
            // 
            this.lblOrderShippingInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(187)))));
            this.lblOrderShippingInfo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(39)))), ((int)(((byte)(94)))));
            this.lblOrderShippingInfo.Appearance.FontSizeDelta = 4;
            this.lblOrderShippingInfo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblOrderShippingInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOrderShippingInfo.Appearance.Options.UseBackColor = true;
            this.lblOrderShippingInfo.Appearance.Options.UseFont = true;
            this.lblOrderShippingInfo.Appearance.Options.UseForeColor = true;
            this.lblOrderShippingInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOrderShippingInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrderShippingInfo.Location = new System.Drawing.Point(0, 0);
            this.lblOrderShippingInfo.Margin = new System.Windows.Forms.Padding(2);
            this.lblOrderShippingInfo.Name = "lblOrderShippingInfo";
            this.lblOrderShippingInfo.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblOrderShippingInfo.Size = new System.Drawing.Size(419, 25);
            this.lblOrderShippingInfo.TabIndex = 9;
            this.lblOrderShippingInfo.Text = "Shipping Info";
            // 
            // pnlOrderBillingAddress
            // 
            this.pnlOrderBillingAddress.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOrderBillingAddress.Appearance.Options.UseBackColor = true;
            this.pnlOrderBillingAddress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOrderBillingAddress.Controls.Add(this.tblOrderBillingAddress);
            this.pnlOrderBillingAddress.Controls.Add(this.lblOrderBillingInfo);
            this.pnlOrderBillingAddress.Location = new System.Drawing.Point(12, 12);
            this.pnlOrderBillingAddress.MaximumSize = new System.Drawing.Size(3840, 400);
            this.pnlOrderBillingAddress.Name = "pnlOrderBillingAddress";
            this.pnlOrderBillingAddress.Size = new System.Drawing.Size(418, 400);
            this.pnlOrderBillingAddress.TabIndex = 4;
            // 
            // tblOrderBillingAddress
            // 
            this.tblOrderBillingAddress.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingNameText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingName);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLastName);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingEmail);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingPhone);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCompany);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingStreetAddress);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLocalArea);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCity);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingProvince);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCountry);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCode);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLatitude);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLongitude);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLastNameText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingEmailText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingPhoneNumber);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCompanyText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingStreetAddressText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLocalAreaText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCityText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingProvinceText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCountryText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingCodeNum);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLatitudeText);
            this.tblOrderBillingAddress.Controls.Add(this.lblOrderBillingLongitudeText);
            this.tblOrderBillingAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOrderBillingAddress.Location = new System.Drawing.Point(0, 25);
            this.tblOrderBillingAddress.Name = "tblOrderBillingAddress";
            this.tblOrderBillingAddress.Padding = new System.Windows.Forms.Padding(5);
            this.tblOrderBillingAddress.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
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
            this.tblOrderBillingAddress.Size = new System.Drawing.Size(418, 375);
            this.tblOrderBillingAddress.TabIndex = 9;
            // 
            // lblOrderBillingNameText
            // 
            this.lblOrderBillingNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingNameText.Appearance.Options.UseFont = true;
            this.lblOrderBillingNameText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingNameText, 1);
            this.lblOrderBillingNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "first_name", true));
            this.lblOrderBillingNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingNameText.Location = new System.Drawing.Point(100, 8);
            this.lblOrderBillingNameText.Name = "lblOrderBillingNameText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingNameText, 0);
            this.lblOrderBillingNameText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingNameText.TabIndex = 1;
            this.lblOrderBillingNameText.Text = "Name";
            // 
            // lblOrderBillingName
            // 
            this.lblOrderBillingName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingName.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingName, 0);
            this.lblOrderBillingName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingName.Location = new System.Drawing.Point(8, 8);
            this.lblOrderBillingName.Name = "lblOrderBillingName";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingName, 0);
            this.lblOrderBillingName.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingName.TabIndex = 0;
            this.lblOrderBillingName.Text = "Name";
            // 
            // lblOrderBillingLastName
            // 
            this.lblOrderBillingLastName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingLastName.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLastName, 0);
            this.lblOrderBillingLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLastName.Location = new System.Drawing.Point(8, 34);
            this.lblOrderBillingLastName.Name = "lblOrderBillingLastName";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLastName, 1);
            this.lblOrderBillingLastName.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingLastName.TabIndex = 1;
            this.lblOrderBillingLastName.Text = "Last Name";
            // 
            // lblOrderBillingEmail
            // 
            this.lblOrderBillingEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingEmail.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingEmail, 0);
            this.lblOrderBillingEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingEmail.Location = new System.Drawing.Point(8, 60);
            this.lblOrderBillingEmail.Name = "lblOrderBillingEmail";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingEmail, 2);
            this.lblOrderBillingEmail.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingEmail.TabIndex = 1;
            this.lblOrderBillingEmail.Text = "Email";
            // 
            // lblOrderBillingPhone
            // 
            this.lblOrderBillingPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingPhone.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingPhone, 0);
            this.lblOrderBillingPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingPhone.Location = new System.Drawing.Point(8, 86);
            this.lblOrderBillingPhone.Name = "lblOrderBillingPhone";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingPhone, 3);
            this.lblOrderBillingPhone.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingPhone.TabIndex = 1;
            this.lblOrderBillingPhone.Text = "Mobile Number";
            // 
            // lblOrderBillingCompany
            // 
            this.lblOrderBillingCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingCompany.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingCompany, 0);
            this.lblOrderBillingCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingCompany.Location = new System.Drawing.Point(8, 138);
            this.lblOrderBillingCompany.Name = "lblOrderBillingCompany";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingCompany, 5);
            this.lblOrderBillingCompany.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingCompany.TabIndex = 1;
            this.lblOrderBillingCompany.Text = "Company";
            // 
            // lblOrderBillingStreetAddress
            // 
            this.lblOrderBillingStreetAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingStreetAddress.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingStreetAddress, 0);
            this.lblOrderBillingStreetAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingStreetAddress.Location = new System.Drawing.Point(8, 164);
            this.lblOrderBillingStreetAddress.Name = "lblOrderBillingStreetAddress";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingStreetAddress, 6);
            this.lblOrderBillingStreetAddress.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingStreetAddress.TabIndex = 1;
            this.lblOrderBillingStreetAddress.Text = "Street Address";
            // 
            // lblOrderBillingLocalArea
            // 
            this.lblOrderBillingLocalArea.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingLocalArea.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLocalArea, 0);
            this.lblOrderBillingLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLocalArea.Location = new System.Drawing.Point(8, 190);
            this.lblOrderBillingLocalArea.Name = "lblOrderBillingLocalArea";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLocalArea, 7);
            this.lblOrderBillingLocalArea.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingLocalArea.TabIndex = 1;
            this.lblOrderBillingLocalArea.Text = "Local Area";
            // 
            // lblOrderBillingCity
            // 
            this.lblOrderBillingCity.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingCity.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingCity, 0);
            this.lblOrderBillingCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingCity.Location = new System.Drawing.Point(8, 216);
            this.lblOrderBillingCity.Name = "lblOrderBillingCity";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingCity, 8);
            this.lblOrderBillingCity.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingCity.TabIndex = 1;
            this.lblOrderBillingCity.Text = "City";
            // 
            // lblOrderBillingProvince
            // 
            this.lblOrderBillingProvince.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingProvince.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingProvince, 0);
            this.lblOrderBillingProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingProvince.Location = new System.Drawing.Point(8, 242);
            this.lblOrderBillingProvince.Name = "lblOrderBillingProvince";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingProvince, 9);
            this.lblOrderBillingProvince.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingProvince.TabIndex = 1;
            this.lblOrderBillingProvince.Text = "Province";
            // 
            // lblOrderBillingCountry
            // 
            this.lblOrderBillingCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingCountry.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingCountry, 0);
            this.lblOrderBillingCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingCountry.Location = new System.Drawing.Point(8, 268);
            this.lblOrderBillingCountry.Name = "lblOrderBillingCountry";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingCountry, 10);
            this.lblOrderBillingCountry.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingCountry.TabIndex = 1;
            this.lblOrderBillingCountry.Text = "Country";
            // 
            // lblOrderBillingCode
            // 
            this.lblOrderBillingCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingCode.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingCode, 0);
            this.lblOrderBillingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingCode.Location = new System.Drawing.Point(8, 294);
            this.lblOrderBillingCode.Name = "lblOrderBillingCode";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingCode, 11);
            this.lblOrderBillingCode.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingCode.TabIndex = 1;
            this.lblOrderBillingCode.Text = "Code";
            // 
            // lblOrderBillingLatitude
            // 
            this.lblOrderBillingLatitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingLatitude.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLatitude, 0);
            this.lblOrderBillingLatitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLatitude.Location = new System.Drawing.Point(8, 320);
            this.lblOrderBillingLatitude.Name = "lblOrderBillingLatitude";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLatitude, 12);
            this.lblOrderBillingLatitude.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingLatitude.TabIndex = 1;
            this.lblOrderBillingLatitude.Text = "Latitude";
            // 
            // lblOrderBillingLongitude
            // 
            this.lblOrderBillingLongitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOrderBillingLongitude.Appearance.Options.UseFont = true;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLongitude, 0);
            this.lblOrderBillingLongitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLongitude.Location = new System.Drawing.Point(8, 346);
            this.lblOrderBillingLongitude.Name = "lblOrderBillingLongitude";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLongitude, 13);
            this.lblOrderBillingLongitude.Size = new System.Drawing.Size(86, 20);
            this.lblOrderBillingLongitude.TabIndex = 1;
            this.lblOrderBillingLongitude.Text = "Longitude";
            // 
            // lblOrderBillingLastNameText
            // 
            this.lblOrderBillingLastNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingLastNameText.Appearance.Options.UseFont = true;
            this.lblOrderBillingLastNameText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingLastNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLastNameText, 1);
            this.lblOrderBillingLastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "last_name", true));
            this.lblOrderBillingLastNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLastNameText.Location = new System.Drawing.Point(100, 34);
            this.lblOrderBillingLastNameText.Name = "lblOrderBillingLastNameText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLastNameText, 1);
            this.lblOrderBillingLastNameText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingLastNameText.TabIndex = 1;
            this.lblOrderBillingLastNameText.Text = "Last Name";
            // 
            // lblOrderBillingEmailText
            // 
            this.lblOrderBillingEmailText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingEmailText.Appearance.Options.UseFont = true;
            this.lblOrderBillingEmailText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingEmailText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingEmailText, 1);
            this.lblOrderBillingEmailText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "email", true));
            this.lblOrderBillingEmailText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingEmailText.Location = new System.Drawing.Point(100, 60);
            this.lblOrderBillingEmailText.Name = "lblOrderBillingEmailText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingEmailText, 2);
            this.lblOrderBillingEmailText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingEmailText.TabIndex = 1;
            this.lblOrderBillingEmailText.Text = "Email";
            // 
            // lblOrderBillingPhoneNumber
            // 
            this.lblOrderBillingPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingPhoneNumber.Appearance.Options.UseFont = true;
            this.lblOrderBillingPhoneNumber.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingPhoneNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingPhoneNumber, 1);
            this.lblOrderBillingPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "phone", true));
            this.lblOrderBillingPhoneNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingPhoneNumber.Location = new System.Drawing.Point(100, 86);
            this.lblOrderBillingPhoneNumber.Name = "lblOrderBillingPhoneNumber";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingPhoneNumber, 3);
            this.lblOrderBillingPhoneNumber.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingPhoneNumber.TabIndex = 1;
            this.lblOrderBillingPhoneNumber.Text = "Mobile Number";
            // 
            // lblOrderBillingCompanyText
            // 
            this.lblOrderBillingCompanyText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingCompanyText.Appearance.Options.UseFont = true;
            this.lblOrderBillingCompanyText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingCompanyText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingCompanyText, 1);
            this.lblOrderBillingCompanyText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "company", true));
            this.lblOrderBillingCompanyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingCompanyText.Location = new System.Drawing.Point(100, 138);
            this.lblOrderBillingCompanyText.Name = "lblOrderBillingCompanyText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingCompanyText, 5);
            this.lblOrderBillingCompanyText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingCompanyText.TabIndex = 1;
            this.lblOrderBillingCompanyText.Text = "Company";
            // 
            // lblOrderBillingStreetAddressText
            // 
            this.lblOrderBillingStreetAddressText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingStreetAddressText.Appearance.Options.UseFont = true;
            this.lblOrderBillingStreetAddressText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingStreetAddressText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingStreetAddressText, 1);
            this.lblOrderBillingStreetAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "address_1", true));
            this.lblOrderBillingStreetAddressText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingStreetAddressText.Location = new System.Drawing.Point(100, 164);
            this.lblOrderBillingStreetAddressText.Name = "lblOrderBillingStreetAddressText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingStreetAddressText, 6);
            this.lblOrderBillingStreetAddressText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingStreetAddressText.TabIndex = 1;
            this.lblOrderBillingStreetAddressText.Text = "Street Address";
            // 
            // lblOrderBillingLocalAreaText
            // 
            this.lblOrderBillingLocalAreaText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderBillingLocalAreaText.Appearance.Options.UseFont = true;
            this.lblOrderBillingLocalAreaText.Appearance.Options.UseTextOptions = true;
            this.lblOrderBillingLocalAreaText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblOrderBillingAddress.SetColumn(this.lblOrderBillingLocalAreaText, 1);
            this.lblOrderBillingLocalAreaText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderBillingAdd, "address_2", true));
            this.lblOrderBillingLocalAreaText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderBillingLocalAreaText.Location = new System.Drawing.Point(100, 190);
            this.lblOrderBillingLocalAreaText.Name = "lblOrderBillingLocalAreaText";
            this.tblOrderBillingAddress.SetRow(this.lblOrderBillingLocalAreaText, 7);
            this.lblOrderBillingLocalAreaText.Size = new System.Drawing.Size(310, 20);
            this.lblOrderBillingLocalAreaText.TabIndex = 1;
        }
    }
}
