using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USIV3.Tests
{
    public class USIV3TestModeJobs : TestModeJobs
    {
        protected override Type Form
        {
            get { return typeof(Main); }
        }

        /// <summary>USIV3's locate finds the country of residence by its full name.</summary>
        public static readonly string LocateAustralia = Locate.Replace("COB=Australia\n", "COB=Australia (1101)\n");

        protected override string LocateRequest
        {
            get { return LocateAustralia; }
        }
    }
}
