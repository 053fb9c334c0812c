/*
 * Checks RenameForm's OK and Cancel handlers, which set DialogResult, with NewName holding the
 * name to use.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Helpers;

public class RenameFormTests
{
    /// <summary>
    /// Opens the form with a suggested name, types text only when given, then invokes the named
    /// handler.
    /// </summary>
    static RenameForm Press(string typed, string button)
    {
        RenameForm form = new RenameForm("docs.chi_compress");
        if (typed != null)
        {
            Get<TextBox>(form, "textBox1").Text = typed;
        }
        Call(form, button, form, EventArgs.Empty);
        return form;
    }

    [Fact]
    public void OkGivesTheSuggestionOrTheTrimmedTypedNameAndCancelCancels()
    {
        RenameForm untouched = Press(null, "btnSave_Click");
        Assert.Equal(DialogResult.OK, untouched.DialogResult);
        Assert.Equal("docs.chi_compress", untouched.NewName);

        Assert.Equal("other.chi_compress", Press("  other.chi_compress ", "btnSave_Click").NewName);
        // Empty text falls back to the suggestion; other text is trimmed.
        Assert.Equal("docs.chi_compress", Press("", "btnSave_Click").NewName);

        Assert.Equal(DialogResult.Cancel, Press(null, "btnCancle_Click").DialogResult);
    }
}
