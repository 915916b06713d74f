namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormSizePage
    {
        private string m_outPath;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button buttonCancel;

        private void InitializeComponent()
        {
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(370, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(200, 20);
            this.radioButton1.Text = "Relative size";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.Click += new System.EventHandler(this.OnRelativeSizeSelected);
            this.radioButton2.Location = new System.Drawing.Point(370, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(200, 20);
            this.radioButton2.Text = "Absolute size";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton2.Click += new System.EventHandler(this.OnAbsoluteSizeSelected);
            this.buttonCancel.Location = new System.Drawing.Point(370, 340);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormSizePage";
            this.Text = "Size";
            this.ResumeLayout(false);
        }
    }
}
