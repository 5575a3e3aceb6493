/*
 * Checks the main form's device and licence labels with and without an instrument, its refusal of
 * invalid licence keys and its firmware update dialog. It also checks two helpers: version
 * comparison and NumericUpDown value setting. Device settings such as CMRR_ABSENT and
 * CMRR_FIRMWARE steer what the connected instrument reports. UpdateFirmware shows how to watch a
 * modal dialog: a Windows Forms timer ticks inside the dialog's message loop, records what it sees
 * and closes the dialog once it finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FormControlEx;
using MivoZa;
using Xunit;

namespace GalneRa.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheInstrumentOrNotConnected()
        {
            Ui.Run(() =>
            {
                // Connect(1) connects with options 1, which the label reports as Version Plus.
                MainForm form = Device.Connect(1);
                Assert.Same(form, MainForm.Get());
                Assert.Equal("Device: CMRR30000001    Hardware: 3.0    Version: Plus ", Ui.Find<Label>(form, "labelDevice").Text);
                // The hardware ID is the serial number and hardware version in hexadecimal.
                Assert.Equal("Hardware ID: 434D52523330303030303031332E30", Ui.Find<Label>(form, "labelHardwareID").Text);
                Assert.Equal("Licence: trial version", Ui.Find<Label>(form, "labelLicence").Text);
                Assert.True(Ui.Find<Button>(form, "buttonAssistant").Enabled);

                // With CMRR_ABSENT at 1, a new form finds no instrument.
                Device.Set("CMRR_ABSENT", "1");
                form = new MainForm();
                form.Show();
                Assert.Equal("Device: not connected", Ui.Find<Label>(form, "labelDevice").Text);
                Assert.Equal("Hardware ID: ", Ui.Find<Label>(form, "labelHardwareID").Text);
                Assert.Equal("Licence: not connected", Ui.Find<Label>(form, "labelLicence").Text);
                // Unconnected() puts the licence back to its unread state, which is not the trial.
                Assert.False(AssistantLicence.TrialVersion);
                // So the Assistant, which would take that state for a licence, stays shut.
                Assert.False(Ui.Find<Button>(form, "buttonAssistant").Enabled);
                Device.Set("CMRR_ABSENT", "0");
            });
        }

        [Fact]
        public void ActivateRefusesKeysThatAreNotValid()
        {
            Ui.Run(() =>
            {
                MainForm form = Device.Connect();
                long mark = Device.Mark();
                // A four-character key and a 32-character hex key are both refused.
                foreach (string key in new[] { "1234", "0123456789ABCDEF0123456789ABCDEF" })
                {
                    Ui.Find<TextBox>(form, "textLicenseKey").Text = key;
                    Ui.Click(form, "buttonActivate");
                    Assert.Equal("Licence: trial version    The licence key was refused.", Ui.Find<Label>(form, "labelLicence").Text);
                    Assert.True(AssistantLicence.TrialVersion);
                }
                // Refused keys never reach flash: no CMRRWriteFlash call appears in the device
                // log.
                Assert.DoesNotContain(Device.LinesSince(mark), line => line.Contains("CMRRWriteFlash"));
            });
        }

        /// <summary>
        /// Clicks Update Firmware and watches the dialog from inside its modal loop until it ends;
        /// returns the stages it showed and its final text.
        /// </summary>
        static List<string> UpdateFirmware(MainForm form)
        {
            List<string> seen = new List<string>();
            // A 20 s deadline means a dialog that never shows OK is still closed, so the click
            // returns.
            DateTime end = DateTime.Now.AddSeconds(20);
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the modal
            // dialog's loop runs.
            Timer watch = new Timer { Interval = 10 };
            watch.Tick += (sender, e) =>
            {
                UpdateFWDlg dialog = Application.OpenForms.OfType<UpdateFWDlg>().FirstOrDefault();
                if (dialog == null) return;
                string state = Ui.Find<Label>(dialog, "label_State").Text;
                // Only changes are recorded, so a state shown over several ticks appears once.
                if (seen.LastOrDefault() != state) seen.Add(state);
                if (Ui.Find<Button>(dialog, "button_OK").Visible || DateTime.Now > end)
                {
                    // The final entry is the progress text followed by the progress bar value, for
                    // example "Succeed! - 100".
                    seen.Add(Ui.Find<Label>(dialog, "label_Progress").Text + " " + Ui.Find<ProgressBar>(dialog, "progressBar1").Value);
                    dialog.Close();
                }
            };
            watch.Start();
            // Blocks until the dialog is closed; meanwhile the timer does all the watching.
            Ui.Click(form, "buttonUpdateFirmware");
            watch.Dispose();
            return seen;
        }

        [Fact]
        public void UpdateFirmwareWalksEveryStageOrShowsTheError()
        {
            Ui.Run(() =>
            {
                string image = Path.GetTempFileName();
                // 3000 bytes counting 0 to 255 and wrapping, because the cast to byte keeps only
                // the low 8 bits.
                File.WriteAllBytes(image, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
                Device.Set("CMRR_FIRMWARE", image);
                MainForm form = Device.Connect();
                // Repeated "Writing Address -" entries are filtered out, so only the fixed stages
                // are compared in order.
                Assert.Equal(new[] { "Erase Data ...", "Writing Data ...", "Verifying Data ...", "Updating Data ...",
                    "Waiting Device Reconnecting ...", "Please restart the system to complete firmware update process.", "Succeed! - 100" },
                    UpdateFirmware(form).Where(text => text != "Writing Address -"));

                File.Delete(image);
                // With the image file gone, the update fails and the dialog ends with its error
                // text and a progress of 0.
                Assert.Equal("Error : -1 0", UpdateFirmware(form).Last());
            });
        }

        /// <summary>
        /// "1.2.3" against "1.10.0" gives -1, because 2 &lt; 10 as numbers though not as text. The
        /// sign follows server against tool, and "2.0.0" beats the shorter "1.0" on its first
        /// segment.
        /// </summary>
        [Theory]
        [InlineData("1.2.3", "1.2.3", 0)]
        [InlineData("1.2.3", "1.10.0", -1)]
        [InlineData("2.0", "1.9", 1)]
        [InlineData("2.0.0", "1.0", 1)]
        public void CheckVersionComparesSegmentsAsNumbers(string server, string tool, int expected)
        {
            Assert.Equal(expected, Utils.CheckVersion(server, tool));
        }

        /// <summary>
        /// 1.005 rounds up to 1.01 rather than to the even 1.00, and 9.996 rounds to 10.00, which
        /// equals Maximum and is kept. 12 and -1 are clamped to 10 and 0.
        /// </summary>
        [Theory]
        [InlineData("1.005", "1.01")]
        [InlineData("9.996", "10.00")]
        [InlineData("12", "10.00")]
        [InlineData("-1", "0.00")]
        public void SafeSetValueRoundsThenClamps(string value, string expected)
        {
            NumericUpDown control = new NumericUpDown { DecimalPlaces = 2, Minimum = 0, Maximum = 10 };
            control.SafeSetValue(decimal.Parse(value));
            Assert.Equal(decimal.Parse(expected), control.Value);
        }
    }
}
