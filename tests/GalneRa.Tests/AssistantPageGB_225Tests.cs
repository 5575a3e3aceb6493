/*
 * Tests the GB 9706.225 Assistant page hosted on its own: a timed run at 60 Hz, the trial Init it
 * shares with the IEC 2-25 page, and the greying in the sequence window. Settings are read back
 * with Device.Mark and SettingsSince. In these strings the second field is the frequency code, and
 * the third and fourth are the electrode and its offset.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageGB_225Tests
    {
        static readonly string[] Electrodes = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

        [Fact]
        public void TimedRunWalksEachStepAndPowersOff()
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate();
                AssistantPageGB_225 page = Ui.Host(new AssistantPageGB_225());
                long mark = Device.Mark();
                page.Init();
                Ui.Click(page, "buttonNext1");
                Ui.Check(page, "radioFrequency60", true);
                Ui.Click(page, "buttonNext2");
                Ui.Click(page, "buttonNext3");
                Ui.Check(page, "checkElectrodeV6", true);
                Ui.Check(page, "radioAuto", true);
                // Six shown steps of 10 s each give the total time of 60 below.
                Ui.Find<NumericUpDown>(page, "numDuration").Value = 10;
                Ui.Click(page, "buttonRun");

                AssistantRun run = Ui.RunWindow();
                Assert.Equal("Run: GB 9706.225 / 9706.227", run.Title);
                Assert.Equal(60, run.TotalTime);
                // Only RA gets the +300 and -300 steps; LA and V6 run with the offset off, and
                // None is the opening step.
                Assert.Equal(new[] { "20/60/None/Off", "20/60/RA/Off", "20/60/RA/+300 RA", "20/60/RA/-300 RA", "20/60/LA/Off", "20/60/V6/Off" }, Ui.RunTimed(run, 10));
                // The first setting is Init's, at code 1 (50 Hz); the steps then go out at code 2
                // with RA as 1, LA as 2 and V6 as 9, and the power-off comes last.
                Assert.Equal(new[] { "3 1 0 0 15 1", "3 2 0 0 15 1", "3 2 1 0 15 1", "3 2 1 1 15 1", "3 2 1 2 15 1", "3 2 2 0 15 1", "3 2 9 0 15 1", "0 0 0 0 0 1" }, Device.SettingsSince(mark));
                // Once the run has finished, the page must report the done state.
                Assert.Equal(RUN_TEST_STATE.STATE_DONE, page.CurrentState);
            });
        }

        [Fact]
        public void TrialInitLeavesOnlyRaAndSendsTheIdleSettingAsItsSiblingDoes()
        {
            Ui.Run(() =>
            {
                Device.Connect();
                AssistantLicence.SetTrialRun();
                // The sibling IEC 2-25 page sends its idle setting in trial too; only the standard differs.
                foreach ((Control, string) pair in new (Control, string)[] { (new AssistantPageIEC_2_25(), "3 1 0 0 1 1"), (new AssistantPageGB_225(), "3 1 0 0 15 1") })
                {
                    Control page = Ui.Host(pair.Item1);
                    long mark = Device.Mark();
                    ((AssistantPage)page).Init();
                    // Each page sends exactly one setting on Init.
                    Assert.Equal(new[] { pair.Item2 }, Device.SettingsSince(mark));
                    Assert.Equal(new[] { "RA" }, Electrodes.Where(e => Ui.Find<CheckBox>(page, "checkElectrode" + e).Checked));
                    // Every box is disabled, so a trial run can use RA alone.
                    Assert.All(Electrodes, e => Assert.False(Ui.Find<CheckBox>(page, "checkElectrode" + e).Enabled));
                }
            });
        }

        [Fact]
        public void SequenceWindowGreysUncheckedElectrodes()
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate();
                AssistantPageGB_225 page = Ui.Host(new AssistantPageGB_225());
                page.Init();
                Ui.Click(page, "buttonTestSequence");
                SeqGB_225_227Form sequence = Application.OpenForms.OfType<SeqGB_225_227Form>().Single();
                // Rows 17 to 23 are LL and V1 to V6, which start unchecked; LA (rows 15 and 16) starts checked.
                Assert.Equal(new[] { 17, 18, 19, 20, 21, 22, 23 }, Ui.Greyed(sequence));
                // Checking V3 ungreys its row 20, and unchecking LA greys rows 15 and 16.
                Ui.Check(page, "checkElectrodeV3", true);
                Ui.Check(page, "checkElectrodeLA", false);
                Assert.Equal(new[] { 15, 16, 17, 18, 19, 21, 22, 23 }, Ui.Greyed(sequence));
            });
        }
    }
}
