/*
 * Forwards the list operations of a favorites node to its children, so that a node can be
 * enumerated, searched and edited as the list of its child nodes.
 */
namespace dalnoZa.Favorites;

using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The list's members over children; Add and Insert make this node the child's parent.
/// </summary>
public partial class FavoritesNode
{
    public void Add(FavoritesNode item)
    {
        // Parent is set before the item joins the list. Nothing here checks for an item that is
        // already present, so adding it twice lists it twice.
        item.Parent = this;
        children.Add(item);
    }

    public void Insert(int index, FavoritesNode item)
    {
        item.Parent = this;
        children.Insert(index, item);
    }

    /// <summary>
    /// Lookups, removal and enumeration pass straight to children and leave Parent untouched.
    /// </summary>
    public int IndexOf(FavoritesNode item) => children.IndexOf(item);

    public bool Contains(FavoritesNode item) => children.Contains(item);

    public bool Remove(FavoritesNode item) => children.Remove(item);

    public void RemoveAt(int index) => children.RemoveAt(index);

    public void Clear() => children.Clear();

    public void CopyTo(FavoritesNode[] array, int arrayIndex) => children.CopyTo(array, arrayIndex);

    public IEnumerator<FavoritesNode> GetEnumerator() => children.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => children.GetEnumerator();
}
