/*
 * Runs the main USI form. On load it hides the Verify, Locate and Settings pages and fills the
 * date, Medicare-year, country and non-DVS defaults. It then reads galvilio_usi.ini and the
 * keystore XML and starts the background worker. On the Create page, the document combo and the
 * document tab control are kept in step by two change handlers. The birth-certificate state
 * decides which date labels turn red and whether the certificate number is shown and checked. Each
 * Validate method starts a flag at true and passes it by ref to val_ helpers, which may only clear
 * it, so it stays true only if every check passed.
 */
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
        /// <summary>
        /// A relative file name. YAXLib resolves it against the process's current directory, not
        /// the executable's folder.
        /// </summary>
        const string strConfigFile = "galvilio_usi.ini";

        const int USI_RES_OK = 200;
        const int USI_RES_ERR = 201;

        // Settings...

        string strPath = "";   // Not a setting.
        /// <summary>
        /// Built-in keystore file name. readConfig replaces it only when the configured value is
        /// longer than one character. fillControls then loads whichever name is current.
        /// </summary>
        string strKeystore = "Keystore.xml";
        string strAUSkey = "ABRD:12300000059_TestDevice03";
        string strUserpass = "";
        /// <summary>
        /// Defaults to production until readConfig reads the application setting.
        /// </summary>
        bool bProduction = true;
        /// <summary>
        /// Copied from the config file by readConfig. Log appends to its file only while this is
        /// false.
        /// </summary>
        bool bLogOpen = false;

        /// <summary>
        /// Set by panelDisplay to the last command it handled, for example "create" or "show".
        /// </summary>
        string displayMode = "";

        public Main()
        {
            InitializeComponent();
        }

        private static System.Resources.ResourceManager manager = new System.Resources.ResourceManager("USIV3.strings", System.Reflection.Assembly.GetExecutingAssembly());

        private void Main_Load(object sender, EventArgs e)
        {
            // Both calls run before readConfig, so bLogOpen is still false and they reach the log
            // file. This first call skips mmLog; the next one also appears in mmLog.
            Log("open",true);
            Log("Program started...");

            // Hide tabs
            tabVerify.Parent = null;
            // Setting Parent to null detaches these pages from tabOptions. panelDisplay("create")
            // below adds them back in the order Create, Verify, Locate, Settings.
            tabLocate.Parent = null;
            tabSettings.Parent = null;

            // Replaces the designer placeholder "{0}.{1}" with the version numbers, prefixed with
            // "v".
            lblVersion.Text = String.Format("v{0}.{1}", Program.progMajor, Program.progMinor);

            // Hide non-dvs doc options
            lblNonDVSdocDesc.Visible = false;
            edNonDVSdocDesc.Visible = false;

            // default the date boxes to today's date
            edBC_Date.Format = DateTimePickerFormat.Custom;
            edBC_Date.CustomFormat = "dd/MM/yyyy";

            edBC_DatePrinted.Format = DateTimePickerFormat.Custom;
            edBC_DatePrinted.CustomFormat = "dd/MM/yyyy";

            // Truncated to midnight, so MaxDate is the start of today rather than the current
            // time.
            DateTime startOfToday = DateTime.Now.Date;
            // Both birth-certificate dates cannot be set later than today. Setting MaxDate
            // before Value keeps the assignment within range.
            edBC_Date.MaxDate = startOfToday;
            edBC_DatePrinted.MaxDate = startOfToday;

            edBC_Date.Value = startOfToday;
            edBC_DatePrinted.Value = startOfToday;

            // MEDICARE DEFAULTS
            cbMC_expYear.Items.Clear();
            // Lists five expiry years: if this year is Y, the items are Y through Y+4. The combo
            // is Sorted, and four-digit year strings sort the same as the numbers they hold.
            for (int iYear = DateTime.Now.Year; iYear < DateTime.Now.Year + 5; iYear++)
                cbMC_expYear.Items.Add(iYear.ToString());

            // LICENCE DEFAULTS
            edDL_number.Text = "";
            // -1 leaves the drop-down list with no choice, which val_NOT_NULL for combos treats as
            // empty.
            cbDL_state.SelectedIndex = -1;

            // VISA & INT. PASSPORTS
            edVISA_passNo.Text = "";

            // BIRTH CERTS
            edBC_rego.Text = "";
            edBC_CertNo.Text = "";
            cbBC_state.SelectedIndex = -1;

            // Adds the tab pages back, clears the Create and Verify fields and sets the USI box to
            // "Pending". This must happen before edGiven.Select, because the first field has to be
            // on a visible page to take focus.
            panelDisplay("create");
            edGiven.Select();

            // Fill country lists
            String[] list = listCountryCodes();

            // The designer already filled these combos from listCountryCodes. Clearing them first
            // stops the second fill from doubling every entry.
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

            // Index 0 is a placeholder. ValidateCreateUSI rejects it separately, because
            // val_NOT_NULL for combos only rejects -1.
            cbNonDVSdocType.Items.Add("Select…");
            cbNonDVSdocType.Items.Add("Non DVS only - document is a Central Business Index or Medicare ID card");
            cbNonDVSdocType.Items.Add("Non DVS only - document type requires additional information to be specified");

            // Raises cbNonDVSdocType_SelectedIndexChanged, which keeps the description label and
            // box hidden for this index.
            cbNonDVSdocType.SelectedIndex = 0;

            // readConfig must run before fillControls, because fillControls opens strKeystore,
            // which readConfig may replace. readConfig also sets bLogOpen, which from here on
            // decides whether Log writes to the file.
            readConfig();
            fillControls();

            // Puts the caret at the start of the log box with nothing selected.
            mmLog.Select(0, 0);

            // RunWorkerAsync throws if the worker is already running, so it is started only when
            // idle.
            if (worker.IsBusy == false)
                worker.RunWorkerAsync();
        }

        private void Log(String msg)
        {
            Log(msg, false);
        }

        /// <summary>
        /// When isInit is true, the message goes only to the log file and not to mmLog. The file is
        /// appended to only while bLogOpen is false. readConfig sets bLogOpen, so the messages
        /// written in Main_Load before readConfig runs reach the file regardless of that setting.
        /// The per-user application data folder is created if it does not exist, before the first
        /// append.
        /// </summary>
        private void Log(String msg, Boolean isInit)
        {
            if (!isInit)
                mmLog.AppendText(msg + System.Environment.NewLine);

            if (!bLogOpen)
                {
                // Application.UserAppDataPath is a per-user folder. It is checked and created on
                // every call, not just the first.
                string path = System.Windows.Forms.Application.UserAppDataPath;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // Each message becomes one CRLF-terminated line appended to galvilio_usi.log in
                // that folder.
                System.IO.File.AppendAllText(path+"\\galvilio_usi.log", msg + "\r\n");
            }
        }

        // Fill the controls and screen defaults using M2M Response.....
        private void fillCreateResponseControls(ABRWebService.USIReceiptDocument m2mResponse)
        {
            // Shows the USI returned in the receipt header in the read-only USI box.
            edUSI.Text = m2mResponse.Header.USIRef;

            // Set the docoument selector to match the returned document type...

            switch (m2mResponse.Header.DocumentCode)
            {
                // Document codes "1" to "5" map to the combo's first five entries, and "DVS" maps
                // to the override entry. Setting SelectedIndex also raises
                // cbDocType_SelectedIndexChanged, which brings the matching document tab forward.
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

            // Switches to the single-page "show" layout once the receipt has been copied into the
            // controls.
            panelDisplay("show");
        }

        //
        //  Panels.
        //  This code controls the display of the major displays (functions) available with this program.
        void panelDisplay(String cmd)
        {
            // The command string chooses which pages tabOptions holds and records the mode in
            // displayMode. An unknown command changes nothing.
            switch (cmd)
            {
                case "create":
                    tabOptions.TabPages.Add(tabCreate);
                    tabOptions.TabPages.Add(tabVerify);
                    tabOptions.TabPages.Add(tabLocate);
                    tabOptions.TabPages.Add(tabSettings);

                    // Going back to create mode wipes the Create and Verify inputs through
                    // clearAll, then marks the USI as pending.
                    displayMode = "create";
                    clearAll();
                    edUSI.Text = "Pending";
                    break;
                
                case "show":
                    // Leaves only the Create page and widens the tab control to 681 pixels from
                    // the left edge, so the result fills the form.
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

                // Only records the mode. The pages are left exactly as they were.
                case "submit":
                    displayMode = "submit";
                    break;

                default:    // Shouldn't be used...
                    break;
            }
        }

        /// <summary>
        /// Returns true when every check passes. Despite its name, bFault means "no fault found":
        /// it starts true, and any failing helper clears it and paints its label red. Checks keep
        /// running after a failure, so every bad field gets marked in one pass.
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

            // Only the selected document tab's fields are checked. Fields on the other document
            // pages are ignored even if they are filled in.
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
                    // The certificate number is visible only for NT, QLD, TAS and WA (see
                    // cbBC_state_SelectedValueChanged), so only those states require it.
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
                    // Index 0 is the "Select…" placeholder, which is no document type.
                    if (cbNonDVSdocType.SelectedIndex == 0)
                    {
                        label31.ForeColor = Color.Red;
                        bFault = false;
                    }
                    // The description box is shown only for non-DVS choice 2, so it is required
                    // only then.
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
            // Same convention as ValidateCreateUSI: the method returns true only if the names and
            // the USI all pass.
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
            // The Locate page requires only the first name, family name and a country of
            // residence. The other Locate fields are not checked here.
            bool bFault = true;

            val_NOT_NULL(ref bFault, edLocGiven, label34);
            val_NOT_NULL(ref bFault, edLocSurname, label36);
            val_NOT_NULL(ref bFault, cbLocCOR, label38);

            return bFault;
        }

        // Individual field validation...
        private void val_NOT_NULL(ref bool bFault, TextBox ctrl, Label lbl)
        {
            // Trims before comparing, so text made only of spaces counts as empty.
            if (ctrl.Text.Trim() == "")
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        private void val_NOT_NULL(ref bool bFault, ComboBox ctrl, Label lbl)
        {
            // Only -1 (no selection) fails. Any real item passes, including a placeholder at index
            // 0.
            if (ctrl.SelectedIndex == -1)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        private void val_DLNO(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // The length is measured on the untrimmed text, so leading or trailing spaces count
            // toward the 4 to 10 characters.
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
            // If parsing fails, the result stays 0 and falls outside 1 to 12. For example, "ab"
            // and "" both fail, while "07" parses to 7 and passes.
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
            // The year is only required to be chosen. Every item is this year or one of the next
            // four, so no range check is needed.
            if (ctrl.SelectedIndex == -1)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
            }
        }

        /// <summary>
        /// Weights for the first eight digits, stored as characters. The code turns each one into a
        /// number by subtracting '0'.
        /// </summary>
        char[] medicareIndex = { '1', '3', '7', '9', '1', '3', '7', '9' };

        /// <summary>
        /// Returns true when digit 9 equals the weighted sum of digits 1 to 8, mod 10. For example,
        /// with "212345670": 2·1+1·3+2·7+3·9+4·1+5·3+6·7+7·9 = 170, and 170 mod 10 = 0, which
        /// matches digit 9. Characters after the ninth are not read.
        /// </summary>
        private bool GetMedicareFinalCheckDigit(String strCardNo)
        {
            int i, lSum = 0, lGo;

            if (strCardNo.Length < 9)
                return false;

            // Any non-digit among the first nine characters fails before the weighted sum is
            // built, so the later subtraction always gives 0 to 9.
            for (i = 0; i < 9; i++)
            {
                if ((strCardNo[i] < '0') || (strCardNo[i] > '9'))
                    return false;
            }

            for (i = 0; i < 8; i++)
            {
                lGo = strCardNo[i] - '0';
                lSum = lSum + (lGo * (medicareIndex[i] - '0'));
            }
            lSum = lSum % 10;
            lGo = strCardNo[8] - '0';
            if (lSum != lGo)
                return false;
            else
                return true;
        }

        private void val_MEDCARD(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // The card field must hold exactly ten characters. The check digit covers only the
            // first nine, so the tenth is limited by this length test alone.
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

        private void val_PASSPORT(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // The 6 to 9 length range uses the raw text. The box's MaxLength of 9 already caps the
            // upper end.
            if ((ctrl.Text.Length < 6) || (ctrl.Text.Length > 9))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        private void val_BC_REGONO(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {

                // Whether an empty registration number is allowed depends on whether the
                // certificate-number block is shown for the chosen state.
                if (lblBC_certNo.Visible == false)  // There's no certNo block
                {
                    lbl.ForeColor = Color.Red;
                    bFault = false;
                    return;
                }
                else                    // there's a certNo block
                {
                    // Here the label is reset to black instead of failing, and execution continues
                    // to the length check below.
                    lbl.ForeColor = Color.Black;
                }
            }

            if ((ctrl.Text.Length < 4) || (ctrl.Text.Length > 10))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // The registration number may not contain a percent sign or an asterisk. The loop
            // counts from 1 and indexes with i-1.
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

            // Same exclusion rule as val_BC_REGONO, applied to the certificate number.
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

        private void val_VISA(ref bool bFault, TextBox ctrl, Label lbl)
        {
            if (String.IsNullOrWhiteSpace(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // The 14-character upper limit matches the box's MaxLength, so only the 6-character
            // minimum can fail here through typing.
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

            // Exactly ten characters are required, and spaces and punctuation count toward them.
            // For example, "0412345678" passes and "0412 345 678" fails on length.
            if (ctrl.Text.Length != 10)
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }

            // Allows digits, space, and the characters - & + \ / % and comma. The length test
            // above has already fixed the count at ten.
            var regexItem = new System.Text.RegularExpressions.Regex("^[0-9 \\-\\&\\+\\\\\\/\\%\\,]*$");

            if (!regexItem.IsMatch(ctrl.Text))
            {
                lbl.ForeColor = Color.Red;
                bFault = false;
                return;
            }
        }

        /// <summary>
        /// The postcode rules apply only while an Australian country of residence is selected. Any
        /// other country, or no selection, skips the postcode checks entirely.
        /// When they apply, the postcode must be exactly 4 characters of digits or spaces.
        /// </summary>
        private void val_Postcode(ref bool bFault, TextBox ctrl, Label lbl)
        {
            // IndexOf(...) == 0 means the selected country text begins with "Australia". With no
            // selection the text is empty, IndexOf returns -1 and no check runs.
            if (cbCOR.Text.IndexOf("Australia") == 0)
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

                // Together with the length test, "2000" passes while "20A0" fails.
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
        /// Resets the Create and Verify inputs but leaves the document-page fields and the Locate
        /// page untouched.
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
            // Setting -1 raises cbDocType_SelectedIndexChanged, which treats -1 as the licence
            // page.
            cbDocType.SelectedIndex = -1;
            cbCOB.SelectedIndex = -1;
            cbCOR.SelectedIndex = -1;

            // Both date-of-birth pickers are set to edDOB's minimum date, so a date left untouched
            // is easy to spot.
            edVerDOB.Value = edDOB.MinDate;
            edDOB.Value = edDOB.MinDate;

            // Called last, once the fields are empty.
            enableCreateUSI();
        }

        private void cbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string title;
            // Maps combo positions to tab page names. Both -1 and 0 go to the licence page, and
            // any index above 4 goes to the DVS override page.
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

            // SelectTab raises tabDoc_SelectedIndexChanged, which sets the combo back to the index
            // that matches this page. The combo and the tab page therefore always point at the
            // same document.
            tabDoc.SelectTab(title);
        }


        private void cbNonDVSdocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hidden first so that any choice other than 2 leaves the description label and box
            // hidden.
            lblNonDVSdocDesc.Visible = false;
            edNonDVSdocDesc.Visible = false;
            
            if (cbNonDVSdocType.SelectedIndex == 2)
            {
                lblNonDVSdocDesc.Visible = true;
                edNonDVSdocDesc.Visible = true;
            }
        }

        private void cbBC_state_SelectedValueChanged(object sender, EventArgs e)
        {
            // Resets the labels to their neutral state, then the switch below marks the fields the
            // chosen state needs.
            lblBC_DatePrinted.ForeColor = Color.Black;
            lblBCdate.ForeColor = Color.Black;

            lblBC_certNo.Visible = false;
            edBC_CertNo.Visible = false;

            // SelectedItem is matched against string constants. A null item falls to default,
            // which keeps the neutral state. All states mark the registration date red; all except
            // NSW and NT also mark the printed date. NT, QLD, TAS and WA show the certificate
            // number, which ValidateCreateUSI then requires.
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

        private void tabDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no page is selected, for example while pages are being removed, so there is
            // no page name to read.
            if (tabDoc.SelectedIndex == -1)
                return;

            // Mirror of cbDocType_SelectedIndexChanged. It picks the combo entry that matches the
            // visible document page.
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
            // The file is deserialized on every call, so changes made while the program runs are
            // picked up. A missing file or a missing element surfaces here or in the reads below.
            var workinfo = (workSettings)serializer.DeserializeFromFile(strConfigFile);

            // Load configuration setings...

            strPath = workinfo.workPath;
            bLogOpen = workinfo.logOpen;

            // Values of one character or less are ignored, and the current value is kept.
            if (workinfo.AUSkeystore.Length > 1)
                strKeystore = workinfo.AUSkeystore;

            if (workinfo.AUSkey.Length > 1)
                strAUSkey = workinfo.AUSkey;

            strUserpass = workinfo.userPass;

            // The comparison is case-insensitive: "Testing" and "TESTING" both select test mode.
            if (workinfo.application.ToLower() == "testing")
                bProduction = false;
            else
                bProduction = true;
        }

        void fillControls()
        {
            // The settings boxes and the device status text are reset before the keystore is read.
            edOrgCode.Text = "";
            edKeystore.Text = "";
            edAUSkey.Text = "";
            edAUSpasswd.Text = "";
            lblAusKeyMsg.Text = "Domain Access Certificate Status: unknown";
            pbRenew.Visible = false;

            XmlDocument xmlDoc = new XmlDocument(); // Create an XML document object
            // A null resolver stops the XML loader from fetching any external DTDs or entities the
            // file refers to.
            xmlDoc.XmlResolver = null;
            // strKeystore is a path relative to the current directory unless the config file gave
            // a full path.
            xmlDoc.Load(strKeystore); // Load the XML document from the specified file

            // Get first subject element
            XmlNodeList subjectList = xmlDoc.GetElementsByTagName("SerialNumber");
            // Only the first SerialNumber element is used. If there is none, Item(0) returns null
            // and reading InnerText throws.
            XmlElement subjectElement = (XmlElement)subjectList.Item(0);
            edOrgCode.Text = subjectElement.InnerText.Trim();

            // Get first self-assigned id element
            XmlNodeList idList = xmlDoc.GetElementsByTagName("SelfAssignedID");
            XmlElement idElement = (XmlElement)idList.Item(0);
            edAUSkey.Text = idElement.InnerText.Trim();

            // The private-key password goes into the masked Password box, which the designer keeps
            // read-only and hidden.
            XmlNodeList passwordList = xmlDoc.GetElementsByTagName("PrivateKeyPassword");
            XmlElement passwordElement = (XmlElement)passwordList.Item(0);
            edAUSpasswd.Text = passwordElement.InnerText.Trim(); ;
        }


        private void ClearAUSKeyMessage()
        {
            // Blocks the calling thread for five seconds (1000 ms × 5). On the UI thread the form
            // stops responding for that time.
            Thread.Sleep(1000 * 5); //Sleep 5 seconds
        }

    }

    //
    //  Application settings class
    //
    public class workSettings
    {
        /// <summary>
        /// YAXElementFor places each property under the named parent element in the configuration
        /// XML, either workSettings or AUSOnline.
        /// </summary>
        [YAXLib.YAXElementFor("workSettings")]
        public string workPath { get; set; }

        /// <summary>
        /// Properties marked YAXDontSerialize are neither read from nor written to the file.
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

        /// <summary>
        /// Stored as an int, so the element text must parse as a whole number for the file to
        /// deserialize.
        /// </summary>
        [YAXLib.YAXElementFor("workSettings")]
        public int mailport { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string mailuser { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string mailpass { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string designation { get; set; }

        /// <summary>
        /// Compared case-insensitively with "testing" in readConfig to choose test or production
        /// mode.
        /// </summary>
        [YAXLib.YAXElementFor("workSettings")]
        public string application { get; set; }

        [YAXLib.YAXElementFor("workSettings")]
        public string debugMode { get; set; }

        /// <summary>
        /// Copied to bLogOpen by readConfig. While it is false, Log keeps appending to the log
        /// file.
        /// </summary>
        [YAXLib.YAXElementFor("workSettings")]
        public bool logOpen { get; set; }

        [YAXLib.YAXElementFor("AUSOnline")]
        public string userPass { get; set; }

        /// <summary>
        /// Keystore XML file name read by fillControls. A value of one character or less keeps the
        /// built-in name.
        /// </summary>
        [YAXLib.YAXElementFor("AUSOnline")]
        public string AUSkeystore { get; set; }

        /// <summary>
        /// Device name. A value of one character or less keeps the built-in default in strAUSkey.
        /// </summary>
        [YAXLib.YAXElementFor("AUSOnline")]
        public string AUSkey { get; set; }

    }
}
