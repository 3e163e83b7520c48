/*
 * Runs three operations against the USI web service on the form's background worker: creating a
 * USI, locating an existing one, and verifying one. Each appends its progress to the log file at
 * logFileName, starting with LOG_SEPARATOR, and calls worker.ReportProgress between steps. In
 * MODE_TEST no connection is made and success goes straight to the window in mGalviLioWindow.
 * Otherwise the keystore, key alias and password are set on the static ServiceChannel before
 * OpenWithAUSkey returns a client. The request is then sent and the outcome logged. On success the
 * client id and USI (or names and DOB) are handed over through a temporary INI file whose random
 * number travels in a SendMessage call.
 */
#pragma warning disable 0168
#pragma warning restore 0414
#pragma warning disable 0219
using Abr.AuskeyManager;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;
using USIV2;
using USIV2.USIserviceV3;

namespace USIV3 {
    public partial class Main : System.Windows.Forms.Form {

        /// <summary>
        /// Builds an identity document from the selected document type and wraps it with the
        /// personal and contact fields in a CreateUSIRequest, then submits it. If the result is
        /// anything but Failure, it verifies the returned USI with the same name items and DOB.
        /// Only a Valid verify status puts the USI into edUSI and hands it to the window in
        /// mGalviLioWindow.
        /// </summary>
        void createUSI()
        {
            // Stays null until OpenWithAUSkey succeeds, which is why every cleanup path tests it
            // before casting to ICommunicationObject and closing.
            IUSIService client = null;
            //
            // Use the 'client' variable to call operations on the service.
            String requestID = makeRequestCode();

            // Opened in append mode and not wrapped in a using block, so each exit path flushes
            // and closes it by hand. Every early return below does this before returning.
            StreamWriter writer = new StreamWriter(logFileName, true);
            writer.WriteLine(LOG_SEPARATOR);
            writer.WriteLine("Creating (applying for) USI for " + edGiven.Text + " " + edSurname.Text);
            writer.WriteLine("Request ID: " + requestID);
            // The same mUsingOverride flag is passed into the application as its override
            // argument, so this log line states what was actually requested.
            if (mUsingOverride)
                writer.WriteLine("Using DVS Override.");
            else
                writer.WriteLine("Using ID document.");

            // ReportProgress(0) is repeated between steps without changing the percentage. Only
            // 100, reported after the create/verify outcome, marks completion.
            worker.ReportProgress(0);
            Cursor.Current = Cursors.WaitCursor;
            // Test mode fills edUSI with the fixed NEW_USI_TEST value and delivers it through the
            // same INI-file handoff a real USI uses, so the receiving side sees the same protocol.
            if (mMode == USImode.MODE_TEST) {
                // JUST TEST MODE - NO REAL CONNECTION TO USI SERVICE.
                log("USI Created (in test mode, no actual connection to the USI services was made)", false);
                edUSI.Text = NEW_USI_TEST;
                // Random.Next(1, int.MaxValue) yields 1 up to int.MaxValue - 1, so the number is
                // never 0. It names the INI file and is sent as the message's wParam, so the
                // receiver can rebuild the path: 12345 gives "<temp dir>12345.ini".
                int rnd_num = mRandom.Next(1, int.MaxValue);
                // GetTempPath returns the folder with a trailing separator, so plain concatenation
                // forms a valid file path.
                String path = Path.GetTempPath() + rnd_num.ToString() + ".ini";
                IniFile ini = new IniFile(path);
                // The receiver reads section "usi", keys "cli_id" and "usi". These writes come
                // before SendMessage so the file exists when the message names it.
                ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
                ini.IniWriteValue("usi", "usi", NEW_USI_TEST);

                SendMessage(mGalviLioWindow, WM_USICREATED, rnd_num, USI_RES_OK); //galvilio is expecting CLIENTS

                // Test mode ends here. Flush and Close are needed because nothing else closes this
                // writer on this path.
                writer.Flush();
                writer.Close();

            }
            else {
                // DOC TYPE ID IS SET TO 0 FOR DVS DOCUMENTS.
                DVSDocumentType dvsDoc;

                // Everything that touches the service sits in this try. The inner catches return
                // early after logging. Anything they miss falls to the two handlers at the end,
                // and the finally closes the client and ServiceChannel on every way out.
                try {
                // The document-type index picks which factory builds the identity document. An
                // index matching none of the known types leaves dvsDoc null, which means a non-DVS
                // document is used instead.
                if (cbDocType.SelectedIndex == DOC_DRIVERSLIC)
                    dvsDoc = RequestFactory.DriversLicence(edDL_number.Text.Trim(),
                                                    mConverter.stateToUSIState(cbDL_state.SelectedIndex));
                else if (cbDocType.SelectedIndex == DOC_MEDICARE) {
                    // The expiry is joined as year text, "-", then month text. For example "2026"
                    // and "7" give "2026-7"; no zero padding is added here.
                    dvsDoc = RequestFactory.Medicare(edMC_number.Text, edMC_name.Text, edMC_ref.Text,
                                                      mConverter.colourToMedicareCardColour(cbMC_colour.SelectedIndex),
                                                      cbMC_expYear.Text + "-" + edMC_expMonth.Text);
                }
                else if (cbDocType.SelectedIndex == DOC_PASSPORT) {
                    dvsDoc = RequestFactory.Passport(edPAS_number.Text);
                }
                else if (cbDocType.SelectedIndex == DOC_BIRTHCERT) {
                    dvsDoc = RequestFactory.BirthCert(edBC_CertNo.Text, edBC_DatePrinted.Value, edBC_Date.Value,
                                                      edBC_rego.Text, mConverter.stateToUSIState(cbBC_state.SelectedIndex));
                }
                else if (cbDocType.SelectedIndex == DOC_VISA) {
                    // The visa document gets an empty first argument and the trimmed passport
                    // number from the visa tab.
                    dvsDoc = RequestFactory.Visa("", edVISA_passNo.Text.Trim());
                }
                else
                    dvsDoc = null;

                // Zero whenever an identity document was built. Otherwise the id is looked up from
                // the text of the non-DVS document type combo, and edNonDVSdocDesc supplies its
                // description.
                int nonDVSDocType;
                if (dvsDoc != null)
                    nonDVSDocType = 0;
                else
                    nonDVSDocType = mConverter.NonDVSdocTypeID(cbNonDVSdocType.Text);

                // The nested CreateApplication call gathers every personal, contact and document
                // value. State, gender and countries pass through mConverter so the request
                // carries the service's enum values rather than combo indexes or text.
                writer.WriteLine("Creating request object...");
                worker.ReportProgress(0);

                // CREATE THE REQUEST - CREATE BOTH THE REQUEST FOR ITS CORRECT FAILED-ID AND THE FINAL COMMITTED REQUEST USI.
                CreateUSIRequest createRequest =
                                                RequestFactory.CreateUSIRequest(
                                                    RequestFactory.CreateApplication(
                                                        edGiven.Text, edSurname.Text, edDOB.Value,
                                                        mConverter.genderToUSIGender(cbGender.SelectedIndex),
                                                        edEmail.Text, edPhone.Text,
                                                        edAddress.Text, edPostcode.Text,
                                                        mConverter.stateToUSIState(cbState.SelectedIndex), edSuburb.Text,
                                                        mConverter.CountryCode(cbCOR.Text), mConverter.CountryCode(cbCOB.Text),
                                                        edTOB.Text,
                                                        txtIntAddr.Text.Trim(),
                                                        dvsDoc, edOrgCode.Text, requestID,
                                                        mUsingOverride, nonDVSDocType, edNonDVSdocDesc.Text,
                                                        edSinglename.Text),
                                                     edOrgCode.Text,
                                                     makeRequestCode()
                                                );

                writer.WriteLine("Creating a service channel...");
                worker.ReportProgress(0);

                // ServiceChannel is configured through static setters. Keystore, alias and
                // password must all be set before OpenWithAUSkey, and they stay set for later
                // locate and verify calls.
                ServiceChannel.setKeystoreLocation(mMyKeystore);
                ServiceChannel.setKeyAlias(edAUSkey.Text);

                writer.WriteLine("Setting AUSKey password...");
                worker.ReportProgress(0);
                // Only FaultException<ErrorType> is caught here. Any other exception from
                // setKeyPassword falls to the outer handlers at the end.
                try {
                    ServiceChannel.setKeyPassword(edAUSpasswd.Text);
                }
                catch (FaultException<ErrorType> ex) {
                    // The early return still runs the finally block, which calls
                    // ServiceChannel.Close even though no client was opened; client is still null
                    // so it is skipped.
                    writer.WriteLine("ServiceChannel.setKeyPassword() returned an error:");
                    writer.WriteLine(ex.Detail.Message);
                    worker.ReportProgress(0);

                    writer.Flush();
                    writer.Close();
                    return;
                }

                writer.WriteLine("Opening service channel ...");
                worker.ReportProgress(0);

                try {
                    // On success client is non-null from here on, so every later exit path closes
                    // it.
                    client = ServiceChannel.OpenWithAUSkey();
                }
                catch (FaultException<ErrorType> ex) {
                    writer.WriteLine("ServiceChannel.OpenWithAUSkey() returned an error:");
                    writer.WriteLine(ex.Detail.Message);
                    // Writes the AUSkey status to help explain why the channel could not be
                    // opened.
                    LogAusKeyStatus();

                    worker.ReportProgress(0);
                    writer.Flush();
                    writer.Close();
                    return;
                }
                    // Every catch below returns, so createResponse is definitely assigned when it
                    // is read after the try.
                    CreateUSIResponse createResponse;
                    try {
                        writer.WriteLine("client.CreateUSI(createRequest)...");
                        createResponse = client.CreateUSI(createRequest);
                    }
                    catch (FaultException<ErrorType> ex) {
                        writer.WriteLine("CreateUSI returned an error:");
                        worker.ReportProgress(0);
                        writer.WriteLine(ex.Detail.Message);
                        // The inner exception message is added only when present, below the
                        // fault's detail message.
                        if (ex.InnerException != null)
                            writer.WriteLine(ex.InnerException.Message);
                        worker.ReportProgress(0);
                        writer.Flush();
                        writer.Close();
                        return;
                    }
                    catch (FaultException ex) {
                        writer.WriteLine("CreateUSI returned an Exception:");
                        LogAusKeyStatus();

                        // An untyped fault carries its details in the SOAP body. It is turned into
                        // a MessageFault and written as SOAP 1.1 into an empty XmlDocument, so its
                        // ErrorInfo elements can be searched.
                        MessageFault mf = ex.CreateMessageFault();
                        // To display the soap fault in a friendly format.
                        XmlDocument xml = new XmlDocument();
                        var nav = xml.CreateNavigator();
                        if (nav != null) {
                            // Disposing the writer commits the appended nodes to the document; the
                            // search below relies on that.
                            using (var xmlWriter = nav.AppendChild())
                                mf.WriteTo(xmlWriter, EnvelopeVersion.Soap11);

                            // GetElementsByTagName searches the whole fault by element name. The
                            // text of each ErrorInfo's messageField child goes into the log, one
                            // line per element.
                            XmlNodeList xnList = xml.GetElementsByTagName("ErrorInfo");
                            foreach (XmlNode xn in xnList) {
                                String errorMessage = xn["messageField"].InnerText;
                                writer.WriteLine(errorMessage);
                            }
                        }

                        writer.Flush();
                        writer.Close();
                        return;
                    }

                    // The result enum's name is upper-cased for the log, so Failure is written as
                    // "FAILURE".
                    writer.WriteLine("Application submitted with result: " + createResponse.CreateUSIResponse1.Application.Result.ToString().ToUpper());
                    worker.ReportProgress(0);

                    worker.ReportProgress(0);
                    // Errors are listed only when the array is present and non-empty and the
                    // result is Failure. Errors returned with any other result are not written
                    // here.
                    if (createResponse.CreateUSIResponse1.Application.Errors != null &&
                        createResponse.CreateUSIResponse1.Application.Errors.Count() > 0 &&
                        createResponse.CreateUSIResponse1.Application.Result == ApplicationResponseTypeResult.Failure) {
                        writer.WriteLine("Errors:");
                        worker.ReportProgress(0);
                        // Joins the messages with line breaks so each error gets its own log line.
                        writer.WriteLine(string.Join(Environment.NewLine, createResponse.CreateUSIResponse1.Application.Errors.Select(err => err.Message)));
                        worker.ReportProgress(0);
                    }

                    // Any result other than Failure moves on to verification with the USI the
                    // service just returned.
                    if (createResponse.CreateUSIResponse1.Application.Result != ApplicationResponseTypeResult.Failure) {
                        // CREATE VERIFICATION REQUEST.
                        VerifyUSIType vUSIr =
                                new VerifyUSIType() {
                                    OrgCode = createRequest.CreateUSI.OrgCode,
                                    USI = createResponse.CreateUSIResponse1.Application.USI,
                                    Items = createRequest.CreateUSI.Application.PersonalDetails.Items,
                                    ItemsElementName = createRequest.CreateUSI.Application.PersonalDetails.ItemsElementName.Select
                                        (itemsChoice => Translate(itemsChoice)).ToArray(),
                                    DateOfBirth = createRequest.CreateUSI.Application.PersonalDetails.DateOfBirth
                                };
                        // The verify request reuses the create request's org code, the returned
                        // USI, the same Items array and the DOB. Each ItemsElementName entry is
                        // mapped through Translate into the verify type's element names, so Items
                        // and names keep the same order.
                        VerifyUSIRequest verifyRequest = new VerifyUSIRequest(vUSIr);

                        VerifyUSIResponse verifyResponse;
                        try {
                            // Only typed faults are caught here. An untyped FaultException from
                            // VerifyUSI reaches the outer catch (FaultException) handler.
                            verifyResponse = client.VerifyUSI(verifyRequest);
                        }
                        catch (FaultException<ErrorType> ex) {
                            writer.WriteLine("VerifyUSIResponse returned a FaultException");
                            worker.ReportProgress(0);
                            writer.WriteLine(ex.Detail.Message);
                            worker.ReportProgress(0);
                            writer.Flush();
                            writer.Close();
                            return;
                        }

                        // The log line always shows the status. It is compared below by its enum
                        // name, so only the exact name "Valid" leads to delivery.
                        writer.WriteLine("USI " + vUSIr.USI + " verified with status " + verifyResponse.VerifyUSIResponse1.USIStatus.ToString().ToUpper());
                        if (verifyResponse.VerifyUSIResponse1.USIStatus.ToString() == "Valid") {
                            // Only a Valid status puts the USI on screen and sends WM_USICREATED.
                            // Other statuses are just logged.
                            edUSI.Text = vUSIr.USI;
                            // Same INI-file handoff as in test mode, now carrying the USI the
                            // service verified.
                            int rnd_num = mRandom.Next(1, int.MaxValue);
                            String path = Path.GetTempPath() + rnd_num.ToString() + ".ini";
                            IniFile ini = new IniFile(path);
                            ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
                            ini.IniWriteValue("usi", "usi", vUSIr.USI);

                            SendMessage(mGalviLioWindow, WM_USICREATED, rnd_num, USI_RES_OK); //galvilio is expecting CLIENTS
                        }

                        // 100 is reported whether or not the status was Valid, ending the progress
                        // display for this request.
                        worker.ReportProgress(100);
                    }
                    else {
                        // A Failure result skips verification; its result is logged and progress
                        // set to 100.
                        writer.WriteLine("USI Creation result: " + createResponse.CreateUSIResponse1.Application.Result);
                        worker.ReportProgress(100);
                    }

                    // This is reached only when no earlier catch has returned. The finally below
                    // closes the client.
                    LogAusKeyStatus();
                    // The writer is closed here on the normal path. If any later step threw, its
                    // write would fail, which is why the general handler wraps its logging in its
                    // own try.
                    writer.Flush();
                    writer.Close();
                }
                catch (FaultException ex) {

                    // FaultException<ErrorType> derives from FaultException, so typed faults not
                    // caught above also land here, for example from setKeystoreLocation or
                    // setKeyAlias, along with untyped faults from the VerifyUSI call.
                    writer.WriteLine("Fault Exception");
                    writer.WriteLine(ex.Message);
                    LogAusKeyStatus();

                    // Same SOAP 1.1 to XmlDocument extraction as the inner handler: each
                    // ErrorInfo's messageField text is logged.
                    MessageFault mf = ex.CreateMessageFault();
                    // To display the soap fault in a friendly format.
                    XmlDocument xml = new XmlDocument();
                    var nav = xml.CreateNavigator();
                    if (nav != null) {
                        using (var xmlWriter = nav.AppendChild())
                            mf.WriteTo(xmlWriter, EnvelopeVersion.Soap11);

                        XmlNodeList xnList = xml.GetElementsByTagName("ErrorInfo");
                        foreach (XmlNode xn in xnList) {
                            String errorMessage = xn["messageField"].InnerText;
                            writer.WriteLine(errorMessage);
                        }
                    }

                    writer.Flush();
                    writer.Close();
                }
                catch (Exception ex) {

                    // Logging is wrapped so that a write on an already closed writer cannot stop
                    // the client and channel cleanup that follows.
                    try {
                        writer.WriteLine("Exception");
                        writer.WriteLine(ex.Message);
                        writer.Flush();
                        writer.Close();
                    }
                    catch (Exception ex2) {
                        // Can't do anything here.
                    }

                    // Closes here and again in the finally block.
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                }
                finally {
                    // Closed on every way out; a second Close changes nothing.
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                }

            } // normal (not test) mode
        } // button 'CreateUSI' function





        /// <summary>
        /// Builds a LocateUSIType from the locate tab's fields and asks the service for an existing
        /// USI. Exact and SingleNoContactMatch results fill edUSI and hand the USI over with
        /// WM_LOCATED through an INI file. Any other result is only logged.
        /// </summary>
        void locateUSI()
        {

            IUSIService client = null;
            //
            // Use the 'client' variable to call operations on the service.
            String requestID = makeRequestCode();

            StreamWriter writer = new StreamWriter(logFileName, true);
            writer.WriteLine(LOG_SEPARATOR);
            // Trim makes a whitespace-only single name count as empty, so the header then falls
            // back to given name and surname.
            if (edLocSinglename.Text.Trim() == "")
                writer.WriteLine("Locating USI for " + edLocGiven.Text + " " + edLocSurname.Text);
            else
                writer.WriteLine("Locating USI for " + edLocSinglename.Text);
            worker.ReportProgress(0);

            if (mMode == USImode.MODE_TEST) {
                // JUST TEST MODE - NO REAL CONNECTION TO USI SERVICE.
                SendMessage(mGalviLioWindow, WM_LOCATED, mGalviLioClientID, USI_RES_OK);
                writer.WriteLine("Located (in test mode, no actual connection to the USI services was done).");
                writer.Flush();
                writer.Close();

            }
            else {
                writer.WriteLine("Establishing secure channel...");

                // Unlike createUSI, the credential setters and OpenWithAUSkey are not caught one
                // by one. Their failures go to the handlers at the end of this try.
                try {
                    ServiceChannel.setKeystoreLocation(mMyKeystore);
                    ServiceChannel.setKeyAlias(edAUSkey.Text);
                    ServiceChannel.setKeyPassword(edAUSpasswd.Text);

                    worker.ReportProgress(0);
                    writer.WriteLine("Opening channel with AUSKey...");
                    client = ServiceChannel.OpenWithAUSkey();
                    PersonalDetailsLocateType personalDetails;
                    // MiddleName is set only when the middle-name box has text, so an empty box
                    // leaves the property at its default. SingleName is always assigned, even when
                    // empty.
                    if (edLocMiddle.Text != "") {
                        personalDetails = new PersonalDetailsLocateType() {
                            Gender = mConverter.genderToUSILocateGender(cbLocGender.SelectedIndex),
                            DateOfBirth = edLocDOB.Value,
                            FamilyName = edLocSurname.Text,
                            FirstName = edLocGiven.Text,
                            MiddleName = edLocMiddle.Text,
                            TownCityOfBirth = edLocCOB.Text,
                            SingleName = edLocSinglename.Text
                        };
                    }
                    else {
                        personalDetails = new PersonalDetailsLocateType() {
                            Gender = mConverter.genderToUSILocateGender(cbLocGender.SelectedIndex),
                            DateOfBirth = edLocDOB.Value,
                            FamilyName = edLocSurname.Text,
                            FirstName = edLocGiven.Text,
                            TownCityOfBirth = edLocCOB.Text,
                            SingleName = edLocSinglename.Text
                        };
                    }
                    // The locate phone number is sent as the mobile number.
                    PhoneType phone = new PhoneType() { Mobile = edLocPhone.Text };
                    ContactDetailsLocateType contactDetails = new ContactDetailsLocateType() {
                        CountryOfResidenceCode = mConverter.CountryCode(cbLocCOR.Text),
                        EmailAddress = edLocEmail.Text, Phone = phone
                    };

                    // UserReference takes the requestID made at the start of this call, so each
                    // locate carries a new reference.
                    LocateUSIType locateUSI = new LocateUSIType() {
                        OrgCode = edOrgCode.Text, 				// this is in commonType. ORG App code - prod
                        UserReference = requestID, 	// this is in commonType.   Update every time.
                        PersonalDetails = personalDetails,
                        ContactDetails = contactDetails
                    };

                    worker.ReportProgress(0);

                    LocateUSIRequest locateUSIRequest = new LocateUSIRequest(locateUSI);

                    // Both catches below return, so by the time it is read this holds the
                    // service's reply.
                    LocateUSIResponse locateUSIResponse = null;
                    try {
                        locateUSIResponse = client.LocateUSI(locateUSIRequest);

                    }
                    catch (FaultException<ErrorType> ex) {
                        writer.WriteLine("LocateUSI returned a FaultException");
                        writer.WriteLine(ex.Detail.Message);
                        writer.Flush();
                        writer.Close();
                        return;
                    }
                    catch (FaultException ex) {
                        writer.WriteLine("LocateUSI returned a Fault Exception:");
                        // This path logs the stack trace, not the fault's message or detail.
                        writer.WriteLine(ex.StackTrace.ToString());
                        writer.Flush();
                        writer.Close();
                        return;
                    }
                    worker.ReportProgress(0);
                    LocateUSIResponseType locateResult = locateUSIResponse.LocateUSIResponse1;
                    // mConverter turns the result enum into text for the log line below.
                    String result = mConverter.LocateResultTypeToString(locateResult.Result);
                    // The line uses given name and surname even when the lookup was made with a
                    // single name.
                    writer.WriteLine(edLocGiven.Text + " " + edLocSurname.Text + ": USI = " + locateResult.USI + " - " + result);
                    // Both Exact and SingleNoContactMatch count as found and are handed over. The
                    // contact-mismatch case also logs the reasons the service returned.
                    if (locateResult.Result == LocateResultType.Exact ||
                        locateResult.Result == LocateResultType.SingleNoContactMatch) {
                        edUSI.Text = locateResult.USI;

                        // Same INI handoff as createUSI, here followed by WM_LOCATED. The file
                        // holds the client id and the located USI.
                        int rnd_num = mRandom.Next(1, int.MaxValue);
                        String path = Path.GetTempPath() + rnd_num.ToString() + ".ini";
                        IniFile ini = new IniFile(path);
                        ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
                        ini.IniWriteValue("usi", "usi", locateResult.USI);

                        SendMessage(mGalviLioWindow, WM_LOCATED, rnd_num, USI_RES_OK); //galvilio is expecting CLIENTS


                        // Each message is logged with a "-> " prefix, in the order the service
                        // returned them.
                        if (locateResult.Result == LocateResultType.SingleNoContactMatch) {
                            for (int i = 0; i < locateResult.Errors.Count(); i++)
                                writer.WriteLine("-> " + locateResult.Errors[i].Message);
                        }
                        writer.WriteLine("Setting USI in CallaLio RTO to: " + locateResult.USI + " for " + edLocGiven.Text + " " + edLocSurname.Text);
                    }
                    else {
                        // Only NoIdenticalStrongPartial adds a prompt to recheck the details.
                        // Other not-found results get just the result line written above.
                        if (locateResult.Result == LocateResultType.NoIdenticalStrongPartial)
                            writer.WriteLine("Please confirm Surname/given names/DOB/Gender/COB/ and City of Birth with the Student and try a USI Locate again.");
                    }

                    LogAusKeyStatus();
                    writer.Flush();
                    writer.Close();
                    //
                }
                catch (FaultException ex) {
                    // The inner catches already handle faults from LocateUSI, so this handler
                    // receives faults from the credential setters and OpenWithAUSkey. The
                    // channel's last error is added only when it is not empty.
                    writer.WriteLine("VerifyUSI returned an Exception:");
                    if (ServiceChannel.getLastError() != "") {
                        writer.WriteLine(ServiceChannel.getLastError());
                    }

                    writer.WriteLine(ex.StackTrace);
                    LogAusKeyStatus();

                    // Same SOAP 1.1 extraction as in createUSI: each ErrorInfo's messageField text
                    // is logged.
                    MessageFault mf = ex.CreateMessageFault();
                    // To display the soap fault in a friendly format.
                    XmlDocument xml = new XmlDocument();
                    var nav = xml.CreateNavigator();
                    if (nav != null) {
                        using (var xmlWriter = nav.AppendChild())
                            mf.WriteTo(xmlWriter, EnvelopeVersion.Soap11);

                        XmlNodeList xnList = xml.GetElementsByTagName("ErrorInfo");
                        foreach (XmlNode xn in xnList) {
                            String errorMessage = xn["messageField"].InnerText;
                            writer.WriteLine(errorMessage);
                        }
                    }

                    writer.Flush();
                    writer.Close();
                }
                catch (Exception ex) {

                    // Logging is wrapped so a failing write cannot block the client and channel
                    // cleanup below.
                    try {
                        writer.WriteLine(ex.Message);


                        // When the inner exception is a FaultException, its message is written too.
                        if (ex.InnerException is FaultException)
                        {
                            FaultException fex = ex.InnerException as FaultException;
                            writer.WriteLine(fex.Message);
                            writer.Flush();
                        }
                        writer.WriteLine(ex.StackTrace);
                        LogAusKeyStatus();
                        writer.Flush();
                        writer.Close();
                    }
                    catch (Exception ex2) {
                        // can't do anything
                    }


                    if (client != null)
                        ((ICommunicationObject)client).Close();

                    ServiceChannel.Close();
                }
                finally {
                    // Closed on every way out; a second Close changes nothing.
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                }
                // Runs after the try completes or after either outer handler. Returns from the
                // inner catches leave the method before reaching it. Locate never reports 100.
                worker.ReportProgress(0);
            }


        } // button 'locateUSI' function






        /// <summary>
        /// Sends a USI with either given name plus surname or a single name, and a DOB, to the
        /// service. For a Valid USI it compares the per-field match results and, depending on
        /// mVerifyBothNames and which name form was used, decides whether to send WM_USIVERIFIED.
        /// </summary>
        void verifyUSI()
        {

            IUSIService client = null;
            //
            // Use the 'client' variable to call operations on the service.

            String requestID = makeRequestCode();

            StreamWriter writer = new StreamWriter(logFileName, true);
            writer.WriteLine(LOG_SEPARATOR);
            writer.WriteLine("Verifying USI for " + edVerGiven.Text + " " + edVerSurname.Text);
            // mVerifyBothNames chooses whether the given name must match as well as surname and
            // DOB. It only affects the two-name path below.
            if (mVerifyBothNames)
                writer.WriteLine("Verify mode: Given names/Surname/DOB/USI.");
            else
                writer.WriteLine("Verify mode: Surname/DOB/USI.");
            worker.ReportProgress(0);


            if (mMode == USImode.MODE_TEST) {
                // JUST TEST MODE - NO REAL CONNECTION TO USI SERVICE.
                SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
                writer.WriteLine("Verified (in test mode, no actual connection to the USI services was done).");
                writer.Flush();
                writer.Close();

            }
            else {
                writer.WriteLine("Establishing secure channel...");

                try {
                    writer.WriteLine("Setting service channel credentials...");
                    // As in the other operations, keystore, alias and password must all be set
                    // before OpenWithAUSkey.
                    ServiceChannel.setKeystoreLocation(mMyKeystore);           // Keystore filename
                    ServiceChannel.setKeyAlias(edAUSkey.Text);
                    ServiceChannel.setKeyPassword(edAUSpasswd.Text);

                    worker.ReportProgress(0);
                    writer.WriteLine("Opening channel with AUSKey...");
                    worker.ReportProgress(0);
                    client = ServiceChannel.OpenWithAUSkey();

                    // Names and element kinds are parallel arrays: index 0 is the given name
                    // tagged FirstName, index 1 the surname tagged FamilyName. The match results
                    // are later read back by index in this order.
                    String[] givenNames = { edVerGiven.Text, edVerSurname.Text };
                    ItemsChoiceType3[] itemsChoice = { ItemsChoiceType3.FirstName, ItemsChoiceType3.FamilyName };
                    String[] singleName = { edVerSingle.Text };
                    ItemsChoiceType3[] itemsChoice2 = { ItemsChoiceType3.SingleName };
                    if (edVerSingle.Text != "")
                        singleName[0] = edVerSingle.Text;
                    VerifyUSIType vUSIr;
                    // A non-empty single name selects the single-name request; otherwise given
                    // name and surname are sent.
                    if (edVerSingle.Text != "")
                        vUSIr = new VerifyUSIType() {
                            OrgCode = edOrgCode.Text,
                            USI = edVerUSI.Text,
                            Items = singleName,
                            ItemsElementName = itemsChoice2,
                            DateOfBirth = edVerDOB.Value
                        };
                    else
                        vUSIr = new VerifyUSIType() {
                            OrgCode = edOrgCode.Text,
                            USI = edVerUSI.Text,
                            Items = givenNames,
                            ItemsElementName = itemsChoice,
                            DateOfBirth = edVerDOB.Value
                        };


                    writer.WriteLine("Creating Verify request...");
                    worker.ReportProgress(0);

                    VerifyUSIRequest verifyRequest = new VerifyUSIRequest(vUSIr);

                    VerifyUSIResponse verifyResponse;
                    try {
                        // Only typed and untyped FaultException are caught here. Any other
                        // exception goes to the general handler at the end.
                        verifyResponse = client.VerifyUSI(verifyRequest);
                    }
                    catch (FaultException<ErrorType> ex) {
                        writer.WriteLine("VerifyUSI returned a FaultException");
                        writer.WriteLine(ex.Detail.Message);
                        // The inner exception message is added only when one exists.
                        if (ex.InnerException != null)
                            writer.WriteLine("Inner Exception: " + ex.InnerException.Message);
                        writer.Flush();
                        writer.Close();

                        return;
                    }
                    catch (FaultException ex) {
                        writer.WriteLine("VerifyUSI returned an Exception:");
                        // The channel's last error is written only when non-empty, followed by the
                        // stack trace and the AUSkey status.
                        if (ServiceChannel.getLastError() != "") {
                            writer.WriteLine(ServiceChannel.getLastError());
                        }

                        writer.WriteLine(ex.StackTrace);
                        LogAusKeyStatus();

                        // Same SOAP 1.1 extraction as elsewhere: each ErrorInfo's messageField
                        // text is logged.
                        MessageFault mf = ex.CreateMessageFault();
                        // To display the soap fault in a friendly format.
                        XmlDocument xml = new XmlDocument();
                        var nav = xml.CreateNavigator();
                        if (nav != null) {
                            using (var xmlWriter = nav.AppendChild())
                                mf.WriteTo(xmlWriter, EnvelopeVersion.Soap11);

                            XmlNodeList xnList = xml.GetElementsByTagName("ErrorInfo");
                            foreach (XmlNode xn in xnList) {
                                String errorMessage = xn["messageField"].InnerText;
                                writer.WriteLine(errorMessage);
                            }
                        }

                        writer.Flush();
                        writer.Close();

                        return;
                    }

                    worker.ReportProgress(0);
                    // With no single name the line shows given name and surname; otherwise the
                    // single name. Both include the USI and the upper-cased status.
                    if (edVerSingle.Text == "")
                        writer.WriteLine(edVerGiven.Text + " " + edVerSurname.Text + " (" + vUSIr.USI + "): " + verifyResponse.VerifyUSIResponse1.USIStatus.ToString().ToUpper());
                    else
                        writer.WriteLine(edVerSingle.Text + " (" + vUSIr.USI + "): " + verifyResponse.VerifyUSIResponse1.USIStatus.ToString().ToUpper());


                    // Match details are examined only for a Valid USI. For other statuses only the
                    // line above is logged, and no message is sent.
                    if (verifyResponse.VerifyUSIResponse1.USIStatus == VerifyUSIResponseTypeUSIStatus.Valid) {

                        // Items and ItemsElementName are parallel: result[i] is the match outcome
                        // for the field named by type[i]. Each pair is logged as "name: outcome".
                        MatchResultType[] result = verifyResponse.VerifyUSIResponse1.Items;
                        ItemsChoiceType4[] type = verifyResponse.VerifyUSIResponse1.ItemsElementName;

                        for (int i = 0; i < type.Count(); i++)   // Note: it assumes the input order of first Name Surname and it is irrelevant for single name
                            writer.WriteLine(type[i].ToString() + ": " + result[i].ToString());
                        // On a mismatch the DOB as entered on the form is logged, to compare with
                        // the student's records.
                        if (verifyResponse.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match)
                            writer.WriteLine("DOB: Match");
                        else
                            writer.WriteLine("DOB: No match - " + edVerDOB.Text);

                        // result[0] answers the first item sent: the first name in a two-name
                        // request, or the single name otherwise. It defaults to false when the
                        // response has no items. For example results [Match, NoMatch] give
                        // givenNameMatch true and surnameMatch false.
                        bool givenNameMatch = false;
                        if (type.Count() > 0)
                            givenNameMatch = result[0].ToString().ToUpper() == "MATCH";

                        // Starts true and becomes false only when a second result exists and is
                        // not a match. A single-name response has one item, so it leaves surname
                        // as matching.
                        bool surnameMatch = true;
                        if (type.Count() > 1 && result[1].ToString().ToUpper() != "MATCH")
                            surnameMatch = false;

                        bool dob_match = verifyResponse.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match;

                        // Three paths: two names with only the surname required, two names with
                        // both names required, and a single name.
                        if (edVerSingle.Text == "") {
                            if (mVerifyBothNames == false) {
                                // In surname-only mode the given name result is ignored; DOB and
                                // surname are enough to send the verified message.
                                if (dob_match && surnameMatch == true) {
                                    writer.WriteLine("Setting the USI verified flag in CallaLio.");
                                    SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
                                }
                                else {
                                    // Only one reason is logged, and DOB is checked first. If both
                                    // DOB and surname fail, only the DOB mismatch is written.
                                    if (!dob_match)
                                        writer.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                                    else if (!surnameMatch)
                                        writer.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                                }
                            }
                            else {
                                // All three must match. Two messages follow: first the verified
                                // flag with the client id, then one carrying an INI file number
                                // with the names and DOB from the form.
                                if (dob_match && surnameMatch != false && givenNameMatch) {
                                    writer.WriteLine("Setting USI verified flag to green.");
                                    SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
                                    // service fix 8/2/17
                                    int rnd_num = mRandom.Next(1, int.MaxValue);
                                    // The temp file is named by the random number and holds client
                                    // id, surname, given name, single name and DOB under section
                                    // "usi".
                                    String path = Path.GetTempPath() + rnd_num.ToString() + ".ini";
                                    IniFile ini = new IniFile(path);
                                    ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
                                    ini.IniWriteValue("usi", "surname", edVerSurname.Text);
                                    ini.IniWriteValue("usi", "given", edVerGiven.Text);
                                    ini.IniWriteValue("usi", "single", edVerSingle.Text);
                                    // The quoted '-' separators are literal and M and d are not
                                    // padded, so 5 March 2001 becomes "2001-3-5".
                                    ini.IniWriteValue("usi", "dob", String.Format("{0:yyyy'-'M'-'d}", edVerDOB.Value));

                                    writer.WriteLine("Updating CallaLio Client name basd on USI records.");
                                    // wParam 0 with the INI number in lParam sets this message
                                    // apart from the earlier one, which carried the client id and
                                    // USI_RES_OK.
                                    SendMessage(mGalviLioWindow, WM_USIVERIFIED, 0, rnd_num); // Setting USI could be on the second time
                                }
                                else {
                                    if (!dob_match)
                                        writer.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                                    else if (!surnameMatch)
                                        writer.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                                    else
                                        writer.WriteLine("NOT setting USI verified flag to green due to FIRST NAME mismatch.");
                                }
                            }
                        }
                        else {
                            // For a single-name request givenNameMatch holds the single name's
                            // result from index 0. surnameMatch stays true and is not consulted.
                            if (dob_match && givenNameMatch) {
                                writer.WriteLine("Setting USI verified flag to green.");
                                SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
                            }
                            else {
                                // DOB is checked first, so only one reason is logged even when
                                // both fields failed.
                                if (!dob_match)
                                    writer.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                                else if (!givenNameMatch)
                                    writer.WriteLine("NOT setting USI verified flag to green due to SINGLE NAME mismatch.");
                            }
                        }

                    }
                    // Reached only when no inner catch returned, whether or not the status was
                    // Valid.
                    LogAusKeyStatus();
                    writer.Flush();
                    writer.Close();

                }
                catch (Exception ex) {

                    try {
                        // With no separate FaultException handler at this level, this also
                        // receives faults from the credential setters and OpenWithAUSkey. The
                        // channel's last error is written here even when it is empty.
                        writer.WriteLine("USI Connection returned an Exception");
                        writer.WriteLine("Source: " + ex.Source);
                        writer.WriteLine(ex.Message);
                        writer.WriteLine(ServiceChannel.getLastError());
                        writer.WriteLine("Inner exception: " + (ex.InnerException != null ? ex.InnerException.Message : ""));
                        writer.Flush();
                        writer.Close();
                    }
                    catch (Exception ex2) {
                        // Can't do anything here.
                    }

                    // Closes here and again in the finally block.
                    if (client != null)
                        ((ICommunicationObject)client).Close();

                    ServiceChannel.Close();
                }
                finally {
                    // Closed on every way out; a second Close changes nothing.
                    if (client != null)
                        ((ICommunicationObject)client).Close();
                    ServiceChannel.Close();
                }
            }

        } // Verify function


    } // main form class.
}
