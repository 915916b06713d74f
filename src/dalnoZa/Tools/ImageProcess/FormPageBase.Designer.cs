namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormPageBase
    {
        protected StatusStrip statusStrip1;
        public PictureScrollPanel pictureScrollPanel1;

        private void InitializeComponent()
        {
            this.statusStrip1 = new StatusStrip();
            this.pictureScrollPanel1 = new PictureScrollPanel();
            this.SuspendLayout();
            this.statusStrip1.Name = "statusStrip1";
            this.pictureScrollPanel1.Dock = DockStyle.Left;
            this.pictureScrollPanel1.Name = "pictureScrollPanel1";
            this.pictureScrollPanel1.Size = new System.Drawing.Size(360, 380);
            this.pictureScrollPanel1.SetPictureBox(new PhotoViewer());
            this.ClientSize = new System.Drawing.Size(600, 402);
            this.Controls.Add(this.pictureScrollPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FormPageBase";
            this.Text = "FormPageBase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
