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

    /// <summary>
    /// Keeps the form's state, border and bounds.
    /// </summary>
    public void Save(Form form)
    {
        isMaximized = form.WindowState == FormWindowState.Maximized;
        windowState = form.WindowState;
        borderStyle = form.FormBorderStyle;
        bounds = form.Bounds;
    }

    /// <summary>
    /// Gives the form back the state, border and bounds that Save kept.
    /// </summary>
    public void Restore(Form form)
    {
        form.WindowState = FormWindowState.Normal;
        form.FormBorderStyle = borderStyle;
        form.Bounds = bounds;
        if (isMaximized) form.WindowState = windowState;
    }
}
