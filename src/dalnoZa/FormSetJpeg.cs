/*
 * Lets the user pick a JPEG quality with a slider and a number box, which SetQuality keeps in
 * step. OK stores the value in RegisterClass's JpegQuality, while Cancel closes without storing
 * it.
 */
using System.ComponentModel;
namespace dalnoZa;
using System;
using System.Windows.Forms;

public partial class FormSetJpeg : Form
{
    private GroupBox groupBoxQuality;
    private TrackBar trackBarQuality;
    private NumericUpDown numericQuality;
    private Button buttonOk;
    private Button buttonCancel;
    private Button buttonDefault;
    private Label labelLow;
    private Label labelHigh;
    private CheckBox checkBoxOption;
    /// <summary>
    /// Starts at 95. JPEG quality runs 0 to 100, and higher values keep more detail and make larger
    /// files.
    /// </summary>
    private int quality = 95;
    private IContainer components = null;
    public FormSetJpeg()
    {
        InitializeComponent();
    }

    private void buttonOk_Click(object sender, EventArgs e)
    {
        RegisterClass.getInstance().JpegQuality = quality;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void trackBarQuality_Scroll(object sender, EventArgs e)
    {
        SetQuality(trackBarQuality.Value);
    }

    private void numericQuality_ValueChanged(object sender, EventArgs e)
    {
        SetQuality((int)numericQuality.Value);
    }

    private void buttonDefault_Click(object sender, EventArgs e)
    {
        SetQuality(95);
    }

    private void SetQuality(int value)
    {
        // Setting numericQuality.Value raises its ValueChanged, which calls SetQuality again with
        // the same value. That second pass changes nothing, so no further event fires and the loop
        // ends. A value outside either control's Minimum to Maximum range makes the setter throw.
        quality = value;
        trackBarQuality.Value = value;
        numericQuality.Value = value;
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Localized text is applied after InitializeComponent, so it replaces the designer captions.
    /// </summary>
    private void FormSetJpeg_Load(object sender, EventArgs e)
    {
        MultiLanguage.MyLang.ShowLanguage(this, null);
    }
}
