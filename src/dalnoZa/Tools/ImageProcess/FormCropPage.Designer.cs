namespace dalnoZa.Tools.ImageProcess
{
    using System.Windows.Forms;

    public partial class FormCropPage
    {
        private System.ComponentModel.IContainer components;
        private object callback;
        private int radioIndex;
        private PhotoCropViewer photoCropViewer;
        private RadioButton radio1;
        private RadioButton radio2;
        private Button buttonModeFirst;
        private Button buttonModeSecond;
        private Button button10;
        private Button buttonClose;

        private void InitializeComponent2()
        {
            this.components = new System.ComponentModel.Container();
            this.photoCropViewer = new PhotoCropViewer(this.components);
            this.radio1 = new RadioButton();
            this.radio2 = new RadioButton();
            this.buttonModeFirst = new Button();
            this.buttonModeSecond = new Button();
            this.button10 = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.photoCropViewer.SetFormCropPage(this);
            this.pictureScrollPanel1.SetPictureBox(this.photoCropViewer);
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(370, 12);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(200, 20);
            this.radio1.Text = "Whole photo";
            this.radio1.CheckedChanged += new System.EventHandler(this.radio1_CheckedChanged);
            this.radio2.Location = new System.Drawing.Point(370, 38);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(200, 20);
            this.radio2.Text = "Selection";
            this.radio2.CheckedChanged += new System.EventHandler(this.radio2_CheckedChanged);
            this.buttonModeFirst.Location = new System.Drawing.Point(370, 70);
            this.buttonModeFirst.Name = "buttonModeFirst";
            this.buttonModeFirst.Size = new System.Drawing.Size(100, 23);
            this.buttonModeFirst.Text = "Free";
            this.buttonModeFirst.Click += new System.EventHandler(this.buttonModeFirst_Click);
            this.buttonModeSecond.Location = new System.Drawing.Point(476, 70);
            this.buttonModeSecond.Name = "buttonModeSecond";
            this.buttonModeSecond.Size = new System.Drawing.Size(100, 23);
            this.buttonModeSecond.Text = "Fixed";
            this.buttonModeSecond.Click += new System.EventHandler(this.buttonModeSecond_Click);
            this.button10.Location = new System.Drawing.Point(370, 340);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.Text = "Close";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.buttonClose.Location = new System.Drawing.Point(451, 340);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Cancel";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.Controls.Add(this.radio1);
            this.Controls.Add(this.radio2);
            this.Controls.Add(this.buttonModeFirst);
            this.Controls.Add(this.buttonModeSecond);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormCropPage";
            this.Text = "Crop";
            this.ResumeLayout(false);
        }
    }
}
