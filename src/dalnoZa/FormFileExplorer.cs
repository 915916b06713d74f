/*
 * Runs a photo browser. Trees of file-system roots, albums, favorites and history pass folder
 * paths or URLs to the handlers below, and ListPhotos fills the list with a folder's photos. Every
 * tree node and list item keeps its full path or URL in Tag, which is what the handlers read.
 * CurFilePath holds the folder listed last; drops, pastes and renames refresh it or point it
 * elsewhere. Files leave as a FileDrop of paths by drag or clipboard and arrive by drop or paste.
 */
namespace dalnoZa;

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalnoZa.Favorites;
using element.controls;

public partial class FormFileExplorer
{
    private partial class FileComparer
    {
        /// <summary>
        /// By file name.
        /// </summary>
        public int Compare(object x, object y)
        {
            // Only the name part is compared, ignoring case, so C:\b\Apple.jpg sorts before
            // C:\a\banana.jpg. The casts require the list to hold strings.
            return string.Compare(Path.GetFileName((string)x), Path.GetFileName((string)y), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// The paths of the photos selected in the list.
    /// </summary>
    public string[] SelectedFiles => listViewMyFiles.SelectedItems.Cast<ListViewItem>().Select(item => (string)item.Tag).ToArray();

    /// <summary>
    /// The file system, the albums, the favorites (the system's, else a Favorites folder in the
    /// user's profile) and the history.
    /// </summary>
    private void LoadTrees()
    {
        string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        // GetFolderPath gives an empty string for a folder that doesn't exist, so those are
        // filtered out. Distinct then drops exact repeats of a path.
        treeWnd.SetRoots(new[] { profile, Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), Environment.GetFolderPath(Environment.SpecialFolder.Desktop) }
            .Concat(Environment.GetLogicalDrives()).Where(path => path != "").Distinct().ToArray());
        treeViewAlbum.SetRoots(RegisterClass.getInstance().MyAlbumFolder);
        string favorites = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
        treeViewFavo.FilePattern = "*.url";
        // When the system has no favorites folder, Favorites under the user profile is used
        // instead.
        treeViewFavo.SetRoots(favorites != "" ? favorites : Path.Combine(profile, "Favorites"));
        LoadHistory();
    }

    private void LoadHistory()
    {
        // Clearing first makes a reload replace the history instead of adding to it. Each node's
        // text and Tag are the same value, which fTreeWndHis_AfterSelect opens as a URL.
        treeViewHis.myTreeView.Nodes.Clear();
        urlsHistory = new UrlHistoryLibrary.UrlHistoryWrapperClass();
        statURLEnumerator = urlsHistory.GetEnumerator();
        while (statURLEnumerator.MoveNext())
        {
            treeViewHis.myTreeView.Nodes.Add(new TreeNode(statURLEnumerator.Current) { Tag = statURLEnumerator.Current });
        }
    }

    private void ListViewSmallIcon()
    {
        listViewMyFiles.View = View.SmallIcon;
        listViewMyFiles.SmallImageList = imageListSystemIcons;
    }

    /// <summary>
    /// Lists the photos of the folder, by name.
    /// </summary>
    private void ListPhotos(string folder)
    {
        CurFilePath = folder;
        arrImgFiles = new ArrayList();
        foreach (string pattern in RegisterClass.p_FilePattern)
        {
            // Each pattern's matches are appended in turn, and the sort after the loop orders them
            // by name across all patterns instead of grouping them by pattern.
            arrImgFiles.AddRange(Directory.GetFiles(folder, pattern));
        }
        arrImgFiles.Sort(new FileComparer());
        listViewMyFiles.Items.Clear();
        foreach (string file in arrImgFiles)
        {
            // The item shows the bare name, while Tag keeps the full path that SelectedFiles
            // reads.
            listViewMyFiles.Items.Add(new ListViewItem(Path.GetFileName(file)) { Tag = file });
        }
    }

    private void treeWnd_AfterSelect(object sender, TreeViewEventArgs e)
    {
        ListPhotos((string)e.Node.Tag);
    }

    private void listViewMyFiles_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The toolbar state is 1 when at least one item is selected and 0 when none is.
        RegisterClass.getInstance().SetToolBarState(listViewMyFiles.SelectedItems.Count > 0 ? 1 : 0);
    }

    private void listViewMyFiles_ItemDrag(object sender, ItemDragEventArgs e)
    {
        DoDragDrop(new DataObject(DataFormats.FileDrop, SelectedFiles), DragDropEffects.Copy | DragDropEffects.Move);
    }

    private void HandleTreeItemDrag(object sender, ItemDragEventArgs e)
    {
        var node = (TreeNode)e.Item;
        string path = (string)node.Tag;
        // DoDragDrop returns only when the drag ends. If the folder no longer exists then, for
        // example because DropInto moved it, its node leaves this tree.
        DoDragDrop(new DataObject(DataFormats.FileDrop, new[] { path }), DragDropEffects.Move);
        if (!Directory.Exists(path)) node.Remove();
    }

    private void HandleTreeDragOver(object sender, DragEventArgs e)
    {
        // Any FileDrop is accepted as a move; other data shows no drop.
        e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Move : DragDropEffects.None;
    }

    private void HandleTreeDragDrop(object sender, DragEventArgs e)
    {
        DropInto(sender, e, false);
    }

    /// <summary>
    /// Folders dropped on a folder of the tree move there; photos move, or are copied.
    /// </summary>
    private void DropInto(object sender, DragEventArgs e, bool copyFiles)
    {
        var tree = (TreeView)sender;
        // Drop coordinates are in screen space and are converted before the node is found. A drop
        // on empty space does nothing.
        TreeNode target = tree.GetNodeAt(tree.PointToClient(new Point(e.X, e.Y)));
        if (target == null) return;
        foreach (string source in (string[])e.Data.GetData(DataFormats.FileDrop))
        {
            string destination = Path.Combine((string)target.Tag, Path.GetFileName(source));
            // An item dropped on its own folder is skipped: C:\a\x.jpg dropped on C:\a gives the
            // same path.
            if (destination == source) continue;
            // Folders always move, even on album drops where copyFiles is true. File.Copy
            // overwrites a file of the same name, while File.Move throws if the name is taken.
            if (Directory.Exists(source)) Directory.Move(source, destination);
            else if (copyFiles) File.Copy(source, destination, true);
            else File.Move(source, destination);
        }
        ((ExplorerTreeViewWnd)tree.Parent).LoadChildren(target);
        // After the target node's children are reloaded, the open folder is listed again, since it
        // may have gained or lost photos.
        if (CurFilePath != null) ListPhotos(CurFilePath);
    }

    private void CopyOrCutToClipboard(CFileClipboard.filemovetype moveType)
    {
        var data = new DataObject(DataFormats.FileDrop, SelectedFiles);
        // Preferred DropEffect holds the effect as the four bytes of an int, which is how a paste
        // tells a cut from a copy.
        data.SetData("Preferred DropEffect", new MemoryStream(BitConverter.GetBytes((int)(moveType == CFileClipboard.filemovetype.Cut ? DragDropEffects.Move : DragDropEffects.Copy))));
        // Passing true keeps the data on the clipboard after the program exits.
        Clipboard.SetDataObject(data, true);
    }

    /// <summary>
    /// Copies the files on the clipboard into the selected folder, or moves them after a cut.
    /// </summary>
    private void toolStripButtonPaste_Click(object sender, EventArgs e)
    {
        IDataObject data = Clipboard.GetDataObject();
        if (CurFilePath == null || data == null || !data.GetDataPresent(DataFormats.FileDrop)) return;
        // Only the first byte is read, which is enough for Move (2). A missing stream counts as a
        // copy.
        bool cut = data.GetData("Preferred DropEffect") is MemoryStream effect && effect.ToArray()[0] == (byte)DragDropEffects.Move;
        foreach (string source in (string[])data.GetData(DataFormats.FileDrop))
        {
            string destination = Path.Combine(CurFilePath, Path.GetFileName(source));
            // A cut moves each file and throws if the name is already taken; a copy overwrites it.
            if (cut) File.Move(source, destination);
            else File.Copy(source, destination, true);
        }
        // Clearing after a cut stops a second paste from trying to move files that have already
        // gone.
        if (cut) Clipboard.Clear();
        ListPhotos(CurFilePath);
    }

    private void treeViewAlbum_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
        // A node whose folder has vanished can't be selected, so ListPhotos never gets a missing
        // folder from this tree.
        e.Cancel = !Directory.Exists((string)e.Node.Tag);
    }

    private void treeViewAlbum_AfterSelect(object sender, TreeViewEventArgs e)
    {
        ListPhotos((string)e.Node.Tag);
    }

    /// <summary>
    /// The root, the album folder itself, keeps its name.
    /// </summary>
    private void treeViewAlbum_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // A null Parent marks a root, and its edit is cancelled before it starts.
        e.CancelEdit = e.Node.Parent == null;
    }

    /// <summary>
    /// Renames the album's folder; an empty or taken name is refused.
    /// </summary>
    private void treeViewAlbum_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // Label is null when the edit ends without a new name, so there is nothing to rename.
        if (e.Label == null) return;
        string path = (string)e.Node.Tag;
        // The new name keeps the old parent folder: D:\Albums\Trip renamed to Beach becomes
        // D:\Albums\Beach.
        string renamed = Path.Combine(Path.GetDirectoryName(path), e.Label);
        if (e.Label.Trim() == "" || Directory.Exists(renamed) || File.Exists(renamed))
        {
            e.CancelEdit = true;
            return;
        }
        Directory.Move(path, renamed);
        // Tag and CurFilePath follow the new path, so later selections and refreshes use the
        // renamed folder.
        e.Node.Tag = renamed;
        if (CurFilePath == path) CurFilePath = renamed;
    }

    private void treeViewAlbum_DragOver(object sender, DragEventArgs e)
    {
        // Album drops show as copies, matching the copyFiles value of true that
        // treeViewAlbum_DragDrop passes.
        e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void treeViewAlbum_DragDrop(object sender, DragEventArgs e)
    {
        DropInto(sender, e, true);
    }

    private void treeViewAlbum_ItemDrag(object sender, ItemDragEventArgs e)
    {
        HandleTreeItemDrag(sender, e);
    }

    private void fTreeWndTask_MouseDown(object sender, MouseEventArgs e)
    {
        TreeNode node = treeViewAlbum.myTreeView.GetNodeAt(e.Location);
        // Any button press selects the node under the pointer, so a right-click also moves the
        // selection.
        if (node != null) treeViewAlbum.myTreeView.SelectedNode = node;
    }

    private void OnFavoTreeWnd_AfterSelect(object sender, TreeViewEventArgs e)
    {
        string path = (string)e.Node.Tag;
        // Only .url nodes open anything. The address is the URL key of the InternetShortcut
        // section.
        if (path.EndsWith(".url", StringComparison.OrdinalIgnoreCase))
        {
            OpenUrl(new IniFile(path).IniReadValue("InternetShortcut", "URL"));
        }
    }

    private void fTreeWndHis_AfterSelect(object sender, TreeViewEventArgs e)
    {
        OpenUrl((string)e.Node.Tag);
    }

    private void treeViewHis_MouseDown(object sender, MouseEventArgs e)
    {
        // A right-click reloads the history from scratch.
        if (e.Button == MouseButtons.Right) LoadHistory();
    }

    /// <summary>
    /// The open web view navigates to the URL, or a new one that registers its browser.
    /// </summary>
    private static void OpenUrl(string url)
    {
        RegisterClass registry = RegisterClass.getInstance();
        // Navigate depends on the new FormIeExplorer having set CurWebBrowser by the time Show
        // returns.
        if (registry.CurWebBrowser == null || registry.CurWebBrowser.IsDisposed)
        {
            new FormIeExplorer().Show();
        }
        registry.CurWebBrowser.Navigate(url);
    }
}
