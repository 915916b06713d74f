/*
 * Reads a key's value from an INI-format file whose path is given at construction, parsing its
 * text line by line in managed code; Win32 private-profile read and write imports are also
 * declared.
 */
namespace dalnoZa.Favorites;

using System.Runtime.InteropServices;
using System.Text;

public class IniFile
{
    [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern int WritePrivateProfileString(string section, string key, string value,
            string filePath);
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern int GetPrivateProfileString(string section, string key,
            string defaultValue, StringBuilder returnValue, int size, string filePath);
    public IniFile(string path)
    {
        filePath = path;
    }

    private string filePath;

    /// <summary>
    /// Reads the value of key in section from the file itself.
    /// </summary>
    public string IniReadValue(string section, string key)
    {
        // Holds the most recent section header seen, and stays null until the first header.
        string current = null;
        // Section and key matching ignore case, and the key must be followed directly by '=', so
        // for key Name the line "Name=x" returns "x" but "Name = x" is not matched.
        foreach (string raw in System.IO.File.ReadAllLines(filePath))
        {
            string line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]")) current = line.Substring(1, line.Length - 2);
            else if (string.Equals(current, section, System.StringComparison.OrdinalIgnoreCase) && line.StartsWith(key + "=", System.StringComparison.OrdinalIgnoreCase))
                return line.Substring(key.Length + 1);
        }
        // The first match wins; an empty string comes back when the section has no such key.
        return "";
    }
}
