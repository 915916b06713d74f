/*
 * Builds a tool menu from form types found by reflection and a file-explorer window that hosts one
 * such menu, with the two linked through the shared RegisterClass instance. FormMenu reads the
 * registry's view type to choose a tool mode, collects matching types from the assembly that
 * defines FormPageBase, lists them in a single outlook bar band and opens the clicked one as a
 * window owned by the top-level form. FormFileExplorer registers itself, claims the view type when
 * none is set, wires its tree events and embeds its menu in a panel. The view type must be settled
 * before any FormMenu is constructed, and the progress tool can only open once an explorer has
 * been registered, because it reads the selected files from it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dalnoZa.Properties;
using dalnoZa.Tools.ImageProcess;
using element;
using element.controls;
using ImageLib.util;
using NJFLib.Controls;
using UtilityLibrary.WinControls;

namespace dalnoZa
{
	public partial class FormMenu : Form
	{
		/// <summary>
		/// Stays null until SetPhotoViewer is called; the explorer's menu never calls it, so pages
		/// opened from there start without an image.
		/// </summary>
		private PhotoViewer curphotoViewer;

		private Assembly myAssembly;

		private Type menuObjectType;

		/// <summary>
		/// Holds only the most recently opened tool window; each click replaces it while earlier
		/// windows stay open.
		/// </summary>
		private object menuObj;

		private ImageList _addImageList = null;

		private ImageList _largeImageList = null;

		private OutlookBar _outlookBar = null;

		private ContextMenuStrip contextMenuStrip1;

		private string bkPictureFile = "";

		private Bitmap zoomimg = null;

		private Bitmap editimg = null;

		public string toolMode = "";

		private int originMenuHeight;

		private int originEditHeight;

		private IContainer components = null;

		public FormMenu()
		{
			RegisterClass registry = RegisterClass.getInstance();
			// The view type set by the window that creates this menu decides the mode: "folder"
			// gives multi, "web" gives html, anything else, including null, gives single.
			if (registry.ViewType == "folder")
			{
				toolMode = "multi";
			}
			else if (registry.ViewType == "web")
			{
				toolMode = "html";
			}
			else
			{
				toolMode = "single";
			}
			// Tool mode must be known before InitializeComponent and the plugin list are built,
			// since both are created after it is set.
			InitializeComponent();
			ListPlugin();
			// The outlook bar is created during menu setup, so the mouse handlers can only be
			// attached after InitializeMenu.
			InitializeMenu();
			_outlookBar.MouseDown += new MouseEventHandler(outlookBar_MouseDown);
			_outlookBar.MouseMove += new MouseEventHandler(outlookBar_MouseMove);
		}

		public void SetPhotoViewer(PhotoViewer pView)
		{
			curphotoViewer = pView;
		}

		/// <summary>
		/// Filled once by ListPlugin during construction; its order after sorting is the order of
		/// the band's items.
		/// </summary>
		private readonly System.Collections.Generic.List<Type> plugins = new System.Collections.Generic.List<Type>();

		/// <summary>
		/// The tool windows for the tool mode: "single", the pages, red eye and text; "multi",
		/// progress; "html", none.
		/// </summary>
		private void ListPlugin()
		{
			// Only types defined in this assembly are scanned, so FormRedEye, FormTextFont and
			// FormProgress are found only if they live in the same assembly as FormPageBase.
			myAssembly = typeof(FormPageBase).Assembly;
			foreach (Type type in myAssembly.GetTypes())
			{
				// In "single", any direct or indirect subclass of FormPageBase matches, but not
				// FormPageBase itself. In "multi", only FormProgress matches. In "html", neither
				// branch can be true, so the list stays empty and the band gets no items.
				if (toolMode == "single" ? type.IsSubclassOf(typeof(FormPageBase)) || type == typeof(FormRedEye) || type == typeof(FormTextFont)
					: toolMode == "multi" && type == typeof(FormProgress))
				{
					plugins.Add(type);
				}
			}
			// Ordinal comparison of type names, so "FormRedEye" comes before "FormTextFont"
			// because 'R' sorts before 'T'. Uppercase letters sort before lowercase ones.
			plugins.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
		}

		private void InitializeMenu()
		{
			var band = new OutlookBarBand("Tools");
			foreach (Type type in plugins)
			{
				// Every occurrence of "Form" and "Page" is removed from the label, so "FormRedEye"
				// shows as "RedEye". The Type passed along is what outlookBar_MouseDown later
				// casts back from item.Tag.
				band.Items.Add(new OutlookBarItem(type.Name.Replace("Form", "").Replace("Page", ""), type));
			}
			// The bar is created here rather than in InitializeComponent, which is why the
			// constructor attaches its mouse handlers only after this method returns.
			_outlookBar = new OutlookBar();
			_outlookBar.Bands.Add(band);
			_outlookBar.Dock = DockStyle.Fill;
			Controls.Add(_outlookBar);
		}

		/// <summary>
		/// Opens the tool under the mouse: a page shows the editor's photo, progress gets the photos
		/// selected in the folder view.
		/// </summary>
		private void outlookBar_MouseDown(object sender, MouseEventArgs e)
		{
			// A click on empty space or on anything other than an item gives null and is ignored.
			OutlookBarItem item = _outlookBar.GetItemAt(e.Location);
			if (item == null)
			{
				return;
			}
			menuObjectType = (Type)item.Tag;
			// FormProgress is built with the explorer's current selection taken through the
			// registry, so it needs FrmFileExplorer to be set. Every other type is created through
			// its public parameterless constructor.
			menuObj = menuObjectType == typeof(FormProgress)
				? new FormProgress(RegisterClass.getInstance().FrmFileExplorer.SelectedFiles)
				: Activator.CreateInstance(menuObjectType);
			// Only pages receive the photo, and only when a viewer was supplied; red eye, text and
			// progress windows get none here.
			if (menuObj is FormPageBase page && curphotoViewer != null)
			{
				page.pictureScrollPanel1.PictureBox.Image = curphotoViewer.Image;
			}
			((Form)menuObj).Show(TopLevelControl);
		}

		private void outlookBar_MouseMove(object sender, MouseEventArgs e)
		{
			// The cursor is checked on every move: a hand over an item, the default cursor
			// elsewhere.
			_outlookBar.Cursor = _outlookBar.GetItemAt(e.Location) == null ? Cursors.Default : Cursors.Hand;
		}
	}

	public partial class FormFileExplorer : Form
	{
		/// <summary>
		/// Field order and types have to match what ShellExecuteEx expects, because the class is
		/// marshaled by layout; handles are declared as int, which only fits 32-bit processes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class SHELLEXECUTEINFO
		{
			/// <summary>
			/// Must be set to the marshaled size of this class before the call, as ShellExecuteEx
			/// checks it.
			/// </summary>
			public int cbSize;

			/// <summary>
			/// Takes flags such as SEE_MASK_INVOKEIDLIST below.
			/// </summary>
			public int fMask;

			public int hwnd;

			public string lpVerb;

			public string lpFile;

			public string lpParameters;

			public string lpDirectory;

			public int nShow;

			public int hInstApp;

			public int lpIDList;

			public string lpClass;

			public int hkeyClass;

			public int dwHotKey;

			public int hIcon;

			public int hProcess;
		}

		private partial class FileComparer : IComparer
		{
			public FileComparer()
			{
			}
		}

		/// <summary>
		/// Window show value passed as nShow in SHELLEXECUTEINFO.
		/// </summary>
		private const int SW_SHOW = 5;

		/// <summary>
		/// Mask value for fMask in SHELLEXECUTEINFO.
		/// </summary>
		private const int SEE_MASK_INVOKEIDLIST = 12;

		private Panel pnlFolderView;

		private CollapsibleSplitter collapsibleSplitter1;

		private Panel pnlMyComputer;

		private CollapsibleSplitter collapsibleSplitter2;

		private Panel pnlMyFavo;

		private CollapsibleSplitter collapsibleSplitter3;

		private Panel pnlFolder;

		private Panel pnlPhotoList;

		private CollapsibleSplitter collapsibleSplitter4;

		public ExplorerTreeViewWnd treeWnd;

		private ToolTip toolTip1;

		private panes.PaneCaption paneCaptionFolder;

		private Panel panel1;

		private Splitter splitter1;

		private ImageList imageListSystemIcons;

		private ContextMenuStrip contextMenuStripFolder;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem toolStripPasteSpecial;

		private ToolStripMenuItem toolStripButtonPaste;

		private ToolStripMenuItem toolStripButtonAddToSH;

		private ToolStripMenuItem toolStripButtonFolderProperties;

		private ToolStripMenuItem toolStripButtonMyComputerProperties;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripMenuItem toolStripButtonViewInIE;

		private panes.PaneCaption paneCaption1;

		private panes.PaneCaption paneCaption2;

		private ToolStrip toolStrip1;

		private ToolStripDropDownButton toolStripButtonViews;

		private ToolStripMenuItem toolStripMenuItemDetails;

		private ToolStripMenuItem toolStripMenuItemThumbnails;

		private ToolStripMenuItem toolStripMenuItemTitle;

		private ToolStripMenuItem toolStripMenuItemList;

		private ToolStripMenuItem toolStripMenuItemIcon;

		private PictureBox pictureBoxRefresh;

		private Panel panel2;

		private ToolStripButton toolStripButtonBack;

		private ToolStripButton toolStripButtonForward;

		private ToolStripComboBox toolStripComboBoxSortType;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem oDesToolStripMenuItem;

		private ContextMenuStrip contextMenuStripInfo;

		private ToolStripMenuItem tInfoToolStripMenuItem;

		private ToolStrip toolStrip2;

		private ToolStripButton toolStripButtonHome;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripButton toolStripButtonUp;

		private ToolStripSeparator toolStripSeparator8;

		public ExplorerTreeViewWnd treeViewHis;

		public ExplorerTreeViewWnd treeViewFavo;

		public ExplorerTreeViewWnd treeViewAlbum;

		private ToolStripMenuItem toolStripButtonDelete;

		private ToolStripMenuItem toolStripEBurn;

		private ToolStripMenuItem ToolStripMenuItemcopytoclipd;

		private ToolStripMenuItem ToolStripMenuItemcuttoclipd;

		private ToolStripDropDownButton toolStripDropDownButtonSendTo;

		private ToolStripMenuItem tPrintToolStripMenuItem;

		private Panel panel3;

		private Label HistoryLabelhead;

		private ToolStripDropDownButton toolStripButtonGoTo;

		private ToolStripMenuItem dsMnuStrip_GoToBack;

		public ToolStripMenuItem toolStripButtonFavo;

		private PictureBox pictureBox4;

		private PictureBox pictureBox3;

		private UrlHistoryLibrary.UrlHistoryWrapperClass.STATURLEnumerator statURLEnumerator;

		private UrlHistoryLibrary.UrlHistoryWrapperClass urlsHistory;

		private ArrayList arrImgFiles;

		private ListViewItem listViewItem;

		private bool isCheck;

		private ListViewItem _itemToDrag;

		[DllImport("user32", EntryPoint = "LockWindowUpdate")]
		public static extern int LockWindowUpdate(IntPtr Hwnd);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern bool SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[DllImport("shell32", EntryPoint = "ShellExecuteEx")]
		public static extern bool ShellExecuteEx(SHELLEXECUTEINFO lpExecInfo);

		public string CurFilePath
		{
			get;
			set;
		}

		private IContainer components = null;

		private string viewTypeStart = "";

		private string keyWork = "";

		private string curFilter = "";

		private string FilterAll = "";

		private string mFullPath = "";

		private bool isRootFolderNode = false;

		private bool isAccessed = false;

		private bool IsExpandItem = false;

		private bool isDragging = false;

		private bool mustUpdateView = false;

		private string lastSelectedPath = "";

		private string lastSelectedName = "";

		/// <summary>
		/// Field initializers run before the constructor body, so this language entry is read even
		/// if the guarded setup later fails.
		/// </summary>
		private string titleText = MultiLanguage.MyLang.ReadEntry("c001", "FormFileExplorer");

		public FormFileExplorer()
		{
			// Any failure during setup is swallowed, so the form can open with some handlers or
			// panes missing and no error shown.
			try
			{
				RegisterClass registry = RegisterClass.getInstance();
				// Only the first window to open claims the view type, so FormMenu built below sees
				// "folder" unless another window set a type earlier.
				if (registry.ViewType == "" || registry.ViewType == null)
				{
					registry.ViewType = "folder";
				}
				// Registered before the menu is built so that its progress tool can reach this
				// window's selected files through the registry.
				registry.FrmFileExplorer = this;
				InitializeComponent();
				// The native tree handle exists only after InitializeComponent, so this must
				// follow it.
				SystemImageList2.SetTVImageList(treeWnd.myTreeView.Handle);
				ListViewSmallIcon();
				// The main folder tree gets both selection and drag handlers; the drag handlers
				// forward to shared helpers.
				treeWnd.myTreeView.AfterSelect += new TreeViewEventHandler(treeWnd_AfterSelect);
				treeWnd.myTreeView.ItemDrag += new ItemDragEventHandler(treeWnd_ItemDrag);
				treeWnd.myTreeView.DragDrop += new DragEventHandler(treeWnd_DragDrop);
				treeWnd.myTreeView.DragOver += new DragEventHandler(treeWnd_DragOver);
				// The album tree is the only one whose nodes can be edited in place, and both the
				// edit and the selection are watched before and after they happen.
				treeViewAlbum.myTreeView.BeforeSelect += new TreeViewCancelEventHandler(treeViewAlbum_BeforeSelect);
				treeViewAlbum.myTreeView.AfterSelect += new TreeViewEventHandler(treeViewAlbum_AfterSelect);
				treeViewAlbum.myTreeView.BeforeLabelEdit += new NodeLabelEditEventHandler(treeViewAlbum_BeforeLabelEdit);
				treeViewAlbum.myTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(treeViewAlbum_AfterLabelEdit);
				treeViewAlbum.myTreeView.DragDrop += new DragEventHandler(treeViewAlbum_DragDrop);
				treeViewAlbum.myTreeView.DragOver += new DragEventHandler(treeViewAlbum_DragOver);
				treeViewAlbum.myTreeView.ItemDrag += new ItemDragEventHandler(treeViewAlbum_ItemDrag);
				treeViewAlbum.myTreeView.MouseDown += new MouseEventHandler(fTreeWndTask_MouseDown);
				treeViewFavo.myTreeView.AfterSelect += new TreeViewEventHandler(OnFavoTreeWnd_AfterSelect);
				treeViewHis.myTreeView.AfterSelect += new TreeViewEventHandler(fTreeWndHis_AfterSelect);
				// Attached to the wrapper control itself, unlike the other handlers, which go to
				// its inner myTreeView.
				treeViewHis.MouseDown += new MouseEventHandler(treeViewHis_MouseDown);
				LoadTrees();
				paneCaptionFolder.Text = MultiLanguage.MyLang.ReadEntry("c002", "FormFileExplorer");
				paneCaptionFolder.Active = true;
				// This menu is created after the view type is fixed and, unlike the editor's menu,
				// gets no PhotoViewer.
				FormMenu menuForm = new FormMenu();
				menuForm.TopLevel = false;
				menuForm.FormBorderStyle = FormBorderStyle.None;
				menuForm.Dock = DockStyle.Fill;
				menuForm.Visible = true;
				panel2.Controls.Add(menuForm);
				// Replaces the toolbar's renderer after all panes are set up; it is skipped if any
				// earlier step throws.
				toolStrip1.Renderer = new MivoVan.NoneBorderToolStripSystemRenderer();
			}
			catch (Exception)
			{
			}
		}

		private void treeNode_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		private void control_Click(object sender, EventArgs e)
		{
		}

		private void treeNode_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
		}

		private void treeWnd_DragOver(object sender, DragEventArgs e)
		{
			// Tree drag events go to shared helpers so the drag logic is kept in one place.
			HandleTreeDragOver(sender, e);
		}

		private void treeWnd_DragDrop(object sender, DragEventArgs e)
		{
			HandleTreeDragDrop(sender, e);
		}

		private void treeWnd_ItemDrag(object sender, ItemDragEventArgs e)
		{
			HandleTreeItemDrag(sender, e);
		}

		private void toolBarButtonDesktop_Click_1(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void panel1_Enter(object sender, EventArgs e)
		{
			// The folder caption is shown as active while focus is inside panel1 and inactive once
			// it moves into panel4.
			paneCaptionFolder.Active = true;
		}

		private void panel4_Enter(object sender, EventArgs e)
		{
			paneCaptionFolder.Active = false;
		}

		private void toolBarButtonCut_Click(object sender, EventArgs e)
		{
			// Cut and copy share one routine and differ only in the move type recorded with the
			// files.
			CopyOrCutToClipboard(CFileClipboard.filemovetype.Cut);
		}

		private void OnTbtnCopy_Click(object sender, EventArgs e)
		{
			CopyOrCutToClipboard(CFileClipboard.filemovetype.Copy);
		}

		private void listViewMyFiles_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			// Leaves the header drawing to the system.
			e.DrawDefault = true;
		}

		/// <summary>
		/// Back navigation does nothing yet even though the button exists.
		/// </summary>
		private void toolStripButtonBack_Click(object sender, EventArgs e)
		{
		}

		private void RefreshLayout()
		{
		}

	}
}
