namespace FileBox;

using System.Windows.Forms;

/// <summary>
/// The photo box that FormPhoto is handed.
/// </summary>
public class PhotoBox : PictureBox
{
}
