/*
 * Runs the shared suites against USIV3's Main form, with V3 giving its texts and a locate request
 * whose country carries a parenthesised code. Two live tests of its own check the name-update
 * message sent after a verify and the box shown when a renewal uses a wrong password. As in the
 * USIV2 tests, parallel runs are off.
 */
using System;
using System.IO;
using System.Linq;
using USIV2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USIV3.Tests
{
    public class V3 : ProgramUnderTest
    {
        public override Type Form
        {
            get { return typeof(Main); }
        }

        /// <summary>USIV3's locate finds the country of residence by its full name.</summary>
        public override string LocateRequest
        {
            // string.Replace leaves the request unchanged if Locate has no exact "COB=Australia"
            // line.
            get { return Locate.Replace("COB=Australia\n", "COB=Australia (1101)\n"); }
        }

        public override string Abroad
        {
            get { return "New Zealand (1201)"; }
        }

        public override string Device
        {
            get { return "Device"; }
        }

        public override string ConnectionFailure
        {
            get { return "USI Connection returned an Exception"; }
        }

        public override string SavedTo
        {
            get { return "M2M device saved to "; }
        }
    }

    public class USIV3TestModeJobs : TestModeJobs<V3> { }

    public class USIV3CreateChecks : CreateChecks<V3> { }

    public class USIV3LiveJobs : LiveJobs<V3>
    {
        [Fact]
        public void VerifyWithBothNamesMatchingSendsTheNameUpdate()
        {
            string given = Unique("Cy"), surname = Unique("Ho"), log;
            // Creates a record with fresh unique names, so the verify below matches only this
            // record.
            string usi = Create(given, surname, out log);
            // An appended flags section sets both_names=Y on the verify request.
            using (var run = Start(Verify(usi, given, surname) + "[flags]\nboth_names=Y\n"))
            {
                Assert.Equal("9001 1030 4711 200", run.Messages[0]);
                // The second message holds space-separated fields: the first three are fixed, and
                // the fourth names an ini file in the temp folder.
                string[] update = run.Messages[1].Split(' ');
                Assert.Equal(new[] { "9001", "1030", "0" }, update.Take(3));
                var names = new IniFile(Path.GetTempPath() + update[3] + ".ini");
                // The cli_id 4711 must match the one in the first message, and the names must be
                // the ones just created.
                Assert.Equal(new[] { "4711", surname, given, "1990-3-15" },
                    new[] { "cli_id", "surname", "given", "dob" }.Select(key => names.IniReadValue("usi", key)));
            }
        }

        [Fact]
        public void RenewWithAWrongPasswordSaysSo()
        {
            string keystore = Keystore(DateTime.Today.AddDays(30));
            // The connection uses a wrong password and a keystore that expires thirty days from
            // today.
            using (var run = Start(ProgramUnderTest.Verify, FormDriver.Connect(true, "wrong").Replace(FormDriver.Keystore, keystore)))
            {
                run.Press("doRenew");
                // Boxes must hold exactly one message box, the incorrect-password text.
                Assert.Equal(new[] { "GetAUSkeyPassword(): Incorrect Password!" }, run.Boxes);
            }
        }
    }
}
