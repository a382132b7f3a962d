/*
 * Mirrors the Win32 COPYDATASTRUCT layout: a tag, a byte count, and an ANSI string pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace DimodeChurch.Forms.Service
{
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int    cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
