namespace GalneRa
{
    partial class SeqYY_1079Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeqYY_1079Form));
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
            "9. 如果选择自动，输入自动测量间期 (预设60秒，可选择范围: 60~90秒)，然后按下\"开始”开始自动测量" +
                "。",
            "\t  1) 调整 \"Electrode with impedance\" 到 All ，测量所有导联输出至少 60 秒。",
            "\t  2) 调整 \"Electrode without impedance\" 到 RA，测量所有导联输出至少 60 秒。",
            "\t  3) 调整 \"DC Offset\" 到 +300 RA，测量所有导联输出至少 60 秒。",
            "\t  4) 调整 \"DC Offset\" 到  -300 RA，测量所有导联输出至少 60 秒。",
            "\t  5) 调整 \"Electrode without impedance\" 到 LA，测量所有导联输出至少 60 秒。",
            "\t  6) 调整 \"DC Offset\" 到 +300 LA，测量所有导联输出至少 60 秒。",
            "\t  7) 调整 \"DC Offset\" 到  -300 LA，测量所有导联输出至少 60 秒。",
            "\t  8) 调整 \"Electrode without impedance\" 到 LL，测量所有导联输出至少 60 秒。",
            "\t  9) 调整 \"DC Offset\" 到 +300 LL，测量所有导联输出至少 60 秒。",
            "\t10) 调整 \"DC Offset\" 到  -300 LL，测量所有导联输出至少 60 秒。",
            "\t11) 调整 \"Electrode without impedance\" 到 V1，测量所有导联输出至少 60 秒。",
            "\t12) 调整 \"DC Offset\" 到 +300 V1，测量所有导联输出至少 60 秒。",
            "\t13) 调整 \"DC Offset\" 到  -300 V1，测量所有导联输出至少 60 秒。",
            "\t14) 调整 ”DC Offset”到Off",
            "\t15) 调整 \"Electrode without impedance\" 到 V2，测量所有导联输出至少 60 秒。",
            "\t16) 调整 \"Electrode without impedance\" 到 V3，测量所有导联输出至少 60 秒。",
            "\t17) 调整 \"Electrode without impedance\" 到 V4，测量所有导联输出至少 60 秒。",
            "\t18) 调整 \"Electrode without impedance\" 到 V5，测量所有导联输出至少 60 秒。",
            "\t19) 调整 \"Electrode without impedance\" 到 V6，测量所有导联输出至少 60 秒。",
            "10. 如果在4.选择全选，设定 60 Hz，重复 1) ~ 19)。",
            "11. 调整 “Electrode with impedance “到 None，测试结束。"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(901, 635);
            this.listBox1.TabIndex = 2;
            this.listBox1.TabStop = false;
            // 
            // SeqYY_1079Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 635);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeqYY_1079Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "测试步骤 : YY-1079 / 1139";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

        }
        #endregion
        private GalneRa.ListBoxEx listBox1;
    }
}
