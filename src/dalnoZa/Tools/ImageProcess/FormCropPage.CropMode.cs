/*
 * Keeps the form's crop mode as an integer, where two buttons switch it between 0 and 1 and a
 * third button closes the form.
 */
using System;
using System.Windows.Forms;
using dalnoZa.Tools;
using ImageLib;

namespace dalnoZa.Tools.ImageProcess
{
	public partial class FormCropPage : FormPageBase
	{
        /// <summary>
        /// Starts at 0, the same value the first mode button sets.
        /// </summary>
        private int CropMode = 0;
        private object cropSource = null;

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void buttonModeFirst_Click(object sender, System.EventArgs e)
        {
            this.CropMode = 0;
        }

        private void buttonModeSecond_Click(object sender, System.EventArgs e)
        {
            this.CropMode = 1;
        }
    }
}
