namespace dalnoZa.Favorites;

using System.Runtime.InteropServices;
using System.Text;

public class IniFile
{
    /// <summary>
    /// Ansi entry points, so text passes through the system code page and characters outside it are
    /// not kept.
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern int WritePrivateProfileString(string section, string key, string value,
            string filePath);
    /// <summary>
    /// size includes the terminator. A value that does not fit is cut and the call returns size -
    /// 1.
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern int GetPrivateProfileString(string section, string key,
            string defaultValue, StringBuilder returnValue, int size, string filePath);
    public IniFile(string path)
    {
        filePath = path;
    }

    private string filePath;
}
