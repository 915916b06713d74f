using System;
using System.Drawing;
using System.Windows.Forms;
using MultiLanguage;
using OfficeAppLib;
namespace dalnoZa.Tools.ImageProcess
{
public partial class FormTextFont : iTunes.FormBaseSmall
{
	public FormTextFont()
	{
		// Set before InitializeComponent_belrinia so handlers raised during control setup see
		// initialized fields.
		outF = new FontClass();
		pointArray = null;
		InitializeComponent_belrinia();
	}

	private void radioButton_MouseClick(object sender, KeyEventArgs e)
	{
		this.fillIn();
	}

	private void radioButton_MouseClick(object sender, EventArgs e)
	{
		this.fillIn();
	}

	private void checkBox1_CheckedChanged(object sender, EventArgs e)
	{
		this.fillIn();
	}

	private void button5_Click(object sender, EventArgs e)
	{
		Close();
	}
}

public partial class FormProgress : iTunes.FormBaseSmall
{
	public FormProgress()
	{
		fileArray = null;
		fileCount = 0;
		fileFinish = 0;
		ola = new OutLookSend();
		InitializeComponent_belrinia();
	}

	public FormProgress(string[] fileNames)
	{
		fileArray = null;
		fileCount = 0;
		fileFinish = 0;
		ola = new OutLookSend();
		// A null array throws here, before any control is created.
		fileCount = fileNames.Length;
		fileList = fileNames;
		InitializeComponent_belrinia();
		// Label text is the file count followed by a localized entry, so three files show "3" plus
		// that entry's text.
		label2.Text = fileNames.Length + MyLang.ReadEntry("c046", "Common1");
	}

	private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
	{
	}
}

public partial class FormColorRenderPage : FormPageBase
{
	public FormColorRenderPage()
	{
		selectMode = SelectModeEnum.None;
		CardClose = false;
		plus = 1;
		desBitmap = null;
		InitializeComponent_belrinia();
		// Runs after InitializeComponent_belrinia so the scroll panel ends up above the controls it
		// creates in z-order.
		pictureScrollPanel1.BringToFront();
	}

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
	public FormRedEye()
	{
		desBitmap = null;
		// Size 4 matches the four indexes assigned below; resizing means updating both.
		colorTable = new Color[4];
		InitializeComponent_belrinia();
		colorTable[0] = Color.FromArgb(0, 0, 255);
		colorTable[1] = Color.FromArgb(128, 0, 0);
		colorTable[2] = Color.FromArgb(0, 255, 0);
		colorTable[3] = Color.FromArgb(128, 128, 128);
	}

	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}
}

public partial class FormBrightnessPage : FormPageBase
{
	public FormBrightnessPage()
	{
		plus = 1;
		desBitmap = null;
		InitializeComponent_belrinia();
		// After InitializeComponent_belrinia so the scroll panel sits on top of the designer controls.
		pictureScrollPanel1.BringToFront();
	}

	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void pictureBoxPreview_MouseUp(object sender, MouseEventArgs e)
	{
		Cursor.Current = Cursors.Arrow;
	}
}

public partial class FormRGBPage : FormPageBase
{
	public FormRGBPage()
	{
		colorMatrix = null;
		plus = 1;
		InitializeComponent_belrinia();
		pictureScrollPanel1.BringToFront();
	}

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
