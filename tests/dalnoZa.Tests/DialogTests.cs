/*
 * xUnit tests that open the application's dialogs, drive them through their named controls and
 * check text, state and closing. Find, Raise and Field are used to reach a control by name, fire a
 * protected On method and read a private field. The language tests expect a language file whose
 * default is EN.
 */
namespace dalnoZa.Tests;

using System.Linq;
using System.Windows.Forms;
using MultiLanguage;
using Xunit;

public class DialogTests
{
    [Fact]
    public void MainWindowOpensAboutWhichClosesOnAClick()
    {
        using var main = new FormMain();
        main.Show();
        var strip = main.Find<ToolStrip>("toolStripMain");
        // The strip must hold exactly these five items, in this order and in English.
        Assert.Equal(new[] { "JPEG quality", "File types", "Web", "Edit", "About" }, strip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        var about = new FormAbout();
        about.Show();
        // Clicking the info label must close About, which leaves it disposed, so it is not wrapped
        // in a using.
        about.Find<Label>("labelInfo").Raise("OnClick", System.EventArgs.Empty);
        Assert.True(about.IsDisposed);
    }

    [Fact]
    public void JpegQualityIsLocalisedAndKeepsItsControlsInStep()
    {
        var form = new FormSetJpeg();
        form.Show();
        Assert.Equal("JPEG quality", form.Text);
        var track = form.Find<TrackBar>("trackBarQuality");
        var number = form.Find<NumericUpDown>("numericQuality");
        // Setting the number moves the trackbar and the quality field to 40; the default button
        // then puts both controls at 95.
        number.Value = 40;
        Assert.Equal(40, track.Value);
        Assert.Equal(40, form.Field<int>("quality"));
        form.Find<Button>("buttonDefault").PerformClick();
        Assert.Equal(95, track.Value);
        Assert.Equal(95, number.Value);
        form.Find<Button>("buttonCancel").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FileTypesListsTheTypesAndHandsTheChecksBack()
    {
        var form = new FormFileOpenWay { filetype = new[] { ".jpg", ".png", ".gif" }, ifchecked = new[] { true, false, true } };
        form.Show();
        var list = form.Find<CheckedListBox>("checkedListBoxTypes");
        Assert.Equal(new[] { ".jpg", ".png", ".gif" }, list.Items.Cast<string>());
        // The checks come from ifchecked: true, false, true gives checked indices 0 and 2.
        Assert.Equal(new[] { 0, 2 }, list.CheckedIndices.Cast<int>());
        form.Find<Button>("buttonSelectAll").PerformClick();
        Assert.Equal(3, list.CheckedItems.Count);
        form.Find<Button>("buttonClear").PerformClick();
        Assert.Empty(list.CheckedItems);
        // Ticking the all box checks all three; unchecking index 1 before OK makes ifchecked come
        // back as true, false, true.
        form.Find<CheckBox>("checkBoxAll").Checked = true;
        Assert.Equal(3, list.CheckedItems.Count);
        list.SetItemChecked(1, false);
        form.Find<Button>("buttonOk").PerformClick();
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal(new[] { true, false, true }, form.ifchecked);

        // Empty arrays must still open, and Cancel closes the form.
        var other = new FormFileOpenWay { filetype = new string[0], ifchecked = new bool[0] };
        other.Show();
        other.Find<Button>("buttonCancel").PerformClick();
        Assert.True(other.IsDisposed);
    }

    [Fact]
    public void WaitingIsLocalisedAndItsCancelSetsIfCancel()
    {
        using var form = new FormWaiting();
        form.Show();
        Assert.Equal("Please wait", form.Text);
        form.btnCancel.PerformClick();
        Assert.True(form.ifCancel);
    }

    [Fact]
    public void MyLangReadsTheLanguageFile()
    {
        // ReadEntry returns the key itself when either the key or the section is missing.
        Assert.Equal("EN", MyLang.ReadDefaultLanguage());
        Assert.Equal("Folders", MyLang.ReadEntry("c001", "FormFileExplorer"));
        Assert.Equal("c999", MyLang.ReadEntry("c999", "FormFileExplorer"));
        Assert.Equal("c001", MyLang.ReadEntry("c001", "NoSuchSection"));
        using var form = new FormWaiting();
        var extra = new Label { Name = "notListed", Text = "kept" };
        form.Controls.Add(extra);
        // Using another form's section relabels btnCancel but leaves a control whose name is not
        // listed untouched.
        MyLang.ShowLanguage(form, "FormSetJpeg");
        Assert.Equal("Cancel", form.btnCancel.Text);
        Assert.Equal("kept", extra.Text);
    }
}
