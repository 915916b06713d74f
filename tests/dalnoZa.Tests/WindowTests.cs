/*
 * Tests the skinned window frame and a few small windows. FormTest is moved, resized and closed by
 * raising raw mouse events, in client coordinates, on the frame it draws itself, and the favorites
 * tree is built node by node to check its path strings.
 */
namespace dalnoZa.Tests;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalnoZa.Favorites;
using FileBox;
using Xunit;

public class WindowTests
{
    [Fact]
    public void SkinnedFormMovesResizesAndClosesFromItsFrame()
    {
        var form = new FormTest { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100), Size = new Size(400, 300) };
        form.Show();
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        var shot = new Bitmap(400, 300);
        form.DrawToBitmap(shot, new Rectangle(0, 0, 400, 300));
        // The caption row is painted differently from the body, so the skin draws its own frame.
        Assert.NotEqual(shot.GetPixel(200, 10), shot.GetPixel(200, 150));

        form.Raise("OnMouseDown", Helpers.Mouse(50, 10));
        form.Raise("OnMouseMove", Helpers.Mouse(80, 30));
        form.Raise("OnMouseUp", Helpers.Mouse(80, 30));
        // Dragging from (50, 10) to (80, 30) moves the window by (30, 20), from (100, 100) to
        // (130, 120).
        Assert.Equal(new Point(130, 120), form.Location);

        // A press 2 pixels above the bottom edge of the 300-high form grabs that edge, and
        // dragging 50 down gives 350; the right edge likewise takes the width to 450.
        form.Raise("OnMouseDown", Helpers.Mouse(200, 298));
        form.Raise("OnMouseMove", Helpers.Mouse(200, 348));
        form.Raise("OnMouseUp", Helpers.Mouse(200, 348));
        Assert.Equal(350, form.Height);
        form.Raise("OnMouseDown", Helpers.Mouse(398, 150));
        form.Raise("OnMouseMove", Helpers.Mouse(448, 150));
        form.Raise("OnMouseUp", Helpers.Mouse(448, 150));
        Assert.Equal(450, form.Width);

        // The system buttons sit at the right of the caption: minimise, maximise, close. Without a
        // window manager Mono keeps the asked state in its own field only.
        var asked = typeof(Form).GetField("window_state", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        // Buttons are 21 wide with a 5-pixel margin, so on the 450-wide form maximise spans 403 to
        // 424 and is hit at 408; minimise starts at 382 and is hit at 387.
        form.Raise("OnMouseUp", Helpers.Mouse(450 - 5 - 2 * 21 + 5, 10));
        Assert.Equal(FormWindowState.Maximized, asked.GetValue(form));
        form.Raise("OnMouseUp", Helpers.Mouse(450 - 5 - 3 * 21 + 5, 10));
        Assert.Equal(FormWindowState.Minimized, asked.GetValue(form));

        string message = null;
        var timer = new Timer { Interval = 200 };
        // Close shows a modal message box that blocks the click. This timer therefore polls the
        // open forms, reads the box text from Mono's private field, stops itself and closes the
        // box.
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (box == null) return;
            message = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
            timer.Stop();
            box.Close();
        };
        timer.Start();
        form.Raise("OnMouseUp", Helpers.Mouse(form.Width - 5 - 21 + 5, 10));
        Assert.Equal("xxx", message);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FavoritesTreeKeepsChildrenAndParentsInItsPaths()
    {
        FavoritesNode Node(string name)
        {
            var node = new FavoritesNode();
            // displayName is set through the private field so that nodes can be made without
            // files.
            typeof(FavoritesNode).GetField("displayName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(node, name);
            return node;
        }
        var root = Node("");
        var links = Node("Links");
        var news = Node("news.url");
        var mail = Node("mail.url");
        root.Add(links);
        links.Add(news);
        links.Insert(0, mail);
        Assert.True(links.SequenceEqual(new[] { mail, news }));
        Assert.Equal(1, links.IndexOf(news));
        // The root's empty name is left out of the qualified name, but it still leads the file
        // path with a backslash.
        Assert.Equal(@"Links\news.url", news.QualifiedDisplayName);
        Assert.Equal(@"\Links\mail.url", mail.FilePath);
        Assert.True(links.Remove(mail));
        Assert.Equal(-1, links.IndexOf(mail));
        links.RemoveAt(0);
        Assert.Empty(links);
    }

    [Fact]
    public void WebButtonOpensTheWebViewWhichRegistersItsBrowser()
    {
        using var main = new FormMain();
        main.Show();
        // Clearing it first makes the assertion prove that the new web view registered its
        // browser.
        RegisterClass.getInstance().CurWebBrowser = null;
        main.Find<ToolStrip>("toolStripMain").Items["toolStripButtonWeb"].PerformClick();
        var web = Application.OpenForms.OfType<FormIeExplorer>().Single();
        Assert.Same(web.webBrowser1, RegisterClass.getInstance().CurWebBrowser);
        web.Close();
    }

    [Fact]
    public void PhotoWindowTakesItsFilesBoxAndTitleAndIsLocalised()
    {
        var box = new PhotoBox();
        var titled = new FormPhoto(new[] { "a.jpg" }, box, "Holiday");
        Assert.Equal("Holiday", titled.Text);
        Assert.Same(box, titled.Field<PhotoBox>("pb"));
        Assert.Equal(new[] { "a.jpg" }, titled.Field<string[]>("arr_files"));
        Assert.False(titled.ShowInTaskbar);
        using var untitled = new FormPhoto(new string[0], box, "");
        untitled.Show();
        // An empty title falls back to Photo, and the window stays off the taskbar.
        Assert.Equal("Photo", untitled.Text);
    }
}
