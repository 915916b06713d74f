using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalnoZa.Tests;

internal static class Helpers
{
    /// <summary>The control of that name anywhere in the form.</summary>
    public static T Find<T>(this Control form, string name) where T : Control
        => (T)form.Controls.Find(name, true)[0];

    /// <summary>A private field of the form, for what is not a control.</summary>
    public static T Field<T>(this object target, string name)
        => (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

    /// <summary>Runs a protected On... method of a control, as its window would on that event.</summary>
    public static void Raise(this Control control, string method, System.EventArgs e)
        => control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });

    public static MouseEventArgs Mouse(int x, int y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);

    /// <summary>A new folder holding small photos of those names.</summary>
    public static string PhotoFolder(params string[] names)
    {
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
        System.IO.Directory.CreateDirectory(folder);
        foreach (string name in names)
        {
            using var photo = new System.Drawing.Bitmap(30, 20);
            photo.Save(System.IO.Path.Combine(folder, name), System.Drawing.Imaging.ImageFormat.Png);
        }
        return folder;
    }

    /// <summary>The window the program starts with for those arguments; no view type claimed yet.</summary>
    public static Form Start(params string[] args)
    {
        RegisterClass.getInstance().ViewType = null;
        var form = (Form)typeof(FormMain).Assembly.GetType("dalnoZa.Program").GetMethod("MainWindow", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        form.Show();
        return form;
    }
}
