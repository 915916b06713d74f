namespace dalnoZa.Windows.Forms;

using System.Windows.Forms;

public partial class MouseDrag : MouseAction
{
    /// <summary>
    /// Both offsets are fixed once, at construction.
    /// </summary>
    private int offsetX;
    private int offsetY;
    public MouseDrag(int x, int y)
    {
        offsetX = x;
        offsetY = y;
    }
}
