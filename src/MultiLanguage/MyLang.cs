namespace MultiLanguage;

using System;
using System.IO;
using System.Windows.Forms;
using dalnoZa.Favorites;

/// <summary>
/// Reads the language file beside the exe: [Settings] Language names the language, and each of
/// its sections is [LANGUAGE.Section] with id=text lines.
/// </summary>
public static class MyLang
{
    private static IniFile File => new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.ini"));

    public static string ReadDefaultLanguage()
    {
        return File.IniReadValue("Settings", "Language");
    }

    /// <summary>
    /// A missing entry gives its id back.
    /// </summary>
    public static string ReadEntry(string id, string section)
    {
        string text = File.IniReadValue(ReadDefaultLanguage() + "." + section, id);
        return text == "" ? id : text;
    }

    /// <summary>
    /// A null section means the form's own class name.
    /// </summary>
    public static void ShowLanguage(Form form, string section)
    {
        ShowLanguage(form, File, ReadDefaultLanguage() + "." + (section ?? form.GetType().Name));
    }

    private static void ShowLanguage(Control control, IniFile file, string section)
    {
        string text = file.IniReadValue(section, control.Name);
        if (text != "") control.Text = text;
        foreach (Control child in control.Controls) ShowLanguage(child, file, section);
    }
}
