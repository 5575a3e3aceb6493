/*
 * Shows the IEC60601-2-47 test procedure as a numbered list and highlights the rows that match the
 * current test state. The constructor builds the list, stores the assistant page, and greys out
 * the manual sub-steps for extra electrodes the page reports as unchecked; SettingChanged redoes
 * that greying whenever settings change. SetState clears the highlight, then selects rows for the
 * frequency round and for the state. Every row is addressed by a fixed index into the designer's
 * item list, so that list's order must not change.
 */
using FormControlEx;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class Seq2_47FormPlus : Form ,ITestSequence
    {
        /// <summary>
        /// Supplies the electrode checkbox state; when it is null, SettingChanged does nothing.
        /// </summary>
        AssistantPageIEC_2_47 pageAssistant;
        public Seq2_47FormPlus(AssistantPageIEC_2_47 page)
        {
            // InitializeComponent creates listBox1, so it must run before any call on listBox1.
            InitializeComponent();
            ControlEx.UpdateFormIcon(this);
            listBox1.UpdateTestSequenceItems();
            
            // The page is stored before SettingChanged runs; otherwise the null guard would return
            // early and no rows would be greyed.
            this.pageAssistant = page;
            this.SettingChanged();
        }
        #region ITestSequence

        public void SettingChanged()
        {
            if (pageAssistant == null)
                return;
            Color unSelectable = Color.LightGray;
            // The order fixes the rows: lead i owns rows 19+3i to 21+3i. For example, LL (i=0)
            // owns 19, 20 and 21, and V6 (i=6) owns 37, 38 and 39, which are the manual sub-steps
            // 9 to 29.
            string[] strLead = { "LL", "V1", "V2", "V3", "V4", "V5", "V6" };
            for (int i = 0; i < strLead.Length; i++)
            {
                if (pageAssistant.IsElectrodeChecked(strLead[i]))
                {
                    // A checked electrode gets its three rows back in normal colour, so unchecking
                    // and then rechecking undoes the grey.
                    listBox1.RemoveItemColor(19 + 3 * i);
                    listBox1.RemoveItemColor(20 + 3 * i);
                    listBox1.RemoveItemColor(21 + 3 * i);
                }
                else
                {
                    listBox1.SetItemColor(19 + 3 * i, unSelectable);
                    listBox1.SetItemColor(20 + 3 * i, unSelectable);
                    listBox1.SetItemColor(21 + 3 * i, unSelectable);
                }
            }

            // Repaints the owner-drawn list so the colour changes show at once.
            listBox1.Refresh();
        }
        /// <summary>
        /// Only rounds 1 to 3 add rows. Round 0, or any other value, highlights just the state's
        /// rows.
        /// </summary>
        public void SetState(RUN_TEST_STATE state,int round=0)
        {
            // Clears the earlier highlight first, since MultiSimple selection would otherwise keep
            // it alongside the new rows.
            listBox1.ClearSelected();
            // Round 1 selects row 40 (repeat at 60 Hz). Round 2 selects rows 41 and 42 (0.5 Vrms
            // supply, then the first twice-frequency test). Round 3 selects 41 and 43 (repeat at
            // 120 Hz).
            if (round == 1)
                listBox1.SetSelected(40, true);
            else if(round==2)
            {
                listBox1.SetSelected(41, true);
                listBox1.SetSelected(42, true);
            }
            else if (round == 3)
            {
                listBox1.SetSelected(41, true);
                listBox1.SetSelected(43, true);
            }

            // State rows are added on top of any round rows selected above.
            switch (state)
            {
                case RUN_TEST_STATE.STATE_PREPARE:
                    listBox1.SetSelected(1, true);
                    listBox1.SetSelected(2, true);
                    break;
                case RUN_TEST_STATE.STATE_CONNECT:
                    listBox1.SetSelected(3, true);
                    listBox1.SetSelected(4, true);
                    break;
                // The setting state covers rows 5 to 9: electrode choice, both frequency choices,
                // test mode and run duration.
                case RUN_TEST_STATE.STATE_SETTING:
                    listBox1.SetSelected(5, true);
                    listBox1.SetSelected(6, true);
                    listBox1.SetSelected(7, true);
                    listBox1.SetSelected(8, true);
                    listBox1.SetSelected(9, true);
                    break;

                // Rows 11 to 39 are the manual sub-steps, one per state. They start at 11 because
                // row 10 is the heading of step 10.
                case RUN_TEST_STATE.STATE_ALL:
                    listBox1.SetSelected(11, true);
                    break;
                case RUN_TEST_STATE.STATE_NONE:
                    listBox1.SetSelected(12, true);
                    break;
                case RUN_TEST_STATE.STATE_RA:
                    listBox1.SetSelected(13, true);
                    break;
                case RUN_TEST_STATE.STATE_RA_300:
                    listBox1.SetSelected(14, true);
                    break;
                case RUN_TEST_STATE.STATE_RA_N300:
                    listBox1.SetSelected(15, true);
                    break;
                case RUN_TEST_STATE.STATE_LA:
                    listBox1.SetSelected(16, true);
                    break;
                case RUN_TEST_STATE.STATE_LA_300:
                    listBox1.SetSelected(17, true);
                    break;
                case RUN_TEST_STATE.STATE_LA_N300:
                    listBox1.SetSelected(18, true);
                    break;
                case RUN_TEST_STATE.STATE_LL:
                    listBox1.SetSelected(19, true);
                    break;
                case RUN_TEST_STATE.STATE_LL_300:
                    listBox1.SetSelected(20, true);
                    break;
                case RUN_TEST_STATE.STATE_LL_N300:
                    listBox1.SetSelected(21, true);
                    break;
                case RUN_TEST_STATE.STATE_V1:
                    listBox1.SetSelected(22, true);
                    break;
                case RUN_TEST_STATE.STATE_V1_300:
                    listBox1.SetSelected(23, true);
                    break;
                case RUN_TEST_STATE.STATE_V1_N300:
                    listBox1.SetSelected(24, true);
                    break;
                case RUN_TEST_STATE.STATE_V2:
                    listBox1.SetSelected(25, true);
                    break;
                case RUN_TEST_STATE.STATE_V2_300:
                    listBox1.SetSelected(26, true);
                    break;
                case RUN_TEST_STATE.STATE_V2_N300:
                    listBox1.SetSelected(27, true);
                    break;
                case RUN_TEST_STATE.STATE_V3:
                    listBox1.SetSelected(28, true);
                    break;
                case RUN_TEST_STATE.STATE_V3_300:
                    listBox1.SetSelected(29, true);
                    break;
                case RUN_TEST_STATE.STATE_V3_N300:
                    listBox1.SetSelected(30, true);
                    break;
                case RUN_TEST_STATE.STATE_V4:
                    listBox1.SetSelected(31, true);
                    break;
                case RUN_TEST_STATE.STATE_V4_300:
                    listBox1.SetSelected(32, true);
                    break;
                case RUN_TEST_STATE.STATE_V4_N300:
                    listBox1.SetSelected(33, true);
                    break;
                case RUN_TEST_STATE.STATE_V5:
                    listBox1.SetSelected(34, true);
                    break;
                case RUN_TEST_STATE.STATE_V5_300:
                    listBox1.SetSelected(35, true);
                    break;
                case RUN_TEST_STATE.STATE_V5_N300:
                    listBox1.SetSelected(36, true);
                    break;
                case RUN_TEST_STATE.STATE_V6:
                    listBox1.SetSelected(37, true);
                    break;
                case RUN_TEST_STATE.STATE_V6_300:
                    listBox1.SetSelected(38, true);
                    break;
                case RUN_TEST_STATE.STATE_V6_N300:
                    listBox1.SetSelected(39, true);
                    break;
                // Row 44 is the final step, which returns the electrode setting to None.
                case RUN_TEST_STATE.STATE_DONE:
                    listBox1.SetSelected(44, true);
                    break;
                // These states, and any state not listed, select no row of their own, so only the
                // round rows from above stay highlighted.
                case RUN_TEST_STATE.STATE_SET_FREQ:
                case RUN_TEST_STATE.STATE_SET_DC:
                case RUN_TEST_STATE.STATE_SET_MODE:
                case RUN_TEST_STATE.STATE_RUN_NONE:
                case RUN_TEST_STATE.STATE_RUN_ALL:
                case RUN_TEST_STATE.STATE_RUN_RA:
                case RUN_TEST_STATE.STATE_RUN_RA_300:
                case RUN_TEST_STATE.STATE_RUN_RA_N300:
                case RUN_TEST_STATE.STATE_RUN_LA:
                case RUN_TEST_STATE.STATE_RUN_LA_300:
                case RUN_TEST_STATE.STATE_RUN_LA_N300:
                case RUN_TEST_STATE.STATE_RUN_LL:
                case RUN_TEST_STATE.STATE_RUN_LL_300:
                case RUN_TEST_STATE.STATE_RUN_LL_N300:
                case RUN_TEST_STATE.STATE_RUN_V1:
                case RUN_TEST_STATE.STATE_RUN_V1_300:
                case RUN_TEST_STATE.STATE_RUN_V1_N300:
                case RUN_TEST_STATE.STATE_RUN_V2:
                case RUN_TEST_STATE.STATE_RUN_V3:
                case RUN_TEST_STATE.STATE_RUN_V4:
                case RUN_TEST_STATE.STATE_RUN_V5:
                case RUN_TEST_STATE.STATE_RUN_V6:
                default:
                    break;

            }

        }
        #endregion

        private void onFormLoad(object sender, EventArgs e)
        {
            // Runs when the form loads, after the designer has filled the list with its items and
            // font.
            listBox1.ResizeHorizontalWidth();
        }
    }
}
