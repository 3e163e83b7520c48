/*
 * Checks that the Create tab stops a bad create before anything reaches the host. Each test fills
 * the form as a user would and then breaks one field. It presses Create and expects exactly one
 * message box with the given text and no window message to the host. The form runs in test mode,
 * so no service is called either way.
 */
using System;
using System.Windows.Forms;
using Xunit;

// The checks that the Create button makes before it sends anything: each stops the create
// with its message and nothing reaches the host.
public abstract class CreateChecks<TProgram> where TProgram : ProgramUnderTest, new()
{
    /// <summary>
    /// One program description is shared by every test of each closed generic type.
    /// </summary>
    static readonly TProgram Program = new TProgram();

    static void AssertStops(Action<FormDriver> edit, string message)
    {
        using (var run = Program.Start(ProgramUnderTest.Create, FormDriver.Connect(true)))
        {
            // The form is completed first so that the edit that follows replaces a valid value and
            // is the only thing wrong.
            Program.CompleteCreate(run);
            edit(run);
            run.Press("doCreateUSI");
            // The whole box list must equal this one text, so a second box or a different wording
            // fails the test.
            Assert.Equal(new[] { message }, run.Boxes);
            Assert.Empty(run.Messages);
        }
    }

    [Fact]
    public void DomesticAddressNeedsAFourDigitPostcode()
    {
        // "200" has three digits, one short of the four the message asks for.
        AssertStops(run => run.Get<TextBox>("edPostcode").Text = "200", "Please enter a valid postcode.");
    }

    [Fact]
    public void ResidenceAbroadNeedsAnInternationalAddress()
    {
        AssertStops(run => run.Get<ComboBox>("cbCOR").SelectedItem = Program.Abroad, "Please enter an International address.");
    }

    [Fact]
    public void MedicareNumberHasTenDigits()
    {
        AssertStops(run =>
        {
            // Index 1 is expected to bring up the Medicare number field that the next line fills.
            run.Get<ComboBox>("cbDocType").SelectedIndex = 1;
            run.Get<TextBox>("edMC_number").Text = "123456789";
        }, "Please enter a valid (10 digits) Medicare number.");
    }

    [Fact]
    public void PassportNumberStartsWithALetter()
    {
        AssertStops(run =>
        {
            run.Get<ComboBox>("cbDocType").SelectedIndex = 2;
            run.Get<TextBox>("edPAS_number").Text = "12345678";
        }, "Please enter a valid (1 or 2 letters followed by 7 digits) Australian Passport number.");
    }

    [Fact]
    public void GivenNameOrSingleNameIsNeeded()
    {
        AssertStops(run => run.Get<TextBox>("edGiven").Text = "", "Please enter the Student given name(s).");
    }
}
