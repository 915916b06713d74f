namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormBrightnessPage
    {
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.buttonClose.Location = new System.Drawing.Point(370, 340);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.Close_Click);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.pictureScrollPanel1.PictureBox.MouseUp += new MouseEventHandler(this.FormBrightnessPage_MouseUp);
            this.pictureScrollPanel1.PictureBox.MouseUp += new MouseEventHandler(this.pictureBoxPreview_MouseUp);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormBrightnessPage";
            this.Text = "Brightness";
            this.ResumeLayout(false);
        }
    }
}
