/*
 * Drives the image editor window end to end. Each test opens photos from a generated folder, acts
 * through toolbar items, raised mouse events and fields reached by reflection, and then checks the
 * caption, the viewer or the window state. The caption is the main probe: it holds the file name,
 * the index over the count, the pixel size and, at actual size, the zoom percentage. A change to
 * its spacing breaks most assertions here.
 */
namespace dalnoZa.Tests;

using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalnoZa.Tools.ImageProcess;
using UtilityLibrary.WinControls;
using Xunit;

public class EditorTests
{
    private static PhotoViewer Viewer(FormImageEditMain editor) => editor.Field<PhotoViewer>("curphotoViewer");

    private static string Caption(FormImageEditMain editor) => editor.Find<Control>("paneCaption1").Text;

    [Fact]
    public void StartsTheMainWindowOrTheEditorOnAPhoto()
    {
        // With no argument the start gives the main window holding one explorer; with a photo path
        // it gives the editor on that photo, as the cast below needs.
        using var main = Helpers.Start();
        Assert.IsType<FormMain>(main);
        Assert.Single(main.Controls.OfType<FormFileExplorer>());

        string folder = Helpers.PhotoFolder("a.png", "b.png");
        using var editor = (FormImageEditMain)Helpers.Start(Path.Combine(folder, "b.png"));
        Assert.StartsWith("b.png   2/2   30 x 20", Caption(editor));
        Assert.Equal("single", editor.Find<Panel>("panRight").Controls.OfType<FormMenu>().Single().toolMode);
    }

    [Fact]
    public void WheelWrapsRotateAndZoomChangeTheViewAndFullScreenComesBack()
    {
        string folder = Helpers.PhotoFolder("a.png", "b.png", "c.png");
        using var editor = (FormImageEditMain)Helpers.Start(Path.Combine(folder, "c.png"));
        // A negative delta steps forward, so from c.png, the last of three, it wraps to a.png; the
        // positive delta then wraps back from the first photo to the last.
        editor.Raise("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
        Assert.StartsWith("a.png   1/3", Caption(editor));
        editor.Raise("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
        Assert.StartsWith("c.png   3/3", Caption(editor));

        var strip = editor.Find<ToolStrip>("fToolBarmain");
        strip.Items["toolStripButtonRotateLeft"].PerformClick();
        // Rotating the 30 x 20 photo a quarter turn swaps it to 20 x 30, and the zoom stays at
        // 100%.
        Assert.StartsWith("c.png   3/3   20 x 30   100%", Caption(editor));
        strip.Items["toolStripButtonRotateRight"].PerformClick();
        Assert.StartsWith("c.png   3/3   30 x 20   100%", Caption(editor));
        editor.ZoomFit();
        Assert.NotEqual(1f, Viewer(editor).Zoom);
        Assert.DoesNotContain("100%", Caption(editor));
        editor.Zoom100();
        Assert.EndsWith("100%", Caption(editor));

        // The bounds are kept here because the second click must restore exactly this rectangle,
        // with a sizable border.
        var bounds = editor.Bounds;
        strip.Items["toolStripButtonFullScreen"].PerformClick();
        Assert.Equal(FormBorderStyle.None, editor.FormBorderStyle);
        Assert.Equal(Screen.FromControl(editor).Bounds, editor.Bounds);
        strip.Items["toolStripButtonFullScreen"].PerformClick();
        Assert.Equal(FormBorderStyle.Sizable, editor.FormBorderStyle);
        Assert.Equal(bounds, editor.Bounds);
    }

    [Fact]
    public void SlideShowRunsFromTheSlidePanelAndGivesThePictureBack()
    {
        string folder = Helpers.PhotoFolder("a.png", "b.png", "c.png");
        using var editor = (FormImageEditMain)Helpers.Start(Path.Combine(folder, "a.png"));
        var container = editor.Find<PictureScrollPanel>("PictureContainer");
        editor.Find<Button>("buttonSlideShow").PerformClick();
        var show = editor.formSlideShow;
        // Starting the show moves the picture container into the slide-show form, and the speed
        // bar starts at 3.
        Assert.Same(show, container.Parent);
        Assert.Equal(3, editor.Find<TrackBar>("trackBarSpeed").Value);

        var timer = show.Field<Timer>("timer1");
        Assert.True(timer.Enabled);
        // Timer.OnTick is protected, so it is invoked through reflection to advance one slide at
        // once instead of waiting out the interval; a.png becomes b.png.
        typeof(Timer).GetMethod("OnTick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(timer, new object[] { System.EventArgs.Empty });
        Assert.StartsWith("b.png", Caption(editor));
        show.Find<ToolStrip>("fToolbarSlideCtr").Items["toolStripButtonFastForward"].PerformClick();
        Assert.StartsWith("c.png", Caption(editor));

        var panel = editor.frm;
        // The labels on the editor's frm panel act as buttons: the first fits the zoom, the second
        // returns to 100%, and a mouse down on label0 disposes the panel.
        panel.Find<Label>("toolBarButton1").Raise("OnClick", System.EventArgs.Empty);
        Assert.NotEqual(1f, Viewer(editor).Zoom);
        panel.Find<Label>("toolBarButton2").Raise("OnClick", System.EventArgs.Empty);
        Assert.Equal(1f, Viewer(editor).Zoom);
        panel.Find<Label>("label0").Raise("OnMouseDown", Helpers.Mouse(1, 1));
        Assert.True(panel.IsDisposed);

        // Cancel must dispose the show, stop its timer and hand the container back to
        // pnlContainer.
        show.Find<ToolStrip>("fToolbarSlideCtr").Items["toolStripButtonCancel"].PerformClick();
        Assert.True(show.IsDisposed);
        Assert.False(timer.Enabled);
        Assert.Same(editor.Find<Panel>("pnlContainer"), container.Parent);
    }

    [Fact]
    public void SideMenuOpensAPageWithTheEditorsPhoto()
    {
        string folder = Helpers.PhotoFolder("a.png");
        using var editor = (FormImageEditMain)Helpers.Start(Path.Combine(folder, "a.png"));
        var bar = editor.Find<Panel>("panRight").Controls.OfType<FormMenu>().Single().Field<OutlookBar>("_outlookBar");
        var items = bar.Bands.Single().Items;
        // The test depends on this order of the seven tools, because the click below picks an item
        // by its height in the bar.
        Assert.Equal(new[] { "Brightness", "ColorRender", "Crop", "RGB", "RedEye", "Size", "TextFont" }, items.Select(i => i.Text));
        bar.Raise("OnMouseDown", Helpers.Mouse(10, 24 * 6 + 5));
        var page = Application.OpenForms.OfType<FormSizePage>().Single();
        // Same, not Equal: the page must show the editor's own image object.
        Assert.Same(Viewer(editor).Image, page.pictureScrollPanel1.PictureBox.Image);
        page.Close();
    }

    [Fact]
    public void JpegQualityOkStoresItInTheRegistry()
    {
        var form = new FormSetJpeg();
        form.Show();
        form.Find<NumericUpDown>("numericQuality").Value = 70;
        form.Find<Button>("buttonOk").PerformClick();
        // Ok writes the chosen quality as a long into the shared RegisterClass instance, which is
        // read back here through its private field.
        Assert.Equal(70L, RegisterClass.getInstance().Field<long>("jpegQuality"));
    }
}
