/*
 * Exercises the file explorer inside the main window. Tests plant tree nodes whose Tag holds a
 * folder path, select those nodes or drop onto them, and then read the file list and the toolbar
 * state. Selecting a node is what loads the list, so each test sets SelectedNode before touching
 * items. Tests that touch the album folder, Favorites or the history file restore or delete what
 * they create in finally blocks.
 */
namespace dalnoZa.Tests;

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalnoZa.Tools.ImageProcess;
using element.controls;
using UtilityLibrary.WinControls;
using Xunit;

public class FolderViewTests
{
    private static FormFileExplorer Explorer(Form main) => main.Controls.OfType<FormFileExplorer>().Single();

    /// <summary>A node for the folder in that tree; selecting it selects the folder.</summary>
    private static TreeNode Node(FormFileExplorer explorer, string tree, string folder)
    {
        var view = explorer.Field<ExplorerTreeViewWnd>(tree).myTreeView;
        // The folder is carried only by the Tag, as the full path; the text is the folder name for
        // display.
        var node = new TreeNode(Path.GetFileName(folder)) { Tag = folder };
        view.Nodes.Add(node);
        return node;
    }

    private static void Drop(TreeNode node, params string[] files)
    {
        var bounds = node.Bounds;
        // DragEventArgs carries screen coordinates, so a point 2 pixels inside the node's left
        // edge, at its vertical middle, is converted from tree client space. The drop handler has
        // to map that point back to this node.
        var point = node.TreeView.PointToScreen(new Point(bounds.X + 2, bounds.Y + bounds.Height / 2));
        node.TreeView.Raise("OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
    }

    private static ListView List(FormFileExplorer explorer) => explorer.Find<ListView>("listViewMyFiles");

    private static void Click(FormFileExplorer explorer, string item) => explorer.Field<ToolStripMenuItem>(item).PerformClick();

    [Fact]
    public void SelectingAFolderListsItsPhotosAndAPhotoEnablesEdit()
    {
        string folder = Helpers.PhotoFolder("b.png", "a.jpg", "c.gif");
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
        using var main = Helpers.Start();
        var explorer = Explorer(main);
        explorer.Field<ExplorerTreeViewWnd>("treeWnd").myTreeView.SelectedNode = Node(explorer, "treeWnd", folder);
        // Only image files are listed, sorted by name: notes.txt is left out, and files written as
        // b, a, c come back as a, b, c.
        Assert.Equal(new[] { "a.jpg", "b.png", "c.gif" }, List(explorer).Items.Cast<ListViewItem>().Select(i => i.Text));
        var edit = main.Find<ToolStrip>("toolStripMain").Items["toolStripButtonEdit"];
        // Edit stays disabled until a photo is selected; selecting the second item enables it, and
        // SelectedFiles gives that item's full path.
        Assert.False(edit.Enabled);
        List(explorer).Items[1].Selected = true;
        Assert.True(edit.Enabled);
        Assert.Equal(new[] { Path.Combine(folder, "b.png") }, explorer.SelectedFiles);
    }

    [Fact]
    public void DraggingMovesAndPasteCopiesOrMovesAfterACut()
    {
        string first = Helpers.PhotoFolder("x.png", "y.png");
        string second = Helpers.PhotoFolder();
        using var main = Helpers.Start();
        var explorer = Explorer(main);
        var tree = explorer.Field<ExplorerTreeViewWnd>("treeWnd").myTreeView;
        TreeNode firstNode = Node(explorer, "treeWnd", first), secondNode = Node(explorer, "treeWnd", second);
        tree.SelectedNode = firstNode;
        // Dropping on the folder tree moves the file; the first folder is still selected, so its
        // list refreshes to y.png alone.
        Drop(secondNode, Path.Combine(first, "x.png"));
        Assert.True(File.Exists(Path.Combine(second, "x.png")));
        Assert.Equal(new[] { "y.png" }, List(explorer).Items.Cast<ListViewItem>().Select(i => i.Text));

        List(explorer).Items[0].Selected = true;
        // Cut marks y.png; pasting into the second folder moves it there, and the list now shows
        // that folder with both files.
        Click(explorer, "ToolStripMenuItemcuttoclipd");
        tree.SelectedNode = secondNode;
        Click(explorer, "toolStripButtonPaste");
        Assert.False(File.Exists(Path.Combine(first, "y.png")));
        Assert.Equal(new[] { "x.png", "y.png" }, List(explorer).Items.Cast<ListViewItem>().Select(i => i.Text));

        List(explorer).Items[0].Selected = true;
        Click(explorer, "ToolStripMenuItemcopytoclipd");
        tree.SelectedNode = firstNode;
        // After a copy, the paste leaves x.png in both folders.
        Click(explorer, "toolStripButtonPaste");
        Assert.True(File.Exists(Path.Combine(first, "x.png")));
        Assert.True(File.Exists(Path.Combine(second, "x.png")));
    }

    [Fact]
    public void AlbumsListRenameAndTakeCopiesOfDroppedPhotos()
    {
        // A unique album name under the configured album folder keeps the test away from real
        // albums and lets finally remove it.
        string album = Path.Combine(RegisterClass.getInstance().MyAlbumFolder, "test " + Guid.NewGuid());
        Directory.CreateDirectory(album);
        File.Copy(Path.Combine(Helpers.PhotoFolder("p.png"), "p.png"), Path.Combine(album, "p.png"));
        string photo = Path.Combine(Helpers.PhotoFolder("q.png"), "q.png");
        try
        {
            using var main = Helpers.Start();
            var explorer = Explorer(main);
            var tree = explorer.Field<ExplorerTreeViewWnd>("treeViewAlbum").myTreeView;
            var root = tree.Nodes[0];
            root.Expand();
            var node = root.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == album);
            tree.SelectedNode = node;
            Assert.Equal(new[] { "p.png" }, List(explorer).Items.Cast<ListViewItem>().Select(i => i.Text));

            void Rename(TreeNode edited, string name)
            {
                edited.BeginEdit();
                tree.Controls.OfType<TextBox>().Single().Text = name;
                edited.EndEdit(false);
            }
            // A blank name is rejected and the node keeps its path; the root album node refuses
            // editing altogether.
            Rename(node, " ");
            Assert.Equal(album, node.Tag);
            var rootEdit = new NodeLabelEditEventArgs(root);
            tree.Raise("OnBeforeLabelEdit", rootEdit);
            Assert.True(rootEdit.CancelEdit);
            Rename(node, Path.GetFileName(album) + " renamed");
            Assert.False(Directory.Exists(album));
            // The rename moved the folder with its files, and the path is updated here so the
            // finally block deletes the renamed folder.
            album += " renamed";
            Assert.True(File.Exists(Path.Combine(album, "p.png")));

            // Dropping on an album copies: the photo lands in the album and its source stays.
            Drop(node, photo);
            Assert.True(File.Exists(Path.Combine(album, "q.png")));
            Assert.True(File.Exists(photo));
        }
        finally
        {
            Directory.Delete(album, true);
        }
    }

    [Fact]
    public void FavoritesAndHistoryOpenTheWebView()
    {
        string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        // A uniquely named .url shortcut in the user's Favorites folder gives the favorites tree
        // one node whose Tag is that path.
        string shortcut = Path.Combine(profile, "Favorites", "test " + Guid.NewGuid() + ".url");
        Directory.CreateDirectory(Path.GetDirectoryName(shortcut));
        File.WriteAllText(shortcut, "[InternetShortcut]\r\nURL=http://localhost/favorite\r\n");
        string historyFile = UrlHistoryLibrary.UrlHistoryWrapperClass.FilePath;
        // The history file is shared, so finally puts back its old text, or deletes the file if
        // there was none.
        string keptHistory = File.Exists(historyFile) ? File.ReadAllText(historyFile) : null;
        File.WriteAllText(historyFile, "http://localhost/visited\n");
        try
        {
            using var main = Helpers.Start();
            var explorer = Explorer(main);
            var favorites = explorer.Field<ExplorerTreeViewWnd>("treeViewFavo").myTreeView;
            favorites.Nodes[0].Expand();
            // Clearing the current browser first makes the assertion prove that the web view
            // opened by this selection registered itself.
            RegisterClass.getInstance().CurWebBrowser = null;
            favorites.SelectedNode = favorites.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == shortcut);
            var web = Application.OpenForms.OfType<FormIeExplorer>().Single();
            Assert.Same(web.webBrowser1, RegisterClass.getInstance().CurWebBrowser);

            var history = explorer.Field<ExplorerTreeViewWnd>("treeViewHis");
            Assert.Equal("http://localhost/visited", history.myTreeView.Nodes[0].Text);
            history.myTreeView.SelectedNode = history.myTreeView.Nodes[0];
            // Selecting a history entry reuses the open web view instead of opening a second one.
            Assert.Single(Application.OpenForms.OfType<FormIeExplorer>());
            web.Close();
        }
        finally
        {
            File.Delete(shortcut);
            if (keptHistory == null)
                File.Delete(historyFile);
            else
                File.WriteAllText(historyFile, keptHistory);
        }
    }

    [Fact]
    public void SideMenuOfTheFolderViewOpensProgressWithTheSelectedPhotos()
    {
        string folder = Helpers.PhotoFolder("a.png", "b.png");
        using var main = Helpers.Start();
        var explorer = Explorer(main);
        explorer.Field<ExplorerTreeViewWnd>("treeWnd").myTreeView.SelectedNode = Node(explorer, "treeWnd", folder);
        List(explorer).Items[0].Selected = true;
        List(explorer).Items[1].Selected = true;
        var bar = explorer.Find<Panel>("panel2").Controls.OfType<FormMenu>().Single().Field<OutlookBar>("_outlookBar");
        Assert.Equal(new[] { "Progress" }, bar.Bands.Single().Items.Select(i => i.Text));
        // With two photos selected, the only tool, Progress, opens with a status that starts with
        // their count.
        bar.Raise("OnMouseDown", Helpers.Mouse(10, 24 + 5));
        var progress = Application.OpenForms.OfType<FormProgress>().Single();
        Assert.StartsWith("2", progress.Find<Label>("labelStatus").Text);
        progress.Close();
    }
}
