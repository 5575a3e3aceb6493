/*
 * Two Windows Forms windows each list the numbered steps of an ECG interference test sequence and
 * highlight the step that matches the current run state. Each form takes an assistant page in its
 * constructor. SettingChanged asks that page which electrodes are checked and greys out the rows
 * belonging to unchecked ones. SetState clears the selection and selects the rows for a given
 * RUN_TEST_STATE and round. Every row index in SettingChanged and SetState is a fixed position in
 * the item list built by InitializeComponent, so any change to that list must be mirrored in both
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FormControlEx;

namespace GalneRa
{
	/// <summary>
	/// Step list titled "Test Sequence : EC 11 , EC 13", with 40 rows at indices 0–39.
	/// </summary>
	public class SeqEC_11FormPlus : Form, ITestSequence
	{
		AssistantPageEC_11 pageAssistant;
		private IContainer components;
		private ListBoxEx listBox1;
		/// <summary>
		/// Colour used to paint rows of unchecked electrodes; RemoveItemColor puts a row back to
		/// its normal look.
		/// </summary>
		Color crDisabled = Color.LightGray; 

		/// <summary>
		/// The page is stored before SettingChanged runs so the initial greying matches the page;
		/// with a null page SettingChanged returns at once and no row is greyed.
		/// </summary>
		public SeqEC_11FormPlus(AssistantPageEC_11 page)
		{
			InitializeComponent();

			ControlEx.UpdateFormIcon(this);
			listBox1.UpdateTestSequenceItems();
			
			pageAssistant = page;
			SettingChanged();
		}

		public void SettingChanged()
		{
			if (pageAssistant == null) return;

			// RA is not listed, so its rows (11–13) and the "All" row (10) are never greyed.
			string [] electrodes = new string []{"LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

			for (int i=0; i<electrodes.Length; i++)
			{
				// Each electrode owns three consecutive rows starting at 14; for example i = 2
				// (V1) gives rows 20, 21 and 22, the "11)" to "13)" sub-steps.
				EnableItem(new int[]{14+i*3, 15+i*3, 16+i*3}, 
						pageAssistant.IsElectrodeChecked (electrodes[i]));
			}			
			// One Refresh after all colour changes repaints the owner-drawn rows.
			listBox1.Refresh();
		}

        /// <summary>
        /// Clearing first leaves only the current step highlighted; a nonzero round also selects
        /// row 38, the repeat-at-60-Hz step, alongside the state's rows. A state with no case below
        /// leaves only that round row selected, if any.
        /// </summary>
        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();

            if (round != 0)
            {
                listBox1.SetSelected(38, true); // Round2
            }

			// Cases map a state to list positions, not to printed step numbers; for example
			// STATE_RUN_RA_300 selects index 12, whose text is sub-step "3)".
			switch(state)
            {
                //SQ_init
				case RUN_TEST_STATE.STATE_PREPARE: 
					// Preparation highlights printed steps 1–3; row 0 is never selected by this
					// method.
					listBox1.SetSelected(1, true); 
					listBox1.SetSelected(2, true);
                    listBox1.SetSelected(3, true);
					break;

                //SQ_set_freq
				case RUN_TEST_STATE.STATE_SET_FREQ:
					listBox1.SetSelected(4, true); 
					listBox1.SetSelected(5, true);
					break;

                //SQ_connect
				case RUN_TEST_STATE.STATE_CONNECT: 
					listBox1.SetSelected(6, true); 
					listBox1.SetSelected(7, true);
					break;

                //SQ_set_mode
				case RUN_TEST_STATE.STATE_SET_MODE: 
					listBox1.SetSelected(8, true); 
					listBox1.SetSelected(9, true);
					break;

                //SQ_RA_impedance
				case RUN_TEST_STATE.STATE_RUN_ALL: 
					listBox1.SetSelected(10, true); 
					break;

                //SQ_RA_only
				case RUN_TEST_STATE.STATE_RUN_RA: 
					listBox1.SetSelected(11, true); 
					break;

                //SQ_RA_DC_300
				case RUN_TEST_STATE.STATE_RUN_RA_300: 
					listBox1.SetSelected(12, true); 
					break;

                //SQ_RA_DC_N300
				case RUN_TEST_STATE.STATE_RUN_RA_N300: 
					listBox1.SetSelected(13, true); 
					break;

                //SQ_LA_only
				case RUN_TEST_STATE.STATE_RUN_LA: 
					listBox1.SetSelected(14, true); 
					break;

                //SQ_LA_DC_300
				case RUN_TEST_STATE.STATE_RUN_LA_300: 
					listBox1.SetSelected(15, true); 
					break;

                //SQ_LA_DC_N300
				case RUN_TEST_STATE.STATE_RUN_LA_N300: 
					listBox1.SetSelected(16, true); 
					break;

                //SQ_LL_only
				case RUN_TEST_STATE.STATE_RUN_LL: 
					listBox1.SetSelected(17, true); 
					break;

                //SQ_LL_DC_300
				case RUN_TEST_STATE.STATE_RUN_LL_300: 
					listBox1.SetSelected(18, true); 
					break;

                //SQ_LL_DC_N300
				case RUN_TEST_STATE.STATE_RUN_LL_N300: 
					listBox1.SetSelected(19, true); 
					break;

                //SQ_V1_only
				case RUN_TEST_STATE.STATE_RUN_V1: 
					listBox1.SetSelected(20, true); 
					break;

                //SQ_V1_DC_300
				case RUN_TEST_STATE.STATE_RUN_V1_300: 
					listBox1.SetSelected(21, true); 
					break;

                //SQ_V1_DC_N300
				case RUN_TEST_STATE.STATE_RUN_V1_N300: 
					listBox1.SetSelected(22, true); 
					break;

                //SQ_V2_only
				case RUN_TEST_STATE.STATE_RUN_V2: 
					listBox1.SetSelected(23, true); 
					break;

                //SQ_V2_DC_300
				case RUN_TEST_STATE.STATE_V2_300: 
					listBox1.SetSelected(24, true); 
					break;

                //SQ_V2_DC_N300
				case RUN_TEST_STATE.STATE_V2_N300: 
					listBox1.SetSelected(25, true); 
					break;

                //SQ_V3_only
				case RUN_TEST_STATE.STATE_RUN_V3: 
					listBox1.SetSelected(26, true); 
					break;

                //SQ_V3_DC_300
				case RUN_TEST_STATE.STATE_V3_300: 
					listBox1.SetSelected(27, true); 
					break;

                //SQ_V3_DC_N300
				case RUN_TEST_STATE.STATE_V3_N300: 
					listBox1.SetSelected(28, true); 
					break;

                //SQ_V4_only
				case RUN_TEST_STATE.STATE_RUN_V4: 
					listBox1.SetSelected(29, true); 
					break;

                //SQ_V4_DC_300
				case RUN_TEST_STATE.STATE_V4_300: 
					listBox1.SetSelected(30, true); 
					break;

                //SQ_V4_DC_N300
				case RUN_TEST_STATE.STATE_V4_N300: 
					listBox1.SetSelected(31, true); 
					break;

                //SQ_V5_only
				case RUN_TEST_STATE.STATE_RUN_V5: 
					listBox1.SetSelected(32, true); 
					break;
					
                //SQ_V5_DC_300
				case RUN_TEST_STATE.STATE_V5_300: 
					listBox1.SetSelected(33, true); 
					break;
					
                //SQ_V5_DC_N300
				case RUN_TEST_STATE.STATE_V5_N300: 
					listBox1.SetSelected(34, true); 
					break;
					
                //SQ_V6_only
				case RUN_TEST_STATE.STATE_RUN_V6: 
					listBox1.SetSelected(35, true); 
					break;
					
                //SQ_V6_DC_300
				case RUN_TEST_STATE.STATE_V6_300: 
					listBox1.SetSelected(36, true); 
					break;
					
                //SQ_V6_DC_N300
				case RUN_TEST_STATE.STATE_V6_N300: 
					listBox1.SetSelected(37, true); 
					break;

				// Index 39 is the last row, the finishing step.
				case RUN_TEST_STATE.STATE_DONE: 
					listBox1.SetSelected(39, true); 
					break;
			}
		}

		/// <summary>
		/// Enabling strips any custom colour and disabling paints crDisabled; nothing is redrawn
		/// here, so the caller refreshes afterwards.
		/// </summary>
		private void EnableItem(int [] items, bool enable)
		{
			foreach (int i in items)
			{
				if (enable)
					listBox1.RemoveItemColor(i);
				else
					listBox1.SetItemColor(i, crDisabled);
			}
		}

		/// <summary>
		/// Runs on the form's Load event, which InitializeComponent wires up.
		/// </summary>
		private void onFormLoad(object sender, EventArgs e)
		{
			listBox1.ResizeHorizontalWidth();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of Items fixes the indices used by SettingChanged and SetState; inserting a
		/// row shifts every later index.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBox1 = new ListBoxEx();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Dock = DockStyle.Fill;
			this.listBox1.DrawMode = DrawMode.OwnerDrawFixed;
			this.listBox1.Font = new Font("Microsoft Sans Serif", 13F);
			this.listBox1.FormattingEnabled = true;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.ItemHeight = 20;
			this.listBox1.Items.AddRange(new object[] {
				"0. Select EC-11 / EC-13.",
				"1. No patient cable is attached.",
				"2. The line frequency notch filter (if provided) is turned off.",
				"3. Setup ECG to 10 mm/mV or higher.",
				"4. Select “Frequency” to 50 Hz or 60 Hz or Both.",
				"5. If select 50 Hz or Both, start test from 50 Hz.",
				"6. Adjust Ct to get Inner shield (Vc) about 10.00 Vrms.",
				"7. Connect patient cable.",
				"8. Select Manual or Automatic test for each electrode with impedance.",
				"9. If select Automatic test, fill in the time of Measure Duration. Then press \"Run\" button to start the testing procedures.",
				"\t  1) Select \"Electrode with Impedance\" to \"All\" to measure all leads no less than 60 seconds.",
				"\t  2) Select \"Electrode without impedance\" to \"RA\" to measure all leads no less than 60 seconds.\t",
				"\t  3) Select \"DC Offset\" to \"+300 RA\" to measure all leads no less than 60 seconds.",
				"\t  4) Select \"DC Offset\" to \"-300 RA\" to measure all leads no less than 60 seconds.",
				"\t  5) Select \"Electrode without impedance\" to \"LA\" to measure all leads no less than 60 seconds.\t",
				"\t  6) Select \"DC Offset\" to \"+300 LA\" to measure all leads no less than 60 seconds.",
				"\t  7) Select \"DC Offset\" to \"-300 LA\" to measure all leads no less than 60 seconds.",
				"\t  8) Select \"Electrode without impedance\" to \"LL\" to measure all leads no less than 60 seconds.\t",
				"\t  9) Select \"DC Offset\" to \"+300 LL\" to measure all leads no less than 60 seconds.",
				"\t10) Select \"DC Offset\" to \"-300 LL\" to measure all leads no less than 60 seconds.",
				"\t11) Select \"Electrode without impedance\" to \"V1\" to measure all leads no less than 60 seconds.\t",
				"\t12) Select \"DC Offset\" to \"+300 V1\" to measure all leads no less than 60 seconds.",
				"\t13) Select \"DC Offset\" to \"-300 V1\" to measure all leads no less than 60 seconds.",
				"\t14) Select \"Electrode without Impedance\" to \"V2\" to measure all leads no less than 60 seconds.",
				"\t15) Select \"DC Offset\" to \"+300 V2\" to measure all leads no less than 60 seconds.",
				"\t16) Select \"DC Offset\" to \"-300 V2\" to measure all leads no less than 60 seconds.",
				"\t17) Select \"Electrode without Impedance\" to \"V3\" to measure all leads no less than 60 seconds.",
				"\t18) Select \"DC Offset\" to \"+300 V3\" to measure all leads no less than 60 seconds.",
				"\t19) Select \"DC Offset\" to \"-300 V3\" to measure all leads no less than 60 seconds.",
				"\t20) Select \"Electrode without Impedance\" to \"V4\" to measure all leads no less than 60 seconds.",
				"\t21) Select \"DC Offset\" to \"+300 V4\" to measure all leads no less than 60 seconds.",
				"\t22) Select \"DC Offset\" to \"-300 V4\" to measure all leads no less than 60 seconds.",
				"\t23) Select \"Electrode without Impedance\" to \"V5\" to measure all leads no less than 60 seconds.",
				"\t24) Select \"DC Offset\" to \"+300 V5\" to measure all leads no less than 60 seconds.",
				"\t25) Select \"DC Offset\" to \"-300 V5\" to measure all leads no less than 60 seconds.",
				"\t26) Select \"Electrode without Impedance\" to \"V6\" to measure all leads no less than 60 seconds.",
				"\t27) Select \"DC Offset\" to \"+300 V6\" to measure all leads no less than 60 seconds.",
				"\t28) Select \"DC Offset\" to \"-300 V6\" to measure all leads no less than 60 seconds.",
				"10. If select Both at step 4, then repeat the test with 60 Hz.",
				"11. Select \"Electrode with Impedance\" to \"None\", finish the test."});
			this.listBox1.Location = new Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectionMode = SelectionMode.MultiSimple;
			this.listBox1.Size = new Size(836, 663);
			this.listBox1.TabIndex = 2;
			this.listBox1.TabStop = false;
			// 
			// SeqEC_11FormPlus
			// 
			this.AutoScaleDimensions = new SizeF(10F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(836, 663);
			this.Controls.Add(this.listBox1);
			this.Font = new Font("Microsoft Sans Serif", 13F);
			this.Margin = new Padding(5);
			this.Name = "SeqEC_11FormPlus";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test Sequence : EC 11 , EC 13";
			this.Load += new System.EventHandler(this.onFormLoad);
			this.ResumeLayout(false);
		}
	}


	
	/// <summary>
	/// Step list titled "测试步骤 : YY-0885", with 44 rows at indices 0–43 and extra rounds for a
	/// doubled line frequency.
	/// </summary>
	public class SeqYY_0885FormPlus : Form, ITestSequence
	{
		AssistantPageYY_0885 pageAssistant;
		private IContainer components;
		private ListBoxEx listBox1;


		public SeqYY_0885FormPlus(AssistantPageYY_0885 page)
		{
			InitializeComponent();

			ControlEx.UpdateFormIcon(this);
			listBox1.UpdateTestSequenceItems();
			
			pageAssistant = page;
			SettingChanged();
		}

		public void SettingChanged()
		{
			// With no page nothing is greyed and no refresh is done.
			if (pageAssistant == null) return;

			// disable some fields:

			Color crDisabled = Color.LightGray;

			// RA and LA are not listed, so rows 11–17 are never greyed; LL starts the three-row
			// blocks at index 18.
			string [] electrodes = new string []{"LL", "V1", "V2", "V3", "V4", "V5", "V6" };

			for (int i=0; i<electrodes.Length; i++)
			{
				if (pageAssistant.IsElectrodeChecked (electrodes[i]))
				{
					// For example i = 6 (V6) addresses rows 36, 37 and 38, the last three
					// sub-steps.
					listBox1.RemoveItemColor(18+3*i);
					listBox1.RemoveItemColor(19+3*i);
					listBox1.RemoveItemColor(20+3*i);
				}
				else
				{
					listBox1.SetItemColor(18+3*i, crDisabled);
					listBox1.SetItemColor(19+3*i, crDisabled);
					listBox1.SetItemColor(20+3*i, crDisabled);
				}
			}

			listBox1.Refresh();
		}

        /// <summary>
        /// Unlike the EC form, the round chooses different extra rows.
        /// </summary>
        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();

            // Round 1 selects row 39, the repeat at the second line frequency.
            if (round == 1)
            {
              listBox1.SetSelected(39, true); 
            }
            else if (round == 2)
            {
				// Rounds 2 and 3 both select row 40, the 0.5 Vrms voltage step, plus their own
				// doubled-frequency row: 41 for round 2, 42 for round 3. Any other round value
				// adds nothing.
				listBox1.SetSelected(40, true); 
				listBox1.SetSelected(41, true); 
			}
            else if (round == 3)
            {
				listBox1.SetSelected(40, true); 
				listBox1.SetSelected(42, true); 
			}

            // Setup states cover several rows at once: PREPARE selects 1–2, CONNECT selects 3–4,
            // and SETTING selects 5–10. Each measurement state selects a single row between 11 and
            // 38.
            switch (state)
			{
                //首次 set_freq
				case RUN_TEST_STATE.STATE_PREPARE: 
					listBox1.SetSelected(1, true); 
					listBox1.SetSelected(2, true);
					break;

                //第二次+ set_freq
				case RUN_TEST_STATE.STATE_CONNECT: 
					listBox1.SetSelected(3, true); 
					listBox1.SetSelected(4, true);
					break;
					
                //设定模式
				case RUN_TEST_STATE.STATE_SETTING:
					listBox1.SetSelected(5, true); 
					listBox1.SetSelected(6, true); 
					listBox1.SetSelected(7, true); 
					listBox1.SetSelected(8, true); 
					listBox1.SetSelected(9, true); 
					listBox1.SetSelected(10, true); 
					break;
					
                //阻抗失配
				case RUN_TEST_STATE.STATE_ALL: 
					listBox1.SetSelected(11, true); 
					break;
					
                //RA不平衡
				case RUN_TEST_STATE.STATE_RA: 
					listBox1.SetSelected(12, true); 
					break;
					
                //RA不平衡 - DC 300
				case RUN_TEST_STATE.STATE_RA_300: 
					listBox1.SetSelected(13, true); 
					break;
					
                //RA不平衡 - DC -300
				case RUN_TEST_STATE.STATE_RA_N300: 
					listBox1.SetSelected(14, true); 
					break;
					
                //LA不平衡
				case RUN_TEST_STATE.STATE_LA: 
					listBox1.SetSelected(15, true); 
					break;
					
                //LA不平衡 - DC 300
				case RUN_TEST_STATE.STATE_LA_300: 
					listBox1.SetSelected(16, true); 
					break;
					
                //LA不平衡 - DC -300
				case RUN_TEST_STATE.STATE_LA_N300: 
					listBox1.SetSelected(17, true); 
					break;
					
                //LL不平衡
				case RUN_TEST_STATE.STATE_LL: 
					listBox1.SetSelected(18, true); 
					break;
					
                //LL不平衡 - DC 300
				case RUN_TEST_STATE.STATE_LL_300: 
					listBox1.SetSelected(19, true); 
					break;
					
                //LL不平衡 - DC -300
				case RUN_TEST_STATE.STATE_LL_N300: 
					listBox1.SetSelected(20, true); 
					break;
					
                //V1不平衡
				case RUN_TEST_STATE.STATE_V1: 
					listBox1.SetSelected(21, true); 
					break;
					
                //V1不平衡 - DC 300
				case RUN_TEST_STATE.STATE_V1_300: 
					listBox1.SetSelected(22, true); 
					break;
					
                //V1不平衡 - DC -300
				case RUN_TEST_STATE.STATE_V1_N300: 
					listBox1.SetSelected(23, true); 
					break;
				// V2 to V6 follow the same pattern as the cases above, three rows per electrode
				// from index 24.
				case RUN_TEST_STATE.STATE_V2: 
					listBox1.SetSelected(24, true); 
					break;
				case RUN_TEST_STATE.STATE_V2_300: 
					listBox1.SetSelected(25, true); 
					break;
				case RUN_TEST_STATE.STATE_V2_N300: 
					listBox1.SetSelected(26, true); 
					break;
				case RUN_TEST_STATE.STATE_V3: 
					listBox1.SetSelected(27, true); 
					break;
				case RUN_TEST_STATE.STATE_V3_300: 
					listBox1.SetSelected(28, true); 
					break;
				case RUN_TEST_STATE.STATE_V3_N300: 
					listBox1.SetSelected(29, true); 
					break;
				case RUN_TEST_STATE.STATE_V4: 
					listBox1.SetSelected(30, true); 
					break;
				case RUN_TEST_STATE.STATE_V4_300: 
					listBox1.SetSelected(31, true); 
					break;
				case RUN_TEST_STATE.STATE_V4_N300: 
					listBox1.SetSelected(32, true); 
					break;
				case RUN_TEST_STATE.STATE_V5: 
					listBox1.SetSelected(33, true); 
					break;
				case RUN_TEST_STATE.STATE_V5_300: 
					listBox1.SetSelected(34, true); 
					break;
				case RUN_TEST_STATE.STATE_V5_N300: 
					listBox1.SetSelected(35, true); 
					break;
				case RUN_TEST_STATE.STATE_V6: 
					listBox1.SetSelected(36, true); 
					break;
				case RUN_TEST_STATE.STATE_V6_300: 
					listBox1.SetSelected(37, true); 
					break;
				case RUN_TEST_STATE.STATE_V6_N300: 
					listBox1.SetSelected(38, true); 
					break;
				// Index 43 is the last row, the finishing step.
				case RUN_TEST_STATE.STATE_DONE: 
					listBox1.SetSelected(43, true); 
					break;
			}
		}

		private void onFormLoad(object sender, EventArgs e)
		{
			listBox1.ResizeHorizontalWidth();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The 44 items here define every index that SettingChanged and SetState use.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBox1 = new ListBoxEx();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Dock = DockStyle.Fill;
			this.listBox1.DrawMode = DrawMode.OwnerDrawFixed;
			this.listBox1.Font = new Font("Microsoft Sans Serif", 13F);
			this.listBox1.FormattingEnabled = true;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.ItemHeight = 20;
			this.listBox1.Items.AddRange(new object[] {
				"0. 选择 YY-0885。",
				"1. 患者电缆断开测试线路。",
				"2. 关闭心电图机中的任何工频滤波器。",
				"3. 调整 Ct 以得到内部屏蔽电压 Vc ~ 1.414 Vrms。",
				"4. 患者电缆接上测试线路。",
				"5. 选择待测输入电极 : LL, V1 ~ V6(依据待测ECG有的电极选择)。",
				"6. 选择工频频率 50 Hz 或 60 Hz 或 全选；如果选择 50Hz 或 全选，先设定 50 Hz。",
				"7. 选择两倍网电源频率 100 Hz 或 120 Hz 或 全选； 如果选择 100Hz 或 全选，两倍网电源频率测试从 100 Hz 开始。",
				"8. 设定手动或自动 \"测试阻抗不匹配\" (Electrode with impedance) 的方法。",
				"9. 如果选择自动，输入自动测量间期 (预设15秒，可选择范围: 10~90秒)。",
				"10. 然后按下\"开始”按键，开始手动或自动测量。",
				"\t  1) 调整 \"Electrode with impedance\" 到 All，记录足够信号在最不利的干扰条件下。",
				"\t  2) 调整 \"Electrode without impedance\" 到 RA，记录足够信号在最不利的干扰条件下。",
				"\t  3) 调整 \"DC Offset\" 到 +300 RA，记录足够信号在最不利的干扰条件下。",
				"\t  4) 调整 \"DC Offset\" 到 -300 RA，记录足够信号在最不利的干扰条件下。",
				"\t  5) 调整 \"Electrode without impedance\" 到 LA，记录足够信号在最不利的干扰条件下。",
				"\t  6) 调整 \"DC Offset\" 到 +300 LA，记录足够信号在最不利的干扰条件下。",
				"\t  7) 调整 \"DC Offset\" 到 -300 LA，记录足够信号在最不利的干扰条件下。",
				"\t  8) 如果在 5. 有选择 LL，调整 \"Electrode without impedance\" 到 LL，记录足够信号在最不利的干扰条件下。",
				"\t  9) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 +300 LL，记录足够信号在最不利的干扰条件下。",
				"\t10) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 -300 LL，记录足够信号在最不利的干扰条件下。",
				"\t11) 如果在 5. 有选择 V1，调整 \"Electrode without impedance\" 到 V1，记录足够信号在最不利的干扰条件下。",
				"\t12) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 +300 V1，记录足够信号在最不利的干扰条件下。",
				"\t13) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 -300 V1，记录足够信号在最不利的干扰条件下。",
				"\t14) 如果在 5. 有选择 V2，调整 \"Electrode without impedance\" 到 V2，记录足够信号在最不利的干扰条件下。",
				"\t15) 如果在 5. 有选择 V2，调整 \"DC Offset\" 到 +300 V2，记录足够信号在最不利的干扰条件下。",
				"\t16) 如果在 5. 有选择 V2，调整 \"DC Offset\" 到 -300 V2，记录足够信号在最不利的干扰条件下。",
				"\t17) 如果在 5. 有选择 V3，调整 \"Electrode without impedance\" 到 V3，记录足够信号在最不利的干扰条件下。",
				"\t18) 如果在 5. 有选择 V3，调整 \"DC Offset\" 到 +300 V3，记录足够信号在最不利的干扰条件下。",
				"\t19) 如果在 5. 有选择 V3，调整 \"DC Offset\" 到 -300 V3，记录足够信号在最不利的干扰条件下。",
				"\t20) 如果在 5. 有选择 V4，调整 \"Electrode without impedance\" 到 V4，记录足够信号在最不利的干扰条件下。",
				"\t21) 如果在 5. 有选择 V4，调整 \"DC Offset\" 到 +300 V4，记录足够信号在最不利的干扰条件下。",
				"\t22) 如果在 5. 有选择 V4，调整 \"DC Offset\" 到 -300 V4，记录足够信号在最不利的干扰条件下。",
				"\t23) 如果在 5. 有选择 V5，调整 \"Electrode without impedance\" 到 V5，记录足够信号在最不利的干扰条件下。",
				"\t24) 如果在 5. 有选择 V5，调整 \"DC Offset\" 到 +300 V5，记录足够信号在最不利的干扰条件下。",
				"\t25) 如果在 5. 有选择 V5，调整 \"DC Offset\" 到 -300 V5，记录足够信号在最不利的干扰条件下。",
				"\t26) 如果在 5. 有选择 V6，调整 \"Electrode without impedance\" 到 V6，记录足够信号在最不利的干扰条件下。",
				"\t27) 如果在 5. 有选择 V6，调整 \"DC Offset\" 到 +300 V6，记录足够信号在最不利的干扰条件下。",
				"\t28) 如果在 5. 有选择 V6，调整 \"DC Offset\" 到 -300 V6，记录足够信号在最不利的干扰条件下。",
				"11. 如果在 6. 选择 全选，设定 60 Hz，重复 1) ~ 28) 。",
				"12. 設定電壓為0.5 Vrms",
				"13. 依据 7. 选择频率，开始两倍网电源频率测试：设定 100 Hz 或 120 Hz，重复 1) ~ 28) 。",
				"14. 如果在 7. 选择 全选，设定 120 Hz，重复 1) ~ 28) 。",
				"15. 调整 \"Electrode with impedance\" 到 None，测试结束。"});
			this.listBox1.Location = new Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectionMode = SelectionMode.MultiSimple;
			this.listBox1.Size = new Size(792, 635);
			this.listBox1.TabIndex = 3;
			this.listBox1.TabStop = false;
			// 
			// SeqYY_0885FormPlus
			// 
			this.AutoScaleDimensions = new SizeF(10F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(792, 635);
			this.Controls.Add(this.listBox1);
			this.Font = new Font("Microsoft Sans Serif", 13F);
			this.Margin = new Padding(5);
			this.Name = "SeqYY_0885FormPlus";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "测试步骤 : YY-0885";
			this.Load += new System.EventHandler(this.onFormLoad);
			this.ResumeLayout(false);
		}
	}
}
