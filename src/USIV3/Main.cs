using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace USIV3
{
    public partial class Main : Form
    {
        private USItypeConverter mConverter;
        struct TVerifyMulti
        {
            public int cli_id;
            public string surname;
            public string given_names;
            public string single_name;
            public DateTime dob;
            public string usi;
        }
        private TVerifyMulti[] mVerifyList = new TVerifyMulti[MAX_USI_VERIFY];
        private string mGalviLioUserName;
        private USIaction mAction;
        private string logFileName;
        private string iniFilename;
        private int mGalviLioWindow;
        private int mGalviLioClientID;
        private int mVerifyListCount;
        private Random mRandom;
        private string mMyKeystore;
        private USImode mMode;
        private bool mCopyKeystoreToTemp;
        private bool mDVSOverride;
        private bool mUsingOverride;
        private bool mDebugMode;
        private bool mVerifyBothNames;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabOptions;
        private TabPage tabSettings;
        private TextBox edAUSpasswd;
        private Label label14;
        private TextBox edAUSkey;
        private Label label13;
        private TextBox edKeystore;
        private Label label11;
        private TextBox edOrgCode;
        private Label label12;
        private BackgroundWorker worker;
        private TabPage tabVerify;
        private Button pbVerify;
        private Label label18;
        private TextBox edVerUSI;
        private Label label15;
        private DateTimePicker edVerDOB;
        private TextBox edVerSurname;
        private Label label16;
        private TextBox edVerGiven;
        private Label label17;
        private TextBox mmLog;
        private Button pbClose;
        private Button pbCancel;
        private Label lblTestMode;
        private TextBox edVerSingle;
        private Label label28;
        private ToolTip hint;
        private TabPage tabLocate;
        private TextBox edLocSinglename;
        private Label label19;
        private ComboBox cbLocGender;
        private Label label32;
        private Label label33;
        private DateTimePicker edLocDOB;
        private TextBox edLocGiven;
        private Label label34;
        private Label label36;
        private TextBox edLocSurname;
        private Button pbLocate;
        private Label label37;
        private ComboBox cbLocCOR;
        private Label label38;
        private TextBox edLocCOB;
        private Label label35;
        private TextBox edLocMiddle;
        private Button pbRenew;
        private Label lblAusKeyMsg;
        private Label lblVersion;
        private TextBox edLocEmail;
        private TextBox edLocPhone;
        private Label label40;
        private TabPage tabCreate;
        private GroupBox gbDomesticAddr;
        private Label lblState;
        private ComboBox cbState;
        private TextBox edPostcode;
        private Label lblPcode;
        private TextBox edSuburb;
        private Label lblTown;
        private TextBox edAddress;
        private Label lblStreet;
        private Button pbCloseC;
        private Label lblTestMode2;
        private Label label27;
        private TabControl tabDoc;
        private TabPage shtDriversLic;
        private Label label7;
        private ComboBox cbDL_state;
        private TextBox edDL_number;
        private Label label2;
        private TabPage shtMedicare;
        private Label label30;
        private ComboBox cbMC_expYear;
        private TextBox edMC_expMonth;
        private ComboBox cbMC_colour;
        private Label label22;
        private TextBox edMC_name;
        private Label label10;
        private Label label9;
        private TextBox edMC_ref;
        private TextBox edMC_number;
        private Label label8;
        private TabPage shtPassport;
        private TextBox edPAS_number;
        private Label label24;
        private TabPage shtBirthCert;
        private TextBox edBC_CertNo;
        private Label lblBC_certNo;
        private Label lblBC_DatePrinted;
        private DateTimePicker edBC_DatePrinted;
        private Label lblBCdate;
        private DateTimePicker edBC_Date;
        private TextBox edBC_rego;
        private Label label26;
        private Label label25;
        private ComboBox cbBC_state;
        private TabPage shtVisa;
        private TextBox edVISA_passNo;
        private Label lblVISA_passNo;
        private TabPage shtDVS;
        private Button button2;
        private TextBox edNonDVSdocDesc;
        private Label lblNonDVSdocDesc;
        private Label label31;
        private ComboBox cbNonDVSdocType;
        private ComboBox cbDocType;
        private Label label6;
        private ComboBox cbCOR;
        private Label label5;
        private TextBox edTOB;
        private ComboBox cbCOB;
        private Label label21;
        private TextBox edSinglename;
        private Label label20;
        private TextBox edUSI;
        private TextBox edEmail;
        private TextBox edPhone;
        private Label lblPhone;
        private ComboBox cbGender;
        private Label label4;
        private Label label3;
        private DateTimePicker edDOB;
        private TextBox edSurname;
        private TextBox edGiven;
        private Label label1;
        private Button button1;
        private GroupBox gbIntAddr;
        private TextBox txtIntAddr;

        const int WM_PPROUSI = (0x0400 + 26);
        const int WM_USIVERIFY = (0x0400 + 5);
        const int WM_USIVERIFY_MULTI = 			(0x0400 + 7);
        const int WM_USILOCATE = (0x0400 + 8);
        const int WM_USIVERIFIED = (0x0400 + 6);
        const int WM_USICREATED = (0x0400 + 16);
        const int WM_LOCATED = (0x0400 + 11);
        const int USI_TAG = 1554;
        const int USI_RES_OK = 200;
        const int USI_RES_ERR = 201;
        const int MAX_USI_VERIFY = 5000;
        const string LOG_SEPARATOR = "------------------------------------------------------------------------------------------------------";

        const int DOC_DRIVERSLIC = 0;
        const int DOC_MEDICARE = 1;
        const int DOC_PASSPORT = 2;
        const int DOC_BIRTHCERT = 3;
        const int DOC_VISA = 4;
        const int DOC_NONDVS = 5;
        const int MAX_DOC_TYPE = 6;

        const string NEW_USI_TEST = "BUTLZP4MPT";

        [DllImport("user32")]
        public static extern bool ChangeWindowMessageFilter(uint msg, uint flags);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint wMsg, int wParam, int lParam);

        void allowNumbersOnly(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        public Main()
        {
            InitializeComponent();
            edMC_number.KeyPress += new KeyPressEventHandler(allowNumbersOnly);
            edMC_expMonth.KeyPress += new KeyPressEventHandler(allowNumbersOnly);
            edMC_ref.KeyPress += new KeyPressEventHandler(allowNumbersOnly);

            // The web service is reached over TLS 1.2; this is set process-wide before any call is
            // made.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Offers the current year and the next 15 as Medicare expiry years.
            for (int i = DateTime.Today.Year; i < DateTime.Today.Year + 16; i++) 
                cbMC_expYear.Items.Add(i);

            mMyKeystore = "";
            mMode = USImode.MODE_LIVE;
            cbDocType.SelectedIndex = 0;
            mCopyKeystoreToTemp = true;

            mConverter = new USItypeConverter();
            // Seeding from a new GUID keeps runs started in the same clock tick from sharing a
            // random sequence.
            mRandom = new Random(Guid.NewGuid().GetHashCode());
            // Built before the request is parsed, so mGalviLioUserName is still null here and the
            // log name is only the timestamp.
            this.logFileName = Path.GetTempPath() + makeRequestCode() + ".txt";
            mVerifyListCount = 0;

            string[] dummy = System.Environment.GetCommandLineArgs();
            // The first command-line argument is the base name of the request file; a launch with
            // no argument throws here before the form is shown.
            parseINIrequest(dummy[1]);
            if (cbCOB.SelectedIndex == -1)
                cbCOB.SelectedIndex = cbCOB.Items.IndexOf("Australia (1101)");
            // Country of residence defaults to the country of birth, which itself defaults to
            // Australia when the request gave none.
            cbCOR.SelectedIndex = cbCOB.SelectedIndex;



        }

        void LogAusKeyStatus()
        {
            if (ServiceChannel.getIsExpired())
            {
                lblAusKeyMsg.Text = "Device status: EXPIRED ON: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ". Please renew your M2M Device.";
                lblAusKeyMsg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // The renewal warning shows only within 60 days before expiry and only for expiry
                // dates before 27 March 2020; later expiries show as current.
                if ((ServiceChannel.getExpiryDate() - DateTime.Now).TotalDays > 0
                    && (ServiceChannel.getExpiryDate() - DateTime.Now).TotalDays < 60
                    && ServiceChannel.getExpiryDate() < new DateTime(2020, 3, 27))
                {
                    try
                    {
                        lblAusKeyMsg.Text = "Device status: ready for renewal. Please renew this M2M Device before " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy");
                        lblAusKeyMsg.ForeColor = System.Drawing.Color.Red;
                    }
                    catch { /* ignore it */ }
                }
                else
                {
                    lblAusKeyMsg.Text = "Device Status: current. Valid until: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ".";
                }
            }
            // Reports progress so the worker's progress handler runs on the UI thread after the
            // status is set.
            worker.ReportProgress(0);
        }

        void parseINIrequest(string iniFilename)
        {
            // The caller passes only a base name; the request file is always looked for in the
            // user's temp folder with an .ini extension.
            iniFilename = Path.GetTempPath() + iniFilename + ".ini";
            if (worker.IsBusy)
            {
                // A request arriving while the worker is busy is discarded, request file included,
                // so it is never picked up later.
                if (File.Exists(iniFilename)) File.Delete(iniFilename);
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            if (!File.Exists(iniFilename))
            {
                MessageBox.Show("Ini file (" + iniFilename + ") does not exist.");
                return;
            }

            IniFile ini = new IniFile(iniFilename);

            log("Ini file: " + iniFilename);

            edOrgCode.Text = ini.IniReadValue("connect", "orgcode");
            edKeystore.Text = ini.IniReadValue("connect", "AUSK_path");
            edAUSkey.Text = ini.IniReadValue("connect", "AUSK_alias");
            // A password already on the form is kept; the file is only read for it when the box is
            // empty.
            if (edAUSpasswd.Text == "")
                edAUSpasswd.Text = ini.IniReadValue("connect", "AUSK_passwd");
            // The password is overwritten in the request file once read, so it does not stay on
            // disk if the file is kept in debug mode.
            ini.IniWriteValue("connect", "AUSK_passwd", "notdisplayed");

            if (ini.IniReadValue("connect", "TEST_mode") == "Y")
            {
                mMode = USImode.MODE_TEST;
                log("WARNING: *** TEST MODE ***");
                lblTestMode.Visible = true;
                lblTestMode2.Visible = true;
            }
            else
            {
                mMode = USImode.MODE_LIVE;
                lblTestMode.Visible = false;
                lblTestMode2.Visible = false;
            }

            if (ini.IniReadValue("control", "debug") == "Y")
            {
                mDebugMode = true;
                log("Debug Mode (ini files not being deleted).");
            }
            else mDebugMode = false;

            if (ini.IniReadValue("flags", "both_names") == "Y")
                mVerifyBothNames = true;
            else mVerifyBothNames = false;

            // Copying is the default; only an explicit "N" uses the keystore in place.
            mCopyKeystoreToTemp = ini.IniReadValue("connect", "copy_keystore") != "N";

            // The keystore path is fixed by the first request only; later requests in the same
            // process keep using that copy or path even if AUSK_path changes.
            if (mMyKeystore == "")
            {
                if (mCopyKeystoreToTemp)
                {
                    // A random suffix stops two users or two runs from writing the same temp copy;
                    // File.Copy throws if the name already exists.
                    int myInt = mRandom.Next(1, int.MaxValue);
                    string user = ini.IniReadValue("request", "user");
                    mMyKeystore = System.IO.Path.GetTempPath() + user + "_" + myInt + ".txt";
                    File.Copy(edKeystore.Text, mMyKeystore);
                }
                else
                {
                    mMyKeystore = edKeystore.Text;
                }
                log("Keystore: " + mMyKeystore);
            }

            mGalviLioUserName = ini.IniReadValue("request", "user");
            string myVar = ini.IniReadValue("request", "type");
            // Only the verify branch leaves the request file on disk; create, locate and multi
            // verify delete it after reading.
            if (myVar == "V") // verify
            {
                tabOptions.SelectedIndex = 1;

                // Convert.ToInt32 throws on a missing or non-numeric value, so cli_id and handle
                // must always be present in the request.
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edVerGiven.Text = ini.IniReadValue("request", "given");
                edVerSurname.Text = ini.IniReadValue("request", "surname");
                edVerSingle.Text = ini.IniReadValue("request", "single");
                string dob = ini.IniReadValue("request", "dob");
                edVerDOB.Value = mConverter.iniDate(dob);
                edVerUSI.Text = ini.IniReadValue("request", "usi");
                // The handle is the caller's window, to which results are later sent by window
                // message.
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                doVerify(null, null);

            }
            else if (myVar == "C") // create
            {
                tabOptions.SelectedIndex = 0;
                clearCreateFields();
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edGiven.Text = ini.IniReadValue("request", "given");
                edSurname.Text = ini.IniReadValue("request", "surname");
                string dob = ini.IniReadValue("request", "dob");
                edSinglename.Text = ini.IniReadValue("request", "single");
                edDOB.Value = mConverter.iniDate(dob);
                edTOB.Text = ini.IniReadValue("request", "city_of_birth");
                cbGender.Text = ini.IniReadValue("request", "gender");

                // find Country of Birth: it may be abbr and not a full name, 
                // So will have to look it up
                string COB = ini.IniReadValue("request", "COB");
                // Starts unselected so a country name with no match leaves the field empty and
                // create validation stops on it.
                cbCOB.SelectedIndex = -1;
                // An exact match is tried first; the loop then accepts the first item that
                // contains the given text or is contained by it, so "Aus" picks the first country
                // whose name includes "AUS".
                int myCOB123 = cbCOB.Items.IndexOf(COB);
                if (myCOB123 < 0)
                {
                    string match = COB.ToUpper();
                    int index = 0;
                    foreach (Object country in cbCOB.Items)
                    {
                        if (country.ToString().ToUpper().Contains(match))
                        {
                            cbCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        if (match.Contains(country.ToString().ToUpper()))
                        {
                            cbCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        index++;
                    }
                }
                else cbCOB.SelectedIndex = myCOB123;

                edEmail.Text = ini.IniReadValue("request", "email");
                edPhone.Text = ini.IniReadValue("request", "phone");
                edAddress.Text = ini.IniReadValue("request", "address");
                edSuburb.Text = ini.IniReadValue("request", "town");
                edPostcode.Text = ini.IniReadValue("request", "postcode");
                cbState.Text = ini.IniReadValue("request", "state");

                // The state is assigned twice; the second assignment changes nothing.
                cbState.Text = ini.IniReadValue("request", "state");

                cbDocType.SelectedIndex = 0;
                cbDL_state.Text = ini.IniReadValue("request", "state");
                // With no single name the Medicare name is built as "GIVEN SURNAME" in capitals,
                // e.g. "Jo" and "Smith" give "JO SMITH".
                if (edSinglename.Text == "")
                    edMC_name.Text = (edGiven.Text + " " + edSurname.Text).ToUpper();
                else
                    edMC_name.Text = edSinglename.Text;
                edMC_number.Text = "";
                edMC_ref.Text = "1";
                // Defaults the Medicare expiry to the current month and year, two-digit month,
                // e.g. "03".
                edMC_expMonth.Text = System.DateTime.Today.Month.ToString("00");
                cbMC_expYear.Text = System.DateTime.Today.Year.ToString();
                cbMC_colour.Text = "Green";

                cbBC_state.Text = cbState.Text;
                edBC_Date.Value = edDOB.Value;
                edBC_rego.Text = "";
                edBC_CertNo.Text = "";

                edVISA_passNo.Text = "";

                if (ini.IniReadValue("connect", "DVS_ovrd") == "Y")
                {
                    mDVSOverride = true;
                    mUsingOverride = true;
                    // The override document type is taken to be the last entry of cbDocType.
                    cbDocType.SelectedIndex = cbDocType.Items.Count - 1;
                }
                else mDVSOverride = false;
                File.Delete(iniFilename);
            }
            else if (myVar == "L") // locate
            {
                tabOptions.SelectedIndex = 2;
                clearLocateFields();
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edLocGiven.Text = ini.IniReadValue("request", "given");
                edLocSurname.Text = ini.IniReadValue("request", "surname");
                string dob = ini.IniReadValue("request", "dob");
                edLocSinglename.Text = ini.IniReadValue("request", "single");
                edLocDOB.Value = mConverter.iniDate(dob);
                cbLocGender.SelectedIndex = mConverter.genderToText(ini.IniReadValue("request", "gender"));

                // Locate matches the country only exactly; an abbreviation leaves it unselected
                // (-1).
                cbLocCOR.SelectedIndex = cbLocCOR.Items.IndexOf(ini.IniReadValue("request", "COB"));

                edLocEmail.Text = ini.IniReadValue("request", "email");
                edLocPhone.Text = ini.IniReadValue("request", "phone");
                edLocCOB.Text = ini.IniReadValue("request", "city_of_birth");

                File.Delete(iniFilename);

            }
            else // verify multi
            {
                tabOptions.SelectedIndex = 1;

                // recs must not exceed MAX_USI_VERIFY (5000) or indexing mVerifyList throws; zero
                // records still runs doVerifyMulti with an empty list.
                int recs = System.Convert.ToInt32(ini.IniReadValue("request", "recs"));
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mVerifyListCount = 0;
                for (int i = 1; i <= recs; i++)
                {
                    string indx = "request" + i;
                    mVerifyList[i - 1].cli_id = System.Convert.ToInt32(ini.IniReadValue(indx, "cli_id"));
                    mVerifyList[i - 1].surname = ini.IniReadValue(indx, "surname");
                    mVerifyList[i - 1].given_names = ini.IniReadValue(indx, "given");
                    mVerifyList[i - 1].single_name = ini.IniReadValue(indx, "single");

                    string dob = ini.IniReadValue(indx, "dob");
                    mVerifyList[i - 1].dob = mConverter.iniDate(dob);
                    mVerifyList[i - 1].usi = ini.IniReadValue(indx, "usi");
                    // Only the first record is shown in the verify fields; the rest are held in
                    // mVerifyList.
                    if (i == 1)
                    {
                        edVerGiven.Text = mVerifyList[i - 1].given_names;
                        edVerSurname.Text = mVerifyList[i - 1].surname;
                        edVerSingle.Text = mVerifyList[i - 1].single_name;
                        edVerDOB.Value = mVerifyList[i - 1].dob;
                        edVerUSI.Text = mVerifyList[i - 1].usi;
                    }
                    // The count is rebuilt from zero for each request, so leftover entries past it
                    // are ignored.
                    mVerifyListCount++;
                }
                File.Delete(iniFilename);
                doVerifyMulti(null, null);
            }
        }

        string makeRequestCode()
        {
            // The code is a 12-digit timestamp plus the user name, cut to 20 characters, e.g.
            // "240105143012" + "jsmith" gives "240105143012jsmith".
            string result = System.DateTime.Now.ToString("yyMMddHHmmss") + mGalviLioUserName;
            if (result.Length > 20)
                result = result.Substring(0, 20);
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }


        private static USIV2.USIserviceV3.ItemsChoiceType3 Translate
(USIV2.USIserviceV3.ItemsChoiceType choice)
        {
            // The two generated enums are mapped by member name; a member missing from
            // ItemsChoiceType3 makes Enum.Parse throw.
            return (USIV2.USIserviceV3.ItemsChoiceType3)Enum.Parse
                (typeof(USIV2.USIserviceV3.ItemsChoiceType3), ((Enum)choice)
                .ToString());
        }

        public void log(string txt, bool startSection = false)
        {
            // The separator is appended with Text +=, which rebuilds the whole log text;
            // AppendText is used for ordinary lines.
            if (startSection)
                mmLog.Text += LOG_SEPARATOR + System.Environment.NewLine;
            mmLog.AppendText(txt + System.Environment.NewLine);
        }

        private void doCreateUSI(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            // Given name and surname are required only when no single name is given.
            if (edSinglename.Text.Trim() == "")
            {
                if (edGiven.Text.Trim() == "")
                {
                    edGiven.Focus();
                    MessageBox.Show("Please enter the Student given name(s).");
                    return;
                }
                if (edSurname.Text.Trim() == "")
                {
                    edSurname.Focus();
                    MessageBox.Show("Please enter the Student surname.");
                    return;
                }
            }

            if (cbCOB.SelectedIndex < 0)
            {
                cbCOB.Focus();
                MessageBox.Show("Please select the Student's country of birth.");
                return;
            }

            if (edTOB.Text.Trim() == "")
            {
                edTOB.Focus();
                MessageBox.Show("Please enter the Student's town/city of birth.");
                return;
            }

            if ((edPhone.Text.Trim() == "") && (edEmail.Text.Trim() == ""))
            {
                edPhone.Focus();
                MessageBox.Show("Please provide a phone number or an Email address.");
                return;
            }

            // The visible address group decides whether a domestic or an international address is
            // required.
            if (gbDomesticAddr.Visible)
            {
                if (edAddress.Text.Trim() == "")
                {
                    edAddress.Focus();
                    MessageBox.Show("Please enter a street address.");
                    return;
                }
                if (edSuburb.Text.Trim() == "")
                {
                    edSuburb.Focus();
                    MessageBox.Show("Please enter a town/suburb.");
                    return;
                }
                if (cbState.SelectedIndex < 0)
                {
                    cbState.Focus();
                    MessageBox.Show("Please select a state/territory.");
                    return;
                }
                if (!mConverter.isValidPostcode(edPostcode.Text))
                {
                    edPostcode.Focus();
                    MessageBox.Show("Please enter a valid postcode.");
                    return;
                }
            }
            else
            {
                if (txtIntAddr.Text.Trim() == "")
                {
                    txtIntAddr.Focus();
                    MessageBox.Show("Please enter an International address.");
                    return;
                }
            }

            switch (cbDocType.SelectedIndex)
            {
                case DOC_DRIVERSLIC:
                    if (edDL_number.Text.Trim() == "")
                    {
                        edDL_number.Focus();
                        MessageBox.Show("Please enter the student's Drivers Licence number.");
                        return;
                    }
                    if (cbDL_state.Text.Trim() == "")
                    {
                        cbDL_state.Focus();
                        MessageBox.Show("Please select the Drivers Licence State.");
                        return;
                    }
                    break;
                case DOC_MEDICARE:
                    if (edMC_name.Text.Trim() == "")
                    {
                        edMC_name.Focus();
                        MessageBox.Show("Please enter the student's Name as shown in the Medicare card.");
                        return;
                    }
                    if (edMC_number.Text.Length != 10)
                    {
                        edMC_number.Focus();
                        MessageBox.Show("Please enter a valid (10 digits) Medicare number.");
                        return;
                    }
                    int myInt;
                    // A one-digit month is padded with a leading zero and then accepted without
                    // the range check, so "0" becomes "00".
                    if (edMC_expMonth.Text.Length == 1)
                        edMC_expMonth.Text = "0" + edMC_expMonth.Text;
                    else if (!int.TryParse(edMC_expMonth.Text, out myInt))
                    {
                        edMC_expMonth.Focus();
                        MessageBox.Show("Please enter a valid expiry month for the Medicare card.");
                        return;
                    }
                    else if (int.Parse(edMC_expMonth.Text) > 12)
                    {
                        edMC_expMonth.Focus();
                        MessageBox.Show("Please enter a valid expiry month for the Medicare card.");
                        return;
                    }
                    if (edMC_ref.Text.Length != 1)
                    {
                        edMC_ref.Focus();
                        MessageBox.Show("Please enter a valid (1 digit) Medicare Individual Reference number.");
                        return;
                    }
                    break;
                case DOC_PASSPORT:
                    // Checks only a minimum length of 8 and a leading letter; the rest of the
                    // number is not checked.
                    if (edPAS_number.Text.Length < 8)
                    {
                        edPAS_number.Focus();
                        MessageBox.Show("Please enter a valid (1 or 2 letters followed by 7 digits) Australian Passport number.");
                        return;
                    }
                    if (!char.IsLetter(edPAS_number.Text[0]))
                    {
                        edPAS_number.Focus();
                        MessageBox.Show("Please enter a valid (1 or 2 letters followed by 7 digits) Australian Passport number.");
                        return;
                    }
                    break;
                case DOC_BIRTHCERT:
                    if (edBC_rego.Text.Trim() == "")
                    {
                        edBC_rego.Focus();
                        MessageBox.Show("Please enter a valid Birth Certificate Registration Number.");
                        return;
                    }
                    if (edBC_rego.Text.Trim() == "")
                    {
                        edBC_rego.Focus();
                        MessageBox.Show("Please enter a valid Birth Certificate Registration Number.");
                        return;
                    }
                    // The certificate number is required only while its label is red, so the label
                    // colour acts as the required flag.
                    if ((lblBC_certNo.ForeColor == Color.Red) && (edBC_CertNo.Text.Trim() == ""))
                    {
                        edBC_CertNo.Focus();
                        MessageBox.Show("Please enter a valid Birth Certificate Number.");
                        return;
                    }
                    break;
                case DOC_VISA:
                    if (edVISA_passNo.Text.Trim() == "")
                    {
                        edVISA_passNo.Focus();
                        MessageBox.Show("Please enter a valid International Passport Number.");
                        return;
                    }
                    break;
                case DOC_NONDVS:
                    if (cbNonDVSdocType.Items.Count == 0)
                    {
                        cbNonDVSdocType.Focus();
                        MessageBox.Show("Please select the Non DVS Document type used.");
                        return;
                    }

                    // A document type containing " - other" needs a description as well.
                    if ((cbNonDVSdocType.Text.ToLower().IndexOf(" - other") > -1) && (edNonDVSdocDesc.Text == ""))
                    {
                        edNonDVSdocDesc.Focus();
                        MessageBox.Show("Please specify the Non DVS Document used.");
                        return;

                    }
                    break;
                default:
                    break;
            }

            // Recomputed on each create, so picking the last document type by hand counts as using
            // the override.
            mUsingOverride = (cbDocType.SelectedIndex == cbDocType.Items.Count - 1);

            mAction = USIaction.ACTION_CREATE;
            // Both close buttons stay disabled while the worker runs so the form is not closed
            // mid-request.
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            worker.RunWorkerAsync();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "USI V3 (build " + string.Format(lblVersion.Text, v.Build, v.Revision) + ")";
        }
    }
}
