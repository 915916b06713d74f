using iTunes;
using System;
using System.Windows.Forms;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormBrightnessPage : FormPageBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Scale used by the page; it starts at 1, which leaves values unchanged when multiplied.
        /// </summary>
        private int factor = 1;

        static FormBrightnessPage()
        {
            photodesign.Startup();
        }

        public FormBrightnessPage()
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
        private void FormBrightnessPage_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the normal cursor after a drag that changed it.
            Cursor.Current = Cursors.Arrow;
        }
    }
}
