/*
 * Three routines, run on the background worker, send create, locate and verify requests to a USI
 * web service and append each step and outcome to the log file at logFileName. In test mode each
 * one skips the service and posts a success message to mGalviLioWindow. In live mode each sets the
 * keystore location, key alias and key password on ServiceChannel before OpenWithAUSkey returns an
 * IUSIService client. Fault details are written to the log, and the finally blocks close the
 * client and ServiceChannel. A found or created USI is handed on by writing cli_id and usi into a
 * temporary ini file named after a random number and sending that number in the window message.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using USIV2.USIservice;

namespace USIV2
{
    public partial class Main : Form
    {

		#region create a USI
		/// <summary>
		/// Builds a create-application request from the form fields, submits it and then checks the
		/// returned USI with a verify call on the same client. Only a verified Valid USI is placed
		/// in edUSI and passed to mGalviLioWindow.
		/// </summary>
		private void createUSI()
		{
			// Starts as null so the cleanup code can tell whether a channel was ever opened.
			IUSIService client = null;

			// These variables coming from outside the worker thread need to be here, if locating in the worker thread is causing exception
			string requestCode = makeRequestCode();

			// Opened in append mode, so every run adds a block after LOG_SEPARATOR. Each return
			// path below flushes and closes it itself.
			StreamWriter logfile = new StreamWriter(logFileName, true);
			logfile.WriteLine(LOG_SEPARATOR);
			logfile.WriteLine("Creating (applying for) USI for " + edGiven.Text + " " + edSurname.Text);
			logfile.WriteLine("Request ID: " + requestCode);
			if (mUsingOverride)
				logfile.WriteLine("Using DVS Override.");
			else
				logfile.WriteLine("Using ID document.");

			// Progress stays at 0 throughout; the only non-zero report is 100, sent after a live
			// request gets a result back.
			worker.ReportProgress(0);
			Cursor.Current = Cursors.WaitCursor;

			// Test mode returns a fixed NEW_USI_TEST through the same ini-file handoff that a live
			// run uses, without opening any channel.
			if (mMode == USImode.MODE_TEST)
			{
				log("USI Created (in test mode, no actual connection to the USI services was made)", false);
				edUSI.Text = NEW_USI_TEST;
				// Next(1, int.MaxValue) excludes its upper bound, so the number is between 1 and
				// int.MaxValue - 1 and is never 0. A draw of 12345 gives a file named 12345.ini in
				// the temp folder, because GetTempPath ends with a separator.
				int random = mRandom.Next(1, int.MaxValue);
				string tempFile = Path.GetTempPath() + random.ToString() + ".ini";
				IniFile ini = new IniFile(tempFile);
				ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
				ini.IniWriteValue("usi", "usi", NEW_USI_TEST);
				// The random number, not the client ID, is what is sent, so the receiver can find
				// the ini file that holds cli_id and usi.
				SendMessage(mGalviLioWindow, WM_USICREATED, random, USI_RES_OK);
				logfile.Flush();
				logfile.Close();
				return;
			}
			else
			{
				try
				{
					// The document is picked by the combo box index. Any index other than the five
					// known types leaves doc null, and the request then carries a non-DVS document
					// type instead.
					DVSDocumentType doc = null;

					if (cbDocType.SelectedIndex == DOC_DRIVERSLIC)
						doc = RequestFactory.DriversLicence(edDL_number.Text.Trim(), mConverter.stateToUSIState(cbDL_state.SelectedIndex));
					else if (cbDocType.SelectedIndex == DOC_MEDICARE)					// Medicare - No "In Test" checkbox
					{
						// The expiry is joined as year + "-" + month text. For example, "2027" and
						// "05" give "2027-05", and the month is used exactly as typed.
						doc = RequestFactory.Medicare(edMC_number.Text, edMC_name.Text, edMC_ref.Text,
															mConverter.colourToMedicareCardColour(cbMC_colour.SelectedIndex),
															cbMC_expYear.Text + "-" + edMC_expMonth.Text);
					}
					else if (cbDocType.SelectedIndex == DOC_PASSPORT)					// Passport - No "In Test" checkbox
						doc = RequestFactory.Passport(edPAS_number.Text);
					else if (cbDocType.SelectedIndex == DOC_BIRTHCERT)					// Birth Certificate - No "In Test" checkbox
						doc = RequestFactory.BirthCert(edBC_CertNo.Text, edBC_DatePrinted.Value, edBC_Date.Value, edBC_rego.Text, mConverter.stateToUSIState(cbBC_state.SelectedIndex));
					else if (cbDocType.SelectedIndex == DOC_VISA)					// Visa - No "In Test" checkbox
						doc = RequestFactory.Visa(cbVISAcountry.Text, edVISA_passNo.Text.Trim());
					else
						doc = null;

		    		// Holds 0 when an identity document is sent; otherwise it holds the ID that
		    		// the converter looks up from the non-DVS type combo text.
		    		int nonDocType;

					if (doc != null)
						nonDocType = 0;
					else
						nonDocType = mConverter.NonDVSdocTypeID(cbNonDVSdocType.Text);

					// Assemble the CreateUSI request
					logfile.WriteLine("Creating request object...");
					worker.ReportProgress(0);
					// requestCode goes inside the application as its reference, while the outer
					// request gets its own code from a second makeRequestCode call.
					CreateUSIRequest createRequest = RequestFactory.CreateUSIRequest(RequestFactory.CreateApplication(edGiven.Text, edSurname.Text, edDOB.Value, mConverter.genderToUSIGender(cbGender.SelectedIndex), edEmail.Text, edPhone.Text, edAddress.Text, edPostcode.Text, mConverter.stateToUSIState(cbState.SelectedIndex), edSuburb.Text, cbCOR.Text, cbCOS.Text, cbCOB.Text, edTOB.Text, txtIntAddr.Text.Trim(), doc, edOrgCode.Text, requestCode, mUsingOverride, nonDocType, edNonDVSdocDesc.Text, edSinglename.Text), edOrgCode.Text, makeRequestCode());

					// Create an endpoint and service client
					logfile.WriteLine("Creating a service channel...");
					worker.ReportProgress(0);
					// The keystore location and alias must be set before the password and before
					// OpenWithAUSkey, which uses them.
					ServiceChannel.setKeystoreLocation(mMyKeystore);
					ServiceChannel.setKeyAlias(edAUSkey.Text);
					logfile.WriteLine("Setting AUSKey password...");
					worker.ReportProgress(0);
					// Each step here has its own catch that writes the service's error detail,
					// closes the log and returns. The finally at the end closes the client and
					// ServiceChannel on every way out.
					try
					{
						ServiceChannel.setKeyPassword(edAUSpasswd.Text);
					}
					catch (FaultException<ErrorType> setKeyError)
					{
						logfile.WriteLine("ServiceChannel.setKeyPassword() returned an error:");
						logfile.WriteLine(setKeyError.Detail.Message);
						this.worker.ReportProgress(0);
						logfile.Flush();
						logfile.Close();
						return;
					}

					logfile.WriteLine("Opening service channel ...");
					worker.ReportProgress(0);
					try
					{
						// On a fault the key status is also logged, and the method returns before
						// any request is sent.
						client = ServiceChannel.OpenWithAUSkey();
					}
					catch (FaultException<ErrorType> openError)
					{
						logfile.WriteLine("ServiceChannel.OpenWithAUSkey() returned an error:");
						logfile.WriteLine(openError.Detail.Message);
						LogAusKeyStatus();
						this.worker.ReportProgress(0);
						logfile.Flush();
						logfile.Close();
						return;
					}

					CreateUSIResponse createResponse;
					try
					{
						logfile.WriteLine("client.CreateUSI(createRequest)...");
						// createResponse is assigned only here. Every catch below returns, so it
						// is always set when execution reaches the code after them.
						createResponse = client.CreateUSI(createRequest);
					}
					catch (FaultException<ErrorType> createUSIError)
					{
						logfile.WriteLine("CreateUSI returned an error:");
                        worker.ReportProgress(0);
						logfile.WriteLine(createUSIError.Detail.Message);
						if (createUSIError.InnerException != null)
							logfile.WriteLine(createUSIError.InnerException.Message);
						this.worker.ReportProgress(0);
						logfile.Flush();
						logfile.Close();
						return;
					}
					catch (FaultException exc)
					{
						logfile.WriteLine("CreateUSI returned an Exception:");
						LogAusKeyStatus();
						// A FaultException without ErrorType detail is written out as a SOAP 1.1
						// fault into an empty XmlDocument, so that its text can be searched. This
						// catch must stay after the typed one, because FaultException<ErrorType>
						// derives from FaultException and would otherwise be caught here.
						MessageFault mf = exc.CreateMessageFault();
						XmlDocument xmlDoc = new XmlDocument();
						XPathNavigator nav = xmlDoc.CreateNavigator();
						if (nav != null)
						{
							using (XmlWriter writerForMessage = nav.AppendChild())
							{
								mf.WriteTo(writerForMessage, EnvelopeVersion.Soap11);
							}
							// This finds every element whose qualified name is ErrorInfo and logs
							// the text of its messageField child.
							XmlNodeList errorInfoList = xmlDoc.GetElementsByTagName("ErrorInfo");
							foreach (XmlNode node in errorInfoList)
							{
								var msg = node["messageField"].InnerText;
								logfile.WriteLine(msg);
							}
						}
                        logfile.Flush();
						logfile.Close();
						return;
					}

					// The result enum name is logged in upper case.
					logfile.WriteLine("Application submitted with result: " + createResponse.CreateUSIResponse1.Application.Result.ToString().ToUpper());
					this.worker.ReportProgress(0);

					this.worker.ReportProgress(0);
					// Error messages are listed one per line, and only when the result is Failure
					// and the service returned at least one error.
					if (createResponse.CreateUSIResponse1.Application.Errors != null && createResponse.CreateUSIResponse1.Application.Errors.Length > 0 && createResponse.CreateUSIResponse1.Application.Result == ApplicationResponseTypeResult.Failure)
					{
						logfile.WriteLine("Errors:");
						this.worker.ReportProgress(0);

						logfile.WriteLine(string.Join(Environment.NewLine, createResponse.CreateUSIResponse1.Application.Errors.Select(err => err.Message)));
						this.worker.ReportProgress(0);
					}

					// Any result other than Failure goes on to a verify call that sends back the
					// same org code, names and date of birth together with the new USI.
					if (createResponse.CreateUSIResponse1.Application.Result != ApplicationResponseTypeResult.Failure)
					{
						// Items is reused as it is. Each name choice is converted with Translate
						// into the verify request's element-name type, keeping the same order, so
						// each entry still lines up with its name.
						VerifyUSIType verifyRequest = new VerifyUSIType
						{
							OrgCode = createRequest.CreateUSI.OrgCode,
							USI = createResponse.CreateUSIResponse1.Application.USI,
							Items = createRequest.CreateUSI.Application.PersonalDetails.Items,
							ItemsElementName = createRequest.CreateUSI.Application.PersonalDetails.ItemsElementName.Select(itemsChoice => Translate(itemsChoice)).ToArray(),
							DateOfBirth = createRequest.CreateUSI.Application.PersonalDetails.DateOfBirth,
						};

						VerifyUSIRequest verifyUsi = new VerifyUSIRequest(verifyRequest);

						VerifyUSIResponse response;

						try
						{
							// This reuses the client opened for CreateUSI, so no second key setup
							// happens.
							response = client.VerifyUSI(verifyUsi);
						}
						catch (FaultException<ErrorType> faultException)
						{
							logfile.WriteLine("VerifyUSIResponse returned a FaultException");
							this.worker.ReportProgress(0);
							logfile.WriteLine(faultException.Detail.Message);
							this.worker.ReportProgress(0);
							logfile.Flush();
							logfile.Close();
							return;
						}
						logfile.WriteLine("USI " + verifyRequest.USI + " verified with status " + response.VerifyUSIResponse1.USIStatus.ToString().ToUpper());

						// The status is compared as text. Any status other than "Valid" still
						// reaches the 100 progress report, but nothing is sent to the other
						// window.
						if (response.VerifyUSIResponse1.USIStatus.ToString() == "Valid")
						{
							edUSI.Text = verifyRequest.USI;
							int random = mRandom.Next(1, int.MaxValue);
							string tempFile = Path.GetTempPath() + random.ToString() + ".ini";
							IniFile ini = new IniFile(tempFile);
							ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
							ini.IniWriteValue("usi", "usi", verifyRequest.USI);
							SendMessage(mGalviLioWindow, WM_USICREATED, random, USI_RES_OK);
						}
						this.worker.ReportProgress(100);
					}
					else
					{
				   		logfile.WriteLine("USI Creation result: " + createResponse.CreateUSIResponse1.Application.Result);
						this.worker.ReportProgress(100);
					}

					// This is reached only when no earlier catch returned. The log is closed here
					// and the channel is closed in the finally.
					LogAusKeyStatus();
					logfile.Flush();
					logfile.Close();
				}
				catch (Exception exc)
				{
					// The inner try discards any error from writing to or closing the log, so the
					// channel cleanup after it still runs.
					try {
						logfile.WriteLine(exc.Message);
						logfile.Flush(); logfile.Close();
					}
					catch (Exception ex) { }
					// These calls run again in the finally block below.
					if (client != null) ((ICommunicationObject)client).Close();
					ServiceChannel.Close();
				}
				finally
				{
					// Closed on every way out; a second Close changes nothing.
					if (client != null) ((ICommunicationObject)client).Close();
					ServiceChannel.Close();
				}
			}
		}
		#endregion

		#region locate a USI
		/*****************/
		/* Locate a USI  */
		/*****************/
		private void locateUSI()
		{
			// Sends a locate request built from the Loc fields. An Exact or SingleNoContactMatch
			// result passes the found USI to mGalviLioWindow.
			IUSIService client = null;
			string requestCode = makeRequestCode();
			StreamWriter logfile = new StreamWriter(logFileName, true);
			logfile.WriteLine(LOG_SEPARATOR);
			// A non-blank single name takes the place of the given name and surname in the log
			// header.
			if (edLocSinglename.Text.Trim() == "")
				logfile.WriteLine("Locating USI for " + edLocGiven.Text + " " + edLocSurname.Text);
			else
				logfile.WriteLine("Locating USI for " + edLocSinglename.Text);

			worker.ReportProgress(0);

			// This is for LOCATE - test has no strict details...
			if (mMode == USImode.MODE_TEST)
			{
				// In test mode just send back to PowerPro a test USI telling it has been located with success...
				SendMessage(mGalviLioWindow, WM_LOCATED, mGalviLioClientID, USI_RES_OK);
				// In test mode WM_LOCATED carries mGalviLioClientID directly, and no ini file is
				// written.
				logfile.WriteLine("Located (in test mode, no actual connection to the USI services was done).");
				logfile.Flush();
				logfile.Close();
				return;
			}

			logfile.WriteLine("Establishing secure channel...");
			try
			{
				// All three key settings and the open share the outer try, so a failure in any of
				// them goes to the general handler at the end.
				ServiceChannel.setKeystoreLocation(mMyKeystore);
				ServiceChannel.setKeyAlias(edAUSkey.Text);
				ServiceChannel.setKeyPassword(edAUSpasswd.Text);
				worker.ReportProgress(0);

				logfile.WriteLine("Opening channel with AUSKey...");
				client = ServiceChannel.OpenWithAUSkey();

				#region LOCATE
				// One name or the other present
				string[] items;
				ItemsChoiceType6[] itemsElementChoice;
				// The middle name is sent only when its field is not empty. The first and family
				// names are sent unless a single name replaces them below.
				if (edLocMiddle.Text != "")
				{
					// Items and ItemsElementName are parallel: entry i of one names entry i of the
					// other. Both arrays must therefore keep the same length and order.
					items = new string[3]{edLocGiven.Text, edLocSurname.Text, edLocMiddle.Text};
					itemsElementChoice = new ItemsChoiceType6[3] { ItemsChoiceType6.FirstName, ItemsChoiceType6.FamilyName, ItemsChoiceType6.MiddleName };
				}
				else
				{
					items = new string[2] { edLocGiven.Text, edLocSurname.Text };
					itemsElementChoice = new ItemsChoiceType6[2] { ItemsChoiceType6.FirstName, ItemsChoiceType6.FamilyName };
				}

				// Gender goes through genderToUSILocateGender, not the create-side gender
				// converter.
				PersonalDetailsLocateType personalDetails = new PersonalDetailsLocateType
                {
                	Gender = mConverter.genderToUSILocateGender(cbLocGender.SelectedIndex),
                    CountryOfBirth = cbLocCOB.Text,
                    DateOfBirth = edLocDOB.Value,
                    TownCityOfBirth = edLocCOB.Text,
					Items = items,
					ItemsElementName = itemsElementChoice
                };

				// First name can distinguish between each option
				string[] items2 = new string[1] { edLocSinglename.Text };
				ItemsChoiceType6[] itemsElementChoice2 = new ItemsChoiceType6[1] { ItemsChoiceType6.SingleName };

				// A single name replaces both arrays. For example, a single name "X" gives Items
				// ["X"] with ItemsElementName [SingleName], and the given, family and middle names
				// are not sent.
				if (edLocSinglename.Text != "")
				{
					items2[0] = edLocSinglename.Text;
					personalDetails.Items = items2;
					personalDetails.ItemsElementName = itemsElementChoice2;
				}
				else
				{
				}
				PhoneType phone = new PhoneType { Mobile = edLocPhone.Text };
				ContactDetailsLocateType contactDetails;
				// The visibility of the domestic group box decides the address form. When it is
				// visible, a structured NationalAddressType is sent; otherwise the international
				// address text is sent as Item.
				if (gbDomestic.Visible)
				{
					contactDetails = new ContactDetailsLocateType
                         {
                             CountryOfResidence = cbLocCOR.Text,
                             EmailAddress = edLocEmail.Text,
                             Phone = phone,
                             Item = new NationalAddressType
                                      {
                                          Address1 = edLocAddress.Text,
                                          PostCode = edLocPostcode.Text,
										  State = mConverter.stateToUSIState(cbLocState.SelectedIndex),
                                          SuburbTownCity = edLocSuburb.Text
                                      }
                         };
				}
				else
				{
					contactDetails = new ContactDetailsLocateType
                         {
                             CountryOfResidence = cbLocCOR.Text,
                             EmailAddress = edLocEmail.Text,
                             Phone = phone,
                             Item = txtIntAddress.Text
                         };
				}

				// requestCode becomes the UserReference, matching the code made at the start of
				// this call.
				LocateUSIType locateType = new LocateUSIType{
                    OrgCode = edOrgCode.Text,
                    UserReference = requestCode,
                    PersonalDetails = personalDetails,
                    ContactDetails = contactDetails
                };
				#endregion
				worker.ReportProgress(0);
				LocateUSIRequest locateRequest = new LocateUSIRequest(locateType);

				LocateUSIResponse locateResponse = null;
				try
				{
					locateResponse = client.LocateUSI(locateRequest);
				}
				catch (FaultException<ErrorType> faultException)
				{
					logfile.WriteLine("LocateUSI returned a FaultException");
					logfile.WriteLine(faultException.Detail.Message);
					logfile.Flush(); logfile.Close();
					return;
				}
				catch (FaultException exc)
				{
					logfile.WriteLine("LocateUSI returned an Exception:");
					MessageFault mf = exc.CreateMessageFault();
					XmlDocument doc = new XmlDocument();
					XPathNavigator nav = doc.CreateNavigator();
					if (nav != null)
					{
						using (XmlWriter writerForMessage = nav.AppendChild())
						{
							mf.WriteTo(writerForMessage, EnvelopeVersion.Soap11);
						}
						XmlNodeList errorInfoList = doc.GetElementsByTagName("ErrorInfo");
						foreach (XmlNode node in errorInfoList)
						{
							var msg = node["messageField"].InnerText;
							logfile.WriteLine(msg);
						}
					}
                    logfile.Flush();
					logfile.Close();
					return;
				}
                worker.ReportProgress(0);

				// Locate USI was successful...
				LocateUSIResponseType locateResult = locateResponse.LocateUSIResponse1;
				// The converter turns the result enum into the text written on the log line below.
				String resString = mConverter.LocateResultTypeToString(locateResult.Result);

				// Log results to screen and log file
				logfile.WriteLine(edLocGiven.Text + " " + edLocSurname.Text + ": USI = " + locateResult.USI + " - " + resString);

				// Give it to PowerPro as it found just one...
				if (locateResult.Result == LocateResultType.Exact || locateResult.Result == LocateResultType.SingleNoContactMatch)
				{
					// A found USI is handed on in the same way as in createUSI: an ini file named
					// after a random number, with that number sent in WM_LOCATED.
					edUSI.Text = locateResult.USI;
					int random = mRandom.Next(1, int.MaxValue);
					string tempFile = Path.GetTempPath() + random.ToString() + ".ini";
					IniFile ini = new IniFile(tempFile);
					ini.IniWriteValue("usi", "cli_id", mGalviLioClientID.ToString());
					ini.IniWriteValue("usi", "usi", locateResult.USI);
					SendMessage(mGalviLioWindow, WM_LOCATED, random, USI_RES_OK);
					// For Single Name but no contact-details match print out errors (cannot fix a USI without matching contact details)
					if (locateResult.Result == LocateResultType.SingleNoContactMatch)
					{
						// Here locateResult.Errors must not be null, otherwise Count() throws and the
						// general handler below takes over.
						for (int a = 0; a < locateResult.Errors.Count(); a++)
							logfile.WriteLine("-> " + locateResult.Errors[a].Message);
					}
					// The log line uses the given name and surname fields even when the search was
					// made by single name.
					logfile.WriteLine("Setting USI in PowerPro RTO to: " + locateResult.USI + " for " + edLocGiven.Text + ' ' + edLocSurname.Text);
				}
				// Tell user to confirm details...
				else
				{
					// Only NoIdenticalStrongPartial adds advice to the log; every other result is
					// recorded only in the result line above.
					if (locateResult.Result == LocateResultType.NoIdenticalStrongPartial)
						logfile.WriteLine("Please confirm Surname/given names/DOB/Gender/COB/ and City of Birth with the Student and try a USI Locate again.");
				}
				LogAusKeyStatus();
				logfile.Flush();
				logfile.Close();
			}
			catch (Exception exc)
			{
				// This logs the exception and the key status, and discards any error raised while
				// writing, so that the channel cleanup after it still runs.
				try {
					logfile.WriteLine(exc.Message);
					LogAusKeyStatus();
					logfile.Flush();
					logfile.Close();
				}
				catch (Exception ex) { }
				if (client != null) ((ICommunicationObject)client).Close();
				ServiceChannel.Close();
			}
			finally
			{
				// Closed on every way out; a second Close changes nothing.
				if (client != null) ((ICommunicationObject)client).Close();
				ServiceChannel.Close();
			}
		}
		#endregion

		#region  Verify a USI (including checking first name if available)

		private void verifyUSI()
		{
			// Sends a verify request for the USI in edVerUSI and sends WM_USIVERIFIED only when
			// the status and the name and date-of-birth match rules all pass.
			IUSIService client = null;
			string requestCode = makeRequestCode();
			StreamWriter logfile = new StreamWriter(logFileName, true);
			logfile.WriteLine(LOG_SEPARATOR);
			logfile.WriteLine("Verifying USI for " + edVerGiven.Text + " " + edVerSurname.Text);
			// mVerifyBothNames decides whether the given name has to match as well as the surname
			// and date of birth.
			if (mVerifyBothNames)
				logfile.WriteLine("Verify mode: Given names/Surname/DOB/USI.");
			else
				logfile.WriteLine("Verify mode: Surname/DOB/USI.");

			worker.ReportProgress(0);

			// This is for VERIFY - no strict details need...
			if (mMode == USImode.MODE_TEST)
			{
				// In test mode just send back to PowerPro a test USI telling it has been verified with success...
				SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
				// Test mode reports success with mGalviLioClientID and sends no request.
				logfile.WriteLine("Verified (in test mode, no actual connection to the USI services was done).");
				logfile.Flush();
				logfile.Close();
				return;
			}

			logfile.WriteLine("Establishing secure channel...");
			try
			{
				ServiceChannel.setKeystoreLocation(mMyKeystore);
				ServiceChannel.setKeyAlias(edAUSkey.Text);
				ServiceChannel.setKeyPassword(edAUSpasswd.Text);
				worker.ReportProgress(0);

				logfile.WriteLine("Opening channel with AUSKey...");
				client = ServiceChannel.OpenWithAUSkey();

				// Both the two-name and the single-name arrays are built. A non-empty single name
				// selects the single-name arrays, which also changes how the match results are
				// read later.
				string[] items = new string[2] {edVerGiven.Text, edVerSurname.Text};
				ItemsChoiceType3[] itemsElementChoice = new ItemsChoiceType3[2] {ItemsChoiceType3.FirstName, ItemsChoiceType3.FamilyName};

				// First name can distinguish between each option
				string[] items2 = new string[1] { edVerSingle.Text };
				ItemsChoiceType3[] itemsElementChoice2 = new ItemsChoiceType3[1] { ItemsChoiceType3.SingleName};

				VerifyUSIType verifRequest;
				if (edVerSingle.Text != "")
				{
					items2[0] = edVerSingle.Text;
					verifRequest = new VerifyUSIType {OrgCode = edOrgCode.Text, USI = edVerUSI.Text, Items = items2, ItemsElementName = itemsElementChoice2, DateOfBirth = edVerDOB.Value};
				}
				else
				{ 
					verifRequest = new VerifyUSIType {OrgCode = edOrgCode.Text, USI = edVerUSI.Text, Items = items, ItemsElementName = itemsElementChoice, DateOfBirth = edVerDOB.Value};
				}

				worker.ReportProgress(0);

				VerifyUSIRequest verifyUsi = new VerifyUSIRequest(verifRequest);

				VerifyUSIResponse response;

				try
				{
					response = client.VerifyUSI(verifyUsi);
				}
				catch (FaultException<ErrorType> faultException)
				{
					logfile.WriteLine("VerifyUSI returned a FaultException");
					logfile.WriteLine(faultException.Detail.Message);
					logfile.Flush();
					logfile.Close();
					return;
				}
				catch (FaultException exc)
				{
					logfile.WriteLine("VerifyUSI returned an Exception:");

					#region Better Exception Logging
					// A non-empty last error from ServiceChannel is logged before the key status
					// and the fault's ErrorInfo messages.
					var lastError = ServiceChannel.getLastError();
					if (lastError != "")
					{
						logfile.WriteLine(lastError);
						logfile.Flush();
					}
					LogAusKeyStatus();
					logfile.Flush();
					var mf = exc.CreateMessageFault();
					var doc = new XmlDocument();
					XPathNavigator nav = doc.CreateNavigator();
					if (nav != null)
					{
						using (XmlWriter writerForMessage = nav.AppendChild())
						{
							mf.WriteTo(writerForMessage, EnvelopeVersion.Soap11);
						}
						XmlNodeList errorInfoList = doc.GetElementsByTagName("ErrorInfo");
						foreach (XmlNode node in errorInfoList)
						{
							var msg = node["messageField"].InnerText;
							logfile.WriteLine(msg);
						}
					}
					#endregion
					logfile.Flush();
					logfile.Close();
					return;
				}
				worker.ReportProgress(0);

				// The label on the result line follows the same single-name choice that was made
				// for the request.
				if (edVerSingle.Text == "")
					logfile.WriteLine(edVerGiven.Text + " " + edVerSurname.Text + " (" + verifRequest.USI + "): " + response.VerifyUSIResponse1.USIStatus.ToString().ToUpper());
				else
					logfile.WriteLine(edVerSingle.Text + " (" + verifRequest.USI + "): " + response.VerifyUSIResponse1.USIStatus.ToString().ToUpper());
   
				// Match details are checked only for a Valid status. Any other status ends with
				// just the status line and no message.
				if (response.VerifyUSIResponse1.USIStatus == VerifyUSIResponseTypeUSIStatus.Valid)
				{
					// The response keeps match results and element names in parallel arrays. The
					// loop is bounded by the number of names and reads the match result at the
					// same index.
					MatchResultType[] matches = response.VerifyUSIResponse1.Items;
					ItemsChoiceType4[] itemsChoices = response.VerifyUSIResponse1.ItemsElementName;
					for (int a = 0; a < itemsChoices.Count(); a++)
						logfile.WriteLine(itemsChoices[a].ToString() + ": " + matches[a].ToString());
				
					if (response.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match)
						logfile.WriteLine("DOB: Match");
					else
						logfile.WriteLine("DOB: No match - " + edVerDOB.Text);

					// Match results are read by position: index 0 is taken as the first or single
					// name and index 1 as the surname. For example, [Match, NoMatch] gives
					// firstNameMatch true and lastNameMatch false.
					bool firstNameMatch = false;
					if (itemsChoices.Count() > 0)
						firstNameMatch = matches[0].ToString().ToUpper() == "MATCH";

					// Starts as true, so a response with only one name item, such as a single-name
					// check, never fails on surname.
					bool lastNameMatch = true;
					if ((itemsChoices.Count() > 1) && (matches[1].ToString().ToUpper() != "MATCH"))
						lastNameMatch = false;
					
					// The date of birth counts only when the response reports Match for it.
					bool dobRuleOK = (response.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match);

					if (edVerSingle.Text == "")
					{
						if (!this.mVerifyBothNames)
						{
							if (dobRuleOK && lastNameMatch)
							{
								logfile.WriteLine("Setting USI verified flag to green.");
								SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
							}
							else
							{
								// Only one reason is logged, checked in the order DOB, then
								// surname, then first name.
								if (!dobRuleOK)
									logfile.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
								else if (!lastNameMatch)
									logfile.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
							}
						}
						else
						{
							if (dobRuleOK && lastNameMatch && firstNameMatch)
							{
								logfile.WriteLine("Setting USI verified flag to green.");
								SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
							}
							else
							{
								if (!dobRuleOK)
									logfile.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
								else if (!lastNameMatch)
									logfile.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
								else
									logfile.WriteLine("NOT setting USI verified flag to green due to FIRST NAME mismatch.");
							}
						}
					}
					else
					{
						// In single-name mode firstNameMatch reflects the match result for the
						// single name, which is the first and only item.
						if (dobRuleOK && firstNameMatch)
						{
							logfile.WriteLine("Setting USI verified flag to green.");
							SendMessage(mGalviLioWindow, WM_USIVERIFIED, mGalviLioClientID, USI_RES_OK);
						}
						else
						{
							if (!dobRuleOK)
								logfile.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
							else if (!firstNameMatch)
								logfile.WriteLine("NOT setting USI verified flag to green due to SINGLE NAME mismatch.");
						}
					}
				}
				// This point is reached after any status, so the key status is logged for invalid
				// USIs as well.
				LogAusKeyStatus();
				logfile.Flush();
				logfile.Close();
			}
			catch (Exception exc)
			{
				try {
					// This handler logs every exception type under the same heading, followed by
					// the inner exception's message when there is one.
					logfile.WriteLine("USI Connection returned a FaultException");
					logfile.WriteLine(exc.Message);
					if (exc.InnerException != null)
						logfile.WriteLine("Inner exception: " + exc.InnerException.Message);
					logfile.Flush();
					logfile.Close(); }
				catch (Exception ex) { }
				if (client != null) ((ICommunicationObject)client).Close();
				ServiceChannel.Close();
			}
			finally
			{
				// Closed on every way out; a second Close changes nothing.
				if (client != null) ((ICommunicationObject)client).Close();
				ServiceChannel.Close();
			}
		}

		#endregion
    }
}
