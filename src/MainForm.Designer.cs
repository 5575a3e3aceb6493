namespace GalneRa
{
    partial class MainForm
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
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelHardwareID = new System.Windows.Forms.Label();
            this.labelKey = new System.Windows.Forms.Label();
            this.textLicenseKey = new System.Windows.Forms.TextBox();
            this.buttonActivate = new System.Windows.Forms.Button();
            this.labelLicence = new System.Windows.Forms.Label();
            this.buttonAssistant = new System.Windows.Forms.Button();
            this.buttonUpdateFirmware = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDevice
            // 
            this.labelDevice.AutoSize = true;
            this.labelDevice.Location = new System.Drawing.Point(12, 15);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(120, 20);
            this.labelDevice.TabIndex = 0;
            this.labelDevice.Text = "Device: not connected";
            // 
            // labelHardwareID
            // 
            this.labelHardwareID.AutoSize = true;
            this.labelHardwareID.Location = new System.Drawing.Point(12, 45);
            this.labelHardwareID.Name = "labelHardwareID";
            this.labelHardwareID.Size = new System.Drawing.Size(120, 20);
            this.labelHardwareID.TabIndex = 1;
            this.labelHardwareID.Text = "Hardware ID:";
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(12, 80);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(90, 20);
            this.labelKey.TabIndex = 2;
            this.labelKey.Text = "Licence key:";
            // 
            // textLicenseKey
            // 
            this.textLicenseKey.Location = new System.Drawing.Point(110, 77);
            this.textLicenseKey.MaxLength = 32;
            this.textLicenseKey.Name = "textLicenseKey";
            this.textLicenseKey.Size = new System.Drawing.Size(330, 26);
            this.textLicenseKey.TabIndex = 3;
            // 
            // buttonActivate
            // 
            this.buttonActivate.Location = new System.Drawing.Point(450, 75);
            this.buttonActivate.Name = "buttonActivate";
            this.buttonActivate.Size = new System.Drawing.Size(110, 30);
            this.buttonActivate.TabIndex = 4;
            this.buttonActivate.Text = "Activate";
            this.buttonActivate.UseVisualStyleBackColor = true;
            this.buttonActivate.Click += new System.EventHandler(this.onActivateClick);
            // 
            // labelLicence
            // 
            this.labelLicence.AutoSize = true;
            this.labelLicence.Location = new System.Drawing.Point(12, 115);
            this.labelLicence.Name = "labelLicence";
            this.labelLicence.Size = new System.Drawing.Size(120, 20);
            this.labelLicence.TabIndex = 5;
            this.labelLicence.Text = "Licence:";
            // 
            // buttonAssistant
            // 
            this.buttonAssistant.Location = new System.Drawing.Point(12, 150);
            this.buttonAssistant.Enabled = false;
            this.buttonAssistant.Name = "buttonAssistant";
            this.buttonAssistant.Size = new System.Drawing.Size(160, 35);
            this.buttonAssistant.TabIndex = 6;
            this.buttonAssistant.Text = "Assistant";
            this.buttonAssistant.UseVisualStyleBackColor = true;
            this.buttonAssistant.Click += new System.EventHandler(this.onAssistantClick);
            // 
            // buttonUpdateFirmware
            // 
            this.buttonUpdateFirmware.Location = new System.Drawing.Point(182, 150);
            this.buttonUpdateFirmware.Name = "buttonUpdateFirmware";
            this.buttonUpdateFirmware.Size = new System.Drawing.Size(160, 35);
            this.buttonUpdateFirmware.TabIndex = 7;
            this.buttonUpdateFirmware.Text = "Update Firmware";
            this.buttonUpdateFirmware.UseVisualStyleBackColor = true;
            this.buttonUpdateFirmware.Click += new System.EventHandler(this.onUpdateFirmwareClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 200);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.labelHardwareID);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.textLicenseKey);
            this.Controls.Add(this.buttonActivate);
            this.Controls.Add(this.labelLicence);
            this.Controls.Add(this.buttonAssistant);
            this.Controls.Add(this.buttonUpdateFirmware);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CMRR Tester";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.Label labelHardwareID;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.TextBox textLicenseKey;
        private System.Windows.Forms.Button buttonActivate;
        private System.Windows.Forms.Label labelLicence;
        private System.Windows.Forms.Button buttonAssistant;
        private System.Windows.Forms.Button buttonUpdateFirmware;
    }
}
