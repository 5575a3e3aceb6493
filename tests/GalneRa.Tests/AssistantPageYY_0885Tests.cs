/*
 * Runs the YY-0885 assistant page on the plain and Plus instruments and checks each step three
 * ways: as the run window shows it, as the device receives it and as the sequence window lights
 * it. Round builds the expected triples for one voltage and frequency. RunJob walks the page to
 * Run, concatenates the rounds, ticks the run to its end and compares all three lists. It then
 * closes the run window and checks that the page returns to step 1. Passing 1 to ConnectBehindGate
 * selects the Plus instrument, which changes the sequence window type, its row numbers and which
 * electrodes can be checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageYY_0885Tests
    {
        static readonly string[] Leads = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };
        /// <summary>
        /// Indexed by frequency code: code 1 is 50 Hz and code 4 is 120 Hz, so index 0 is never
        /// used.
        /// </summary>
        static readonly string[] Hz = { "", "50", "60", "100", "120" };
        /// <summary>
        /// The setting sent by Init and sent again when the run window closes.
        /// </summary>
        const string Idle = "2 1 10 0 5 1";

        /// <summary>
        /// One round as (run window, instrument, sequence lines lit) triples: All with impedance,
        /// then Off, +300 and -300 without impedance for RA, LA and each checked lead. Rounds 2 and
        /// 3 (twice mains frequency, 0.5 V) also light the 0.5 V line.
        /// </summary>
        static IEnumerable<string[]> Round(bool plus, int voltage, int frequency, int round, string[] checkedLeads)
        {
            // Indexed by round: round 0 adds no marker and round 1 adds one row. Rounds 2 and 3
            // add a shared row plus their own, and the Plus window uses higher row numbers.
            string[] markers = plus ? new[] { "", ",39", ",40,41", ",40,42" } : new[] { "", ",24", ",25,26", ",25,27" };
            string shown = (voltage == 2 ? "2.828/" : "0.5/") + Hz[frequency] + "/", sent = voltage + " " + frequency + " ";
            yield return new[] { shown + "All/Off", sent + "10 0 5 1", "11" + markers[round] };
            for (int i = 0; i < Leads.Length; i++)
            {
                // RA and LA (i 0 and 1) always run; later leads run only when checked.
                if (i >= 2 && !checkedLeads.Contains(Leads[i])) continue;
                string lead = Leads[i];
                // Lead i uses electrode 11+i, offsets 2i+1 and 2i+2, and rows 12+3i to 14+3i. V1
                // (i 3) gives electrode 14, offsets 7 and 8, rows 21 to 23, and in plain round 2
                // the lit text "21,25,26".
                yield return new[] { shown + lead + "/Off", sent + (11 + i) + " 0 5 1", (12 + 3 * i) + markers[round] };
                yield return new[] { shown + lead + "/+300 " + lead, sent + (11 + i) + " " + (2 * i + 1) + " 5 1", (13 + 3 * i) + markers[round] };
                yield return new[] { shown + lead + "/-300 " + lead, sent + (11 + i) + " " + (2 * i + 2) + " 5 1", (14 + 3 * i) + markers[round] };
            }
        }

        /// <summary>Clicks Test Sequence; the window it opens, of the instrument's kind.</summary>
        static Form OpenSequence(Control page, bool plus)
        {
            Ui.Click(page, "buttonTestSequence");
            return plus ? (Form)Ui.Sequence<SeqYY_0885FormPlus>() : Ui.Sequence<SeqYY_0885Form>();
        }

        static string Lit(Form sequence)
        {
            return string.Join(",", Ui.Highlighted(sequence));
        }

        /// <summary>
        /// Inits the hosted page, opens its sequence window, walks to Run with these frequencies,
        /// the given electrodes checked and the default 15 s automatic duration, runs to the end;
        /// checks each step as shown, sent and lit, the power-off, and the return to step 1 on
        /// closing the run window.
        /// </summary>
        static void RunJob(bool plus, string mains, string twice, string[] checkedLeads, int totalTime, params int[][] rounds)
        {
            Device.ConnectBehindGate(plus ? 1 : 0);
            AssistantPageYY_0885 page = Ui.Host(new AssistantPageYY_0885());
            // Find succeeds on both instruments, but only the Plus page shows the V2 box.
            Assert.Equal(plus, Ui.Find<CheckBox>(page, "checkElectrodeV2").Visible);
            long mark = Device.Mark();
            page.Init();
            Form sequence = OpenSequence(page, plus);
            Ui.Click(page, "buttonNext1");
            Ui.Click(page, "buttonNext2");
            // The plain page offers LL and V1 only (Take 4, then Skip 2); Plus offers LL through
            // V6.
            foreach (string lead in Leads.Take(plus ? 9 : 4).Skip(2)) Ui.Check(page, "checkElectrode" + lead, checkedLeads.Contains(lead));
            Ui.Check(page, twice, true);
            Ui.Check(page, mains, true);
            Ui.Check(page, "radioAuto", true);
            Ui.Click(page, "buttonRun");

            AssistantRun run = Ui.RunWindow();
            Assert.Equal(totalTime, run.TotalTime);
            // Flattened in the order the rounds are passed, which must match the order the page
            // runs them.
            List<string[]> steps = rounds.SelectMany(r => Round(plus, r[0], r[1], r[2], checkedLeads)).ToList();
            List<string> shown = new List<string>(), lit = new List<string>();
            while (!run.EndOfTest)
            {
                shown.Add(Ui.Shown(run));
                lit.Add(Lit(sequence));
                // 16 s, one past the 15 s default duration, advances exactly one step per loop.
                Ui.Tick(run, 16);
            }
            Assert.Equal(steps.Select(s => s[0]), shown);
            Assert.Equal(steps.Select(s => s[2]), lit);
            Assert.Equal(0, run.TotalTime);
            Assert.Equal(plus ? "43" : "28", Lit(sequence));

            run.Close();
            // Idle appears twice: once from Init and again after Close, which also puts the page
            // back at step 1.
            Assert.Equal(new[] { Idle }.Concat(steps.Select(s => s[1])).Concat(new[] { "0 0 0 0 0 1", Idle }), Device.SettingsSince(mark));
            Assert.True(page.Enabled && Ui.Find<Button>(page, "buttonNext1").Visible && !Ui.Find<Button>(page, "buttonRun").Visible);
            Assert.Equal("1,2", Lit(sequence));
        }

        /// <summary>
        /// With V1 checked, RA, LA and V1 run: 1 + 3×3 = 10 steps a round. Four rounds at 15 s each
        /// give 600.
        /// </summary>
        [Fact]
        public void PlainRunTestsCheckedElectrodesAtBothMainsAndBothTwiceFrequencies()
        {
            // Rounds as (voltage, frequency code, round): 50, 60 Hz at 2.828 V, then 100, 120 Hz at 0.5 V.
            Ui.Run(() => RunJob(false, "radioFrequencyBoth", "radioFrequencyTwiceBoth", new[] { "V1" }, 15 * 10 * 4,
                new[] { 2, 1, 0 }, new[] { 2, 2, 1 }, new[] { 1, 3, 2 }, new[] { 1, 4, 3 }));
        }

        /// <summary>
        /// Seven leads (RA, LA and five checked) give 22 steps a round. Only 60 Hz is chosen among
        /// the mains radios, so that round carries round index 0 and no marker, and 100 and 120 Hz
        /// follow: 15 × 22 × 3 = 990.
        /// </summary>
        [Fact]
        public void PlusRunTests60HzThenBothTwiceFrequenciesChosenApart()
        {
            Ui.Run(() => RunJob(true, "radioFrequency60", "radioFrequencyTwiceBoth", new[] { "LL", "V2", "V4", "V5", "V6" }, 15 * 22 * 3,
                new[] { 2, 2, 0 }, new[] { 1, 3, 2 }, new[] { 1, 4, 3 }));
        }

        [Fact]
        public void TrialDisablesEveryStepAndSendsNothing()
        {
            Ui.Run(() =>
            {
                Device.Connect();
                AssistantPageYY_0885 page = Ui.Host(new AssistantPageYY_0885());
                long mark = Device.Mark();
                page.Init();
                Assert.False(page.Enabled);
                foreach (string group in new[] { "groupStep1", "groupStep2", "groupStep3" }) Assert.False(Ui.Find<GroupBox>(page, group).Enabled);
                foreach (string button in new[] { "buttonNext1", "buttonNext2", "buttonRun" }) Assert.False(Ui.Find<Button>(page, button).Visible);
                Assert.Empty(Device.SettingsSince(mark));
            });
        }

        /// <summary>
        /// LL and V2 are left unchecked. LL's rows are 18 to 20, and on Plus V2's rows are 24 to
        /// 26. Checking LL afterwards removes its three rows from the front of the greyed list.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { 18, 19, 20 })]
        [InlineData(1, new[] { 18, 19, 20, 24, 25, 26 })]
        public void SequenceWindowGreysUncheckedElectrodes(int options, int[] greyed)
        {
            Ui.Run(() =>
            {
                Device.ConnectBehindGate(options);
                AssistantPageYY_0885 page = Ui.Host(new AssistantPageYY_0885());
                page.Init();
                Form sequence = OpenSequence(page, options == 1);
                foreach (string lead in Leads.Skip(2)) Ui.Check(page, "checkElectrode" + lead, lead != "LL" && lead != "V2");
                Assert.Equal(greyed, Ui.Greyed(sequence));
                Ui.Check(page, "checkElectrodeLL", true);
                Assert.Equal(greyed.Skip(3), Ui.Greyed(sequence));
            });
        }
    }
}
