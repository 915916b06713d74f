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

    /// <summary>
    /// x and y are the pointer on the screen; the form follows it.
    /// </summary>
    public override void Action(int x, int y, Form form)
    {
        form.Location = new System.Drawing.Point(x - offsetX, y - offsetY);
    }
}
