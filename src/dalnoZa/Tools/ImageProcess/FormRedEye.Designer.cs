namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormRedEye
    {
        private Button buttonOK;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.buttonOK = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.buttonOK.Location = new System.Drawing.Point(116, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.OK_Click);
            this.buttonClose.Location = new System.Drawing.Point(197, 80);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.ClientSize = new System.Drawing.Size(284, 115);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormRedEye";
            this.Text = "Red eye";
            this.ResumeLayout(false);
        }
    }
}
