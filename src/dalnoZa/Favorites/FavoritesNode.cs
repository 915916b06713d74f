/*
 * Models one entry of a favorites tree, a folder or shortcut, holding its parent link, ordered
 * child list, URL, icon and modification time. Indexing and Count go straight to the child list,
 * so the node acts as a list of its children. The path properties are built recursively by walking
 * parent links up to the node whose parent is null.
 */
namespace dalnoZa.Favorites;

using System;
using System.Collections;
using System.Collections.Generic;

public partial class FavoritesNode : IList<FavoritesNode>, ICollection<FavoritesNode>, IEnumerable<FavoritesNode>, IEnumerable
{
    private struct ShortcutRecord
    {
        public FavoritesNodeType RecordType;
        public string Name83;
        public string LongName;
        public string DisplayName;
        public int Order;
    }
    private const string sectionDefault = "DEFAULT";
    private const string sectionInternetShortcut = "InternetShortcut";
    private FavoritesNode parent;
    private FavoritesNodeType nodeType;
    private string displayName;
    private string systemName;
    private List<FavoritesNode> children;
    private int order;
    private string url;
    private DateTime modifiedTime;
    private string iconFile;
    private int iconIndex;
    /// <summary>
    /// A new node starts as a parentless folder with no children, empty names and URL, and -1 for
    /// both order and icon index.
    /// </summary>
    public FavoritesNode()
    {
        parent = null;
        nodeType = FavoritesNodeType.Folder;
        displayName = "";
        systemName = "";
        children = new List<FavoritesNode>();
        order = -1;
        url = "";
        modifiedTime = DateTime.Now;
        iconFile = "";
        iconIndex = -1;
    }

    /// <summary>
    /// Joins the ancestors' system names with a backslash and skips it when the parent's qualified
    /// name is empty, so a root named "" with a child "Links" gives "Links".
    /// </summary>
    private string QualifiedSystemName => 
        parent == null ? SystemName : (parent.QualifiedSystemName +
                (string.IsNullOrEmpty(parent.QualifiedSystemName) ? "" : "\\") + SystemName);

    /// <summary>
    /// Always inserts the backslash, so the same root-and-child tree gives "\Links" here.
    /// </summary>
    public string FilePath => (parent == null) ? SystemName : (parent.FilePath + "\\" + SystemName);

    public FavoritesNode Parent
    {
        set => parent = value;
    }

    /// <summary>
    /// A display name of "./" or ".\" makes the node report Top whatever type is stored.
    /// </summary>
    public FavoritesNodeType NodeType =>
        ((displayName == "./") || (displayName == @".\")) ? FavoritesNodeType.Top : nodeType;

    /// <summary>
    /// Tests the stored nodeType field, not the NodeType property, so the name is hidden only when
    /// the field itself is Top.
    /// </summary>
    public string DisplayName =>
        ((nodeType == FavoritesNodeType.Top) ? "" : displayName);

    /// <summary>
    /// Falls back to the display name when no system name is stored.
    /// </summary>
    public string SystemName =>
        string.IsNullOrEmpty(systemName) ? displayName : systemName;

    public string QualifiedDisplayName => 
        parent == null ? DisplayName : (parent.QualifiedDisplayName +
                    (string.IsNullOrEmpty(parent.QualifiedDisplayName) ? "" : "\\") + DisplayName);

    public string Url => url;

    public DateTime ModifiedTime => modifiedTime;

    public string IconFile => iconFile;

    public int IconIndex => iconIndex;

    /// <summary>
    /// The setter replaces a child without changing that child's parent link.
    /// </summary>
    public FavoritesNode this[int index]
    {
        get => children[index];
        set => children[index] = value;
    }

    public int Count => children.Count;

    public bool IsReadOnly => false;
}
