/*
 * Drives the Assistant dialog through the main window against a connected instrument. The tests
 * check its tabs, the settings sent to the instrument and the sequence windows it opens. Each test
 * runs inside Ui.Run, connects through Device, then opens the Assistant with InAssistant, whose
 * timer runs the test body once the modal dialog is showing. Settings are compared as the strings
 * Device.SettingsSince returns for a Device.Mark taken in the body, so only the sends that follow
 * the mark count.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantFormTests
    {
        /// <summary>
        /// Clicks the main window's Assistant button and runs the body inside the Assistant's modal
        /// loop, then closes the Assistant.
        /// </summary>
        static void InAssistant(MainForm main, Action<AssistantForm, TabControl> body)
        {
            // Holds a failure from the body so the dialog can still be closed before the failure
            // is rethrown.
            Exception error = null;
            // Clicking the button blocks in ShowDialog, so the body has to run from a timer on the
            // dialog's own message loop; the timer polls every 10 ms until the Assistant is
            // visible.
            Timer watch = new Timer { Interval = 10 };
            watch.Tick += (sender, e) =>
            {
                AssistantForm assistant = Application.OpenForms.OfType<AssistantForm>().FirstOrDefault();
                if (assistant == null || !assistant.Visible) return;
                // Stopping first keeps the body from being entered again while it pumps messages
                // itself.
                watch.Stop();
                try { body(assistant, Ui.Find<TabControl>(assistant, "tabControl")); }
                catch (Exception ex) { error = ex; }
                // Closing ends ShowDialog, which lets the click below return.
                assistant.Close();
            };
            watch.Start();
            Ui.Click(main, "buttonAssistant");
            watch.Dispose();
            // Rethrows with the body's own stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static string[] ElectrodesChecked(Control page)
        {
            // Returns the names of the checked electrode boxes, in this fixed order.
            return new[] { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" }
                .Where(name => Ui.Find<CheckBox>(page, "checkElectrode" + name).Checked).ToArray();
        }

        [Fact]
        public void TrialAssistantHasAllTenTabsAndInitsThePageShown()
        {
            Ui.Run(() => InAssistant(Device.Connect(), (assistant, tabs) =>
            {
                Assert.EndsWith(" [Trial Version]", assistant.Text);
                Assert.Equal(10, tabs.TabCount);
                // Selecting tab 1 must send nothing and leave its page disabled; selecting tab 0
                // afterwards sends one setting and leaves only RA checked.
                long mark = Device.Mark();
                tabs.SelectedIndex = 1;
                Assert.Empty(Device.SettingsSince(mark));
                Assert.False(tabs.TabPages[1].Controls[0].Enabled);

                tabs.SelectedIndex = 0;
                Assert.Equal(new[] { "3 1 0 0 1 1" }, Device.SettingsSince(mark));
                Assert.Equal(new[] { "RA" }, ElectrodesChecked(tabs.TabPages[0].Controls[0]));
            }));
        }

        [Fact]
        public void EegTrialKeepsThe2_26PagesAndRunsAt50HzByHand()
        {
            Ui.Run(() => InAssistant(Device.Connect(2), (assistant, tabs) =>
            {
                // The EEG instrument shows just the two 2-26 tabs.
                Assert.Equal(new[] { "IEC 80601-2-26", "GB 9706.226" }, tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                Control page = tabs.TabPages[0].Controls[0];
                foreach (string button in new[] { "buttonNext1", "buttonNext2", "buttonNext3" }) Ui.Click(page, button);
                long mark = Device.Mark();
                Ui.Click(page, "buttonRun");
                AssistantRun run = Ui.RunWindow();
                Assert.Equal("Run: IEC80601-2-26:2019", run.Text);
                while (!run.EndOfTest) Ui.Click(run, "buttonNext");

                // Each manual step is sent as 5 1, then the step pair, then 10 1, so "1 2" goes
                // out as "5 1 1 2 10 1"; the power-off setting closes the list.
                string[] steps = { "0 0", "1 0", "1 1", "1 2", "2 0", "3 0", "4 0", "5 0", "6 0", "7 0", "8 0", "9 0" };
                Assert.Equal(steps.Select(step => "5 1 " + step + " 10 1").Concat(new[] { "0 0 0 0 0 1" }), Device.SettingsSince(mark));
            }));
        }

        [Fact]
        public void TrialIec2_25RunsRaAutomaticallyWithItsSequenceWindow()
        {
            Ui.Run(() => InAssistant(Device.Connect(), (assistant, tabs) =>
            {
                Control page = tabs.TabPages[0].Controls[0];
                foreach (string button in new[] { "buttonNext1", "buttonNext2", "buttonNext3", "buttonTestSequence" }) Ui.Click(page, button);
                Seq2_25_27Form sequence = Ui.Sequence<Seq2_25_27Form>();
                Assert.Equal(new[] { 8, 9 }, Ui.Highlighted(sequence));
                Assert.Equal(Enumerable.Range(14, 10), Ui.Greyed(sequence));
                Ui.Check(page, "radioAuto", true);
                Ui.Find<NumericUpDown>(page, "numDuration").Value = 10;
                long mark = Device.Mark();
                Ui.Click(page, "buttonRun");

                AssistantRun run = Ui.RunWindow();
                // Three steps of 10 s give 30; each Ui.Tick of 11 passes one step, and the sends
                // walk through 0 0, 1 0 and 1 1 before the power-off.
                Assert.Equal(30, run.TotalTime);
                Assert.Equal(new[] { 11 }, Ui.Highlighted(sequence));
                while (!run.EndOfTest) Ui.Tick(run, 11);
                Assert.Equal(0, run.TotalTime);
                Assert.Equal(new[] { "3 1 0 0 1 1", "3 1 1 0 1 1", "3 1 1 1 1 1", "0 0 0 0 0 1" }, Device.SettingsSince(mark));
                Assert.Equal(new[] { 25 }, Ui.Highlighted(sequence));
            }));
        }

        [Fact]
        public void ClosingTheAssistantClosesEverySequenceWindow()
        {
            Ui.Run(() =>
            {
                InAssistant(Device.Connect(), (assistant, tabs) =>
                {
                    Ui.Click(tabs.TabPages[0].Controls[0], "buttonTestSequence");
                    tabs.SelectedIndex = 7;
                    Ui.Click(tabs.TabPages[7].Controls[0], "buttonTestSequence");
                    // Each button opens one sequence window of its own type.
                    Assert.Single(Application.OpenForms.OfType<Seq2_25_27Form>());
                    Assert.Single(Application.OpenForms.OfType<SeqGB_225_227Form>());
                });
                // Closing the Assistant must close both windows; the check pumps messages until
                // they are gone.
                Assert.True(Ui.PumpUntil(() => !Application.OpenForms.OfType<Seq2_25_27Form>().Any() && !Application.OpenForms.OfType<SeqGB_225_227Form>().Any()));
            });
        }
    }
}
