// Stand-in for the third-party NJFLib CollapsibleSplitter: a Splitter that hides and shows the
// control beside it when clicked. Only the members the designer code uses.
namespace NJFLib.Controls;

using System;
using System.Windows.Forms;

public class CollapsibleSplitter : Splitter
{
    public Control ControlToHide { get; set; }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (ControlToHide != null) ControlToHide.Visible = !ControlToHide.Visible;
    }
}
