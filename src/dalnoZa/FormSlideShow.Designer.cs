namespace dalnoZa
{
	using System.Windows.Forms;

	public partial class FormSlideShow
	{
		private ToolStrip fToolbarSlideCtr;
		private ToolStripButton toolStripButtonFastForward;
		private ToolStripButton toolStripButtonCancel;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.fToolbarSlideCtr = new ToolStrip();
			this.toolStripButtonFastForward = new ToolStripButton();
			this.toolStripButtonCancel = new ToolStripButton();
			this.timer1 = new Timer(this.components);
			this.timer2 = new Timer(this.components);
			this.speedChange = new Timer(this.components);
			this.SuspendLayout();
			this.fToolbarSlideCtr.Items.AddRange(new ToolStripItem[] { this.toolStripButtonFastForward, this.toolStripButtonCancel });
			this.fToolbarSlideCtr.Name = "fToolbarSlideCtr";
			this.toolStripButtonFastForward.Name = "toolStripButtonFastForward";
			this.toolStripButtonFastForward.Text = "Fast forward";
			this.toolStripButtonFastForward.Click += new System.EventHandler(this.fToolbarSlideCtr_ToolbarFastForwardClick);
			this.toolStripButtonCancel.Name = "toolStripButtonCancel";
			this.toolStripButtonCancel.Text = "Cancel";
			this.toolStripButtonCancel.Click += new System.EventHandler(this.fToolbarSlideCtr_ToolbarCancelSlideShowClick);
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.fToolbarSlideCtr);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "FormSlideShow";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Slide show";
			this.Load += new System.EventHandler(this.FormSlideShow_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
