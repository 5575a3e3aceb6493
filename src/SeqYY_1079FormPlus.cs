/*
 * Shows the YY-1079/1139 test steps as a read-only list and marks where a running test is. The
 * constructor fills the list, then SettingChanged greys out steps the current settings rule out,
 * using the page assistant's electrode choices and the trial flag; callers run SettingChanged
 * again whenever those settings change. SetState replaces the selection with the items that match
 * a RUN_TEST_STATE, plus the repeat step when a later round is running. Both methods address items
 * by fixed index, so they must stay in step with the item order built in InitializeComponent.
 */
namespace GalneRa
{
	using FormControlEx;
	using System;
    using System.Drawing;

	public class SeqYY_1079FormPlus : System.Windows.Forms.Form, ITestSequence
	{	
		//============================================================================================
		private AssistantPageYY_1079 pageAssistant = null;

        /// <summary>
        /// Colour used to grey out steps that will not run; EnableItem applies it to each disabled
        /// item.
        /// </summary>
        Color crDisabled = Color.LightGray;

		//============================================================================================
		// Required component
		//
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Owner-drawn list with MultiSimple selection, so SetState can highlight several steps at
		/// once; TabStop is off, so it does not take focus by tabbing.
		/// </summary>
		private ListBoxEx listBox1;

		//============================================================================================
        public SeqYY_1079FormPlus( AssistantPageYY_1079 page )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ControlEx.UpdateFormIcon( this );

			// Runs after InitializeComponent because that is where listBox1 is created.
			this.listBox1.UpdateTestSequenceItems();

			// Must be set before SettingChanged, which does nothing while pageAssistant is null.
			this.pageAssistant = page;

			SettingChanged();
		}

		public void SettingChanged()
		{
			// Without a page there are no settings to apply, so every item keeps its current
			// colour.
			if ( this.pageAssistant == null )
				return;

            // Item 13, the -300 RA step, is greyed in the trial version and restored otherwise.
            EnableItem( new int[] { 13 }, !AssistantLicence.TrialVersion );

            String[] electrode_names = { "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

            // Each electrode owns three consecutive items: its own step, then the +300 and -300
            // offset steps. For example, kk = 0 (LA) gives 14, 15, 16, and kk = 7 (V6) gives 35,
            // 36, 37, the last per-electrode item.
            for ( int kk = 0; kk < electrode_names.Length; kk++ )
            {
                int n1 = 14 + kk * 3;
                int n2 = n1 + 1;
                int n3 = n1 + 2;

                EnableItem( new int[] { n1, n2, n3 }, pageAssistant.IsElectrodeChecked( electrode_names[ kk ] ) );
            }

            // Redraws so the new colours show at once.
            listBox1.Refresh();
		}

		public void SetState( RUN_TEST_STATE state, int round = 0 )
		{
			// Clears earlier highlights so only the current step stays selected; a state with no
			// case leaves only the round item, if any.
			listBox1.ClearSelected();

            // Any non-zero round also marks item 38, the step that repeats the sequence at 60 Hz.
            if ( round != 0 )
                listBox1.SetSelected( 38, true );

			switch( state )
			{
			    case RUN_TEST_STATE.STATE_PREPARE:

                    listBox1.SetSelected( 1, true );
                    listBox1.SetSelected( 2, true );
                    listBox1.SetSelected( 3, true );
				    break;

                case RUN_TEST_STATE.STATE_SET_FREQ: 

                    listBox1.SetSelected( 4, true );
                    listBox1.SetSelected( 5, true );
				    break;

                case RUN_TEST_STATE.STATE_CONNECT: 

                    listBox1.SetSelected( 6, true );
                    listBox1.SetSelected( 7, true );
				    break;

                case RUN_TEST_STATE.STATE_SET_MODE:

                    listBox1.SetSelected( 8, true );
                    listBox1.SetSelected( 9, true );
                    break;

                // From here each run state maps to one sub-step; RUN_ALL is item 10, the first of
                // the 28 numbered sub-steps.
                case RUN_TEST_STATE.STATE_RUN_ALL:

                    listBox1.SetSelected( 10, true );
				    break;

                case RUN_TEST_STATE.STATE_RUN_RA:

				    listBox1.SetSelected( 11, true );
				    break;

                case RUN_TEST_STATE.STATE_RUN_RA_300:

				    listBox1.SetSelected( 12, true );
				    break;

                case RUN_TEST_STATE.STATE_RUN_RA_N300:

				    listBox1.SetSelected( 13, true );
				    break;

				// Electrode states follow the same three-per-electrode layout that SettingChanged
				// uses, starting at item 14 for LA.
				case RUN_TEST_STATE.STATE_RUN_LA:   

				    listBox1.SetSelected( 14, true ); 
				    break;

				case RUN_TEST_STATE.STATE_RUN_LA_300:   

				    listBox1.SetSelected( 15, true ); 
				    break;

				case RUN_TEST_STATE.STATE_RUN_LA_N300:   

				    listBox1.SetSelected( 16, true ); 
				    break;

                case RUN_TEST_STATE.STATE_RUN_LL:

                    listBox1.SetSelected( 17, true );
                    break;

				case RUN_TEST_STATE.STATE_RUN_LL_300:   

				    listBox1.SetSelected( 18, true ); 
				    break;

				case RUN_TEST_STATE.STATE_RUN_LL_N300:   

				    listBox1.SetSelected( 19, true ); 
				    break;

                case RUN_TEST_STATE.STATE_RUN_V1:

                    listBox1.SetSelected( 20, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V1_300:

                    listBox1.SetSelected( 21, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V1_N300:

                    listBox1.SetSelected( 22, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V2:

                    listBox1.SetSelected( 23, true );
                    break;

                case RUN_TEST_STATE.STATE_V2_300:

                    listBox1.SetSelected( 24, true );
                    break;

                case RUN_TEST_STATE.STATE_V2_N300:

                    listBox1.SetSelected( 25, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V3:

                    listBox1.SetSelected( 26, true );
                    break;

                case RUN_TEST_STATE.STATE_V3_300:

                    listBox1.SetSelected( 27, true );
                    break;

                case RUN_TEST_STATE.STATE_V3_N300:

                    listBox1.SetSelected( 28, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V4:

                    listBox1.SetSelected( 29, true );
                    break;

                case RUN_TEST_STATE.STATE_V4_300:

                    listBox1.SetSelected( 30, true );
                    break;

                case RUN_TEST_STATE.STATE_V4_N300:

                    listBox1.SetSelected( 31, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V5:

                    listBox1.SetSelected( 32, true );
                    break;

                case RUN_TEST_STATE.STATE_V5_300:

                    listBox1.SetSelected( 33, true );
                    break;

                case RUN_TEST_STATE.STATE_V5_N300:

                    listBox1.SetSelected( 34, true );
                    break;

                case RUN_TEST_STATE.STATE_RUN_V6:

                    listBox1.SetSelected( 35, true );
                    break;

                case RUN_TEST_STATE.STATE_V6_300:

                    listBox1.SetSelected( 36, true );
                    break;

                case RUN_TEST_STATE.STATE_V6_N300:

                    listBox1.SetSelected( 37, true );
                    break;

                // Item 39 is the closing step; item 38 is reached only through the round argument.
                case RUN_TEST_STATE.STATE_DONE:

                    listBox1.SetSelected( 39, true );
                    break;
			}
		}

		/// <summary>
		/// Enabled items go through RemoveItemColor, others through SetItemColor with crDisabled.
		/// The list is not redrawn here, so callers refresh it afterwards.
		/// </summary>
		private void EnableItem( int[] items, bool enable )
		{
			foreach( int i in items )
			{
				if( enable )
					listBox1.RemoveItemColor( i );
				else
					listBox1.SetItemColor( i, crDisabled );
			} 
		}

		private void onFormLoad(object sender, System.EventArgs e)
		{
			// Runs at Load, when the list already holds all its items.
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
            "0. 选择 YY-1079/1139。",
            "1. 患者电缆断开测试线路。",
            "2. 关闭心电图机中的任何工频滤波器。",
            "3. 增益置10mm/mV或更高。",
            "4. 选择工频频率 50 Hz 或 60 Hz 或全选。",
            "5. 如果选择 50Hz 或全选，先设定50 Hz。",
            "6. 调整 Ct 以得到内部屏蔽电压 Vc ~ 10.00 Vrms。",
            "7. 患者电缆接上测试线路。",
            "8. 设定手动或自动 \"测试阻抗不匹配\" (Electrode with impedance) 的方法。",
            "9. 如果选择自动，输入自动测量间期 (预设60秒，可选择范围: 60~90秒)，然后按下" +
                "\"开始”开始自动测量。",
            "\t  1) 调整 \"Electrode with impedance\" 到 All ，测量所有导联输出至少" +
                " 60 秒。",
            "\t  2) 调整 \"Electrode without impedance\" 到 RA，测量所有导联输出至少" +
                " 60 秒。",
            "\t  3) 调整 \"DC Offset\" 到 +300 RA，测量所有导联输出至少 60 秒。",
            "\t  4) 调整 \"DC Offset\" 到  -300 RA，测量所有导联输出至少 60 秒。",
            "\t  5) 调整 \"Electrode without impedance\" 到 LA，测量所有导联输出至少" +
                " 60 秒。",
            "\t  6) 调整 \"DC Offset\" 到 +300 LA，测量所有导联输出至少 60 秒。",
            "\t  7) 调整 \"DC Offset\" 到  -300 LA，测量所有导联输出至少 60 秒。",
            "\t  8) 调整 \"Electrode without impedance\" 到 LL，测量所有导联输出至少" +
                " 60 秒。",
            "\t  9) 调整 \"DC Offset\" 到 +300 LL，测量所有导联输出至少 60 秒。",
            "\t10) 调整 \"DC Offset\" 到  -300 LL，测量所有导联输出至少 60 秒。",
            "\t11) 调整 \"Electrode without impedance\" 到 V1，测量所有导联输出至少" +
                " 60 秒。",
            "\t12) 调整 \"DC Offset\" 到 +300 V1，测量所有导联输出至少 60 秒。",
            "\t13) 调整 \"DC Offset\" 到  -300 V1，测量所有导联输出至少 60 秒。",
            "\t14) 调整 \"Electrode without impedance\" 到 V2，测量所有导联输出至少" +
                " 60 秒。",
            "\t15) 调整 \"DC Offset\" 到 +300 V2，测量所有导联输出至少 60 秒。",
            "\t16) 调整 \"DC Offset\" 到  -300 V2，测量所有导联输出至少 60 秒。",
            "\t17) 调整 \"Electrode without impedance\" 到 V3，测量所有导联输出至少" +
                " 60 秒。",
            "\t18) 调整 \"DC Offset\" 到 +300 V3，测量所有导联输出至少 60 秒。",
            "\t19) 调整 \"DC Offset\" 到  -300 V3，测量所有导联输出至少 60 秒。",
            "\t20) 调整 \"Electrode without impedance\" 到 V4，测量所有导联输出至少" +
                " 60 秒。",
            "\t21) 调整 \"DC Offset\" 到 +300 V4，测量所有导联输出至少 60 秒。",
            "\t22) 调整 \"DC Offset\" 到  -300 V4，测量所有导联输出至少 60 秒。",
            "\t23) 调整 \"Electrode without impedance\" 到 V5，测量所有导联输出至少" +
                " 60 秒。",
            "\t24) 调整 \"DC Offset\" 到 +300 V5，测量所有导联输出至少 60 秒。",
            "\t25) 调整 \"DC Offset\" 到  -300 V5，测量所有导联输出至少 60 秒。",
            "\t26) 调整 \"Electrode without impedance\" 到 V6，测量所有导联输出至少" +
                " 60 秒。",
            "\t27) 调整 \"DC Offset\" 到 +300 V6，测量所有导联输出至少 60 秒。",
            "\t28) 调整 \"DC Offset\" 到  -300 V6，测量所有导联输出至少 60 秒。",
            "10. 如果在4.选择全选，设定 60 Hz，重复 1) ~ 28)。",
            "11. 调整 “Electrode with impedance “到 None，测试结束。"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(879, 653);
            this.listBox1.TabIndex = 3;
            this.listBox1.TabStop = false;
            // 
            // SeqYY_1079FormPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 653);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SeqYY_1079FormPlus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "测试步骤 : YY-1079 / 1139";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
