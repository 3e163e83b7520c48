namespace USIV3
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabCreate = new System.Windows.Forms.TabPage();
            this.gbIntAddr = new System.Windows.Forms.GroupBox();
            this.txtIntAddr = new System.Windows.Forms.TextBox();
            this.gbDomesticAddr = new System.Windows.Forms.GroupBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.edPostcode = new System.Windows.Forms.TextBox();
            this.lblPcode = new System.Windows.Forms.Label();
            this.edSuburb = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.edAddress = new System.Windows.Forms.TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.pbCloseC = new System.Windows.Forms.Button();
            this.lblTestMode2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabDoc = new System.Windows.Forms.TabControl();
            this.shtDriversLic = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDL_state = new System.Windows.Forms.ComboBox();
            this.edDL_number = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.shtMedicare = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.cbMC_expYear = new System.Windows.Forms.ComboBox();
            this.edMC_expMonth = new System.Windows.Forms.TextBox();
            this.cbMC_colour = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edMC_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.edMC_ref = new System.Windows.Forms.TextBox();
            this.edMC_number = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.shtPassport = new System.Windows.Forms.TabPage();
            this.edPAS_number = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.shtBirthCert = new System.Windows.Forms.TabPage();
            this.edBC_CertNo = new System.Windows.Forms.TextBox();
            this.lblBC_certNo = new System.Windows.Forms.Label();
            this.lblBC_DatePrinted = new System.Windows.Forms.Label();
            this.edBC_DatePrinted = new System.Windows.Forms.DateTimePicker();
            this.lblBCdate = new System.Windows.Forms.Label();
            this.edBC_Date = new System.Windows.Forms.DateTimePicker();
            this.edBC_rego = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cbBC_state = new System.Windows.Forms.ComboBox();
            this.shtVisa = new System.Windows.Forms.TabPage();
            this.edVISA_passNo = new System.Windows.Forms.TextBox();
            this.lblVISA_passNo = new System.Windows.Forms.Label();
            this.shtDVS = new System.Windows.Forms.TabPage();
            this.pbLoadDocs = new System.Windows.Forms.Button();
            this.edNonDVSdocDesc = new System.Windows.Forms.TextBox();
            this.lblNonDVSdocDesc = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbNonDVSdocType = new System.Windows.Forms.ComboBox();
            this.cbDocType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCOR = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edTOB = new System.Windows.Forms.TextBox();
            this.cbCOB = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.edSinglename = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edUSI = new System.Windows.Forms.TextBox();
            this.edEmail = new System.Windows.Forms.TextBox();
            this.edPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edDOB = new System.Windows.Forms.DateTimePicker();
            this.edSurname = new System.Windows.Forms.TextBox();
            this.edGiven = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbCreate = new System.Windows.Forms.Button();
            this.tabVerify = new System.Windows.Forms.TabPage();
            this.edVerSingle = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lblTestMode = new System.Windows.Forms.Label();
            this.pbCancel = new System.Windows.Forms.Button();
            this.pbClose = new System.Windows.Forms.Button();
            this.pbVerify = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.edVerUSI = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edVerDOB = new System.Windows.Forms.DateTimePicker();
            this.edVerSurname = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.edVerGiven = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabLocate = new System.Windows.Forms.TabPage();
            this.edLocEmail = new System.Windows.Forms.TextBox();
            this.edLocPhone = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbLocate = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.cbLocCOR = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.edLocCOB = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.edLocMiddle = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.edLocSurname = new System.Windows.Forms.TextBox();
            this.edLocSinglename = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbLocGender = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.edLocDOB = new System.Windows.Forms.DateTimePicker();
            this.edLocGiven = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.pbRenew = new System.Windows.Forms.Button();
            this.edAUSpasswd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edAUSkey = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edKeystore = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edOrgCode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.mmLog = new System.Windows.Forms.TextBox();
            this.hint = new System.Windows.Forms.ToolTip(this.components);
            this.lblAusKeyMsg = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tabOptions.SuspendLayout();
            this.tabCreate.SuspendLayout();
            this.gbIntAddr.SuspendLayout();
            this.gbDomesticAddr.SuspendLayout();
            this.tabDoc.SuspendLayout();
            this.shtDriversLic.SuspendLayout();
            this.shtMedicare.SuspendLayout();
            this.shtPassport.SuspendLayout();
            this.shtBirthCert.SuspendLayout();
            this.shtVisa.SuspendLayout();
            this.shtDVS.SuspendLayout();
            this.tabVerify.SuspendLayout();
            this.tabLocate.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabOptions.Controls.Add(this.tabCreate);
            this.tabOptions.Controls.Add(this.tabVerify);
            this.tabOptions.Controls.Add(this.tabLocate);
            this.tabOptions.Controls.Add(this.tabSettings);
            this.tabOptions.Location = new System.Drawing.Point(2, 1);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(685, 496);
            this.tabOptions.TabIndex = 0;
            // 
            // tabCreate
            // 
            this.tabCreate.BackColor = System.Drawing.Color.Khaki;
            this.tabCreate.Controls.Add(this.gbIntAddr);
            this.tabCreate.Controls.Add(this.gbDomesticAddr);
            this.tabCreate.Controls.Add(this.pbCloseC);
            this.tabCreate.Controls.Add(this.lblTestMode2);
            this.tabCreate.Controls.Add(this.label27);
            this.tabCreate.Controls.Add(this.tabDoc);
            this.tabCreate.Controls.Add(this.cbDocType);
            this.tabCreate.Controls.Add(this.label6);
            this.tabCreate.Controls.Add(this.cbCOR);
            this.tabCreate.Controls.Add(this.label5);
            this.tabCreate.Controls.Add(this.edTOB);
            this.tabCreate.Controls.Add(this.cbCOB);
            this.tabCreate.Controls.Add(this.label21);
            this.tabCreate.Controls.Add(this.edSinglename);
            this.tabCreate.Controls.Add(this.label20);
            this.tabCreate.Controls.Add(this.edUSI);
            this.tabCreate.Controls.Add(this.edEmail);
            this.tabCreate.Controls.Add(this.edPhone);
            this.tabCreate.Controls.Add(this.lblPhone);
            this.tabCreate.Controls.Add(this.cbGender);
            this.tabCreate.Controls.Add(this.label4);
            this.tabCreate.Controls.Add(this.label3);
            this.tabCreate.Controls.Add(this.edDOB);
            this.tabCreate.Controls.Add(this.edSurname);
            this.tabCreate.Controls.Add(this.edGiven);
            this.tabCreate.Controls.Add(this.label1);
            this.tabCreate.Controls.Add(this.pbCreate);
            this.tabCreate.Location = new System.Drawing.Point(4, 25);
            this.tabCreate.Name = "tabCreate";
            this.tabCreate.Padding = new System.Windows.Forms.Padding(3);
            this.tabCreate.Size = new System.Drawing.Size(677, 467);
            this.tabCreate.TabIndex = 0;
            this.tabCreate.Text = "Create USI";
            // 
            // gbIntAddr
            // 
            this.gbIntAddr.Controls.Add(this.txtIntAddr);
            this.gbIntAddr.Location = new System.Drawing.Point(475, 204);
            this.gbIntAddr.Name = "gbIntAddr";
            this.gbIntAddr.Size = new System.Drawing.Size(436, 78);
            this.gbIntAddr.TabIndex = 62;
            this.gbIntAddr.TabStop = false;
            this.gbIntAddr.Text = "International address";
            this.gbIntAddr.Visible = false;
            // 
            // txtIntAddr
            // 
            this.txtIntAddr.Location = new System.Drawing.Point(7, 17);
            this.txtIntAddr.MaxLength = 250;
            this.txtIntAddr.Multiline = true;
            this.txtIntAddr.Name = "txtIntAddr";
            this.txtIntAddr.Size = new System.Drawing.Size(413, 45);
            this.txtIntAddr.TabIndex = 0;
            // 
            // gbDomesticAddr
            // 
            this.gbDomesticAddr.Controls.Add(this.lblState);
            this.gbDomesticAddr.Controls.Add(this.cbState);
            this.gbDomesticAddr.Controls.Add(this.edPostcode);
            this.gbDomesticAddr.Controls.Add(this.lblPcode);
            this.gbDomesticAddr.Controls.Add(this.edSuburb);
            this.gbDomesticAddr.Controls.Add(this.lblTown);
            this.gbDomesticAddr.Controls.Add(this.edAddress);
            this.gbDomesticAddr.Controls.Add(this.lblStreet);
            this.gbDomesticAddr.Location = new System.Drawing.Point(20, 195);
            this.gbDomesticAddr.Name = "gbDomesticAddr";
            this.gbDomesticAddr.Size = new System.Drawing.Size(449, 87);
            this.gbDomesticAddr.TabIndex = 61;
            this.gbDomesticAddr.TabStop = false;
            this.gbDomesticAddr.Text = "Address in Australia";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(265, 61);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 24;
            this.lblState.Text = "State";
            // 
            // cbState
            // 
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.FormattingEnabled = true;
            this.cbState.Items.AddRange(new object[] {
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"});
            this.cbState.Location = new System.Drawing.Point(303, 57);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(134, 21);
            this.cbState.Sorted = true;
            this.cbState.TabIndex = 23;
            // 
            // edPostcode
            // 
            this.edPostcode.Location = new System.Drawing.Point(146, 57);
            this.edPostcode.MaxLength = 4;
            this.edPostcode.Name = "edPostcode";
            this.edPostcode.Size = new System.Drawing.Size(79, 20);
            this.edPostcode.TabIndex = 21;
            // 
            // lblPcode
            // 
            this.lblPcode.AutoSize = true;
            this.lblPcode.ForeColor = System.Drawing.Color.Red;
            this.lblPcode.Location = new System.Drawing.Point(17, 61);
            this.lblPcode.Name = "lblPcode";
            this.lblPcode.Size = new System.Drawing.Size(52, 13);
            this.lblPcode.TabIndex = 22;
            this.lblPcode.Text = "Postcode";
            // 
            // edSuburb
            // 
            this.edSuburb.Location = new System.Drawing.Point(146, 35);
            this.edSuburb.Name = "edSuburb";
            this.edSuburb.Size = new System.Drawing.Size(292, 20);
            this.edSuburb.TabIndex = 20;
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.ForeColor = System.Drawing.Color.Red;
            this.lblTown.Location = new System.Drawing.Point(17, 38);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(73, 13);
            this.lblTown.TabIndex = 18;
            this.lblTown.Text = "Town/Suburb";
            // 
            // edAddress
            // 
            this.edAddress.Location = new System.Drawing.Point(146, 14);
            this.edAddress.Name = "edAddress";
            this.edAddress.Size = new System.Drawing.Size(245, 20);
            this.edAddress.TabIndex = 19;
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.ForeColor = System.Drawing.Color.Red;
            this.lblStreet.Location = new System.Drawing.Point(17, 17);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(76, 13);
            this.lblStreet.TabIndex = 17;
            this.lblStreet.Text = "Street Address";
            // 
            // pbCloseC
            // 
            this.pbCloseC.Location = new System.Drawing.Point(553, 49);
            this.pbCloseC.Name = "pbCloseC";
            this.pbCloseC.Size = new System.Drawing.Size(104, 24);
            this.pbCloseC.TabIndex = 40;
            this.pbCloseC.Text = "Close";
            this.pbCloseC.UseVisualStyleBackColor = true;
            this.pbCloseC.Click += new System.EventHandler(this.pbCloseC_Click);
            // 
            // lblTestMode2
            // 
            this.lblTestMode2.AutoSize = true;
            this.lblTestMode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestMode2.ForeColor = System.Drawing.Color.Red;
            this.lblTestMode2.Location = new System.Drawing.Point(462, 113);
            this.lblTestMode2.Name = "lblTestMode2";
            this.lblTestMode2.Size = new System.Drawing.Size(212, 37);
            this.lblTestMode2.TabIndex = 39;
            this.lblTestMode2.Text = "TEST MODE";
            this.lblTestMode2.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(17, 105);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 13);
            this.label27.TabIndex = 38;
            this.label27.Text = "City of birth";
            // 
            // tabDoc
            // 
            this.tabDoc.Controls.Add(this.shtDriversLic);
            this.tabDoc.Controls.Add(this.shtMedicare);
            this.tabDoc.Controls.Add(this.shtPassport);
            this.tabDoc.Controls.Add(this.shtBirthCert);
            this.tabDoc.Controls.Add(this.shtVisa);
            this.tabDoc.Controls.Add(this.shtDVS);
            this.tabDoc.Location = new System.Drawing.Point(20, 310);
            this.tabDoc.Margin = new System.Windows.Forms.Padding(2);
            this.tabDoc.Name = "tabDoc";
            this.tabDoc.SelectedIndex = 0;
            this.tabDoc.Size = new System.Drawing.Size(637, 149);
            this.tabDoc.TabIndex = 16;
            this.tabDoc.SelectedIndexChanged += new System.EventHandler(this.tabDoc_SelectedIndexChanged);
            // 
            // shtDriversLic
            // 
            this.shtDriversLic.BackColor = System.Drawing.Color.White;
            this.shtDriversLic.Controls.Add(this.label7);
            this.shtDriversLic.Controls.Add(this.cbDL_state);
            this.shtDriversLic.Controls.Add(this.edDL_number);
            this.shtDriversLic.Controls.Add(this.label2);
            this.shtDriversLic.Location = new System.Drawing.Point(4, 22);
            this.shtDriversLic.Margin = new System.Windows.Forms.Padding(2);
            this.shtDriversLic.Name = "shtDriversLic";
            this.shtDriversLic.Padding = new System.Windows.Forms.Padding(2);
            this.shtDriversLic.Size = new System.Drawing.Size(629, 123);
            this.shtDriversLic.TabIndex = 0;
            this.shtDriversLic.Text = "Drivers Licence details";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(10, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "State";
            // 
            // cbDL_state
            // 
            this.cbDL_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDL_state.FormattingEnabled = true;
            this.cbDL_state.Items.AddRange(new object[] {
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"});
            this.cbDL_state.Location = new System.Drawing.Point(109, 27);
            this.cbDL_state.Name = "cbDL_state";
            this.cbDL_state.Size = new System.Drawing.Size(86, 21);
            this.cbDL_state.Sorted = true;
            this.cbDL_state.TabIndex = 3;
            // 
            // edDL_number
            // 
            this.edDL_number.Location = new System.Drawing.Point(109, 6);
            this.edDL_number.MaxLength = 10;
            this.edDL_number.Name = "edDL_number";
            this.edDL_number.Size = new System.Drawing.Size(66, 20);
            this.edDL_number.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(10, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Licence Number";
            // 
            // shtMedicare
            // 
            this.shtMedicare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.shtMedicare.Controls.Add(this.label30);
            this.shtMedicare.Controls.Add(this.cbMC_expYear);
            this.shtMedicare.Controls.Add(this.edMC_expMonth);
            this.shtMedicare.Controls.Add(this.cbMC_colour);
            this.shtMedicare.Controls.Add(this.label22);
            this.shtMedicare.Controls.Add(this.edMC_name);
            this.shtMedicare.Controls.Add(this.label10);
            this.shtMedicare.Controls.Add(this.label9);
            this.shtMedicare.Controls.Add(this.edMC_ref);
            this.shtMedicare.Controls.Add(this.edMC_number);
            this.shtMedicare.Controls.Add(this.label8);
            this.shtMedicare.Location = new System.Drawing.Point(4, 22);
            this.shtMedicare.Margin = new System.Windows.Forms.Padding(2);
            this.shtMedicare.Name = "shtMedicare";
            this.shtMedicare.Padding = new System.Windows.Forms.Padding(2);
            this.shtMedicare.Size = new System.Drawing.Size(629, 123);
            this.shtMedicare.TabIndex = 1;
            this.shtMedicare.Text = "Medicare card";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(10, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "IRN";
            // 
            // cbMC_expYear
            // 
            this.cbMC_expYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMC_expYear.FormattingEnabled = true;
            this.cbMC_expYear.Location = new System.Drawing.Point(136, 71);
            this.cbMC_expYear.Name = "cbMC_expYear";
            this.cbMC_expYear.Size = new System.Drawing.Size(68, 21);
            this.cbMC_expYear.Sorted = true;
            this.cbMC_expYear.TabIndex = 8;
            // 
            // edMC_expMonth
            // 
            this.edMC_expMonth.Location = new System.Drawing.Point(109, 71);
            this.edMC_expMonth.MaxLength = 2;
            this.edMC_expMonth.Name = "edMC_expMonth";
            this.edMC_expMonth.Size = new System.Drawing.Size(24, 20);
            this.edMC_expMonth.TabIndex = 7;
            // 
            // cbMC_colour
            // 
            this.cbMC_colour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMC_colour.FormattingEnabled = true;
            this.cbMC_colour.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Yellow"});
            this.cbMC_colour.Location = new System.Drawing.Point(109, 92);
            this.cbMC_colour.Name = "cbMC_colour";
            this.cbMC_colour.Size = new System.Drawing.Size(95, 21);
            this.cbMC_colour.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(10, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Card Colour";
            // 
            // edMC_name
            // 
            this.edMC_name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edMC_name.Location = new System.Drawing.Point(109, 7);
            this.edMC_name.MaxLength = 97;
            this.edMC_name.Name = "edMC_name";
            this.edMC_name.Size = new System.Drawing.Size(417, 20);
            this.edMC_name.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(10, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Name on Card";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(10, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Expiry Date";
            // 
            // edMC_ref
            // 
            this.edMC_ref.Location = new System.Drawing.Point(109, 49);
            this.edMC_ref.MaxLength = 1;
            this.edMC_ref.Name = "edMC_ref";
            this.edMC_ref.Size = new System.Drawing.Size(17, 20);
            this.edMC_ref.TabIndex = 6;
            // 
            // edMC_number
            // 
            this.edMC_number.Location = new System.Drawing.Point(109, 27);
            this.edMC_number.MaxLength = 10;
            this.edMC_number.Name = "edMC_number";
            this.edMC_number.Size = new System.Drawing.Size(66, 20);
            this.edMC_number.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(10, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Card Number/Ref";
            // 
            // shtPassport
            // 
            this.shtPassport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.shtPassport.Controls.Add(this.edPAS_number);
            this.shtPassport.Controls.Add(this.label24);
            this.shtPassport.Location = new System.Drawing.Point(4, 22);
            this.shtPassport.Margin = new System.Windows.Forms.Padding(2);
            this.shtPassport.Name = "shtPassport";
            this.shtPassport.Padding = new System.Windows.Forms.Padding(2);
            this.shtPassport.Size = new System.Drawing.Size(629, 123);
            this.shtPassport.TabIndex = 2;
            this.shtPassport.Text = "Passport (Australian)";
            // 
            // edPAS_number
            // 
            this.edPAS_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edPAS_number.Location = new System.Drawing.Point(109, 7);
            this.edPAS_number.MaxLength = 9;
            this.edPAS_number.Name = "edPAS_number";
            this.edPAS_number.Size = new System.Drawing.Size(161, 20);
            this.edPAS_number.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(10, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Document Number";
            // 
            // shtBirthCert
            // 
            this.shtBirthCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.shtBirthCert.Controls.Add(this.edBC_CertNo);
            this.shtBirthCert.Controls.Add(this.lblBC_certNo);
            this.shtBirthCert.Controls.Add(this.lblBC_DatePrinted);
            this.shtBirthCert.Controls.Add(this.edBC_DatePrinted);
            this.shtBirthCert.Controls.Add(this.lblBCdate);
            this.shtBirthCert.Controls.Add(this.edBC_Date);
            this.shtBirthCert.Controls.Add(this.edBC_rego);
            this.shtBirthCert.Controls.Add(this.label26);
            this.shtBirthCert.Controls.Add(this.label25);
            this.shtBirthCert.Controls.Add(this.cbBC_state);
            this.shtBirthCert.Location = new System.Drawing.Point(4, 22);
            this.shtBirthCert.Margin = new System.Windows.Forms.Padding(2);
            this.shtBirthCert.Name = "shtBirthCert";
            this.shtBirthCert.Padding = new System.Windows.Forms.Padding(2);
            this.shtBirthCert.Size = new System.Drawing.Size(629, 123);
            this.shtBirthCert.TabIndex = 3;
            this.shtBirthCert.Text = "Birth Certificate";
            // 
            // edBC_CertNo
            // 
            this.edBC_CertNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edBC_CertNo.Location = new System.Drawing.Point(141, 104);
            this.edBC_CertNo.MaxLength = 10;
            this.edBC_CertNo.Name = "edBC_CertNo";
            this.edBC_CertNo.Size = new System.Drawing.Size(175, 20);
            this.edBC_CertNo.TabIndex = 24;
            this.hint.SetToolTip(this.edBC_CertNo, "Required field in some States");
            // 
            // lblBC_certNo
            // 
            this.lblBC_certNo.AutoSize = true;
            this.lblBC_certNo.ForeColor = System.Drawing.Color.Black;
            this.lblBC_certNo.Location = new System.Drawing.Point(12, 107);
            this.lblBC_certNo.Name = "lblBC_certNo";
            this.lblBC_certNo.Size = new System.Drawing.Size(94, 13);
            this.lblBC_certNo.TabIndex = 29;
            this.lblBC_certNo.Text = "Certificate Number";
            // 
            // lblBC_DatePrinted
            // 
            this.lblBC_DatePrinted.AutoSize = true;
            this.lblBC_DatePrinted.ForeColor = System.Drawing.Color.Black;
            this.lblBC_DatePrinted.Location = new System.Drawing.Point(12, 84);
            this.lblBC_DatePrinted.Name = "lblBC_DatePrinted";
            this.lblBC_DatePrinted.Size = new System.Drawing.Size(65, 13);
            this.lblBC_DatePrinted.TabIndex = 27;
            this.lblBC_DatePrinted.Text = "Date printed";
            // 
            // edBC_DatePrinted
            // 
            this.edBC_DatePrinted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edBC_DatePrinted.Location = new System.Drawing.Point(141, 80);
            this.edBC_DatePrinted.Name = "edBC_DatePrinted";
            this.edBC_DatePrinted.Size = new System.Drawing.Size(109, 20);
            this.edBC_DatePrinted.TabIndex = 23;
            this.hint.SetToolTip(this.edBC_DatePrinted, "Required field in some States");
            // 
            // lblBCdate
            // 
            this.lblBCdate.AutoSize = true;
            this.lblBCdate.ForeColor = System.Drawing.Color.Black;
            this.lblBCdate.Location = new System.Drawing.Point(12, 61);
            this.lblBCdate.Name = "lblBCdate";
            this.lblBCdate.Size = new System.Drawing.Size(89, 13);
            this.lblBCdate.TabIndex = 24;
            this.lblBCdate.Text = "Registration Date";
            // 
            // edBC_Date
            // 
            this.edBC_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edBC_Date.Location = new System.Drawing.Point(141, 57);
            this.edBC_Date.Name = "edBC_Date";
            this.edBC_Date.Size = new System.Drawing.Size(109, 20);
            this.edBC_Date.TabIndex = 22;
            this.hint.SetToolTip(this.edBC_Date, "Required field in some States");
            // 
            // edBC_rego
            // 
            this.edBC_rego.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edBC_rego.Location = new System.Drawing.Point(141, 29);
            this.edBC_rego.MaxLength = 10;
            this.edBC_rego.Name = "edBC_rego";
            this.edBC_rego.Size = new System.Drawing.Size(175, 20);
            this.edBC_rego.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(12, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "Registration Number";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(12, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 20;
            this.label25.Text = "State";
            // 
            // cbBC_state
            // 
            this.cbBC_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBC_state.FormattingEnabled = true;
            this.cbBC_state.Items.AddRange(new object[] {
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"});
            this.cbBC_state.Location = new System.Drawing.Point(141, 6);
            this.cbBC_state.Name = "cbBC_state";
            this.cbBC_state.Size = new System.Drawing.Size(100, 21);
            this.cbBC_state.Sorted = true;
            this.cbBC_state.TabIndex = 19;
            this.cbBC_state.SelectedValueChanged += new System.EventHandler(this.cbBC_state_SelectedValueChanged);
            // 
            // shtVisa
            // 
            this.shtVisa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shtVisa.Controls.Add(this.edVISA_passNo);
            this.shtVisa.Controls.Add(this.lblVISA_passNo);
            this.shtVisa.Location = new System.Drawing.Point(4, 22);
            this.shtVisa.Name = "shtVisa";
            this.shtVisa.Size = new System.Drawing.Size(629, 123);
            this.shtVisa.TabIndex = 4;
            this.shtVisa.Text = "VISA/Int. Passport";
            // 
            // edVISA_passNo
            // 
            this.edVISA_passNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edVISA_passNo.Location = new System.Drawing.Point(116, 13);
            this.edVISA_passNo.MaxLength = 14;
            this.edVISA_passNo.Name = "edVISA_passNo";
            this.edVISA_passNo.Size = new System.Drawing.Size(136, 20);
            this.edVISA_passNo.TabIndex = 13;
            // 
            // lblVISA_passNo
            // 
            this.lblVISA_passNo.AutoSize = true;
            this.lblVISA_passNo.ForeColor = System.Drawing.Color.Red;
            this.lblVISA_passNo.Location = new System.Drawing.Point(14, 16);
            this.lblVISA_passNo.Name = "lblVISA_passNo";
            this.lblVISA_passNo.Size = new System.Drawing.Size(88, 13);
            this.lblVISA_passNo.TabIndex = 14;
            this.lblVISA_passNo.Text = "Passport Number";
            // 
            // shtDVS
            // 
            this.shtDVS.BackColor = System.Drawing.Color.LightSteelBlue;
            this.shtDVS.Controls.Add(this.pbLoadDocs);
            this.shtDVS.Controls.Add(this.edNonDVSdocDesc);
            this.shtDVS.Controls.Add(this.lblNonDVSdocDesc);
            this.shtDVS.Controls.Add(this.label31);
            this.shtDVS.Controls.Add(this.cbNonDVSdocType);
            this.shtDVS.Location = new System.Drawing.Point(4, 22);
            this.shtDVS.Name = "shtDVS";
            this.shtDVS.Padding = new System.Windows.Forms.Padding(3);
            this.shtDVS.Size = new System.Drawing.Size(629, 123);
            this.shtDVS.TabIndex = 5;
            this.shtDVS.Text = "DVS Override";
            // 
            // pbLoadDocs
            // 
            this.pbLoadDocs.Location = new System.Drawing.Point(540, 13);
            this.pbLoadDocs.Name = "pbLoadDocs";
            this.pbLoadDocs.Size = new System.Drawing.Size(83, 27);
            this.pbLoadDocs.TabIndex = 42;
            this.pbLoadDocs.Text = "Load list";
            this.pbLoadDocs.UseVisualStyleBackColor = true;
            this.pbLoadDocs.Click += new System.EventHandler(this.doLoadNonDVSdocs);
            // 
            // edNonDVSdocDesc
            // 
            this.edNonDVSdocDesc.Location = new System.Drawing.Point(141, 44);
            this.edNonDVSdocDesc.MaxLength = 254;
            this.edNonDVSdocDesc.Name = "edNonDVSdocDesc";
            this.edNonDVSdocDesc.Size = new System.Drawing.Size(393, 20);
            this.edNonDVSdocDesc.TabIndex = 24;
            this.edNonDVSdocDesc.Visible = false;
            // 
            // lblNonDVSdocDesc
            // 
            this.lblNonDVSdocDesc.AutoSize = true;
            this.lblNonDVSdocDesc.ForeColor = System.Drawing.Color.Red;
            this.lblNonDVSdocDesc.Location = new System.Drawing.Point(12, 48);
            this.lblNonDVSdocDesc.Name = "lblNonDVSdocDesc";
            this.lblNonDVSdocDesc.Size = new System.Drawing.Size(75, 13);
            this.lblNonDVSdocDesc.TabIndex = 23;
            this.lblNonDVSdocDesc.Text = "Please specify";
            this.lblNonDVSdocDesc.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(12, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 22;
            this.label31.Text = "Non DVS Document";
            // 
            // cbNonDVSdocType
            // 
            this.cbNonDVSdocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNonDVSdocType.FormattingEnabled = true;
            this.cbNonDVSdocType.Location = new System.Drawing.Point(141, 17);
            this.cbNonDVSdocType.Name = "cbNonDVSdocType";
            this.cbNonDVSdocType.Size = new System.Drawing.Size(393, 21);
            this.cbNonDVSdocType.TabIndex = 21;
            this.cbNonDVSdocType.SelectedIndexChanged += new System.EventHandler(this.cbNonDVSdocType_SelectedIndexChanged);
            // 
            // cbDocType
            // 
            this.cbDocType.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocType.FormattingEnabled = true;
            this.cbDocType.Items.AddRange(new object[] {
            "Australian Drivers Licence",
            "Medicare Card",
            "Passport (Australian)",
            "Birth Certificate (Australian)",
            "Visa/International Passport",
            "<DVS Override>"});
            this.cbDocType.Location = new System.Drawing.Point(165, 284);
            this.cbDocType.Name = "cbDocType";
            this.cbDocType.Size = new System.Drawing.Size(291, 21);
            this.cbDocType.TabIndex = 15;
            this.cbDocType.SelectedIndexChanged += new System.EventHandler(this.cbDocType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(17, 287);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Identification Document";
            // 
            // cbCOR
            // 
            this.cbCOR.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOR.FormattingEnabled = true;
            this.cbCOR.Items.AddRange(listCountryCodes());
            this.cbCOR.Location = new System.Drawing.Point(165, 149);
            this.cbCOR.Name = "cbCOR";
            this.cbCOR.Size = new System.Drawing.Size(291, 21);
            this.cbCOR.TabIndex = 8;
            this.cbCOR.SelectedIndexChanged += new System.EventHandler(this.cbCOR_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(17, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Country of residence";
            // 
            // edTOB
            // 
            this.edTOB.Location = new System.Drawing.Point(165, 102);
            this.edTOB.Name = "edTOB";
            this.edTOB.Size = new System.Drawing.Size(291, 20);
            this.edTOB.TabIndex = 6;
            // 
            // cbCOB
            // 
            this.cbCOB.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCOB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOB.FormattingEnabled = true;
            this.cbCOB.Items.AddRange(listCountryCodes());
            this.cbCOB.Location = new System.Drawing.Point(165, 79);
            this.cbCOB.Name = "cbCOB";
            this.cbCOB.Size = new System.Drawing.Size(291, 21);
            this.cbCOB.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(17, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "Country of birth";
            // 
            // edSinglename
            // 
            this.edSinglename.Location = new System.Drawing.Point(165, 35);
            this.edSinglename.Name = "edSinglename";
            this.edSinglename.Size = new System.Drawing.Size(291, 20);
            this.edSinglename.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(17, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Single name";
            // 
            // edUSI
            // 
            this.edUSI.Enabled = false;
            this.edUSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edUSI.Location = new System.Drawing.Point(553, 53);
            this.edUSI.Name = "edUSI";
            this.edUSI.Size = new System.Drawing.Size(104, 20);
            this.edUSI.TabIndex = 22;
            this.edUSI.TabStop = false;
            this.edUSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edUSI.Visible = false;
            // 
            // edEmail
            // 
            this.edEmail.Location = new System.Drawing.Point(266, 173);
            this.edEmail.MaxLength = 254;
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(190, 20);
            this.edEmail.TabIndex = 10;
            // 
            // edPhone
            // 
            this.edPhone.Location = new System.Drawing.Point(165, 173);
            this.edPhone.MaxLength = 10;
            this.edPhone.Name = "edPhone";
            this.edPhone.Size = new System.Drawing.Size(95, 20);
            this.edPhone.TabIndex = 9;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.ForeColor = System.Drawing.Color.Red;
            this.lblPhone.Location = new System.Drawing.Point(17, 175);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(146, 13);
            this.lblPhone.TabIndex = 17;
            this.lblPhone.Text = "Phone number/Email address";
            // 
            // cbGender
            // 
            this.cbGender.DisplayMember = "dsd";
            this.cbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.FormattingEnabled = true;
            this.cbGender.Items.AddRange(new object[] {
            "F",
            "M"});
            this.cbGender.Location = new System.Drawing.Point(415, 57);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(41, 21);
            this.cbGender.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(367, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Gender";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(17, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "DOB";
            // 
            // edDOB
            // 
            this.edDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDOB.Location = new System.Drawing.Point(165, 58);
            this.edDOB.Name = "edDOB";
            this.edDOB.Size = new System.Drawing.Size(111, 20);
            this.edDOB.TabIndex = 3;
            // 
            // edSurname
            // 
            this.edSurname.Location = new System.Drawing.Point(345, 15);
            this.edSurname.Name = "edSurname";
            this.edSurname.Size = new System.Drawing.Size(111, 20);
            this.edSurname.TabIndex = 1;
            // 
            // edGiven
            // 
            this.edGiven.Location = new System.Drawing.Point(165, 15);
            this.edGiven.Name = "edGiven";
            this.edGiven.Size = new System.Drawing.Size(177, 20);
            this.edGiven.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(17, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Given names/Surname";
            // 
            // pbCreate
            // 
            this.pbCreate.Location = new System.Drawing.Point(553, 11);
            this.pbCreate.Name = "pbCreate";
            this.pbCreate.Size = new System.Drawing.Size(104, 27);
            this.pbCreate.TabIndex = 15;
            this.pbCreate.Text = "Create USI";
            this.pbCreate.UseVisualStyleBackColor = true;
            this.pbCreate.Click += new System.EventHandler(this.doCreateUSI);
            // 
            // tabVerify
            // 
            this.tabVerify.BackColor = System.Drawing.Color.LightCyan;
            this.tabVerify.Controls.Add(this.edVerSingle);
            this.tabVerify.Controls.Add(this.label28);
            this.tabVerify.Controls.Add(this.lblTestMode);
            this.tabVerify.Controls.Add(this.pbCancel);
            this.tabVerify.Controls.Add(this.pbClose);
            this.tabVerify.Controls.Add(this.pbVerify);
            this.tabVerify.Controls.Add(this.label18);
            this.tabVerify.Controls.Add(this.edVerUSI);
            this.tabVerify.Controls.Add(this.label15);
            this.tabVerify.Controls.Add(this.edVerDOB);
            this.tabVerify.Controls.Add(this.edVerSurname);
            this.tabVerify.Controls.Add(this.label16);
            this.tabVerify.Controls.Add(this.edVerGiven);
            this.tabVerify.Controls.Add(this.label17);
            this.tabVerify.Location = new System.Drawing.Point(4, 25);
            this.tabVerify.Name = "tabVerify";
            this.tabVerify.Size = new System.Drawing.Size(677, 467);
            this.tabVerify.TabIndex = 3;
            this.tabVerify.Text = "Verify USI";
            // 
            // edVerSingle
            // 
            this.edVerSingle.Location = new System.Drawing.Point(140, 67);
            this.edVerSingle.Name = "edVerSingle";
            this.edVerSingle.Size = new System.Drawing.Size(244, 20);
            this.edVerSingle.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(17, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 13);
            this.label28.TabIndex = 30;
            this.label28.Text = "Single name";
            // 
            // lblTestMode
            // 
            this.lblTestMode.AutoSize = true;
            this.lblTestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestMode.ForeColor = System.Drawing.Color.Red;
            this.lblTestMode.Location = new System.Drawing.Point(214, 201);
            this.lblTestMode.Name = "lblTestMode";
            this.lblTestMode.Size = new System.Drawing.Size(212, 37);
            this.lblTestMode.TabIndex = 28;
            this.lblTestMode.Text = "TEST MODE";
            this.lblTestMode.Visible = false;
            // 
            // pbCancel
            // 
            this.pbCancel.Location = new System.Drawing.Point(553, 44);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(104, 27);
            this.pbCancel.TabIndex = 6;
            this.pbCancel.Text = "Cancel";
            this.pbCancel.UseVisualStyleBackColor = true;
            this.pbCancel.Visible = false;
            this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
            // 
            // pbClose
            // 
            this.pbClose.Location = new System.Drawing.Point(553, 86);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(104, 27);
            this.pbClose.TabIndex = 7;
            this.pbClose.Text = "Close";
            this.pbClose.UseVisualStyleBackColor = true;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pbVerify
            // 
            this.pbVerify.Location = new System.Drawing.Point(553, 11);
            this.pbVerify.Name = "pbVerify";
            this.pbVerify.Size = new System.Drawing.Size(104, 27);
            this.pbVerify.TabIndex = 5;
            this.pbVerify.Text = "Verify USI";
            this.pbVerify.UseVisualStyleBackColor = true;
            this.pbVerify.Click += new System.EventHandler(this.doVerify);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(17, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "USI";
            // 
            // edVerUSI
            // 
            this.edVerUSI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edVerUSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edVerUSI.Location = new System.Drawing.Point(140, 121);
            this.edVerUSI.MaxLength = 10;
            this.edVerUSI.Name = "edVerUSI";
            this.edVerUSI.Size = new System.Drawing.Size(244, 20);
            this.edVerUSI.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(17, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "DOB";
            // 
            // edVerDOB
            // 
            this.edVerDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edVerDOB.Location = new System.Drawing.Point(140, 95);
            this.edVerDOB.Name = "edVerDOB";
            this.edVerDOB.Size = new System.Drawing.Size(95, 20);
            this.edVerDOB.TabIndex = 3;
            // 
            // edVerSurname
            // 
            this.edVerSurname.Location = new System.Drawing.Point(140, 41);
            this.edVerSurname.Name = "edVerSurname";
            this.edVerSurname.Size = new System.Drawing.Size(244, 20);
            this.edVerSurname.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(17, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Surname";
            // 
            // edVerGiven
            // 
            this.edVerGiven.Location = new System.Drawing.Point(140, 15);
            this.edVerGiven.Name = "edVerGiven";
            this.edVerGiven.Size = new System.Drawing.Size(244, 20);
            this.edVerGiven.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(17, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Given names";
            // 
            // tabLocate
            // 
            this.tabLocate.BackColor = System.Drawing.Color.Azure;
            this.tabLocate.Controls.Add(this.edLocEmail);
            this.tabLocate.Controls.Add(this.edLocPhone);
            this.tabLocate.Controls.Add(this.label40);
            this.tabLocate.Controls.Add(this.pbLocate);
            this.tabLocate.Controls.Add(this.label37);
            this.tabLocate.Controls.Add(this.cbLocCOR);
            this.tabLocate.Controls.Add(this.label38);
            this.tabLocate.Controls.Add(this.edLocCOB);
            this.tabLocate.Controls.Add(this.label35);
            this.tabLocate.Controls.Add(this.edLocMiddle);
            this.tabLocate.Controls.Add(this.label36);
            this.tabLocate.Controls.Add(this.edLocSurname);
            this.tabLocate.Controls.Add(this.edLocSinglename);
            this.tabLocate.Controls.Add(this.label19);
            this.tabLocate.Controls.Add(this.cbLocGender);
            this.tabLocate.Controls.Add(this.label32);
            this.tabLocate.Controls.Add(this.label33);
            this.tabLocate.Controls.Add(this.edLocDOB);
            this.tabLocate.Controls.Add(this.edLocGiven);
            this.tabLocate.Controls.Add(this.label34);
            this.tabLocate.Location = new System.Drawing.Point(4, 25);
            this.tabLocate.Name = "tabLocate";
            this.tabLocate.Size = new System.Drawing.Size(677, 467);
            this.tabLocate.TabIndex = 4;
            this.tabLocate.Text = "Locate USI";
            // 
            // edLocEmail
            // 
            this.edLocEmail.Location = new System.Drawing.Point(268, 156);
            this.edLocEmail.MaxLength = 254;
            this.edLocEmail.Name = "edLocEmail";
            this.edLocEmail.Size = new System.Drawing.Size(189, 20);
            this.edLocEmail.TabIndex = 68;
            // 
            // edLocPhone
            // 
            this.edLocPhone.Location = new System.Drawing.Point(166, 156);
            this.edLocPhone.MaxLength = 10;
            this.edLocPhone.Name = "edLocPhone";
            this.edLocPhone.Size = new System.Drawing.Size(95, 20);
            this.edLocPhone.TabIndex = 67;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(18, 158);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 13);
            this.label40.TabIndex = 69;
            this.label40.Text = "Phone number/Email";
            // 
            // pbLocate
            // 
            this.pbLocate.Location = new System.Drawing.Point(553, 11);
            this.pbLocate.Name = "pbLocate";
            this.pbLocate.Size = new System.Drawing.Size(104, 27);
            this.pbLocate.TabIndex = 15;
            this.pbLocate.Text = "Locate USI";
            this.pbLocate.UseVisualStyleBackColor = true;
            this.pbLocate.Click += new System.EventHandler(this.pbLocate_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(18, 111);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 13);
            this.label37.TabIndex = 58;
            this.label37.Text = "City of birth";
            // 
            // cbLocCOR
            // 
            this.cbLocCOR.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbLocCOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocCOR.FormattingEnabled = true;
            this.cbLocCOR.Items.AddRange(listCountryCodes());
            this.cbLocCOR.Location = new System.Drawing.Point(166, 131);
            this.cbLocCOR.Name = "cbLocCOR";
            this.cbLocCOR.Size = new System.Drawing.Size(291, 21);
            this.cbLocCOR.TabIndex = 8;
            this.cbLocCOR.SelectedIndexChanged += new System.EventHandler(this.cbLocCOR_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(18, 133);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(104, 13);
            this.label38.TabIndex = 57;
            this.label38.Text = "Country of residence";
            // 
            // edLocCOB
            // 
            this.edLocCOB.Location = new System.Drawing.Point(166, 108);
            this.edLocCOB.MaxLength = 50;
            this.edLocCOB.Name = "edLocCOB";
            this.edLocCOB.Size = new System.Drawing.Size(291, 20);
            this.edLocCOB.TabIndex = 7;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(73, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 41;
            this.label35.Text = "/ Middle name";
            // 
            // edLocMiddle
            // 
            this.edLocMiddle.Location = new System.Drawing.Point(330, 12);
            this.edLocMiddle.MaxLength = 80;
            this.edLocMiddle.Name = "edLocMiddle";
            this.edLocMiddle.Size = new System.Drawing.Size(127, 20);
            this.edLocMiddle.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(18, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Family Name";
            // 
            // edLocSurname
            // 
            this.edLocSurname.Location = new System.Drawing.Point(166, 36);
            this.edLocSurname.MaxLength = 40;
            this.edLocSurname.Name = "edLocSurname";
            this.edLocSurname.Size = new System.Drawing.Size(291, 20);
            this.edLocSurname.TabIndex = 2;
            // 
            // edLocSinglename
            // 
            this.edLocSinglename.Location = new System.Drawing.Point(166, 60);
            this.edLocSinglename.MaxLength = 40;
            this.edLocSinglename.Name = "edLocSinglename";
            this.edLocSinglename.Size = new System.Drawing.Size(291, 20);
            this.edLocSinglename.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(18, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 35;
            this.label19.Text = "Single name";
            // 
            // cbLocGender
            // 
            this.cbLocGender.DisplayMember = "dsd";
            this.cbLocGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocGender.FormattingEnabled = true;
            this.cbLocGender.Items.AddRange(new object[] {
            "Female",
            "Male",
            "X (Unspecified)"});
            this.cbLocGender.Location = new System.Drawing.Point(358, 83);
            this.cbLocGender.Name = "cbLocGender";
            this.cbLocGender.Size = new System.Drawing.Size(99, 21);
            this.cbLocGender.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(310, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(42, 13);
            this.label32.TabIndex = 34;
            this.label32.Text = "Gender";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(18, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(30, 13);
            this.label33.TabIndex = 33;
            this.label33.Text = "DOB";
            // 
            // edLocDOB
            // 
            this.edLocDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edLocDOB.Location = new System.Drawing.Point(166, 84);
            this.edLocDOB.Name = "edLocDOB";
            this.edLocDOB.Size = new System.Drawing.Size(111, 20);
            this.edLocDOB.TabIndex = 4;
            // 
            // edLocGiven
            // 
            this.edLocGiven.Location = new System.Drawing.Point(166, 12);
            this.edLocGiven.MaxLength = 40;
            this.edLocGiven.Name = "edLocGiven";
            this.edLocGiven.Size = new System.Drawing.Size(158, 20);
            this.edLocGiven.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(18, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 13);
            this.label34.TabIndex = 29;
            this.label34.Text = "First name";
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabSettings.Controls.Add(this.pbRenew);
            this.tabSettings.Controls.Add(this.edAUSpasswd);
            this.tabSettings.Controls.Add(this.label14);
            this.tabSettings.Controls.Add(this.edAUSkey);
            this.tabSettings.Controls.Add(this.label13);
            this.tabSettings.Controls.Add(this.edKeystore);
            this.tabSettings.Controls.Add(this.label11);
            this.tabSettings.Controls.Add(this.edOrgCode);
            this.tabSettings.Controls.Add(this.label12);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(677, 467);
            this.tabSettings.TabIndex = 2;
            this.tabSettings.Text = "M2M Settings";
            // 
            // pbRenew
            // 
            this.pbRenew.Location = new System.Drawing.Point(30, 136);
            this.pbRenew.Name = "pbRenew";
            this.pbRenew.Size = new System.Drawing.Size(143, 27);
            this.pbRenew.TabIndex = 16;
            this.pbRenew.Text = "Renew M2M credential";
            this.pbRenew.UseVisualStyleBackColor = true;
            this.pbRenew.Visible = false;
            this.pbRenew.Click += new System.EventHandler(this.doRenew);
            // 
            // edAUSpasswd
            // 
            this.edAUSpasswd.Location = new System.Drawing.Point(150, 94);
            this.edAUSpasswd.Name = "edAUSpasswd";
            this.edAUSpasswd.PasswordChar = '*';
            this.edAUSpasswd.ReadOnly = true;
            this.edAUSpasswd.Size = new System.Drawing.Size(356, 20);
            this.edAUSpasswd.TabIndex = 12;
            this.edAUSpasswd.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(27, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Password";
            this.label14.Visible = false;
            // 
            // edAUSkey
            // 
            this.edAUSkey.Enabled = false;
            this.edAUSkey.Location = new System.Drawing.Point(150, 68);
            this.edAUSkey.Name = "edAUSkey";
            this.edAUSkey.ReadOnly = true;
            this.edAUSkey.Size = new System.Drawing.Size(356, 20);
            this.edAUSkey.TabIndex = 10;
            this.edAUSkey.Text = "ABRD:12300000059_TestDevice03";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(27, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Device name";
            // 
            // edKeystore
            // 
            this.edKeystore.Enabled = false;
            this.edKeystore.Location = new System.Drawing.Point(150, 42);
            this.edKeystore.Name = "edKeystore";
            this.edKeystore.ReadOnly = true;
            this.edKeystore.Size = new System.Drawing.Size(356, 20);
            this.edKeystore.TabIndex = 8;
            this.edKeystore.Text = "Keystore.xml";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(27, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Keystore file";
            // 
            // edOrgCode
            // 
            this.edOrgCode.Enabled = false;
            this.edOrgCode.Location = new System.Drawing.Point(150, 16);
            this.edOrgCode.Name = "edOrgCode";
            this.edOrgCode.ReadOnly = true;
            this.edOrgCode.Size = new System.Drawing.Size(102, 20);
            this.edOrgCode.TabIndex = 6;
            this.edOrgCode.Text = "970013";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(27, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Organisation code";
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // mmLog
            // 
            this.mmLog.BackColor = System.Drawing.Color.White;
            this.mmLog.Location = new System.Drawing.Point(6, 525);
            this.mmLog.Multiline = true;
            this.mmLog.Name = "mmLog";
            this.mmLog.ReadOnly = true;
            this.mmLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mmLog.Size = new System.Drawing.Size(681, 158);
            this.mmLog.TabIndex = 1;
            // 
            // hint
            // 
            this.hint.IsBalloon = true;
            // 
            // lblAusKeyMsg
            // 
            this.lblAusKeyMsg.AutoSize = true;
            this.lblAusKeyMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusKeyMsg.ForeColor = System.Drawing.Color.Black;
            this.lblAusKeyMsg.Location = new System.Drawing.Point(23, 505);
            this.lblAusKeyMsg.Name = "lblAusKeyMsg";
            this.lblAusKeyMsg.Size = new System.Drawing.Size(91, 13);
            this.lblAusKeyMsg.TabIndex = 27;
            this.lblAusKeyMsg.Text = "Device Status:";
            this.lblAusKeyMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblVersion.Location = new System.Drawing.Point(449, 505);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(235, 13);
            this.lblVersion.TabIndex = 32;
            this.lblVersion.Text = "{0}.{1}";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(690, 695);
            this.Controls.Add(this.lblAusKeyMsg);
            this.Controls.Add(this.mmLog);
            this.Controls.Add(this.tabOptions);
            this.Controls.Add(this.lblVersion);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CallaLio USI Interface";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabOptions.ResumeLayout(false);
            this.tabCreate.ResumeLayout(false);
            this.tabCreate.PerformLayout();
            this.gbIntAddr.ResumeLayout(false);
            this.gbIntAddr.PerformLayout();
            this.gbDomesticAddr.ResumeLayout(false);
            this.gbDomesticAddr.PerformLayout();
            this.tabDoc.ResumeLayout(false);
            this.shtDriversLic.ResumeLayout(false);
            this.shtDriversLic.PerformLayout();
            this.shtMedicare.ResumeLayout(false);
            this.shtMedicare.PerformLayout();
            this.shtPassport.ResumeLayout(false);
            this.shtPassport.PerformLayout();
            this.shtBirthCert.ResumeLayout(false);
            this.shtBirthCert.PerformLayout();
            this.shtVisa.ResumeLayout(false);
            this.shtVisa.PerformLayout();
            this.shtDVS.ResumeLayout(false);
            this.shtDVS.PerformLayout();
            this.tabVerify.ResumeLayout(false);
            this.tabVerify.PerformLayout();
            this.tabLocate.ResumeLayout(false);
            this.tabLocate.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabCreate;
        private System.Windows.Forms.GroupBox gbIntAddr;
        private System.Windows.Forms.TextBox txtIntAddr;
        private System.Windows.Forms.GroupBox gbDomesticAddr;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.TextBox edPostcode;
        private System.Windows.Forms.Label lblPcode;
        private System.Windows.Forms.TextBox edSuburb;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.TextBox edAddress;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.Button pbCloseC;
        private System.Windows.Forms.Label lblTestMode2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabControl tabDoc;
        private System.Windows.Forms.TabPage shtDriversLic;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbDL_state;
        private System.Windows.Forms.TextBox edDL_number;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage shtMedicare;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbMC_expYear;
        private System.Windows.Forms.TextBox edMC_expMonth;
        private System.Windows.Forms.ComboBox cbMC_colour;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox edMC_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox edMC_ref;
        private System.Windows.Forms.TextBox edMC_number;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage shtPassport;
        private System.Windows.Forms.TextBox edPAS_number;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage shtBirthCert;
        private System.Windows.Forms.TextBox edBC_CertNo;
        private System.Windows.Forms.Label lblBC_certNo;
        private System.Windows.Forms.Label lblBC_DatePrinted;
        private System.Windows.Forms.DateTimePicker edBC_DatePrinted;
        private System.Windows.Forms.Label lblBCdate;
        private System.Windows.Forms.DateTimePicker edBC_Date;
        private System.Windows.Forms.TextBox edBC_rego;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbBC_state;
        private System.Windows.Forms.TabPage shtVisa;
        private System.Windows.Forms.TextBox edVISA_passNo;
        private System.Windows.Forms.Label lblVISA_passNo;
        private System.Windows.Forms.TabPage shtDVS;
        private System.Windows.Forms.Button pbLoadDocs;
        private System.Windows.Forms.TextBox edNonDVSdocDesc;
        private System.Windows.Forms.Label lblNonDVSdocDesc;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbNonDVSdocType;
        private System.Windows.Forms.ComboBox cbDocType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbCOR;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edTOB;
        private System.Windows.Forms.ComboBox cbCOB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox edSinglename;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox edUSI;
        private System.Windows.Forms.TextBox edEmail;
        private System.Windows.Forms.TextBox edPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.ComboBox cbGender;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker edDOB;
        private System.Windows.Forms.TextBox edSurname;
        private System.Windows.Forms.TextBox edGiven;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button pbCreate;
        private System.Windows.Forms.TabPage tabVerify;
        private System.Windows.Forms.TextBox edVerSingle;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblTestMode;
        private System.Windows.Forms.Button pbCancel;
        private System.Windows.Forms.Button pbClose;
        private System.Windows.Forms.Button pbVerify;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox edVerUSI;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker edVerDOB;
        private System.Windows.Forms.TextBox edVerSurname;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edVerGiven;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabLocate;
        private System.Windows.Forms.TextBox edLocEmail;
        private System.Windows.Forms.TextBox edLocPhone;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button pbLocate;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbLocCOR;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox edLocCOB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox edLocMiddle;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox edLocSurname;
        private System.Windows.Forms.TextBox edLocSinglename;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbLocGender;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker edLocDOB;
        private System.Windows.Forms.TextBox edLocGiven;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Button pbRenew;
        private System.Windows.Forms.TextBox edAUSpasswd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox edAUSkey;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edKeystore;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox edOrgCode;
        private System.Windows.Forms.Label label12;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.TextBox mmLog;
        private System.Windows.Forms.ToolTip hint;
        private System.Windows.Forms.Label lblAusKeyMsg;
        private System.Windows.Forms.Label lblVersion;
    }
}
