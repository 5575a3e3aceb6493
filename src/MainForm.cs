using System;
using System.Text;
using System.Windows.Forms;
using FormControlEx;
using PelbeNor;

namespace GalneRa
{
    public partial class MainForm : Form
    {
        static MainForm s_MainForm;

        /// <summary>
        /// Kept in a field so the garbage collector cannot collect the delegate while native code
        /// still holds the function pointer made from it.
        /// </summary>
        ConnectedCallback connectedCallback;

        /// <summary>
        /// The licence bytes of the factory-setting block: 32 key characters, then the 4-byte
        /// little-endian checksum. Null while no instrument is connected.
        /// </summary>
        public byte[] s_LicenseKey;
        public string s_HWInfo;

        public string HWVer { get; private set; }
        public bool IsPlusVersion { get; private set; }
        public bool IsEEGVersion { get; private set; }
        public int DCOffset { get; private set; }

        public static MainForm Get()
        {
            return s_MainForm;
        }

        public MainForm()
        {
            InitializeComponent();
            s_MainForm = this;
            this.UpdateFormIcon();
        }

        public void WriteLicenseKey(byte[] data, int size, int offset)
        {
            CMRR.CMRRWriteFlash(ChipFlash.ChipFlashFactorySetting, data, size, offset);
        }

        /// <summary>
        /// Factory-setting block: 0–35 licence, 36–51 serial number, 52–59 hardware version,
        /// 60 options (bit 0 Plus, bit 1 EEG), 61–62 DC offset in mV.
        /// </summary>
        private bool ReadFactorySetting()
        {
            byte[] block = new byte[64];
            if (CMRR.CMRRReadFlash(ChipFlash.ChipFlashFactorySetting, block, block.Length, 0) != CMRRErrorCode.OK)
            {
                return false;
            }

            s_LicenseKey = new byte[36];
            Array.Copy(block, s_LicenseKey, 36);
            s_HWInfo = Encoding.ASCII.GetString(block, 36, 16).TrimEnd('\0');
            HWVer = Encoding.ASCII.GetString(block, 52, 8).TrimEnd('\0');
            IsPlusVersion = (block[60] & 1) != 0;
            IsEEGVersion = (block[60] & 2) != 0;
            DCOffset = block[61] | (block[62] << 8);
            return true;
        }

        private void ClearFactorySetting()
        {
            s_LicenseKey = null;
            s_HWInfo = null;
            HWVer = null;
            IsPlusVersion = false;
            IsEEGVersion = false;
            DCOffset = 0;
        }

        private void onConnected(bool connected)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ConnectedCallback(onConnected), connected);
                return;
            }

            if (connected && ReadFactorySetting())
            {
                AssistantLicence.GetActiveFeature();
                labelDevice.Text = "Device: " + s_HWInfo + "    Hardware: " + HWVer + "    Version: " +
                    (IsPlusVersion ? "Plus " : "") + (IsEEGVersion ? "EEG" : "") + (IsPlusVersion || IsEEGVersion ? "" : "Standard");
            }
            else
            {
                AssistantLicence.Unconnected();
                ClearFactorySetting();
                labelDevice.Text = "Device: not connected";
            }
            labelHardwareID.Text = "Hardware ID: " + AssistantLicence.GetHardwareID();
            textLicenseKey.Text = AssistantLicence.GetActiveKey();
            buttonAssistant.Enabled = s_LicenseKey != null;
            ShowLicence();
        }

        private void ShowLicence()
        {
            if (s_LicenseKey == null)
            {
                labelLicence.Text = "Licence: not connected";
            }
            else
            {
                labelLicence.Text = AssistantLicence.TrialVersion ? "Licence: trial version" : "Licence: activated";
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            connectedCallback = new ConnectedCallback(onConnected);
            CMRR.CMRRConnect(connectedCallback);
        }

        private void onActivateClick(object sender, EventArgs e)
        {
            bool activated = AssistantLicence.ActiveLicence(textLicenseKey.Text.Trim());
            ShowLicence();
            if (!activated)
            {
                labelLicence.Text += "    The licence key was refused.";
            }
        }

        private void onAssistantClick(object sender, EventArgs e)
        {
            new AssistantForm(this).ShowDialog(this);
        }

        private void onUpdateFirmwareClick(object sender, EventArgs e)
        {
            // After a successful update the dialog ends the program, but under Mono its
            // Application.Exit from inside the modal loop leaves the process waiting with no window.
            if (new MivoZa.UpdateFWDlg().ShowDialog(this) == DialogResult.OK)
            {
                Environment.Exit(0);
            }
        }
    }
}
