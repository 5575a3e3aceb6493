namespace GalneRa
{
    partial class SeqEC_11Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeqEC_11Form));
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
            "0. Select EC-11 / EC-13.",
            "1. No patient cable is attached.",
            "2. The line frequency notch filter (if provided) is turned off.",
            "3. Setup ECG to 10 mm/mV or higher.",
            "4. Select “Frequency” to 50 Hz or 60 Hz or Both.",
            "5. If select 50 Hz or Both, start test from 50 Hz.",
            "6. Adjust Ct to get Inner shield (Vc) about 10.00 Vrms.",
            "7. Connect patient cable.",
            "8. Select Manual or Automatic test for each electrode with impedance.",
            "9. If select Automatic test, fill in the time of Measure Duration. Then press "+
                "\"Run\" button to start the testing procedures.",
            "\t  1) Select \"Electrode with Impedance\" to \"All\" to measure all leads no le"+
                "ss than 60 seconds.",
            "\t  2) Select \"Electrode without impedance\" to \"RA\" to measure all leads no "+
                "less than 60 seconds.\t",
            "\t  3) Select \"DC Offset\" to \"+300 RA\" to measure all leads no less than 60 s"+
                "econds.",
            "\t  4) Select \"DC Offset\" to \"-300 RA\" to measure all leads no less than 60 s"+
                "econds.",
            "\t  5) Select \"Electrode without impedance\" to \"LA\" to measure all leads no l"+
                "ess than 60 seconds.\t",
            "\t  6) Select \"DC Offset\" to \"+300 LA\" to measure all leads no less than 60 "+
                "seconds.",
            "\t  7) Select \"DC Offset\" to \"-300 LA\" to measure all leads no less than 60 s"+
                "econds.",
            "\t  8) Select \"Electrode without impedance\" to \"LL\" to measure all leads no l"+
                "ess than 60 seconds.\t",
            "\t  9) Select \"DC Offset\" to \"+300 LL\" to measure all leads no less than 60 s"+
                "econds.",
            "\t10) Select \"DC Offset\" to \"-300 LL\" to measure all leads no less than 60 s"+
                "econds.",
            "\t11) Select \"Electrode without impedance\" to \"V1\" to measure all leads no "+
                "less than 60 seconds.\t",
            "\t12) Select \"DC Offset\" to \"+300 V1\" to measure all leads no less than 60 "+
                "seconds.",
            "\t13) Select \"DC Offset\" to \"-300 V1\" to measure all leads no less than 60 s"+
                "econds.",
            "\t14) Set \"DC Offset\" to \"Off\".",
            "\t15) Select \"Electrode without Impedance\" to \"V2\" to measure all leads no "+
                "less than 60 seconds.",
            "\t16) Select \"Electrode without Impedance\" to \"V3\" to measure all leads no "+
                "less than 60 seconds.",
            "\t17) Select \"Electrode without Impedance\" to \"V4\" to measure all leads no "+
                "less than 60 seconds.",
            "\t18) Select \"Electrode without Impedance\" to \"V5\" to measure all leads no "+
                "less than 60 seconds.",
            "\t19) Select \"Electrode without Impedance\" to \"V6\" to measure all leads no "+
                "less than 60 seconds.",
            "10. If select Both at step 4, then repeat the test with 60 Hz.",
            "11. Select \"Electrode with Impedance\" to \"None\", finish the test."});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(778, 654);
            this.listBox1.TabIndex = 1;
            this.listBox1.TabStop = false;
            // 
            // SeqEC_11Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 654);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeqEC_11Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Sequence : EC 11 , EC 13";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private ListBoxEx listBox1;
    }
}
