/*
 * Bit flags for test standards, one bit per member from bit 0 to bit 9, combinable with bitwise
 * OR; Unknown sets bits 8 to 11, value 3840.
 */
using CommandLine;
using CommandLine.Text;

namespace GalneRa
{
    public enum AssistantFeature_E
    {
        None = 0,
        IEC_2_25 = 1 << 0,
        IEC_2_26 = 1 << 1,        
        IEC_2_47 = 1 << 2,
        YY_0782 = 1 << 3,
        YY_0885 = 1 << 4,
        YY_1079 = 1 << 5,
        EC_11   = 1 << 6,
        GB_2_25 = 1 << 7,
        GB_2_26 = 1 << 8,
        YY_2_47 = 1 << 9,
        Unknown = 1<<11 | 1<<10 | 1<<9 | 1<<8,
    }
}
