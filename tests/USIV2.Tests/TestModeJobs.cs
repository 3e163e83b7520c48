using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USIV2.Tests
{
    public class USIV2TestModeJobs : TestModeJobs
    {
        protected override Type Form
        {
            get { return typeof(Main); }
        }

        /// <summary>USIV2's request carries no town of birth: the user types it.</summary>
        protected override void Complete(FormDriver run)
        {
            base.Complete(run);
            run.Get<TextBox>("edTOB").Text = "Sydney";
        }
    }
}
