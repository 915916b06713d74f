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
        => typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });

    public static MouseEventArgs Mouse(int x, int y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
}
