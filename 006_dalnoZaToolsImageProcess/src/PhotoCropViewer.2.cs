using System.Windows.Forms;
using dalnoZa.Tools;
using dalnoZa.Tools.AdjustColor;
using ImageLib;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class PhotoCropViewer : PhotoViewer
    {
        /// <summary>
        /// The static constructor runs once per type, before the first instance is created, so this
        /// startup call always precedes any viewer construction.
        /// </summary>
        static PhotoCropViewer()
        {
            global::LanvaRia.Startup();
        }

        public PhotoCropViewer(System.ComponentModel.IContainer container)
        {
            // init2 runs before InitializeComponent so base state exists when designer setup
            // executes.
            base.init2();
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            //
            // The InitializeComponent() call is required for Windows.Forms Designer support.
            //
            InitializeComponent();
            // Set after InitializeComponent, so designer-generated code cannot overwrite the tool
            // name.
            base.ToolName = "crop";
        }
        public PhotoCropViewer()
        {
            base.init2();
            //
            // The InitializeComponent() call is required for Windows.Forms Designer support.
            //
            InitializeComponent();
            base.ToolName = "crop";
        }

        #region Fields

        private bool blCropChanged = true;
        private bool cropFlag = false;
        private object cropState = null;
        private FormCropPage cropPage;

        #endregion


        #region Methods
        
        public void SetFormCropPage(FormCropPage page)
        {
            this.cropPage = page;
        }
        public void SetCropMode(bool cropMode)
        {
            CropMode = cropMode;
        }
        #endregion
    }
}
