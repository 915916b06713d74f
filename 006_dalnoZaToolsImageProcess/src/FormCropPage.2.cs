using System;
using System.Windows.Forms;
using dalnoZa.Tools;
using dalnoZa.Tools.AdjustColor;
using ImageLib;

namespace dalnoZa.Tools.ImageProcess
{
	public partial class FormCropPage : FormPageBase
	{
        private int CropMode = 0;
        private object cropSource = null;

        /// <summary>
        /// Runs once, before the first page is constructed or any static member is used.
        /// </summary>
        static FormCropPage()
        {
            global::LanvaRia.Startup();
        }

        public FormCropPage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Raises the panel above sibling controls in the z-order so overlapping controls
            // cannot hide it.
            pictureScrollPanel1.BringToFront();
            pictureScrollPanel1.SetActionButtonVisible(true);
        }
        
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// CropMode only takes 0 or 1 here; these buttons do not forward the value to the viewer.
        /// </summary>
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
