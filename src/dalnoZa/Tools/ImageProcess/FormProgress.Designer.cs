namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormProgress
    {
        private Label labelStatus;

        private void InitializeComponent()
        {
            this.labelStatus = new Label();
            this.SuspendLayout();
            this.labelStatus.Location = new System.Drawing.Point(12, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(260, 40);
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.Controls.Add(this.labelStatus);
            this.Name = "FormProgress";
            this.Text = "Progress";
            this.FormClosing += new FormClosingEventHandler(this.FormProgress_Closing);
            this.FormClosing += new FormClosingEventHandler(this.FormProgress_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
