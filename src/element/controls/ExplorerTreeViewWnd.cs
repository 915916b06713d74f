/*
 * Shows a lazily loaded folder tree. Each folder node gets one empty placeholder child so that an
 * expand box appears. Expanding a node replaces the placeholder with the folder's subfolders,
 * followed by any files matching FilePattern. Folders that cannot be listed are left empty.
 */
namespace element.controls;

using System.IO;
using System.Windows.Forms;

/// <summary>
/// A folder tree: the folders under its roots, each node's Tag its path, and a node's subfolders
/// loaded when it expands. Files matching FilePattern are listed too.
/// </summary>
public class ExplorerTreeViewWnd : UserControl
{
    public TreeView myTreeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

    public ExplorerTreeViewWnd()
    {
        Controls.Add(myTreeView);
        myTreeView.BeforeExpand += (sender, e) => LoadChildren(e.Node);
        // The tree's mouse presses are raised as this control's own MouseDown, with coordinates
        // relative to the tree.
        myTreeView.MouseDown += (sender, e) => OnMouseDown(e);
    }

    public string FilePattern { get; set; }

    public void SetRoots(params string[] roots)
    {
        myTreeView.Nodes.Clear();
        foreach (string root in roots)
        {
            if (Directory.Exists(root)) myTreeView.Nodes.Add(NewNode(root));
        }
    }

    private static TreeNode NewNode(string path)
    {
        // The label is the last part of the path. For a root such as / trimming leaves nothing, so
        // the full path becomes the label.
        var node = new TreeNode(Path.GetFileName(path.TrimEnd('/', '\\')) is var name && name != "" ? name : path) { Tag = path };
        if (Directory.Exists(path)) node.Nodes.Add(new TreeNode());
        return node;
    }

    public void LoadChildren(TreeNode node)
    {
        // Clearing removes the placeholder and also any children already loaded, so every expand
        // reloads from disk.
        node.Nodes.Clear();
        string path = (string)node.Tag;
        try
        {
            foreach (string folder in Directory.GetDirectories(path)) node.Nodes.Add(NewNode(folder));
            if (FilePattern != null)
            {
                foreach (string file in Directory.GetFiles(path, FilePattern)) node.Nodes.Add(NewNode(file));
            }
        }
        catch (IOException)
        {
        }
        catch (System.UnauthorizedAccessException)
        {
        }
    }
}
