namespace dalnoZa;

using System;
using System.IO;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        Application.Run(MainWindow(args));
    }

    /// <summary>
    /// A photo path gives the editor on it; otherwise the main window.
    /// </summary>
    private static Form MainWindow(string[] args)
    {
        if (args.Length == 0 || !File.Exists(args[0])) return new FormMain();
        var editor = new FormImageEditMain();
        editor.SetImagePath(Path.GetDirectoryName(Path.GetFullPath(args[0])));
        editor.SetImageFileName(Path.GetFileName(args[0]));
        editor.DisplayActiveImage();
        return editor;
    }
}
