/*
 * End-to-end jobs against the local USI service, signed with the sample keystore or a dated copy
 * of it. Every test builds its own requests from the base requests in ProgramUnderTest. Most first
 * create a person with unique names through Create, then verify, list or locate that person with
 * the returned USI. Results come back through window messages whose third field is a client id or
 * the name of a result file. Some checks read the form's log and status line.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using USIV2;
using Xunit;

// The jobs against the USI web service stand-in (stubs/UsiService), signed in with the sample
// keystore. Each program's test project runs them against its own Main.
public abstract class LiveJobs<TProgram> where TProgram : ProgramUnderTest, new()
{
    protected static readonly TProgram Program = new TProgram();

    protected LiveJobs()
    {
        // xUnit makes a new instance for each test, so the service is started or found before
        // every test. Start returns at once if the port already answers.
        StandIn.Start();
    }

    protected static FormDriver Start(string request, string connect = null)
    {
        // The default connect section has no test mode, so the service is really called.
        return Program.Start(request, connect ?? FormDriver.Connect(false));
    }

    protected static string Unique(string name)
    {
        // The letters come from a GUID's hex digits, so they are a to f; for example "Ann" might
        // become "Anncfbeda". Fresh names keep earlier runs' records from matching.
        return name + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(6).ToArray());
    }

    protected static string Person(string request, string given, string surname)
    {
        // This relies on the request holding the exact lines "given=Jane" and "surname=Citizen".
        return request.Replace("given=Jane", "given=" + given).Replace("surname=Citizen", "surname=" + surname);
    }

    protected static string Verify(string usi, string given, string surname)
    {
        return Person(ProgramUnderTest.Verify, given, surname).Replace("usi=BUTLZP4MPT", "usi=" + usi);
    }

    protected static IniFile ResultFile(string message, string kind)
    {
        // The message is "handle kind file status"; for example "9001 1040 <name> 200" names
        // <temp>/<name>.ini as the result file.
        string[] parts = message.Split(' ');
        Assert.Equal(new[] { "9001", kind, "200" }, new[] { parts[0], parts[1], parts[3] });
        return new IniFile(Path.GetTempPath() + parts[2] + ".ini");
    }

    /// <summary>Creates the person through the Create tab; returns the USI the host got.</summary>
    protected static string Create(string given, string surname, out string log)
    {
        using (var run = Start(Person(ProgramUnderTest.Create, given, surname)))
        {
            Program.CompleteCreate(run);
            run.Press("doCreateUSI");
            log = run.Log;
            // Exactly one host message is expected, and the result file must carry back the
            // request's cli_id 4711.
            IniFile result = ResultFile(run.Messages.Single(), "1040");
            Assert.Equal("4711", result.IniReadValue("usi", "cli_id"));
            return result.IniReadValue("usi", "usi");
        }
    }

    /// <summary>A copy of the sample keystore whose credential ends on the given day.</summary>
    protected static string Keystore(DateTime notAfter)
    {
        string path = Path.GetTempPath() + Unique("keystore") + ".txt";
        // "." does not match a newline, so only the rest of each notAfter line is replaced, with
        // the date written as yyyy-MM-dd.
        File.WriteAllText(path, Regex.Replace(File.ReadAllText(FormDriver.Keystore), "notAfter=.*", "notAfter=" + notAfter.ToString("yyyy-MM-dd")));
        return path;
    }

    [Fact]
    public void CreateIssuesAVerifiedUsiAndFindsTheSamePersonAgain()
    {
        string given = Unique("Ann"), surname = Unique("Lee"), log;
        string usi = Create(given, surname, out log);
        Assert.Matches("^[A-HJ-NP-Z2-9]{10}$", usi);
        Assert.Contains("USI " + usi + " verified with status VALID", log);
        // A second create with the same names must return the same USI and log a match instead of
        // a new issue.
        Assert.Equal(usi, Create(given, surname, out log));
        Assert.Contains("Application submitted with result: MATCHFOUND", log);
    }

    [Fact]
    public void VerifyTellsTheHostOnlyWhenSurnameAndBirthDateMatch()
    {
        string given = Unique("Bo"), surname = Unique("Ng"), log;
        string usi = Create(given, surname, out log);
        using (var run = Start(Verify(usi, given, surname)))
        {
            Assert.Contains("(" + usi + "): VALID", run.Log);
            Assert.Equal(new[] { "9001 1030 4711 200" }, run.Messages);
        }
        using (var run = Start(Verify(usi, given, "Other")))
        {
            Assert.Contains("NOT setting USI verified flag to green due to SURNAME mismatch.", run.Log);
            Assert.Empty(run.Messages);
        }
        // Only the birth date moves, by one day, so the DOB check alone must block the host
        // message.
        using (var run = Start(Verify(usi, given, surname).Replace("dob=19900315", "dob=19900316")))
        {
            Assert.Contains("due to DOB mismatch.", run.Log);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void VerifyWithBothNamesNeedsTheGivenName()
    {
        string given = Unique("Cy"), surname = Unique("Ho"), log;
        string usi = Create(given, surname, out log);
        // The [flags] section with both_names=Y turns on the given-name check, which a mismatched
        // given name then fails.
        using (var run = Start(Verify(usi, "Other", surname) + "[flags]\nboth_names=Y\n"))
        {
            Assert.Contains("NOT setting USI verified flag to green due to FIRST NAME mismatch.", run.Log);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void VerifyListTellsTheHostOfTheMatchingClientOnly()
    {
        string given = Unique("Di"), surname = Unique("Wu"), log;
        string usi = Create(given, surname, out log);
        // Only client 11's given name and surname change. The surname is replaced together with
        // its dob line, so client 12 keeps "Citizen" and does not match.
        string list = ProgramUnderTest.List.Replace("usi=BUTLZP4MPT", "usi=" + usi).Replace("given=Jane", "given=" + given)
            .Replace("surname=Citizen\ndob=19900315", "surname=" + surname + "\ndob=19900315");
        using (var run = Start(list))
            Assert.Equal(new[] { "9001 1030 11 200" }, run.Messages);
    }

    [Fact]
    public void LocateFindsTheCreatedPersonOnly()
    {
        string given = Unique("Ed"), surname = Unique("Yu"), log;
        string usi = Create(given, surname, out log);
        using (var run = Start(Person(Program.LocateRequest, given, surname)))
        {
            Program.CompleteLocate(run);
            run.Press("pbLocate_Click");
            Assert.Equal(usi, ResultFile(run.Messages.Single(), "1035").IniReadValue("usi", "usi"));
        }
        // A new unique surname cannot match anyone on the service.
        using (var run = Start(Person(Program.LocateRequest, given, Unique("Nobody"))))
        {
            Program.CompleteLocate(run);
            run.Press("pbLocate_Click");
            Assert.Contains("No matches found.", run.Log);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void CreateWithTheOverrideUsesALoadedNonDvsDocument()
    {
        using (var run = Start(Person(ProgramUnderTest.Create, Unique("Fay"), Unique("Ma")), FormDriver.Connect(false) + "DVS_ovrd=Y\n"))
        {
            Program.CompleteCreate(run);
            // With cross-thread checking on during the press, filling the list from another thread
            // would throw.
            Control.CheckForIllegalCrossThreadCalls = true;   // the list is the form thread's
            run.Press("doLoadNonDVSdocs");
            Control.CheckForIllegalCrossThreadCalls = false;
            ComboBox documents = run.Get<ComboBox>("cbNonDVSdocType");
            Assert.Contains("1 - Other", documents.Items.Cast<string>());
            documents.SelectedItem = "1 - Other";
            Assert.True(run.Get<TextBox>("edNonDVSdocDesc").Visible);
            run.Press("doCreateUSI");
            // The first press stops because the description box shown for "1 - Other" is still
            // empty.
            Assert.Equal(new[] { "Please specify the Non DVS Document used." }, run.Boxes);
            run.Get<TextBox>("edNonDVSdocDesc").Text = "Student card";
            run.Press("doCreateUSI");
            Assert.Matches("^[A-HJ-NP-Z2-9]{10}$", ResultFile(run.Messages.Single(), "1040").IniReadValue("usi", "usi"));
        }
    }

    [Fact]
    public void RenewSavesTheRenewedKeystoreBesideTheOriginal()
    {
        string keystore = Keystore(DateTime.Today.AddDays(30));
        // After renewing, the file must hold only the new keystore. Leftover bytes from this
        // longer file would leave "stale" lines.
        File.WriteAllText(keystore + "_new", File.ReadAllText(keystore) + string.Concat(Enumerable.Repeat("stale\n", 2000)));   // an older, longer one
        using (var run = Start(ProgramUnderTest.Verify, FormDriver.Connect(true).Replace(FormDriver.Keystore, keystore)))
        {
            run.Press("doRenew");
            Assert.Contains("Renew request returned true.", run.Log);
            Assert.Contains(Program.SavedTo + keystore + "_new", run.Log);
            // The renewed credential must end two years after the one it replaces.
            Assert.Contains("notAfter=" + DateTime.Today.AddDays(30).AddYears(2).ToString("yyyy-MM-dd"), File.ReadAllText(keystore + "_new"));
            Assert.DoesNotContain("stale", File.ReadAllText(keystore + "_new"));
        }
    }

    [Fact]
    public void RenewWithAWrongPasswordSavesNothing()
    {
        string keystore = Keystore(DateTime.Today.AddDays(30));
        using (var run = Start(ProgramUnderTest.Verify, FormDriver.Connect(true, "wrong").Replace(FormDriver.Keystore, keystore)))
        {
            run.Press("doRenew");
            Assert.Contains("Opening Keystore: " + keystore, run.Log);
            // A wrong password ends the renewal at opening the keystore, before any renew request.
            Assert.DoesNotContain("Renew request", run.Log);
            Assert.False(File.Exists(keystore + "_new"));
        }
    }

    [Fact]
    public void StatusLineTellsCurrentOrExpiredFromTheCredential()
    {
        using (var run = Start(Verify("BUTLZP4MPT", "Jane", "Citizen")))
            Assert.Equal(Program.Device + " Status: current. Valid until: 31 Dec 2028.", run.Text("lblAusKeyMsg"));
        DateTime expired = DateTime.Today.AddDays(-1);
        // A copy ending yesterday must show as expired from that day.
        using (var run = Start(Verify("BUTLZP4MPT", "Jane", "Citizen"), FormDriver.Connect(false).Replace(FormDriver.Keystore, Keystore(expired))))
            Assert.StartsWith(Program.Device + " status: EXPIRED ON: " + expired.ToString("d MMM yyyy"), run.Text("lblAusKeyMsg"));
    }

    [Fact]
    public void VerifyWithTheServiceStoppedLogsTheFailureAndTheWindowStaysUsable()
    {
        // Stopping the service first makes the verify from the request fail while the form starts.
        StandIn.Stop();
        using (var run = Start(ProgramUnderTest.Verify))
        {
            Assert.Contains(Program.ConnectionFailure, run.Log);
            Assert.Empty(run.Messages);
            // After the restart, pressing verify again must reach the service. The test expects
            // INVALID because no person holds this USI there.
            StandIn.Start();
            run.Press("doVerify");
            Assert.Contains("(BUTLZP4MPT): INVALID", run.Log);
        }
    }
}
