/*
 * Shows the photos of one folder one at a time, in full screen and as a timed slide show.
 * FormImageEditMain owns the photo list, the current index and the shared PhotoViewer.
 * FormSlideShow and FormSlideCtrPanel forward their clicks, wheel turns and timer ticks back to
 * it. SetImagePath and SetImageFileName must be called before the first DisplayImage, because that
 * first call reads the folder. SlideShow moves PictureContainer into FormSlideShow, and
 * CancelSlideShow moves it back. RegisterClass is a lazily made singleton through which the forms
 * share the viewer, the view type and the action guid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dalnoZa.Tools.ImageProcess;

namespace dalnoZa
{
	public partial class FormSlideCtrPanel : Form
	{
		/// <summary>
		/// Set by SetFormImageEditMain. Every click and wheel handler below uses it, so it must be
		/// set before the panel takes input.
		/// </summary>
		private FormImageEditMain _mainform;

		private Label label0;

		private Label label1;

		private Label label2;

		private Label toolBarButton1;

		private Label toolBarButton4;

		private Label toolBarButton2;

		public Label lblLeft;

		public Label lblRight;

		public Label lblPause;

		public ToolTip toolTip1;

		private Label labelphotoexplorer;

		private int X;

		private int Y;

		private int X1;

		private int X2;

		private IContainer components;

		public FormSlideCtrPanel()
		{
			InitializeComponent();
			// Wheel turns over the control panel step through photos just as they do over the main
			// window.
			MouseWheel += new MouseEventHandler(form_MouseWheel);
		}

		public void SetFormImageEditMain(FormImageEditMain fMain)
		{
			_mainform = fMain;
		}

		private void lblCloseWindow_MouseDown(object sender, MouseEventArgs e)
		{
			// Closes only this panel. The slide show form it belongs to stays open.
			Close();
		}

		private void lblCancelSlideShow_Click(object sender, EventArgs e)
		{
			_mainform.CancelSlideShow();
		}

		private void lblZoomExtend_Click(object sender, EventArgs e)
		{
			_mainform.ZoomFit();
		}

		private void lblZoom100_Click(object sender, EventArgs e)
		{
			_mainform.Zoom100();
		}

		private void toolBarButtonRotate_Click(object sender, EventArgs e)
		{
			// Despite its name, this handler advances to the next photo.
			_mainform.movenext();
		}

		private void form_MouseWheel(object sender, MouseEventArgs e)
		{
			_mainform.form_MouseWheel(sender, e);
		}
	}

	public partial class FormImageEditMain : Form
	{
		/// <summary>
		/// Full paths of the folder's photos, sorted by name. It is null until the first
		/// DisplayImage call fills it, and that call is the only time it is filled.
		/// </summary>
		private ArrayList FormList;

		/// <summary>
		/// Position of the shown photo in FormList. DisplayImage keeps it between 0 and Count - 1.
		/// </summary>
		private int curFormIndex;

		private PhotoViewer curphotoViewer;

		private bool MouseWheelFlag;

		private ImageCash imageCache = new ImageCash();

		private FormMenu FrmMenu;

		public FormSlideShow formSlideShow;

		public FormSlideCtrPanel frm;

		private Panel pnlTask;

		private Splitter splitter1;

		private Panel pnlContainer;

		private Splitter splitter3;

		private Panel panel1;

		private element.Contol.SlidePanelCtrl slidePanelCtrl1;

		private dalnoZa.panes.PaneCaption paneCaption1;

		private Timer timer1;

		private ToolTip toolTip1;

		private SaveFileDialog saveFileDialog1;

		private dalnoZa.panes.PaneCaption paneCaption2;

		private Panel panRight;

		private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter1;

		private PictureScrollPanel PictureContainer;

		private Timer timerSearchoperation;

		private Panel pnlUploadRight;

		private ListView listviewUploadfiles;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ImageList imageListSystemIcons;

		private ColumnHeader columnHeader5;

		private Timer timerfileadd;

		private ToolStrip toolBarthumbnail;

		private ToolStripButton fePingYin;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton feShunXu;

		[DllImport("user32", EntryPoint = "LockWindowUpdate")]
		public static extern int LockWindowUpdate(IntPtr hWnd);

		private string operation = "";

		public string imagePath = "";

		public string imageFileName = "";

		private int curformindex = 0;

		/// <summary>
		/// Makes DisplayImage read the folder only once. Later changes to imagePath do not reload
		/// FormList.
		/// </summary>
		private bool isfirsttimeopen = true;

		private bool actionFlag = false;

		/// <summary>
		/// True while FullScreen has the window covering the screen. FullScreen flips it after each
		/// switch.
		/// </summary>
		private bool FullScreenFlag = false;

		private IContainer components = null;

		/// <summary>
		/// FullScreen calls Save on entering full screen and Restore on leaving, so the window gets
		/// back its earlier state.
		/// </summary>
		private FormState formState = new FormState();

		public FormImageEditMain()
		{
			RegisterClass registry = RegisterClass.getInstance();
			if (registry.ViewType == "" || registry.ViewType == null)
			{
				registry.ViewType = "eidtimage";
			}
			// Registers this form in the shared registry so that other forms can reach it.
			registry.FrmImageEditMain = this;
			InitializeComponent();
			MouseWheel += new MouseEventHandler(form_MouseWheel);
			PictureContainer.ShowToolBar(false);
			// This one viewer is shared by PictureContainer, FrmMenu and the registry.
			// ActionFinished keeps the status bar in step with it.
			curphotoViewer = new PhotoViewer();
			curphotoViewer.ActionFinished += fPhotoViewer_ActionFinished;
			PictureContainer.SetPictureBox(curphotoViewer);
			PictureContainer.SetPictureBoxBackColor(SystemColors.AppWorkspace);
			FrmMenu = new FormMenu();
			// A Form must stop being top level before it can be added to another control's
			// Controls as a child that fills panRight.
			FrmMenu.TopLevel = false;
			FrmMenu.FormBorderStyle = FormBorderStyle.None;
			FrmMenu.Dock = DockStyle.Fill;
			FrmMenu.SetPhotoViewer(curphotoViewer);
			FrmMenu.Visible = true;
			panRight.Controls.Add(FrmMenu);
			registry.CurPhotoViewer = curphotoViewer;
			// Each new form makes its own guid, which then becomes the global action guid.
			if (operation == "")
			{
				operation = ImageLib.util.GlobalActionHash.GenerateGuid();
			}
			RegisterClass.SetGlobalActionGuid(operation);
		}

		private void FormImageEditMain_Load(object sender, EventArgs e)
		{
		}

		public void DisplayActiveImage()
		{
			DisplayImage(curFormIndex);
		}

		private void fFrmImageEditMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		public void SetImageFileName(string FileName)
		{
			imageFileName = FileName;
		}

		public void SetImagePath(string Path)
		{
			imagePath = Path;
		}

		private void fToolBar1_buttonRotateLeft(object sender, EventArgs e)
		{
			RotateLeft();
		}

		private void fToolBar1_buttonRotateRight(object sender, EventArgs e)
		{
			RotateRight();
		}

		private void slidePanelCtrl1_SlideShowClick(object sender, EventArgs e)
		{
			SlideShow();
		}

		private void fToolBarmain_ToolbarFullscreenClick(object sender, EventArgs e)
		{
			FullScreen();
		}

		private void fPhotoViewer_ActionFinished(object sender, ActionFinishedEventArgs e)
		{
			WriteStatusBar();
		}

		private void OnToolBarMain_GotFocus(object sender, EventArgs e)
		{
			PictureContainer.Focus();
		}

		private void buttonUpload_Click(object sender, EventArgs e)
		{
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// The first time, FormList gets the photos of imagePath by name and the index becomes that
		/// of imageFileName. Indexes past either end wrap around.
		/// </summary>
		public void DisplayImage(int index)
		{
			if (isfirsttimeopen)
			{
				isfirsttimeopen = false;
				var files = new ArrayList();
				foreach (string pattern in RegisterClass.p_FilePattern)
				{
					// The patterns are searched one after another and their results are collected
					// into a single list.
					files.AddRange(Directory.GetFiles(imagePath, pattern));
				}
				// The comparison is ordinal and ignores case, so "A.jpg" sorts before "b.jpg".
				files.Sort(StringComparer.OrdinalIgnoreCase);
				FormList = files;
				// The index passed on the first call is ignored. IndexOf gives -1 when the file is
				// not in the list, for example when its case differs, and Math.Max turns that into
				// 0, the first photo.
				index = Math.Max(0, FormList.IndexOf(Path.Combine(imagePath, imageFileName)));
			}
			// For a folder with no photos, nothing is shown and the viewer, the index and the
			// status bar keep their old values.
			if (FormList.Count == 0)
			{
				return;
			}
			// C# % keeps the sign of the dividend, so adding Count and taking % again wraps both
			// ways. With Count 5, -1 becomes (-1 + 5) % 5 = 4, and 5 becomes (0 + 5) % 5 = 0.
			index = (index % FormList.Count + FormList.Count) % FormList.Count;
			// The image and the index are both set before WriteStatusBar, which reads both.
			curphotoViewer.Image = imageCache.GetImage((string)FormList[index]);
			curFormIndex = index;
			WriteStatusBar();
		}

		public void movenext()
		{
			DisplayImage(curFormIndex + 1);
		}

		/// <summary>
		/// Down gives the next photo, up the one before.
		/// </summary>
		public void form_MouseWheel(object sender, MouseEventArgs e)
		{
			// Delta is negative when the wheel turns toward the user.
			DisplayImage(e.Delta < 0 ? curFormIndex + 1 : curFormIndex - 1);
		}

		public void RotateLeft()
		{
			curphotoViewer.RotateLeft();
		}

		public void RotateRight()
		{
			curphotoViewer.RotateRight();
		}

		public void ZoomFit()
		{
			curphotoViewer.ZoomFit();
		}

		public void Zoom100()
		{
			curphotoViewer.Zoom100();
		}

		/// <summary>
		/// The photo's name, its place in the list, its size and the zoom.
		/// </summary>
		public void WriteStatusBar()
		{
			Image image = curphotoViewer.Image;
			// Reads FormList and the viewer's image, so it is meaningful only after a photo has
			// been shown. The third of 12 photos, 800 by 600 at zoom 0.5, gives "name   3/12   800
			// x 600   50%".
			paneCaption1.Text = Path.GetFileName((string)FormList[curFormIndex]) + "   " + (curFormIndex + 1) + "/" + FormList.Count
				+ "   " + image.Width + " x " + image.Height + "   " + Math.Round(curphotoViewer.Zoom * 100) + "%";
		}

		public void FullScreen()
		{
			if (FullScreenFlag)
			{
				formState.Restore(this);
			}
			else
			{
				formState.Save(this);
				// Leaving the maximized state first lets the Bounds set next take effect on the
				// window itself.
				WindowState = FormWindowState.Normal;
				FormBorderStyle = FormBorderStyle.None;
				// Covers the whole monitor the window is on.
				Bounds = Screen.FromControl(this).Bounds;
			}
			FullScreenFlag = !FullScreenFlag;
		}

		/// <summary>
		/// The slide show takes PictureContainer over the whole screen, under its control panel.
		/// </summary>
		public void SlideShow()
		{
			formSlideShow = new FormSlideShow(PictureContainer, this);
			// A control has one parent, so this takes PictureContainer out of pnlContainer.
			formSlideShow.Controls.Add(PictureContainer);
			PictureContainer.BringToFront();
			formSlideShow.Bounds = Screen.FromControl(this).Bounds;
			formSlideShow.Show();
			frm = new FormSlideCtrPanel();
			frm.SetFormImageEditMain(this);
			// Being owned keeps the panel above the slide show and closes it when the slide show
			// closes.
			frm.Owner = formSlideShow;
			frm.Show();
		}

		public void CancelSlideShow()
		{
			// PictureContainer is put back before formSlideShow closes. Otherwise it would be
			// disposed along with that form's child controls.
			pnlContainer.Controls.Add(PictureContainer);
			PictureContainer.BringToFront();
			PictureContainer.ShowPanel2Border(true);
			frm.Close();
			formSlideShow.Close();
		}

		/// <summary>
		/// Sets the slide speed track bar to the slide show's interval.
		/// </summary>
		public void SetSlideTrackBarValue()
		{
			// Integer division from milliseconds to whole seconds: 3000 gives 3, and 2500 gives 2.
			slidePanelCtrl1.SlideSeconds = formSlideShow.SlideShowInterval / 1000;
		}
	}

	public partial class FormSlideShow : Form
	{
		public PictureScrollPanel pictureScrollPanel1;

		private FormImageEditMain _mainform;

		private Timer timer1;

		private Timer timer2;

		private Timer speedChange;

		private IContainer components;

		private string showMode = "";

		public FormSlideShow()
		{
			InitializeComponent();
		}

		private int tickCount = 0;

		private int MAX_TICK_COUNT = 0;

		/// <summary>
		/// In milliseconds. Load uses it as timer1's interval.
		/// </summary>
		private int slideShowInterval = 3000;

		private int slideShowStartInterval = 1;

		/// <summary>
		/// 0 plays and any other value pauses. It starts at 0, so the show plays from its start.
		/// </summary>
		public int PauseOrPlay
		{
			get;
			set;
		}

		public FormSlideShow(PictureScrollPanel pScrollPanel, FormImageEditMain fMain)
		{
			InitializeComponent();
			MouseWheel += new MouseEventHandler(form_MouseWheel);
			pictureScrollPanel1 = pScrollPanel;
			_mainform = fMain;
			// The border is hidden while the panel fills the slide show. CancelSlideShow shows it
			// again.
			pictureScrollPanel1.ShowPanel2Border(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void FormSlideShow_Load(object sender, EventArgs e)
		{
			// SlideShow assigns formSlideShow before calling Show, so the field is already set
			// when SetSlideTrackBarValue reads it here.
			_mainform.SetSlideTrackBarValue();
			timer1.Interval = slideShowInterval;
			timer1.Start();
		}

		public int SlideShowInterval => slideShowInterval;

		/// <summary>
		/// PauseOrPlay 0 plays.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The timer keeps running while paused; its ticks simply do nothing.
			if (PauseOrPlay == 0)
			{
				_mainform.movenext();
			}
		}

		private void form_MouseWheel(object sender, MouseEventArgs e)
		{
			_mainform.form_MouseWheel(sender, e);
		}

		private void fToolbarSlideCtr_ToolbarFastForwardClick(object sender, EventArgs e)
		{
			_mainform.movenext();
		}

		private void fToolbarSlideCtr_ToolbarCancelSlideShowClick(object sender, EventArgs e)
		{
			_mainform.CancelSlideShow();
		}

		public string ShowMode
		{
			set
			{
				this.showMode = value;
			}
		}
	}

	public partial class RegisterClass
	{
		/// <summary>
		/// Made by the first getInstance call and shared by every later caller.
		/// </summary>
		private static RegisterClass registerClass;

		private SaveFileDialog saveFileDialog1;

		private OpenFileDialog openFileDialog1;

		private Button buttonPrint;

		private ExtensibleDialogs.OpenFileDialog openFileDialog2;

		private FlyWebBrowser curWebBrowser;

		private CustomControls.BelriniaComboBox addressComboBox;

		private ToolStripProgressBar toolStripProgressBar1;

		private FormFileExplorer frmFileExplorer;

		private FormImageEditMain frmImageEditMain;

		/// <summary>
		/// The file patterns DisplayImage passes one at a time to Directory.GetFiles.
		/// </summary>
		public static string[] p_FilePattern = { "*.jpg", "*.jpeg", "*.bmp", "*.gif", "*.png", "*.tif" };

		/// <summary>
		/// The album folder that MyAlbumFolder gives: "My Albums" under the user's pictures folder.
		/// </summary>
		private string myAlbumFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "My Albums");

		private string viewType;

		private PhotoViewer curphotoViewer;

		/// <summary>
		/// JPEG quality on the usual 0 to 100 scale; 95 is the default until JpegQuality is set.
		/// </summary>
		private long jpegQuality = 95;

		private FormMain frmMain;

		private RegisterClass()
		{
		}

		public static RegisterClass getInstance()
		{
			// ??= creates the instance only when none exists yet.
			return registerClass ??= new RegisterClass();
		}

		public FlyWebBrowser CurWebBrowser
		{
			get => curWebBrowser;
			set
			{
				curWebBrowser = value;
			}
		}

		public CustomControls.BelriniaComboBox UrlAddressComboBox
		{
			set
			{
				this.addressComboBox = value;
			}
		}

		public ToolStripProgressBar ToolStripProgressBar
		{
			set
			{
				this.toolStripProgressBar1 = value;
			}
		}

		public FormFileExplorer FrmFileExplorer
		{
			get => frmFileExplorer;
			set
			{
				frmFileExplorer = value;
			}
		}

		public FormImageEditMain FrmImageEditMain
		{
			set
			{
				this.frmImageEditMain = value;
			}
		}

		/// <summary>
		/// Made when missing.
		/// </summary>
		public string MyAlbumFolder
		{
			get
			{
				// CreateDirectory does nothing for a folder that already exists, so every read
				// makes sure the folder is there.
				Directory.CreateDirectory(myAlbumFolder);
				return myAlbumFolder;
			}
		}

		public string ViewType
		{
			get
			{
				return viewType;
			}
			set
			{
				viewType = value;
			}
		}

		public FormMain FrmMain
		{
			set
			{
				this.frmMain = value;
			}
		}

		public void SetToolBarState(int state)
		{
			// FrmMain must have been set before this is called.
			frmMain.SetButtonstate(state);
		}

		public PhotoViewer CurPhotoViewer
		{
			get => curphotoViewer;
			set
			{
				curphotoViewer = value;
			}
		}

		public static void SetGlobalActionGuid(string guid)
		{
			// A static write into ImageLib, so the most recently built FormImageEditMain's guid is
			// the one in effect.
			ImageLib.util.GlobalActionHash.curguid = guid;
		}

		public long JpegQuality
		{
			set
			{
				jpegQuality = value;
			}
		}
	}
}
