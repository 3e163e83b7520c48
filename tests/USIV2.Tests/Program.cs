using System;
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
            DateTime notAfter = DateTime.Today.AddDays(30);
            using (var run = Start(Verify("BUTLZP4MPT", "Jane", "Citizen"), FormDriver.Connect(false).Replace(FormDriver.Keystore, Keystore(notAfter))))
                Assert.Equal("AUSKey status: ready for renewal. Please renew this Device AUSKey before " + notAfter.ToString("d MMM yyyy"), run.Text("lblAusKeyMsg"));
        }
    }
}
