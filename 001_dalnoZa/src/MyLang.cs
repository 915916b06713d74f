namespace MultiLanguage;

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Reads the language file beside the exe: [Settings] Language names the language, and each of
/// its sections is [LANGUAGE.Section] with id=text lines.
/// </summary>
public static class MyLang
{
    public const string FileName = "Language.ini";
    private static Dictionary<string, Dictionary<string, string>> sections;

    private static Dictionary<string, string> Section(string name)
    {
        if (sections == null)
        {
            var read = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName)))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    read[line.Substring(1, line.Length - 2)] = current;
                }
                else if (current != null && line.IndexOf('=') > 0 && !line.StartsWith(";"))
                {
                    current[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1);
                }
            }
            sections = read;
        }
        return sections.TryGetValue(name, out var section) ? section : new Dictionary<string, string>();
    }

    public static string ReadDefaultLanguage()
    {
        return Section("Settings").TryGetValue("Language", out string language) ? language : "";
    }

    public static string ReadEntry(string id, string section)
    {
        return Section(ReadDefaultLanguage() + "." + section).TryGetValue(id, out string text) ? text : id;
    }

    /// <summary>
    /// A null section means the form's own class name.
    /// </summary>
    public static void ShowLanguage(Form form, string section)
    {
        var entries = Section(ReadDefaultLanguage() + "." + (section ?? form.GetType().Name));
        ShowLanguage(form, entries);
    }

    private static void ShowLanguage(Control control, Dictionary<string, string> entries)
    {
        if (entries.TryGetValue(control.Name, out string text)) control.Text = text;
        foreach (Control child in control.Controls) ShowLanguage(child, entries);
    }
}
