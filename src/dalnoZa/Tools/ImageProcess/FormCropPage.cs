/*
 * Builds the crop form. The constructor clears the callback, selects the first radio choice,
 * builds the controls, and raises the picture panel with its action button shown. Each radio
 * handler records which choice is active.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormCropPage : FormPageBase
    {
        static FormCropPage()
        {
            // Runs once for the type, before the first instance or static member is used, so it
            // always precedes the constructor.
            global::photodesign.Startup();
        }

        public FormCropPage()
        {
            callback = null;
            radioIndex = 0;
            InitializeComponent2();
            // Done after the controls are built, so the panel sits above any sibling controls that
            // overlap it.
            this.pictureScrollPanel1.BringToFront();
            this.pictureScrollPanel1.SetActionButtonVisible(true);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        ///////////////切换作用对象////////////////////
        private void radio1_CheckedChanged(object sender, EventArgs e)
        {
            // Index 0 matches radio1 and the constructor's default, and radio2 sets 1.
            radioIndex = 0;
        }

        private void radio2_CheckedChanged(object sender, EventArgs e)
        {
            radioIndex = 1;
        }
    }
}
