/*
 * Runs a Windows Forms front end that reads one USI request from an ini file in the temp folder
 * and fills the create, verify or locate tab from it. The first command-line argument names that
 * ini file. The constructor sets up the form and calls parseINIrequest. That method reads the
 * connection settings and prepares the keystore path once. It then either starts verification at
 * once or fills the create or locate fields for the user to submit. doCreateUSI checks the create
 * tab field by field and, when every check passes, hands the work to the BackgroundWorker with
 * mAction set. Form fields carry shared state between these steps (mode, keystore path, requester
 * window handle, records to verify), and log moves calls from other threads onto the form's
 * thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using Abr.AuskeyManager;
using USIV2.USIservice;

namespace USIV2
{
    public partial class Main : Form
    {
        /// <summary>
        /// Win32 import that changes the process-wide message filter for the given message ID; the
        /// flags value chooses whether the message is added or removed.
        /// </summary>
        [DllImport("user32", EntryPoint = "ChangeWindowMessageFilter")]
        public static extern bool ChangeWindowMessageFilter(UInt32 msg, UInt32 flags);
        /// <summary>
        /// Win32 SendMessage declared with an int window handle, the same type as the handle stored
        /// in mGalviLioWindow.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, uint wMsg, int wParam, int lParam);
        /// <summary>
        /// Private message IDs offset from WM_USER (0x0400). For example, WM_USIVERIFY is 0x0400 +
        /// 5 = 1029 (0x405).
        /// </summary>
        const int WM_PPROUSI = 0x0400 + 26;
        const int WM_USIVERIFY = 0x0400 + 5;
        const int WM_USIVERIFY_MULTI = 0x0400 + 7;
        const int WM_USILOCATE = 0x0400 + 8;
        const int WM_USIVERIFIED = 0x0400 + 6;
        const int WM_USICREATED = 0x0400 + 16;
        const int WM_LOCATED = 0x0400 + 11;
        const int USI_TAG = 1554;
        const int USI_RES_OK = 200;
        const int USI_RES_ERR = 201;
        /// <summary>
        /// Capacity of mVerifyList, and so the largest number of records one multiple-verify
        /// request can hold.
        /// </summary>
        const int MAX_USI_VERIFY = 5000;
        /// <summary>
        /// Indices into cbDocType's items. doCreateUSI compares cbDocType.SelectedIndex against
        /// them, so they must follow the item order in that combo box.
        /// </summary>
        const int DOC_DRIVERSLIC = 0;
        const int DOC_MEDICARE = 1;
        const int DOC_PASSPORT = 2;
        const int DOC_BIRTHCERT = 3;
        const int DOC_VISA = 4;
        const int DOC_NONDVS = 5;
        const int MAX_DOC_TYPE = 6;

        const string NEW_USI_TEST = "BUTLZP4MPT";
        const string LOG_SEPARATOR = "------------------------------------------------------------------------------------------------------";
        USItypeConverter mConverter;
        private string mGalviLioUserName;
        USIaction mAction;
        /// <summary>
        /// Temp-folder path of the log text file, set once in the constructor.
        /// </summary>
        string logFileName;
        /// <summary>
        /// parseINIrequest does not assign this field, because its parameter of the same name hides
        /// it.
        /// </summary>
        string iniFilename;
        /// <summary>
        /// Integer window handle and client ID, taken from the "handle" and "cli_id" keys of the
        /// current request.
        /// </summary>
        int mGalviLioWindow;
        int mGalviLioClientID;
        /// <summary>
        /// Records of a multiple-verify request. Only the first mVerifyListCount slots hold data
        /// from the latest request.
        /// </summary>
        TVerifyMulti[] mVerifyList = new TVerifyMulti[MAX_USI_VERIFY];
        int mVerifyListCount;
        Random mRandom;
        /// <summary>
        /// Keystore path used for requests. It stays empty until the first parseINIrequest sets it
        /// and is then kept for every later request.
        /// </summary>
        string mMyKeystore;
        /// <summary>
        /// Live or test mode, chosen again on each request by the ini TEST_mode flag.
        /// </summary>
        USImode mMode;
        bool mCopyKeystoreToTemp;
        /// <summary>
        /// mDVSOverride comes from the ini DVS_ovrd flag on create requests. mUsingOverride records
        /// whether the override document type is the one being submitted.
        /// </summary>
        bool mDVSOverride;
        bool mUsingOverride;
        /// <summary>
        /// Debug and both-names flags, read again from the ini on every request.
        /// </summary>
        bool mDebugMode;
        bool mVerifyBothNames;

        private IContainer components = null;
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
        private ComboBox cbLocCOB;
        private Label label39;
        private Label label35;
        private TextBox edLocMiddle;
        private Button pbRenew;
        private Label lblAusKeyMsg;
        private Label lblVersion;
        private GroupBox gbDomestic;
        private Label label41;
        private ComboBox cbLocState;
        private TextBox edLocPostcode;
        private Label label42;
        private TextBox edLocSuburb;
        private Label label43;
        private TextBox edLocAddress;
        private Label label44;
        private GroupBox gbInternational;
        private TextBox txtIntAddress;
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
        private ComboBox cbVISAcountry;
        private Label label29;
        private TextBox edVISA_passNo;
        private Label lblVISA_passNo;
        private TabPage shtDVS;
        private Button pbLoadDocs;
        private TextBox edNonDVSdocDesc;
        private Label lblNonDVSdocDesc;
        private Label label31;
        private ComboBox cbNonDVSdocType;
        private ComboBox cbDocType;
        private Label label6;
        private ComboBox cbCOR;
        private Label label5;
        private ComboBox cbCOS;
        private Label label23;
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
        private Button pbCreate;
        private GroupBox gbIntAddr;
        private TextBox txtIntAddr;

        /// <summary>
        /// Marks every typed character except digits and control characters (such as Backspace) as
        /// handled, so the text box ignores it.
        /// </summary>
        void allowNumbersOnly(System.Object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        public Main()
        {
            InitializeComponent();
            // The Medicare number, expiry month and reference fields accept only digits from the
            // keyboard.
            edMC_number.KeyPress += new KeyPressEventHandler(allowNumbersOnly);
            edMC_expMonth.KeyPress += allowNumbersOnly;
            edMC_ref.KeyPress += allowNumbersOnly;
            // Forces TLS 1.2 for the later HTTPS calls that go through ServicePointManager in this
            // process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Fills the Medicare expiry year list with the current year and the 15 years after it,
            // 16 entries in all.
            for (int i = DateTime.Today.Year; i < DateTime.Today.Year + 16; i++)
                cbMC_expYear.Items.Add(i);

            mMyKeystore = "";

            // Defaults the birth country list to "Australia". IndexOf returns -1 when that item is
            // absent, which leaves nothing selected.
            cbCOB.SelectedIndex = cbCOB.Items.IndexOf("Australia");
            // Country of study and residence reuse the birth list's index, so the three lists must
            // share the same item order.
            cbCOS.SelectedIndex = cbCOB.SelectedIndex;
            cbCOR.SelectedIndex = cbCOB.SelectedIndex;
            mMode = USImode.MODE_LIVE;
            cbDocType.SelectedIndex = DOC_DRIVERSLIC;
            mCopyKeystoreToTemp = true;
            mConverter = new USItypeConverter();
            // Seeds Random from a new GUID's hash, so two instances started at the same moment
            // still draw different keystore file numbers.
            mRandom = new Random(Guid.NewGuid().GetHashCode());
            // mGalviLioUserName is still null here, because the ini file is parsed later. The log
            // name is therefore only the 12-digit timestamp plus ".txt".
            logFileName = Path.GetTempPath() + makeRequestCode() + ".txt";
            mVerifyListCount = 0;

            // parse command line for ini file
            String[] args = Environment.GetCommandLineArgs();
            // The first argument after the program path is the ini base name; parseINIrequest adds
            // the temp folder and ".ini". If there is no argument, indexing args[1] throws.
            parseINIrequest(args[1]);
        }

        /// <summary>
        /// Shows the key status from ServiceChannel's expiry date in one of three forms: expired,
        /// due for renewal, or current. Only the first two branches turn the label red; the current
        /// branch leaves its colour as it was. It ends by reporting progress 0 on the worker.
        /// </summary>
        void LogAusKeyStatus()
        {
            if (ServiceChannel.getIsExpired() == true)
            {
                lblAusKeyMsg.Text = "AUSKey status: EXPIRED ON: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ". Please renew your Device AUSKey using ABR.";
                lblAusKeyMsg.ForeColor = Color.Red;
            }
            else if (ServiceChannel.getExpiryDate().Subtract(DateTime.Now).TotalDays > 0 && ServiceChannel.getExpiryDate().Subtract(DateTime.Now).TotalDays < 60)
            {
                try
                {
                    lblAusKeyMsg.Text = "AUSKey status: ready for renewal. Please renew this Device AUSKey before " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy");
                    lblAusKeyMsg.ForeColor = Color.Red;
                }
                catch
                {
                }
            }
            else
            {
                lblAusKeyMsg.Text = "AUSKey Status: current. Valid until: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ".";
            }
            // Raises the worker's ProgressChanged event, so its handler runs after the status text
            // is set.
            worker.ReportProgress(0);
        }

        /// <summary>
        /// Reads one request from the ini file and fills the form. Connection settings are read for
        /// every request type. The request type then chooses verify, create, locate or, for any
        /// other value, multiple verify. Verify requests start at once; create and locate only fill
        /// their tab and wait for the user.
        /// </summary>
        void parseINIrequest(String iniFilename)
        {
            // The argument is a base name. For example, "req1" becomes the temp folder path
            // followed by "req1.ini".
            iniFilename = Path.GetTempPath() + iniFilename + ".ini";
            // While a request is running, the new ini file is deleted and the request refused, so
            // that file is not picked up later.
            if (worker.IsBusy)
            {
                if (File.Exists(iniFilename)) File.Delete(iniFilename);
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            if (!File.Exists(iniFilename))
            {
                MessageBox.Show("Ini file (" + iniFilename + ") does not exist."); //unable to create Ini file for some reason
                return;
            }

            // Every setting below comes from this file's sections: connect, control, flags,
            // request, and numbered request sections.
            IniFile MyIni = new IniFile(iniFilename); // get ini parameters

            log("Ini file: " + iniFilename);
            edOrgCode.Text = MyIni.IniReadValue("connect", "orgcode");
            edKeystore.Text = MyIni.IniReadValue("connect", "AUSK_path");
            edAUSkey.Text = MyIni.IniReadValue("connect", "AUSK_alias");
            {
                // The password is read from the ini only while the field is empty, so later
                // requests keep the one already entered.
                if (edAUSpasswd.Text == "")
                    edAUSpasswd.Text = MyIni.IniReadValue("connect", "AUSK_passwd");
            }
            // Overwrites the password in the ini after reading it, so the file keeps only
            // "notdisplayed".
            MyIni.IniWriteValue("connect", "AUSK_passwd", "notdisplayed"); //overwrite password for safety.
            String test_mode = MyIni.IniReadValue("connect", "TEST_mode");
            // Only the exact value "Y" turns on test mode; anything else, including an empty
            // value, selects live mode.
            if (test_mode == "Y")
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
            if (MyIni.IniReadValue("control", "debug") == "Y")
            {
                mDebugMode = true;
                log("Debug Mode (ini files not being deleted).");
            }
            else
                mDebugMode = false;
            if (MyIni.IniReadValue("flags", "both_names") == "Y")
                mVerifyBothNames = true;
            else
                mVerifyBothNames = false;


            // Copying is on unless the value is exactly "N", so a missing key means copy.
            mCopyKeystoreToTemp = MyIni.IniReadValue("connect", "copy_keystore") != "N";
            // The keystore is prepared only on the first request. Later requests reuse mMyKeystore
            // even if AUSK_path changes.
            if (mMyKeystore == "")
            {
                if (mCopyKeystoreToTemp)
                {
                    // A random positive number names the temp copy. For example, user "abc" and
                    // number 12345 give "abc_12345.txt" in the temp folder. File.Copy throws if
                    // that name already exists.
                    int keyNo = mRandom.Next(1, int.MaxValue);
                    string user = MyIni.IniReadValue("request", "user");
                    mMyKeystore = Path.GetTempPath() + user + "_" + keyNo.ToString() + ".txt";
                    File.Copy(edKeystore.Text, mMyKeystore);
                }
                else
                {
                    mMyKeystore = edKeystore.Text;
                }
                log("Keystore: " + mMyKeystore);
            }

            // Kept for makeRequestCode, which appends it to its timestamp.
            mGalviLioUserName = MyIni.IniReadValue("request", "user");
            String reqType = MyIni.IniReadValue("request", "type");  // V=verify, C=create, L=locate, otherwise verify multiple
            // Verify: fill tab 1, the verify tab, and run doVerify straight away. Unlike the other
            // branches, this one returns without deleting the ini file. Convert.ToInt32 throws on
            // a non-numeric cli_id or handle.
            if (reqType == "V")
            {
                tabOptions.SelectedIndex = 1;
                mGalviLioClientID = Convert.ToInt32(MyIni.IniReadValue("request", "cli_id"));
                edVerGiven.Text = MyIni.IniReadValue("request", "given");
                edVerSurname.Text = MyIni.IniReadValue("request", "surname");
                edVerSingle.Text = MyIni.IniReadValue("request", "single");
                String iniDOB = MyIni.IniReadValue("request", "dob");
                edVerDOB.Value = mConverter.iniDate(iniDOB);
                edVerUSI.Text = MyIni.IniReadValue("request", "usi");
                mGalviLioWindow = Convert.ToInt32(MyIni.IniReadValue("request", "handle"));
                doVerify(null, null);
                return;
            }
            // Create: fill the create tab and wait for the user; nothing is submitted from this
            // branch.
            if (reqType == "C")  // STUDENT CREATE
            {
                tabOptions.SelectedIndex = 0;
                // Clears earlier values first, so fields missing from this ini do not carry over
                // from a previous request.
                clearCreateFields();
                mGalviLioWindow = Convert.ToInt32(MyIni.IniReadValue("request", "handle"));
                mGalviLioClientID = Convert.ToInt32(MyIni.IniReadValue("request", "cli_id"));
                edGiven.Text = MyIni.IniReadValue("request", "given");
                edSurname.Text = MyIni.IniReadValue("request", "surname");
                String iniDOB = MyIni.IniReadValue("request", "dob");
                edSinglename.Text = MyIni.IniReadValue("request", "single");
                edDOB.Value = mConverter.iniDate(iniDOB);
                cbGender.Text = MyIni.IniReadValue("request", "gender");
                String COB = MyIni.IniReadValue("request", "COB");
                // Starts with no country selected. A name that neither matches exactly nor is
                // guessed leaves the list empty, and doCreateUSI then rejects the request.
                cbCOB.SelectedIndex = -1;
                int n = cbCOB.Items.IndexOf(COB);
                if (n >= 0)
                    cbCOB.SelectedIndex = n;
                else if (COB != "")
                {
                    // country name not found perfectly - try to guess
                    String cobU = COB.ToUpper();
                    int index = 0;
                    // Case-insensitive fallback that takes the first item where either string
                    // contains the other. For example, "Korea" picks the first list entry
                    // containing "KOREA". An empty COB is not guessed: every string contains it.
                    foreach (Object obj in cbCOB.Items)
                    {
                        if (obj.ToString().ToUpper().Contains(cobU))
                        {
                            cbCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        if (cobU.Contains(obj.ToString().ToUpper()))
                        {
                            cbCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        index++;
                    }
                }
                edEmail.Text = MyIni.IniReadValue("request", "email");
                edPhone.Text = MyIni.IniReadValue("request", "phone");
                edAddress.Text = MyIni.IniReadValue("request", "address");
                edSuburb.Text = MyIni.IniReadValue("request", "town");
                edPostcode.Text = MyIni.IniReadValue("request", "postcode");
                cbState.Text = MyIni.IniReadValue("request", "state");
                cbState.Text = MyIni.IniReadValue("request", "state");

                // The document defaults to a driver's licence issued in the student's address
                // state.
                cbDocType.SelectedIndex = DOC_DRIVERSLIC;
                cbDL_state.Text = MyIni.IniReadValue("request", "state");

                // Pre-fills the Medicare card name. Given name and surname are joined and
                // uppercased (for example, "Ann" and "Lee" give "ANN LEE"); a single name is used
                // unchanged when there is one.
                if (edSinglename.Text == "")
                    edMC_name.Text = (edGiven.Text + " " + edSurname.Text).ToUpper();
                else
                    edMC_name.Text = edSinglename.Text;
                edMC_number.Text = "";
                edMC_ref.Text = "1";
                // The expiry month defaults to the current month as two digits; for example, 3
                // becomes "03".
                edMC_expMonth.Text = DateTime.Today.Month.ToString("00");
                cbMC_expYear.Text = DateTime.Today.Year.ToString();
                cbMC_colour.Text = "Green";
                cbBC_state.Text = cbState.Text;
                edBC_Date.Value = edDOB.Value;
                edBC_rego.Text = "";
                edBC_CertNo.Text = "";
                edVISA_passNo.Text = "";
                cbVISAcountry.SelectedIndex = -1;
                // The override selects the last document type entry, the same entry doCreateUSI
                // treats as the override. When the flag is off, mUsingOverride is left as it was,
                // and doCreateUSI sets it again on submit.
                if (MyIni.IniReadValue("connect", "DVS_ovrd") == "Y")
                {
                    mDVSOverride = true;
                    mUsingOverride = true;
                    cbDocType.SelectedIndex = cbDocType.Items.Count - 1;
                }
                else
                    mDVSOverride = false;
                // Deleted once its values are on the form, so the same request is not read twice.
                File.Delete(iniFilename);
                return;
            }
            // Locate: fill the locate tab only. Gender goes through genderToIndex to a list index,
            // and country of residence is fixed to Australia.
            if (reqType == "L")  // STUDENT LOCATE
            {
                tabOptions.SelectedIndex = 2;
                clearLocateFields();
                mGalviLioWindow = Convert.ToInt32(MyIni.IniReadValue("request", "handle"));
                mGalviLioClientID = Convert.ToInt32(MyIni.IniReadValue("request", "cli_id"));
                edLocGiven.Text = MyIni.IniReadValue("request", "given");
                edLocSurname.Text = MyIni.IniReadValue("request", "surname");
                String iniDOB = MyIni.IniReadValue("request", "dob");
                edLocSinglename.Text = MyIni.IniReadValue("request", "single");
                edLocDOB.Value = mConverter.iniDate(iniDOB);
                cbLocGender.SelectedIndex = mConverter.genderToIndex(MyIni.IniReadValue("request", "gender"));
                String COB = MyIni.IniReadValue("request", "COB");
                cbLocCOB.SelectedIndex = -1;
                int n = cbLocCOB.Items.IndexOf(COB);
                if (n >= 0)
                    cbLocCOB.SelectedIndex = n;
                else if (COB != "")
                {
                    // country name not found perfectly - try to guess
                    String cobU = COB.ToUpper();
                    int index = 0;
                    // The same case-insensitive contains-either-way guess as the create branch,
                    // run against the locate country list.
                    foreach (Object obj in cbLocCOB.Items)
                    {
                        if (obj.ToString().ToUpper().Contains(cobU))
                        {
                            cbLocCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbLocCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        if (cobU.Contains(obj.ToString().ToUpper()))
                        {
                            cbLocCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbLocCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        index++;
                    }
                }
                cbLocCOR.SelectedIndex = cbLocCOR.Items.IndexOf("Australia");
                edLocEmail.Text = MyIni.IniReadValue("request", "email");
                edLocPhone.Text = MyIni.IniReadValue("request", "phone");
                edLocAddress.Text = MyIni.IniReadValue("request", "address");
                edLocSuburb.Text = MyIni.IniReadValue("request", "town");
                edLocPostcode.Text = MyIni.IniReadValue("request", "postcode");
                cbLocState.Text = MyIni.IniReadValue("request", "state");

                File.Delete(iniFilename);
                return;
            }

            // VERIFY MULTIPLE;
            tabOptions.SelectedIndex = 1;
            // Number of records, each in its own section from "request1" up to "requestN". A count
            // above MAX_USI_VERIFY would index past mVerifyList and throw.
            int recs = Convert.ToInt32(MyIni.IniReadValue("request", "recs"));
            mGalviLioWindow = Convert.ToInt32(MyIni.IniReadValue("request", "handle"));
            // Resets the count, so records from an earlier request are overwritten starting at
            // slot 0.
            mVerifyListCount = 0;

            for (int a = 1; a <= recs; a++)
            {
                String sect = "request" + a.ToString();
                mVerifyList[a - 1].cli_id = Convert.ToInt32(MyIni.IniReadValue(sect, "cli_id"));
                mVerifyList[a - 1].surname = MyIni.IniReadValue(sect, "surname");
                mVerifyList[a - 1].given_names = MyIni.IniReadValue(sect, "given");
                mVerifyList[a - 1].single_name = MyIni.IniReadValue(sect, "single");
                String iniDOB = MyIni.IniReadValue(sect, "dob");
                mVerifyList[a - 1].dob = mConverter.iniDate(iniDOB);
                mVerifyList[a - 1].usi = MyIni.IniReadValue(sect, "usi");
                // The first record is also shown on the verify tab.
                if (a == 1)
                {
                    edVerGiven.Text = mVerifyList[a - 1].given_names;
                    edVerSurname.Text = mVerifyList[a - 1].surname;
                    edVerSingle.Text = mVerifyList[a - 1].single_name;
                    edVerDOB.Value = mVerifyList[a - 1].dob;
                    edVerUSI.Text = mVerifyList[a - 1].usi;
                }
                mVerifyListCount++;
            }
            File.Delete(iniFilename);
            // Runs the multiple verification over the mVerifyListCount records just loaded.
            doVerifyMulti(null, null);
            return;
        }

        /// <summary>
        /// Builds an identifier of at most 20 characters: a 12-digit timestamp (two-digit year
        /// through seconds) followed by the user name, cut at 20. For example, user "abc" gives 15
        /// characters, while a 10-letter name keeps only its first 8 letters.
        /// </summary>
        string makeRequestCode()
        {
            String result = DateTime.Now.ToString("yyMMddHHmmss") + mGalviLioUserName;  //max length=20
            if (result.Length > 20)
                result = result.Substring(0, 20);
            return result;
        }


        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts between the two choice enums by member name. A name missing from
        /// ItemsChoiceType3 makes Enum.Parse throw ArgumentException.
        /// </summary>
        static ItemsChoiceType3 Translate(ItemsChoiceType choice)
        {
            return (ItemsChoiceType3)Enum.Parse(typeof(ItemsChoiceType3), choice.ToString());
        }
        /// <summary>
        /// Appends one line to the on-screen log. When startSection is true, a separator line goes
        /// first.
        /// </summary>
        public void log(String txt, bool startSection = false)
        {
            // The worker thread logs too (test-mode create): its lines are added on the form's thread.
            if (mmLog.InvokeRequired)
            {
                // Invoke waits until the form's thread has run the call, so lines from both
                // threads keep their order.
                Invoke(new Action(() => log(txt, startSection)));
                return;
            }
            if (startSection)
                mmLog.Text += LOG_SEPARATOR + Environment.NewLine;
            mmLog.AppendText(txt + Environment.NewLine);
        }
        /// <summary>
        /// Checks the create tab in a fixed order and stops at the first gap, focusing that field
        /// and showing a message. Only when every check passes does it set the create action and
        /// start the worker.
        /// </summary>
        private void doCreateUSI(object sender, EventArgs e)
        {
            // Checking here keeps RunWorkerAsync from being called on a busy worker, which would
            // throw.
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }
            // check that required fields are filled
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
            // These checks form one if/else chain, so only the first failure is reported; all
            // remaining checks sit in its final else.
            if (cbCOB.SelectedIndex < 0)
            {
                cbCOB.Focus();
                MessageBox.Show("Please select the Student's country of birth.");
            }
            else if (edTOB.Text.Trim() == "")
            {
                edTOB.Focus();
                MessageBox.Show("Please enter the Student's town/city of birth.");
            }
            else if (edPhone.Text.Trim() == "" && edEmail.Text.Trim() == "")
            {
                edPhone.Focus();
                MessageBox.Show("Please provide a phone number or an Email address.");
            }
            else
            {
                // validate address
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
                    // international address
                    if (txtIntAddr.Text.Trim() == "")
                    {
                        txtIntAddr.Focus();
                        MessageBox.Show("Please enter an International address.");
                        return;
                    }
                }
                // check doc type
                if (cbDocType.SelectedIndex == DOC_DRIVERSLIC)
                {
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
                }
                else if (cbDocType.SelectedIndex == DOC_MEDICARE)
                {
                    if (edMC_name.Text.Trim() == "")
                    {
                        edMC_name.Focus();
                        MessageBox.Show("Please enter the student's Name as shown in the Medicare card.");
                        return;
                    }
                    // Must be exactly 10 characters; the key filter blocks typed non-digits.
                    if (edMC_number.Text.Length != 10)
                    {
                        edMC_number.Focus();
                        MessageBox.Show("Please enter a valid (10 digits) Medicare number.");
                        return;
                    }
                    int month;
                    // A single digit is zero-padded first. The month must then parse as an integer
                    // from 1 to 12. Empty input fails the parse.
                    if (edMC_expMonth.Text.Length == 1)
                        edMC_expMonth.Text = "0" + edMC_expMonth.Text;
                    // ensure entered data is from 1 to 12
                    if (!Int32.TryParse(edMC_expMonth.Text, out month))
                    {
                        edMC_expMonth.Focus();
                        MessageBox.Show("Please enter a valid expiry month for the Medicare card.");
                        return;
                    }
                    // After TryParse succeeds, this rejects values such as "00" or "13".
                    if (Int32.Parse(edMC_expMonth.Text) > 12 || month < 1)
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
                }
                else if (cbDocType.SelectedIndex == DOC_PASSPORT)
                {
                    // Checks only for a length of at least 8 and a leading letter; for example,
                    // "N1234567" passes.
                    if (edPAS_number.Text.Length < 8)
                    {
                        edPAS_number.Focus();
                        MessageBox.Show("Please enter a valid (1 or 2 letters followed by 7 digits) Australian Passport number.");
                        return;
                    }
                    if (!Char.IsLetter(edPAS_number.Text[0]))
                    {
                        edPAS_number.Focus();
                        MessageBox.Show("Please enter a valid (1 or 2 letters followed by 7 digits) Australian Passport number.");
                        return;
                    }
                }
                else if (cbDocType.SelectedIndex == DOC_BIRTHCERT)
                {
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
                    // The certificate number is required only while its label is shown in red;
                    // this method does not set that colour.
                    if (lblBC_certNo.ForeColor == Color.Red && edBC_CertNo.Text.Trim() == "")
                    {
                        edBC_CertNo.Focus();
                        MessageBox.Show("Please enter a valid Birth Certificate Number.");
                        return;
                    }
                }
                else if (cbDocType.SelectedIndex == DOC_VISA)
                {
                    if (edVISA_passNo.Text.Trim() == "")
                    {
                        edVISA_passNo.Focus();
                        MessageBox.Show("Please enter a valid International Passport Number.");
                        return;
                    }
                    if (cbVISAcountry.SelectedIndex == -1)
                    {
                        cbVISAcountry.Focus();
                        MessageBox.Show("Please select the Passport Country of Issue.");
                        return;
                    }
                }
                else if (cbDocType.SelectedIndex == DOC_NONDVS)
                {
                    // A document type must be selected from the loaded list.
                    if (cbNonDVSdocType.SelectedIndex < 0)
                    {
                        cbNonDVSdocType.Focus();
                        MessageBox.Show("Please select the Non DVS Document type used.");
                        return;
                    }
                    // A type whose text contains " - other", in any letter case, also needs a
                    // description.
                    if (cbNonDVSdocType.Text.ToLower().IndexOf(" - other") > -1 && edNonDVSdocDesc.Text == "")
                    {
                        edNonDVSdocDesc.Focus();
                        MessageBox.Show("Please specify the Non DVS Document used.");
                        return;
                    }
                }
                // Choosing the last document type entry marks this as an override submission.
                mUsingOverride = cbDocType.SelectedIndex == cbDocType.Items.Count - 1;
                mAction = USIaction.ACTION_CREATE;
                // Both close buttons are disabled while the worker runs.
                pbClose.Enabled = false;
                pbCloseC.Enabled = false;
                // Runs the worker's DoWork handler on a background thread, with mAction set to
                // create.
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Uses lblVersion's existing text as the format string and fills it with the assembly's
        /// build and revision numbers.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            Version applicationVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = String.Format(lblVersion.Text, applicationVersion.Build, applicationVersion.Revision);
        }
    }
}
