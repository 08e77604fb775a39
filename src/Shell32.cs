/*
 * The native functions of the Windows shell library.
 */
using System;
using System.Runtime.InteropServices;

namespace RenleBex
{
    static class Shell32
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern uint ExtractIconEx(string lpszFile, int nIconIndex,
            IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons);
    }
}
