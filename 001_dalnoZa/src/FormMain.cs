namespace dalnoZa;

using System;
using System.Windows.Forms;

/// <summary>
/// The main window: a tool strip whose buttons open the program's dialogs.
/// </summary>
public partial class FormMain : Form
{
    public FormMain()
    {
        InitializeComponent();
    }

    private void toolStripButtonJpeg_Click(object sender, EventArgs e)
    {
        new FormSetJpeg().ShowDialog(this);
    }

    private void toolStripButtonFileTypes_Click(object sender, EventArgs e)
    {
        string[] types = { ".jpg", ".jpeg", ".bmp", ".gif", ".png", ".tif" };
        var form = new FormFileOpenWay { isFromMenu = true, filetype = types, ifchecked = new bool[types.Length] };
        for (int i = 0; i < types.Length; i++) form.ifchecked[i] = true;
        form.ShowDialog(this);
    }

    private void toolStripButtonWeb_Click(object sender, EventArgs e)
    {
        new FormIeExplorer().Show();
    }

    private void toolStripButtonAbout_Click(object sender, EventArgs e)
    {
        new FormAbout().ShowDialog(this);
    }
}
