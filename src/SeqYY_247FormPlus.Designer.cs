namespace GalneRa
{
    partial class SeqYY_247FormPlus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listBox1 = new ListBoxEx();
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
            "5. 选择待测输入电极 : LL, V1 ~ V6(依据待测ECG有的电极选择)。",
            "6. 选择工频频率 50 Hz 或 60 Hz 或 全选；如果选择 50Hz 或 全选，先设定 50 Hz。",
            "7. 选择两倍网电源频率 100 Hz 或 120 Hz 或 全选； 如果选择 100Hz 或 全选，两倍网电源频率测试从 100 Hz 开始。",
            "8. 设定手动或自动 \"测试阻抗不匹配\" (Electrode with impedance) 的方法。",
            "9. 如果选择自动，输入自动测量间期 (预设15秒，可选择范围: 10~90秒)。",
            "10. 然后按下\"开始”按键，开始手动或自动测量。",
            "\t  1) 调整 \"Electrode with impedance\" 到 All，记录足够信号在最不利的干扰条件下。",
            "\t  2) 调整 \"Electrode with impedance\" 到 None，记录足够信号在最不利的干扰条件下。",
            "\t  3) 调整 \"Electrode with impedance\" 到 RA，记录足够信号在最不利的干扰条件下。",
            "\t  4) 调整 \"DC Offset\" 到 +300 RA，记录足够信号在最不利的干扰条件下。",
            "\t  5) 调整 \"DC Offset\" 到 -300 RA，记录足够信号在最不利的干扰条件下。",
            "\t  6) 调整 \"Electrode with impedance\" 到 LA，记录足够信号在最不利的干扰条件下。",
            "\t  7) 调整 \"DC Offset\" 到 +300 LA，记录足够信号在最不利的干扰条件下。",
            "\t  8) 调整 \"DC Offset\" 到 -300 LA，记录足够信号在最不利的干扰条件下。",
            "\t  9) 如果在 5. 有选择 LL，调整 \"Electrode with impedance\" 到 LL，记录足够信号在最不利的干扰条件下。",
            "\t10) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 +300 LL，记录足够信号在最不利的干扰条件下。",
            "\t11) 如果在 5. 有选择 LL，调整 \"DC Offset\" 到 -300 LL，记录足够信号在最不利的干扰条件下。",
            "\t12) 如果在 5. 有选择 V1，调整 \"Electrode with impedance\" 到 V1，记录足够信号在最不利的干扰条件下。",
            "\t13) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 +300 V1，记录足够信号在最不利的干扰条件下。",
            "\t14) 如果在 5. 有选择 V1，调整 \"DC Offset\" 到 -300 V1，记录足够信号在最不利的干扰条件下。",
            "\t15) 如果在 5. 有选择 V2，调整 \"Electrode with impedance\" 到 V2，记录足够信号在最不利的干扰条件下。",
            "\t16) 如果在 5. 有选择 V2，调整 \"DC Offset\" 到 +300 V2，记录足够信号在最不利的干扰条件下。",
            "\t17) 如果在 5. 有选择 V2，调整 \"DC Offset\" 到 -300 V2，记录足够信号在最不利的干扰条件下。",
            "\t18) 如果在 5. 有选择 V3，调整 \"Electrode with impedance\" 到 V3，记录足够信号在最不利的干扰条件下。",
            "\t19) 如果在 5. 有选择 V3，调整 \"DC Offset\" 到 +300 V3，记录足够信号在最不利的干扰条件下。",
            "\t20) 如果在 5. 有选择 V3，调整 \"DC Offset\" 到 -300 V3，记录足够信号在最不利的干扰条件下。",
            "\t21) 如果在 5. 有选择 V4，调整 \"Electrode with impedance\" 到 V4，记录足够信号在最不利的干扰条件下。",
            "\t22) 如果在 5. 有选择 V4，调整 \"DC Offset\" 到 +300 V4，记录足够信号在最不利的干扰条件下。",
            "\t23) 如果在 5. 有选择 V4，调整 \"DC Offset\" 到 -300 V4，记录足够信号在最不利的干扰条件下。",
            "\t24) 如果在 5. 有选择 V5，调整 \"Electrode with impedance\" 到 V5，记录足够信号在最不利的干扰条件下。",
            "\t25) 如果在 5. 有选择 V5，调整 \"DC Offset\" 到 +300 V5，记录足够信号在最不利的干扰条件下。",
            "\t26) 如果在 5. 有选择 V5，调整 \"DC Offset\" 到 -300 V5，记录足够信号在最不利的干扰条件下。",
            "\t27) 如果在 5. 有选择 V6，调整 \"Electrode with impedance\" 到 V6，记录足够信号在最不利的干扰条件下。",
            "\t28) 如果在 5. 有选择 V6，调整 \"DC Offset\" 到 +300 V6，记录足够信号在最不利的干扰条件下。",
            "\t29) 如果在 5. 有选择 V6，调整 \"DC Offset\" 到 -300 V6，记录足够信号在最不利的干扰条件下。",
            "11. 如果在 6. 选择 全选，设定 60 Hz，重复 1) ~ 29) 。",
            "12. 設定電壓為0.5 Vrms",
            "13. 依据 7. 选择频率，开始两倍网电源频率测试：设定 100 Hz 或 120 Hz，重复 1) ~ 29) 。",
            "14. 如果在 7. 选择 全选，设定 120 Hz，重复 1) ~ 29) 。",
            "15. 调整 \"Electrode with impedance\" 到 None，测试结束。"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(838, 828);
            this.listBox1.TabIndex = 3;
            this.listBox1.TabStop = false;
            // 
            // SeqYY_247FormPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 828);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SeqYY_247FormPlus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "测试步骤 : YY 9706.247";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private ListBoxEx listBox1;
    }
}
