/*
 * Stacks a tool strip above an auto-scrolling inner panel that fills the rest of the area. The
 * viewer placed in that panel is the scrolled content, so scroll bars appear once it outgrows the
 * panel. The action button stays hidden until SetActionButtonVisible shows it.
 */
namespace dalnoZa.Tools.ImageProcess;

using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Hosts a PhotoViewer in a scrolling picture area, under a small tool strip.
/// </summary>
public class PictureScrollPanel : Panel
{
    private readonly ToolStrip toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
    private readonly ToolStripButton actionButton = new ToolStripButton("Action") { Visible = false };
    private readonly Panel panel2 = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BorderStyle = BorderStyle.FixedSingle };

    public PictureScrollPanel()
    {
        toolStrip.Items.Add(actionButton);
        // The last-added control is docked first, so the tool strip takes the top edge and panel2
        // fills what remains.
        Controls.Add(panel2);
        Controls.Add(toolStrip);
    }

    public PhotoViewer PictureBox { get; private set; }

    public void SetPictureBox(PhotoViewer viewer)
    {
        // Clearing first keeps a single viewer in the panel; the old viewer is removed but not
        // disposed here.
        panel2.Controls.Clear();
        panel2.Controls.Add(viewer);
        PictureBox = viewer;
    }

    public void SetPictureBoxBackColor(Color color)
    {
        panel2.BackColor = color;
        if (PictureBox != null) PictureBox.BackColor = color;
    }

    public void ShowToolBar(bool show)
    {
        toolStrip.Visible = show;
    }

    public void ShowPanel2Border(bool show)
    {
        panel2.BorderStyle = show ? BorderStyle.FixedSingle : BorderStyle.None;
    }

    public void SetActionButtonVisible(bool visible)
    {
        actionButton.Visible = visible;
    }
}
