/*
 * Draws a photo stretched over a control whose size is the photo's size times the zoom, so a
 * scrolling parent scrolls it. Setting Image and every zoom or rotate call go through ApplyZoom,
 * which resizes the control and repaints it. The public actions then call Finish, which records
 * the action's name in the global action list and raises ActionFinished with that name.
 */
namespace dalnoZa.Tools.ImageProcess;

using System;
using System.Drawing;
using System.Windows.Forms;
using ImageLib.util;

public class ActionFinishedEventArgs : EventArgs
{
    public ActionFinishedEventArgs(string action)
    {
        Action = action;
    }

    public string Action { get; }
}

/// <summary>
/// Shows a photo at a zoom; its size is the zoomed photo's, so the panel that hosts it scrolls it.
/// </summary>
public class PhotoViewer : Control
{
    private Image image;

    public event EventHandler<ActionFinishedEventArgs> ActionFinished;

    public PhotoViewer()
    {
        init2();
    }

    public string ToolName { get; set; } = "";

    public bool CropMode { get; set; }

    public float Zoom { get; private set; } = 1f;

    public Image Image
    {
        get => image;
        set { image = value; ApplyZoom(Zoom); }
    }

    /// <summary>
    /// The setup the constructors share.
    /// </summary>
    protected void init2()
    {
        SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        BackColor = SystemColors.AppWorkspace;
    }

    private void ApplyZoom(float zoom)
    {
        Zoom = zoom;
        // The size is truncated: a 1000x750 photo at zoom 0.333 becomes 333x249. With no image the
        // size stays as it is, but the zoom is still stored.
        if (image != null) Size = new Size((int)(image.Width * zoom), (int)(image.Height * zoom));
        Invalidate();
    }

    private void Finish(string action)
    {
        GlobalActionHash.CurrentGlobal().ActionList.Add(action);
        ActionFinished?.Invoke(this, new ActionFinishedEventArgs(action));
    }

    /// <summary>
    /// Fits the photo into the area that shows it, keeping its aspect.
    /// </summary>
    public void ZoomFit()
    {
        // Fits to the parent's client area, or to the control's own size when it has no parent. A
        // 400x300 area and a 1600x900 photo give min(0.25, 0.333) = 0.25, so the control becomes
        // 400x225. With no image the zoom is unchanged, but the action is still recorded.
        Size area = Parent?.ClientSize ?? Size;
        if (image != null) ApplyZoom(Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height));
        Finish("ZoomFit");
    }

    public void Zoom100()
    {
        ApplyZoom(1f);
        Finish("Zoom100");
    }

    public void RotateLeft()
    {
        // The image is rotated in place, and reapplying the zoom then swaps the control's width
        // and height to match.
        image?.RotateFlip(RotateFlipType.Rotate270FlipNone);
        ApplyZoom(Zoom);
        Finish("RotateLeft");
    }

    public void RotateRight()
    {
        image?.RotateFlip(RotateFlipType.Rotate90FlipNone);
        ApplyZoom(Zoom);
        Finish("RotateRight");
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (image != null) e.Graphics.DrawImage(image, ClientRectangle);
    }
}
