/*
 * Event handlers wired up in several tool windows' InitializeComponent methods. Close buttons
 * close their form. The font window reruns buOk_Click whenever the bold box or a radio button
 * changes. Reset, invert and form closing do nothing, and the preview MouseUp handlers set the
 * cursor back to an arrow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MultiLanguage;
using OfficeAppLib;
namespace dalnoZa.Tools.ImageProcess
{
public partial class FormTextFont : iTunes.FormBaseSmall
{
	/// <summary>
	/// Two overloads share this name, one taking KeyEventArgs and one taking EventArgs; both run
	/// the parameterless buOk_Click.
	/// </summary>
	private void radioButton_MouseClick(object sender, KeyEventArgs e)
	{
		this.buOk_Click();
	}

	private void radioButton_MouseClick(object sender, EventArgs e)
	{
		this.buOk_Click();
	}

	private void checkBox1_CheckedChanged(object sender, EventArgs e)
	{
		this.buOk_Click();
	}

	private void button5_Click(object sender, EventArgs e)
	{
		Close();
	}
}

public partial class FormProgress : iTunes.FormBaseSmall
{
	private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
	{
	}
}

public partial class FormColorRenderPage : FormPageBase
{
	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void buttonReset_Click(object sender, EventArgs e)
	{
	}

	private void buttonInvert_Click(object sender, EventArgs e)
	{
	}

	private void pictureBoxPreview_MouseUp(object sender, MouseEventArgs e)
	{
		// Cursor.Current changes only the current cursor, so any later mouse move may set it
		// again.
		Cursor.Current = Cursors.Arrow;
	}
}

public partial class FormRedEye : iTunes.FormBaseSmall
{
	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}
}

public partial class FormBrightnessPage : FormPageBase
{
	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// This is the same arrow reset as on the colour page, applied when a click ends on the
	/// preview.
	/// </summary>
	private void pictureBoxPreview_MouseUp(object sender, MouseEventArgs e)
	{
		Cursor.Current = Cursors.Arrow;
	}
}

public partial class FormRGBPage : FormPageBase
{
	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void pictureBoxPreview_MouseUp(object sender, MouseEventArgs e)
	{
		Cursor.Current = Cursors.Arrow;
	}
}
}
