namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormColorRenderPage
    {
        private Button buttonClose;
        private GroupBox groupRenderMode;
        private GroupBox groupBoxBW;
        private Button buttonReset;
        private Button buttonInvert;

        private void InitializeComponent()
        {
            this.buttonClose = new Button();
            this.groupRenderMode = new GroupBox();
            this.groupBoxBW = new GroupBox();
            this.buttonReset = new Button();
            this.buttonInvert = new Button();
            this.SuspendLayout();
            this.buttonClose.Location = new System.Drawing.Point(370, 340);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.Close_Click);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.pictureScrollPanel1.PictureBox.MouseUp += new MouseEventHandler(this.FormColorRenderPage_MouseUp);
            this.pictureScrollPanel1.PictureBox.MouseUp += new MouseEventHandler(this.pictureBoxPreview_MouseUp);
            this.groupRenderMode.Location = new System.Drawing.Point(370, 12);
            this.groupRenderMode.Name = "groupRenderMode";
            this.groupRenderMode.Size = new System.Drawing.Size(210, 120);
            this.groupRenderMode.Text = "Render mode";
            this.groupRenderMode.Enter += new System.EventHandler(this.groupRenderMode_Enter);
            this.groupBoxBW.Location = new System.Drawing.Point(370, 140);
            this.groupBoxBW.Name = "groupBoxBW";
            this.groupBoxBW.Size = new System.Drawing.Size(210, 80);
            this.groupBoxBW.Text = "Black and white";
            this.groupBoxBW.Enter += new System.EventHandler(this.groupBoxBW_Enter);
            this.buttonReset.Location = new System.Drawing.Point(370, 230);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.Text = "Reset";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            this.buttonInvert.Location = new System.Drawing.Point(451, 230);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new System.Drawing.Size(75, 23);
            this.buttonInvert.Text = "Invert";
            this.buttonInvert.Click += new System.EventHandler(this.buttonInvert_Click);
            this.Controls.Add(this.groupRenderMode);
            this.Controls.Add(this.groupBoxBW);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonInvert);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormColorRenderPage";
            this.Text = "Colour";
            this.ResumeLayout(false);
        }
    }
}
