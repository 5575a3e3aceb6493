/*
 * Tests the EC-11 Assistant page hosted on its own: the setting Init sends, the trial lock, the
 * greying in the sequence window, and full automatic runs. RunJob drives the page to Run, then
 * compares what the run window shows, what the instrument receives and which sequence lines are
 * lit against the list that Pass builds for each frequency round. Plus and plain instruments
 * differ in which leads get the +300 and -300 steps and in the sequence window's line numbers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageEC_11Tests
    {
        static readonly string[] Leads = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };
        /// <summary>
        /// The setting Init sends, and sends again when a finished run is closed.
        /// </summary>
        const string Idle = "3 1 10 0 8 1";

        /// <summary>
        /// One pass as (run window, instrument, sequence lines lit) triples: All, then each lead but
        /// the skipped one with Off, and +300 and -300 for every lead (Plus) or RA to V1. The plain
        /// list gives V2 two lines (DC Offset Off, V2) and V3 to V6 one each; round 1 also lights
        /// the repeat line.
        /// </summary>
        static IEnumerable<string[]> Pass(bool plus, int round, string skip)
        {
            // Round 0 is 50 Hz, sent as code 1; round 1 is 60 Hz, sent as code 2, and also lights
            // the repeat line, 29 plain or 38 Plus.
            string hz = round == 0 ? "50" : "60", code = round == 0 ? "1" : "2";
            string repeat = round == 0 ? "" : plus ? ",38" : ",29";
            yield return new[] { "20/" + hz + "/All/Off", "3 " + code + " 10 0 8 1", "10" + repeat };
            for (int i = 0; i < Leads.Length; i++)
            {
                if (Leads[i] == skip) continue;
                // Lead i is sent as 11 + i and its offsets as 2i + 1 and 2i + 2, so V1 (i = 3) is
                // sent as 14 with offsets 7 and 8.
                string shown = "20/" + hz + "/" + Leads[i] + "/", sent = "3 " + code + " " + (11 + i) + " ";
                // Plus gives every lead three lines starting at 11 + 3i; plain does the same up to
                // V1, then V2 takes 23 and 24 and V3 to V6 take 25 to 28.
                string line = plus || i < 4 ? (11 + 3 * i).ToString() : i == 4 ? "23,24" : (20 + i).ToString();
                yield return new[] { shown + "Off", sent + "0 8 1", line + repeat };
                // Plain instruments have no offset steps after V1.
                if (!plus && i >= 4) continue;
                yield return new[] { shown + "+300 " + Leads[i], sent + (2 * i + 1) + " 8 1", (12 + 3 * i) + repeat };
                yield return new[] { shown + "-300 " + Leads[i], sent + (2 * i + 2) + " 8 1", (13 + 3 * i) + repeat };
            }
        }

        static string Lit(ListBox list)
        {
            // Returns the lit lines as a sorted comma list, such as "23,24".
            return string.Join(",", list.SelectedIndices.Cast<int>().OrderBy(i => i));
        }

        /// <summary>
        /// Inits the hosted page, opens its sequence window, walks to Run at both frequencies with
        /// every electrode but one checked and the default 15 s automatic duration, runs to the
        /// end; checks each step as shown, sent and lit, the power-off, and the return to step 1
        /// on closing.
        /// </summary>
        static void RunJob(bool plus, string skip, int totalTime)
        {
            Device.ConnectBehindGate(plus ? 1 : 0);
            AssistantPageEC_11 page = Ui.Host(new AssistantPageEC_11());
            long mark = Device.Mark();
            page.Init();
            Ui.Click(page, "buttonTestSequence");
            Form sequence = Application.OpenForms.Cast<Form>().Single(f => f is ITestSequence);
            Assert.Equal(plus, sequence is SeqEC_11FormPlus);
            ListBox list = Ui.Find<ListBox>(sequence, "listBox1");
            Ui.Click(page, "buttonNext1");
            Ui.Check(page, "radioFrequencyBoth", true);
            Ui.Click(page, "buttonNext2");
            Ui.Click(page, "buttonNext3");
            // RA and LA are left as Init set them; LL to V6 are checked, all but the skipped lead.
            foreach (string lead in Leads.Skip(2)) Ui.Check(page, "checkElectrode" + lead, lead != skip);
            Ui.Check(page, "radioAuto", true);
            Ui.Click(page, "buttonRun");

            AssistantRun run = Ui.RunWindow();
            Assert.Equal(totalTime, run.TotalTime);
            List<string[]> steps = Pass(plus, 0, skip).Concat(Pass(plus, 1, skip)).ToList();
            List<string> shown = new List<string>(), lit = new List<string>();
            while (!run.EndOfTest)
            {
                shown.Add(Ui.Shown(run));
                lit.Add(Lit(list));
                // Each tick of 16 passes one 15 s step, so one entry is recorded per step.
                Ui.Tick(run, 16);
            }
            Assert.Equal(steps.Select(s => s[0]), shown);
            Assert.Equal(steps.Select(s => s[2]), lit);
            // At the end, the line after the repeat line is lit.
            Assert.Equal(plus ? "39" : "30", Lit(list));

            run.Close();
            // The expected order is Init's idle setting, each step's setting, the power-off, then
            // idle again after the run is closed.
            Assert.Equal(new[] { Idle }.Concat(steps.Select(s => s[1])).Concat(new[] { "0 0 0 0 0 1", Idle }), Device.SettingsSince(mark));
            Assert.True(page.Enabled && Ui.Find<Button>(page, "buttonNext1").Visible && !Ui.Find<Button>(page, "buttonRun").Visible);
            Assert.Equal("1,2,3", Lit(list));
        }

        [Fact]
        public void PlainRunTestsEachCheckedElectrodeAtBothFrequencies()
        {
            // With LL skipped, a plain pass has All, three steps each for RA, LA and V1, and one
            // each for V2 to V6, which is 15 steps; each step takes 15 s and there are two
            // frequencies.
            Ui.Run(() => RunJob(false, "LL", 15 * 15 * 2));
        }

        [Fact]
        public void PlusRunTestsEachCheckedElectrodeWithItsOffsetsAtBothFrequencies()
        {
            // With V3 skipped, a Plus pass has All plus three steps for each of the other eight
            // leads, which is 25 steps.
            Ui.Run(() => RunJob(true, "V3", 25 * 15 * 2));
        }

        [Fact]
        public void TrialLocksTheElectrodesToRAAndStillSendsTheIdleSetting()
        {
            Ui.Run(() =>
            {
                Device.Connect();
                AssistantPageEC_11 page = Ui.Host(new AssistantPageEC_11());
                long mark = Device.Mark();
                page.Init();
                foreach (string lead in Leads)
                {
                    CheckBox box = Ui.Find<CheckBox>(page, "checkElectrode" + lead);
                    // In trial, every box is disabled and only RA stays checked.
                    Assert.False(box.Enabled);
                    Assert.Equal(lead == "RA", box.Checked);
                }
                Assert.Equal(new[] { Idle }, Device.SettingsSince(mark));
                Assert.True(Ui.Find<Button>(page, "buttonNext1").Visible);
            });
        }

        [Theory]
        [InlineData(0, new[] { 17, 18, 19, 23, 24 })]
        [InlineData(1, new[] { 17, 18, 19, 23, 24, 25 })]
        public void SequenceWindowGreysUncheckedElectrodes(int options, int[] greyed)
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate(options);
                AssistantPageEC_11 page = Ui.Host(new AssistantPageEC_11());
                page.Init();
                Ui.Click(page, "buttonTestSequence");
                Form sequence = Application.OpenForms.Cast<Form>().Single(f => f is ITestSequence);
                foreach (string lead in Leads.Skip(2)) Ui.Check(page, "checkElectrode" + lead, lead != "LL" && lead != "V2");
                Assert.Equal(greyed, Ui.Greyed(sequence));
                Ui.Check(page, "checkElectrodeLL", true);
                // Checking LL clears its three lines and leaves only V2's lines greyed.
                Assert.Equal(greyed.Skip(3), Ui.Greyed(sequence));
            });
        }
    }
}
