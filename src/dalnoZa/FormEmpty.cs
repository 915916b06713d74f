/*
 * Defines a form whose disposal frees its designer component container before disposing the base
 * form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace dalnoZa
{
    public partial class FormEmpty : Form
	{
		private IContainer components = null;

		public FormEmpty()
		{
 			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Only frees components on explicit disposal, not during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}

}
