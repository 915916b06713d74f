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
}
