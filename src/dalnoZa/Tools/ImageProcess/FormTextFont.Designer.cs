namespace dalnoZa.Tools.ImageProcess
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormTextFont
    {
        private TextBox BrushTextbox;
        private ComboBox comboBoxFont;
        private NumericUpDown numericFontSize;
        private CheckBox checkBox1;
        private Button buttonColor;
        private Button buOk;
        private Button button5;

        private void InitializeComponent()
        {
            this.BrushTextbox = new TextBox();
            this.comboBoxFont = new ComboBox();
            this.numericFontSize = new NumericUpDown();
            this.checkBox1 = new CheckBox();
            this.buttonColor = new Button();
            this.buOk = new Button();
            this.button5 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericFontSize)).BeginInit();
            this.SuspendLayout();
            this.BrushTextbox.Location = new Point(12, 12);
            this.BrushTextbox.Name = "BrushTextbox";
            this.BrushTextbox.Size = new Size(260, 20);
            this.BrushTextbox.KeyUp += new KeyEventHandler(this.BrushTextbox_KeyUp);
            this.comboBoxFont.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFont.Items.AddRange(FontFamily.Families.Select(f => f.Name).ToArray());
            this.comboBoxFont.Location = new Point(12, 40);
            this.comboBoxFont.Name = "comboBoxFont";
            this.comboBoxFont.Size = new Size(180, 21);
            this.comboBoxFont.SelectedIndexChanged += new System.EventHandler(this.FontSetting_Changed);
            this.numericFontSize.Location = new Point(198, 40);
            this.numericFontSize.Minimum = 1;
            this.numericFontSize.Name = "numericFontSize";
            this.numericFontSize.Size = new Size(74, 20);
            this.numericFontSize.Value = 12;
            this.numericFontSize.ValueChanged += new System.EventHandler(this.FontSetting_Changed);
            this.checkBox1.Location = new Point(12, 68);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(100, 20);
            this.checkBox1.Text = "Bold";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.buttonColor.BackColor = Color.Black;
            this.buttonColor.Location = new Point(198, 66);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new Size(74, 23);
            this.buOk.Location = new Point(116, 100);
            this.buOk.Name = "buOk";
            this.buOk.Size = new Size(75, 23);
            this.buOk.Text = "OK";
            this.buOk.Click += new System.EventHandler(this.buOk_Click);
            this.buOk.Click += new System.EventHandler(this.OK_Click);
            this.button5.Location = new Point(197, 100);
            this.button5.Name = "button5";
            this.button5.Size = new Size(75, 23);
            this.button5.Text = "Close";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.ClientSize = new Size(284, 135);
            this.Controls.Add(this.BrushTextbox);
            this.Controls.Add(this.comboBoxFont);
            this.Controls.Add(this.numericFontSize);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.buOk);
            this.Controls.Add(this.button5);
            this.Name = "FormTextFont";
            this.Text = "Text";
            ((System.ComponentModel.ISupportInitialize)(this.numericFontSize)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
