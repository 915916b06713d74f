using System.Drawing;
using System.Windows.Forms;
using iTunes;

namespace dalnoZa.Tools.ImageProcess
{
    /// <summary>
    /// This class displays a form which allows the user to remove red
    /// eyes from an image.
    /// </summary>
    public partial class FormRedEye : FormBaseSmall
    {
        /// <summary>
        /// Four preset colours filled by the constructor; index order matters to any code reading
        /// them by position.
        /// </summary>
        public Color[] clrClick = new Color[4];

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Startup runs once for this type before its first instance is constructed.
        /// </summary>
        static FormRedEye()
        {
            photodesign.Startup();
        }

        public FormRedEye()
        {
            InitializeComponent();
           
            // Color.FromArgb with three arguments gives full alpha, so all four presets are
            // opaque.
            clrClick[0] = Color.FromArgb(0, 0, 0xff);
            clrClick[1] = Color.FromArgb(128, 0, 0);
            clrClick[2] = Color.FromArgb(0, 0xff, 0);
            clrClick[3] = Color.FromArgb(128, 128, 128);
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
