/*
 * Sets up a base window with a one-time library startup, then gives each instance fresh page
 * fields, its controls and an emptied global action list under "single".
 */
namespace dalnoZa.Tools.ImageProcess
{
    using iTunes;
    using ImageLib.util;
    using MivoVan;
    using System.Windows.Forms;

    public partial class FormPageBase : FormBaseSmall
    {
        private int pageIndex;
        private Button selectedButton;

        /// <summary>
        /// Runs once, before the first instance exists.
        /// </summary>
        static FormPageBase()
        {
            photodesign.Startup();
        }

        public FormPageBase()
        {
            this.pageIndex = 0;
            this.selectedButton = null;
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates statusStrip1.
            this.statusStrip1.Renderer = new NoneBorderToolStripSystemRenderer();
            GlobalActionHash.SetCurrentGuid("single");
            GlobalActionHash.CurrentGlobal().ActionList.Clear();
        }
    }
}
