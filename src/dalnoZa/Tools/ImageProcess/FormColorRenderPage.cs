/*
 * Holds the settings of a colour rendering page in public fields that callers can set or read: a
 * rendering mode and a black-and-white flag. The constructor builds the designer controls and then
 * brings the picture scroll panel in front of them.
 */
using System;
using System.Windows.Forms;
using iTunes;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormColorRenderPage : FormPageBase
    {
        public enum ColorRenderModes
        {
            None,
            Brightness,
            Hue,
            Saturation,
            Sepia,
            GrayScale
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts at None, so no rendering mode is chosen until a caller assigns one of the other
        /// five values.
        /// </summary>
        public ColorRenderModes ColorRenderMode = ColorRenderModes.None;
        public bool BlackAndWhite = false;
        private int factor = 1;

        /// <summary>
        /// Runs photodesign.Startup once, before the first instance is created or any static member
        /// is used.
        /// </summary>
        static FormColorRenderPage()
        {
            photodesign.Startup();
        }

        public FormColorRenderPage()
        {
            InitializeComponent();
            // The picturescroll panel needs to be at top
            pictureScrollPanel1.BringToFront();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void groupRenderMode_Enter(object sender, EventArgs e)
        {
        }

        private void groupBoxBW_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles MouseUp so that the cursor goes back
        /// to Arrow.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormColorRenderPage_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Arrow;
        }
    }
}
