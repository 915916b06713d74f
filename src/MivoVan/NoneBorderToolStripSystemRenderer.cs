namespace MivoVan;

using System.Windows.Forms;

/// <summary>
/// The system tool-strip look, without the border.
/// </summary>
public class NoneBorderToolStripSystemRenderer : ToolStripSystemRenderer
{
    protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
    {
    }
}
