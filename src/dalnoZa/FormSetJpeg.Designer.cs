namespace dalnoZa;

using System.Windows.Forms;

public partial class FormSetJpeg
{
    private void InitializeComponent()
    {
        this.groupBoxQuality = new GroupBox();
        this.trackBarQuality = new TrackBar();
        this.numericQuality = new NumericUpDown();
        this.labelLow = new Label();
        this.labelHigh = new Label();
        this.checkBoxOption = new CheckBox();
        this.buttonDefault = new Button();
        this.buttonOk = new Button();
        this.buttonCancel = new Button();
        this.groupBoxQuality.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericQuality)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxQuality
        // 
        this.groupBoxQuality.Controls.Add(this.trackBarQuality);
        this.groupBoxQuality.Controls.Add(this.numericQuality);
        this.groupBoxQuality.Controls.Add(this.labelLow);
        this.groupBoxQuality.Controls.Add(this.labelHigh);
        this.groupBoxQuality.Location = new System.Drawing.Point(12, 12);
        this.groupBoxQuality.Name = "groupBoxQuality";
        this.groupBoxQuality.Size = new System.Drawing.Size(300, 100);
        this.groupBoxQuality.Text = "Quality";
        // 
        // trackBarQuality
        // 
        this.trackBarQuality.Location = new System.Drawing.Point(6, 20);
        this.trackBarQuality.Maximum = 100;
        this.trackBarQuality.Name = "trackBarQuality";
        this.trackBarQuality.Size = new System.Drawing.Size(220, 45);
        this.trackBarQuality.TickFrequency = 10;
        this.trackBarQuality.Value = 95;
        this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
        // 
        // numericQuality
        // 
        this.numericQuality.Location = new System.Drawing.Point(232, 20);
        this.numericQuality.Name = "numericQuality";
        this.numericQuality.Size = new System.Drawing.Size(60, 20);
        this.numericQuality.Value = new decimal(95);
        this.numericQuality.ValueChanged += new System.EventHandler(this.numericQuality_ValueChanged);
        // 
        // labelLow
        // 
        this.labelLow.Location = new System.Drawing.Point(6, 70);
        this.labelLow.Name = "labelLow";
        this.labelLow.Size = new System.Drawing.Size(60, 20);
        this.labelLow.Text = "Low";
        // 
        // labelHigh
        // 
        this.labelHigh.Location = new System.Drawing.Point(180, 70);
        this.labelHigh.Name = "labelHigh";
        this.labelHigh.Size = new System.Drawing.Size(60, 20);
        this.labelHigh.Text = "High";
        // 
        // checkBoxOption
        // 
        this.checkBoxOption.Location = new System.Drawing.Point(12, 118);
        this.checkBoxOption.Name = "checkBoxOption";
        this.checkBoxOption.Size = new System.Drawing.Size(200, 20);
        this.checkBoxOption.Text = "Option";
        // 
        // buttonDefault
        // 
        this.buttonDefault.Location = new System.Drawing.Point(12, 146);
        this.buttonDefault.Name = "buttonDefault";
        this.buttonDefault.Size = new System.Drawing.Size(75, 23);
        this.buttonDefault.Text = "Default";
        this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
        // 
        // buttonOk
        // 
        this.buttonOk.Location = new System.Drawing.Point(156, 146);
        this.buttonOk.Name = "buttonOk";
        this.buttonOk.Size = new System.Drawing.Size(75, 23);
        this.buttonOk.Text = "OK";
        this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(237, 146);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // FormSetJpeg
        // 
        this.AcceptButton = this.buttonOk;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(324, 181);
        this.Controls.Add(this.groupBoxQuality);
        this.Controls.Add(this.checkBoxOption);
        this.Controls.Add(this.buttonDefault);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.buttonCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "FormSetJpeg";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "FormSetJpeg";
        this.Load += new System.EventHandler(this.FormSetJpeg_Load);
        this.groupBoxQuality.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericQuality)).EndInit();
        this.ResumeLayout(false);
    }
}
