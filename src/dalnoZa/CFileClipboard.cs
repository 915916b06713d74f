namespace dalnoZa;

/// <summary>
/// How files put on the clipboard are to be pasted.
/// </summary>
public class CFileClipboard
{
    public enum filemovetype
    {
        Copy,
        Cut
    }
}
