/*
 * Checks the tool windows and the photo viewer without the main window: each form is built
 * directly, shown and driven through its named controls or fields. A 40 x 20 bitmap with one red
 * pixel at the top-left lets rotations be traced pixel by pixel. GlobalActionHash keeps an action
 * list for each guid; the viewer appends to it and FormPageBase clears it.
 */
namespace dalnoZa.Tests;

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalnoZa.Tools.ImageProcess;
using ImageLib.util;
using Xunit;

public class ToolWindowTests
{
    private static Bitmap Photo()
    {
        var photo = new Bitmap(40, 20);
        photo.SetPixel(0, 0, Color.Red);
        return photo;
    }

    [Fact]
    public void PagesShowTheirPhotoAndCloseWhileRedEyeAndTextCloseWithOk()
    {
        // Each page maps to the name of its closing button. Every page must keep the assigned
        // photo and be disposed by that click.
        var pages = new Dictionary<FormPageBase, string>
        {
            [new FormSizePage()] = "buttonCancel", [new FormCropPage()] = "button10", [new FormBrightnessPage()] = "buttonClose",
            [new FormColorRenderPage()] = "buttonClose", [new FormRGBPage()] = "buttonClose",
        };
        foreach (var page in pages)
        {
            var photo = Photo();
            page.Key.pictureScrollPanel1.PictureBox.Image = photo;
            page.Key.Show();
            Assert.Same(photo, page.Key.pictureScrollPanel1.PictureBox.Image);
            page.Key.Find<Button>(page.Value).PerformClick();
            Assert.True(page.Key.IsDisposed, page.Key.Name);
        }
        var redEye = new FormRedEye();
        redEye.Show();
        redEye.Find<Button>("buttonOK").PerformClick();
        Assert.True(redEye.IsDisposed);
        var text = new FormTextFont();
        text.Show();
        text.Find<Button>("buOk").PerformClick();
        Assert.True(text.IsDisposed);
    }

    [Fact]
    public void SizeAndCropRadiosSetTheirModes()
    {
        using var size = new FormSizePage();
        size.Show();
        // radioButton2 sets sizeMode to 1 and radioButton1 sets it back to 0; the crop page
        // follows the same pattern with radioIndex.
        size.Find<RadioButton>("radioButton2").Checked = true;
        Assert.Equal(1, size.Field<int>("sizeMode"));
        size.Find<RadioButton>("radioButton1").Checked = true;
        Assert.Equal(0, size.Field<int>("sizeMode"));

        using var crop = new FormCropPage();
        crop.Show();
        Assert.IsType<PhotoCropViewer>(crop.pictureScrollPanel1.PictureBox);
        // The crop page's picture box is a PhotoCropViewer that holds a back reference to its
        // page.
        Assert.Same(crop, crop.pictureScrollPanel1.PictureBox.Field<FormCropPage>("cropPage"));
        crop.Find<RadioButton>("radio2").Checked = true;
        Assert.Equal(1, crop.Field<int>("radioIndex"));
        crop.Find<RadioButton>("radio1").Checked = true;
        Assert.Equal(0, crop.Field<int>("radioIndex"));
    }

    [Fact]
    public void TextFollowsTheTextBoxAndTheFont()
    {
        using var form = new FormTextFont();
        form.Show();
        var box = form.Find<TextBox>("BrushTextbox");
        box.Text = "Hello";
        // The text is copied on key up, so the event is raised after Text is set.
        box.Raise("OnKeyUp", new KeyEventArgs(Keys.O));
        Assert.Equal("Hello", form.FontClassTemp.Text);
        form.Find<NumericUpDown>("numericFontSize").Value = 30;
        Assert.Equal(30f, form.FontClassTemp.Font.Size);
    }

    [Fact]
    public void ProgressCountsItsFiles()
    {
        using var form = new FormProgress(new[] { "a.jpg", "b.jpg", "c.jpg" });
        // The status is the file count followed by a localised entry from the Common1 section.
        Assert.Equal("3" + MultiLanguage.MyLang.ReadEntry("c046", "Common1"), form.Find<Label>("labelStatus").Text);
    }

    [Fact]
    public void PhotoViewerRotatesZoomsAndRecordsItsActions()
    {
        GlobalActionHash.SetCurrentGuid(GlobalActionHash.GenerateGuid());
        var area = new Panel { Size = new Size(100, 100) };
        var viewer = new PhotoViewer { Image = Photo() };
        area.Controls.Add(viewer);
        var finished = new List<string>();
        viewer.ActionFinished += (s, e) => finished.Add(e.Action);

        // Rotating left moves the red top-left pixel of the now 20 x 40 image to the bottom-left
        // (0, 39). Two right turns leave one net right turn from the original, which puts it at
        // the top-right (19, 0).
        viewer.RotateLeft();
        Assert.Equal(new Size(20, 40), viewer.Image.Size);
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)viewer.Image).GetPixel(0, 39).ToArgb());
        viewer.RotateRight();
        viewer.RotateRight();
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)viewer.Image).GetPixel(19, 0).ToArgb());
        viewer.ZoomFit();
        // Fitting 20 x 40 into the 100 x 100 panel scales by 100 / 40 = 2.5, giving 50 x 100.
        Assert.Equal(new Size(50, 100), viewer.Size);
        viewer.Zoom100();
        Assert.Equal(new Size(20, 40), viewer.Size);

        var done = new[] { "RotateLeft", "RotateRight", "RotateRight", "ZoomFit", "Zoom100" };
        Assert.Equal(done, finished);
        // Every action is raised as ActionFinished and is also appended to the list of the current
        // guid.
        Assert.Equal(done, GlobalActionHash.CurrentGlobal().ActionList);

        GlobalActionHash.SetCurrentGuid("single");
        GlobalActionHash.CurrentGlobal().ActionList.Add("old");
        // Constructing a page clears the list of the current guid, here the one named single.
        using var page = new FormPageBase();
        Assert.Empty(GlobalActionHash.CurrentGlobal().ActionList);
    }

    [Fact]
    public void CropViewerIsTheCropToolWithOrWithoutAContainer()
    {
        var container = new Container();
        var owned = new PhotoCropViewer(container);
        Assert.Equal("crop", owned.ToolName);
        Assert.Contains(owned, container.Components.Cast<IComponent>());
        var alone = new PhotoCropViewer();
        Assert.Equal("crop", alone.ToolName);
        alone.SetCropMode(true);
        Assert.True(alone.CropMode);
    }
}
