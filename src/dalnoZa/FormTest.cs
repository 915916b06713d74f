/*
 * Defines a BaseForm-derived form with a save dialog, a button and a component container, all
 * built by InitializeComponent.
 */
using System.Windows.Forms;
using System.ComponentModel;
namespace dalnoZa
{
	public partial class FormTest : BaseForm
	{
		

		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormTest()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Shows a fixed message and leaves e untouched, so closing is not cancelled.
		/// </summary>
		private void Form1_Closing(object sender, CancelEventArgs e)
		{
			MessageBox.Show("xxx");
		}

	}
}
