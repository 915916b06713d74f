/*
 * Sets the form height to pointer y minus form top plus a stored offset, ignoring x.
 */
namespace dalnoZa.Windows.Forms;

using System.Windows.Forms;

public partial class MouseSizeBottom : MouseAction
{
    private int offsetY;
    public MouseSizeBottom(int y)
    {
        offsetY = y;
    }

    public override void Action(int x, int y, Form form)
    {
        form.Height = y - form.Top + offsetY;
    }
}
