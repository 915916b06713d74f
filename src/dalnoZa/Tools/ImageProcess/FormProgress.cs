/*
 * Shows progress for a list of files. The array constructor stores the files and their count, then
 * writes that count plus a localized text into the status label. The parameterless constructor
 * leaves the list null and Total at zero.
 */
using System.Windows.Forms;
using iTunes;
using MultiLanguage;
using OfficeAppLib;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class FormProgress : FormBaseSmall
    {
        /// <summary>
        /// File names to mail
        /// </summary>
        private string[] fns;
        private int Total = 0;
        private int i = 0;
        private System.ComponentModel.IContainer components = null;
        private OutLookSend mailer = new OutLookSend();

        static FormProgress()
        {
            photodesign.Startup();
        }

        public FormProgress(string[] files)
        {
            // Reading files.Length first means a null array throws here, before any controls are
            // built.
            Total = files.Length;
            fns = files;
            InitializeComponent();

            labelStatus.Text = files.Length + MyLang.ReadEntry("c046", "Common1");
        }

        public FormProgress()
        {
            InitializeComponent();
        }

        private void FormProgress_Closing(object Obj, FormClosingEventArgs e)
        {
        }
    }
}
