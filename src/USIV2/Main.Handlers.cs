/*
 * Runs the form's background requests to the USI service and handles its UI events. Button
 * handlers check input, set mAction and start the BackgroundWorker, and worker_DoWork picks the
 * operation from mAction. verifyMulti and loadDocs open a secure channel, call the service, write
 * every step to the log file, and close the channel again on each way out. worker_ProgressChanged
 * adds an asterisk to mmLog on each progress report, and worker_RunWorkerCompleted then copies the
 * whole log file into mmLog and deletes it. Verification results go to the parent window through
 * SendMessage, and WndProc passes that window's requests on to parseINIrequest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using USIV2.USIservice;
using System.Linq;

namespace USIV2
{
    public partial class Main : Form
    {
        /// <summary>
        /// Works through the first mVerifyListCount entries of mVerifyList, one channel per
        /// student. Only a Valid status whose required fields all match sends WM_USIVERIFIED with
        /// USI_RES_OK to mGalviLioWindow. A fault or exception for one student is logged and the
        /// loop moves on to the next.
        /// </summary>
        private void verifyMulti()
        {
            IUSIService client = null;
            // The file is opened for appending. Nothing written here reaches the screen until
            // worker_RunWorkerCompleted reads the file after the worker ends.
            StreamWriter sw = new StreamWriter(logFileName, true);

            // The loop is bounded by mVerifyListCount, not by the array's length; doVerifyMulti
            // refuses to start when that count is 0.
            for (int i = 0; i < mVerifyListCount; i++)
            {
                sw.WriteLine(LOG_SEPARATOR);
                sw.WriteLine("Verifying USI for " + mVerifyList[i].given_names + " " + mVerifyList[i].surname);
                if (mVerifyBothNames)
                    sw.WriteLine("Verify mode: Given names/Surname/DOB/USI.");
                else
                    sw.WriteLine("Verify mode: Surname/DOB/USI.");
                // The value passed to ReportProgress is never read; each call only adds one
                // asterisk to mmLog as a sign of activity.
                worker.ReportProgress(0);

                sw.WriteLine("Establishing secure channel...");
                try
                {
                    // The keystore, alias and password are set again for every student, because
                    // the finally block closes ServiceChannel at the end of each pass.
                    ServiceChannel.setKeystoreLocation(mMyKeystore);
                    ServiceChannel.setKeyAlias(edAUSkey.Text);
                    ServiceChannel.setKeyPassword(edAUSpasswd.Text);
                    worker.ReportProgress(0);
                    client = ServiceChannel.OpenWithAUSkey();

                    // Both name layouts are built first and one is picked below. Items and
                    // ItemsElementName pair up by index: names[0] is tagged FirstName and names[1]
                    // FamilyName.
                    string[] names = new string[2] { mVerifyList[i].given_names, mVerifyList[i].surname };
                    ItemsChoiceType3[] nameTypes = new ItemsChoiceType3[2] { ItemsChoiceType3.FirstName, ItemsChoiceType3.FamilyName };
                    string[] single = new string[1] { mVerifyList[i].single_name };
                    ItemsChoiceType3[] singleType = new ItemsChoiceType3[1] { ItemsChoiceType3.SingleName };
                    VerifyUSIType req;
                    // A single_name other than "" takes priority, so given_names and surname are
                    // not sent in that case.
                    if (mVerifyList[i].single_name != "")
                        req = new VerifyUSIType { OrgCode = edOrgCode.Text, 
                        USI = mVerifyList[i].usi,
                        Items = single, 
                        ItemsElementName = singleType, 
                        DateOfBirth = mVerifyList[i].dob };
                    else
                        req = new VerifyUSIType { OrgCode = edOrgCode.Text, 
                        USI = mVerifyList[i].usi,
                        Items = names, 
                        ItemsElementName = nameTypes, 
                        DateOfBirth = mVerifyList[i].dob };

                    worker.ReportProgress(0);
                    // The continue below still runs the finally block, so the channel opened for
                    // this student is closed before the next one opens.
                    if (mMode == USImode.MODE_TEST)
                    {
                        //in test mode, do not update the client's ppro database. Signal the parent
                        //window we are OK.
                        SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                        sw.WriteLine("Verified client No: " + mVerifyList[i].cli_id + " (in test mode, not updating PowerPro flags).");

                        continue;   //loop to next student in list

                    } //end if mMode==MODE_TEST

                    VerifyUSIRequest verifyRequest = new VerifyUSIRequest(req);
                    VerifyUSIResponse verifyResponse;
                    try
                    {
                        // The typed FaultException<ErrorType> catch must come first, because it
                        // derives from FaultException and the general catch would otherwise take
                        // it.
                        verifyResponse = client.VerifyUSI(verifyRequest);
                    }
                    catch (FaultException<ErrorType> usiFault)
                    {
                        sw.WriteLine("VerifyUSI returned a FaultException");
                        sw.WriteLine(usiFault.Detail.Message);

                        continue; //to next student in list
                    }
                    catch (FaultException ex)
                    {
                        sw.WriteLine("VerifyUSI returned an Exception:");
                        LogAusKeyStatus();
                        // Retrieve the FaultException message box 
                        MessageFault myFault = ex.CreateMessageFault();
                        // Use the Detail object for custom error properties. 
                        XmlDocument dom = new XmlDocument();
                        // The untyped fault is written as a SOAP 1.1 message into an empty
                        // XmlDocument. Then the text of the messageField child of each ErrorInfo
                        // element is logged; if there is no ErrorInfo element, only the header
                        // line appears.
                        XPathNavigator nav = dom.CreateNavigator();
                        if (nav != null)
                        {
                            using (XmlWriter w = nav.AppendChild())
                            {
                                myFault.WriteTo(w, EnvelopeVersion.Soap11);
                            }
                            XmlNodeList nl = dom.GetElementsByTagName("ErrorInfo");
                            foreach (XmlNode node in nl)
                            {
                                string message = node["messageField"].InnerText;
                                sw.WriteLine(message);
                            } 
                        }

                        continue; //to next student in list
                    }
                    worker.ReportProgress(0);

                    // Parts are joined with spaces, whichever layout was used. For example, single
                    // name "Ann" with empty given name and surname gives "Ann  ". Only the status
                    // line below trims it.
                    string searchName = mVerifyList[i].single_name + ' ' + mVerifyList[i].given_names + " " + mVerifyList[i].surname;
                    // The status enum name is upper-cased for the log, so Valid is written as
                    // VALID.
                    sw.WriteLine(searchName.Trim() + " (" + req.USI + "): " +verifyResponse.VerifyUSIResponse1.USIStatus.ToString().ToUpper());

                    // Any status other than Valid is only logged; no message is sent to the parent
                    // window.
                    if (verifyResponse.VerifyUSIResponse1.USIStatus == VerifyUSIResponseTypeUSIStatus.Valid)
                    {
                        MatchResultType[] items = verifyResponse.VerifyUSIResponse1.Items;
                        ItemsChoiceType4[] itemTypes = verifyResponse.VerifyUSIResponse1.ItemsElementName;

                        // Results are read by position: index 0 is the first or single name and
                        // index 1 is the family name, in the same order as the request.
                        if (mVerifyList[i].single_name == "")
                        {
                            sw.WriteLine(itemTypes[0].ToString() + ": " + items[0].ToString());
                            sw.WriteLine(itemTypes[1].ToString() + ": " + items[1].ToString());
                        }
                        else
                            sw.WriteLine(itemTypes[0].ToString() + ": " + items[0].ToString());

                        if (verifyResponse.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match)
                            sw.WriteLine("DOB: Match");
                        else
                            sw.WriteLine("DOB: No match - " + mVerifyList[i].dob);
                        // A name matches only when the enum's name, upper-cased, is exactly
                        // "MATCH", so MatchResultType.Match gives true and every other value gives
                        // false. The count checks guard the case where the response has fewer
                        // entries.
                        bool firstNameMatch = itemTypes.Count() > 0 && items[0].ToString().ToUpper() == "MATCH";
                        bool surnameMatch = itemTypes.Count() > 1 && items[1].ToString().ToUpper() == "MATCH";
                        // A single-name request returns its one result at index 0, so it reuses
                        // the first-name flag.
                        bool singleNameMatch = firstNameMatch;
                        bool dobMatch = verifyResponse.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match;

                        // Two names with mVerifyBothNames off need DOB and surname. Two names with
                        // it on also need the first name. A single name needs DOB and that name. A
                        // failure logs only the first failed check, in the order DOB, surname,
                        // first name.
                        if (mVerifyList[i].single_name == "")
                        {
                            if (!mVerifyBothNames)
                            {
                                if ((dobMatch) && (surnameMatch))
                                {
                                    sw.WriteLine("Setting USI verified flag to green for " + searchName);
                                    SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                                }
                                else
                                    if (!dobMatch)
                                        sw.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                                    else
                                        sw.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                            }
                            else
                            {
                                if ((dobMatch) && (surnameMatch) && (firstNameMatch))
                                {
                                    sw.WriteLine("Setting USI verified flag to green for " + searchName);
                                    SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                                }
                                else
                                    if (!dobMatch)
                                        sw.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                                    else if (!surnameMatch)
                                        sw.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                                    else
                                        sw.WriteLine("NOT setting USI verified flag to green due to FIRST NAME mismatch.");
                            }
                        }
                        else if ((dobMatch) && (singleNameMatch))
                        {
                            sw.WriteLine("Setting USI verified flag to green for " + searchName);
                            SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                        }
                        else
                            if (!dobMatch)
                                sw.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                            else
                                sw.WriteLine("NOT setting USI verified flag to green due to SINGLE NAME mismatch.");
                    }
                }
                catch (Exception ex)
                {
                    // Errors while logging are swallowed here so the channel below is still
                    // closed.
                    try
                    {
                        sw.WriteLine(ex.Message);
                        LogAusKeyStatus();
                    }
                    catch (Exception)
                    {
                    }
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                } //catch
                finally
                {
                    // Each student's channel is closed before the next one opens; a second Close
                    // changes nothing.
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                }


            } //for int i
            // The file is flushed and closed after the last student, so it is complete when
            // worker_RunWorkerCompleted reads it.
            LogAusKeyStatus();
            sw.Flush();
            sw.Close();
        } //verifyMulti() 

        /// <summary>
        /// Fetches the non-DVS document types for edOrgCode and fills cbNonDVSdocType with them. In
        /// test mode it returns before any channel is configured, and the list keeps its current
        /// items.
        /// </summary>
        private void loadDocs()
        {
            IUSIService client = null;

            StreamWriter sw = new StreamWriter(logFileName, true);

            sw.WriteLine("Loading NON-DVS Doc type list...");
            worker.ReportProgress(0);
            // This early return comes before the try, so the finally block below does not run; no
            // channel has been opened at this point.
            if (mMode == USImode.MODE_TEST)
            {
                sw.WriteLine("Loaded (in test mode, no actual connection to the USI services was done).");
                sw.Flush();
                sw.Close();
                return;
            }

            sw.WriteLine("Establishing secure channel...");
            try
            {
                ServiceChannel.setKeystoreLocation(mMyKeystore);
                ServiceChannel.setKeyAlias(edAUSkey.Text);
                ServiceChannel.setKeyPassword(edAUSpasswd.Text);
                worker.ReportProgress(0);
                sw.WriteLine("Opening channel with AUSKey...");
                client = ServiceChannel.OpenWithAUSkey();

                GetNonDvsDocumentTypesType getDocumentTypes = new GetNonDvsDocumentTypesType
                                    { OrgCode = edOrgCode.Text };

                GetNonDvsDocumentTypesRequest req = new GetNonDvsDocumentTypesRequest(getDocumentTypes);

                GetNonDvsDocumentTypesResponse myResponse;
                worker.ReportProgress(0);
                try
                {
                    sw.WriteLine("Loading Non DVS Documents");
                    // Flushing before the call puts the progress line on disk even if the call
                    // never returns.
                    sw.Flush();
                    worker.ReportProgress(0);
                    myResponse = client.GetNonDvsDocumentTypes(req);
                    sw.WriteLine("Done: Non DVS Documents loaded.");
                }
                catch (FaultException<ErrorType> usiFault)
                {
                    // Returning from inside the outer try still runs its finally block, so the
                    // channel is closed on this path too.
                    sw.WriteLine("GetNonDvsDocumentTypes returned a FaultException");
                    sw.WriteLine(usiFault.Detail.Message);
                    sw.Flush();
                    sw.Close();
                    return;
                }
                catch (FaultException ex)
                {
                    sw.WriteLine("GetNonDvsDocumentTypes returned an Exception:");
                    // Retrieve the FaultException message box 
                    MessageFault myFault = ex.CreateMessageFault();
                    // Use the Detail object for custom error properties. 
                    XmlDocument dom = new XmlDocument();
                    // This decodes the fault the same way verifyMulti does: the SOAP 1.1 message
                    // is written into a DOM, and each ErrorInfo's messageField text is logged.
                    XPathNavigator nav = dom.CreateNavigator();
                    if (nav != null)
                    {
                        using (XmlWriter w = nav.AppendChild())
                        {
                            myFault.WriteTo(w, EnvelopeVersion.Soap11);
                        }
                        XmlNodeList nl = dom.GetElementsByTagName("ErrorInfo");
                        foreach (XmlNode node in nl)
                        {
                            string message = node["messageField"].InnerText;
                            sw.WriteLine(message);
                        } 
                    }
                    sw.Flush();
                    sw.Close();
                    return;
                }
                worker.ReportProgress(0);

                // Each entry becomes "Id - DocumentType", for example id 9 with type "Other" gives
                // "9 - Other". cbNonDVSdocType_SelectedIndexChanged looks for the " - other" part
                // of that text.
                GetNonDvsDocumentTypesResponseType response = myResponse.GetNonDvsDocumentTypesResponse1;
                // This runs on the worker thread: the list is filled on the form's thread.
                Invoke(new Action(() =>
                {
                    // Invoke makes the worker thread wait for this delegate. Clearing first and
                    // then inserting at index i keeps the items in response order; an empty
                    // response leaves the list empty.
                    cbNonDVSdocType.Items.Clear();
                    int i;
                    string itemText;
                    for (i = 0; i < response.NonDvsDocumentTypes.Count(); i++)
                    {
                        itemText = response.NonDvsDocumentTypes[i].Id + " - " + response.NonDvsDocumentTypes[i].DocumentType;
                        cbNonDVSdocType.Items.Insert(i,itemText);
                    }
                }));


                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    sw.WriteLine(ex.Message);
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception)
                {
                }
                if (client != null)
                    ((ICommunicationObject)client).Close();
                ServiceChannel.Close();
            }
            finally
            {
                // Closed on every way out; a second Close changes nothing.
                if (client != null)
                    ((ICommunicationObject)client).Close();
                ServiceChannel.Close();
            }
        } //loadDocs() 


        /// <summary>
        /// Runs on the worker thread. mAction is set by the handler that called RunWorkerAsync, and
        /// it holds a single value, so at most one of these branches runs.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (mAction == USIaction.ACTION_CREATE)
                createUSI();
            if (mAction == USIaction.ACTION_VERIFY)
                verifyUSI();
            if (mAction == USIaction.ACTION_LOCATE)
                locateUSI();
            if (mAction == USIaction.ACTION_VERIFY_MULTI)
                verifyMulti();
            if (mAction == USIaction.ACTION_LOAD_DOCS)
                loadDocs();
        }

        /// <summary>
        /// Runs on the UI thread once per ReportProgress call. The row of asterisks shows the
        /// request is still going; DoEvents repaints mmLog right away.
        /// </summary>
        private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            mmLog.Text += "*";
            Application.DoEvents();
        }

        /// <summary>
        /// Appends the worker's log to mmLog. It then deletes the file, so the next run starts with
        /// an empty append-mode log, and re-enables the close buttons that the starting handlers
        /// disabled.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            mmLog.Text += File.ReadAllText(logFileName);
            Cursor.Current = Cursors.Default;
            File.Delete(logFileName);
            pbCloseC.Enabled = true;
            pbClose.Enabled = true;
        }

        /// <summary>
        /// Unlike the other starters, this one reports a refusal through log instead of a message
        /// box. mAction must be set before RunWorkerAsync because worker_DoWork reads it.
        /// </summary>
        private void doVerifyMulti(object sender, EventArgs e)
        {
            if (worker.IsBusy) 
            {
                log("Please wait for the current request to end before submiting a new one.",false);
                return;
            }

            if (mVerifyListCount == 0) 
            {
                log("List for multiple USI verification is empty.", false);
                return;
            }
            Cursor.Current=Cursors.WaitCursor;
            Application.DoEvents();
            mAction = USIaction.ACTION_VERIFY_MULTI;
            worker.RunWorkerAsync();
            Application.DoEvents();
        }

        /// <summary>
        /// The USI is always required. Given name and surname are required only when the
        /// single-name field is blank after trimming; for example, single name "Ann" with no given
        /// name passes.
        /// </summary>
        private void doVerify(object sender, EventArgs e)
        {
            if (worker.IsBusy) {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            if (edVerSingle.Text.Trim() == "") 
            {
                if (edVerGiven.Text.Trim() == "") {
                    edVerGiven.Focus();
                    MessageBox.Show("Please enter the Student given name(s).");
                    return;
                }
                if (edVerSurname.Text.Trim() == "") {
                    edVerSurname.Focus();
                    MessageBox.Show("Please enter the Student surname.");
                    return;
                }    
            }
            if (edVerUSI.Text.Trim() == "") {
                edVerUSI.Focus();
                MessageBox.Show("Please enter the Student USI.");
                return;
            }            
            Cursor.Current=Cursors.WaitCursor;
            Application.DoEvents();
            mAction = USIaction.ACTION_VERIFY;
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            worker.RunWorkerAsync();
            Application.DoEvents();
        }

        //This method receives messages from PPRO, and plugs them in our workflow.
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // WM_USIVERIFY and WM_USIVERIFY_MULTI are accepted only when LParam equals USI_TAG;
            // WM_PPROUSI and WM_USILOCATE accept any LParam. WParam is turned into decimal text
            // for parseINIrequest, so 42 becomes "42". Handled messages do not reach base.WndProc.
            string s;
            if ((msg.Msg == WM_USIVERIFY) && (((int)msg.LParam) == USI_TAG))
                //receipt of a PPRO message at load time
            {
                log("GOT a WM_USIVERIFY : " + Convert.ToString((int)msg.WParam) + " " + Convert.ToString((int)msg.LParam),false);
                s = Convert.ToString((int)msg.WParam);
                parseINIrequest(s);
            }
            else
                if ((msg.Msg == WM_USIVERIFY_MULTI) && (((int)msg.LParam) == USI_TAG))
                {
                    log("GOT a WM_USIVERIFY_MULTI : " + Convert.ToString((int)msg.WParam) + " " + Convert.ToString((int)msg.LParam),false);
                    s = Convert.ToString((int)msg.WParam);
                    parseINIrequest(s);
                }
            else
            if (msg.Msg == WM_PPROUSI)
            {
                log("GOT a WM_PPROUSI : " + Convert.ToString((int)msg.WParam) + " " + Convert.ToString((int)msg.LParam),false);
                s = Convert.ToString((int)msg.WParam);
                parseINIrequest(s);
            }
            else
                if (msg.Msg == WM_USILOCATE)
                {
                    log("GOT a WM_USILOCATE : " + Convert.ToString((int)msg.WParam) + " " + Convert.ToString((int)msg.LParam),false);
                    s = Convert.ToString((int)msg.WParam);
                    parseINIrequest(s);
                }
            else
                base.WndProc(ref msg);
        }

        /// <summary>
        /// When the keystore was copied to a temporary place, the copy and its ".bak" are deleted.
        /// Any failure is ignored so the form still closes.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (mCopyKeystoreToTemp)
                {
                    File.Delete(mMyKeystore);
                    File.Delete(mMyKeystore + ".bak");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An index below MAX_DOC_TYPE shows the tabs and selects the matching page. Any other
        /// index hides the tabs and leaves them on DOC_DRIVERSLIC.
        /// </summary>
        private void cbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cbDocType.SelectedIndex;
            tabDoc.Visible = (i < MAX_DOC_TYPE);
            if (i < MAX_DOC_TYPE)
                tabDoc.SelectedIndex = i;
            else
                tabDoc.SelectedIndex = DOC_DRIVERSLIC;
        }

        /// <summary>
        /// This reverses the sync above. The inequality check stops the two SelectedIndexChanged
        /// handlers from setting each other over and over.
        /// </summary>
        private void tabDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbDocType.SelectedIndex < MAX_DOC_TYPE) && (cbDocType.SelectedIndex != tabDoc.SelectedIndex))
                cbDocType.SelectedIndex = tabDoc.SelectedIndex;
        }

        /// <summary>
        /// Resets the create form to fixed defaults: DOB 1 Jan 2000, gender "F", Medicare reference
        /// "1" and colour "Green". The Medicare expiry is set to today's month as two digits, such
        /// as "03", and the current year.
        /// </summary>
        private void clearCreateFields()
        {
            //All for Reg docs
            edGiven.Text = "";
            edSurname.Text = "";
            edSinglename.Text = "";
            edDOB.Value = new DateTime(2000,1,1);
            cbGender.Text = "F";
            cbCOB.Text = "";
            edEmail.Text = "";
            edPhone.Text = "";
            edAddress.Text = "";
            edSuburb.Text = "";
            edPostcode.Text = "";
            cbState.Text = "";
            //Driver's licence
            cbDL_state.Text = "";
            //Medicare card
            edMC_name.Text = "";
            edMC_number.Text = "";
            edMC_ref.Text = "1";
            edMC_expMonth.Text = DateTime.Today.Month.ToString("00");
            cbMC_expYear.Text = DateTime.Today.Year.ToString();
            cbMC_colour.Text = "Green";
            //Passport
            edPAS_number.Text = "";
        }

        /// <summary>
        /// Resets the locate form to the same defaults as the create form: DOB 1 Jan 2000 and
        /// gender "F".
        /// </summary>
        private void clearLocateFields()
        {
            //All for Reg docs
            edLocGiven.Text = "";
            edLocSurname.Text = "";
            edLocMiddle.Text = "";
            edLocSinglename.Text = "";
            edLocDOB.Value = new DateTime(2000, 1, 1);
            cbLocGender.Text = "F";
            cbLocCOB.Text = "";
            edLocEmail.Text = "";
            edLocPhone.Text = "";
            edLocAddress.Text = "";
            edLocSuburb.Text = "";
            edLocPostcode.Text = "";
            cbLocState.Text = "";
        }
   
        /// <summary>
        /// A red label marks a field as required and black as optional, and tooltips give each
        /// state's rule. For example, picking "QLD" first sets the date tooltip to "Not Required
        /// for QLD.", then the QLD branch below replaces it with "Required for QLD." and turns the
        /// date label red.
        /// </summary>
        private void cbBC_state_SelectedValueChanged(object sender, EventArgs e)
        {
            string state = cbBC_state.Text;
            lblBCdate.ForeColor = System.Drawing.Color.Black;
            hint.SetToolTip(edBC_Date, "Not Required for " + state + ".");
            // SA, ACT and NT turn the printed-date label red, and each gets its own cut-off for
            // the certificate number; every other state resets both labels to black.
            if (state == "SA" || state == "ACT" || state == "NT") 
            {
                lblBC_DatePrinted.ForeColor = System.Drawing.Color.Red;
                if (state=="SA")
                    hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 Nov 1999.");
                else
                    if (state=="ACT")
                        hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 May 2002.");
                else
                        hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 Jul 1999.");
            }
            else
            {
                hint.SetToolTip(edBC_CertNo, "Not required for " + state + ".");
                hint.SetToolTip(edBC_DatePrinted, "Not required for " + state + ".");
                lblBC_DatePrinted.ForeColor = System.Drawing.Color.Black;
                lblBC_certNo.ForeColor = System.Drawing.Color.Black;
            }
            
            if (state == "QLD")
            {
                hint.SetToolTip(edBC_rego, "Required if the Registration Date is after 2 Jul 1996.");
                hint.SetToolTip(edBC_Date, "Required for " + state + ".");
                lblBCdate.ForeColor = System.Drawing.Color.Red;
            }
            else if (state == "TAS")
            {
                hint.SetToolTip(edBC_rego, "Required if the Registration Date is after 1 Nov 1999.");
                hint.SetToolTip(edBC_Date, "Required for " + state + ".");
                lblBCdate.ForeColor = System.Drawing.Color.Red;
            }

        }

        /// <summary>
        /// Clicks while the worker is running are ignored without notice; the button is re-enabled
        /// when the work completes.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            if (!worker.IsBusy)
                this.Close();
        }

        private void pbCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This behaves the same as pbClose_Click, so both close buttons are ignored while a
        /// request runs.
        /// </summary>
        private void pbCloseC_Click(object sender, EventArgs e)
        {
            if (!worker.IsBusy)
                this.Close();
        }

        private void cbNonDVSdocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description box shows only when the list has items and the chosen text contains
            // " - other" in any case, for example "9 - Other".
            bool visible = (cbNonDVSdocType.Items.Count > 0) && (cbNonDVSdocType.Text.ToLower().IndexOf(" - other") > -1);
            edNonDVSdocDesc.Visible = visible;
            lblNonDVSdocDesc.Visible = visible;
        }
 
        /// <summary>
        /// Unlike doVerify, there is no single-name exception here: given name and surname are both
        /// always required before ACTION_LOCATE starts.
        /// </summary>
        private void pbLocate_Click(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            if (edLocGiven.Text.Trim() == "")
            {
                    edLocGiven.Focus();
                    MessageBox.Show("Please enter the Student given name(s).");
                    return;
            }
            if (edLocSurname.Text.Trim() == "")
            {
                    edLocSurname.Focus();
                    MessageBox.Show("Please enter the Student surname.");
                    return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            mAction = USIaction.ACTION_LOCATE;
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            worker.RunWorkerAsync();
            Application.DoEvents();
        }

        /// <summary>
        /// No input is checked before the request; the close buttons stay disabled until
        /// worker_RunWorkerCompleted turns them back on.
        /// </summary>
        private void doLoadNonDVSdocs(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            mAction = USIaction.ACTION_LOAD_DOCS;
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// This runs directly on the UI thread, not through the worker. The password is set first,
        /// then the text returned by renewAUSKey for the keystore path and alias is logged.
        /// </summary>
        private void doRenew(object sender, EventArgs e)
        {
            ServiceChannel.setKeyPassword(edAUSpasswd.Text);
            log(ServiceChannel.renewAUSKey(edKeystore.Text,edAUSkey.Text), true);
        }

        private void cbLocCOR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text starting with "Australia" shows the domestic group. Any other country shows the
            // international group, moved to the domestic group's top position.
            if (cbLocCOR.Text.IndexOf("Australia") == 0)
            {
                gbInternational.Visible = false;
                gbDomestic.Visible = true;
            }
            else
            {
                gbDomestic.Visible = false;
                gbInternational.Visible = true;
                gbInternational.Top = gbDomestic.Top;
            }
        }

        private void cbCOR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same switch as cbLocCOR_SelectedIndexChanged, except the international group is also
            // moved to the domestic group's left edge.
            if (cbCOR.Text.IndexOf("Australia") == 0)
            {
                gbIntAddr.Visible = false;
                gbDomesticAddr.Visible = true;
            }
            else
            {
                gbDomesticAddr.Visible = false;
                gbIntAddr.Visible = true;
                gbIntAddr.Top = gbDomesticAddr.Top;
                gbIntAddr.Left=gbDomesticAddr.Left;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
