/*
 * Stand-in for the Windows shell library (shell32.dll), which does not exist under Mono. Built in
 * place of src/Shell32.cs on other systems: ExtractIconEx hands out blank icons of the shell's
 * large (32 px) and small (16 px) size instead of the icons of the file.
 */
using System;
using System.Drawing;

namespace RenleBex
{
    static class Shell32
    {
        public static uint ExtractIconEx(string lpszFile, int nIconIndex,
            IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons)
        {
            for (int i = 0; i < nIcons; i++)
            {
                if (phiconLarge != null)
                    phiconLarge[i] = new Bitmap(32, 32).GetHicon();
                if (phiconSmall != null)
                    phiconSmall[i] = new Bitmap(16, 16).GetHicon();
            }
            return nIcons;
        }
    }
}
