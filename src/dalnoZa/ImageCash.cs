namespace dalnoZa;

using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// Loads each photo once and hands the same one back after.
/// </summary>
public class ImageCash
{
    private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

    public Image GetImage(string path)
    {
        if (!images.TryGetValue(path, out Image image))
        {
            // A copy, so the file is not held open.
            using (Image file = Image.FromFile(path)) image = new Bitmap(file);
            images[path] = image;
        }
        return image;
    }
}
