using System.ComponentModel;
namespace dalnoZa;
using System;
using System.Windows.Forms;

public partial class FormAbout : Form
{
    private Label labelTitle;
    private Label labelVersion;
    private Label labelCopyright;
    private Label labelWebsite;
    private Label labelInfo;
    private IContainer components = null;
    public FormAbout()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A click anywhere on the form closes it.
    /// </summary>
    private void FormAbout_MouseClick(object sender, MouseEventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Close is also wired to Click, so both handlers end the dialog.
    /// </summary>
    private void FormAbout_Click(object sender, EventArgs e)
    {
        Close();
    }
}
