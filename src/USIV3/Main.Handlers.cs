/*
 * Runs requests against the USI web service on a background worker and handles the form's input
 * events. UI handlers check the inputs, set mAction and start the worker. worker_DoWork then runs
 * the matching request method. Each request opens a channel with the AUSkey settings and appends
 * its results to the log file at logFileName. Every ReportProgress call adds a star to mmLog. When
 * the worker finishes, the whole file is copied into mmLog and deleted. Verified clients are
 * reported to mGalviLioWindow by window message, and requests from other programs arrive through
 * WndProc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;

using USIV2;
using USIV2.USIserviceV3;

namespace USIV3
{
   public partial class Main : System.Windows.Forms.Form
   {
      //------------------------------------------------------------------------
      private void verifyMulti()
      {

         // Declared outside the loop and the try so the catch and finally blocks can close the
         // client that this entry opened.
         IUSIService client = null;

         StreamWriter log = new StreamWriter(logFileName, true);

         for (int i = 0; i < mVerifyListCount; i++)
         {

            log.WriteLine(LOG_SEPARATOR);
            log.WriteLine("Verifying USI for " + mVerifyList[i].given_names + " " + mVerifyList[i].surname);
            if (mVerifyBothNames)
               log.WriteLine("Verify mode: Given names/Surname/DOB/USI.");
            else
               log.WriteLine("Verify mode: Surname/DOB/USI.");

            // The percentage is ignored: worker_ProgressChanged only adds one star to mmLog per
            // call.
            worker.ReportProgress(0);

            log.WriteLine("Establishing secure channel...");
            try
            {
               // The keystore, alias and password are set again for each entry, before
               // OpenWithAUSkey reads them.
               ServiceChannel.setKeystoreLocation(mMyKeystore);
               ServiceChannel.setKeyAlias(edAUSkey.Text);
               ServiceChannel.setKeyPassword(edAUSpasswd.Text);

               worker.ReportProgress(0);

               client = ServiceChannel.OpenWithAUSkey();

               #region Setup the request
               string[] names    = new string[2] { mVerifyList[i].given_names, mVerifyList[i].surname };
               ItemsChoiceType3[] nameTypes = new ItemsChoiceType3[2] { ItemsChoiceType3.FirstName, ItemsChoiceType3.FamilyName };

               string[] single_name = new string[1] { mVerifyList[i].single_name };
               ItemsChoiceType3[] singleType = new ItemsChoiceType3[1] { ItemsChoiceType3.SingleName };

               VerifyUSIType inputs;
               // A record with a single name is sent as one SingleName item and nothing else.
               // Otherwise given names and surname are sent as FirstName and FamilyName, in that
               // order, and the response check below relies on that order. A null single_name is
               // not equal to "", so it also takes the single-name branch.
               if (mVerifyList[i].single_name != "")
                  inputs = new VerifyUSIType
                  {
                     OrgCode = edOrgCode.Text,
                     USI = mVerifyList[i].usi,
                     Items = single_name,
                     ItemsElementName = singleType,
                     DateOfBirth = mVerifyList[i].dob
                  };
               else
                  inputs = new VerifyUSIType
                  {
                     OrgCode = edOrgCode.Text,
                     USI = mVerifyList[i].usi,
                     Items = names,
                     ItemsElementName = nameTypes,
                     DateOfBirth = mVerifyList[i].dob
                  };
               worker.ReportProgress(0);
               #endregion

               if (mMode == USImode.MODE_TEST)
               {
                  // Message WM_USIVERIFIED to mGalviLioWindow carries the client id in wParam and the result
                  // code in lParam. This is the only way a verified record is reported back.
                  SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                  // The continue runs inside the try, so the finally block still closes the client
                  // and channel before the next entry. In test mode the request is never sent.
                  log.WriteLine("Verified client No: " + mVerifyList[i].cli_id + " (in test mode, not updating PowerPro flags).");
                  continue;
               }

               VerifyUSIRequest req_data = new VerifyUSIRequest(inputs);

               #region Make the call
               VerifyUSIResponse response;
               // The generic FaultException<ErrorType> catch must come before the plain
               // FaultException catch, because it derives from it. C# rejects a derived catch
               // placed after its base.
               try
               {
                  response = client.VerifyUSI(req_data);
               }

               /*
                DISPLAY FAULT CONTENTS:
                Because the server returns typed faults (E.g. <wsdl:fault
                name="ErrorInfo" message="tns:ErrorMessage"/> in the WSDL), the proxy
                class will actually throw an exception typed with the corresponding
                detail type, which is derived from FaultException.
               */
               catch (System.ServiceModel.FaultException<ErrorType> ex)
               {
                  log.WriteLine("VerifyUSI returned a FaultException");
                  log.WriteLine(ex.Detail.Message);
                  // A fault skips only this entry. The finally block then closes the channel.
                  continue;
               } // catch typed fault

               /*
               DISPLAY FAULT CONTENTS:
               In contrast to the typed fault catch method above, this catch method
               catches faults that are purely defined by the WSDL name attribute
               similar to the following in the WSDL:
               
               STS returns this fault
               <wsdl:fault name="RequestFailedFault"/>
               
               USI Service returns this fault
               <wsdl:fault name="ErrorInfo" element="tns:ErrorMessage"/>
               */
               catch (System.ServiceModel.FaultException exception)
               {
                  log.WriteLine("VerifyUSI returned an Exception:");
                  LogAusKeyStatus();

                  // The fault is written as SOAP 1.1 XML into an empty document, so its ErrorInfo
                  // elements can be searched by tag name. Each one's messageField text goes to the
                  // log.
                  System.ServiceModel.Channels.MessageFault msgFault = exception.CreateMessageFault();
                  XmlDocument doc = new XmlDocument();
                  System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator();

                  if (nav != null)
                  {
                     using (System.Xml.XmlWriter writer = nav.AppendChild())
                     {
                        msgFault.WriteTo(writer, System.ServiceModel.EnvelopeVersion.Soap11);
                     }

                     XmlNodeList list = doc.GetElementsByTagName("ErrorInfo");

                     foreach (XmlNode elem in list)
                     {
                        string errorMessage = elem["messageField"].InnerText;

                        log.WriteLine(errorMessage);
                     }
                  }
                  continue;
               } //   catch (faultexception)
               #endregion
               worker.ReportProgress(0);

               // The parts are joined with spaces, so a two-name record gives a leading space. For
               // example, given "Ann" and surname "Lee" give " Ann Lee". The log line below trims
               // this, but the green-flag lines use fixedName as it is.
               String fixedName = mVerifyList[i].single_name + ' ' + mVerifyList[i].given_names + " " + mVerifyList[i].surname;

               log.WriteLine(fixedName.Trim() + " (" + inputs.USI + "): " + response.VerifyUSIResponse1.USIStatus.ToString().ToUpper());
               

               // Name and DOB results are looked at only when the USI itself is Valid. Any other
               // status is logged and the entry ends with no message sent.
               if (response.VerifyUSIResponse1.USIStatus == VerifyUSIResponseTypeUSIStatus.Valid)
               {
                  MatchResultType[] usiResults = response.VerifyUSIResponse1.Items;
                  ItemsChoiceType4[] resultsElementName = response.VerifyUSIResponse1.ItemsElementName;

                  if (mVerifyList[i].single_name == "")
                  {
                     // For a two-name request, the response items are read at index 0 and 1,
                     // matching the FirstName and FamilyName order of the request.
                     log.WriteLine(resultsElementName[0].ToString() + ": " + usiResults[0].ToString());
                     log.WriteLine(resultsElementName[1].ToString() + ": " + usiResults[1].ToString());
                  }
                  else
                    log.WriteLine(resultsElementName[0].ToString() + ": " + usiResults[0].ToString());
                  
                  if (response.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match) 
                     log.WriteLine("DOB: Match");
                  else
                     log.WriteLine("DOB: No match - " + mVerifyList[i].dob);


                  // The enum value Match becomes "MATCH", while NoMatch becomes "NOMATCH" and
                  // fails the test. The Count guards mean a missing item counts as no match. For a
                  // single-name request, index 0 holds the single-name result, which is why
                  // singleNameMatch is copied from FirstNameMatch.
                  bool FirstNameMatch = (resultsElementName.Count() > 0 && usiResults[0].ToString().ToUpper() == "MATCH");
                  bool LastNameMatch  = (resultsElementName.Count() > 1 && usiResults[1].ToString().ToUpper() == "MATCH");

                  bool singleNameMatch = FirstNameMatch;
                  bool DOBmatch = (response.VerifyUSIResponse1.DateOfBirth == MatchResultType.Match);
                  if (mVerifyList[i].single_name == "")
                  {
                     // When mVerifyBothNames is off, only surname and DOB decide the outcome. For
                     // example, DOB Match, FamilyName Match and FirstName NoMatch still send
                     // USI_RES_OK. With the option on, the same answer logs a FIRST NAME mismatch.
                     if (!mVerifyBothNames)
                     {
                        if (DOBmatch && LastNameMatch)
                        {
                           log.WriteLine("Setting USI verified flag to green for " + fixedName);
                           SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                        }
                        else
                        {
                           if (!DOBmatch)
                              log.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                           else
                              log.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                        }
                     }
                     else
                     {
                        if (DOBmatch && LastNameMatch && FirstNameMatch)
                        {
                           log.WriteLine("Setting USI verified flag to green for " + fixedName);
                           SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                        }
                        else
                        {
                           // When several parts fail, only the first in DOB, surname, first-name
                           // order is logged as the reason.
                           if (!DOBmatch)
                              log.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                           else if (!LastNameMatch)
                              log.WriteLine("NOT setting USI verified flag to green due to SURNAME mismatch.");
                           else
                              log.WriteLine("NOT setting USI verified flag to green due to FIRST NAME mismatch.");
                        }
                     }

                  }
                  else //single name has been specified only
                  {
                     if (DOBmatch && singleNameMatch)
                     {
                        log.WriteLine("Setting USI verified flag to green for " + fixedName);
                        SendMessage(mGalviLioWindow, WM_USIVERIFIED, mVerifyList[i].cli_id, USI_RES_OK);
                     }
                     else
                     {
                        if (!DOBmatch)
                           log.WriteLine("NOT setting USI verified flag to green due to DOB mismatch.");
                        else
                           log.WriteLine("NOT setting USI verified flag to green due to SINGLE NAME mismatch.");
                     }
                  }
               }
            }
            catch (Exception e)
            {
               // A failure while logging is swallowed so that the client and channel below are
               // still closed.
               try
               {
                  log.WriteLine(e.Message);
                  LogAusKeyStatus();

               }
               catch (Exception)
               { 
               }
               if (client != null) ((ICommunicationObject)client).Close();
               ServiceChannel.Close();
            }
            finally
            {
               // Each entry's client and channel are closed before the next entry opens again; a
               // second Close changes nothing.
               if (client != null) ((ICommunicationObject)client).Close();
               ServiceChannel.Close();
            }
         } //for

         // Written once after all entries, whatever their outcome.
         LogAusKeyStatus();
         
         log.Flush();
         log.Close();

      } //verifyMulti
      //----------------------------------------------------------------
      //----------------------------------------------------------------
      private void loadDocs()
      {
         IUSIService client = null;

         StreamWriter log = new StreamWriter(logFileName, true);

         log.WriteLine("Loading NON-DVS Doc type list...");
         worker.ReportProgress(0);


         // Test mode returns before any channel is opened, so the combo box keeps its current
         // items.
         if (mMode == USImode.MODE_TEST)
         {
            log.WriteLine("Loaded (in test mode, no actual connection to the USI services was done).");
            log.Flush();
            log.Close();
            return;
         }

         log.WriteLine("Establishing secure channel...");

         try
         {
            ServiceChannel.setKeystoreLocation(mMyKeystore);
            ServiceChannel.setKeyAlias(edAUSkey.Text);
            ServiceChannel.setKeyPassword(edAUSpasswd.Text);

            worker.ReportProgress(0);

            log.WriteLine("Opening channel with AUSKey...");
            client = ServiceChannel.OpenWithAUSkey();

            #region Setup the request
            GetNonDvsDocumentTypesRequest inputs = new GetNonDvsDocumentTypesRequest(new GetNonDvsDocumentTypesType { OrgCode = edOrgCode.Text });

            worker.ReportProgress(0);
            #endregion

            #region Make the call

            GetNonDvsDocumentTypesResponse response;
            try
            {
               log.WriteLine("Loading Non DVS Documents");
               log.Flush();
               worker.ReportProgress(0);

               // Fault catches below close the log and return. The outer finally still closes the
               // client and channel.
               response = client.GetNonDvsDocumentTypes(inputs);
               log.WriteLine("Done: Non DVS Documents loaded.");
            }
            /*
                     DISPLAY FAULT CONTENTS:
                     Because the server returns typed faults (E.g. <wsdl:fault
                     name="ErrorInfo" message="tns:ErrorMessage"/> in the WSDL), the proxy
                     class will actually throw an exception typed with the corresponding
                     detail type, which is derived from FaultException.
                  */
            catch (System.ServiceModel.FaultException<ErrorType> ex)
            {
               log.WriteLine("GetNonDvsDocumentTypes returned a FaultException");
               log.WriteLine(ex.Detail.Message);
               log.Flush();
               log.Close();
               return;
            } // catch typed fault

            /*
                 DISPLAY FAULT CONTENTS:
                 In contrast to the typed fault catch method above, this catch method
                 catches faults that are purely defined by the WSDL name attribute
                 similar to the following in the WSDL:
                 
                 STS returns this fault
                 <wsdl:fault name="RequestFailedFault"/>
                 
                 USI Service returns this fault
                 <wsdl:fault name="ErrorInfo" element="tns:ErrorMessage"/>
                 */
            catch (System.ServiceModel.FaultException exception)
            {
               log.WriteLine("GetNonDvsDocumentTypes returned an Exception:");

               System.ServiceModel.Channels.MessageFault msgFault = exception.CreateMessageFault();
               XmlDocument doc = new XmlDocument();
               System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator();

               if (nav != null)
               {
                  using (System.Xml.XmlWriter writer = nav.AppendChild())
                  {
                     msgFault.WriteTo(writer, System.ServiceModel.EnvelopeVersion.Soap11);
                  }

                  XmlNodeList list = doc.GetElementsByTagName("ErrorInfo");

                  foreach (XmlNode elem in list)
                  {
                     string errorMessage = elem["messageField"].InnerText;
                     log.WriteLine(errorMessage);
                  }
               }
               log.Flush();
               log.Close();
               return;
            } //   catch (FaultException)
            #endregion
            worker.ReportProgress(0);


            var result = response.GetNonDvsDocumentTypesResponse1;


            // The combo box is cleared only after a successful response, so a failed load keeps
            // the previous list. This runs on the worker thread: the list is filled on the form's.
            Invoke(new Action(() =>
            {
               cbNonDVSdocType.Items.Clear();

               for (int i = 0; i < result.NonDvsDocumentTypes.Count(); i++)
               {
                  // For example, an Id of 3 with DocumentType "Other" gives "3 - Other". That text
                  // contains " - other", which makes cbNonDVSdocType_SelectedIndexChanged show the
                  // description field.
                  string entry = result.NonDvsDocumentTypes[i].Id + " - " + result.NonDvsDocumentTypes[i].DocumentType;

                  // The list was just cleared, so inserting at i adds items in response order.
                  cbNonDVSdocType.Items.Insert(i, entry);
               }
            }));
            log.Flush();
            log.Close();
         }
         catch (Exception e)
         {
            // Writing and closing the log is wrapped so that a failure there cannot skip closing
            // the channel.
            try
            {
               log.WriteLine(e.Message);
               log.Flush();
               log.Close();
            }
            catch (Exception)
            { }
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

      /// <summary>
      /// Chooses which request worker_DoWork runs. The UI handlers set mAction just before
      /// RunWorkerAsync.
      /// </summary>
      enum USIaction { ACTION_VERIFY, ACTION_VERIFY_MULTI, ACTION_CREATE, ACTION_LOAD_DOCS, ACTION_LOCATE }

      /// <summary>
      /// Runs on the worker thread. Each test is separate, but mAction holds one value, so exactly
      /// one request method runs per start.
      /// </summary>
      private void worker_DoWork(object sender, DoWorkEventArgs e)
      {
         if (mAction == USIaction.ACTION_CREATE)
            createUSI();

         if (mAction == USIaction.ACTION_VERIFY)
            verifyUSI();

         if (mAction == USIaction.ACTION_LOCATE)
            locateUSI();

         if (mAction == USIaction.ACTION_LOAD_DOCS)
            loadDocs();

         if (mAction == USIaction.ACTION_VERIFY_MULTI)
            verifyMulti();
      }

      /// <summary>
      /// Runs on the UI thread. Each ReportProgress call adds one star to mmLog as a sign of
      /// progress. DoEvents lets the text box repaint at once.
      /// </summary>
      private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         mmLog.Text += "*";
         Application.DoEvents();
      }

      /// <summary>
      /// Appends the log file the request method wrote to mmLog, then deletes it, so each run
      /// starts a fresh file. The close buttons are enabled again here, after being disabled when
      /// the request started.
      /// </summary>
      private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         mmLog.Text += System.IO.File.ReadAllText(logFileName);

         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

         System.IO.File.Delete(logFileName);

         pbCloseC.Enabled = true;
         pbClose.Enabled = true;
      }

      /// <summary>
      /// Requires an idle worker, because BackgroundWorker.RunWorkerAsync throws
      /// InvalidOperationException while a run is still in progress. The list must also have at
      /// least one entry. Messages go to the form's log here, not to a message box.
      /// </summary>
      private void doVerifyMulti(object sender, EventArgs e)
      {
         if (worker.IsBusy)
         {
            log("Please wait for the current request to end before submiting a new one.", false);
            return;
         }

         if (mVerifyListCount == 0)
         {
            log("List for multiple USI verification is empty.", false);
            return;
         }

         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         Application.DoEvents();
            
         mAction = USIaction.ACTION_VERIFY_MULTI;
         worker.RunWorkerAsync();
         Application.DoEvents();
      }

      private void doVerify(object sender, EventArgs e)
      {
         if (worker.IsBusy)
         {
            MessageBox.Show("Please wait for the current request to end before submiting a new one.");
            return;
         }

         // Given names and surname are required only when the single-name field is blank. The USI
         // is always required.
         if (edVerSingle.Text.Trim() == "")
         {
            if (edVerGiven.Text.Trim() == "")
            {
               edVerGiven.Focus();
               MessageBox.Show("Please enter the Student given name(s).");
               return;
            }

            if (edVerSurname.Text.Trim() == "")
            {
               edVerSurname.Focus();
               MessageBox.Show("Please enter the Student surname.");
               return;
            }
         }

         if (edVerUSI.Text.Trim() == "")
         {
            edVerUSI.Focus();
            MessageBox.Show("Please enter the Student USI.");
         }
         else
         {
            // The wait cursor is set before starting and reset to the default in
            // worker_RunWorkerCompleted.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Application.DoEvents();
            
            mAction = USIaction.ACTION_VERIFY;
            
            pbClose.Enabled = false;
            pbCloseC.Enabled = false;
            
            worker.RunWorkerAsync();

            Application.DoEvents();
         }
      }

      /// <summary> 
      /// Intercept windows message for USI verification
      /// </summary>
      protected override void WndProc(ref System.Windows.Forms.Message msg) 
      {
         string s;
         if (msg.Msg == WM_USIVERIFY && (int)msg.LParam == USI_TAG)
         {
            log("GOT a WM_USIVERIFY : " + Convert.ToString(msg.WParam) + " " + Convert.ToString(msg.LParam), false);
            s = Convert.ToString(msg.WParam);
            parseINIrequest(s);
         }
         else if (msg.Msg == WM_USIVERIFY_MULTI && (int)msg.LParam == USI_TAG)
         {
            log("GOT a WM_USIVERIFY_MULTI : " + Convert.ToString(msg.WParam) + " " + Convert.ToString(msg.LParam), false);
            s = Convert.ToString(msg.WParam);
            parseINIrequest(s);
            
         }
         else if (msg.Msg == WM_PPROUSI)  //backward compatibility
         {
            log("GOT a WM_PPROUSI : " + Convert.ToString(msg.WParam) + " " + Convert.ToString(msg.LParam), false);
            s = Convert.ToString(msg.WParam);
            parseINIrequest(s);
         }
         else if (msg.Msg == WM_USILOCATE)
         {
            log("GOT a WM_USILOCATE : " + Convert.ToString(msg.WParam) + " " + Convert.ToString(msg.LParam), false);
            s = Convert.ToString(msg.WParam);
            parseINIrequest(s);
         }
         else
            base.WndProc(ref msg);
         
      }

      /// <summary>
      /// When the keystore was copied to a temporary location, the copy and its ".bak" file are
      /// deleted. Any error is ignored so that closing goes ahead.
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
         { }
         
      }

      //----------------------------------------------------------------------
      private void cbDocType_SelectedIndexChanged(object sender, EventArgs e)
      {
         int si = cbDocType.SelectedIndex;
         tabDoc.Visible = (si < (int)TDocType.DOC_DVS_NON);
         if (si < (int)TDocType.DOC_DVS_NON)
            tabDoc.SelectedIndex = si;
         else
            tabDoc.SelectedIndex = (int)TDocType.DOC_DVS_DL;
      }

      /// <summary>
      /// Copies the tab choice back to the combo only when the combo is on a tab-backed type and
      /// the two differ. After one round trip the two controls agree and stop updating each other.
      /// </summary>
      private void tabDoc_SelectedIndexChanged(object sender, EventArgs e)
      {
         if ((cbDocType.SelectedIndex < (int)TDocType.DOC_DVS_NON) && (cbDocType.SelectedIndex != tabDoc.SelectedIndex))
            cbDocType.SelectedIndex = tabDoc.SelectedIndex;
      }

      /// <summary>
      /// Puts the create form back to its defaults. The card expiry uses the current month as two
      /// digits, so March gives "03", and the current year.
      /// </summary>
      private void clearCreateFields()
      {
         edGiven.Text = "";
         edSurname.Text = "";
         edSinglename.Text = "";
         edDOB.Value = new DateTime(2000, 1, 1);
         cbGender.Text = "F";
         cbCOB.Text = "";
         edEmail.Text = "";
         edPhone.Text = "";
         edAddress.Text = "";
         edSuburb.Text = "";
         edPostcode.Text = "";
         cbState.Text = "";
         cbDL_state.Text = "";
         edMC_name.Text = "";
         edMC_number.Text = "";
         edMC_ref.Text = "1";
         edMC_expMonth.Text = DateTime.Today.Month.ToString("00");
         cbMC_expYear.Text = DateTime.Today.Year.ToString();
         cbMC_colour.Text = "Green";
         edPAS_number.Text = "";
      }

      private void clearLocateFields()
      {
         edLocGiven.Text = "";
         edLocSurname.Text = "";
         edLocMiddle.Text = "";
         edLocSinglename.Text = "";
         edLocDOB.Value = new DateTime(2000, 1, 1);
         cbLocGender.Text = "F";
         edLocEmail.Text = "";
         edLocPhone.Text = "";
      }


      /// <summary>
      /// Starts with the birth-certificate date marked not required, then marks state-specific
      /// fields: red labels show required fields, and tooltips explain the conditions. For QLD and
      /// TAS the else branch first resets the certificate fields, and the later block then marks
      /// the registration date as required.
      /// </summary>
      private void cbBC_state_SelectedValueChanged(object sender, EventArgs e)
      {
         string s = cbBC_state.Text;

         lblBCdate.ForeColor = Color.Black;
         hint.SetToolTip(edBC_Date, "Not Required for " + s + ".");


         if ((s == "SA") || (s == "ACT") || (s == "NT"))
         {
            lblBC_DatePrinted.ForeColor = Color.Red;
            if (s == "SA")
               hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 Nov 1999.");
            else if (s == "ACT")
               hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 May 2002.");
            else
               hint.SetToolTip(edBC_CertNo, "Required if the Certificate was printed after 1 Jul 1999.");
         }
         else
         {
            hint.SetToolTip(edBC_CertNo, "Not required for " + s + ".");
            hint.SetToolTip(edBC_DatePrinted, "Not required for " + s + ".");
            lblBC_DatePrinted.ForeColor = Color.Black;
            lblBC_certNo.ForeColor = Color.Black;
         }

         if (s == "QLD")
         {
            hint.SetToolTip(edBC_rego, "Required if the Registration Date is after 2 Jul 1996.");
            hint.SetToolTip(edBC_Date, "Required for " + s + ".");
            lblBCdate.ForeColor = Color.Red;
         }
         else if (s == "TAS")
         {
            hint.SetToolTip(edBC_rego, "Required if the Registration Date is after 1 Nov 1999.");
            hint.SetToolTip(edBC_Date, "Required for " + s + ".");
            lblBCdate.ForeColor = Color.Red;
         }
      }
        //-----------------------------------------------------------------------------
        private void pbClose_Click(object sender, EventArgs e)
        {
            // The form can close only when no request is running, so a worker is never left
            // writing to the log.
            if (!worker.IsBusy)
               Close();
        }

        private void pbCancel_Click(object sender, EventArgs e)
        {
        }

        private void pbCloseC_Click(object sender, EventArgs e)
        {
            if (!worker.IsBusy)
               Close();
        }

        private void cbNonDVSdocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description field appears only when the chosen entry's text contains " - other",
            // ignoring case. For example, "3 - Other" shows it.
            var visible = cbNonDVSdocType.Items.Count > 0 && cbNonDVSdocType.Text.ToLower().IndexOf(" - other") > -1;
            edNonDVSdocDesc.Visible = lblNonDVSdocDesc.Visible = visible;
        }

        private void pbLocate_Click(object sender, EventArgs e)
        {
            // Given names and surname are both required before a locate request starts.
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

            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Application.DoEvents();

            mAction = USIaction.ACTION_LOCATE;

            pbClose.Enabled = false;
            pbCloseC.Enabled = false;

            worker.RunWorkerAsync();

            Application.DoEvents();
        }

        private void doLoadNonDVSdocs(object sender, EventArgs e)
        {
            if (worker.IsBusy)
            {
                MessageBox.Show("Please wait for the current request to end before submiting a new one.");
                return;
            }

            // The cursor is left unchanged here. The close buttons stay disabled until
            // worker_RunWorkerCompleted.
            mAction = USIaction.ACTION_LOAD_DOCS;

            pbClose.Enabled = false;
            pbCloseC.Enabled = false;

            worker.RunWorkerAsync();
        }

        private void doRenew(object sender, EventArgs e)
        {
            // The password must be set before renewAUSKey runs. This renewal runs on the UI
            // thread, not on the worker, and uses the keystore path typed in edKeystore.
            ServiceChannel.setKeyPassword(edAUSpasswd.Text);
            log(ServiceChannel.renewAUSKey(edKeystore.Text, edAUSkey.Text), true);
        }

        private void cbLocCOR_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCOR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only text beginning with "Australia" shows the domestic address group. Otherwise the
            // international group is shown in the same place.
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
               gbIntAddr.Left = gbDomesticAddr.Left;
            }
        }

      private void label29_Click(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Releases the designer components when disposing, then lets the base Form dispose its own
      /// resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
