namespace USIV2
{
    partial class Main
    {
        private void InitializeComponent()
        {
            // The birth, study and residence lists (and the locate and visa ones) hold the same
            // countries in the same order, because Main reuses one list's index for the others.
            object[] countries = new object[] {
            "Australia",
            "China",
            "England",
            "India",
            "New Zealand",
            "Philippines",
            "United States of America",
            "Viet Nam"};
            // The same order as the state table in USItypeConverter.stateToUSIState.
            object[] states = new object[] {
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"};
            this.components = new System.ComponentModel.Container();
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabCreate = new System.Windows.Forms.TabPage();
            this.tabVerify = new System.Windows.Forms.TabPage();
            this.tabLocate = new System.Windows.Forms.TabPage();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.mmLog = new System.Windows.Forms.TextBox();
            this.lblAusKeyMsg = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edGiven = new System.Windows.Forms.TextBox();
            this.edSurname = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edSinglename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edDOB = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbCOB = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.edTOB = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbCOS = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCOR = new System.Windows.Forms.ComboBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edPhone = new System.Windows.Forms.TextBox();
            this.edEmail = new System.Windows.Forms.TextBox();
            this.gbDomesticAddr = new System.Windows.Forms.GroupBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.edAddress = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.edSuburb = new System.Windows.Forms.TextBox();
            this.lblPcode = new System.Windows.Forms.Label();
            this.edPostcode = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.gbIntAddr = new System.Windows.Forms.GroupBox();
            this.txtIntAddr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbDocType = new System.Windows.Forms.ComboBox();
            this.tabDoc = new System.Windows.Forms.TabControl();
            this.pbCreate = new System.Windows.Forms.Button();
            this.pbCloseC = new System.Windows.Forms.Button();
            this.edUSI = new System.Windows.Forms.TextBox();
            this.lblTestMode2 = new System.Windows.Forms.Label();
            this.shtDriversLic = new System.Windows.Forms.TabPage();
            this.shtMedicare = new System.Windows.Forms.TabPage();
            this.shtPassport = new System.Windows.Forms.TabPage();
            this.shtBirthCert = new System.Windows.Forms.TabPage();
            this.shtVisa = new System.Windows.Forms.TabPage();
            this.shtDVS = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.edDL_number = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDL_state = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edMC_number = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.edMC_ref = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.edMC_name = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbMC_colour = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edMC_expMonth = new System.Windows.Forms.TextBox();
            this.cbMC_expYear = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.edPAS_number = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbBC_state = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.edBC_rego = new System.Windows.Forms.TextBox();
            this.lblBCdate = new System.Windows.Forms.Label();
            this.edBC_Date = new System.Windows.Forms.DateTimePicker();
            this.lblBC_certNo = new System.Windows.Forms.Label();
            this.edBC_CertNo = new System.Windows.Forms.TextBox();
            this.lblBC_DatePrinted = new System.Windows.Forms.Label();
            this.edBC_DatePrinted = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.cbVISAcountry = new System.Windows.Forms.ComboBox();
            this.lblVISA_passNo = new System.Windows.Forms.Label();
            this.edVISA_passNo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbNonDVSdocType = new System.Windows.Forms.ComboBox();
            this.pbLoadDocs = new System.Windows.Forms.Button();
            this.lblNonDVSdocDesc = new System.Windows.Forms.Label();
            this.edNonDVSdocDesc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edVerGiven = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.edVerSurname = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.edVerSingle = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edVerDOB = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.edVerUSI = new System.Windows.Forms.TextBox();
            this.pbVerify = new System.Windows.Forms.Button();
            this.pbCancel = new System.Windows.Forms.Button();
            this.pbClose = new System.Windows.Forms.Button();
            this.lblTestMode = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.edLocGiven = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.edLocMiddle = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.edLocSurname = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.edLocSinglename = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.edLocDOB = new System.Windows.Forms.DateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.cbLocGender = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cbLocCOB = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.edLocCOB = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbLocCOR = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.edLocPhone = new System.Windows.Forms.TextBox();
            this.edLocEmail = new System.Windows.Forms.TextBox();
            this.gbDomestic = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.edLocAddress = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.edLocSuburb = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.edLocPostcode = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbLocState = new System.Windows.Forms.ComboBox();
            this.gbInternational = new System.Windows.Forms.GroupBox();
            this.txtIntAddress = new System.Windows.Forms.TextBox();
            this.pbLocate = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.edOrgCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edKeystore = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edAUSkey = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edAUSpasswd = new System.Windows.Forms.TextBox();
            this.pbRenew = new System.Windows.Forms.Button();
            this.hint = new System.Windows.Forms.ToolTip(this.components);
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // tabOptions
            this.tabOptions.Controls.Add(this.tabCreate);
            this.tabOptions.Controls.Add(this.tabVerify);
            this.tabOptions.Controls.Add(this.tabLocate);
            this.tabOptions.Controls.Add(this.tabSettings);
            this.tabOptions.Location = new System.Drawing.Point(2, 1);
            this.tabOptions.Size = new System.Drawing.Size(685, 496);
            // tabCreate
            this.tabCreate.Controls.Add(this.label1);
            this.tabCreate.Controls.Add(this.edGiven);
            this.tabCreate.Controls.Add(this.edSurname);
            this.tabCreate.Controls.Add(this.label20);
            this.tabCreate.Controls.Add(this.edSinglename);
            this.tabCreate.Controls.Add(this.label3);
            this.tabCreate.Controls.Add(this.edDOB);
            this.tabCreate.Controls.Add(this.label4);
            this.tabCreate.Controls.Add(this.cbGender);
            this.tabCreate.Controls.Add(this.label21);
            this.tabCreate.Controls.Add(this.cbCOB);
            this.tabCreate.Controls.Add(this.label27);
            this.tabCreate.Controls.Add(this.edTOB);
            this.tabCreate.Controls.Add(this.label23);
            this.tabCreate.Controls.Add(this.cbCOS);
            this.tabCreate.Controls.Add(this.label5);
            this.tabCreate.Controls.Add(this.cbCOR);
            this.tabCreate.Controls.Add(this.lblPhone);
            this.tabCreate.Controls.Add(this.edPhone);
            this.tabCreate.Controls.Add(this.edEmail);
            this.tabCreate.Controls.Add(this.gbDomesticAddr);
            this.tabCreate.Controls.Add(this.gbIntAddr);
            this.tabCreate.Controls.Add(this.label6);
            this.tabCreate.Controls.Add(this.cbDocType);
            this.tabCreate.Controls.Add(this.tabDoc);
            this.tabCreate.Controls.Add(this.pbCreate);
            this.tabCreate.Controls.Add(this.pbCloseC);
            this.tabCreate.Controls.Add(this.edUSI);
            this.tabCreate.Controls.Add(this.lblTestMode2);
            this.tabCreate.Location = new System.Drawing.Point(4, 22);
            this.tabCreate.Size = new System.Drawing.Size(677, 470);
            this.tabCreate.Text = "Create USI";
            // tabVerify
            this.tabVerify.Controls.Add(this.label17);
            this.tabVerify.Controls.Add(this.edVerGiven);
            this.tabVerify.Controls.Add(this.label16);
            this.tabVerify.Controls.Add(this.edVerSurname);
            this.tabVerify.Controls.Add(this.label28);
            this.tabVerify.Controls.Add(this.edVerSingle);
            this.tabVerify.Controls.Add(this.label15);
            this.tabVerify.Controls.Add(this.edVerDOB);
            this.tabVerify.Controls.Add(this.label18);
            this.tabVerify.Controls.Add(this.edVerUSI);
            this.tabVerify.Controls.Add(this.pbVerify);
            this.tabVerify.Controls.Add(this.pbCancel);
            this.tabVerify.Controls.Add(this.pbClose);
            this.tabVerify.Controls.Add(this.lblTestMode);
            this.tabVerify.Location = new System.Drawing.Point(4, 22);
            this.tabVerify.Size = new System.Drawing.Size(677, 470);
            this.tabVerify.Text = "Verify USI";
            // tabLocate
            this.tabLocate.Controls.Add(this.label34);
            this.tabLocate.Controls.Add(this.edLocGiven);
            this.tabLocate.Controls.Add(this.label35);
            this.tabLocate.Controls.Add(this.edLocMiddle);
            this.tabLocate.Controls.Add(this.label36);
            this.tabLocate.Controls.Add(this.edLocSurname);
            this.tabLocate.Controls.Add(this.label19);
            this.tabLocate.Controls.Add(this.edLocSinglename);
            this.tabLocate.Controls.Add(this.label33);
            this.tabLocate.Controls.Add(this.edLocDOB);
            this.tabLocate.Controls.Add(this.label32);
            this.tabLocate.Controls.Add(this.cbLocGender);
            this.tabLocate.Controls.Add(this.label39);
            this.tabLocate.Controls.Add(this.cbLocCOB);
            this.tabLocate.Controls.Add(this.label37);
            this.tabLocate.Controls.Add(this.edLocCOB);
            this.tabLocate.Controls.Add(this.label38);
            this.tabLocate.Controls.Add(this.cbLocCOR);
            this.tabLocate.Controls.Add(this.label40);
            this.tabLocate.Controls.Add(this.edLocPhone);
            this.tabLocate.Controls.Add(this.edLocEmail);
            this.tabLocate.Controls.Add(this.gbDomestic);
            this.tabLocate.Controls.Add(this.gbInternational);
            this.tabLocate.Controls.Add(this.pbLocate);
            this.tabLocate.Location = new System.Drawing.Point(4, 22);
            this.tabLocate.Size = new System.Drawing.Size(677, 470);
            this.tabLocate.Text = "Locate USI";
            // tabSettings
            this.tabSettings.Controls.Add(this.label12);
            this.tabSettings.Controls.Add(this.edOrgCode);
            this.tabSettings.Controls.Add(this.label11);
            this.tabSettings.Controls.Add(this.edKeystore);
            this.tabSettings.Controls.Add(this.label13);
            this.tabSettings.Controls.Add(this.edAUSkey);
            this.tabSettings.Controls.Add(this.label14);
            this.tabSettings.Controls.Add(this.edAUSpasswd);
            this.tabSettings.Controls.Add(this.pbRenew);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Size = new System.Drawing.Size(677, 470);
            this.tabSettings.Text = "AUSkey Settings";
            // mmLog
            this.mmLog.Location = new System.Drawing.Point(6, 525);
            this.mmLog.Size = new System.Drawing.Size(681, 158);
            this.mmLog.Multiline = true;
            this.mmLog.ReadOnly = true;
            this.mmLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // lblAusKeyMsg
            this.lblAusKeyMsg.AutoSize = true;
            this.lblAusKeyMsg.Location = new System.Drawing.Point(23, 505);
            this.lblAusKeyMsg.Text = "AUSKey status:";
            // lblVersion
            this.lblVersion.Location = new System.Drawing.Point(449, 505);
            this.lblVersion.Size = new System.Drawing.Size(235, 13);
            this.lblVersion.Text = "Version {0}.{1}";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Text = "Given names/Surname";
            // edGiven
            this.edGiven.Location = new System.Drawing.Point(165, 11);
            this.edGiven.Size = new System.Drawing.Size(177, 20);
            // edSurname
            this.edSurname.Location = new System.Drawing.Point(345, 11);
            this.edSurname.Size = new System.Drawing.Size(111, 20);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 38);
            this.label20.Text = "Single name";
            // edSinglename
            this.edSinglename.Location = new System.Drawing.Point(165, 35);
            this.edSinglename.Size = new System.Drawing.Size(291, 20);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 61);
            this.label3.Text = "DOB";
            // edDOB
            this.edDOB.Location = new System.Drawing.Point(165, 57);
            this.edDOB.Size = new System.Drawing.Size(111, 20);
            this.edDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 61);
            this.label4.Text = "Gender";
            // cbGender
            this.cbGender.Location = new System.Drawing.Point(415, 57);
            this.cbGender.Size = new System.Drawing.Size(41, 21);
            this.cbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.Items.AddRange(new object[] {
            "F",
            "M"});
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(17, 82);
            this.label21.Text = "Country of birth";
            // cbCOB
            this.cbCOB.Location = new System.Drawing.Point(165, 79);
            this.cbCOB.Size = new System.Drawing.Size(291, 21);
            this.cbCOB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOB.Items.AddRange(countries);
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(17, 105);
            this.label27.Text = "City of birth";
            // edTOB
            this.edTOB.Location = new System.Drawing.Point(165, 102);
            this.edTOB.Size = new System.Drawing.Size(291, 20);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 128);
            this.label23.Text = "Country of study";
            // cbCOS
            this.cbCOS.Location = new System.Drawing.Point(165, 125);
            this.cbCOS.Size = new System.Drawing.Size(291, 21);
            this.cbCOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOS.Items.AddRange(countries);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 152);
            this.label5.Text = "Country of residence";
            // cbCOR
            this.cbCOR.Location = new System.Drawing.Point(165, 149);
            this.cbCOR.Size = new System.Drawing.Size(291, 21);
            this.cbCOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOR.Items.AddRange(countries);
            this.cbCOR.SelectedIndexChanged += new System.EventHandler(this.cbCOR_SelectedIndexChanged);
            // lblPhone
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(17, 175);
            this.lblPhone.Text = "Phone number/Email";
            // edPhone
            this.edPhone.Location = new System.Drawing.Point(165, 172);
            this.edPhone.Size = new System.Drawing.Size(95, 20);
            // edEmail
            this.edEmail.Location = new System.Drawing.Point(266, 172);
            this.edEmail.Size = new System.Drawing.Size(190, 20);
            // gbDomesticAddr
            this.gbDomesticAddr.Controls.Add(this.lblStreet);
            this.gbDomesticAddr.Controls.Add(this.edAddress);
            this.gbDomesticAddr.Controls.Add(this.lblTown);
            this.gbDomesticAddr.Controls.Add(this.edSuburb);
            this.gbDomesticAddr.Controls.Add(this.lblPcode);
            this.gbDomesticAddr.Controls.Add(this.edPostcode);
            this.gbDomesticAddr.Controls.Add(this.lblState);
            this.gbDomesticAddr.Controls.Add(this.cbState);
            this.gbDomesticAddr.Location = new System.Drawing.Point(20, 195);
            this.gbDomesticAddr.Size = new System.Drawing.Size(449, 87);
            this.gbDomesticAddr.Text = "Address in Australia";
            // lblStreet
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(8, 20);
            this.lblStreet.Text = "Street Address";
            // edAddress
            this.edAddress.Location = new System.Drawing.Point(146, 17);
            this.edAddress.Size = new System.Drawing.Size(292, 20);
            // lblTown
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(8, 40);
            this.lblTown.Text = "Town/Suburb";
            // edSuburb
            this.edSuburb.Location = new System.Drawing.Point(146, 37);
            this.edSuburb.Size = new System.Drawing.Size(292, 20);
            // lblPcode
            this.lblPcode.AutoSize = true;
            this.lblPcode.Location = new System.Drawing.Point(8, 60);
            this.lblPcode.Text = "Postcode";
            // edPostcode
            this.edPostcode.Location = new System.Drawing.Point(146, 57);
            this.edPostcode.Size = new System.Drawing.Size(79, 20);
            // lblState
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(260, 60);
            this.lblState.Text = "State";
            // cbState
            this.cbState.Location = new System.Drawing.Point(303, 57);
            this.cbState.Size = new System.Drawing.Size(134, 21);
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.Items.AddRange(states);
            // gbIntAddr
            this.gbIntAddr.Controls.Add(this.txtIntAddr);
            this.gbIntAddr.Location = new System.Drawing.Point(20, 195);
            this.gbIntAddr.Size = new System.Drawing.Size(449, 87);
            this.gbIntAddr.Text = "International address";
            this.gbIntAddr.Visible = false;
            // txtIntAddr
            this.txtIntAddr.Location = new System.Drawing.Point(8, 18);
            this.txtIntAddr.Size = new System.Drawing.Size(433, 60);
            this.txtIntAddr.Multiline = true;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 287);
            this.label6.Text = "Identification Document";
            // cbDocType
            this.cbDocType.Location = new System.Drawing.Point(165, 284);
            this.cbDocType.Size = new System.Drawing.Size(291, 21);
            this.cbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocType.Items.AddRange(new object[] {
            "Australian Drivers Licence",
            "Medicare Card",
            "Passport (Australian)",
            "Birth Certificate (Australian)",
            "Visa/International Passport",
            "<DVS Override>"});
            this.cbDocType.SelectedIndexChanged += new System.EventHandler(this.cbDocType_SelectedIndexChanged);
            // tabDoc
            this.tabDoc.Controls.Add(this.shtDriversLic);
            this.tabDoc.Controls.Add(this.shtMedicare);
            this.tabDoc.Controls.Add(this.shtPassport);
            this.tabDoc.Controls.Add(this.shtBirthCert);
            this.tabDoc.Controls.Add(this.shtVisa);
            this.tabDoc.Controls.Add(this.shtDVS);
            this.tabDoc.Location = new System.Drawing.Point(20, 310);
            this.tabDoc.Size = new System.Drawing.Size(637, 149);
            this.tabDoc.SelectedIndexChanged += new System.EventHandler(this.tabDoc_SelectedIndexChanged);
            // pbCreate
            this.pbCreate.Location = new System.Drawing.Point(553, 11);
            this.pbCreate.Size = new System.Drawing.Size(104, 27);
            this.pbCreate.Text = "Create USI";
            this.pbCreate.Click += new System.EventHandler(this.doCreateUSI);
            // pbCloseC
            this.pbCloseC.Location = new System.Drawing.Point(553, 44);
            this.pbCloseC.Size = new System.Drawing.Size(104, 27);
            this.pbCloseC.Text = "Close";
            this.pbCloseC.Click += new System.EventHandler(this.pbCloseC_Click);
            // edUSI
            this.edUSI.Location = new System.Drawing.Point(553, 77);
            this.edUSI.Size = new System.Drawing.Size(104, 20);
            this.edUSI.ReadOnly = true;
            // lblTestMode2
            this.lblTestMode2.AutoSize = true;
            this.lblTestMode2.Location = new System.Drawing.Point(553, 110);
            this.lblTestMode2.Text = "TEST MODE";
            this.lblTestMode2.ForeColor = System.Drawing.Color.Red;
            this.lblTestMode2.Visible = false;
            // shtDriversLic
            this.shtDriversLic.Controls.Add(this.label2);
            this.shtDriversLic.Controls.Add(this.edDL_number);
            this.shtDriversLic.Controls.Add(this.label7);
            this.shtDriversLic.Controls.Add(this.cbDL_state);
            this.shtDriversLic.Location = new System.Drawing.Point(4, 22);
            this.shtDriversLic.Size = new System.Drawing.Size(629, 123);
            this.shtDriversLic.Text = "Drivers Licence";
            // shtMedicare
            this.shtMedicare.Controls.Add(this.label8);
            this.shtMedicare.Controls.Add(this.edMC_number);
            this.shtMedicare.Controls.Add(this.label30);
            this.shtMedicare.Controls.Add(this.edMC_ref);
            this.shtMedicare.Controls.Add(this.label10);
            this.shtMedicare.Controls.Add(this.edMC_name);
            this.shtMedicare.Controls.Add(this.label22);
            this.shtMedicare.Controls.Add(this.cbMC_colour);
            this.shtMedicare.Controls.Add(this.label9);
            this.shtMedicare.Controls.Add(this.edMC_expMonth);
            this.shtMedicare.Controls.Add(this.cbMC_expYear);
            this.shtMedicare.Location = new System.Drawing.Point(4, 22);
            this.shtMedicare.Size = new System.Drawing.Size(629, 123);
            this.shtMedicare.Text = "Medicare card";
            // shtPassport
            this.shtPassport.Controls.Add(this.label24);
            this.shtPassport.Controls.Add(this.edPAS_number);
            this.shtPassport.Location = new System.Drawing.Point(4, 22);
            this.shtPassport.Size = new System.Drawing.Size(629, 123);
            this.shtPassport.Text = "Passport (Australian)";
            // shtBirthCert
            this.shtBirthCert.Controls.Add(this.label25);
            this.shtBirthCert.Controls.Add(this.cbBC_state);
            this.shtBirthCert.Controls.Add(this.label26);
            this.shtBirthCert.Controls.Add(this.edBC_rego);
            this.shtBirthCert.Controls.Add(this.lblBCdate);
            this.shtBirthCert.Controls.Add(this.edBC_Date);
            this.shtBirthCert.Controls.Add(this.lblBC_certNo);
            this.shtBirthCert.Controls.Add(this.edBC_CertNo);
            this.shtBirthCert.Controls.Add(this.lblBC_DatePrinted);
            this.shtBirthCert.Controls.Add(this.edBC_DatePrinted);
            this.shtBirthCert.Location = new System.Drawing.Point(4, 22);
            this.shtBirthCert.Size = new System.Drawing.Size(629, 123);
            this.shtBirthCert.Text = "Birth Certificate";
            // shtVisa
            this.shtVisa.Controls.Add(this.label29);
            this.shtVisa.Controls.Add(this.cbVISAcountry);
            this.shtVisa.Controls.Add(this.lblVISA_passNo);
            this.shtVisa.Controls.Add(this.edVISA_passNo);
            this.shtVisa.Location = new System.Drawing.Point(4, 22);
            this.shtVisa.Size = new System.Drawing.Size(629, 123);
            this.shtVisa.Text = "VISA/Int. Passport";
            // shtDVS
            this.shtDVS.Controls.Add(this.label31);
            this.shtDVS.Controls.Add(this.cbNonDVSdocType);
            this.shtDVS.Controls.Add(this.pbLoadDocs);
            this.shtDVS.Controls.Add(this.lblNonDVSdocDesc);
            this.shtDVS.Controls.Add(this.edNonDVSdocDesc);
            this.shtDVS.Location = new System.Drawing.Point(4, 22);
            this.shtDVS.Size = new System.Drawing.Size(629, 123);
            this.shtDVS.Text = "DVS Override";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 15);
            this.label2.Text = "Licence Number";
            // edDL_number
            this.edDL_number.Location = new System.Drawing.Point(130, 12);
            this.edDL_number.Size = new System.Drawing.Size(100, 20);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 41);
            this.label7.Text = "State";
            // cbDL_state
            this.cbDL_state.Location = new System.Drawing.Point(130, 38);
            this.cbDL_state.Size = new System.Drawing.Size(86, 21);
            this.cbDL_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDL_state.Items.AddRange(states);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 15);
            this.label8.Text = "Card Number";
            // edMC_number
            this.edMC_number.Location = new System.Drawing.Point(130, 12);
            this.edMC_number.Size = new System.Drawing.Size(100, 20);
            this.edMC_number.MaxLength = 10;
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(250, 15);
            this.label30.Text = "IRN";
            // edMC_ref
            this.edMC_ref.Location = new System.Drawing.Point(290, 12);
            this.edMC_ref.Size = new System.Drawing.Size(20, 20);
            this.edMC_ref.MaxLength = 1;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 41);
            this.label10.Text = "Name on Card";
            // edMC_name
            this.edMC_name.Location = new System.Drawing.Point(130, 38);
            this.edMC_name.Size = new System.Drawing.Size(417, 20);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 67);
            this.label22.Text = "Card Colour";
            // cbMC_colour
            this.cbMC_colour.Location = new System.Drawing.Point(130, 64);
            this.cbMC_colour.Size = new System.Drawing.Size(95, 21);
            this.cbMC_colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMC_colour.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Yellow"});
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 67);
            this.label9.Text = "Expiry Date";
            // edMC_expMonth
            this.edMC_expMonth.Location = new System.Drawing.Point(330, 64);
            this.edMC_expMonth.Size = new System.Drawing.Size(24, 20);
            this.edMC_expMonth.MaxLength = 2;
            // cbMC_expYear
            this.cbMC_expYear.Location = new System.Drawing.Point(360, 64);
            this.cbMC_expYear.Size = new System.Drawing.Size(68, 21);
            this.cbMC_expYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 15);
            this.label24.Text = "Document Number";
            // edPAS_number
            this.edPAS_number.Location = new System.Drawing.Point(130, 12);
            this.edPAS_number.Size = new System.Drawing.Size(161, 20);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 15);
            this.label25.Text = "State";
            // cbBC_state
            this.cbBC_state.Location = new System.Drawing.Point(130, 12);
            this.cbBC_state.Size = new System.Drawing.Size(100, 21);
            this.cbBC_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBC_state.Items.AddRange(states);
            this.cbBC_state.SelectedValueChanged += new System.EventHandler(this.cbBC_state_SelectedValueChanged);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 41);
            this.label26.Text = "Registration Number";
            // edBC_rego
            this.edBC_rego.Location = new System.Drawing.Point(130, 38);
            this.edBC_rego.Size = new System.Drawing.Size(175, 20);
            // lblBCdate
            this.lblBCdate.AutoSize = true;
            this.lblBCdate.Location = new System.Drawing.Point(10, 67);
            this.lblBCdate.Text = "Registration Date";
            // edBC_Date
            this.edBC_Date.Location = new System.Drawing.Point(130, 64);
            this.edBC_Date.Size = new System.Drawing.Size(109, 20);
            this.edBC_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblBC_certNo
            this.lblBC_certNo.AutoSize = true;
            this.lblBC_certNo.Location = new System.Drawing.Point(330, 15);
            this.lblBC_certNo.Text = "Certificate Number";
            // edBC_CertNo
            this.edBC_CertNo.Location = new System.Drawing.Point(440, 12);
            this.edBC_CertNo.Size = new System.Drawing.Size(175, 20);
            // lblBC_DatePrinted
            this.lblBC_DatePrinted.AutoSize = true;
            this.lblBC_DatePrinted.Location = new System.Drawing.Point(330, 41);
            this.lblBC_DatePrinted.Text = "Date printed";
            // edBC_DatePrinted
            this.edBC_DatePrinted.Location = new System.Drawing.Point(440, 38);
            this.edBC_DatePrinted.Size = new System.Drawing.Size(109, 20);
            this.edBC_DatePrinted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 15);
            this.label29.Text = "Country of Issue";
            // cbVISAcountry
            this.cbVISAcountry.Location = new System.Drawing.Point(130, 12);
            this.cbVISAcountry.Size = new System.Drawing.Size(291, 21);
            this.cbVISAcountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVISAcountry.Items.AddRange(countries);
            // lblVISA_passNo
            this.lblVISA_passNo.AutoSize = true;
            this.lblVISA_passNo.Location = new System.Drawing.Point(10, 41);
            this.lblVISA_passNo.Text = "Passport Number";
            // edVISA_passNo
            this.edVISA_passNo.Location = new System.Drawing.Point(130, 38);
            this.edVISA_passNo.Size = new System.Drawing.Size(136, 20);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 15);
            this.label31.Text = "Non DVS Document";
            // cbNonDVSdocType
            this.cbNonDVSdocType.Location = new System.Drawing.Point(130, 12);
            this.cbNonDVSdocType.Size = new System.Drawing.Size(393, 21);
            this.cbNonDVSdocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNonDVSdocType.SelectedIndexChanged += new System.EventHandler(this.cbNonDVSdocType_SelectedIndexChanged);
            // pbLoadDocs
            this.pbLoadDocs.Location = new System.Drawing.Point(530, 10);
            this.pbLoadDocs.Size = new System.Drawing.Size(83, 27);
            this.pbLoadDocs.Text = "Load list";
            this.pbLoadDocs.Click += new System.EventHandler(this.doLoadNonDVSdocs);
            // lblNonDVSdocDesc
            this.lblNonDVSdocDesc.AutoSize = true;
            this.lblNonDVSdocDesc.Location = new System.Drawing.Point(10, 41);
            this.lblNonDVSdocDesc.Text = "Please specify";
            this.lblNonDVSdocDesc.Visible = false;
            // edNonDVSdocDesc
            this.edNonDVSdocDesc.Location = new System.Drawing.Point(130, 38);
            this.edNonDVSdocDesc.Size = new System.Drawing.Size(393, 20);
            this.edNonDVSdocDesc.Visible = false;
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 20);
            this.label17.Text = "Given names";
            // edVerGiven
            this.edVerGiven.Location = new System.Drawing.Point(110, 17);
            this.edVerGiven.Size = new System.Drawing.Size(244, 20);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 46);
            this.label16.Text = "Surname";
            // edVerSurname
            this.edVerSurname.Location = new System.Drawing.Point(110, 43);
            this.edVerSurname.Size = new System.Drawing.Size(244, 20);
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(17, 72);
            this.label28.Text = "Single name";
            // edVerSingle
            this.edVerSingle.Location = new System.Drawing.Point(110, 69);
            this.edVerSingle.Size = new System.Drawing.Size(244, 20);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 98);
            this.label15.Text = "DOB";
            // edVerDOB
            this.edVerDOB.Location = new System.Drawing.Point(110, 95);
            this.edVerDOB.Size = new System.Drawing.Size(95, 20);
            this.edVerDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 124);
            this.label18.Text = "USI";
            // edVerUSI
            this.edVerUSI.Location = new System.Drawing.Point(110, 121);
            this.edVerUSI.Size = new System.Drawing.Size(244, 20);
            this.edVerUSI.MaxLength = 10;
            // pbVerify
            this.pbVerify.Location = new System.Drawing.Point(553, 11);
            this.pbVerify.Size = new System.Drawing.Size(104, 27);
            this.pbVerify.Text = "Verify USI";
            this.pbVerify.Click += new System.EventHandler(this.doVerify);
            // pbCancel
            this.pbCancel.Location = new System.Drawing.Point(553, 44);
            this.pbCancel.Size = new System.Drawing.Size(104, 27);
            this.pbCancel.Text = "Cancel";
            this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
            // pbClose
            this.pbClose.Location = new System.Drawing.Point(553, 77);
            this.pbClose.Size = new System.Drawing.Size(104, 27);
            this.pbClose.Text = "Close";
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // lblTestMode
            this.lblTestMode.AutoSize = true;
            this.lblTestMode.Location = new System.Drawing.Point(214, 201);
            this.lblTestMode.Text = "TEST MODE";
            this.lblTestMode.ForeColor = System.Drawing.Color.Red;
            this.lblTestMode.Visible = false;
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(17, 20);
            this.label34.Text = "First name";
            // edLocGiven
            this.edLocGiven.Location = new System.Drawing.Point(165, 17);
            this.edLocGiven.Size = new System.Drawing.Size(150, 20);
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(322, 20);
            this.label35.Text = "Middle name";
            // edLocMiddle
            this.edLocMiddle.Location = new System.Drawing.Point(400, 17);
            this.edLocMiddle.Size = new System.Drawing.Size(140, 20);
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(17, 46);
            this.label36.Text = "Family Name";
            // edLocSurname
            this.edLocSurname.Location = new System.Drawing.Point(165, 43);
            this.edLocSurname.Size = new System.Drawing.Size(291, 20);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 72);
            this.label19.Text = "Single name";
            // edLocSinglename
            this.edLocSinglename.Location = new System.Drawing.Point(165, 69);
            this.edLocSinglename.Size = new System.Drawing.Size(291, 20);
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(17, 98);
            this.label33.Text = "DOB";
            // edLocDOB
            this.edLocDOB.Location = new System.Drawing.Point(165, 95);
            this.edLocDOB.Size = new System.Drawing.Size(111, 20);
            this.edLocDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(300, 98);
            this.label32.Text = "Gender";
            // cbLocGender
            this.cbLocGender.Location = new System.Drawing.Point(357, 95);
            this.cbLocGender.Size = new System.Drawing.Size(99, 21);
            this.cbLocGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocGender.Items.AddRange(new object[] {
            "Female",
            "Male",
            "X (Unspecified)"});
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(17, 124);
            this.label39.Text = "Country of birth";
            // cbLocCOB
            this.cbLocCOB.Location = new System.Drawing.Point(165, 121);
            this.cbLocCOB.Size = new System.Drawing.Size(291, 21);
            this.cbLocCOB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocCOB.Items.AddRange(countries);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(17, 150);
            this.label37.Text = "City of birth";
            // edLocCOB
            this.edLocCOB.Location = new System.Drawing.Point(165, 147);
            this.edLocCOB.Size = new System.Drawing.Size(291, 20);
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(17, 176);
            this.label38.Text = "Country of residence";
            // cbLocCOR
            this.cbLocCOR.Location = new System.Drawing.Point(165, 173);
            this.cbLocCOR.Size = new System.Drawing.Size(291, 21);
            this.cbLocCOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocCOR.Items.AddRange(countries);
            this.cbLocCOR.SelectedIndexChanged += new System.EventHandler(this.cbLocCOR_SelectedIndexChanged);
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(17, 202);
            this.label40.Text = "Phone number/Email";
            // edLocPhone
            this.edLocPhone.Location = new System.Drawing.Point(165, 199);
            this.edLocPhone.Size = new System.Drawing.Size(95, 20);
            // edLocEmail
            this.edLocEmail.Location = new System.Drawing.Point(266, 199);
            this.edLocEmail.Size = new System.Drawing.Size(190, 20);
            // gbDomestic
            this.gbDomestic.Controls.Add(this.label44);
            this.gbDomestic.Controls.Add(this.edLocAddress);
            this.gbDomestic.Controls.Add(this.label43);
            this.gbDomestic.Controls.Add(this.edLocSuburb);
            this.gbDomestic.Controls.Add(this.label42);
            this.gbDomestic.Controls.Add(this.edLocPostcode);
            this.gbDomestic.Controls.Add(this.label41);
            this.gbDomestic.Controls.Add(this.cbLocState);
            this.gbDomestic.Location = new System.Drawing.Point(20, 225);
            this.gbDomestic.Size = new System.Drawing.Size(449, 87);
            this.gbDomestic.Text = "Address in Australia";
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 20);
            this.label44.Text = "Street Address";
            // edLocAddress
            this.edLocAddress.Location = new System.Drawing.Point(146, 17);
            this.edLocAddress.Size = new System.Drawing.Size(292, 20);
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 40);
            this.label43.Text = "Town/Suburb";
            // edLocSuburb
            this.edLocSuburb.Location = new System.Drawing.Point(146, 37);
            this.edLocSuburb.Size = new System.Drawing.Size(292, 20);
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 60);
            this.label42.Text = "Postcode";
            // edLocPostcode
            this.edLocPostcode.Location = new System.Drawing.Point(146, 57);
            this.edLocPostcode.Size = new System.Drawing.Size(79, 20);
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(260, 60);
            this.label41.Text = "State";
            // cbLocState
            this.cbLocState.Location = new System.Drawing.Point(303, 57);
            this.cbLocState.Size = new System.Drawing.Size(134, 21);
            this.cbLocState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocState.Items.AddRange(states);
            // gbInternational
            this.gbInternational.Controls.Add(this.txtIntAddress);
            this.gbInternational.Location = new System.Drawing.Point(20, 225);
            this.gbInternational.Size = new System.Drawing.Size(449, 87);
            this.gbInternational.Text = "International address";
            this.gbInternational.Visible = false;
            // txtIntAddress
            this.txtIntAddress.Location = new System.Drawing.Point(8, 18);
            this.txtIntAddress.Size = new System.Drawing.Size(433, 60);
            this.txtIntAddress.Multiline = true;
            // pbLocate
            this.pbLocate.Location = new System.Drawing.Point(553, 11);
            this.pbLocate.Size = new System.Drawing.Size(104, 27);
            this.pbLocate.Text = "Locate USI";
            this.pbLocate.Click += new System.EventHandler(this.pbLocate_Click);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 19);
            this.label12.Text = "Organisation code";
            // edOrgCode
            this.edOrgCode.Location = new System.Drawing.Point(150, 16);
            this.edOrgCode.Size = new System.Drawing.Size(102, 20);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 45);
            this.label11.Text = "Keystore file";
            // edKeystore
            this.edKeystore.Location = new System.Drawing.Point(150, 42);
            this.edKeystore.Size = new System.Drawing.Size(356, 20);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 71);
            this.label13.Text = "AUSkey alias";
            // edAUSkey
            this.edAUSkey.Location = new System.Drawing.Point(150, 68);
            this.edAUSkey.Size = new System.Drawing.Size(356, 20);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(27, 97);
            this.label14.Text = "Password";
            // edAUSpasswd
            this.edAUSpasswd.Location = new System.Drawing.Point(150, 94);
            this.edAUSpasswd.Size = new System.Drawing.Size(356, 20);
            this.edAUSpasswd.PasswordChar = '*';
            // pbRenew
            this.pbRenew.Location = new System.Drawing.Point(150, 125);
            this.pbRenew.Size = new System.Drawing.Size(143, 27);
            this.pbRenew.Text = "Renew AUSkey";
            this.pbRenew.Click += new System.EventHandler(this.doRenew);
            // worker
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // Main
            this.ClientSize = new System.Drawing.Size(690, 695);
            this.Controls.Add(this.tabOptions);
            this.Controls.Add(this.mmLog);
            this.Controls.Add(this.lblAusKeyMsg);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USI Interface";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
