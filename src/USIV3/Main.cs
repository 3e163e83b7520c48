/*
 * Reads a request from an ini file in the temp folder, fills the matching tab of the form, and
 * either starts a USI action or waits for the user to submit one. The first command-line argument
 * names the ini file, and the constructor passes it to parseINIrequest. That method sets the
 * connection, mode and keystore fields, then branches on the request type: "V" fills and runs a
 * single verify, "C" fills the create tab, "L" fills the locate tab, and any other value loads a
 * batch of records into mVerifyList and runs a multi-verify. doCreateUSI checks the create form
 * field by field, sets mAction and starts the background worker. log appends lines to mmLog from
 * either thread, and listCountryCodes supplies the country entries that the Country of Birth
 * lookup searches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Runtime.InteropServices;
using USIV2;

namespace USIV3
{
    public partial class Main : Form
    {
        /// <summary>
        /// Turns ini date strings into DateTime values, turns gender text into a combo index, and
        /// checks postcodes for doCreateUSI.
        /// </summary>
        private USItypeConverter mConverter;
        /// <summary>
        /// One person from a batch verify request. parseINIrequest fills one entry from each ini
        /// section "request1" to "requestN".
        /// </summary>
        struct TVerifyMulti
        {
            /// <summary>
            /// Parsed with Convert.ToInt32, so a non-numeric or empty cli_id value throws a
            /// FormatException while the batch is being read.
            /// </summary>
            public int cli_id;
            public string surname;
            public string given_names;
            public string single_name;
            /// <summary>
            /// Produced by mConverter.iniDate from the ini's "dob" text, in the same way as the
            /// single verify, create and locate dates.
            /// </summary>
            public DateTime dob;
            public string usi;
        }
        /// <summary>
        /// Fixed at MAX_USI_VERIFY entries. Only the first mVerifyListCount entries hold the
        /// current batch, and later entries keep whatever an earlier, larger batch left in them. A
        /// "recs" count above 5000 makes the parse loop index past the end and throw
        /// IndexOutOfRangeException.
        /// </summary>
        private TVerifyMulti[] mVerifyList = new TVerifyMulti[MAX_USI_VERIFY];
        /// <summary>
        /// Taken from [request] user on every parse. makeRequestCode appends it to the timestamp,
        /// so codes made before the first parse have no user part.
        /// </summary>
        private string mGalviLioUserName;
        /// <summary>
        /// Set to ACTION_CREATE by doCreateUSI just before the worker is started.
        /// </summary>
        private USIaction mAction;
        /// <summary>
        /// Path in the temp folder, fixed once in the constructor and not changed by a later
        /// request.
        /// </summary>
        private string logFileName;
        private string iniFilename;
        /// <summary>
        /// Caller's window handle, read as a plain int from the ini "handle" key so it can be
        /// passed straight to the int-typed SendMessage import.
        /// </summary>
        private int mGalviLioWindow;
        /// <summary>
        /// Client id from the single create, verify or locate request. The batch path keeps a
        /// cli_id per record in mVerifyList and does not change this field.
        /// </summary>
        private int mGalviLioClientID;
        /// <summary>
        /// Count of valid mVerifyList entries. It is reset to 0 in the constructor and again before
        /// each batch is read, then increased once per record read.
        /// </summary>
        private int mVerifyListCount;
        /// <summary>
        /// Seeded from a fresh Guid's hash rather than the clock, so two instances started in the
        /// same tick get different sequences and different keystore copy names.
        /// </summary>
        private Random mRandom;
        /// <summary>
        /// Empty until the first request has been parsed. After that parseINIrequest skips keystore
        /// selection, so every later request in the same process uses the first path or copy.
        /// </summary>
        private string mMyKeystore;
        /// <summary>
        /// LIVE by default. Each parse sets it from [connect] TEST_mode, and only the exact value
        /// "Y" gives TEST.
        /// </summary>
        private USImode mMode;
        /// <summary>
        /// True unless [connect] copy_keystore is exactly "N". Only the first parse acts on it,
        /// because the keystore is chosen once.
        /// </summary>
        private bool mCopyKeystoreToTemp;
        /// <summary>
        /// Set only by create requests, from [connect] DVS_ovrd. The other request types leave the
        /// previous value in place.
        /// </summary>
        private bool mDVSOverride;
        /// <summary>
        /// True when the last cbDocType entry is chosen. doCreateUSI recomputes it from the current
        /// selection before each create, so the value set during parsing only lasts until then.
        /// </summary>
        private bool mUsingOverride;
        /// <summary>
        /// Set from [control] debug on each parse. Only the exact value "Y" turns it on.
        /// </summary>
        private bool mDebugMode;
        /// <summary>
        /// Set from [flags] both_names on each parse. Only "Y" turns it on, and a missing key
        /// leaves it false.
        /// </summary>
        private bool mVerifyBothNames;


        /// <summary>
        /// 0x0400 is the Win32 WM_USER base, so these message ids sit in the private range. For
        /// example, WM_PPROUSI is 0x0400 + 26 = 1050 and WM_USIVERIFY is 0x0400 + 5 = 1029.
        /// </summary>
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
        /// <summary>
        /// Upper bound on a batch verify and the size of mVerifyList.
        /// </summary>
        const int MAX_USI_VERIFY = 5000;
        /// <summary>
        /// Written to the log ahead of a line when log is called with startSection set to true.
        /// </summary>
        const string LOG_SEPARATOR = "------------------------------------------------------------------------------------------------------";

        /// <summary>
        /// Each value is a cbDocType item index, and doCreateUSI switches on SelectedIndex against
        /// these values to choose the document checks.
        /// </summary>
        const int DOC_DRIVERSLIC = 0;
        const int DOC_MEDICARE = 1;
        const int DOC_PASSPORT = 2;
        const int DOC_BIRTHCERT = 3;
        const int DOC_VISA = 4;
        const int DOC_NONDVS = 5;
        const int MAX_DOC_TYPE = 6;
        // cbDocType indexes below DOC_DVS_NON have a page of their own on tabDoc.
        enum TDocType { DOC_DVS_DL = DOC_DRIVERSLIC, DOC_DVS_NON = MAX_DOC_TYPE }

        const string NEW_USI_TEST = "BUTLZP4MPT";

        /// <summary>
        /// Win32 call that adds a message to, or removes it from, the process's User Interface
        /// Privilege Isolation filter, so that a message from a process at a lower integrity level
        /// can get through.
        /// </summary>
        [DllImport("user32")]
        public static extern bool ChangeWindowMessageFilter(uint msg, uint flags);

        /// <summary>
        /// Handle and parameters are declared as 32-bit ints to match the int handle read from the
        /// ini file.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint wMsg, int wParam, int lParam);

        /// <summary>
        /// KeyPress handler shared by the Medicare number, expiry month and reference boxes. Only
        /// typed characters are checked, so doCreateUSI separately checks lengths and parses the
        /// month.
        /// </summary>
        void allowNumbersOnly(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. Digits pass, and so do control characters
            // such as Backspace, so the user can still edit.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Builds the form, sets defaults, and processes the request named on the command line
        /// before the form is first shown.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // The three Medicare boxes take digits only. The card name box is left unrestricted.
            edMC_number.KeyPress += new KeyPressEventHandler(allowNumbersOnly);
            edMC_expMonth.KeyPress += new KeyPressEventHandler(allowNumbersOnly);
            edMC_ref.KeyPress += new KeyPressEventHandler(allowNumbersOnly);

            // Set process-wide on ServicePointManager before any request is made, so every later
            // HTTPS connection from the process negotiates TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Fills sixteen expiry years, from the current year Y up to Y + 15. The create path
            // later sets the combo's Text to the current year.
            for (int i = DateTime.Today.Year; i < DateTime.Today.Year + 16; i++) 
                cbMC_expYear.Items.Add(i);

            // An empty string is the signal that makes parseINIrequest choose and log a keystore
            // on the first request.
            mMyKeystore = "";
            mMode = USImode.MODE_LIVE;
            // Starts on the first document type, DOC_DRIVERSLIC, so the licence page is shown
            // until a request or the user changes it.
            cbDocType.SelectedIndex = DOC_DRIVERSLIC;
            mCopyKeystoreToTemp = true;

            mConverter = new USItypeConverter();
            // The request code here is made from the timestamp alone, so two instances started in
            // the same second share a log file name.
            mRandom = new Random(Guid.NewGuid().GetHashCode());
            // Built before the request is parsed, so mGalviLioUserName is still null here and the
            // log name is only the timestamp.
            this.logFileName = Path.GetTempPath() + makeRequestCode() + ".txt";
            // A batch is empty until a multi-verify request fills it.
            mVerifyListCount = 0;

            // Element 0 is the program path, so args[1] is the first real argument. Starting the
            // program without one throws IndexOutOfRangeException in the constructor.
            string[] args = System.Environment.GetCommandLineArgs();
            // Receives the base name only, and parseINIrequest adds the temp folder and ".ini".
            // For "V" and batch requests the verify runs inside this call, before the form has
            // been shown.
            parseINIrequest(args[1]);
            // The create path may leave no country selected when there is no match, and the other
            // request types never set cbCOB, so the form falls back to "Australia (1101)".
            if (cbCOB.SelectedIndex == -1)
                cbCOB.SelectedIndex = cbCOB.Items.IndexOf("Australia (1101)");
            // The two combos hold the same list in the same order, so copying the index makes
            // Country of Residence show the same entry as Country of Birth.
            cbCOR.SelectedIndex = cbCOB.SelectedIndex;



        }

        /// <summary>
        /// Reports how close the ServiceChannel credential is to its expiry date in lblAusKeyMsg,
        /// then raises the worker's ProgressChanged handler with a percentage of 0.
        /// </summary>
        void LogAusKeyStatus()
        {
            // Expired credentials get a red message that asks for renewal and shows the expiry
            // date in "d MMM yyyy" form.
            if (ServiceChannel.getIsExpired())
            {
                lblAusKeyMsg.Text = "Device status: EXPIRED ON: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ". Please renew your M2M Device.";
                lblAusKeyMsg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // The renewal warning needs all three conditions: the expiry date is still in the
                // future, it is less than 60 days away, and it falls before the fixed cutoff in
                // the code. For example, an expiry 30 days away shows the red renewal text, and
                // one 90 days away shows the "current" text. The difference from DateTime.Now is
                // worked out separately for each test.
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
                    // Otherwise only the text is changed. The label keeps whatever colour it
                    // already had.
                    lblAusKeyMsg.Text = "Device Status: current. Valid until: " + ServiceChannel.getExpiryDate().ToString("d MMM yyyy") + ".";
                }
            }
            // ReportProgress needs WorkerReportsProgress on the worker, and the handler for value
            // 0 runs on the thread that started the worker.
            worker.ReportProgress(0);
        }

        /// <summary>
        /// Loads one request from %TEMP%\&lt;name&gt;.ini into the form and dispatches it on
        /// [request] type. The parameter shadows the iniFilename field, so all the path work below
        /// is local.
        /// </summary>
        void parseINIrequest(string iniFilename)
        {
            // GetTempPath ends with a directory separator, so the name "abc" becomes
            // <temp>\abc.ini.
            iniFilename = Path.GetTempPath() + iniFilename + ".ini";
            // While a request is still running, the new ini file is deleted so it cannot be picked
            // up later, and the request is refused.
            if (worker.IsBusy)
            {
                if (File.Exists(iniFilename)) File.Delete(iniFilename);
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            // A missing file is only reported. Nothing on the form changes, and the mode and
            // keystore keep their previous values.
            if (!File.Exists(iniFilename))
            {
                MessageBox.Show("Ini file (" + iniFilename + ") does not exist.");
                return;
            }

            IniFile ini = new IniFile(iniFilename);

            // Logs the full path, so the log shows which request file was used.
            log("Ini file: " + iniFilename);

            edOrgCode.Text = ini.IniReadValue("connect", "orgcode");
            edKeystore.Text = ini.IniReadValue("connect", "AUSK_path");
            edAUSkey.Text = ini.IniReadValue("connect", "AUSK_alias");
            // An ini password is used only when the box is empty, so a password already in the box
            // stays in place for later requests.
            if (edAUSpasswd.Text == "")
                edAUSpasswd.Text = ini.IniReadValue("connect", "AUSK_passwd");
            // Writes the placeholder back over the password key in the file after it has been
            // read, so the copy on disk no longer holds the value.
            ini.IniWriteValue("connect", "AUSK_passwd", "notdisplayed");

            // Only the exact text "Y" selects test mode. Lower-case "y", a missing key or any
            // other value selects live mode and hides both test-mode labels.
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

            // Same rule as TEST_mode: only "Y" enables debug mode.
            if (ini.IniReadValue("control", "debug") == "Y")
            {
                mDebugMode = true;
                log("Debug Mode (ini files not being deleted).");
            }
            else mDebugMode = false;

            if (ini.IniReadValue("flags", "both_names") == "Y")
                mVerifyBothNames = true;
            else mVerifyBothNames = false;

            // Any value other than "N", including a missing key, means the keystore is copied.
            mCopyKeystoreToTemp = ini.IniReadValue("connect", "copy_keystore") != "N";

            // Runs once per process, because mMyKeystore stays set after the first request. A
            // later request with a different AUSK_path still uses the first keystore.
            if (mMyKeystore == "")
            {
                if (mCopyKeystoreToTemp)
                {
                    // Random.Next excludes its upper bound, so keyNo runs from 1 to int.MaxValue -
                    // 1. With user "ABC" and keyNo 42, the copy is <temp>\ABC_42.txt.
                    int keyNo = mRandom.Next(1, int.MaxValue);
                    string user = ini.IniReadValue("request", "user");
                    mMyKeystore = System.IO.Path.GetTempPath() + user + "_" + keyNo + ".txt";
                    // File.Copy without the overwrite flag throws if the target already exists or
                    // the source path in edKeystore is missing.
                    File.Copy(edKeystore.Text, mMyKeystore);
                }
                else
                {
                    // With copying turned off, the configured keystore path is used in place.
                    mMyKeystore = edKeystore.Text;
                }
                log("Keystore: " + mMyKeystore);
            }

            // Stored before the branch, so every request type updates the user used in request
            // codes.
            mGalviLioUserName = ini.IniReadValue("request", "user");
            // "V", "C" and "L" are matched exactly. Every other value, including an empty one,
            // falls through to the batch verify branch.
            string reqType = ini.IniReadValue("request", "type");
            if (reqType == "V") // verify
            {
                // Tab 1 is the verify page, which the batch branch also uses.
                tabOptions.SelectedIndex = 1;

                // Convert.ToInt32 throws a FormatException on empty or non-numeric text, which
                // stops parsing before the verify starts.
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edVerGiven.Text = ini.IniReadValue("request", "given");
                edVerSurname.Text = ini.IniReadValue("request", "surname");
                edVerSingle.Text = ini.IniReadValue("request", "single");
                string dob = ini.IniReadValue("request", "dob");
                edVerDOB.Value = mConverter.iniDate(dob);
                edVerUSI.Text = ini.IniReadValue("request", "usi");
                // The handle is read after the person's fields, so a bad handle value leaves those
                // fields already filled.
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                // Starts the verify straight away with null sender and args, without waiting for
                // the user.
                doVerify(null, null);

            }
            else if (reqType == "C") // create
            {
                // Tab 0 is the create page. The fields are cleared before they are filled, so the
                // clear cannot wipe the new values.
                tabOptions.SelectedIndex = 0;
                clearCreateFields();
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edGiven.Text = ini.IniReadValue("request", "given");
                edSurname.Text = ini.IniReadValue("request", "surname");
                string dob = ini.IniReadValue("request", "dob");
                edSinglename.Text = ini.IniReadValue("request", "single");
                // The date is converted by the same mConverter.iniDate call used by the verify,
                // locate and batch paths.
                edDOB.Value = mConverter.iniDate(dob);
                edTOB.Text = ini.IniReadValue("request", "city_of_birth");
                // Set through Text rather than SelectedIndex, unlike the locate path, which maps
                // gender with genderToIndex.
                cbGender.Text = ini.IniReadValue("request", "gender");

                // find Country of Birth: it may be abbr and not a full name, 
                // So will have to look it up
                string COB = ini.IniReadValue("request", "COB");
                // Cleared first, so a failed lookup leaves no country selected. doCreateUSI then
                // refuses to submit until the user picks one.
                cbCOB.SelectedIndex = -1;
                // An exact match is tried first; the loop then accepts the first item that
                // contains the given text or is contained by it, so "Aus" picks the first country
                // whose name includes "AUS". An empty COB is not guessed: every name contains it.
                int cobIndex = cbCOB.Items.IndexOf(COB);
                // Exact matching only succeeds when the ini value carries the full "Name (code)"
                // text. An empty COB takes the else branch, and IndexOf("") returns -1, so nothing
                // is selected. For example, "Germany" has no exact item and falls through to the
                // search.
                if (cobIndex < 0 && COB != "")
                {
                    string match = COB.ToUpper();
                    int index = 0;
                    foreach (Object country in cbCOB.Items)
                    {
                        // First test: the item contains the request text. Because the list is
                        // searched in order, "Germany" selects "East Germany (2304)", which comes
                        // before "Germany (2304)", and a bare code such as "1101" selects
                        // "Australia (1101)".
                        if (country.ToString().ToUpper().Contains(match))
                        {
                            cbCOB.SelectedIndex = index;
                            // The guess is logged so the user can check the substituted country
                            // before submitting.
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        // Second test: the request text contains the whole item, code included.
                        // For example, "BORN AUSTRALIA (1101)" matches "Australia (1101)".
                        if (match.Contains(country.ToString().ToUpper()))
                        {
                            cbCOB.SelectedIndex = index;
                            log("WARNING: Using '" + cbCOB.Text + "' for Country of Birth ...");
                            break;
                        }
                        // Counts items in combo order, so it always equals the index of the item
                        // being tested.
                        index++;
                    }
                }
                else cbCOB.SelectedIndex = cobIndex;

                // Contact and address values are copied as given, and doCreateUSI checks them when
                // the form is submitted.
                edEmail.Text = ini.IniReadValue("request", "email");
                edPhone.Text = ini.IniReadValue("request", "phone");
                edAddress.Text = ini.IniReadValue("request", "address");
                edSuburb.Text = ini.IniReadValue("request", "town");
                edPostcode.Text = ini.IniReadValue("request", "postcode");
                cbState.Text = ini.IniReadValue("request", "state");

                cbState.Text = ini.IniReadValue("request", "state");

                // Resets the document type to the driver's licence, and the licence state defaults
                // to the residential state.
                cbDocType.SelectedIndex = DOC_DRIVERSLIC;
                cbDL_state.Text = ini.IniReadValue("request", "state");
                // With no single name, the Medicare card name is built from the given names and
                // surname in upper case, so "Ann" and "Lee" give "ANN LEE". A single name is
                // copied unchanged.
                if (edSinglename.Text == "")
                    edMC_name.Text = (edGiven.Text + " " + edSurname.Text).ToUpper();
                else
                    edMC_name.Text = edSinglename.Text;
                // Medicare defaults: an empty number, reference "1", and an expiry of the current
                // month and year, with the month written as two digits (for example, "03").
                edMC_number.Text = "";
                edMC_ref.Text = "1";
                edMC_expMonth.Text = System.DateTime.Today.Month.ToString("00");
                cbMC_expYear.Text = System.DateTime.Today.Year.ToString();
                cbMC_colour.Text = "Green";

                // Birth certificate defaults reuse the residential state and the date of birth
                // already set on the create page.
                cbBC_state.Text = cbState.Text;
                edBC_Date.Value = edDOB.Value;
                edBC_rego.Text = "";
                edBC_CertNo.Text = "";

                edVISA_passNo.Text = "";

                // The override selects the last document type and sets both flags. Otherwise only
                // mDVSOverride is cleared, and mUsingOverride waits for doCreateUSI to recompute
                // it.
                if (ini.IniReadValue("connect", "DVS_ovrd") == "Y")
                {
                    mDVSOverride = true;
                    mUsingOverride = true;
                    cbDocType.SelectedIndex = cbDocType.Items.Count - 1;
                }
                else mDVSOverride = false;
                // The create request's ini file is removed once every value has been read.
                File.Delete(iniFilename);
            }
            else if (reqType == "L") // locate
            {
                // Tab 2 is the locate page.
                tabOptions.SelectedIndex = 2;
                clearLocateFields();
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mGalviLioClientID = System.Convert.ToInt32(ini.IniReadValue("request", "cli_id"));
                edLocGiven.Text = ini.IniReadValue("request", "given");
                edLocSurname.Text = ini.IniReadValue("request", "surname");
                string dob = ini.IniReadValue("request", "dob");
                edLocSinglename.Text = ini.IniReadValue("request", "single");
                edLocDOB.Value = mConverter.iniDate(dob);
                // Gender is turned into an index by mConverter, unlike the create path, which sets
                // the text.
                cbLocGender.SelectedIndex = mConverter.genderToIndex(ini.IniReadValue("request", "gender"));

                // Exact match only, with no partial search. A value that is not a full "Name
                // (code)" item gives -1, which leaves nothing selected.
                cbLocCOR.SelectedIndex = cbLocCOR.Items.IndexOf(ini.IniReadValue("request", "COB"));

                edLocEmail.Text = ini.IniReadValue("request", "email");
                edLocPhone.Text = ini.IniReadValue("request", "phone");
                edLocCOB.Text = ini.IniReadValue("request", "city_of_birth");

                // Removed after reading, as in the create path. The locate itself is not started
                // here.
                File.Delete(iniFilename);

            }
            else // verify multi
            {
                // Batch verify shows the verify page, and after loading it shows the first record
                // there.
                tabOptions.SelectedIndex = 1;

                // A "recs" value of 0 skips the loop, so doVerifyMulti is called with an empty
                // batch. A missing or non-numeric value throws before anything is loaded.
                int recs = System.Convert.ToInt32(ini.IniReadValue("request", "recs"));
                mGalviLioWindow = System.Convert.ToInt32(ini.IniReadValue("request", "handle"));
                mVerifyListCount = 0;
                for (int i = 1; i <= recs; i++)
                {
                    // Sections are numbered from 1, as in "request1" and "request2", while the
                    // array index starts at 0, hence i - 1.
                    string indx = "request" + i;
                    mVerifyList[i - 1].cli_id = System.Convert.ToInt32(ini.IniReadValue(indx, "cli_id"));
                    mVerifyList[i - 1].surname = ini.IniReadValue(indx, "surname");
                    mVerifyList[i - 1].given_names = ini.IniReadValue(indx, "given");
                    mVerifyList[i - 1].single_name = ini.IniReadValue(indx, "single");

                    string dob = ini.IniReadValue(indx, "dob");
                    mVerifyList[i - 1].dob = mConverter.iniDate(dob);
                    mVerifyList[i - 1].usi = ini.IniReadValue(indx, "usi");
                    // Only the first record is copied to the on-screen verify fields, so the user
                    // sees one example of the batch.
                    if (i == 1)
                    {
                        edVerGiven.Text = mVerifyList[i - 1].given_names;
                        edVerSurname.Text = mVerifyList[i - 1].surname;
                        edVerSingle.Text = mVerifyList[i - 1].single_name;
                        edVerDOB.Value = mVerifyList[i - 1].dob;
                        edVerUSI.Text = mVerifyList[i - 1].usi;
                    }
                    // Increased after each complete record, so if a later record throws, the count
                    // covers only the records fully read.
                    mVerifyListCount++;
                }
                File.Delete(iniFilename);
                // Starts the batch verify straight away, after the ini file has been deleted.
                doVerifyMulti(null, null);
            }
        }

        /// <summary>
        /// Builds a request code of at most 20 characters: a 12-character yyMMddHHmmss timestamp
        /// (24-hour clock) followed by the user name.
        /// </summary>
        string makeRequestCode()
        {
            string result = System.DateTime.Now.ToString("yyMMddHHmmss") + mGalviLioUserName;
            // Because the timestamp takes 12 characters, only the first 8 characters of the user
            // name survive. A 10-character name is cut to 8. Two calls in the same second by the
            // same user return the same code.
            if (result.Length > 20)
                result = result.Substring(0, 20);
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Maps a value of one service enum to the other by name. It writes the value with ToString
        /// and parses it into the target type, so a member name that is missing from the target
        /// makes Enum.Parse throw an ArgumentException.
        /// </summary>
        private static USIV2.USIserviceV3.ItemsChoiceType3 Translate
(USIV2.USIserviceV3.ItemsChoiceType choice)
        {
            return (USIV2.USIserviceV3.ItemsChoiceType3)Enum.Parse
                (typeof(USIV2.USIserviceV3.ItemsChoiceType3), choice
                .ToString());
        }

        public void log(string txt, bool startSection = false)
        {
            // The worker thread logs too (test-mode create): its lines are added on the form's thread.
            if (mmLog.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the queued call,
                // which then takes the direct path below.
                Invoke(new Action(() => log(txt, startSection)));
                return;
            }
            // The separator goes on its own line ahead of the text.
            if (startSection)
                mmLog.Text += LOG_SEPARATOR + System.Environment.NewLine;
            // AppendText also moves the caret to the end, so the newest line stays in view.
            mmLog.AppendText(txt + System.Environment.NewLine);
        }

        /// <summary>
        /// Checks the create form in a fixed order. The first failed check focuses its control,
        /// shows a message and returns without starting the worker. Only when every check passes
        /// are the override flag and action set and the worker started.
        /// </summary>
        private void doCreateUSI(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a busy worker is refused up front.
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            // Given names and surname are needed only when the single name is blank, and
            // whitespace-only text counts as blank.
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

            // A create cannot go ahead without a country, including when the ini lookup found no
            // match.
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

            // At least one contact method is needed. Either a phone number or an email address on
            // its own is enough.
            if ((edPhone.Text.Trim() == "") && (edEmail.Text.Trim() == ""))
            {
                edPhone.Focus();
                MessageBox.Show("Please provide a phone number or an Email address.");
                return;
            }

            // The visibility of the domestic address group decides which address rules apply:
            // street, suburb, state and a postcode accepted by mConverter, or one international
            // address box.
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

            // The document checks follow the cbDocType index. The field values themselves are not
            // sent from here.
            switch (cbDocType.SelectedIndex)
            {
                case DOC_DRIVERSLIC:
                    // Licence number and licence state must both be non-blank after trimming.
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
                    // Exactly 10 characters. Typing is limited to digits, but the length itself is
                    // only checked here.
                    if (edMC_number.Text.Length != 10)
                    {
                        edMC_number.Focus();
                        MessageBox.Show("Please enter a valid (10 digits) Medicare number.");
                        return;
                    }
                    int month;
                    // A one-digit month is padded with a leading zero and then checked as well, so
                    // "0" becomes "00" and is refused.
                    if (edMC_expMonth.Text.Length == 1)
                        edMC_expMonth.Text = "0" + edMC_expMonth.Text;
                    // TryParse refuses an empty box, because an empty box is not padded. "13"
                    // passes TryParse but is refused by the range check. "7" is padded to "07",
                    // parses to 7 and is accepted.
                    if (!int.TryParse(edMC_expMonth.Text, out month))
                    {
                        edMC_expMonth.Focus();
                        MessageBox.Show("Please enter a valid expiry month for the Medicare card.");
                        return;
                    }
                    else if (int.Parse(edMC_expMonth.Text) > 12 || month < 1)
                    {
                        edMC_expMonth.Focus();
                        MessageBox.Show("Please enter a valid expiry month for the Medicare card.");
                        return;
                    }
                    // The reference must be exactly one character.
                    if (edMC_ref.Text.Length != 1)
                    {
                        edMC_ref.Focus();
                        MessageBox.Show("Please enter a valid (1 digit) Medicare Individual Reference number.");
                        return;
                    }
                    break;
                case DOC_PASSPORT:
                    // Only the length (at least 8) and the first character are tested. "N1234567"
                    // passes, "AB12" fails on length, and "12345678" fails on the letter test.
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
                    // The registration number must be non-blank after trimming.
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
                    // The certificate number is needed only while its label is red, so the label
                    // colour acts as the flag for whether that field is required.
                    if ((lblBC_certNo.ForeColor == Color.Red) && (edBC_CertNo.Text.Trim() == ""))
                    {
                        edBC_CertNo.Focus();
                        MessageBox.Show("Please enter a valid Birth Certificate Number.");
                        return;
                    }
                    break;
                case DOC_VISA:
                    // The passport number must be non-blank after trimming.
                    if (edVISA_passNo.Text.Trim() == "")
                    {
                        edVISA_passNo.Focus();
                        MessageBox.Show("Please enter a valid International Passport Number.");
                        return;
                    }
                    break;
                case DOC_NONDVS:
                    // A non-DVS document type must be chosen from the list.
                    if (cbNonDVSdocType.SelectedIndex < 0)
                    {
                        cbNonDVSdocType.Focus();
                        MessageBox.Show("Please select the Non DVS Document type used.");
                        return;
                    }

                    // Lower-casing makes the " - other" test case-insensitive. Only those entries
                    // need a description, which is checked without trimming, so a lone space is
                    // accepted.
                    if ((cbNonDVSdocType.Text.ToLower().IndexOf(" - other") > -1) && (edNonDVSdocDesc.Text == ""))
                    {
                        edNonDVSdocDesc.Focus();
                        MessageBox.Show("Please specify the Non DVS Document used.");
                        return;

                    }
                    break;
                // Any other index passes without document checks.
                default:
                    break;
            }

            // Recomputed from the current selection, so choosing the last document type by hand
            // turns the override on, and moving away from it turns the override off.
            mUsingOverride = (cbDocType.SelectedIndex == cbDocType.Items.Count - 1);

            // Set before the worker starts, so the action is already in place when the background
            // work runs.
            mAction = USIaction.ACTION_CREATE;
            // Both close buttons are disabled while the request runs.
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Shows the build and revision numbers of the running assembly in the version label.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // The label's designer text is used as the format string, with Build as {0} and
            // Revision as {1}. Text "{0}.{1}" with Build 12 and Revision 5 shows "USI V3 (build
            // 12.5)".
            lblVersion.Text = "USI V3 (build " + string.Format(lblVersion.Text, v.Build, v.Revision) + ")";
        }

        /// <summary>
        /// Each entry is "Name (code)", with the four-digit code in the last brackets. Several
        /// names share a code. The same array fills the three country combos in the designer.
        /// </summary>
        private string[] listCountryCodes()
        {
            // Entries are in ordinal order, so capitalised abbreviations such as "BRD" come before
            // "Baden", and this order decides which entry the Country of Birth search picks first.
            // Some names use two spaces where the separator was removed, as in "Congo  Democratic
            // Republic of (9108)", so an exact ini match must reproduce that spacing.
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
           // Each call builds and returns a new array.
           return fullList;
        }
    }
}
