/*
 * Draws its own window frame, caption, logo, title and three caption buttons from embedded
 * bitmaps, and lets the mouse move and resize the borderless window. OnPaint composes everything
 * into an off-screen bitmap sized to the form and copies it to the screen in one draw. OnMouseDown
 * picks a MouseAction from where the left button went down, and OnMouseMove feeds it screen
 * coordinates until OnMouseUp clears it. A release with no action pending is read as a click on a
 * caption button, using the same SysButtonBounds rectangles that painting uses.
 */
namespace dalnoZa;

using System;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dalnoZa.Windows.Forms;
using dalnoZa;
using dalnoZa.Properties;
using UpdateRelease;

public class BaseForm : Form
{
    private ResourceManager resources;
    private Bitmap middleLeft;
    private Bitmap middleRight;
    private Bitmap bottomLeft;
    private Bitmap bottomMiddle;
    private Bitmap bottomRight;
    private Bitmap topLeft;
    private Bitmap topMiddle;
    private Bitmap topRight;
    private Bitmap sysButtonMin;
    private Bitmap sysButtonMax;
    private Bitmap sysButtonClose;
    private Bitmap logo;
    private Bitmap back;
    private float captionHeight;
    private MouseAction mouseAction;
    private Bitmap bufferBitmap;
    private Graphics bufferGraphics;
    private DateTime lastTime;
    /// <summary>
    /// 274 is 0x0112 and 61456 is 0xF010. Callers usually release mouse capture first, so the
    /// system move loop can take the mouse.
    /// </summary>
    public const int WM_SYSCOMMAND = 274;
    public const int SC_MOVE = 61456;
    public const int HTCAPTION = 2;
    [DllImport("user32.dll")] public static extern bool ReleaseCapture(); 
    [DllImport("user32.dll")] public static extern bool SendMessage(IntPtr hWnd, int msg, 
            int wParam, int lParam);
    public BaseForm()
    {
        // Taken from captionBarHeight, so painting and hit testing agree on where the caption ends.
        captionHeight = captionBarHeight;
        // The resources must be embedded under the base name "dalnoZa.My". GetObject returns null
        // for a missing name, and the MakeTransparent calls would then throw.
        resources = new ResourceManager("dalnoZa.My", System.Reflection.Assembly.GetExecutingAssembly());
        bottomLeft = (Bitmap) resources.GetObject("Bottom_Left");
        bottomMiddle = (Bitmap) resources.GetObject("Bottom_Middle");
        bottomRight = (Bitmap) resources.GetObject("Bottom_Right");
        middleLeft = (Bitmap) resources.GetObject("Middle_Left");
        middleRight = (Bitmap) resources.GetObject("Middle_Right");
        topLeft = (Bitmap) resources.GetObject("Top_LeftActive");
        // White pixels become transparent, so the corner images can show rounded edges.
        topLeft.MakeTransparent(Color.White);
        topMiddle = (Bitmap) resources.GetObject("Top_MiddleActive");
        topRight = (Bitmap) resources.GetObject("Top_RightActive");
        topRight.MakeTransparent(Color.White);
        sysButtonMin = (Bitmap) resources.GetObject("SysButton_Min");
        sysButtonMax = (Bitmap) resources.GetObject("SysButton_Max");
        sysButtonClose = (Bitmap) resources.GetObject("SysButton_Close");
        logo = (Bitmap) resources.GetObject("Logo");
        back = (Bitmap) resources.GetObject("Back");
        lastTime = DateTime.Now;
        // With no system frame, the bitmaps drawn in OnPaint are the only frame, and moving and
        // sizing are left to the mouse handlers below.
        FormBorderStyle = FormBorderStyle.None;
        // ResizeRedraw repaints the whole form on each resize, so the stretched frame pieces never
        // keep stale edges. AllPaintingInWmPaint skips the separate background erase.
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
    }

    /// <summary>
    /// The minimise, maximise and close buttons (0, 1, 2) at the right of the caption.
    /// </summary>
    private Rectangle SysButtonBounds(int index)
    {
        // With captionBarHeight 27 and borderRight 5, size is 19 and buttons are 21 apart. On a
        // 400-pixel-wide form, index 0, 1 and 2 start at x 332, 353 and 374, and the close button
        // ends at 393.
        int size = captionBarHeight - 8;
        return new Rectangle(Width - borderRight - (3 - index) * (size + 2), 4, size, size);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // The buffer is rebuilt only when the form's size has changed, and the old Graphics is
        // disposed before its bitmap. Math.Max keeps both sides at least 1, since Bitmap rejects a
        // zero size.
        if (bufferBitmap == null || bufferBitmap.Size != Size)
        {
            bufferGraphics?.Dispose();
            bufferBitmap?.Dispose();
            bufferBitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            bufferGraphics = Graphics.FromImage(bufferBitmap);
        }
        Graphics g = bufferGraphics;
        int caption = (int) captionHeight;
        int middleWidth = Width - borderLeft - borderRight;
        int middleHeight = Height - caption - borderBottom;
        g.DrawImage(back, borderLeft, caption, middleWidth, middleHeight);
        g.DrawImage(topLeft, 0, 0, borderLeft, caption);
        g.DrawImage(topMiddle, borderLeft, 0, middleWidth, caption);
        g.DrawImage(topRight, Width - borderRight, 0, borderRight, caption);
        g.DrawImage(middleLeft, 0, caption, borderLeft, middleHeight);
        g.DrawImage(middleRight, Width - borderRight, caption, borderRight, middleHeight);
        g.DrawImage(bottomLeft, 0, Height - borderBottom, borderLeft, borderBottom);
        g.DrawImage(bottomMiddle, borderLeft, Height - borderBottom, middleWidth, borderBottom);
        g.DrawImage(bottomRight, Width - borderRight, Height - borderBottom, borderRight, borderBottom);
        g.DrawImage(logo, borderLeft + 2, 4, caption - 8, caption - 8);
        // The title starts one caption height right of the left border (32 pixels by default),
        // past the logo, and is centred vertically in the caption.
        TextRenderer.DrawText(g, Text, Font, new Point(borderLeft + caption, (caption - Font.Height) / 2), Color.White);
        g.DrawImage(sysButtonMin, SysButtonBounds(0));
        g.DrawImage(sysButtonMax, SysButtonBounds(1));
        g.DrawImage(sysButtonClose, SysButtonBounds(2));
        // Only the finished buffer reaches the screen, so a partly drawn frame is never shown.
        e.Graphics.DrawImage(bufferBitmap, 0, 0);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        if (e.Button != MouseButtons.Left) return;
        // Regions are tested caption first, then bottom edge, then right edge, so a press in the
        // bottom-right corner resizes height. A press anywhere else starts nothing.
        if (e.Y < captionBarHeight)
        {
            for (int i = 0; i < 3; i++)
            {
                // A press on a caption button starts no drag and leaves mouseAction null, so
                // OnMouseUp treats the release as a click.
                if (SysButtonBounds(i).Contains(e.Location)) return;
            }
            mouseAction = new MouseDrag(e.X, e.Y);
        }
        else if (e.Y >= Height - borderBottom)
        {
            // Height - e.Y is the pointer's distance above the bottom edge, which MouseSizeBottom
            // keeps while resizing. For example, Height 400 and e.Y 397 give 3.
            mouseAction = new MouseSizeBottom(Height - e.Y);
        }
        else if (e.X >= Width - borderRight)
        {
            mouseAction = new MouseSizeRight(Width - e.X);
        }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        // Screen coordinates are used because the form itself moves during a drag, which would
        // shift client coordinates under the pointer.
        Point screen = PointToScreen(e.Location);
        mouseAction?.Action(screen.X, screen.Y, this);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        if (mouseAction != null)
        {
            // Ending a drag or resize consumes the release, so it is never also read as a button
            // click.
            mouseAction = null;
            return;
        }
        if (SysButtonBounds(0).Contains(e.Location))
        {
            WindowState = FormWindowState.Minimized;
        }
        else if (SysButtonBounds(1).Contains(e.Location))
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
        else if (SysButtonBounds(2).Contains(e.Location))
        {
            Close();
        }
    }

    public int xx = 0;
    /// <summary>
    /// Frame borders are 5 pixels on each side by default.
    /// </summary>
    private int borderLeft = 5;
    private int borderRight = 5;
    private int borderTop = 5;
    private int borderBottom = 5;
    /// <summary>
    /// Field initializers run before the constructor body, so captionHeight receives 27 from here.
    /// This value also sets the button size in SysButtonBounds.
    /// </summary>
    private int captionBarHeight = 27;
    private int lastX = 0;
    private int lastY = 0;
}
