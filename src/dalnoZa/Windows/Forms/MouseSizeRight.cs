/*
 * Resizes a form's width so its right edge tracks x plus a fixed offset.
 */
namespace dalnoZa.Windows.Forms
{
    public class MouseSizeRight:MouseAction
    {
        int offsetX;
        public MouseSizeRight(int offsetX)
        {
            this.offsetX = offsetX;
        }

        public override void Action(int x, int y, System.Windows.Forms.Form form)
        {
            // Left 100, x 500, offsetX 4 gives Width 404.
            form.Width = x - form.Left + offsetX;
        }
    }
}
