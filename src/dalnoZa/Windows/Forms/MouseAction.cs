/*
 * Base for pointer-driven actions that move or resize a form from screen coordinates.
 */
namespace dalnoZa.Windows.Forms;

using System.Windows.Forms;

public abstract class MouseAction
{
    public abstract void Action(int x, int y, Form form);
}
