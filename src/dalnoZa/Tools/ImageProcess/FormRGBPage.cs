using System;
using System.Windows.Forms;
using iTunes;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormRGBPage : FormPageBase
    {
        /// <summary>
        /// Starts at 1, so multiplying by it leaves values unchanged until it is changed.
        /// </summary>
        private int factor = 1;
        private System.ComponentModel.IContainer components = null;

        static FormRGBPage()
        {
            photodesign.Startup();
        }

        public FormRGBPage()
        {
            InitializeComponent();

            // The picturescroll panel needs to be at top
            pictureScrollPanel1.BringToFront();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles MouseUp, sets cursor to Arrow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormRGBPage_MouseUp(object sender, MouseEventArgs e)
        {
            // Cursor.Current only lasts until the next mouse message, so this resets it on
            // release.
            Cursor.Current = Cursors.Arrow;
        }
    }
}
