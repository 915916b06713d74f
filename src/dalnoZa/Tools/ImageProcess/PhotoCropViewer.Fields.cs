/*
 * Adds crop state to the photo viewer: a changed flag that starts true, a crop flag, an untyped
 * state object and the owning crop page.
 */
using System.Windows.Forms;
using dalnoZa.Tools;
using ImageLib;

namespace dalnoZa.Tools.ImageProcess
{
    public partial class PhotoCropViewer : PhotoViewer
    {
        #region Fields

        private bool blCropChanged = true;
        private bool cropFlag = false;
        private object cropState = null;
        private FormCropPage cropPage;

        #endregion


        #region Methods
        
        #endregion
    }
}
