namespace dalnoZa.Tools.ImageProcess;

using System.Drawing;

/// <summary>
/// The text settings FormTextFont keeps: its text, font and colour.
/// </summary>
public class FontClass
{
    public string Text { get; set; } = "";

    public Font Font { get; set; }

    public Color Color { get; set; } = Color.Black;
}
