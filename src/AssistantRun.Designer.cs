namespace GalneRa
{
    partial class AssistantRun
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
            this.components = new System.ComponentModel.Container();
            this.groupMeasure = new System.Windows.Forms.GroupBox();
            this.labelMeasureDescription = new System.Windows.Forms.Label();
            this.groupPassCriterion = new System.Windows.Forms.GroupBox();
            this.labelPassCriterion = new System.Windows.Forms.Label();
            this.labelVoltage = new System.Windows.Forms.Label();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.labelDCOffset = new System.Windows.Forms.Label();
            this.labelTestTime = new System.Windows.Forms.Label();
            this.labelTestTimeValue = new System.Windows.Forms.Label();
            this.labelTotalTime = new System.Windows.Forms.Label();
            this.labelTotalTimeValue = new System.Windows.Forms.Label();
            this.radioWithImpedance = new System.Windows.Forms.RadioButton();
            this.radioWithoutImpedance = new System.Windows.Forms.RadioButton();
            this.comboVoltage = new System.Windows.Forms.ComboBox();
            this.comboFrequency = new System.Windows.Forms.ComboBox();
            this.comboWithImpedance = new System.Windows.Forms.ComboBox();
            this.comboWithoutImpedance = new System.Windows.Forms.ComboBox();
            this.comboDCOffset = new System.Windows.Forms.ComboBox();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.timerRun = new System.Windows.Forms.Timer(this.components);
            this.groupMeasure.SuspendLayout();
            this.groupPassCriterion.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMeasure
            // 
            this.groupMeasure.Controls.Add(this.labelMeasureDescription);
            this.groupMeasure.Location = new System.Drawing.Point(12, 10);
            this.groupMeasure.Name = "groupMeasure";
            this.groupMeasure.Size = new System.Drawing.Size(530, 80);
            this.groupMeasure.TabIndex = 0;
            this.groupMeasure.TabStop = false;
            this.groupMeasure.Text = "Measure";
            // 
            // labelMeasureDescription
            // 
            this.labelMeasureDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeasureDescription.Name = "labelMeasureDescription";
            this.labelMeasureDescription.TabIndex = 1;
            // 
            // groupPassCriterion
            // 
            this.groupPassCriterion.Controls.Add(this.labelPassCriterion);
            this.groupPassCriterion.Location = new System.Drawing.Point(12, 345);
            this.groupPassCriterion.Name = "groupPassCriterion";
            this.groupPassCriterion.Size = new System.Drawing.Size(530, 70);
            this.groupPassCriterion.TabIndex = 2;
            this.groupPassCriterion.TabStop = false;
            this.groupPassCriterion.Text = "Pass criterion";
            // 
            // labelPassCriterion
            // 
            this.labelPassCriterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPassCriterion.Name = "labelPassCriterion";
            this.labelPassCriterion.TabIndex = 3;
            // 
            // labelVoltage
            // 
            this.labelVoltage.AutoSize = true;
            this.labelVoltage.Location = new System.Drawing.Point(20, 108);
            this.labelVoltage.Name = "labelVoltage";
            this.labelVoltage.TabIndex = 4;
            this.labelVoltage.Text = "Voltage";
            // 
            // labelFrequency
            // 
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Location = new System.Drawing.Point(20, 143);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.TabIndex = 5;
            this.labelFrequency.Text = "Frequency";
            // 
            // labelDCOffset
            // 
            this.labelDCOffset.AutoSize = true;
            this.labelDCOffset.Location = new System.Drawing.Point(20, 248);
            this.labelDCOffset.Name = "labelDCOffset";
            this.labelDCOffset.TabIndex = 6;
            this.labelDCOffset.Text = "DC Offset";
            // 
            // labelTestTime
            // 
            this.labelTestTime.AutoSize = true;
            this.labelTestTime.Location = new System.Drawing.Point(20, 288);
            this.labelTestTime.Name = "labelTestTime";
            this.labelTestTime.TabIndex = 7;
            this.labelTestTime.Text = "Test time";
            // 
            // labelTestTimeValue
            // 
            this.labelTestTimeValue.AutoSize = true;
            this.labelTestTimeValue.Location = new System.Drawing.Point(260, 288);
            this.labelTestTimeValue.Name = "labelTestTimeValue";
            this.labelTestTimeValue.TabIndex = 8;
            this.labelTestTimeValue.Text = "0 s";
            // 
            // labelTotalTime
            // 
            this.labelTotalTime.AutoSize = true;
            this.labelTotalTime.Location = new System.Drawing.Point(20, 318);
            this.labelTotalTime.Name = "labelTotalTime";
            this.labelTotalTime.TabIndex = 9;
            this.labelTotalTime.Text = "Total time";
            // 
            // labelTotalTimeValue
            // 
            this.labelTotalTimeValue.AutoSize = true;
            this.labelTotalTimeValue.Location = new System.Drawing.Point(260, 318);
            this.labelTotalTimeValue.Name = "labelTotalTimeValue";
            this.labelTotalTimeValue.TabIndex = 10;
            this.labelTotalTimeValue.Text = "0 s";
            // 
            // radioWithImpedance
            // 
            this.radioWithImpedance.AutoSize = true;
            this.radioWithImpedance.Enabled = false;
            this.radioWithImpedance.Location = new System.Drawing.Point(20, 178);
            this.radioWithImpedance.Name = "radioWithImpedance";
            this.radioWithImpedance.TabIndex = 11;
            this.radioWithImpedance.Text = "Electrode with impedance";
            // 
            // radioWithoutImpedance
            // 
            this.radioWithoutImpedance.AutoSize = true;
            this.radioWithoutImpedance.Enabled = false;
            this.radioWithoutImpedance.Location = new System.Drawing.Point(20, 213);
            this.radioWithoutImpedance.Name = "radioWithoutImpedance";
            this.radioWithoutImpedance.TabIndex = 12;
            this.radioWithoutImpedance.Text = "Electrode without impedance";
            // 
            // comboVoltage
            // 
            this.comboVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVoltage.Enabled = false;
            this.comboVoltage.Location = new System.Drawing.Point(260, 105);
            this.comboVoltage.Name = "comboVoltage";
            this.comboVoltage.Size = new System.Drawing.Size(270, 28);
            this.comboVoltage.TabIndex = 13;
            // 
            // comboFrequency
            // 
            this.comboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFrequency.Enabled = false;
            this.comboFrequency.Location = new System.Drawing.Point(260, 140);
            this.comboFrequency.Name = "comboFrequency";
            this.comboFrequency.Size = new System.Drawing.Size(270, 28);
            this.comboFrequency.TabIndex = 14;
            // 
            // comboWithImpedance
            // 
            this.comboWithImpedance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWithImpedance.Enabled = false;
            this.comboWithImpedance.Location = new System.Drawing.Point(260, 175);
            this.comboWithImpedance.Name = "comboWithImpedance";
            this.comboWithImpedance.Size = new System.Drawing.Size(270, 28);
            this.comboWithImpedance.TabIndex = 15;
            // 
            // comboWithoutImpedance
            // 
            this.comboWithoutImpedance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWithoutImpedance.Enabled = false;
            this.comboWithoutImpedance.Location = new System.Drawing.Point(260, 210);
            this.comboWithoutImpedance.Name = "comboWithoutImpedance";
            this.comboWithoutImpedance.Size = new System.Drawing.Size(270, 28);
            this.comboWithoutImpedance.TabIndex = 16;
            // 
            // comboDCOffset
            // 
            this.comboDCOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDCOffset.Enabled = false;
            this.comboDCOffset.Location = new System.Drawing.Point(260, 245);
            this.comboDCOffset.Name = "comboDCOffset";
            this.comboDCOffset.Size = new System.Drawing.Size(270, 28);
            this.comboDCOffset.TabIndex = 17;
            // 
            // buttonPause
            // 
            this.buttonPause.Location = new System.Drawing.Point(12, 425);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(120, 35);
            this.buttonPause.TabIndex = 18;
            this.buttonPause.Text = "Pause";
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.onPauseClick);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(140, 425);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(120, 35);
            this.buttonContinue.TabIndex = 19;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Visible = false;
            this.buttonContinue.Click += new System.EventHandler(this.onContinueClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(268, 425);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 35);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.onCancelClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(396, 425);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 35);
            this.buttonNext.TabIndex = 21;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Visible = false;
            this.buttonNext.Click += new System.EventHandler(this.onNextClick);
            // 
            // timerRun
            // 
            this.timerRun.Interval = 1000;
            this.timerRun.Tick += new System.EventHandler(this.onTimerTick);
            // 
            // AssistantRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 472);
            this.Controls.Add(this.groupMeasure);
            this.Controls.Add(this.groupPassCriterion);
            this.Controls.Add(this.labelVoltage);
            this.Controls.Add(this.labelFrequency);
            this.Controls.Add(this.labelDCOffset);
            this.Controls.Add(this.labelTestTime);
            this.Controls.Add(this.labelTestTimeValue);
            this.Controls.Add(this.labelTotalTime);
            this.Controls.Add(this.labelTotalTimeValue);
            this.Controls.Add(this.radioWithImpedance);
            this.Controls.Add(this.radioWithoutImpedance);
            this.Controls.Add(this.comboVoltage);
            this.Controls.Add(this.comboFrequency);
            this.Controls.Add(this.comboWithImpedance);
            this.Controls.Add(this.comboWithoutImpedance);
            this.Controls.Add(this.comboDCOffset);
            this.Controls.Add(this.buttonPause);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssistantRun";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Run";
            this.groupMeasure.ResumeLayout(false);
            this.groupPassCriterion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupMeasure;
        private System.Windows.Forms.Label labelMeasureDescription;
        private System.Windows.Forms.GroupBox groupPassCriterion;
        private System.Windows.Forms.Label labelPassCriterion;
        private System.Windows.Forms.Label labelVoltage;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.Label labelDCOffset;
        private System.Windows.Forms.Label labelTestTime;
        private System.Windows.Forms.Label labelTestTimeValue;
        private System.Windows.Forms.Label labelTotalTime;
        private System.Windows.Forms.Label labelTotalTimeValue;
        private System.Windows.Forms.RadioButton radioWithImpedance;
        private System.Windows.Forms.RadioButton radioWithoutImpedance;
        private System.Windows.Forms.ComboBox comboVoltage;
        private System.Windows.Forms.ComboBox comboFrequency;
        private System.Windows.Forms.ComboBox comboWithImpedance;
        private System.Windows.Forms.ComboBox comboWithoutImpedance;
        private System.Windows.Forms.ComboBox comboDCOffset;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Timer timerRun;
    }
}
