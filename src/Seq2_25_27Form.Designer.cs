using FormControlEx;

namespace GalneRa
{
    partial class Seq2_25_27Form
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seq2_25_27Form));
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
            "0. Select IEC-2-25 / IEC-2-27.",
            "1. No patient cable is attached.",
            "2. The line frequency notch filter (if provided) is turned off.",
            "3. Setup ECG to 10 mm/mV and 25 mm/s.",
            "4. Select “Frequency” to 50 Hz or 60 Hz or Both.",
            "5. If select 50 Hz or Both, start test from 50 Hz.",
            "6. Adjust Ct to get Inner shield (Vc) about 10.00 Vrms.",
            "7. Connect patient cable.",
            "8. Select Manual or Automatic test for each electrode with impedance.",
            "9. If select Automatic test, fill in the time of Measure Duration, then press Run button to start the automatic testing procedures.",
            "10. If select Manual test, the test steps include:",
            "\t  1) Select  “Electrode with Impedance” to “None”to do the test.",
            "\t  2) Select “Electrode with impedance” to “RA”to do the test.",
            "\t  3) Select “DC Offset” to “+300 RA” to do the test.",
            "\t  4) Select “DC Offset” to  “-300 RA” to do the test.",
            "\t  5) Set “DC Offset” to “Off”.",
            "\t  6) Select “Electrode with Impedance” to “ LA” to do the test.",
            "\t  7) Select “Electrode with Impedance” to “ LL” to do the test.",
            "\t  8) Select “Electrode with Impedance” to “ V1” to do the test.",
            "\t  9) Select “Electrode with Impedance” to “ V2” to do the test.",
            "\t10) Select “Electrode with Impedance” to “ V3” to do the test.",
            "\t11) Select “Electrode with Impedance” to “ V4” to do the test.",
            "\t12) Select “Electrode with Impedance” to “ V5” to do the test.",
            "\t13) Select “Electrode with Impedance” to “ V6” to do the test.",
            "11. If select Both at step 4, then repeat the test with 60 Hz.",
            "12. Select “Electrode with Impedance” to “None”, finish the test."});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(684, 544);
            this.listBox1.TabIndex = 0;
            this.listBox1.TabStop = false;
            // 
            // Seq2_25_27Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 544);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Seq2_25_27Form";
            this.Text = "Test Sequence : IEC60601-2-25 , IEC60601-2-27";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);
        }

        private ListBoxEx listBox1;
    }
}
