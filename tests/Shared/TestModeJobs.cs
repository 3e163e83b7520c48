using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using USIV2;
using Xunit;

// The jobs in test mode ([connect] TEST_mode=Y): no service is called, the host still gets its
// messages. Each program's test project runs them against its own Main.
public abstract class TestModeJobs
{
    public const string Verify = "[request]\ntype=V\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\nusi=BUTLZP4MPT\n";
    public const string Create = "[request]\ntype=C\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\ngender=F\n"
        + "city_of_birth=Sydney\nCOB=Australia\nemail=jane@example.com\nphone=0400000000\naddress=1 George St\ntown=Sydney\npostcode=2000\nstate=NSW\n";
    public const string Locate = "[request]\ntype=L\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\ngender=F\n"
        + "COB=Australia\ncity_of_birth=Sydney\nemail=jane@example.com\nphone=0400000000\n";
    public const string List = "[request]\ntype=M\nuser=tester\nhandle=9001\nrecs=2\n"
        + "[request1]\ncli_id=11\ngiven=Jane\nsurname=Citizen\ndob=19900315\nusi=BUTLZP4MPT\n"
        + "[request2]\ncli_id=12\ngiven=John\nsurname=Citizen\ndob=19910101\nusi=BUTLZP4MPU\n";

    /// <summary>The program's Main form.</summary>
    protected abstract Type Form { get; }

    FormDriver Start(string request)
    {
        return new FormDriver(Form, FormDriver.Connect(true) + request);
    }

    /// <summary>The locate request, with the program's name for Australia.</summary>
    protected virtual string LocateRequest
    {
        get { return Locate; }
    }

    /// <summary>What a user enters on the Create tab beyond the request: a licence number.</summary>
    protected virtual void Complete(FormDriver run)
    {
        run.Get<TextBox>("edDL_number").Text = "12345678";
    }

    [Fact]
    public void VerifyRequestTellsTheHost()
    {
        using (var run = Start(Verify))
            Assert.Equal(new[] { "9001 1030 4711 200" }, run.Messages);
    }

    [Fact]
    public void VerifyListTellsTheHostOfEachClient()
    {
        using (var run = Start(List))
            Assert.Equal(new[] { "9001 1030 11 200", "9001 1030 12 200" }, run.Messages);
    }

    [Fact]
    public void CreateWritesTheResultFileAndTellsTheHost()
    {
        using (var run = Start(Create))
        {
            Assert.StartsWith("Australia", run.Text("cbCOB"));
            Complete(run);
            run.Press("doCreateUSI");
            string[] message = run.Messages.Single().Split(' ');
            Assert.Equal(new[] { "9001", "1040", "200" }, new[] { message[0], message[1], message[3] });
            var result = new IniFile(Path.GetTempPath() + message[2] + ".ini");
            Assert.Equal("4711", result.IniReadValue("usi", "cli_id"));
            Assert.Equal("BUTLZP4MPT", result.IniReadValue("usi", "usi"));
        }
    }

    [Fact]
    public void CreateWithoutTownOfBirthSaysSoAndSendsNothing()
    {
        using (var run = Start(Create))
        {
            Complete(run);
            run.Get<TextBox>("edTOB").Text = "";
            run.Press("doCreateUSI");
            Assert.Equal(new[] { "Please enter the Student's town/city of birth." }, run.Boxes);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void LocateTellsTheHost()
    {
        using (var run = Start(LocateRequest))
        {
            Assert.Equal("Citizen", run.Text("edLocSurname"));
            run.Press("pbLocate_Click");
            Assert.Equal(new[] { "9001 1035 4711 200" }, run.Messages);
        }
    }

    [Fact]
    public void WindowMessageTakesTheNextRequest()
    {
        using (var run = Start(Verify))
        {
            FormDriver.WriteRequest("31337", FormDriver.Connect(true) + Verify.Replace("cli_id=4711", "cli_id=4712"));
            run.Post(0x0400 + 5, 31337, 1554);
            Assert.Equal(new[] { "9001 1030 4711 200", "9001 1030 4712 200" }, run.Messages);
        }
    }

    [Fact]
    public void ClosingDeletesTheKeystoreCopy()
    {
        using (var run = Start(Verify))
        {
            string copy = run.Get<string>("mMyKeystore");
            Assert.True(File.Exists(copy));
            run.Form.Close();
            Assert.False(File.Exists(copy));
        }
    }

    [Fact]
    public void NoArgumentSaysSo()
    {
        Assert.Equal(new[] { "MessageBox: No ini file supplied." }, NoArgumentLauncher.Run());
    }
}
