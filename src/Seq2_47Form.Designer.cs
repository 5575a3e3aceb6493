using FormControlEx;

namespace GalneRa
{
    partial class Seq2_47Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seq2_47Form));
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
            "0. Select IEC-2-47.",
            "1. No patient cable is attached.",
            "2. The line frequency notch filter (if provided) is turned off.",
            "3. Adjust Ct to get Inner shield (Vc) equals about 1.414 Vrms.",
            "4. Connect patient cable.",
            "5. Select extra electrodes under test : LL, V1.",
            "6. Select “Frequency” to 50 Hz or 60 Hz or Both; if select 50 Hz or Both, start test from 50 Hz.",
            "7. Select “Twice Frequency” to 100 Hz or 120 Hz or Both; if select 100 Hz or Both, start \"Twice Frequency\" test from 100 Hz.",
            "8. Select Manual or Automatic test for each electrode with impedance.",
            "9. If select Automatic test, fill in the time of Measure Duration, then press Run button to start the automatic testing procedures.",
            "10. If select Manual test, the test steps include:",
            "\t  1) Select “Electrode with Impedance” to “All” to do the test.",
            "\t  2) Select “Electrode with Impedance” to “None” to do the test.",
            "\t  3) Select “Electrode with Impedance” to “RA” to do the test.",
            "\t  4) Select “DC Offset” to “+300 RA” to do the test.",
            "\t  5) Select “DC Offset” to “-300 RA” to do the test.",
            "\t  6) Select “Electrode with Impedance” to “LA” to do the test.",
            "\t  7) Select “DC Offset” to “+300 LA” to do the test.",
            "\t  8) Select “DC Offset” to “-300 LA” to do the test.",
            "\t  9) IF LL is selected at step 5, select “Electrode with Impedance” to “LL” to do the test.",
            "\t10) IF LL is selected at step 5, select “DC Offset” to “+300 LL” to do the test.",
            "\t11) IF LL is selected at step 5, select “DC Offset” to “-300 LL” to do the test.",
            "\t12) IF V1 is selected at step 5, select “Electrode with Impedance” to “V1” to do the test.",
            "\t13) IF V1 is selected at step 5, select “DC Offset” to “+300 V1” to do the test.",
            "\t14) IF V1 is selected at step 5, select “DC Offset” to “-300 V1” to do the test.",
            "11. If select Both at step 6, then repeat step 10 with 60 Hz.",
            "12. Select “Supply Voltage” to 0.5 Vrms",
            "13. Start \"Twice Frequency\" test with 100 Hz or 120 Hz, repeat step 10.",
            "14. If select Both at step 7, then repeat step 10 with 120 Hz.",
            "15. Select “Electrode with Impedance” to “None”, finish the test."});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(699, 628);
            this.listBox1.TabIndex = 1;
            this.listBox1.TabStop = false;
            // 
            // Seq2_47Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 628);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Seq2_47Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Sequence : IEC60601-2-47";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);
        }

        private ListBoxEx listBox1;
    }
}
