namespace BravoTix.UserControls
{
    public partial class ctrlOrder : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart5()
        {
            this.lblCustShippingLastName.Name = "lblCustShippingLastName";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLastName, 1);
            this.lblCustShippingLastName.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingLastName.TabIndex = 1;
            this.lblCustShippingLastName.Text = "Last Name";
            
            this.lblCustShippingEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingEmail.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingEmail, 0);
            this.lblCustShippingEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingEmail.Location = new System.Drawing.Point(8, 60);
            this.lblCustShippingEmail.Name = "lblCustShippingEmail";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingEmail, 2);
            this.lblCustShippingEmail.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingEmail.TabIndex = 1;
            this.lblCustShippingEmail.Text = "Email";
            
            this.lblCustShippingPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingPhone.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingPhone, 0);
            this.lblCustShippingPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingPhone.Location = new System.Drawing.Point(8, 86);
            this.lblCustShippingPhone.Name = "lblCustShippingPhone";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingPhone, 3);
            this.lblCustShippingPhone.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingPhone.TabIndex = 1;
            this.lblCustShippingPhone.Text = "Mobile Number";
            
            this.lblCustShippingCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingCompany.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCompany, 0);
            this.lblCustShippingCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCompany.Location = new System.Drawing.Point(8, 138);
            this.lblCustShippingCompany.Name = "lblCustShippingCompany";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCompany, 5);
            this.lblCustShippingCompany.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingCompany.TabIndex = 1;
            this.lblCustShippingCompany.Text = "Company";
            
            this.lblCustShippingStreetAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingStreetAddress.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingStreetAddress, 0);
            this.lblCustShippingStreetAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingStreetAddress.Location = new System.Drawing.Point(8, 164);
            this.lblCustShippingStreetAddress.Name = "lblCustShippingStreetAddress";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingStreetAddress, 6);
            this.lblCustShippingStreetAddress.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingStreetAddress.TabIndex = 1;
            this.lblCustShippingStreetAddress.Text = "Street Address";
            
            this.lblCustShippingLocalArea.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingLocalArea.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLocalArea, 0);
            this.lblCustShippingLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLocalArea.Location = new System.Drawing.Point(8, 190);
            this.lblCustShippingLocalArea.Name = "lblCustShippingLocalArea";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLocalArea, 7);
            this.lblCustShippingLocalArea.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingLocalArea.TabIndex = 1;
            this.lblCustShippingLocalArea.Text = "Local Area";
            
            this.lblCustShippingCity.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingCity.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCity, 0);
            this.lblCustShippingCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCity.Location = new System.Drawing.Point(8, 216);
            this.lblCustShippingCity.Name = "lblCustShippingCity";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCity, 8);
            this.lblCustShippingCity.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingCity.TabIndex = 1;
            this.lblCustShippingCity.Text = "City";
            
            this.lblCustShippingProvince.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingProvince.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingProvince, 0);
            this.lblCustShippingProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingProvince.Location = new System.Drawing.Point(8, 242);
            this.lblCustShippingProvince.Name = "lblCustShippingProvince";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingProvince, 9);
            this.lblCustShippingProvince.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingProvince.TabIndex = 1;
            this.lblCustShippingProvince.Text = "Province";
            
            this.lblCustShippingCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingCountry.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCountry, 0);
            this.lblCustShippingCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCountry.Location = new System.Drawing.Point(8, 268);
            this.lblCustShippingCountry.Name = "lblCustShippingCountry";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCountry, 10);
            this.lblCustShippingCountry.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingCountry.TabIndex = 1;
            this.lblCustShippingCountry.Text = "Country";
            
            this.lblCustShippingCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingCode.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCode, 0);
            this.lblCustShippingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCode.Location = new System.Drawing.Point(8, 294);
            this.lblCustShippingCode.Name = "lblCustShippingCode";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCode, 11);
            this.lblCustShippingCode.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingCode.TabIndex = 1;
            this.lblCustShippingCode.Text = "Code";
            
            this.lblCustShippingLatitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingLatitude.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLatitude, 0);
            this.lblCustShippingLatitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLatitude.Location = new System.Drawing.Point(8, 320);
            this.lblCustShippingLatitude.Name = "lblCustShippingLatitude";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLatitude, 12);
            this.lblCustShippingLatitude.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingLatitude.TabIndex = 1;
            this.lblCustShippingLatitude.Text = "Latitude";
            
            this.lblCustShippingLongitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustShippingLongitude.Appearance.Options.UseFont = true;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLongitude, 0);
            this.lblCustShippingLongitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLongitude.Location = new System.Drawing.Point(8, 346);
            this.lblCustShippingLongitude.Name = "lblCustShippingLongitude";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLongitude, 13);
            this.lblCustShippingLongitude.Size = new System.Drawing.Size(86, 20);
            this.lblCustShippingLongitude.TabIndex = 1;
            this.lblCustShippingLongitude.Text = "Longitude";

            this.lblCustShippingLastNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingLastNameText.Appearance.Options.UseFont = true;
            this.lblCustShippingLastNameText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingLastNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLastNameText, 1);
            this.lblCustShippingLastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "last_name", true));
            this.lblCustShippingLastNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLastNameText.Location = new System.Drawing.Point(100, 34);
            this.lblCustShippingLastNameText.Name = "lblCustShippingLastNameText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLastNameText, 1);
            this.lblCustShippingLastNameText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingLastNameText.TabIndex = 1;
            this.lblCustShippingLastNameText.Text = "Last Name";
            
            this.lblCustShippingEmailText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingEmailText.Appearance.Options.UseFont = true;
            this.lblCustShippingEmailText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingEmailText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingEmailText, 1);
            this.lblCustShippingEmailText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "email", true));
            this.lblCustShippingEmailText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingEmailText.Location = new System.Drawing.Point(100, 60);
            this.lblCustShippingEmailText.Name = "lblCustShippingEmailText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingEmailText, 2);
            this.lblCustShippingEmailText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingEmailText.TabIndex = 1;
            this.lblCustShippingEmailText.Text = "Email";
            
            this.bsCustBillingAdd.DataMember = "CustBillingAdds";
            this.bsCustBillingAdd.DataSource = this.bsCustomer;
            
            this.lblCustShippingPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingPhoneNumber.Appearance.Options.UseFont = true;
            this.lblCustShippingPhoneNumber.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingPhoneNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingPhoneNumber, 1);
            this.lblCustShippingPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "phone", true));
            this.lblCustShippingPhoneNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingPhoneNumber.Location = new System.Drawing.Point(100, 86);
            this.lblCustShippingPhoneNumber.Name = "lblCustShippingPhoneNumber";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingPhoneNumber, 3);
            this.lblCustShippingPhoneNumber.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingPhoneNumber.TabIndex = 1;
            this.lblCustShippingPhoneNumber.Text = "Mobile Number";
            
            this.lblCustShippingCompanyText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingCompanyText.Appearance.Options.UseFont = true;
            this.lblCustShippingCompanyText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingCompanyText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCompanyText, 1);
            this.lblCustShippingCompanyText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "company", true));
            this.lblCustShippingCompanyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCompanyText.Location = new System.Drawing.Point(100, 138);
            this.lblCustShippingCompanyText.Name = "lblCustShippingCompanyText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCompanyText, 5);
            this.lblCustShippingCompanyText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingCompanyText.TabIndex = 1;
            this.lblCustShippingCompanyText.Text = "Company";
            
            this.lblCustShippingStreetAddressText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingStreetAddressText.Appearance.Options.UseFont = true;
            this.lblCustShippingStreetAddressText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingStreetAddressText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingStreetAddressText, 1);
            this.lblCustShippingStreetAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "address_1", true));
            this.lblCustShippingStreetAddressText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingStreetAddressText.Location = new System.Drawing.Point(100, 164);
            this.lblCustShippingStreetAddressText.Name = "lblCustShippingStreetAddressText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingStreetAddressText, 6);
            this.lblCustShippingStreetAddressText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingStreetAddressText.TabIndex = 1;
            this.lblCustShippingStreetAddressText.Text = "Street Address";
            
            this.lblCustShippingLocalAreaText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingLocalAreaText.Appearance.Options.UseFont = true;
            this.lblCustShippingLocalAreaText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingLocalAreaText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLocalAreaText, 1);
            this.lblCustShippingLocalAreaText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "address_2", true));
            this.lblCustShippingLocalAreaText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLocalAreaText.Location = new System.Drawing.Point(100, 190);
            this.lblCustShippingLocalAreaText.Name = "lblCustShippingLocalAreaText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLocalAreaText, 7);
            this.lblCustShippingLocalAreaText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingLocalAreaText.TabIndex = 1;
            this.lblCustShippingLocalAreaText.Text = "Local Area";
            
            this.lblCustShippingCityText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingCityText.Appearance.Options.UseFont = true;
            this.lblCustShippingCityText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingCityText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCityText, 1);
            this.lblCustShippingCityText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "city", true));
            this.lblCustShippingCityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCityText.Location = new System.Drawing.Point(100, 216);
            this.lblCustShippingCityText.Name = "lblCustShippingCityText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCityText, 8);
            this.lblCustShippingCityText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingCityText.TabIndex = 1;
            this.lblCustShippingCityText.Text = "City";
            
            this.lblCustShippingProvinceText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingProvinceText.Appearance.Options.UseFont = true;
            this.lblCustShippingProvinceText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingProvinceText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingProvinceText, 1);
            this.lblCustShippingProvinceText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "province", true));
            this.lblCustShippingProvinceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingProvinceText.Location = new System.Drawing.Point(100, 242);
            this.lblCustShippingProvinceText.Name = "lblCustShippingProvinceText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingProvinceText, 9);
            this.lblCustShippingProvinceText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingProvinceText.TabIndex = 1;
            this.lblCustShippingProvinceText.Text = "Province";
            
            this.lblCustShippingCountryText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingCountryText.Appearance.Options.UseFont = true;
            this.lblCustShippingCountryText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingCountryText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCountryText, 1);
            this.lblCustShippingCountryText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "country", true));
            this.lblCustShippingCountryText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCountryText.Location = new System.Drawing.Point(100, 268);
            this.lblCustShippingCountryText.Name = "lblCustShippingCountryText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCountryText, 10);
            this.lblCustShippingCountryText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingCountryText.TabIndex = 1;
            this.lblCustShippingCountryText.Text = "Country";
            
            this.lblCustShippingCodeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingCodeText.Appearance.Options.UseFont = true;
            this.lblCustShippingCodeText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingCodeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingCodeText, 1);
            this.lblCustShippingCodeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustShippingAdd, "postcode", true));
            this.lblCustShippingCodeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingCodeText.Location = new System.Drawing.Point(100, 294);
            this.lblCustShippingCodeText.Name = "lblCustShippingCodeText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingCodeText, 11);
            this.lblCustShippingCodeText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingCodeText.TabIndex = 1;
            this.lblCustShippingCodeText.Text = "Code";
            
            this.lblCustShippingLatitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingLatitudeText.Appearance.Options.UseFont = true;
            this.lblCustShippingLatitudeText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingLatitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLatitudeText, 1);
            this.lblCustShippingLatitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLatitudeText.Location = new System.Drawing.Point(100, 320);
            this.lblCustShippingLatitudeText.Name = "lblCustShippingLatitudeText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLatitudeText, 12);
            this.lblCustShippingLatitudeText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingLatitudeText.TabIndex = 1;
            this.lblCustShippingLatitudeText.Text = "-";
            
            this.lblCustShippingLongitudeText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustShippingLongitudeText.Appearance.Options.UseFont = true;
            this.lblCustShippingLongitudeText.Appearance.Options.UseTextOptions = true;
            this.lblCustShippingLongitudeText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustShippingInfo.SetColumn(this.lblCustShippingLongitudeText, 1);
            this.lblCustShippingLongitudeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustShippingLongitudeText.Location = new System.Drawing.Point(100, 346);
            this.lblCustShippingLongitudeText.Name = "lblCustShippingLongitudeText";
            this.tblCustShippingInfo.SetRow(this.lblCustShippingLongitudeText, 13);
            this.lblCustShippingLongitudeText.Size = new System.Drawing.Size(313, 20);
            this.lblCustShippingLongitudeText.TabIndex = 1;
            this.lblCustShippingLongitudeText.Text = "-";

            this.lblCustShippingTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(187)))));
            this.lblCustShippingTitle.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(39)))), ((int)(((byte)(94)))));
            this.lblCustShippingTitle.Appearance.FontSizeDelta = 4;
            this.lblCustShippingTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCustShippingTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCustShippingTitle.Appearance.Options.UseBackColor = true;
            this.lblCustShippingTitle.Appearance.Options.UseFont = true;
            this.lblCustShippingTitle.Appearance.Options.UseForeColor = true;
            this.lblCustShippingTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustShippingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCustShippingTitle.Location = new System.Drawing.Point(0, 0);
            this.lblCustShippingTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustShippingTitle.Name = "lblCustShippingTitle";
            this.lblCustShippingTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblCustShippingTitle.Size = new System.Drawing.Size(421, 25);
            this.lblCustShippingTitle.TabIndex = 9;
            this.lblCustShippingTitle.Text = "Shipping Info";
 
            this.pnlCustBillingInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCustBillingInfo.Appearance.Options.UseBackColor = true;
            this.pnlCustBillingInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCustBillingInfo.Controls.Add(this.tblCustBillingInfo);
            this.pnlCustBillingInfo.Controls.Add(this.lblCustBillingTitle);
            this.pnlCustBillingInfo.Location = new System.Drawing.Point(12, 12);
            this.pnlCustBillingInfo.MaximumSize = new System.Drawing.Size(3840, 400);
            this.pnlCustBillingInfo.Name = "pnlCustBillingInfo";
            this.pnlCustBillingInfo.Size = new System.Drawing.Size(420, 400);
            this.pnlCustBillingInfo.TabIndex = 4;

            this.tblCustBillingInfo.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F)});
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingNameText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingName);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLastName);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingEmail);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingPhone);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCompany);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingStreetAddress);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLocalArea);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCity);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingProvince);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCountry);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCode);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLatitude);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLongitude);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLastNameText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingEmailText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingPhoneNumber);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCompanyText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingStreetAddressText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLocalAreaText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCityText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingProvinceText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCountryText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingCodeText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLatitudeText);
            this.tblCustBillingInfo.Controls.Add(this.lblCustBillingLongitudeText);
            this.tblCustBillingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCustBillingInfo.Location = new System.Drawing.Point(0, 25);
            this.tblCustBillingInfo.Name = "tblCustBillingInfo";
            this.tblCustBillingInfo.Padding = new System.Windows.Forms.Padding(5);
            this.tblCustBillingInfo.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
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
            this.tblCustBillingInfo.Size = new System.Drawing.Size(420, 375);
            this.tblCustBillingInfo.TabIndex = 9;
            
            this.lblCustBillingNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingNameText.Appearance.Options.UseFont = true;
            this.lblCustBillingNameText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingNameText, 1);
            this.lblCustBillingNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "first_name", true));
            this.lblCustBillingNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingNameText.Location = new System.Drawing.Point(100, 8);
            this.lblCustBillingNameText.Name = "lblCustBillingNameText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingNameText, 0);
            this.lblCustBillingNameText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingNameText.TabIndex = 1;
            this.lblCustBillingNameText.Text = "Name";
            
            this.lblCustBillingName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingName.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingName, 0);
            this.lblCustBillingName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingName.Location = new System.Drawing.Point(8, 8);
            this.lblCustBillingName.Name = "lblCustBillingName";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingName, 0);
            this.lblCustBillingName.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingName.TabIndex = 0;
            this.lblCustBillingName.Text = "Name";
            
            this.lblCustBillingLastName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingLastName.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLastName, 0);
            this.lblCustBillingLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLastName.Location = new System.Drawing.Point(8, 34);
            this.lblCustBillingLastName.Name = "lblCustBillingLastName";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLastName, 1);
            this.lblCustBillingLastName.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingLastName.TabIndex = 1;
            this.lblCustBillingLastName.Text = "Last Name";
            
            this.lblCustBillingEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingEmail.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingEmail, 0);
            this.lblCustBillingEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingEmail.Location = new System.Drawing.Point(8, 60);
            this.lblCustBillingEmail.Name = "lblCustBillingEmail";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingEmail, 2);
            this.lblCustBillingEmail.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingEmail.TabIndex = 1;
            this.lblCustBillingEmail.Text = "Email";
            
            this.lblCustBillingPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingPhone.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingPhone, 0);
            this.lblCustBillingPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingPhone.Location = new System.Drawing.Point(8, 86);
            this.lblCustBillingPhone.Name = "lblCustBillingPhone";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingPhone, 3);
            this.lblCustBillingPhone.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingPhone.TabIndex = 1;
            this.lblCustBillingPhone.Text = "Mobile Number";
            
            this.lblCustBillingCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingCompany.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCompany, 0);
            this.lblCustBillingCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCompany.Location = new System.Drawing.Point(8, 138);
            this.lblCustBillingCompany.Name = "lblCustBillingCompany";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCompany, 5);
            this.lblCustBillingCompany.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingCompany.TabIndex = 1;
            this.lblCustBillingCompany.Text = "Company";
            
            this.lblCustBillingStreetAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingStreetAddress.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingStreetAddress, 0);
            this.lblCustBillingStreetAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingStreetAddress.Location = new System.Drawing.Point(8, 164);
            this.lblCustBillingStreetAddress.Name = "lblCustBillingStreetAddress";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingStreetAddress, 6);
            this.lblCustBillingStreetAddress.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingStreetAddress.TabIndex = 1;
            this.lblCustBillingStreetAddress.Text = "Street Address";
            
            this.lblCustBillingLocalArea.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingLocalArea.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLocalArea, 0);
            this.lblCustBillingLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLocalArea.Location = new System.Drawing.Point(8, 190);
            this.lblCustBillingLocalArea.Name = "lblCustBillingLocalArea";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLocalArea, 7);
            this.lblCustBillingLocalArea.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingLocalArea.TabIndex = 1;
            this.lblCustBillingLocalArea.Text = "Local Area";
            
            this.lblCustBillingCity.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingCity.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCity, 0);
            this.lblCustBillingCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCity.Location = new System.Drawing.Point(8, 216);
            this.lblCustBillingCity.Name = "lblCustBillingCity";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCity, 8);
            this.lblCustBillingCity.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingCity.TabIndex = 1;
            this.lblCustBillingCity.Text = "City";
            
            this.lblCustBillingProvince.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingProvince.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingProvince, 0);
            this.lblCustBillingProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingProvince.Location = new System.Drawing.Point(8, 242);
            this.lblCustBillingProvince.Name = "lblCustBillingProvince";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingProvince, 9);
            this.lblCustBillingProvince.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingProvince.TabIndex = 1;
            this.lblCustBillingProvince.Text = "Province";
            
            this.lblCustBillingCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingCountry.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCountry, 0);
            this.lblCustBillingCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCountry.Location = new System.Drawing.Point(8, 268);
            this.lblCustBillingCountry.Name = "lblCustBillingCountry";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCountry, 10);
            this.lblCustBillingCountry.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingCountry.TabIndex = 1;
            this.lblCustBillingCountry.Text = "Country";
            
            this.lblCustBillingCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingCode.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCode, 0);
            this.lblCustBillingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCode.Location = new System.Drawing.Point(8, 294);
            this.lblCustBillingCode.Name = "lblCustBillingCode";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCode, 11);
            this.lblCustBillingCode.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingCode.TabIndex = 1;
            this.lblCustBillingCode.Text = "Code";
            
            this.lblCustBillingLatitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingLatitude.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLatitude, 0);
            this.lblCustBillingLatitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLatitude.Location = new System.Drawing.Point(8, 320);
            this.lblCustBillingLatitude.Name = "lblCustBillingLatitude";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLatitude, 12);
            this.lblCustBillingLatitude.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingLatitude.TabIndex = 1;
            this.lblCustBillingLatitude.Text = "Latitude";
            
            this.lblCustBillingLongitude.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCustBillingLongitude.Appearance.Options.UseFont = true;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLongitude, 0);
            this.lblCustBillingLongitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLongitude.Location = new System.Drawing.Point(8, 346);
            this.lblCustBillingLongitude.Name = "lblCustBillingLongitude";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLongitude, 13);
            this.lblCustBillingLongitude.Size = new System.Drawing.Size(86, 20);
            this.lblCustBillingLongitude.TabIndex = 1;
            this.lblCustBillingLongitude.Text = "Longitude";
            
            this.lblCustBillingLastNameText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingLastNameText.Appearance.Options.UseFont = true;
            this.lblCustBillingLastNameText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingLastNameText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingLastNameText, 1);
            this.lblCustBillingLastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "last_name", true));
            this.lblCustBillingLastNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingLastNameText.Location = new System.Drawing.Point(100, 34);
            this.lblCustBillingLastNameText.Name = "lblCustBillingLastNameText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingLastNameText, 1);
            this.lblCustBillingLastNameText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingLastNameText.TabIndex = 1;
            this.lblCustBillingLastNameText.Text = "Last Name";
            
            this.lblCustBillingEmailText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingEmailText.Appearance.Options.UseFont = true;
            this.lblCustBillingEmailText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingEmailText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingEmailText, 1);
            this.lblCustBillingEmailText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "email", true));
            this.lblCustBillingEmailText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingEmailText.Location = new System.Drawing.Point(100, 60);
            this.lblCustBillingEmailText.Name = "lblCustBillingEmailText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingEmailText, 2);
            this.lblCustBillingEmailText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingEmailText.TabIndex = 1;
            this.lblCustBillingEmailText.Text = "Email";
            
            this.lblCustBillingPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingPhoneNumber.Appearance.Options.UseFont = true;
            this.lblCustBillingPhoneNumber.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingPhoneNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingPhoneNumber, 1);
            this.lblCustBillingPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "phone", true));
            this.lblCustBillingPhoneNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingPhoneNumber.Location = new System.Drawing.Point(100, 86);
            this.lblCustBillingPhoneNumber.Name = "lblCustBillingPhoneNumber";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingPhoneNumber, 3);
            this.lblCustBillingPhoneNumber.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingPhoneNumber.TabIndex = 1;
            this.lblCustBillingPhoneNumber.Text = "Mobile Number";
            
            this.lblCustBillingCompanyText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingCompanyText.Appearance.Options.UseFont = true;
            this.lblCustBillingCompanyText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingCompanyText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingCompanyText, 1);
            this.lblCustBillingCompanyText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCustBillingAdd, "company", true));
            this.lblCustBillingCompanyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustBillingCompanyText.Location = new System.Drawing.Point(100, 138);
            this.lblCustBillingCompanyText.Name = "lblCustBillingCompanyText";
            this.tblCustBillingInfo.SetRow(this.lblCustBillingCompanyText, 5);
            this.lblCustBillingCompanyText.Size = new System.Drawing.Size(312, 20);
            this.lblCustBillingCompanyText.TabIndex = 1;
            this.lblCustBillingCompanyText.Text = "Company";
            
            this.lblCustBillingStreetAddressText.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCustBillingStreetAddressText.Appearance.Options.UseFont = true;
            this.lblCustBillingStreetAddressText.Appearance.Options.UseTextOptions = true;
            this.lblCustBillingStreetAddressText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tblCustBillingInfo.SetColumn(this.lblCustBillingStreetAddressText, 1);
        }
    }
}
