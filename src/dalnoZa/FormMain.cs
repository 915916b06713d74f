namespace dalnoZa;

using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// The main window: the folder view, under a tool strip whose buttons open the program's dialogs,
/// the web view and the editor.
/// </summary>
public partial class FormMain : Form
{
    private readonly FormFileExplorer fileExplorer;

    public FormMain()
    {
        RegisterClass.getInstance().FrmMain = this;
        InitializeComponent();
        fileExplorer = new FormFileExplorer();
        fileExplorer.TopLevel = false;
        fileExplorer.FormBorderStyle = FormBorderStyle.None;
        fileExplorer.Dock = DockStyle.Fill;
        fileExplorer.Visible = true;
        Controls.Add(fileExplorer);
        fileExplorer.BringToFront();
    }

    /// <summary>
    /// 1 enables Edit, 0 disables it.
    /// </summary>
    public void SetButtonstate(int state)
    {
        toolStripButtonEdit.Enabled = state == 1;
    }

    private void toolStripButtonJpeg_Click(object sender, EventArgs e)
    {
        new FormSetJpeg().ShowDialog(this);
    }

    private void toolStripButtonFileTypes_Click(object sender, EventArgs e)
    {
        string[] types = RegisterClass.p_FilePattern;
        var form = new FormFileOpenWay { isFromMenu = true, filetype = types, ifchecked = new bool[types.Length] };
        for (int i = 0; i < types.Length; i++) form.ifchecked[i] = true;
        form.ShowDialog(this);
    }

    private void toolStripButtonWeb_Click(object sender, EventArgs e)
    {
        new FormIeExplorer().Show();
    }

    /// <summary>
    /// The editor claims its own view type, so it starts in a process of its own.
    /// </summary>
    private void toolStripButtonEdit_Click(object sender, EventArgs e)
    {
        Process.Start(new ProcessStartInfo(Application.ExecutablePath, "\"" + fileExplorer.SelectedFiles[0] + "\"") { UseShellExecute = false });
    }

    private void toolStripButtonAbout_Click(object sender, EventArgs e)
    {
        new FormAbout().ShowDialog(this);
    }
}
