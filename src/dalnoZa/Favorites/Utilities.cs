/*
 * Declares Win32 imports for loading a module, copying a numbered string resource from it into a
 * buffer, and freeing the module.
 */
namespace dalnoZa.Favorites;

using System;
using System.Runtime.InteropServices;
using System.Text;

public class Utilities
{
    [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
    private static extern IntPtr LoadLibrary(string fileName);
    public Utilities()
    {
    }

    [DllImport("user32.dll", EntryPoint = "LoadString")]
    private static extern int LoadString(IntPtr instance, uint id, StringBuilder buffer,
            int bufferMax);

    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
    private static extern bool FreeLibrary(IntPtr module);
}
