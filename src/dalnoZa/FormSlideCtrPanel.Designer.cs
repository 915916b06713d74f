namespace dalnoZa
{
	using System.Windows.Forms;

	public partial class FormSlideCtrPanel
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new ToolTip(this.components);
			this.label0 = new Label();
			this.label1 = new Label();
			this.toolBarButton1 = new Label();
			this.toolBarButton2 = new Label();
			this.toolBarButton4 = new Label();
			this.label2 = new Label();
			this.lblLeft = new Label();
			this.lblPause = new Label();
			this.lblRight = new Label();
			this.labelphotoexplorer = new Label();
			this.SuspendLayout();
			this.labelphotoexplorer.AutoSize = true;
			this.labelphotoexplorer.Dock = DockStyle.Left;
			this.labelphotoexplorer.Name = "labelphotoexplorer";
			this.labelphotoexplorer.Text = "dalnoZa";
			this.Controls.Add(this.labelphotoexplorer);
			this.lblRight.AutoSize = true;
			this.lblRight.Dock = DockStyle.Left;
			this.lblRight.Name = "lblRight";
			this.lblRight.Text = ">";
			this.Controls.Add(this.lblRight);
			this.lblPause.AutoSize = true;
			this.lblPause.Dock = DockStyle.Left;
			this.lblPause.Name = "lblPause";
			this.lblPause.Text = "||";
			this.Controls.Add(this.lblPause);
			this.lblLeft.AutoSize = true;
			this.lblLeft.Dock = DockStyle.Left;
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Text = "<";
			this.Controls.Add(this.lblLeft);
			this.label2.AutoSize = true;
			this.label2.Dock = DockStyle.Left;
			this.label2.Name = "label2";
			this.label2.Text = "|";
			this.Controls.Add(this.label2);
			this.toolBarButton4.AutoSize = true;
			this.toolBarButton4.Dock = DockStyle.Left;
			this.toolBarButton4.Name = "toolBarButton4";
			this.toolBarButton4.Text = "Rotate";
			this.toolBarButton4.Click += new System.EventHandler(this.toolBarButtonRotate_Click);
			this.Controls.Add(this.toolBarButton4);
			this.toolBarButton2.AutoSize = true;
			this.toolBarButton2.Dock = DockStyle.Left;
			this.toolBarButton2.Name = "toolBarButton2";
			this.toolBarButton2.Text = "Zoom 100%";
			this.toolBarButton2.Click += new System.EventHandler(this.lblZoom100_Click);
			this.Controls.Add(this.toolBarButton2);
			this.toolBarButton1.AutoSize = true;
			this.toolBarButton1.Dock = DockStyle.Left;
			this.toolBarButton1.Name = "toolBarButton1";
			this.toolBarButton1.Text = "Zoom to fit";
			this.toolBarButton1.Click += new System.EventHandler(this.lblZoomExtend_Click);
			this.Controls.Add(this.toolBarButton1);
			this.label1.AutoSize = true;
			this.label1.Dock = DockStyle.Left;
			this.label1.Name = "label1";
			this.label1.Text = "Stop the show";
			this.label1.Click += new System.EventHandler(this.lblCancelSlideShow_Click);
			this.Controls.Add(this.label1);
			this.label0.AutoSize = true;
			this.label0.Dock = DockStyle.Left;
			this.label0.Name = "label0";
			this.label0.Text = "Close";
			this.label0.MouseDown += new MouseEventHandler(this.lblCloseWindow_MouseDown);
			this.Controls.Add(this.label0);
			this.ClientSize = new System.Drawing.Size(520, 24);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "FormSlideCtrPanel";
			this.ShowInTaskbar = false;
			this.Text = "FormSlideCtrPanel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
