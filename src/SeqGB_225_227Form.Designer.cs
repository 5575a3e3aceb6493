namespace GalneRa
{
    partial class SeqGB_225_227Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeqGB_225_227Form));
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
            "0. 选择 GB 9706.225 / 9706.227。",
            "1. 患者电缆断开测试线路。",
            "2. 关闭心电图机中的任何工频滤波器。",
            "3. 增益置10mm/mV, 扫描速度为25mm/s。",
            "4. 选择工频频率 50 Hz 或 60 Hz 或全选。",
            "5. 如果选择 50Hz 或全选，先设定50 Hz。",
            "6. 调整 Ct 以得到内部屏蔽电压 Vc ~ 10.00 Vrms。",
            "7. 患者电缆接上测试线路。",
            "8. 设定手动或自动 \"测试阻抗不匹配\" (Electrode with impedance) 的方法。",
            "9. 如果选择自动，输入自动测量间期 (预设15秒)",
            "10. 然后按下\"开始”按键，开始手动或自动测量。",
            "\t  1) 调整 \"Electrode with impedance\" 到 None，测量所有导联输出至少 15 秒。",
            "\t  2) 调整 \"Electrode with impedance\" 到 RA，测量所有导联输出至少 15 秒。",
            "\t  3) 调整 \"DC Offset\" 到 +300 RA，测量所有导联输出至少 15 秒。",
            "\t  4) 调整 \"DC Offset\" 到  -300 RA，测量所有导联输出至少 15 秒。",
            "\t  5) 调整 ”DC Offset”到Off",
            "\t  6) 调整 \"Electrode with impedance\" 到 LA，测量所有导联输出至少 15 秒。",
            "\t  7) 调整 \"Electrode with impedance\" 到 LL，测量所有导联输出至少 15 秒。",
            "\t  8) 调整 \"Electrode with impedance\" 到 V1，测量所有导联输出至少 15 秒。",
            "\t  9) 调整 \"Electrode with impedance\" 到 V2，测量所有导联输出至少 15 秒。",
            "\t10) 调整 \"Electrode with impedance\" 到 V3，测量所有导联输出至少 15 秒。",
            "\t11) 调整 \"Electrode with impedance\" 到 V4，测量所有导联输出至少 15 秒。",
            "\t12) 调整 \"Electrode with impedance\" 到 V5，测量所有导联输出至少 15 秒。",
            "\t13) 调整 \"Electrode with impedance\" 到 V6，测量所有导联输出至少 15 秒。",
            "11. 如果在4.选择全选，设定 60 Hz，重复 1) ~ 19)。",
            "12. 调整 “Electrode with impedance “到 None，测试结束。"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(864, 664);
            this.listBox1.TabIndex = 2;
            this.listBox1.TabStop = false;
            // 
            // SeqGB_225_227Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 664);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeqGB_225_227Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "测试步骤 : GB 9706.225 / 9706.227";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private ListBoxEx listBox1;
    }
}
