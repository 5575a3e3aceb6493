/*
 * Drives the YY-247 assistant page through a timed run with its Test Sequence window open. At each
 * step it checks the run window text, the highlighted sequence rows and the setting sent to the
 * device. RunJob builds the expected step list and advances the run one step per 11 s tick while
 * collecting what is shown. It then checks the power-off and the final row, and that closing the
 * run window resends the idle setting and returns the page to step 1. Each fact passes its rounds
 * as tuples, fixing the voltages, frequencies and extra rows it expects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageYY_247Tests
    {
        static readonly string[] Leads = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

        /// <summary>
        /// A timed run (10 s a step) from the page behind the licence gate, with the Test Sequence
        /// window open. Checks the idle setting, the steps before Run, every step's setting in the
        /// run window, on the instrument and in the sequence window, the end, and the return to
        /// step 1 when the run window closes. A round is (voltage, frequency text, voltage and
        /// frequency codes, round rows lit in the sequence window).
        /// </summary>
        static void RunJob(int options, string frequency, string[] leads, int totalTime, int doneRow,
            params (string, string, int, int, int[])[] rounds)
        {
            Device.ConnectBehindGate(options);
            AssistantPageYY_247 page = Ui.Host(new AssistantPageYY_247());
            long mark = Device.Mark();
            page.Init();
            Assert.Equal(new[] { "2 1 10 0 13 1" }, Device.SettingsSince(mark));
            Ui.Click(page, "buttonTestSequence");
            Form sequence = options == 1 ? (Form)Ui.Sequence<SeqYY_247FormPlus>() : Ui.Sequence<SeqYY_247Form>();
            // Each Next click moves the highlight to the next block of rows: 1,2, then 3,4, then 5
            // to 9.
            Assert.Equal(new[] { 1, 2 }, Ui.Highlighted(sequence));
            Ui.Click(page, "buttonNext1");
            Assert.Equal(new[] { 3, 4 }, Ui.Highlighted(sequence));
            Ui.Click(page, "buttonNext2");
            Assert.Equal(new[] { 5, 6, 7, 8, 9 }, Ui.Highlighted(sequence));
            foreach (string lead in leads) Ui.Check(page, "checkElectrode" + lead, true);
            Ui.Check(page, frequency, true);
            Ui.Check(page, "radioAuto", true);
            Ui.Find<NumericUpDown>(page, "numDuration").Value = 10;
            // Marked again so the later check sees only the run's settings.
            mark = Device.Mark();
            Ui.Click(page, "buttonRun");

            AssistantRun run = Ui.RunWindow();
            Assert.Equal(totalTime, run.TotalTime);
            // All, None, then Off / +300 / -300 for RA, LA and each checked lead: electrode n,
            // offsets 2n-1 and 2n, sequence rows 11, 12, then 13 + 3(n-1) on.
            var steps = new List<(string, string, int, int, int)> { ("All", "Off", 10, 0, 11), ("None", "Off", 0, 0, 12) };
            for (int n = 1; n <= Leads.Length; n++)
                if (n <= 2 || leads.Contains(Leads[n - 1]))
                    for (int k = 0; k < 3; k++)
                        steps.Add((Leads[n - 1], new[] { "Off", "+300 ", "-300 " }[k] + (k == 0 ? "" : Leads[n - 1]), n, k == 0 ? 0 : 2 * n - 2 + k, 10 + 3 * n + k));
            var expected = new List<string>();
            var seen = new List<string>();
            var settings = new List<string>();
            foreach (var (voltage, hz, vcode, fcode, roundRows) in rounds)
                foreach (var (electrode, offset, e, dc, row) in steps)
                {
                    // Round rows and the step row are merged and sorted. For example, the 100 Hz
                    // round with LL +300 expects "20,26,27".
                    expected.Add($"{voltage}/{hz}/{electrode}/{offset} {string.Join(",", roundRows.Append(row).OrderBy(r => r))}");
                    settings.Add($"{vcode} {fcode} {e} {dc} 13 1");
                    // Highlighted rows are sorted too, so only the set of rows matters.
                    seen.Add(Ui.Shown(run) + " " + string.Join(",", Ui.Highlighted(sequence).OrderBy(r => r)));
                    // One 11 s tick moves the 10 s step on by one.
                    Ui.Tick(run, 11);
                }
            Assert.Equal(expected, seen);
            Assert.True(run.EndOfTest);
            Assert.Equal(settings.Append("0 0 0 0 0 1"), Device.SettingsSince(mark));
            // At the end only the done row stays lit.
            Assert.Equal(new[] { doneRow }, Ui.Highlighted(sequence));

            mark = Device.Mark();
            run.Close();
            // Closing the run window sends the idle setting once more.
            Assert.Equal(new[] { "2 1 10 0 13 1" }, Device.SettingsSince(mark));
            Assert.True(page.Enabled && Ui.Find<Button>(page, "buttonNext1").Visible && !Ui.Find<Button>(page, "buttonRun").Visible);
            Assert.Equal(new[] { 1, 2 }, Ui.Highlighted(sequence));
        }

        /// <summary>
        /// RA, LA, LL and V1 give 12 steps, plus All and None for 14. Four rounds at 10 s give 560,
        /// and row 29 is the plain window's last lit row.
        /// </summary>
        [Fact]
        public void PlainInstrumentRunsFourRoundsWithBothFrequenciesAndPowersOff()
        {
            Ui.Run(() => RunJob(0, "radioFrequencyBoth", new[] { "LL", "V1" }, 10 * 14 * 4, 29,
                ("2.828", "50", 2, 1, new int[0]), ("2.828", "60", 2, 2, new[] { 25 }),
                ("0.5", "100", 1, 3, new[] { 26, 27 }), ("0.5", "120", 1, 4, new[] { 26, 28 })));
        }

        /// <summary>
        /// Five leads give 17 steps. 60 Hz at 2.828 V and 120 Hz at 0.5 V make two rounds, so 340
        /// s.
        /// </summary>
        [Fact]
        public void PlusInstrumentRunsTheCheckedVLeadsAtOneFrequencyAndPowersOff()
        {
            Ui.Run(() => RunJob(1, "radioFrequency60", new[] { "V1", "V3", "V6" }, 10 * 17 * 2, 44,
                ("2.828", "60", 2, 2, new int[0]), ("0.5", "120", 1, 4, new[] { 41, 42 })));
        }

        [Fact]
        public void TrialVersionDisablesEveryStepAndSendsNothing()
        {
            Ui.Run(() =>
            {
                Device.Connect();
                // Connecting without the gate puts the licence in trial.
                Assert.True(AssistantLicence.TrialVersion);
                AssistantPageYY_247 page = Ui.Host(new AssistantPageYY_247());
                long mark = Device.Mark();
                page.Init();
                Assert.Empty(Device.SettingsSince(mark));
                Assert.False(page.Enabled);
                foreach (string step in new[] { "groupStep1", "groupStep2", "groupStep3" }) Assert.False(Ui.Find<GroupBox>(page, step).Enabled);
                foreach (string button in new[] { "buttonNext1", "buttonNext2", "buttonRun" }) Assert.False(Ui.Find<Button>(page, button).Visible);
            });
        }

        [Fact]
        public void PlusSequenceWindowGreysTheRowsOfUncheckedElectrodes()
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate(1);
                AssistantPageYY_247 page = Ui.Host(new AssistantPageYY_247());
                page.Init();
                Ui.Check(page, "checkElectrodeV4", true);
                Ui.Click(page, "buttonTestSequence");
                SeqYY_247FormPlus sequence = Ui.Sequence<SeqYY_247FormPlus>();
                // With only V4 checked, rows 19 to 39 cover LL through V6. V4 (n 7) has rows 31 to
                // 33, so those stay clear.
                Assert.Equal(Enumerable.Range(19, 21).Where(row => row < 31 || row > 33), Ui.Greyed(sequence));
                Ui.Check(page, "checkElectrodeLL", true);
                Ui.Check(page, "checkElectrodeV4", false);
                // With LL checked and V4 cleared, LL's rows 19 to 21 clear and rows 22 to 39 are
                // grey.
                Assert.Equal(Enumerable.Range(22, 18), Ui.Greyed(sequence));
            });
        }
    }
}
