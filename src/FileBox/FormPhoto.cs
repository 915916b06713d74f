/*
 * Photo window form that runs one static setup before first use, stores a file list, PhotoBox and
 * optional title passed at construction, and reapplies language text when notified.
 */
using System;
using System.Windows.Forms;
using MultiLanguage;


namespace FileBox
{
	public partial class FormPhoto : iTunes.FormBaseSmall
	{
	static FormPhoto()
	{
		photodesign.Startup();
	}
	public FormPhoto()
	{
		//
		// Required for Windows Form Designer support
		//
		img_path=null;
		fdlg_add=false;
		InitializeComponent();
	}
	public FormPhoto(string[] files,PhotoBox photoBox,string title)
	{
		//
		// Required for Windows Form Designer support
		//
		img_path=null;
		fdlg_add=false;
		InitializeComponent();
		arr_files=files;
		pb=photoBox;
		// An empty title keeps the caption set by InitializeComponent.
		if(title!="")this.Text=title;
	}
	private void Form_Language_Changed(object sender, EventArgs e)
	{
		MyLang.ShowLanguage(this, null);
	}
	}
}
