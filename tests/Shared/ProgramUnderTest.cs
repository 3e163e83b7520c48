using System;
using System.Windows.Forms;

// The requests the tests send, and what differs between the two programs for the shared tests.
public abstract class ProgramUnderTest
{
    public const string Verify = "[request]\ntype=V\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\nusi=BUTLZP4MPT\n";
    public const string Create = "[request]\ntype=C\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\ngender=F\n"
        + "city_of_birth=Sydney\nCOB=Australia\nemail=jane@example.com\nphone=0400000000\naddress=1 George St\ntown=Sydney\npostcode=2000\nstate=NSW\n";
    public const string Locate = "[request]\ntype=L\nuser=tester\ncli_id=4711\nhandle=9001\ngiven=Jane\nsurname=Citizen\ndob=19900315\ngender=F\n"
        + "COB=Australia\ncity_of_birth=Sydney\nemail=jane@example.com\nphone=0400000000\naddress=1 George St\ntown=Sydney\npostcode=2000\nstate=NSW\n";
    public const string List = "[request]\ntype=M\nuser=tester\nhandle=9001\nrecs=2\n"
        + "[request1]\ncli_id=11\ngiven=Jane\nsurname=Citizen\ndob=19900315\nusi=BUTLZP4MPT\n"
        + "[request2]\ncli_id=12\ngiven=John\nsurname=Citizen\ndob=19910101\nusi=BUTLZP4MPU\n";

    /// <summary>The program's Main form.</summary>
    public abstract Type Form { get; }

    /// <summary>The locate request, with the program's name for Australia.</summary>
    public virtual string LocateRequest
    {
        get { return Locate; }
    }

    /// <summary>A country of residence abroad, as the program lists it.</summary>
    public abstract string Abroad { get; }

    /// <summary>How the program's log and status line name the keystore credential.</summary>
    public abstract string Device { get; }

    /// <summary>The log line that a verify without the service ends with.</summary>
    public abstract string ConnectionFailure { get; }

    /// <summary>The renew log line that names the renewed keystore.</summary>
    public abstract string SavedTo { get; }

    /// <summary>What a user enters on the Create tab beyond the request: a licence number.</summary>
    public virtual void CompleteCreate(FormDriver run)
    {
        run.Get<TextBox>("edDL_number").Text = "12345678";
    }

    /// <summary>What a user enters on the Locate tab beyond the request.</summary>
    public virtual void CompleteLocate(FormDriver run)
    {
    }

    public FormDriver Start(string request, string connect)
    {
        return new FormDriver(Form, connect + request);
    }
}
