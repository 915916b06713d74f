/*
 * The kinds of favorites node: top, folder or URL.
 */
namespace dalnoZa.Favorites;

public enum FavoritesNodeType
{
    Top,
    Folder,
    Url
}
