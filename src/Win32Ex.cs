/*
 * Declares the scroll-bar info struct in sequential layout, so its fields line up with the native
 * one, and the user32 GetScrollInfo import that fills it.
 */
using System;
using System.Runtime.InteropServices;

namespace Win32Ex
{
    [StructLayout(LayoutKind.Sequential)]
    public struct ScrollInfoStruct
    {
        public int cbSize;
        public int fMask;
        public int nMin;
        public int nMax;
        public int nPage;
        public int nPos;
        public int nTrackPos;
    }

    public static class WindowAPI
    {
        [DllImport("user32.dll")]
        public static extern int GetScrollInfo(IntPtr hWnd, int nBar, ref ScrollInfoStruct lpsi);
    }
}
