namespace dalnoZa
{
	using System.Windows.Forms;

	public partial class FormMenu
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.SuspendLayout();
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.ClientSize = new System.Drawing.Size(200, 400);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Name = "FormMenu";
			this.Text = "FormMenu";
			this.ResumeLayout(false);
		}
	}
}
