/*
 * Gathers a text, font and colour from the form's controls into FontClassTemp, which callers can
 * read. The key-up handler, the setting-change handler and buOk_Click all call the parameterless
 * copy method, so FontClassTemp is refreshed on each of these events. OK_Click closes the form
 * without copying.
 */
using System;
using System.Windows.Forms;
using iTunes;
using MultiLanguage;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormTextFont : FormBaseSmall
    {
        public FontClass FontClassTemp = new FontClass();

        private System.ComponentModel.IContainer components = null;

        static FormTextFont()
        {
            photodesign.Startup();
        }

        public FormTextFont()
        {
            InitializeComponent();
        }

        private void BrushTextbox_KeyUp(object sender, KeyEventArgs e)
        {
            buOk_Click();
        }

        private void buOk_Click(object sender, EventArgs e)
        {
            buOk_Click();
        }

        /// <summary>
        /// Copies the text box, font and colour controls into FontClassTemp.
        /// </summary>
        private void buOk_Click()
        {
            FontClassTemp.Text = BrushTextbox.Text;
            // Builds a new Font on each call from the combo box text and the numeric size. The
            // check box picks Bold, otherwise Regular, so no other style is ever set.
            FontClassTemp.Font = new System.Drawing.Font(comboBoxFont.Text, (float)numericFontSize.Value,
                checkBox1.Checked ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            FontClassTemp.Color = buttonColor.BackColor;
        }

        private void FontSetting_Changed(object sender, EventArgs e)
        {
            buOk_Click();
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
