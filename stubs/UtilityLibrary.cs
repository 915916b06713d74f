// Stand-in for the third-party UtilityLibrary (UtilityLibrary.WinControls.OutlookBar, the side
// menu's bar of bands and items). Only what this program calls: bands of items, drawn as rows,
// and the item under a point.
namespace UtilityLibrary.WinControls;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public class OutlookBarItem
{
    public OutlookBarItem(string text, object tag)
    {
        Text = text;
        Tag = tag;
    }

    public string Text { get; }

    public object Tag { get; }
}

public class OutlookBarBand
{
    public OutlookBarBand(string text)
    {
        Text = text;
    }

    public string Text { get; }

    public List<OutlookBarItem> Items { get; } = new List<OutlookBarItem>();
}

public class OutlookBar : Control
{
    private const int RowHeight = 24;

    public OutlookBar()
    {
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public List<OutlookBarBand> Bands { get; } = new List<OutlookBarBand>();

    /// <summary>
    /// Each band is a header row followed by a row for each of its items.
    /// </summary>
    private IEnumerable<(Rectangle Row, OutlookBarBand Band, OutlookBarItem Item)> Rows()
    {
        int y = 0;
        foreach (OutlookBarBand band in Bands)
        {
            yield return (new Rectangle(0, y, Width, RowHeight), band, null);
            y += RowHeight;
            foreach (OutlookBarItem item in band.Items)
            {
                yield return (new Rectangle(0, y, Width, RowHeight), band, item);
                y += RowHeight;
            }
        }
    }

    public OutlookBarItem GetItemAt(Point point)
    {
        foreach (var row in Rows())
        {
            if (row.Item != null && row.Row.Contains(point)) return row.Item;
        }
        return null;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        foreach (var row in Rows())
        {
            if (row.Item == null)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, row.Row);
                TextRenderer.DrawText(e.Graphics, row.Band.Text, Font, row.Row, SystemColors.ControlLightLight);
            }
            else
            {
                TextRenderer.DrawText(e.Graphics, row.Item.Text, Font, row.Row, ForeColor);
            }
        }
    }
}
