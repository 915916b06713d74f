namespace dalnoZa
{
	public partial class FormTest
	{
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(20, 50);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.Text = "button1";
			// 
			// FormTest
			// 
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.button1);
			this.Name = "FormTest";
			this.Text = "FormTest";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.ResumeLayout(false);
		}
	}
}
