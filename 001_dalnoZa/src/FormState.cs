namespace dalnoZa;

using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Holds window state, border style and bounds. isMaximized starts false.
/// </summary>
public class FormState
{
    public FormState()
    {
    }

    private FormWindowState windowState;
    private FormBorderStyle borderStyle;
    private Rectangle bounds;
    private bool isMaximized = false;
}
