namespace GalneRa
{
    partial class Seq2_47FormPlus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seq2_47FormPlus));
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
            "5. Select extra electrodes under test : LL, V1 ~ V6.",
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
            "\t15) IF V2 is selected at step 5, select “Electrode with Impedance” to “V2” to do the test.",
            "\t16) IF V2 is selected at step 5, select “DC Offset” to “+300 V2” to do the test.",
            "\t17) IF V2 is selected at step 5, select “DC Offset” to “-300 V2” to do the test.",
            "\t18) IF V3 is selected at step 5, select “Electrode with Impedance” to “V3” to do the test.",
            "\t19) IF V3 is selected at step 5, select “DC Offset” to “+300 V3” to do the test.",
            "\t20) IF V3 is selected at step 5, select “DC Offset” to “-300 V3” to do the test.",
            "\t21) IF V4 is selected at step 5, select “Electrode with Impedance” to “V4” to do the test.",
            "\t22) IF V4 is selected at step 5, select “DC Offset” to “+300 V4” to do the test.",
            "\t23) IF V4 is selected at step 5, select “DC Offset” to “-300 V4” to do the test.",
            "\t24) IF V5 is selected at step 5, select “Electrode with Impedance” to “V5” to do the test.",
            "\t25) IF V5 is selected at step 5, select “DC Offset” to “+300 V5” to do the test.",
            "\t26) IF V5 is selected at step 5, select “DC Offset” to “-300 V5” to do the test.",
            "\t27) IF V6 is selected at step 5, select “Electrode with Impedance” to “V6” to do the test.",
            "\t28) IF V6 is selected at step 5, select “DC Offset” to “+300 V6” to do the test.",
            "\t29) IF V6 is selected at step 5, select “DC Offset” to “-300 V6” to do the test.",
            "11. If select Both at step 6, then repeat step 10 with 60 Hz.",
            "12. Select “Supply Voltage” to 0.5 Vrms",
            "13. Start \"Twice Frequency\" test with 100 Hz or 120 Hz, repeat step 10.",
            "14. If select Both at step 7, then repeat step 10 with 120 Hz.",
            "15. Select “Electrode with Impedance” to “None”, finish the test."});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(824, 705);
            this.listBox1.TabIndex = 2;
            this.listBox1.TabStop = false;
            // 
            // Seq2_47FormPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 705);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Seq2_47FormPlus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Sequence : IEC60601-2-47";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private ListBoxEx listBox1;
    }
}
