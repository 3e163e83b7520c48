/*
 * Runs the shared test suites against USIV2's Main form and adds live tests of its own. V2
 * supplies the form type and the texts USIV2 shows, and each suite class below takes V2 as its
 * type argument. The assembly attribute turns off parallel runs, so only one test drives a form at
 * a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USIV2.Tests
{
    public class V2 : ProgramUnderTest
    {
        public override Type Form
        {
            get { return typeof(Main); }
        }

        public override string Abroad
        {
            get { return "New Zealand"; }
        }

        public override string Device
        {
            get { return "AUSKey"; }
        }

        public override string ConnectionFailure
        {
            get { return "USI Connection returned a FaultException"; }
        }

        public override string SavedTo
        {
            get { return "AUSKey Saved to "; }
        }

        /// <summary>USIV2's requests carry no town of birth: the user types it.</summary>
        public override void CompleteCreate(FormDriver run)
        {
            base.CompleteCreate(run);
            run.Get<TextBox>("edTOB").Text = "Sydney";
        }

        public override void CompleteLocate(FormDriver run)
        {
            // Unlike CompleteCreate, this does not call the base method, so only the
            // country-of-birth field is filled here.
            run.Get<TextBox>("edLocCOB").Text = "Sydney";
        }
    }

    public class USIV2TestModeJobs : TestModeJobs<V2> { }

    public class USIV2CreateChecks : CreateChecks<V2> { }

    public class USIV2LiveJobs : LiveJobs<V2>
    {
        [Fact]
        public void StatusLineTellsReadyForRenewalInTheLastSixtyDays()
        {
            // Thirty days ahead lies inside the sixty-day renewal window that the test name refers
            // to.
            DateTime notAfter = DateTime.Today.AddDays(30);
            // The keystore text in the connection setup is swapped for one that expires on
            // notAfter, so the label must show that date as day, short month and four-digit year.
            using (var run = Start(Verify("BUTLZP4MPT", "Jane", "Citizen"), FormDriver.Connect(false).Replace(FormDriver.Keystore, Keystore(notAfter))))
                Assert.Equal("AUSKey status: ready for renewal. Please renew this Device AUSKey before " + notAfter.ToString("d MMM yyyy"), run.Text("lblAusKeyMsg"));
        }

        [Fact]
        public void LocateSendsTheSingleNameInPlaceOfTheOthers()
        {
            string single = Unique("Mono"), usi;
            // The create request's given-name and surname lines become one single-name line.
            using (var run = Start(ProgramUnderTest.Create.Replace("given=Jane\nsurname=Citizen\n", "single=" + single + "\n")))
            {
                Program.CompleteCreate(run);
                run.Press("doCreateUSI");
                // Single() fails the test unless exactly one message was sent, and the new USI is
                // read from the result file for code 1040.
                usi = ResultFile(run.Messages.Single(), "1040").IniReadValue("usi", "usi");
            }
            // The Locate button asks for a given name and surname as well.
            using (var run = Start(Program.LocateRequest.Replace("surname=Citizen\n", "surname=Citizen\nsingle=" + single + "\n")))
            {
                Program.CompleteLocate(run);
                run.Press("pbLocate_Click");
                // The located USI must equal the one just created, which the unique single name
                // ties to this record.
                Assert.Equal(usi, ResultFile(run.Messages.Single(), "1035").IniReadValue("usi", "usi"));
            }
        }

        [Fact]
        public void VerifyAfterAWrongPasswordUsesTheCorrectedOne()
        {
            using (var run = Start(Verify("BUTLZP4MPT", "Jane", "Citizen"), FormDriver.Connect(false, "wrong")))
            {
                // While the wrong password is in use, the label shows the default DateTime as the
                // validity date.
                Assert.Equal("AUSKey Status: current. Valid until: 1 Jan 0001.", run.Text("lblAusKeyMsg"));
                run.Get<TextBox>("edAUSpasswd").Text = "Password1!";
                run.Press("doVerify");
                // After the corrected password and a second verify, the label shows the keystore's
                // real expiry.
                Assert.Equal("AUSKey Status: current. Valid until: 31 Dec 2028.", run.Text("lblAusKeyMsg"));
            }
        }
    }
}
