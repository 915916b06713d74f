/*
 * Dialog in which the user ticks which file types to handle. The caller fills the public parallel
 * arrays filetype and ifchecked before showing it; Load copies them into the checked list, the
 * select-all, clear and all-box controls set every item at once, and OK copies the ticks back into
 * ifchecked and returns OK. Cancel closes without copying, so ifchecked keeps the caller's values.
 * Shell change-notification and registry key deletion imports are declared alongside.
 */
using System.ComponentModel;
namespace dalnoZa;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UtilityLibrary;

public partial class FormFileOpenWay : Form
{
    /// <summary>
    /// filetype and ifchecked are read by the same index, so ifchecked needs at least
    /// filetype.Length entries or Load throws.
    /// </summary>
    public string[] filetype;
    public bool[] ifchecked;
    public bool isFromMenu;
    private IContainer components = null;
    /// <summary>
    /// Tells SHChangeNotify how to read dwItem1 and dwItem2; the two flush values are combined with
    /// one of the others.
    /// </summary>
    [Flags]
    public enum HChangeNotifyFlags
    {
        SHCNF_DWORD = 3,
        SHCNF_IDLIST = 0,
        SHCNF_PATHA = 1,
        SHCNF_PATHW = 5,
        SHCNF_PRINTERA = 2,
        SHCNF_PRINTERW = 6,
        SHCNF_FLUSH = 0x1000,
        SHCNF_FLUSHNOWAIT = 0x2000
    }
    [Flags]
    private enum HChangeNotifyEventID
    {
        SHCNE_ALLEVENTS = 0x7fffffff,
        SHCNE_ASSOCCHANGED = 0x8000000,
        SHCNE_ATTRIBUTES = 0x800,
        SHCNE_CREATE = 2,
        SHCNE_DELETE = 4,
        SHCNE_DRIVEADD = 0x100,
        SHCNE_DRIVEADDGUI = 0x10000,
        SHCNE_DRIVEREMOVED = 0x80,
        SHCNE_EXTENDED_EVENT = 0x4000000,
        SHCNE_FREESPACE = 0x40000,
        SHCNE_MEDIAINSERTED = 0x20,
        SHCNE_MEDIAREMOVED = 0x40,
        SHCNE_MKDIR = 8,
        SHCNE_NETSHARE = 0x200,
        SHCNE_NETUNSHARE = 0x400,
        SHCNE_RENAMEFOLDER = 0x20000,
        SHCNE_RENAMEITEM = 1,
        SHCNE_RMDIR = 0x10,
        SHCNE_SERVERDISCONNECT = 0x4000,
        SHCNE_UPDATEDIR = 0x1000,
        SHCNE_UPDATEIMAGE = 0x8000
    }
    private CheckBox checkBoxAll;
    private CheckedListBox checkedListBoxTypes;
    private Button buttonSelectAll;
    private Button buttonClear;
    private Label labelInfo;
    private Button buttonOk;
    private Button buttonCancel;

    [DllImport("shell32.dll", EntryPoint = "SHChangeNotify")]
    private static extern void SHChangeNotify(HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags,
            IntPtr dwItem1, IntPtr dwItem2);

    [DllImport("advapi32.dll", EntryPoint = "RegDeleteKey")]
    public static extern int RegDeleteKeyA(int hKey, string subKey);

    public FormFileOpenWay()
    {
        InitializeComponent();
    }

    private void FormFileOpenWay_Load(object sender, EventArgs e)
    {
        for (int i = 0; i < filetype.Length; i++)
        {
            checkedListBoxTypes.Items.Add(filetype[i], ifchecked[i]);
        }
    }

    private void SetAllChecked(bool check)
    {
        for (int i = 0; i < checkedListBoxTypes.Items.Count; i++)
        {
            checkedListBoxTypes.SetItemChecked(i, check);
        }
    }

    private void buttonSelectAll_Click(object sender, EventArgs e)
    {
        SetAllChecked(true);
    }

    private void buttonClear_Click(object sender, EventArgs e)
    {
        SetAllChecked(false);
    }

    /// <summary>
    /// Ticking or unticking this box overwrites every individual tick in the list.
    /// </summary>
    private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
    {
        SetAllChecked(checkBoxAll.Checked);
    }

    private void buttonOk_Click(object sender, EventArgs e)
    {
        // Loops over ifchecked, so the list must hold at least that many items, which Load gives
        // when both arrays are the same length.
        for (int i = 0; i < ifchecked.Length; i++)
        {
            ifchecked[i] = checkedListBoxTypes.GetItemChecked(i);
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// DialogResult is left unset, so a modal ShowDialog reports Cancel.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
}
