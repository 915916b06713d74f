/*
 * Provides a photo viewer set up for cropping. Both constructors set the same crop defaults, call
 * the base init2 before building controls, and name the tool "crop". The designer constructor also
 * adds the viewer to the given container. Two setters link a crop form and switch crop mode.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using ImageLib;
using System.ComponentModel;
using MultiLanguage;
using dalnoZa.Tools;
using dalnoZa.Tools.ImageProcess;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class PhotoCropViewer : PhotoViewer
    {
        static PhotoCropViewer()
        {
            global::photodesign.Startup();
        }

        public PhotoCropViewer(IContainer container)
        {
            this.blCropChanged = true;
            this._Autolink = false;
            this.checkSizeList = null;
            base.init2();
            // Adding the viewer to the container makes its disposal follow the container's.
            container.Add(this);
            this.InitializeComponent();
            base.ToolName = "crop";
        }

        public PhotoCropViewer()
        {
            this.blCropChanged = true;
            this._Autolink = false;
            this.checkSizeList = null;
            base.init2();
            this.InitializeComponent();
            base.ToolName = "crop";
        }

        public void SetFormCropPage(FormCropPage formCropPage)
        {
            // This only stores the reference and attaches no events.
            this.cropPage = formCropPage;
        }

        public void SetCropMode(bool cropMode)
        {
            // This goes through the CropMode property, so any logic in its setter runs.
            this.CropMode = cropMode;
        }
    }
}
