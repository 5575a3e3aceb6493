/*
 * Runs the YY-1079 assistant page to the end and checks the run window text and the device
 * settings for each step, on the plain and Plus instruments and in trial mode. Pass generates one
 * frequency's expected steps. RunJob walks the page through its three Next buttons, leaves one
 * electrode unchecked, runs with Ui.RunTimed and compares the results. In trial mode this page
 * still sends its idle setting and can run, but only with RA.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageYY_1079Tests
    {
        static readonly string[] Leads = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

        /// <summary>
        /// One pass as (run window, instrument) pairs: All, then each lead but the skipped one with
        /// Off, and for the first offsetLeads leads +300 and -300.
        /// </summary>
        static IEnumerable<string[]> Pass(string hz, int code, int offsetLeads, string skip)
        {
            yield return new[] { "20/" + hz + "/All/Off", "3 " + code + " 10 0 6 1" };
            for (int i = 0; i < Leads.Length; i++)
            {
                if (Leads[i] == skip) continue;
                string shown = "20/" + hz + "/" + Leads[i] + "/";
                // Lead i uses electrode 11+i; +300 and -300 send offsets 2i+1 and 2i+2. For
                // example, V1 (i 3) gives electrode 14 with offsets 7 and 8.
                string sent = "3 " + code + " " + (11 + i) + " ";
                yield return new[] { shown + "Off", sent + "0 6 1" };
                // Leads at index offsetLeads or beyond get only Off. Plain runs pass 4, so only
                // RA, LA, LL and V1 can get offsets, and a skipped lead gets no steps at all.
                if (i >= offsetLeads) continue;
                yield return new[] { shown + "+300 " + Leads[i], sent + (2 * i + 1) + " 6 1" };
                yield return new[] { shown + "-300 " + Leads[i], sent + (2 * i + 2) + " 6 1" };
            }
        }

        /// <summary>
        /// Inits the hosted page, walks to Run with this frequency, every electrode but one checked
        /// and a 60 s automatic duration, runs to the end; checks total time, each step shown and
        /// sent, the idle setting before and the power-off after.
        /// </summary>
        static void RunJob(string frequencyRadio, string skip, int totalTime, IEnumerable<string[]> steps)
        {
            AssistantPageYY_1079 page = Ui.Host(new AssistantPageYY_1079());
            long mark = Device.Mark();
            page.Init();
            Ui.Click(page, "buttonNext1");
            Ui.Check(page, frequencyRadio, true);
            Ui.Click(page, "buttonNext2");
            Ui.Click(page, "buttonNext3");
            foreach (string lead in Leads.Skip(2)) Ui.Check(page, "checkElectrode" + lead, lead != skip);
            Ui.Check(page, "radioAuto", true);
            Ui.Click(page, "buttonRun");

            AssistantRun run = Ui.RunWindow();
            Assert.Equal(totalTime, run.TotalTime);
            // RunTimed is given 60 s, the step time that the totalTime arguments assume.
            Assert.Equal(steps.Select(s => s[0]), Ui.RunTimed(run, 60));
            Assert.Equal(new[] { "3 1 0 0 6 1" }.Concat(steps.Select(s => s[1])).Concat(new[] { "0 0 0 0 0 1" }), Device.SettingsSince(mark));
            // The page itself ends in STATE_DONE after the last step.
            Assert.Equal(RUN_TEST_STATE.STATE_DONE, page.CurrentState);
        }

        [Fact]
        public void PlainRunTestsEachCheckedElectrodeAtBothFrequencies()
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate();
                // Skipping LL leaves 8 leads with Off, plus offsets on RA, LA and V1: 1 + 8 + 6 =
                // 15 steps a pass. Two passes of 60 s each give 1800.
                RunJob("radioFrequencyBoth", "LL", 15 * 60 * 2, Pass("50", 1, 4, "LL").Concat(Pass("60", 2, 4, "LL")));
            });
        }

        [Fact]
        public void PlusRunTestsEachCheckedElectrodeWithItsOffsets()
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate(1);
                // Skipping V3 with every lead offset gives 1 + 8 × 3 = 25 steps at 60 s.
                RunJob("radioFrequency60", "V3", 25 * 60, Pass("60", 2, 9, "V3"));
            });
        }

        [Fact]
        public void TrialLocksTheElectrodesToRAAndRunsRAOnly()
        {
            Ui.Run(() =>
            {
                Device.Connect();
                AssistantPageYY_1079 page = Ui.Host(new AssistantPageYY_1079());
                long mark = Device.Mark();
                page.Init();
                foreach (string lead in Leads)
                {
                    CheckBox box = Ui.Find<CheckBox>(page, "checkElectrode" + lead);
                    Assert.False(box.Enabled);
                    Assert.Equal(lead == "RA", box.Checked);
                }
                // The idle setting is sent even in trial mode.
                Assert.Equal(new[] { "3 1 0 0 6 1" }, Device.SettingsSince(mark));

                foreach (string button in new[] { "buttonNext1", "buttonNext2", "buttonNext3", "buttonRun" }) Ui.Click(page, button);
                AssistantRun run = Ui.RunWindow();
                // Three steps finish the trial run: All, RA Off and RA +300, all with frequency
                // code 1.
                for (int i = 0; i < 3; i++) run.RunNextTest();
                Assert.True(run.EndOfTest);
                // Skip(1) drops the idle line sent by Init.
                Assert.Equal(new[] { "3 1 10 0 6 1", "3 1 11 0 6 1", "3 1 11 1 6 1", "0 0 0 0 0 1" }, Device.SettingsSince(mark).Skip(1));
            });
        }

        /// <summary>
        /// With LL and V3 unchecked, the plain window greys four rows and the Plus window six.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { 17, 18, 19, 25 })]
        [InlineData(1, new[] { 17, 18, 19, 26, 27, 28 })]
        public void SequenceWindowGreysUncheckedElectrodes(int options, int[] greyed)
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate(options);
                AssistantPageYY_1079 page = Ui.Host(new AssistantPageYY_1079());
                page.Init();
                Ui.Click(page, "buttonTestSequence");
                Form sequence = Application.OpenForms.Cast<Form>().Single(f => f is ITestSequence);
                Assert.Equal(options == 1, sequence is SeqYY_1079FormPlus);
                foreach (string lead in Leads.Skip(2)) Ui.Check(page, "checkElectrode" + lead, lead != "LL" && lead != "V3");
                Assert.Equal(greyed, Ui.Greyed(sequence));
            });
        }
    }
}
