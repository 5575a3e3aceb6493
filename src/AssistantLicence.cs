/*
 * Decides which optional features the program unlocks from a 32-character licence key that is tied
 * to the connected hardware. The stored key lives in MainForm's s_LicenseKey buffer as 32 key
 * bytes plus a 4-byte little-endian checksum. GetActiveFeature checks that checksum and passes the
 * text to VerifyKey, which tests it against the hex-encoded hardware identity from GetHardwareID
 * and fills the static feature mask. The Support properties and TrialVersion only read that mask.
 * Unconnected resets the mask and the cached hardware ID, and ActiveLicence verifies a new key and
 * writes it back.
 */
using System.IO.Ports;
using System.Text;

namespace GalneRa
{
    class AssistantLicence
    {
        public AssistantLicence()
        {
        }

        /// <summary>
        /// Feature bit mask shared by every member. GetActiveFeature treats the value 3840 as "not
        /// yet evaluated", and 0 means no features.
        /// </summary>
        private static uint s_uFeatures = 3840u;
        /// <summary>
        /// Cached hex form of the hardware identity. Null means it has not been built yet, while an
        /// empty string is kept as a result.
        /// </summary>
        private static string s_sHardwareID = null;

        /// <summary>
        /// Resets both caches so the next GetActiveFeature and GetHardwareID calls read the current
        /// device again.
        /// </summary>
        public static void Unconnected()
        {
            s_sHardwareID = null;
            s_uFeatures = 3840u;
        }

        /// <summary>
        /// True only when the mask holds no bits. Before evaluation the mask still holds the
        /// unevaluated marker, so this reads false.
        /// </summary>
        public static bool TrialVersion
        {
            get
            {
                return s_uFeatures==0u;
            }
        }

        /// <summary>
        /// The Support properties test the mask without evaluating it, so GetActiveFeature must run
        /// first for them to reflect the stored key.
        /// </summary>
        public static bool SupportIEC_2_25
        {
            get { return CheckLicence(AssistantFeature_E.IEC_2_25); }
        }

        public static bool SupportIEC_2_26
        {
            get { return CheckLicence(AssistantFeature_E.IEC_2_26); }
        }

        public static bool SupportIEC_2_47
        {
            get { return CheckLicence(AssistantFeature_E.IEC_2_47); }
        }

        public static bool SupportGB_2_25
        {
            get { return CheckLicence(AssistantFeature_E.GB_2_25); }
        }

        public static bool SupportGB_2_26
        {
            get { return CheckLicence(AssistantFeature_E.GB_2_26); }
        }

        public static bool SupportYY_2_47
        {
            get { return CheckLicence(AssistantFeature_E.YY_2_47); }
        }

        public static bool SupportYY_0782
        {
            get { return CheckLicence(AssistantFeature_E.YY_0782); }
        }

        public static bool SupportYY_0885
        {
            get { return CheckLicence(AssistantFeature_E.YY_0885); }
        }

        public static bool SupportYY_1079
        {
            get { return CheckLicence(AssistantFeature_E.YY_1079); }
        }

        public static bool SupportEC_11
        {
            get { return CheckLicence(AssistantFeature_E.EC_11); }
        }

        /// <summary>
        /// Forces an empty mask. Because this differs from the marker, GetActiveFeature will not
        /// re-read the stored key until Unconnected runs.
        /// </summary>
        public static void SetTrialRun()
        {
            s_uFeatures = 0u;
        }

        public static AssistantFeature_E GetActiveFeature()
        {
            // Evaluation happens once per connection. Clearing the mask first means any failed
            // check below leaves the trial state.
            if (s_uFeatures == 3840u)
            {
                s_uFeatures = 0u;
                if (MainForm.Get().s_LicenseKey != null)
                {
                    byte[] licence = MainForm.Get().s_LicenseKey;
                    int sum = 0;
                    // Bytes 32 to 35 hold the little-endian sum of the first 32 bytes. For
                    // example, 32 bytes of 0x41 sum to 2080, which is stored as 0x20, 0x08, 0, 0.
                    for (int i = 0; i < 32; i++)
                    {
                        sum += licence[i];
                    }
                    if ((licence[32] | (licence[33] << 8) | (licence[34] << 16) | (licence[35] << 24)) == sum)
                    {
                        VerifyKey(System.Text.Encoding.UTF8.GetString(licence, 0, 32));
                        return (AssistantFeature_E)s_uFeatures;
                    }
                }
            }

            return (AssistantFeature_E)s_uFeatures;
        }

        public static string GetActiveKey()
        {
            // Returns the stored key as text only when its checksum matches, using the same layout
            // as GetActiveFeature; otherwise it returns an empty string.
            if (MainForm.Get().s_LicenseKey == null)
                return "";
            byte[] licence = MainForm.Get().s_LicenseKey;
            int sum = 0;
            for (int i = 0; i < 32; i++)
            {
                sum += licence[i];
            }
            if ((licence[32] | (licence[33] << 8) | (licence[34] << 16) | (licence[35] << 24)) != sum)
                return "";

            string keyStr = "";
            for (int i = 0; i < 32; i++)
            {
                keyStr += ((char)licence[i]).ToString();
            }
            return keyStr;
        }

        public static string GetHardwareID()
        {
            if (s_sHardwareID == null)
            {
                s_sHardwareID = "";
                if (MainForm.Get().s_HWInfo != null)
                {
                    string sInfo = MainForm.Get().s_HWInfo;
                    // Each character is cut to its low 8 bits and written as two uppercase hex
                    // digits. For example, 'A' (0x41) gives "41", and a byte 0x3C gives "3C".
                    for(int i = 0; i < sInfo.Length;i++)
                    {
                        byte val = (byte)sInfo[i];
                        if ((val >> 4) > 9)
                            s_sHardwareID += ((char)((val >> 4) - 10 + 'A')).ToString();
                        else
                            s_sHardwareID += ((char)((val >> 4) + '0')).ToString();
                        if ((val & 0xF) > 9)
                            s_sHardwareID += ((char)((val & 0x0F) - 10 + 'A')).ToString();
                        else
                            s_sHardwareID += ((char)((val & 0x0F) + '0')).ToString();
                    }

                    // The hardware version is appended in the same form, so the ID changes if
                    // either the device info or its version changes.
                    string hwVer = MainForm.Get().HWVer;
                    for (int i = 0; i < hwVer.Length; i++)
                    {
                        byte val = (byte)hwVer[i];
                        if ((val >> 4) > 9)
                            s_sHardwareID += ((char)((val >> 4) - 10 + 'A')).ToString();
                        else
                            s_sHardwareID += ((char)((val >> 4) + '0')).ToString();
                        if ((val & 0xF) > 9)
                            s_sHardwareID += ((char)((val & 0x0F) - 10 + 'A')).ToString();
                        else
                            s_sHardwareID += ((char)((val & 0x0F) + '0')).ToString();
                    }
                }
            }
            return s_sHardwareID;
        }

        /// <summary>
        /// Builds the same encoding as GetHardwareID from the given values, without caching. An
        /// empty serial number gives an empty result even when a version is given.
        /// </summary>
        public static string GetDeviceID(string serialNumber,string hwVersion)
        {
            if (string.IsNullOrEmpty(serialNumber))
                return "";
            string hardwareID = "";
            for (int i = 0; i < serialNumber.Length; i++)
            {
                byte val = (byte)serialNumber[i];
                if ((val >> 4) > 9)
                    hardwareID += ((char)((val >> 4) - 10 + 'A')).ToString();
                else
                    hardwareID += ((char)((val >> 4) + '0')).ToString();
                if ((val & 0xF) > 9)
                    hardwareID += ((char)((val & 0x0F) - 10 + 'A')).ToString();
                else
                    hardwareID += ((char)((val & 0x0F) + '0')).ToString();
            }

            for (int i = 0; i < hwVersion.Length; i++)
            {
                byte val = (byte)hwVersion[i];
                if ((val >> 4) > 9)
                    hardwareID += ((char)((val >> 4) - 10 + 'A')).ToString();
                else
                    hardwareID += ((char)((val >> 4) + '0')).ToString();
                if ((val & 0xF) > 9)
                    hardwareID += ((char)((val & 0x0F) - 10 + 'A')).ToString();
                else
                    hardwareID += ((char)((val & 0x0F) + '0')).ToString();
            }

            return hardwareID;
        }

        public static bool ActiveLicence(string key)
        {
            // Only a 32-character key can decode to the 16 bytes that VerifyKey requires.
            if (key.Length != 32)
                return false;

            // VerifyKey overwrites the shared mask, so a rejected key also clears any features
            // that were active before.
            VerifyKey(key);
            if (s_uFeatures == 0u)
                return false;

            if (MainForm.Get().s_LicenseKey != null)
            {
                byte[] licence = MainForm.Get().s_LicenseKey;
                int sum = 0;
                // The key is copied into the shared buffer in place and the checksum is rebuilt,
                // giving the layout GetActiveFeature later validates. If no buffer exists, the key
                // still counts for this session through the mask.
                for (int i = 0; i < key.Length; i++)
                {
                    licence[i] = (byte)key[i];
                    sum += licence[i];
                }
                licence[32] = (byte)(sum & 0xFF);
                licence[33] = (byte)((sum >> 8) & 0xFF);
                licence[34] = (byte)((sum >> 16) & 0xFF);
                licence[35] = (byte)((sum >> 24) & 0xFF);

                MainForm.Get().WriteLicenseKey(licence, 36, 0);
            }

            return true;
        }

        /// <summary>
        /// Maps a hex digit of either case to 0-15. Any other character yields 15.
        /// </summary>
        static byte cvtHexCharToByte(char hexChar)
        {
            if (hexChar >= '0' && hexChar <= '9')
                return (byte)(hexChar - '0');
            else if (hexChar >= 'A' && hexChar <= 'F')
                return (byte)(10 + hexChar - 'A');
            else if (hexChar >= 'a' && hexChar <= 'f')
                return (byte)(10 + hexChar - 'a');
            return 15;
        }
        /// <summary>
        /// Packs pairs of hex digits into bytes, high nibble first, and returns the number of
        /// complete pairs. For example, "1F2" writes 0x1F and 0x20 into result but returns 1. The
        /// result array must hold at least half the string length, rounded up.
        /// </summary>
        static int cvtHexStrToByteArray(string hexStr,byte[] result)
        {
            bool flagH = true;
            int length = 0;
            for (int i=0;  i < hexStr.Length; i++ )
            {
                if (flagH)
                {
                    result[length] = (byte)(cvtHexCharToByte(hexStr[i]) << 4);
                    flagH = false;
                }
                else
                {
                    result[length] |= (byte)cvtHexCharToByte(hexStr[i]);
                    flagH = true;
                    length += 1;
                }
            }
            return length;
        }
   
        /// <summary>
        /// Reverses cvtHexStrToByteArray for the first size bytes, producing uppercase digits.
        /// </summary>
        string cvtByteArrayToHexStr(byte[] byteArray, int size)
        {
            string hexStr = "";
            for (int i = 0; i < size;i++ )
            {
                byte highVal = (byte)(byteArray[i] >> 4);
                hexStr += cvtByteToHexChar(highVal).ToString();
                byte lowVal = (byte)(byteArray[i] & 0x0F);
                hexStr += cvtByteToHexChar(lowVal).ToString();
            }
            return hexStr;
        }

        /// <summary>
        /// Values above 15 yield '0'.
        /// </summary>
        static char cvtByteToHexChar(byte value)
        {
            if (value < 10)
                return (char)('0' + value);
            else if (value < 16)
                return (char)('A' + value-10);
            return '0';
        }


        static void VerifyKey(string keyText)
        {
            // The mask is cleared first, so every early return below leaves no features.
            s_uFeatures = 0u;
            byte[] keyArray = new byte[64];
            if (cvtHexStrToByteArray(keyText, keyArray) != 16)
                return;
            byte[] HashDevID = new byte[64];
            cvtHexStrToByteArray(GetHardwareID(), HashDevID);
            // Byte 0 is a seed. Each of bytes 1 to 15 is XORed with the seed and the matching
            // device-ID byte, and the seed rotates left one bit per step; for example, seed 0x81
            // becomes 0x03 for the next byte.
            byte b = keyArray[0];
            for (int i = 1; i < 16; i++)
            {
                keyArray[i] = (byte)(keyArray[i] ^ b ^ HashDevID[i]);
                b = (byte)((b << 1) | (b >> 7));
            }
            b = 0;
            // The sum of bytes 2 to 15, each multiplied by its device-ID byte and truncated to a
            // byte, must equal unmasked byte 1. This ties the key to the device ID.
            for (int i = 2; i < 16; i++)
            {
                b += (byte)(keyArray[i] * HashDevID[i]);
            }
            if (b != keyArray[1])
                return;

            // After unmasking, bytes 2 to 7 must hold the fixed marker "_CMRR_".
            if( keyArray[ 2] != '_' ||
                keyArray[ 3] != 'C' ||
                keyArray[ 4] != 'M' ||
                keyArray[ 5] != 'R' ||
                keyArray[ 6] != 'R' ||
                keyArray[ 7] != '_')
                return;
            // Each of the low six bits of byte 14 adds one group of feature bits. Bits 6 and 7,
            // and bytes 8 to 13 and 15, only take part in the checksum.
            if ((keyArray[14] & 1) == 1)
                s_uFeatures |= 5u;

            if ((keyArray[14] & 2) == 2)
                s_uFeatures |= 120u;

            if ((keyArray[14] & 4) == 4)
                s_uFeatures |= 2u;

            if ((keyArray[14] & 8) == 8)
                s_uFeatures |= 128u;

            if ((keyArray[14] & 16) == 16)
                s_uFeatures |= 512u;

            if ((keyArray[14] & 32) == 32)
                s_uFeatures |= 256u;
        }
        /// <summary>
        /// True when any bit of the feature value is set in the mask.
        /// </summary>
        static bool CheckLicence(AssistantFeature_E feature)
        {
          return (s_uFeatures & (uint)feature) != 0;
        }
    }
}
