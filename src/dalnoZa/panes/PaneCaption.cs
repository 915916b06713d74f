/*
 * Paints a caption strip 22 pixels high. It fills with the active or inactive caption system
 * colour and draws Text left-aligned and vertically centred in the matching text colour. Setting
 * Active or changing Text invalidates the control, so it repaints.
 */
namespace dalnoZa.panes;

using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A caption bar that draws its Text, in one colour when Active and another when not.
/// </summary>
public class PaneCaption : Control
{
    private bool active;

    public PaneCaption()
    {
        Height = 22;
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public bool Active
    {
        get => active;
        set { active = value; Invalidate(); }
    }

    protected override void OnTextChanged(System.EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // The double buffering set in the constructor keeps this clear-then-draw from flickering.
        e.Graphics.Clear(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
        TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle,
            active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
    }
}
