/*
 * Declarations for calling the native GalneRaAPI library with the cdecl convention: connect with a
 * status callback, send a device setting, burn firmware, and read or write flash regions, each
 * returning a CMRRErrorCode.
 */
using System;
using System.Runtime.InteropServices;

namespace PelbeNor
{
    /// <summary>
    /// Native code receives this delegate as a function pointer, so the managed instance must stay
    /// referenced for as long as the library may call it, or the garbage collector can reclaim it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ConnectedCallback(bool connected);

    public enum CMRRErrorCode
    {
        OK,
        NotConnected,
        IO
    };
    /// <summary>
    /// Members take values 0 to 4 in declared order, and that value is what crosses into native
    /// code, so reordering changes the region addressed.
    /// </summary>
    public enum ChipFlash
    {
        ChipFlashFW1, ChipFlashFW0, ChipFlashFactorySetting, ChipFlashBMP, ChipFlashMax        
    };

    /// <summary>
    /// Stages that CMRRBurnBinFile reports; None is the dialog's starting state.
    /// </summary>
    public enum ISPState
    {
        None, Erase, Write, Read, Update, WaitConnect, End
    };

    public static class CMRR
    {
        [DllImport("GalneRaAPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern CMRRErrorCode CMRRConnect(ConnectedCallback callback);

        [DllImport("GalneRaAPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern CMRRErrorCode UpdateSettingEx(byte voltage, byte frequency, byte electrode, byte dcOffset, byte standard, byte output);

        [DllImport("GalneRaAPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern CMRRErrorCode CMRRBurnBinFile(IntPtr progress);

        /// <summary>
        /// Only a pointer to the array reaches native code, so size, counted from offset, must not
        /// exceed data.Length.
        /// </summary>
        [DllImport("GalneRaAPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern CMRRErrorCode CMRRReadFlash(ChipFlash flash, byte[] data, int size, int offset);

        [DllImport("GalneRaAPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern CMRRErrorCode CMRRWriteFlash(ChipFlash flash, byte[] data, int size, int offset);
    }
}
