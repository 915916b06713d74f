namespace CustomControls;

using System.Windows.Forms;

/// <summary>
/// The program's address box.
/// </summary>
public class BelriniaComboBox : ComboBox
{
}
