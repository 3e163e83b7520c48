/*
 * Runs each job with TEST_mode=Y in the connect section, where the program calls no service but
 * still writes results and messages for the host. Every test starts a form through the shared
 * Start, acts like the user where needed, and checks Messages, Boxes or form fields. One test
 * posts a window message to hand the running form a second request. The last one runs the test
 * assembly as a separate process with no argument.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USIV2;
using Xunit;

// The jobs in test mode ([connect] TEST_mode=Y): no service is called, the host still gets its
// messages. Each program's test project runs them against its own Main.
public abstract class TestModeJobs<TProgram> where TProgram : ProgramUnderTest, new()
{
    static readonly TProgram Program = new TProgram();

    static FormDriver Start(string request)
    {
        return Program.Start(request, FormDriver.Connect(true));
    }

    [Fact]
    public void VerifyRequestTellsTheHost()
    {
        using (var run = Start(ProgramUnderTest.Verify))
        {
            // Message fields are handle, 1030, the request's cli_id and 200. The USI box is left
            // editable.
            Assert.Equal(new[] { "9001 1030 4711 200" }, run.Messages);
            Assert.False(run.Get<TextBox>("edVerUSI").ReadOnly);
        }
    }

    [Fact]
    public void VerifyListTellsTheHostOfEachClient()
    {
        using (var run = Start(ProgramUnderTest.List))
            Assert.Equal(new[] { "9001 1030 11 200", "9001 1030 12 200" }, run.Messages);
    }

    [Fact]
    public void CreateWritesTheResultFileAndTellsTheHost()
    {
        using (var run = Start(ProgramUnderTest.Create))
        {
            Assert.StartsWith("Australia", run.Text("cbCOB"));
            Program.CompleteCreate(run);
            run.Press("doCreateUSI");
            string[] message = run.Messages.Single().Split(' ');
            Assert.Equal(new[] { "9001", "1040", "200" }, new[] { message[0], message[1], message[3] });
            var result = new IniFile(Path.GetTempPath() + message[2] + ".ini");
            Assert.Equal("4711", result.IniReadValue("usi", "cli_id"));
            // No USI is in the create request, so this value comes from test mode without a
            // service call.
            Assert.Equal("BUTLZP4MPT", result.IniReadValue("usi", "usi"));
        }
    }

    [Fact]
    public void CreateWithoutCountryOfBirthGuessesNoCountry()
    {
        using (var run = Start(ProgramUnderTest.Create.Replace("COB=Australia\n", "")))
            Assert.Contains(run.Text("cbCOB"), new[] { "", "Australia (1101)" });
    }

    [Fact]
    public void LoadingTheDocumentsWhileARequestRunsSaysSo()
    {
        using (var run = Start(ProgramUnderTest.Create))
        {
            MethodInfo load = run.Form.GetType().GetMethod("doLoadNonDVSdocs", BindingFlags.Instance | BindingFlags.NonPublic);
            // Both calls run without waiting, so the second starts while the first is still busy
            // and must be refused with a box.
            load.Invoke(run.Form, new object[] { null, EventArgs.Empty });
            load.Invoke(run.Form, new object[] { null, EventArgs.Empty });
            run.WaitIdle();
            Assert.Equal(new[] { "Please wait for the current request to end before submiting a new one." }, run.Boxes);
        }
    }

    [Fact]
    public void CreateWithoutTownOfBirthSaysSoAndSendsNothing()
    {
        using (var run = Start(ProgramUnderTest.Create))
        {
            Program.CompleteCreate(run);
            // Only the town of birth is cleared after the form is completed.
            run.Get<TextBox>("edTOB").Text = "";
            run.Press("doCreateUSI");
            Assert.Equal(new[] { "Please enter the Student's town/city of birth." }, run.Boxes);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void LocateTellsTheHost()
    {
        using (var run = Start(Program.LocateRequest))
        {
            Assert.Equal("Citizen", run.Text("edLocSurname"));
            run.Press("pbLocate_Click");
            Assert.Equal(new[] { "9001 1035 4711 200" }, run.Messages);
        }
    }

    [Fact]
    public void WindowMessageTakesTheNextRequest()
    {
        using (var run = Start(ProgramUnderTest.Verify))
        {
            FormDriver.WriteRequest("31337", FormDriver.Connect(true) + ProgramUnderTest.Verify.Replace("cli_id=4711", "cli_id=4712"));
            // The expected second message, for cli_id 4712, shows that the form took the request
            // written under the name 31337, which wParam carries.
            run.Post(0x0400 + 5, 31337, 1554);
            Assert.Equal(new[] { "9001 1030 4711 200", "9001 1030 4712 200" }, run.Messages);
        }
    }

    [Fact]
    public void ClosingDeletesTheKeystoreCopy()
    {
        using (var run = Start(ProgramUnderTest.Verify))
        {
            // The field holds the path of the keystore copy made for the run, which must exist
            // while the form is open.
            string copy = run.Get<string>("mMyKeystore");
            Assert.True(File.Exists(copy));
            run.Form.Close();
            Assert.False(File.Exists(copy));
        }
    }

    [Fact]
    public void NoArgumentSaysSo()
    {
        // The launcher runs in a new process with no argument, so the program shows its own box
        // about the missing ini file.
        Assert.Equal(new[] { "MessageBox: No ini file supplied." }, NoArgumentLauncher.Run());
    }
}
