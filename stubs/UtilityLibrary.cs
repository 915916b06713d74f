// Stand-in for the third-party UtilityLibrary (UtilityLibrary.WinControls.OutlookBar, the side
// menu's bar of bands and items). Only what this program calls.
namespace UtilityLibrary.WinControls;

using System.Windows.Forms;

public class OutlookBar : Control
{
}
