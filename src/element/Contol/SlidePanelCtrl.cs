namespace element.Contol;

using System;
using System.Windows.Forms;

/// <summary>
/// The editor's slide panel: a Slide show button and the slide speed track bar, in seconds.
/// </summary>
public class SlidePanelCtrl : UserControl
{
    private readonly Button buttonSlideShow = new Button { Name = "buttonSlideShow", Text = "Slide show", Dock = DockStyle.Left, Width = 90 };
    private readonly TrackBar trackBarSpeed = new TrackBar { Name = "trackBarSpeed", Minimum = 1, Maximum = 10, Value = 3, Dock = DockStyle.Fill };

    public event EventHandler SlideShowClick;

    public SlidePanelCtrl()
    {
        Height = 45;
        Controls.Add(trackBarSpeed);
        Controls.Add(buttonSlideShow);
        buttonSlideShow.Click += (sender, e) => SlideShowClick?.Invoke(this, e);
    }

    public int SlideSeconds
    {
        get => trackBarSpeed.Value;
        set => trackBarSpeed.Value = value;
    }
}
