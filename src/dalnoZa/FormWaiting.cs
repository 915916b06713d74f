/*
 * Shows a localized waiting message whose Cancel button only raises the public ifCancel flag.
 */
using System.ComponentModel;
namespace dalnoZa;
using System;
using MultiLanguage;
using System.Windows.Forms;

public partial class FormWaiting : Form
{
    private Label labelMessage;
    public Button btnCancel;
    public bool ifCancel;
    private IContainer components = null;
    public FormWaiting()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Localized text is applied at Load, replacing the designer captions.
    /// </summary>
    private void FormWaiting_Load(object sender, EventArgs e)
    {
        MyLang.ShowLanguage(this, null);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // The form stays open and nothing here stops any work, so the flag acts only where it is
        // read.
        ifCancel = true;
    }
}
