/*
 * Loads the shell's own icons from imageres.dll or shell32.dll in the Windows system folder, by
 * resource ID, at the small or large shell icon size.
 */
using System;
using System.Drawing;
using System.IO;

namespace RenleBex
{
    public enum IconResource
    {
        imageresDLL, shell32Dll
    }

    public enum ShellIconSize
    {
        SmallIcon, LargeIcon
    }

    static class IconTools
    {
        public static Icon GetIcon(IconStruct icon)
        {
            string file = Path.Combine(Environment.SystemDirectory,
                icon.Resource == IconResource.imageresDLL ? "imageres.dll" : "shell32.dll");
            IntPtr[] large = new IntPtr[1];
            IntPtr[] small = new IntPtr[1];
            // A negative index asks for the icon by its resource ID.
            Shell32.ExtractIconEx(file, -icon.ResourceID, large, small, 1);
            return Icon.FromHandle(icon.Size == ShellIconSize.SmallIcon ? small[0] : large[0]);
        }
    }
}
