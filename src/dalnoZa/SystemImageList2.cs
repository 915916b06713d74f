namespace dalnoZa;

using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Gives a tree its folder icon, drawn here rather than taken from the system.
/// </summary>
public static class SystemImageList2
{
    public static void SetTVImageList(IntPtr handle)
    {
        if (Control.FromHandle(handle) is TreeView tree)
        {
            var folder = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(folder))
            {
                g.FillRectangle(Brushes.Goldenrod, 1, 2, 6, 3);
                g.FillRectangle(Brushes.Goldenrod, 1, 4, 14, 10);
            }
            tree.ImageList = new ImageList();
            tree.ImageList.Images.Add(folder);
        }
    }
}
