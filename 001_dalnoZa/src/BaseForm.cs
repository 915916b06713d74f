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
        // Keep this equal to captionBarHeight (27), or painting and hit testing disagree on where
        // the caption ends.
        captionHeight = 27f;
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
    }

    public int xx = 0;
    /// <summary>
    /// Frame borders are 5 pixels on each side by default.
    /// </summary>
    private int borderLeft = 5;
    private int borderRight = 5;
    private int borderTop = 5;
    private int borderBottom = 5;
    private int captionBarHeight = 27;
    private int lastX = 0;
    private int lastY = 0;
}
