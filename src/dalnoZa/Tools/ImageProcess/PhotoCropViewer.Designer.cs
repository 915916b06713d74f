namespace dalnoZa.Tools.ImageProcess
{
    public partial class PhotoCropViewer
    {
        private bool _Autolink;
        private System.Collections.ArrayList checkSizeList;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "PhotoCropViewer";
            this.ResumeLayout(false);
        }
    }
}
