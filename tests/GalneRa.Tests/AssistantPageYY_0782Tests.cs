/*
 * Drives the YY-0782 assistant page through its steps and checks three things: what the page
 * shows, what it sends to the connected device, and which rows its sequence window lights. Walk
 * does the shared setup up to the Run button. Each fact then picks the frequency radio, the DC
 * offset choice and automatic timing, and steps the run window by ticks while collecting its text.
 * Device.Mark must be taken before the action whose settings are read, because SettingsSince
 * returns only lines after that mark. Pass lists one frequency's steps in order and is reused for
 * both frequencies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalneRa.Tests
{
    public class AssistantPageYY_0782Tests
    {
        /// <summary>
        /// One pass of the run: electrode shown and sent, DC offset shown and sent, the sequence
        /// rows lit. The ±300 steps are the second and third.
        /// </summary>
        static readonly (string name, int electrode, string dc, int dcValue, string rows)[] Pass =
        {
            ("RA", 1, "Off", 0, "11"), ("RA", 1, "+300 RA", 1, "12"), ("RA", 1, "-300 RA", 2, "13"),
            ("LA", 2, "Off", 0, "14,15"), ("LL", 3, "Off", 0, "16"), ("V1", 4, "Off", 0, "17"), ("V2", 5, "Off", 0, "18"),
            ("V3", 6, "Off", 0, "19"), ("V4", 7, "Off", 0, "20"), ("V5", 8, "Off", 0, "21"), ("V6", 9, "Off", 0, "22"),
        };

        /// <summary>The rows the sequence window highlights.</summary>
        static string Lit(Form sequence)
        {
            // SelectedIndices is joined in its own order, so rows 4 and 5 give "4,5". An empty
            // selection gives an empty string.
            return string.Join(",", Ui.Find<ListBox>(sequence, "listBox1").SelectedIndices.Cast<int>());
        }

        /// <summary>
        /// Starts a licensed page in its tab, checks the idle setting Init sends, and walks the steps
        /// to Run with this frequency radio and DC offset choice. With a sequence window, the rows
        /// it lights after Init and after each step are added to lit.
        /// </summary>
        static AssistantPageYY_0782 Walk(string frequency, bool dcOffset, List<string> lit = null)
        {
            // Connects past the licence gate. With plain Device.Connect the page stays in trial
            // and Init sends nothing, as the last fact shows.
            Device.ConnectBehindGate();
            AssistantPageYY_0782 page = Ui.Host(new AssistantPageYY_0782());
            long mark = Device.Mark();
            page.Init();
            // Init sends one setting of the same form as the run settings below, with the
            // electrode and offset fields at 0.
            Assert.Equal(new[] { "3 1 0 0 4 1" }, Device.SettingsSince(mark));
            if (lit != null) Ui.Click(page, "buttonTestSequence");
            // The leading null records the rows lit straight after Init, before any click, so lit
            // gets five entries: one for Init and one per Next button.
            foreach (string button in new[] { null, "buttonNext1", "buttonNext2", "buttonNext3", "buttonNext4" })
            {
                // Each choice is made just before the click that moves past the step holding it.
                if (button == "buttonNext2") Ui.Check(page, frequency, true);
                if (button == "buttonNext4") Ui.Check(page, "checkDCOffset", dcOffset);
                if (button != null) Ui.Click(page, button);
                // Single() fails the test if the click left no sequence window open or opened a
                // second one.
                if (lit != null) lit.Add(Lit(Application.OpenForms.OfType<SeqYY_0782Form>().Single()));
            }
            return page;
        }

        [Fact]
        public void TimedRunOfBothFrequenciesWithDCOffsetSetsEveryStepAndPowersOff()
        {
            Ui.Run(() =>
            {
                List<string> lit = new List<string>();
                AssistantPageYY_0782 page = Walk("radioFrequencyBoth", true, lit);
                // Prepare, frequency, connect, DC offset choice, mode.
                Assert.Equal(new[] { "1,2,3", "4,5", "6,7", "8", "9,10" }, lit);
                Form sequence = Application.OpenForms.OfType<SeqYY_0782Form>().Single();
                Ui.Check(page, "radioAuto", true);
                // At 10 s a step, 11 steps per pass over both frequencies make 22 steps, which
                // gives the 220 s TotalTime checked below.
                Ui.Find<NumericUpDown>(page, "numDuration").Value = 10;
                long mark = Device.Mark();
                Ui.Click(page, "buttonRun");

                AssistantRun run = Ui.RunWindow();
                Assert.Equal("Run: YY-0782", run.Title);
                Assert.Equal(220, run.TotalTime);
                List<string> shown = new List<string>();
                while (!run.EndOfTest)
                {
                    shown.Add(Ui.Shown(run) + " " + Lit(sequence));
                    // Advancing 11 s, one more than the step time, moves the run on by exactly one
                    // step per loop. So shown gets one entry per step until EndOfTest.
                    Ui.Tick(run, 11);
                }
                // The 60 Hz pass also lights row 23, the repeat.
                Assert.Equal(Pass.Select(s => "20/50/" + s.name + "/" + s.dc + " " + s.rows)
                    .Concat(Pass.Select(s => "20/60/" + s.name + "/" + s.dc + " " + s.rows + ",23")), shown);
                // Worked case: the +300 RA entry gives "3 1 1 1 4 1" at 50 Hz and "3 2 1 1 4 1" at
                // 60 Hz. The second field follows the frequency, then come electrode and DC
                // offset, and the run ends with the power-off line.
                Assert.Equal(Pass.Select(s => "3 1 " + s.electrode + " " + s.dcValue + " 4 1")
                    .Concat(Pass.Select(s => "3 2 " + s.electrode + " " + s.dcValue + " 4 1"))
                    .Concat(new[] { "0 0 0 0 0 1" }), Device.SettingsSince(mark));
                // Once finished, the remaining time is 0 and the sequence window lights only row
                // 24.
                Assert.Equal(0, run.TotalTime);
                Assert.Equal("24", Lit(sequence));
            });
        }

        [Fact]
        public void TimedRunWithoutDCOffsetSkipsThePlusMinus300StepsAndTheirTime()
        {
            Ui.Run(() =>
            {
                // No sequence window here, so lit stays null and Walk neither opens nor reads one.
                AssistantPageYY_0782 page = Walk("radioFrequency60", false);
                Ui.Check(page, "radioAuto", true);
                Ui.Find<NumericUpDown>(page, "numDuration").Value = 10;
                long mark = Device.Mark();
                Ui.Click(page, "buttonRun");

                AssistantRun run = Ui.RunWindow();
                // With DC offset unticked, the +300 RA and -300 RA steps drop out, so 9 steps at
                // 10 s give 90.
                Assert.Equal(90, run.TotalTime);
                List<string> shown = new List<string>();
                while (!run.EndOfTest)
                {
                    shown.Add(Ui.Shown(run));
                    Ui.Tick(run, 11);
                }
                // dcValue 0 keeps the nine Off steps, one per electrode.
                var steps = Pass.Where(s => s.dcValue == 0);
                Assert.Equal(steps.Select(s => "20/60/" + s.name + "/Off"), shown);
                Assert.Equal(steps.Select(s => "3 2 " + s.electrode + " 0 4 1").Concat(new[] { "0 0 0 0 0 1" }), Device.SettingsSince(mark));
                Assert.Equal(0, run.TotalTime);
            });
        }

        [Fact]
        public void TrialKeepsEveryStepDisabledAndSendsNothing()
        {
            Ui.Run(() =>
            {
                // Connecting without the gate leaves the licence in trial.
                Device.Connect();
                AssistantPageYY_0782 page = Ui.Host(new AssistantPageYY_0782());
                long mark = Device.Mark();
                page.Init();
                Assert.Empty(Device.SettingsSince(mark));
                Assert.False(page.Enabled);
                Assert.False(Ui.Find<Button>(page, "buttonNext1").Visible);
                Assert.Equal(System.Drawing.SystemColors.Control, Ui.Find<GroupBox>(page, "groupStep1").BackColor);
            });
        }
    }
}
