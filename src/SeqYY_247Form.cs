/*
 * Shows the YY 9706.247 test steps as a read-only list and highlights the step a running test has
 * reached. The constructor builds the list, stores the page assistant and calls SettingChanged,
 * which greys out the LL and V1 steps when those electrodes are not checked on the page. SetState
 * clears the selection, marks the item for the current round, then marks the item or items for the
 * RUN_TEST_STATE. All list positions are fixed indices into the items added in
 * InitializeComponent, so reordering the items means changing both methods.
 */
namespace GalneRa
{
	using System;
    using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using FormControlEx;

	/// <summary>
	/// Test sequence window for YY 9706.247.
	/// </summary>
	public class SeqYY_247Form : System.Windows.Forms.Form, ITestSequence
	{
		/// <summary>
		/// Source of the electrode choices; while it is null, SettingChanged leaves the list
		/// unchanged.
		/// </summary>
		private AssistantPageYY_247 pageAssistant = null;

		//============================================================================================
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;

		//============================================================================================
		private ListBoxEx listBox1;
		
		// ===========================================================================================

		public SeqYY_247Form( AssistantPageYY_247 page )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// 
			// Update From Icon.
			// 
			ControlEx.UpdateFormIcon( this );

			// Needs listBox1, which InitializeComponent creates.
			listBox1.UpdateTestSequenceItems();

			// Set before SettingChanged, which returns early when the page is null.
			this.pageAssistant = page;

			SettingChanged();
		}

		public void SettingChanged(  )
		{
			if ( this.pageAssistant == null )
				return;

            // Colour for steps that will not run because their electrode is not selected.
            Color crDisabled = Color.LightGray;

            // Items 19 to 21 are the LL step and its +300 and -300 offset steps.
            if ( this.pageAssistant.ElectrodeLLChecked == true )
            {
                listBox1.RemoveItemColor( 19 );
                listBox1.RemoveItemColor( 20 );
                listBox1.RemoveItemColor( 21 );
            }
            else
            {
                listBox1.SetItemColor( 19, crDisabled );
                listBox1.SetItemColor( 20, crDisabled );
                listBox1.SetItemColor( 21, crDisabled );
            }

            // Items 22 to 24 are the same three steps for V1.
            if ( this.pageAssistant.ElectrodeV1Checked == true )
            {
                listBox1.RemoveItemColor( 22 );
                listBox1.RemoveItemColor( 23 );
                listBox1.RemoveItemColor( 24 );
            }
            else
            {
                listBox1.SetItemColor( 22, crDisabled );
                listBox1.SetItemColor( 23, crDisabled );
                listBox1.SetItemColor( 24, crDisabled );
            }

            // Redraws so the colour changes appear at once.
            listBox1.Refresh();
		}

		public void SetState( RUN_TEST_STATE state, int round = 0 )
		{
            // Starts from no selection; MultiSimple selection lets several items stay highlighted
            // together.
            listBox1.ClearSelected();

            // Round picks the outer steps. A value of 1 marks item 25 (the 60 Hz repeat), 2 marks
            // 26 and 27 (0.5 Vrms, then the double-frequency test), and 3 marks 26 and 28 (the 120
            // Hz repeat). Any other value marks none.
            if ( round == 1 )
                listBox1.SetSelected( 25, true );
            else if ( round == 2 )
            {
                listBox1.SetSelected( 26, true );
                listBox1.SetSelected( 27, true );
            }
            else if ( round == 3 )
            {
                listBox1.SetSelected( 26, true );
                listBox1.SetSelected( 28, true );
            }
			switch( state )
			{
                case RUN_TEST_STATE.STATE_PREPARE:

                    listBox1.SetSelected( 1, true );
                    listBox1.SetSelected( 2, true );
                    break;

                case RUN_TEST_STATE.STATE_CONNECT:

                    listBox1.SetSelected( 3, true );
                    listBox1.SetSelected( 4, true );
                    break;

                // Setting covers steps 5 to 9; item 10 is not selected by any state.
                case RUN_TEST_STATE.STATE_SETTING:

                    listBox1.SetSelected( 5, true );
                    listBox1.SetSelected( 6, true );
                    listBox1.SetSelected( 7, true );
                    listBox1.SetSelected( 8, true );
                    listBox1.SetSelected( 9, true );
                    break;

                // Run states start at item 11; the per-electrode states keep the three-item layout
                // that SettingChanged greys out.
                case RUN_TEST_STATE.STATE_ALL:

                    listBox1.SetSelected( 11, true );
                    break;

                case RUN_TEST_STATE.STATE_NONE:

                    listBox1.SetSelected( 12, true );
                    break;

                case RUN_TEST_STATE.STATE_RA:

                    listBox1.SetSelected( 13, true );
                    break;

                case RUN_TEST_STATE.STATE_RA_300:

                    listBox1.SetSelected( 14, true );
                    break;

                case RUN_TEST_STATE.STATE_RA_N300:

                    listBox1.SetSelected( 15, true );
                    break;

                case RUN_TEST_STATE.STATE_LA:

                    listBox1.SetSelected( 16, true );
                    break;

                case RUN_TEST_STATE.STATE_LA_300:

                    listBox1.SetSelected( 17, true );
                    break;

                case RUN_TEST_STATE.STATE_LA_N300:

                    listBox1.SetSelected( 18, true );
                    break;

                case RUN_TEST_STATE.STATE_LL:

                    listBox1.SetSelected( 19, true );
                    break;

                case RUN_TEST_STATE.STATE_LL_300:

                    listBox1.SetSelected( 20, true );
                    break;

                case RUN_TEST_STATE.STATE_LL_N300:

                    listBox1.SetSelected( 21, true );
                    break;

                case RUN_TEST_STATE.STATE_V1:

                    listBox1.SetSelected( 22, true );
                    break;
                
                case RUN_TEST_STATE.STATE_V1_300:

                    listBox1.SetSelected( 23, true );
                    break;

                case RUN_TEST_STATE.STATE_V1_N300:

                    listBox1.SetSelected( 24, true );
                    break;

                // Item 29 is the closing step.
                case RUN_TEST_STATE.STATE_DONE:

                    listBox1.SetSelected( 29, true );
                    break;
			}
		}

		private void onFormLoad(object sender, System.EventArgs e)
		{
			// Runs at Load, once all items are in the list.
			listBox1.ResizeHorizontalWidth(  );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeqYY_247Form));
            this.listBox1 = new GalneRa.ListBoxEx();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Items.AddRange(new object[] {
            "0. 选择 YY 9706.247。",
            "1. 患者电缆断开测试线路。",
            "2. 关闭心电图机中的任何工频滤波器。",
            "3. 调整 Ct 以得到内部屏蔽电压 Vc ~ 1.414 Vrms。",
            "4. 患者电缆接上测试线路。",
            "5. 选择待测输入电极 : LL, V1 (依据待测ECG有的电极选择)。",
            "6. 选择工频频率 50 Hz 或 60 Hz 或 全选；如果选择 50Hz 或 全选，先设定" +
                " 50 Hz。",
            "7. 选择两倍网电源频率 100 Hz 或 120 Hz 或 全选； 如果选择 100Hz 或 全选，两倍网" +
                "电源频率测试从 100 Hz 开始。",
            "8. 设定手动或自动 \"测试阻抗不匹配\" (Electrode with impedance) 的方法。",
            "9. 如果选择自动，输入自动测量间期 (预设15秒，可选择范围: 10~90秒)。",
            "10. 然后按下\"开始”按键，开始手动或自动测量。",
            "\t  1) 调整 \"Electrode with impedance\" 到 All，记录足够信号在最不利的干" +
                "扰条件下。",
            "\t  2) 调整 \"Electrode with impedance\" 到 None，记录足够信号在最不利的" +
                "干扰条件下。",
            "\t  3) 调整 \"Electrode with impedance\" 到 RA，记录足够信号在最不利的干" +
                "扰条件下。",
            "\t  4) 调整 \"DC Offset\" 到 +300 RA，记录足够信号在最不利的干扰条件下。",
            "\t  5) 调整 \"DC Offset\" 到 -300 RA，记录足够信号在最不利的干扰条件下。",
            "\t  6) 调整 \"Electrode with impedance\" 到 LA，记录足够信号在最不利的干" +
                "扰条件下。",
            "\t  7) 调整 \"DC Offset\" 到 +300 LA，记录足够信号在最不利的干扰条件下。",
            "\t  8) 调整 \"DC Offset\" 到 -300 LA，记录足够信号在最不利的干扰条件下。",
            "\t  9) 如果在 5. 有选择 LL，调整 \"Electrode with impedance\" 到 LL，记录足" +
                "够信号在最不利的干扰条件下。",
            "\t10) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 +300 LL，记录足够信号在最不利" +
                "的干扰条件下。",
            "\t11) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 -300 LL，记录足够信号在最不利" +
                "的干扰条件下。",
            "\t12) 如果在 5. 有选择 V1，调整 \"Electrode with impedance\" 到 V1，记录足够信号" +
                "在最不利的干扰条件下。",
            "\t13) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 +300 V1，记录足够信号在最不利的" +
                "干扰条件下。",
            "\t14) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 -300 V1，记录足够信号在最不利的" +
                "干扰条件下。",
            "11. 如果在 6. 选择 全选，设定 60 Hz，重复 1) ~ 14) 。",
            "12. 設定電壓為0.5 Vrms",
            "13. 依据 7. 选择频率，开始两倍网电源频率测试：设定 100 Hz 或 120 Hz，重复 1) " +
                "~ 14) 。",
            "14. 如果在 7. 选择 全选，设定 120 Hz，重复 1) ~ 14) 。",
            "15. 调整 \"Electrode with impedance\" 到 None，测试结束。"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(737, 628);
            this.listBox1.TabIndex = 2;
            this.listBox1.TabStop = false;
            // 
            // SeqYY_247Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 628);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeqYY_247Form";
            this.Text = "测试步骤 : YY 9706.247";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
