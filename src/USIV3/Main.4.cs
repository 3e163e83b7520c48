using System;
using System.Windows.Forms;
using System.Threading;
using Abr.Oam2020.UsiLocate;
using Abr.Oam2020.UsiCreate;
using Abr.Oam2020.UsiVerify;
using System.Drawing;
using System.IO;
using System.Xml;

namespace USIV3
{
    public partial class Main : Form
    {
        const string strConfigFile = "galvilio_usi.ini";

        const int USI_RES_OK = 200;
        const int USI_RES_ERR = 201;

        // Settings...

        string strPath = "";   // Not a setting.
        string strKeystore = "Keystore.xml";
        string strAUSkey = "ABRD:12300000059_TestDevice03";
        string strUserpass = "";
        bool bProduction = true;
        bool bLogOpen = false;

        string displayMode = "";

        public Main()
        {
            InitializeComponent();
        }

        private static System.Resources.ResourceManager manager = new System.Resources.ResourceManager("USIV3.strings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// The steps below run in a fixed order. The three tabs are detached first so panelDisplay
        /// can re-add the tabs in a known order. The lists are filled before readConfig and
        /// fillControls, which can throw if the config file or keystore is missing. The background
        /// worker is started last, and only if it is not already running.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Log("open",true);
            Log("Program started...");

            // Hide tabs
            tabVerify.Parent = null;
            tabLocate.Parent = null;
            tabSettings.Parent = null;

            lblVersion.Text = String.Format("v{0}.{1}", Program.progMajor, Program.progMinor);

            // Hide non-dvs doc options
            lblNonDVSdocDesc.Visible = false;
            edNonDVSdocDesc.Visible = false;

            // default the date boxes to today's date
            edBC_Date.Format = DateTimePickerFormat.Custom;
            edBC_Date.CustomFormat = "dd/MM/yyyy";

            edBC_DatePrinted.Format = DateTimePickerFormat.Custom;
            edBC_DatePrinted.CustomFormat = "dd/MM/yyyy";

            DateTime startOfToday = DateTime.Now.Date;
            // Both birth-certificate dates cannot be set earlier than today. Setting MinDate
            // before Value keeps the assignment within range.
            edBC_Date.MinDate = startOfToday;
            edBC_DatePrinted.MinDate = startOfToday;

            edBC_Date.Value = startOfToday;
            edBC_DatePrinted.Value = startOfToday;

            // MEDICARE DEFAULTS
            cbMC_expYear.Items.Clear();
            // Fills five expiry years, starting with the current year. The combo is Sorted, and
            // these strings of the same length sort in numeric order.
            for (int iYear = DateTime.Now.Year; iYear < DateTime.Now.Year + 5; iYear++)
                cbMC_expYear.Items.Add(iYear.ToString());

            // LICENCE DEFAULTS
            edDL_number.Text = "";
            cbDL_state.SelectedIndex = -1;

            // VISA & INT. PASSPORTS
            edVISA_passNo.Text = "";

            // BIRTH CERTS
            edBC_rego.Text = "";
            edBC_CertNo.Text = "";
            cbBC_state.SelectedIndex = -1;

            panelDisplay("create");
            edGiven.Select();

            // Fill country lists
            String[] list = listCountryCodes();

            cbCOB.Items.Clear();
            cbCOR.Items.Clear();
            cbLocCOR.Items.Clear();

            foreach (String item in list)
            {
                cbCOB.Items.Add(item);
                cbCOR.Items.Add(item);
                cbLocCOR.Items.Add(item);
            }

            // Load non-dvs Document codes
            cbNonDVSdocType.Items.Clear();

            // Index 0 is a placeholder. cbNonDVSdocType_SelectedIndexChanged relies on index 2
            // being the option that needs a free-text description.
            cbNonDVSdocType.Items.Add("Select…");
            cbNonDVSdocType.Items.Add("Non DVS only - document is a Central Business Index or Medicare ID card");
            cbNonDVSdocType.Items.Add("Non DVS only - document type requires additional information to be specified");

            cbNonDVSdocType.SelectedIndex = 0;

            // The settings file is read from the working directory under its relative name, and
            // the keystore path comes from it. Both must exist before fillControls runs.
            readConfig();
            fillControls();

            mmLog.Select(0, 0);

            if (worker.IsBusy == false)
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Writes to both the on-screen log and the log file.
        /// </summary>
        private void Log(String msg)
        {
            Log(msg, false);
        }

        /// <summary>
        /// When isInit is true, the message goes only to the log file and not to mmLog. The file is
        /// appended to only while bLogOpen is false. readConfig sets bLogOpen, so the messages
        /// written in Form1_Load before readConfig runs reach the file regardless of that setting.
        /// The per-user application data folder is created if it does not exist, before the first
        /// append.
        /// </summary>
        private void Log(String msg, Boolean isInit)
        {
            if (!isInit)
                mmLog.AppendText(msg + System.Environment.NewLine);

            if (!bLogOpen)
                {
                string path = System.Windows.Forms.Application.UserAppDataPath;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                System.IO.File.AppendAllText(path+"\\galvilio_usi.log", msg + "\r\n");
            }
        }

        // Fill the controls and screen defaults using M2M Response.....
        private void fillCreateResponseControls(ABRWebService.USIReceiptDocument m2mResponse)
        {
            // The service's USI reference is shown as received.
            edUSI.Text = m2mResponse.Header.USIRef;

            // Set the docoument selector to match the returned document type...

            switch (m2mResponse.Header.DocumentCode)
            {
                case "1":
                    cbDocType.SelectedIndex = 0;
                    break;
                case "2":
                    cbDocType.SelectedIndex = 1;
                    break;
                case "3":
                    cbDocType.SelectedIndex = 2;
                    break;
                case "4":
                    cbDocType.SelectedIndex = 3;
                    break;
                case "5":
                    cbDocType.SelectedIndex = 4;
                    break;
                case "DVS":
                    cbDocType.SelectedIndex = 5;
                    break;
                case "MED":
                    cbDocType.SelectedIndex = 6;
                    break;
                default:
                    cbDocType.SelectedIndex = -1;
                    break;
            }

            panelDisplay("show");
        }

        //
        //  Panels.
        //  This code controls the display of the major displays (functions) available with this program.
        void panelDisplay(String cmd)
        {
            switch (cmd)
            {
                case "create":
                    tabOptions.TabPages.Add(tabCreate);
                    tabOptions.TabPages.Add(tabVerify);
                    tabOptions.TabPages.Add(tabLocate);
                    tabOptions.TabPages.Add(tabSettings);

                    displayMode = "create";
                    clearAll();
                    edUSI.Text = "Pending";
                    break;
                
                case "show":
                    // The pages are cleared first so that the Create page is the only tab visible
                    // in show mode.
                    tabOptions.TabPages.Clear();
                    tabOptions.Left = 0;
                    tabOptions.Width = 681;

                    tabOptions.TabPages.Add(tabCreate);

                    displayMode = "show";
                    disableCreateUSI();
                    break;

                case "verify":
                    tabOptions.TabPages.Add(tabCreate);
                    tabOptions.TabPages.Add(tabVerify);
                    tabOptions.TabPages.Add(tabLocate);
                    tabOptions.TabPages.Add(tabSettings);

                    displayMode = "verify";
                    break;

                case "locate":
                    tabOptions.TabPages.Add(tabCreate);
                    tabOptions.TabPages.Add(tabVerify);
                    tabOptions.TabPages.Add(tabLocate);
                    tabOptions.TabPages.Add(tabSettings);

                    displayMode = "locate";
                    break;

                case "submit":
                    displayMode = "submit";
                    break;

                default:    // Shouldn't be used...
                    break;
            }
        }

        /// <summary>
        /// Every val_ call below shares one bFault flag. It starts true and any failed check sets
        /// it false, so the method returns true only when all checks pass. Each failing field also
        /// has its label turned red, and no check turns a label back. The document checks run only
        /// for the sheet currently selected in tabDoc, and they depend on its Name string.
        /// </summary>
        private bool ValidateCreateUSI()
        {
            bool bFault = true;

            val_NOT_NULL(ref bFault, edGiven, label1);
            val_NOT_NULL(ref bFault, edAddress, lblStreet);
            val_NOT_NULL(ref bFault, edSuburb, lblTown);
            val_NOT_NULL(ref bFault, cbState, lblState);
            val_Postcode(ref bFault, edPostcode, lblPcode);
            val_Telephone(ref bFault, edPhone, lblPhone);

            switch (tabDoc.SelectedTab.Name)
            {
                case "shtMedicare":
                    val_NOT_NULL(ref bFault, edMC_number, label8);
                    val_MEDCARD(ref bFault, edMC_number, label8);
                    val_NOT_NULL(ref bFault, edMC_expMonth, label9);
                    val_ExpMonth(ref bFault, edMC_expMonth, label9);
                    val_ExpYear(ref bFault, cbMC_expYear, label9);
                    val_NOT_NULL(ref bFault, edMC_name, label10);
                    val_NOT_NULL(ref bFault, cbMC_colour, label22);
                    break;
                case "shtPassport":
                    val_NOT_NULL(ref bFault, edPAS_number, label24);
                    val_PASSPORT(ref bFault, edPAS_number, label24);
                    break;
                case "shtBirthCert":
                    val_NOT_NULL(ref bFault, cbBC_state, label25);
                    val_NOT_NULL(ref bFault, edBC_rego, label26);
                    val_BC_REGONO(ref bFault, edBC_rego, label26);
                    // The certificate number is required only when the state handler made its
                    // label visible (NT, QLD, TAS, WA). Its visibility acts as the "required"
                    // switch here.
                    if (lblBC_certNo.Visible == true)
                    {
                        val_NOT_NULL(ref bFault, edBC_CertNo, lblBC_certNo);
                        val_BC_CERTNO(ref bFault, edBC_CertNo, lblBC_certNo);
                    }
                    break;
                case "shtVisa":
                    val_NOT_NULL(ref bFault, edVISA_passNo, lblVISA_passNo);
                    val_VISA(ref bFault, edVISA_passNo, lblVISA_passNo);
                    break;
                case "shtDriversLic":
                    val_DLNO(ref bFault, edDL_number, label2);
                    val_NOT_NULL(ref bFault, cbDL_state, label7);
                    break;
                case "shtDVS":
                    val_NOT_NULL(ref bFault, cbNonDVSdocType, label31);
                    // The description box is visible only when the third non-DVS option is chosen,
                    // so it is required only then.
                    if (lblNonDVSdocDesc.Visible == true)
                    {
                        val_NOT_NULL(ref bFault, edNonDVSdocDesc, lblNonDVSdocDesc);
                    }
                    break;
            }
            return bFault;
        }

        // Field verification
        private bool ValidateVerifyUSI()
        {
            bool bFault = true;

            val_NOT_NULL(ref bFault, edVerGiven, label17);
            val_NOT_NULL(ref bFault, edVerSurname, label16);
            val_NOT_NULL(ref bFault, edVerUSI, label18);
            val_USI(ref bFault, edVerUSI, label18);

            return bFault;
        }

        // Field validation...
        private bool ValidateLocateUSI()
        {
            bool bFault = true;

            val_NOT_NULL(ref bFault, edLocGiven, label34);
            val_NOT_NULL(ref bFault, edLocSurname, label36);
            val_NOT_NULL(ref bFault, cbLocCOR, label38);

            return bFault;
        }

        // Individual field validation...
        private void val_NOT_NULL(ref bool bFault, TextBox ctrl, Label lbl)
        {
            // Whitespace-only text counts as empty because of the Trim.
            if (ctrl.Text.Trim() == "")
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        private void val_NOT_NULL(ref bool bFault, ComboBox ctrl, Label lbl)
        {
            // For drop-down lists, "empty" means no selected index. A placeholder item at index 0,
            // such as "Select…", counts as a selection.
            if (ctrl.SelectedIndex == -1)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        /// <summary>
        /// Licence numbers must be 4 to 10 characters, and blank input fails first.
        /// </summary>
        private void val_DLNO(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if ((ctrl.Text.Length < 4) || (ctrl.Text.Length > 10))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        private void val_ExpMonth(ref bool bFault, TextBox ctrl, Label lbl)
        {
            int result;
            // If TryParse fails, result is 0, which is below the 1 to 12 range. Non-numeric or
            // empty input therefore fails the month check without a separate test.
            Int32.TryParse(ctrl.Text.Trim(), out result);

            if ((result < 1) || (result > 12))
                {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        private void val_ExpYear(ref bool bFault, ComboBox ctrl, Label lbl)
        {
            if (ctrl.SelectedIndex == -1)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        /// <summary>
        /// Weights for the first eight card digits, held as characters so that subtracting '0'
        /// gives 1, 3, 7, 9 repeating. The order must match the digit positions.
        /// </summary>
        char[] medicareIndex = { '1', '3', '7', '9', '1', '3', '7', '9' };

        /// <summary>
        /// Checks a Medicare card number with a weighted sum. It returns false when fewer than 9
        /// characters are given or when any of the first nine is not a digit 0-9. Each of the first
        /// eight digits is multiplied by its weight in medicareIndex, and the sum taken mod 10 must
        /// equal the ninth digit. Any tenth character is not checked here. Example: for 2123456701
        /// the products are 2+3+14+27+4+15+42+63 = 170, 170 % 10 = 0, and the ninth digit is 0, so
        /// the number passes.
        /// </summary>
        private bool GetMedicareFinalCheckDigit(String strCardNo)
        {
            int i, lSum = 0, lGo;

            if (strCardNo.Length < 9)
                return false;

            for (i = 0; i < 9; i++)
            {
                if ((strCardNo[i] < '0') || (strCardNo[i] > '9'))
                    return false;
            }

            for (i = 0; i < 8; i++)
            {
                lGo = strCardNo[i] - '0';
                // lSum stays small: the largest possible value is 8 digits of 9 times a weight of
                // at most 9, which is 648.
                lSum = lSum + (lGo * (medicareIndex[i] - '0'));
            }
            lSum = lSum % 10;
            lGo = strCardNo[8] - '0';
            if (lSum != lGo)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Requires exactly 10 characters, then the check digit in position nine. Both checks stop
        /// at the first failure.
        /// </summary>
        private void val_MEDCARD(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if (ctrl.Text.Length != 10)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if (!GetMedicareFinalCheckDigit(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        /// <summary>
        /// Passport numbers must be 6 to 9 characters long. The box upper-cases input and is
        /// limited to 9 characters.
        /// </summary>
        private void val_PASSPORT(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if ((ctrl.Text.Length < 6) || (ctrl.Text.Length > 9))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        /// <summary>
        /// A blank registration number fails outright when no certificate-number block is shown.
        /// When the block is shown, the label goes back to black, but execution falls through to
        /// the length check, where an empty string (length 0) still fails the 4 to 10 rule.
        /// </summary>
        private void val_BC_REGONO(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {

                if (lblBC_certNo.Visible == false)  // There's no certNo block
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }
                else                    // there's a certNo block
                {
                    lbl.ForeColor = Color.Black;
                }
            }

            if ((ctrl.Text.Length < 4) || (ctrl.Text.Length > 10))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // Text containing % or * fails. The loop runs i = 1..Length and indexes i-1, so it
            // covers both entries.
            string[] exclChars = { "%","*" };
            for (int i = 1; i <= exclChars.Length; ++i)
            {
                if (ctrl.Text.IndexOf(exclChars[i-1]) != -1)
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Same rules as the registration number: 4 to 10 characters, with no % or *. Here, blank
        /// input always fails.
        /// </summary>
        private void val_BC_CERTNO(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if ((ctrl.Text.Length < 4) || (ctrl.Text.Length > 10))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            string[] exclChars = { "%", "*" };
            for (int i = 1; i <= exclChars.Length; ++i)
            {
                if (ctrl.Text.IndexOf(exclChars[i - 1]) != -1)
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Visa or international passport numbers must be 6 to 14 characters.
        /// </summary>
        private void val_VISA(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if ((ctrl.Text.Length < 6) || (ctrl.Text.Length > 14))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }


        private void val_Telephone(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if (ctrl.Text.Length != 10)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // Accepts only digits, space, and the characters - & + \ / % , . With the exact-length
            // check above, a value must be 10 such characters, e.g. "0299991234".
            var regexItem = new System.Text.RegularExpressions.Regex("^[0-9 \\-\\&\\+\\\\\\/\\%\\,]*$");

            if (!regexItem.IsMatch(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        /// <summary>
        /// The postcode rules apply only while the first entry of the country-of-residence list is
        /// selected. Any other country, or no selection (-1), skips the postcode checks entirely.
        /// When they apply, the postcode must be exactly 4 characters of digits or spaces.
        /// </summary>
        private void val_Postcode(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (cbCOR.SelectedIndex == 0)
            {
                if (String.IsNullOrWhiteSpace(ctrl.Text))
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }

                if (ctrl.Text.Length != 4)
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }

                var regexItem = new System.Text.RegularExpressions.Regex("^[0-9 ]*$");

                // If it's not a number...

                if (!regexItem.IsMatch(ctrl.Text))
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }
            }
        }

        private void val_USI(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            if (ctrl.Text.Length != 10)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            var regexItem = new System.Text.RegularExpressions.Regex("^[A-HJ-NP-Z2-9]*$");

            if (!regexItem.IsMatch(ctrl.Text))
            {

                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        /// <summary>
        /// Resets every field on the Create and Verify tabs. Both DOB pickers are set to edDOB's
        /// MinDate, which is the picker's earliest allowed date unless changed. The create controls
        /// are re-enabled at the end.
        /// </summary>
        private void clearAll()
        {
            edGiven.Text = "";
            edSinglename.Text = "";
            edSurname.Text = "";
            edPhone.Text = "";
            edEmail.Text = "";
            edAddress.Text = "";
            edSuburb.Text = "";
            edPostcode.Text = "";
            edTOB.Text = "";
            edUSI.Text = "";
            edVerGiven.Text = "";
            edVerSurname.Text = "";
            edVerUSI.Text = "";

            cbGender.SelectedIndex = -1;
            cbState.SelectedIndex = -1;
            cbDocType.SelectedIndex = -1;
            cbCOB.SelectedIndex = -1;
            cbCOR.SelectedIndex = -1;

            edVerDOB.Value = edDOB.MinDate;
            edDOB.Value = edDOB.MinDate;

            enableCreateUSI();
        }

        /// <summary>
        /// Selects the document sheet that matches the chosen type. No selection (-1) falls back to
        /// the driver licence sheet, and any index past 4 goes to the DVS sheet.
        /// tabDoc_SelectedIndexChanged sets this combo back. Setting a value that is already
        /// selected does not raise the event again, so the two handlers settle instead of looping.
        /// </summary>
        private void cbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string title;
            switch (cbDocType.SelectedIndex)
            {
                case -1:
                case 0:
                    title = "shtDriversLic";
                    break;
                case 1:
                    title = "shtMedicare";
                    break;
                case 2:
                    title = "shtPassport";
                    break;
                case 3:
                    title = "shtBirthCert";
                    break;
                case 4:
                    title = "shtVisa";
                    break;
                default:
                    title = "shtDVS";
                    break;
            }

            tabDoc.SelectTab(title);
        }


        private void cbNonDVSdocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both controls are hidden first, so that leaving option 2 hides them again.
            lblNonDVSdocDesc.Visible = false;
            edNonDVSdocDesc.Visible = false;
            
            if (cbNonDVSdocType.SelectedIndex == 2)
            {
                lblNonDVSdocDesc.Visible = true;
                edNonDVSdocDesc.Visible = true;
            }
        }

        /// <summary>
        /// Marks which birth-certificate dates each state requires (red label) and shows the
        /// certificate-number field only for NT, QLD, TAS and WA. Everything is reset to black and
        /// hidden first, so a change of state never leaves an earlier state's markings behind.
        /// ValidateCreateUSI reads the certificate label's visibility to decide whether that field
        /// is required.
        /// </summary>
        private void cbBC_state_SelectedValueChanged(object sender, EventArgs e)
        {
            lblBC_DatePrinted.ForeColor = Color.Black;
            lblBCdate.ForeColor = Color.Black;

            lblBC_certNo.Visible = false;
            edBC_CertNo.Visible = false;

            switch (cbBC_state.SelectedItem)
            {
                case "ACT":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    break;
                case "NSW":
                    lblBCdate.ForeColor = Color.Red;
                    break;
                case "NT":
                    lblBCdate.ForeColor = Color.Red;
                    lblBC_certNo.Visible = true;
                    edBC_CertNo.Visible = true;
                    break;
                case "QLD":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    lblBC_certNo.Visible = true;
                    edBC_CertNo.Visible = true;
                    break;
                case "SA":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    break;
                case "TAS":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    lblBC_certNo.Visible = true;
                    edBC_CertNo.Visible = true;
                    break;
                case "VIC":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    break;
                case "WA":
                    lblBC_DatePrinted.ForeColor = Color.Red;
                    lblBCdate.ForeColor = Color.Red;
                    lblBC_certNo.Visible = true;
                    edBC_CertNo.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// This is the reverse of cbDocType_SelectedIndexChanged. The sheet names map back to the
        /// same index order as the items in cbDocType.
        /// </summary>
        private void tabDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A tab control with no pages reports -1, and SelectedTab would then be null.
            if (tabDoc.SelectedIndex == -1)
                return;

            switch (tabDoc.SelectedTab.Name)
            {
                case "shtDVS":
                    cbDocType.SelectedIndex = 5;
                    break;
                case "shtMedicare":
                    cbDocType.SelectedIndex = 1;
                    break;
                case "shtPassport":
                    cbDocType.SelectedIndex = 2;
                    break;
                case "shtBirthCert":
                    cbDocType.SelectedIndex = 3;
                    break;
                case "shtVisa":
                    cbDocType.SelectedIndex = 4;
                    break;
                case "shtDriversLic":
                    cbDocType.SelectedIndex = 0;
                    break;
                default:
                    cbDocType.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// Reads galvilio_usi.ini as YAXLib XML into workSettings on every call. A keystore or device
        /// name of one character or less keeps the current value, which at first is the built-in
        /// default. The application setting "testing", in any case, selects test mode, and every
        /// other value selects production.
        /// </summary>
        private void readConfig()
        {
            // Re-read the configuration file... (in case it has been changed externally)

            YAXLib.YAXSerializer serializer = new YAXLib.YAXSerializer(typeof(workSettings));
            var workinfo = (workSettings)serializer.DeserializeFromFile(strConfigFile);

            // Load configuration setings...

            strPath = workinfo.workPath;
            bLogOpen = workinfo.logOpen;

            if (workinfo.AUSkeystore.Length > 1)
                strKeystore = workinfo.AUSkeystore;

            if (workinfo.AUSkey.Length > 1)
                strAUSkey = workinfo.AUSkey;

            strUserpass = workinfo.userPass;

            // The comparison is case-insensitive, so "Testing" also selects test mode.
            if (workinfo.application.ToLower() == "testing")
                bProduction = false;
            else
                bProduction = true;
        }

        /// <summary>
        /// Shows the organisation code, device name and key password from the first SerialNumber,
        /// SelfAssignedID and PrivateKeyPassword elements in the keystore file. Each element must
        /// exist, because a missing one leaves a null element that is then read. The fields are
        /// blanked first, so a failed load does not leave values from an earlier keystore.
        /// </summary>
        void fillControls()
        {
            edOrgCode.Text = "";
            edKeystore.Text = "";
            edAUSkey.Text = "";
            edAUSpasswd.Text = "";
            lblAusKeyMsg.Text = "Domain Access Certificate Status: unknown";
            pbRenew.Visible = false;

            XmlDocument xmlDoc = new XmlDocument(); // Create an XML document object
            // With no resolver, the document does not fetch external DTDs or entities while it
            // loads.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(strKeystore); // Load the XML document from the specified file

            // Get first subject element
            XmlNodeList subjectList = xmlDoc.GetElementsByTagName("SerialNumber");
            XmlElement subjectElement = (XmlElement)subjectList.Item(0);
            edOrgCode.Text = subjectElement.InnerText.Trim();

            // Get first self-assigned id element
            XmlNodeList idList = xmlDoc.GetElementsByTagName("SelfAssignedID");
            XmlElement idElement = (XmlElement)idList.Item(0);
            edAUSkey.Text = idElement.InnerText.Trim();

            XmlNodeList passwordList = xmlDoc.GetElementsByTagName("PrivateKeyPassword");
            XmlElement passwordElement = (XmlElement)passwordList.Item(0);
            edAUSpasswd.Text = passwordElement.InnerText.Trim(); ;
        }


        private void ClearAUSKeyMessage()
        {
            // Blocks the calling thread for 5 seconds. On the UI thread this freezes the form for
            // that time.
            Thread.Sleep(1000 * 5); //Sleep 5 seconds
        }

        /// <summary>
        /// Each entry is "Name (code)", with the four-digit code in the last brackets. Several
        /// names share a code. The same array fills the three country combos in the designer and
        /// again in Form1_Load.
        /// </summary>
        private string[] listCountryCodes()
        {
            String[] fullList = new String[]
            {
                "Abu Dhabi (4216)",
                "Acarnania (3207)",
                "Aceh (5202)",
                "Achaea (3207)",
                "Adana (4215)",
                "Adelie Land (France) (1601)",
                "Aden (4217)",
                "Aegean Islands (3207)",
                "Aegean Macedonia (3207)",
                "Afghanestan (7201)",
                "Afghanistan (7201)",
                "Africa (0918)",
                "Aghion Oros (3207)",
                "Agram (3204)",
                "Aitutaki Island (1501)",
                "Aland (2408)",
                "Aland Islands (2408)",
                "Alaska (8104)",
                "Albania (3201)",
                "Alberta (8102)",
                "Alderney (2107)",
                "Aleppo (4214)",
                "Alexandria (4102)",
                "Algeria (4101)",
                "Algerie (4101)",
                "Alhucemas (4108)",
                "Ambon (5202)",
                "America (8104)",
                "American Samoa (1506)",
                "Americas (8000)",
                "Amman (4206)",
                "An Giang (5105)",
                "Anatolia (4215)",
                "Andaman Island (7103)",
                "Andhra Pradesh (7103)",
                "Andorra (3101)",
                "Angleterre (2102)",
                "Angola (9201)",
                "Anguilla (8401)",
                "Anhalt (2304)",
                "Ankara (4215)",
                "Antarctica (1600)",
                "Antigua (8402)",
                "Antigua and Barbuda (8402)",
                "Antrim (2104)",
                "Api Island (1304)",
                "Apulia (3104)",
                "Arabia (4213)",
                "Arcadia (3207)",
                "Argentina (8201)",
                "Argentinian Antarctic Territory (1602)",
                "Armagh (2104)",
                "Armenia (7202)",
                "Aruba (8403)",
                "As Sudan (4105)",
                "Ascension (9222)",
                "Asia (0917)",
                "Asia Minor (4215)",
                "Assam (7103)",
                "Assyria (4200)",
                "Assyria Iran (4203)",
                "Assyria Iraq (4204)",
                "Aswan (4102)",
                "At Sea (0001)",
                "Atiu Island (1501)",
                "Attica (3207)",
                "Australia (1101)",
                "Australia (includes External Territories) (1100)",
                "Australian Antarctic Territory (1603)",
                "Australian Capital Territory (1101)",
                "Australian External Territories  nec (1199)",
                "Austria (2301)",
                "Aydin (4215)",
                "Azania (9225)",
                "Azerbaidzhan (7203)",
                "Azerbaijan (7203)",
                "Azores (3106)",
                "BRD (2304)",
                "Baden Wurttemberg (2304)",
                "Bahamas (8404)",
                "Bahrain (4201)",
                "Baker Island (1599)",
                "Balearic Islands (3108)",
                "Balgarija (3203)",
                "Bali (5202)",
                "Baltic States (3300)",
                "Banaba (1402)",
                "Banat (3000)",
                "Banda Islands (5202)",
                "Bangay (5202)",
                "Banggai Islands (5202)",
                "Bangladesh (7101)",
                "Barbados (8405)",
                "Barbary (4100)",
                "Barbuda (8402)",
                "Basque (3108)",
                "Basra (4204)",
                "Basutoland (9211)",
                "Bataan (5204)",
                "Batavia (5202)",
                "Bathurst Island (1101)",
                "Bavaria (2304)",
                "Beirut (4208)",
                "Beit Jala (4202)",
                "Belarus (3301)",
                "Belfast (2104)",
                "Belgian Congo (9108)",
                "Belgie (2302)",
                "Belgium (2302)",
                "Belgrade (3215)",
                "Belize (8301)",
                "Belorussia (3301)",
                "Benin (9101)",
                "Berlin (2304)",
                "Bermuda (8101)",
                "Bessarabia (3000)",
                "Bharat (7103)",
                "Bhutan (7102)",
                "Biak (5202)",
                "Billiton Island (5202)",
                "Bintan Island (5202)",
                "Bintang Island (5202)",
                "Bioko (9112)",
                "Bohemia (3302)",
                "Bohmen ud Mahren (3302)",
                "Bolivia (8202)",
                "Bolivia  Plurinational State of (8202)",
                "Bonaire (8433)",
                "Bonaire  Sint Eustatius and Saba (8433)",
                "Bonin Islands (6201)",
                "Born at Sea (0001)",
                "Borneo (5200)",
                "Bosna (3202)",
                "Bosnia (3202)",
                "Bosnia and Herzegovina (3202)",
                "Bosnija (3202)",
                "Botswana (9202)",
                "Bougainville (1302)",
                "Brasil (8203)",
                "Brazil (8203)",
                "Bremen (2304)",
                "Britain (2100)",
                "British Antarctic Territory (1604)",
                "British Borneo (5203)",
                "British Burma (5101)",
                "British Columbia (8102)",
                "British East Africa (9200)",
                "British Guiana (8211)",
                "British Honduras (8301)",
                "British India (7103)",
                "British Indian Ocean Territory (9299)",
                "British Isles (2100)",
                "British Malaya (5203)",
                "British Solomon Islands Protectorate (1303)",
                "British Somaliland (9224)",
                "British Virgin Islands (8427)",
                "British West Africa (9100)",
                "British West Indies (8400)",
                "Brunei (5201)",
                "Brunei Darussalam (5201)",
                "Bukovina (3000)",
                "Bulgaria (3203)",
                "Burkina Faso (9102)",
                "Burma (5101)",
                "Burma (Myanmar) (5101)",
                "Burma (Republic of the Union of Myanmar) (5101)",
                "Bursa (4215)",
                "Burundi (9203)",
                "Byelorussia (3301)",
                "CH (2311)",
                "CSSR (3300)",
                "Cabinda (9201)",
                "Cairo (4102)",
                "Calabria (3104)",
                "California (8104)",
                "Cambodia (5102)",
                "Cameroon (9103)",
                "Cameroun (9103)",
                "Campania (3104)",
                "Canada (8102)",
                "Canary Islands (3108)",
                "Canton Island (1402)",
                "Cape Verde (9104)",
                "Capri (3104)",
                "Carelia (3308)",
                "Caribbean (8400)",
                "Caroline Island (1402)",
                "Caucasus (7200)",
                "Cavan (2201)",
                "Cayman Islands (8406)",
                "Celebes (5202)",
                "Central Africa (9100)",
                "Central African Empire (9105)",
                "Central African Republic (9105)",
                "Central America (8300)",
                "Central Asia (7200)",
                "Central and West Africa (9100)",
                "Ceskoslovensko (3300)",
                "Ceuta (4108)",
                "Ceylon (7107)",
                "Chad (9106)",
                "Chafarinas (4108)",
                "Chalkidiki (3207)",
                "Chandigarh (7103)",
                "Channel Islands (2100)",
                "Chatham Islands (1201)",
                "Cherso (3204)",
                "Chile (8204)",
                "Chilean Antarctic Territory (1605)",
                "China (6101)",
                "China (excludes SARs and Taiwan) (6101)",
                "Chinese Asia (includes Mongolia) (6100)",
                "Chios (3207)",
                "Chosan (6202)",
                "Chosen (6200)",
                "Choson (6202)",
                "Christmas Island (1101)",
                "Christmas Island (Australia) (1101)",
                "Christmas Island (Indian Ocean) (1101)",
                "Christmas Island (Pacific Ocean) (1402)",
                "Cocos (Keeling) Islands (1101)",
                "Cocos Island (1101)",
                "Colombia (8205)",
                "Comoro Island (9204)",
                "Comoros (9204)",
                "Congo (9107)",
                "Congo  Democratic Republic of (9108)",
                "Congo  People's Republic of (9107)",
                "Congo  Republic of (9107)",
                "Cook Islands (1501)",
                "Coral Sea Islands (1199)",
                "Corfu (3207)",
                "Cork (2201)",
                "Corsica (2303)",
                "Corum (4215)",
                "Costa Rica (8302)",
                "Cote d'Ivoire (9111)",
                "Crete (3207)",
                "Crimea (3312)",
                "Crisana (3211)",
                "Croatia (3204)",
                "Cuba (8407)",
                "Curacao (8434)",
                "Curacao Island (8434)",
                "Cymru (2106)",
                "Cyprus (3205)",
                "Czech (3302)",
                "Czech Republic (3302)",
                "Czechoslovakia (3300)",
                "Dakar (9126)",
                "Dalmatia (3204)",
                "Damascus (4214)",
                "Damoh (7103)",
                "Danmark (2401)",
                "Danzig (3307)",
                "Darlana (2407)",
                "Darnley Island (1101)",
                "Daru Island (1302)",
                "Delhi (7103)",
                "Democratic People's Republic of Korea (6202)",
                "Denmark (2401)",
                "Desroches Island (9223)",
                "Deutschland (2304)",
                "Djibouti (9205)",
                "Dodecanese Islands (3207)",
                "Doha (4212)",
                "Dominica (8408)",
                "Dominican Republic (8411)",
                "Donegal (2201)",
                "Drama (3207)",
                "Dresden (2304)",
                "Dubai (4216)",
                "Dublin (2201)",
                "Dutch East Indies (5202)",
                "Dutch Guiana (8214)",
                "Dutch Indies (5202)",
                "Dutch New Guinea (5202)",
                "Dutch West Indies (8400)",
                "East Africa (9200)",
                "East Asia (0916)",
                "East Germany (2304)",
                "East Indies (5200)",
                "East Pakistan (7101)",
                "East Timor (5206)",
                "Easter Island (8204)",
                "Eastern Europe (3300)",
                "Ecuador (8206)",
                "Egypt (4102)",
                "Eire (2201)",
                "El Salvador (8303)",
                "Elia (3207)",
                "Ellice Islands (1511)",
                "England (2102)",
                "Epirus (3207)",
                "Equatorial Guinea (9112)",
                "Eritrea (9206)",
                "Espana (3108)",
                "Estonia (3303)",
                "Ethiopia (9207)",
                "Europe (0911)",
                "FLRJ (3200)",
                "FYROM (3206)",
                "Falkland Islands (8207)",
                "Fanning Island (1402)",
                "Faroe Islands (2402)",
                "Federal Democratic Republic of Nepal (7105)",
                "Federal Republic of Yugoslavia (3200)",
                "Federated Malay States (5203)",
                "Federated States of Micronesia (1404)",
                "Fiji (1502)",
                "Fiji Islands (1502)",
                "Finland (2403)",
                "Fiume (3204)",
                "Flinders Island (1101)",
                "Florina (3207)",
                "Former Czechoslovakia (3300)",
                "Former USSR (0912)",
                "Former Yugoslav Republic of Macedonia (FYROM) (3206)",
                "Former Yugoslavia (3200)",
                "France (2303)",
                "Frankfurt (2304)",
                "French Cameroon (9103)",
                "French Central Africa (9100)",
                "French Guiana (8208)",
                "French Guinea (9116)",
                "French Polynesia (1503)",
                "French Somaliland (9205)",
                "French Southern Territories (9299)",
                "French Sudan (9121)",
                "Friendly Islands (1508)",
                "Friesland (2308)",
                "Gabon (9113)",
                "Galicia (3000)",
                "Galway (2201)",
                "Gambia (9114)",
                "Gaza Strip (4202)",
                "Gaza Strip and West Bank (4202)",
                "Georgia (7204)",
                "Gera (2304)",
                "Germany (2304)",
                "Ghana (9115)",
                "Gia Lai (5105)",
                "Gibraltar (3102)",
                "Gilbert Islands (1402)",
                "Goa (7103)",
                "Gold Coast (1101)",
                "Gozo Malta (3105)",
                "Great Britain (2100)",
                "Greece (3207)",
                "Greek Macedonia (3207)",
                "Greenland (2404)",
                "Grenada (8412)",
                "Grenadines (8424)",
                "Gronland (2404)",
                "Groote Eylandt (1101)",
                "Guadeloupe (8413)",
                "Guam (1401)",
                "Guangzhou (6101)",
                "Guatemala (8304)",
                "Guernsey (2107)",
                "Guinea (9116)",
                "Guinea-Bissau (9117)",
                "Guinee (9116)",
                "Guyana (8211)",
                "Guyane (8208)",
                "HK (6102)",
                "Haifa (4205)",
                "Hainan Island (6101)",
                "Haiti (8414)",
                "Halle (2304)",
                "Hamburg (2304)",
                "Hanoi (5105)",
                "Hanover (2304)",
                "Haryana (7103)",
                "Hawaii (8104)",
                "Heard Island (1199)",
                "Hebrides (2105)",
                "Hercegovina (3202)",
                "Hervey Island (1501)",
                "Herzegovina (3202)",
                "Hessen (2304)",
                "Holland (2308)",
                "Holy See (3103)",
                "Honduras (8305)",
                "Hong Kong (6102)",
                "Hong Kong (SAR of China) (6102)",
                "Hrvatska (3204)",
                "Hungary (3304)",
                "Icel (4215)",
                "Iceland (2405)",
                "Inadequately Described (0000)",
                "India (7103)",
                "Indo China (5100)",
                "Indonesia (5202)",
                "Inner Mongolia (6101)",
                "Ioannina (3207)",
                "Ionian Islands (3207)",
                "Iran (4203)",
                "Iraq (4204)",
                "Ireland (2201)",
                "Irian (5202)",
                "Irian Jaya (5202)",
                "Irish Free State (2201)",
                "Irish Republic (2201)",
                "Isle of Man (2103)",
                "Isle of Sheppey (2102)",
                "Isle of Wight (2102)",
                "Isles of Scilly (2102)",
                "Ismailia (4102)",
                "Israel (4205)",
                "Istanbul (4215)",
                "Istria (3200)",
                "Italia (3104)",
                "Italy (3104)",
                "Ivory Coast (9111)",
                "Jakarta (5202)",
                "Jamaica (8415)",
                "Jamhuryat es Sudan (4105)",
                "Jammu and Kashmir (7103)",
                "Japan (6201)",
                "Japan and the Koreas (6200)",
                "Jarvis Island (1599)",
                "Java (5202)",
                "Jersey (2108)",
                "Jerusalem (4205)",
                "Johnston and Sand Islands (1599)",
                "Johor (5203)",
                "Johore (5203)",
                "Jordan (4206)",
                "Jugoslavia (3200)",
                "Jugoslavija (3200)",
                "Kalaallit Nunaat (2404)",
                "Kampuchea (5102)",
                "Kanton Island (1402)",
                "Kars (4215)",
                "Kashmir (7100)",
                "Kastelorizo (3207)",
                "Kazakhstan (7205)",
                "Kazakstan (7205)",
                "Kefalonia (3207)",
                "Kenya (9208)",
                "Kerala (7103)",
                "Khartoum (4105)",
                "Khmer (5102)",
                "Kibris (3205)",
                "Kien Giang (5105)",
                "King Island (1101)",
                "Kingman Reef (1599)",
                "Kiribati (1402)",
                "Kon Tum (5105)",
                "Konya (4215)",
                "Korea (6203)",
                "Korea  Democratic People's Republic of (North) (6202)",
                "Korea  Republic of (South) (6203)",
                "Kosova (3216)",
                "Kosovo (3216)",
                "Kowloon (6102)",
                "Kuala Lumpur (5203)",
                "Kurdistan (0915)",
                "Kutahya (4215)",
                "Kuwait (4207)",
                "Kwang Chou Wan (6101)",
                "Kwantung (6101)",
                "Kypros (3205)",
                "Kyrgyz Republic (7206)",
                "Kyrgyzstan (7206)",
                "Labrador (8102)",
                "Labuan (5203)",
                "Ladrone Islands (1400)",
                "Lang Son (5105)",
                "Lao (5103)",
                "Laos (5103)",
                "Lapland (2400)",
                "Latvia (3305)",
                "Latvija (3305)",
                "Lebanon (4208)",
                "Lemnos (3207)",
                "Lesotho (9211)",
                "Lettland (3305)",
                "Levant (4200)",
                "Lewis (2105)",
                "Liberia (9118)",
                "Libiya (4103)",
                "Libya (4103)",
                "Liechtenstein (2305)",
                "Lifou Island (1301)",
                "Lithuania (3306)",
                "Lombardia (3104)",
                "Lombardy (3104)",
                "Londonderry (2104)",
                "Londonderry Island (8204)",
                "Lord Howe Island (1101)",
                "Lorraine (2303)",
                "Louth (2201)",
                "Loyalty Islands (1301)",
                "Lucania (3104)",
                "Luxembourg (2306)",
                "Luxemburg (2306)",
                "Lyoveldio Island (2405)",
                "Macadonia (3206)",
                "Macao (6103)",
                "Macau (SAR of China) (6103)",
                "Macedonia (3206)",
                "Macquarie Island (1101)",
                "Madagascar (9212)",
                "Madeira (3106)",
                "Magnesia (3207)",
                "Magyarorszag (3304)",
                "Mahe (7103)",
                "Mainland South-East Asia (5100)",
                "Majorca (3108)",
                "Makedhonia (3206)",
                "Makedonia (3206)",
                "Makedonija (3206)",
                "Makedoniya (3206)",
                "Makedonska (3206)",
                "Malacca (5203)",
                "Malagash (9212)",
                "Malakula (1304)",
                "Malatya (4215)",
                "Malawi (9213)",
                "Malaya (5203)",
                "Malaysia (5203)",
                "Maldives (7104)",
                "Mali (9121)",
                "Malta (3105)",
                "Malvinas (8207)",
                "Manchuria (6101)",
                "Mangaia Island (1501)",
                "Manisa (4215)",
                "Manitoba (8102)",
                "Manus (1302)",
                "Mardin (4215)",
                "Marianas Islands (1400)",
                "Maritime South-East Asia (5200)",
                "Marquesas Islands (1503)",
                "Marshall Islands (1403)",
                "Martinique (8416)",
                "Mauke Island (1501)",
                "Mauritania (9122)",
                "Mauritius (9214)",
                "Mayotte (9215)",
                "McDonald Islands (1199)",
                "Meath (2201)",
                "Mecklenburg (2304)",
                "Melanesia (1300)",
                "Melilla (4108)",
                "Melville Island (1101)",
                "Memelland (3306)",
                "Mesopotamia (4204)",
                "Mexico (8306)",
                "Micronesia (1400)",
                "Micronesia  Federated States of (1404)",
                "Middle East (4200)",
                "Midway Islands (1599)",
                "Miquelon (8103)",
                "Misr (4102)",
                "Mitiaro Island (1501)",
                "Mocambique (9216)",
                "Moldova (3208)",
                "Moluccas (5202)",
                "Monaco (2307)",
                "Mongolia (6104)",
                "Monte Carlo (2307)",
                "Montenegro (3214)",
                "Montserrat (8417)",
                "Morava (3302)",
                "Moravia (3302)",
                "Morocco (4104)",
                "Mozambique (9216)",
                "Munster (2201)",
                "Murray Island (1101)",
                "Muscat (4211)",
                "Myanmar (5101)",
                "N Ireland (2104)",
                "NZ (1201)",
                "Nagaland (7103)",
                "Namibia (9217)",
                "Natal (9225)",
                "Nauru (1405)",
                "Nederland (2308)",
                "Nederlands (2308)",
                "Nederlandse Antillen (8400)",
                "Nepal (7105)",
                "Nepal  Federal Democratic Republic of (7105)",
                "Netherlands (2308)",
                "Netherlands Antilles (8400)",
                "Netherlands East Indies (5202)",
                "Netherlands West Indies (8400)",
                "Nevis (8422)",
                "New Britain (1302)",
                "New Brunswick (8102)",
                "New Caledonia (1301)",
                "New Guinea (1302)",
                "New Hebrides (1304)",
                "New Ireland (1302)",
                "New South Wales (1101)",
                "New Zealand (1201)",
                "Newfoundland (8102)",
                "Nicaragua (8307)",
                "Nicobar Islands (7103)",
                "Niger (9123)",
                "Nigeria (9124)",
                "Nihon (6201)",
                "Nippon (6201)",
                "Niue (1504)",
                "Niugini (1302)",
                "Norfolk Island (1102)",
                "Norge (2406)",
                "North Africa (4100)",
                "North Africa and the Middle East (4000)",
                "North Borneo (5203)",
                "North Korea (6202)",
                "North Lebanon (4208)",
                "North Viet Nam (5105)",
                "North Vietnam (5105)",
                "North Yemen (4217)",
                "North-East Asia (6000)",
                "North-West Europe (2000)",
                "Northern America (8100)",
                "Northern Cyprus (3205)",
                "Northern Europe (2400)",
                "Northern Ireland (2104)",
                "Northern Mariana Islands (1406)",
                "Northern Rhodesia (9231)",
                "Northern Territory (1101)",
                "Northwest Territories (8102)",
                "Norway (2406)",
                "Noumea (1301)",
                "Nova Scotia (8102)",
                "Nyasaland (9213)",
                "Ocean Island (1402)",
                "Oceania and Antarctica (1000)",
                "Okinawa (6201)",
                "Oman (4211)",
                "Ontario (8102)",
                "Orange Free State (9225)",
                "Ordu (4215)",
                "Orissa (7103)",
                "Orkney Islands (2105)",
                "Osterreich (2301)",
                "Outer Mongolia (6104)",
                "PNG (1302)",
                "PR China (6101)",
                "PRC (6101)",
                "Pacific Islands (1000)",
                "Pacific Islands Trust Territory (1400)",
                "Pahang (5203)",
                "Pakistan (7106)",
                "Palau (1407)",
                "Palembang (5202)",
                "Palestine (4202)",
                "Palm Island (1101)",
                "Panama (8308)",
                "Papua New Guinea (1302)",
                "Papua Niugini (1302)",
                "Paraguay (8212)",
                "Paris (2303)",
                "Patagonia (8200)",
                "Peloponnese (3207)",
                "Peloponnisos (3207)",
                "Penang (5203)",
                "Penon de Velez (4108)",
                "People's  Republic of China (6101)",
                "People's Democratic Republic of Korea (6202)",
                "Perak (5203)",
                "Perlis (5203)",
                "Persia (4203)",
                "Peru (8213)",
                "Philippines (5204)",
                "Phocis (3207)",
                "Phoenix Island (1402)",
                "Pieria (3207)",
                "Pilipinas (5204)",
                "Pirin Macedonia (3203)",
                "Pitcairn Island (1513)",
                "Pitcairn Islands (1513)",
                "Pleasant Island (1405)",
                "Poland (3307)",
                "Polish Ukraine (3312)",
                "Polska (3307)",
                "Polynesia (excludes Hawaii) (1500)",
                "Polynesia (excludes Hawaii)  nec (1599)",
                "Port Moresby (1302)",
                "Port Said (4102)",
                "Portugal (3106)",
                "Portuguese Africa (9000)",
                "Portuguese East Africa (9216)",
                "Portuguese Guinea (9117)",
                "Portuguese Macao (6103)",
                "Portuguese Timor (5206)",
                "Portuguese West Africa (9201)",
                "Prince Edward Island (8102)",
                "Puducherry (7103)",
                "Puerto Rico (8421)",
                "Puglia (3104)",
                "Punjab (7100)",
                "Qatar (4212)",
                "Quebec (8102)",
                "Queen Maud Land (Norway) (1606)",
                "Queensland (1101)",
                "ROC Taiwan (6105)",
                "RSA (9225)",
                "Rabaul (1302)",
                "Rarotonga (1501)",
                "Rennel Island (1101)",
                "Rennell Island (1303)",
                "Republic of Armenia (7202)",
                "Republic of Belarus (3301)",
                "Republic of China (6101)",
                "Republic of Congo (9107)",
                "Republic of Estonia (3303)",
                "Republic of Ireland (2201)",
                "Republic of Korea (6203)",
                "Republic of Latvia (3305)",
                "Republic of Macedonia (3206)",
                "Republic of Moldova (3208)",
                "Republic of South Africa (9225)",
                "Republic of South Sudan (4111)",
                "Republic of Tajikstan (7207)",
                "Republika Srpska (3202)",
                "Reunion (9218)",
                "Rhodes (3207)",
                "Rhodesia (9232)",
                "Rize (4215)",
                "Rodrigues (9214)",
                "Romania (3211)",
                "Ross Dependency (New Zealand) (1607)",
                "Rotuma Island (1502)",
                "Rotumah Island (1502)",
                "Roumania (3211)",
                "Ruanda (9221)",
                "Rumania (3211)",
                "Rumelia (3203)",
                "Russia (3308)",
                "Russian Federation (3308)",
                "Rwanda (9221)",
                "SFR Yugoslavia (3200)",
                "SFRJ (3200)",
                "SS Ukraina (3312)",
                "Saarland (2304)",
                "Saba (8433)",
                "Sabah (5203)",
                "Salonika (3207)",
                "Samoa (1505)",
                "Samoa  American (1506)",
                "Samos (3207)",
                "Samsun (4215)",
                "San Marino (3107)",
                "Sandwich Island (8104)",
                "Santo Island (1304)",
                "Sao Tome and Principe (9125)",
                "Saratok (5203)",
                "Sarawak (5203)",
                "Sardegna (3104)",
                "Sardinia (3104)",
                "Sark (2107)",
                "Saskatchewan (8102)",
                "Saudi Arabia (4213)",
                "Savage Island (1504)",
                "Savai'i (1505)",
                "Saxe Coburg Gotha (2304)",
                "Saxe Meiningen (2304)",
                "Scandinavia (2400)",
                "Schweiz (2311)",
                "Scotland (2105)",
                "Selangor (5203)",
                "Senegal (9126)",
                "Serbia (3215)",
                "Serbia Yugoslavia (3215)",
                "Serbia and Montenegro (3200)",
                "Serres (3207)",
                "Seychelles (9223)",
                "Seychelles Islands (9223)",
                "Shanghai (6101)",
                "Sharjah (4216)",
                "Shetland Islands (2105)",
                "Siam (5104)",
                "Siberia (3308)",
                "Sicilia (3104)",
                "Sicily (3104)",
                "Sierra Leone (9127)",
                "Sikkim (7103)",
                "Silesia (3307)",
                "Singapore (5205)",
                "Sinitic Asia (includes Mongolia) (6100)",
                "Sint Eustatius (8433)",
                "Sint Maarten (Dutch part) (8435)",
                "Skopje (3206)",
                "Slav Macedonia (3206)",
                "Slavania (3204)",
                "Slavonia (3204)",
                "Slovak Republic (3311)",
                "Slovakia (3311)",
                "Slovania (3212)",
                "Slovanija (3212)",
                "Slovenia (3212)",
                "Slovenija (3212)",
                "Slovenska Republika (3311)",
                "Smyrna (4215)",
                "Solomon Islands (1303)",
                "Somalia (9224)",
                "Somaliland (9224)",
                "Somaliya (9224)",
                "Son La (5105)",
                "South Africa (9225)",
                "South America (8200)",
                "South America  nec (8299)",
                "South Australia (1101)",
                "South Eastern Europe (3200)",
                "South Georgia (8299)",
                "South India (7103)",
                "South Korea (6203)",
                "South Sandwich Islands (8299)",
                "South Sudan (4111)",
                "South Sudan  Republic of (4111)",
                "South Viet Nam (5105)",
                "South Vietnam (5105)",
                "South Wales (2106)",
                "South West Africa (9217)",
                "South Yemen (4217)",
                "South-East Asia (5000)",
                "Southern Asia (7100)",
                "Southern Europe (3100)",
                "Southern Ireland (2201)",
                "Southern Rhodesia (9232)",
                "Southern and Central Asia (7000)",
                "Southern and East Africa (9200)",
                "Southern and East Africa  nec (9299)",
                "Southern and Eastern Europe (3000)",
                "Spain (3108)",
                "Spanish Guinea (9112)",
                "Spanish North Africa (4108)",
                "Spanish Sahara (4107)",
                "Srbija (3215)",
                "Sri Lanka (7107)",
                "St Barthelemy (8431)",
                "St Eustatius (8433)",
                "St Helena (9222)",
                "St Helena  Ascension and Tristan da Cunha (9222)",
                "St Kitts (8422)",
                "St Kitts and Nevis (8422)",
                "St Lucia (8423)",
                "St Martin (French part) (8432)",
                "St Pierre (8103)",
                "St Pierre and Miquelon (8103)",
                "St Thomas (8428)",
                "St Vincent (8424)",
                "St Vincent and the Grenadines (8424)",
                "Stewart Island (1201)",
                "Stradbroke Island (1101)",
                "Straits Settlements (5200)",
                "Sub-Saharan Africa (9000)",
                "Sudan (4105)",
                "Suez (4102)",
                "Suhl (2304)",
                "Sulawesi (5202)",
                "Sumatra (5202)",
                "Sunda Islands (5200)",
                "Suomi (2403)",
                "Surabaya (5202)",
                "Surinam (8214)",
                "Suriname (8214)",
                "Swaziland (9226)",
                "Sweden (2407)",
                "Switzerland (2311)",
                "Syria (4214)",
                "Tadjikistan (7207)",
                "Tadzhikistan (7207)",
                "Tagula Island (1302)",
                "Tahiti (1503)",
                "Taiwan (6105)",
                "Tajikistan (7207)",
                "Tamil Eelam (7107)",
                "Tamil Nadu (7103)",
                "Tanganyika (9227)",
                "Tanna (1304)",
                "Tanzania (9227)",
                "Tarawa Island (1402)",
                "Tas (1101)",
                "Tasmania (1101)",
                "Tchecoslovakia (3300)",
                "Thailand (5104)",
                "The former Yugoslav Republic of Macedonia (3206)",
                "Thessalonika (3207)",
                "Thessaloniki (3207)",
                "Thrace (3200)",
                "Thursday Island (1101)",
                "Tibet (6101)",
                "Timor (5206)",
                "Timor-Leste (5206)",
                "Tobago (8425)",
                "Toga (1304)",
                "Togo (9128)",
                "Tokelau (1507)",
                "Tonga (1508)",
                "Tongatapu (1508)",
                "Tonkin (5105)",
                "Torres Strait Islands (1101)",
                "Tortola (8427)",
                "Transcaucasia (7200)",
                "Transilvania (3211)",
                "Transjordan (4206)",
                "Transkei (9225)",
                "Transvaal (9225)",
                "Transylvania (3211)",
                "Trieste (3104)",
                "Trikala (3207)",
                "Trinidad (8425)",
                "Trinidad and Tobago (8425)",
                "Tripoli (4103)",
                "Tristan da Cunha (9222)",
                "Trobriand Islands (1302)",
                "Tschechien (3302)",
                "Tuamotus (1503)",
                "Tunceli (4215)",
                "Tunisia (4106)",
                "Tunisie (4106)",
                "Turkestan (7200)",
                "Turkey (4215)",
                "Turkmen (7208)",
                "Turkmenistan (7208)",
                "Turks and Caicos Islands (8426)",
                "Tuscany (3104)",
                "Tuvalu (1511)",
                "UAE (4216)",
                "UK (2100)",
                "UK Virgin Islands (8427)",
                "US (8104)",
                "US Virgin Islands (8428)",
                "USA (8104)",
                "USSR (0912)",
                "Uganda (9228)",
                "Ukraina (3312)",
                "Ukraine (3312)",
                "Ukraine USSR (3312)",
                "Ulster (2104)",
                "Uman (4211)",
                "Umbria (3104)",
                "Umm Al Quwain (4216)",
                "United Arab Emirates (4216)",
                "United Arab States (4000)",
                "United Kingdom (2100)",
                "United Kingdom Virgin Islands (8427)",
                "United Kingdom  Channel Islands and Isle of Man (2100)",
                "United States (8104)",
                "United States Virgin Islands (8428)",
                "United States of America (8104)",
                "Unknown (0000)",
                "Upper Senegal (9121)",
                "Upper Volta (9102)",
                "Uruguay (8215)",
                "Urundi (9203)",
                "Usak (4215)",
                "Uttar Pradesh (7103)",
                "Uzbek (7211)",
                "Uzbekistan (7211)",
                "Valle d'Aosta (3104)",
                "Vanuatu (1304)",
                "Vatican City (3103)",
                "Vava'u (1508)",
                "Venezuela (8216)",
                "Venezuela  Bolivarian Republic of (8216)",
                "Vic (1101)",
                "Victoria (1101)",
                "Vienna (2301)",
                "Viet Nam (5105)",
                "Vietnam (5105)",
                "Virgin Islands  British (8427)",
                "Virgin Islands  United States (8428)",
                "Volta (9102)",
                "WA (1101)",
                "Wake Island (1599)",
                "Wales (2106)",
                "Wallis and Futuna (1512)",
                "Washington Island (1402)",
                "Waterford (2201)",
                "Wednesday Island (1101)",
                "West Bank (4202)",
                "West Bengal (7103)",
                "West Berlin (2304)",
                "West Germany (2304)",
                "West Indies (8400)",
                "West Irian (5202)",
                "West Malaysia (5203)",
                "West Papua (5202)",
                "West Timor (5202)",
                "Western Australia (1101)",
                "Western Europe (2300)",
                "Western Sahara (4107)",
                "Western Samoa (1505)",
                "White Russia (3301)",
                "Wurttemberg (2304)",
                "Xmas Island (1101)",
                "Yanam (7103)",
                "Yanaon (7103)",
                "Yangon (5101)",
                "Yannina (3207)",
                "Yemen (4217)",
                "Yugoslavia (3200)",
                "Yugoslavia Bosnia (3202)",
                "Yugoslavia Croatia (3204)",
                "Yugoslavia Macedonia (3206)",
                "Yugoslavia Serbia (3215)",
                "Yugoslavia  Federal Republic of (3200)",
                "Yugoslavija (3200)",
                "Yukon (8102)",
                "Zaire (9108)",
                "Zambia (9231)",
                "Zanzibar (9227)",
                "Zimbabwe (9232)"
            };
           return fullList;
        }
    }

    //
    //  Application settings class
    //
    public class workSettings
    {
        /// <summary>
        /// YAXElementFor places each property inside the named parent element, either workSettings
        /// or AUSOnline, in the settings file.
        /// </summary>
        [YAXLib.YAXElementFor("workSettings")]
        public string workPath { get; set; }

        /// <summary>
        /// Properties marked YAXDontSerialize are neither read from nor written to the settings
        /// file.
        /// </summary>
        [YAXLib.YAXDontSerialize]
        public string CMDPath { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string SignaturesPath { get; set; }

        [YAXLib.YAXDontSerialize]
        public string inboxPath { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string organisationCode { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string mailhost { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public int mailport { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string mailuser { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string mailpass { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string designation { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string application { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string debugMode { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public bool logOpen { get; set; }

        [YAXLib.YAXElementFor("AUSOnline")]
        public string userPass { get; set; }

        [YAXLib.YAXElementFor("AUSOnline")]
        public string AUSkeystore { get; set; }

        [YAXLib.YAXElementFor("AUSOnline")]
        public string AUSkey { get; set; }

    }
}
