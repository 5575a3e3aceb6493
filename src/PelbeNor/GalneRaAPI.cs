using System.Runtime.InteropServices;

namespace PelbeNor
{
    /// <summary>
    /// Cdecl is used so the native caller's convention matches when this delegate is passed as a
    /// function pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ConnectedCallback(bool connected);

    /// <summary>
    /// OK is 0, so a zero result means success.
    /// </summary>
    public enum CMRRErrorCode
    {
        OK,
        NotConnected,
        IO
    };
    public enum ChipFlash
    {
        /// <summary>
        /// ChipFlashMax marks the end of the list and counts the entries before it.
        /// </summary>
        ChipFlashFW1, ChipFlashFW0, ChipFlashFactorySetting, ChipFlashBMP, ChipFlashMax        
    };
}
