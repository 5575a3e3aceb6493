/*
 * Shows a fixed-size dialog whose tabs each hold one test page control as their first child. On
 * load, a licensed build drops every tab whose page is missing or unsupported, while a trial build
 * keeps them all. EEG builds then keep only the 2-26 tabs. The selected page is initialised then,
 * and again whenever the tab changes. On closing, each tab still present has its page freed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
	public class AssistantForm : System.Windows.Forms.Form
	{
		private Color colorActive;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabControl tabControl;

		private System.Windows.Forms.TabPage tabPage_IEC25_27;

		private System.Windows.Forms.TabPage tabPage_IEC47;

		private System.Windows.Forms.TabPage tabPage_YY0782;

		private System.Windows.Forms.TabPage tabPage_YY1079_1139;

		private System.Windows.Forms.TabPage tabPage_EC_11_13;

		private System.Windows.Forms.TabPage tabPage_YY0885;

		private System.Windows.Forms.TabPage tabPage_IEC26;

		private GalneRa.AssistantPageIEC_2_26 assistantPageIEC_2_261;

		private GalneRa.AssistantPageIEC_2_25 assistantPageIEC_2_251;

		private GalneRa.AssistantPageYY_0782 assistantPageYY_07821;

		private GalneRa.AssistantPageYY_1079 assistantPageYY_10791;

		private GalneRa.AssistantPageEC_11 assistantPageEC_111;

		private GalneRa.AssistantPageIEC_2_47 assistantPageIEC_2_471;

		private GalneRa.AssistantPageYY_0885 assistantPageYY_08851;

		private System.Windows.Forms.TabPage tabPage_GB9706_225_227;

		private System.Windows.Forms.TabPage tabPage_YY9706_247;

		private System.Windows.Forms.TabPage tabPage_GB9706_226;

		private GalneRa.AssistantPageGB_225 assistantPageGB_2_251;

		private GalneRa.AssistantPageYY_247 assistantPageYY_2471;

		private GalneRa.AssistantPageGB_226 assistantPageGB_2_261;

		public MainForm _Parent
		{
			get;
			set;
		}

		/// <summary>
		/// Controls are built before the parent is stored; the page filtering waits for the Load
		/// event.
		/// </summary>
		public AssistantForm(MainForm parent)
		{
			this.InitializeComponent();
			this._Parent = parent;
			this.colorActive = Color.FromArgb(192, 255, 192);
		}

		/// <summary>
		/// Relies on each tab holding its page at Controls[0]. It returns quietly when filtering
		/// has removed every tab, since then no tab is selected.
		/// </summary>
		private void InitPage()
		{
			if (this.tabControl.SelectedTab == null)
			{
				return;
			}
			GalneRa.AssistantPage assistantPage = this.tabControl.SelectedTab.Controls[0] as GalneRa.AssistantPage;
			if (assistantPage != null)
			{
				assistantPage.Init();
			}
		}

		private void onTabPageSelectedIndexChanged(object sender, EventArgs e)
		{
			this.InitPage();
		}

		private void onFormLoad(object sender, EventArgs e)
		{
			if (AssistantLicence.TrialVersion)
			{
				base.Text = base.Text + " [Trial Version]";
			}
			else
			{
				// The index advances only when a tab is kept, because RemoveAt shifts later tabs
				// down. For tabs [X unsupported, Y], i=0 removes X, and Y, now at 0, is checked
				// with i still 0.
				for (int i = 0; i < this.tabControl.TabCount;)
				{
					GalneRa.AssistantPage assistantPage = this.tabControl.TabPages[i].Controls[0] as GalneRa.AssistantPage;
					if (assistantPage == null || !assistantPage.Supported)
					{
						this.tabControl.TabPages.RemoveAt(i);
					}
					else
					{
						i++;
					}
				}
			}
			// Runs after the licence filter, so a 2-26 tab already removed there stays gone.
			if (MainForm.Get().IsEEGVersion)
			{
				for (int j = 0; j < this.tabControl.TabCount;)
				{
					if (this.tabControl.TabPages[j].Controls[0] is GalneRa.AssistantPageIEC_2_26)
					{
						this.tabControl.TabPages[j].Text = "IEC 80601-2-26";
						j++;
					}
					else if (!(this.tabControl.TabPages[j].Controls[0] is GalneRa.AssistantPageGB_226))
					{
						this.tabControl.TabPages.RemoveAt(j);
					}
					else
					{
						j++;
					}
				}
			}
			// Mono leaves the page that a removal selects hidden; selecting it again shows it.
			int selected = this.tabControl.SelectedIndex;
			this.tabControl.SelectedIndex = -1;
			this.tabControl.SelectedIndex = selected;
			// Subscribing only now keeps removals and the reselection from calling Init. The
			// direct InitPage call covers the final selection.
			this.tabControl.SelectedIndexChanged += new EventHandler(this.onTabPageSelectedIndexChanged);
			this.InitPage();
		}

		private void onFormClosing(object sender, FormClosingEventArgs e)
		{
			// Tabs removed during loading are no longer in TabPages, so their pages are not freed
			// here.
			foreach (TabPage current in this.tabControl.TabPages)
			{
				GalneRa.AssistantPage assistantPage = current.Controls[0] as GalneRa.AssistantPage;
				if (assistantPage != null)
				{
					assistantPage.Free();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each page is docked to fill its tab as its only child and starts in STATE_PREPARE.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(GalneRa.AssistantForm));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_IEC25_27 = new System.Windows.Forms.TabPage();
			this.assistantPageIEC_2_251 = new GalneRa.AssistantPageIEC_2_25();
			this.tabPage_GB9706_225_227 = new System.Windows.Forms.TabPage();
			this.assistantPageGB_2_251 = new GalneRa.AssistantPageGB_225();
			this.tabPage_IEC47 = new System.Windows.Forms.TabPage();
			this.assistantPageIEC_2_471 = new GalneRa.AssistantPageIEC_2_47();
			this.tabPage_YY0782 = new System.Windows.Forms.TabPage();
			this.assistantPageYY_07821 = new GalneRa.AssistantPageYY_0782();
			this.tabPage_YY0885 = new System.Windows.Forms.TabPage();
			this.assistantPageYY_08851 = new GalneRa.AssistantPageYY_0885();
			this.tabPage_YY1079_1139 = new System.Windows.Forms.TabPage();
			this.assistantPageYY_10791 = new GalneRa.AssistantPageYY_1079();
			this.tabPage_EC_11_13 = new System.Windows.Forms.TabPage();
			this.assistantPageEC_111 = new GalneRa.AssistantPageEC_11();
			this.tabPage_IEC26 = new System.Windows.Forms.TabPage();
			this.assistantPageIEC_2_261 = new GalneRa.AssistantPageIEC_2_26();
			this.tabPage_YY9706_247 = new System.Windows.Forms.TabPage();
			this.assistantPageYY_2471 = new GalneRa.AssistantPageYY_247();
			this.tabPage_GB9706_226 = new System.Windows.Forms.TabPage();
			this.assistantPageGB_2_261 = new GalneRa.AssistantPageGB_226();
			this.tabControl.SuspendLayout();
			this.tabPage_IEC25_27.SuspendLayout();
			this.tabPage_GB9706_225_227.SuspendLayout();
			this.tabPage_IEC47.SuspendLayout();
			this.tabPage_YY0782.SuspendLayout();
			this.tabPage_YY0885.SuspendLayout();
			this.tabPage_YY1079_1139.SuspendLayout();
			this.tabPage_EC_11_13.SuspendLayout();
			this.tabPage_IEC26.SuspendLayout();
			this.tabPage_YY9706_247.SuspendLayout();
			this.tabPage_GB9706_226.SuspendLayout();
			base.SuspendLayout();
			this.tabControl.Controls.Add(this.tabPage_IEC25_27);
			this.tabControl.Controls.Add(this.tabPage_IEC47);
			this.tabControl.Controls.Add(this.tabPage_YY0782);
			this.tabControl.Controls.Add(this.tabPage_YY0885);
			this.tabControl.Controls.Add(this.tabPage_YY1079_1139);
			this.tabControl.Controls.Add(this.tabPage_EC_11_13);
			this.tabControl.Controls.Add(this.tabPage_IEC26);
			this.tabControl.Controls.Add(this.tabPage_GB9706_225_227);
			this.tabControl.Controls.Add(this.tabPage_YY9706_247);
			this.tabControl.Controls.Add(this.tabPage_GB9706_226);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(648, 623);
			this.tabControl.TabIndex = 0;
			this.tabPage_IEC25_27.AutoScroll = true;
			this.tabPage_IEC25_27.Controls.Add(this.assistantPageIEC_2_251);
			this.tabPage_IEC25_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.tabPage_IEC25_27.Location = new System.Drawing.Point(4, 29);
			this.tabPage_IEC25_27.Name = "tabPage_IEC25_27";
			this.tabPage_IEC25_27.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_IEC25_27.Size = new System.Drawing.Size(640, 590);
			this.tabPage_IEC25_27.TabIndex = 0;
			this.tabPage_IEC25_27.Text = "IEC 2-25/2-27";
			this.tabPage_IEC25_27.UseVisualStyleBackColor = true;
			this.assistantPageIEC_2_251.BackColor = System.Drawing.SystemColors.Control;
			this.assistantPageIEC_2_251.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageIEC_2_251.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageIEC_2_251.Location = new System.Drawing.Point(3, 3);
			this.assistantPageIEC_2_251.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageIEC_2_251.Name = "assistantPageIEC_2_251";
			this.assistantPageIEC_2_251.Size = new System.Drawing.Size(634, 584);
			this.assistantPageIEC_2_251.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageIEC_2_251.TabIndex = 0;
			this.tabPage_GB9706_225_227.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_GB9706_225_227.Controls.Add(this.assistantPageGB_2_251);
			this.tabPage_GB9706_225_227.Location = new System.Drawing.Point(4, 29);
			this.tabPage_GB9706_225_227.Name = "tabPage_GB9706_225_227";
			this.tabPage_GB9706_225_227.Size = new System.Drawing.Size(640, 590);
			this.tabPage_GB9706_225_227.TabIndex = 7;
			this.tabPage_GB9706_225_227.Text = "GB 9706.225/227";
			this.assistantPageGB_2_251.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageGB_2_251.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageGB_2_251.Location = new System.Drawing.Point(0, 0);
			this.assistantPageGB_2_251.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageGB_2_251.Name = "assistantPageGB_2_251";
			this.assistantPageGB_2_251.Size = new System.Drawing.Size(640, 590);
			this.assistantPageGB_2_251.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageGB_2_251.TabIndex = 0;
			this.tabPage_IEC47.AutoScroll = true;
			this.tabPage_IEC47.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_IEC47.Controls.Add(this.assistantPageIEC_2_471);
			this.tabPage_IEC47.Location = new System.Drawing.Point(4, 29);
			this.tabPage_IEC47.Name = "tabPage_IEC47";
			this.tabPage_IEC47.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_IEC47.Size = new System.Drawing.Size(640, 590);
			this.tabPage_IEC47.TabIndex = 1;
			this.tabPage_IEC47.Text = "IEC 2-47";
			this.assistantPageIEC_2_471.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageIEC_2_471.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageIEC_2_471.Location = new System.Drawing.Point(3, 3);
			this.assistantPageIEC_2_471.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageIEC_2_471.Name = "assistantPageIEC_2_471";
			this.assistantPageIEC_2_471.Size = new System.Drawing.Size(634, 584);
			this.assistantPageIEC_2_471.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageIEC_2_471.TabIndex = 0;
			this.tabPage_YY0782.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_YY0782.Controls.Add(this.assistantPageYY_07821);
			this.tabPage_YY0782.Location = new System.Drawing.Point(4, 29);
			this.tabPage_YY0782.Name = "tabPage_YY0782";
			this.tabPage_YY0782.Size = new System.Drawing.Size(640, 590);
			this.tabPage_YY0782.TabIndex = 2;
			this.tabPage_YY0782.Text = "YY 0782";
			this.assistantPageYY_07821.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageYY_07821.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageYY_07821.Location = new System.Drawing.Point(0, 0);
			this.assistantPageYY_07821.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageYY_07821.Name = "assistantPageYY_07821";
			this.assistantPageYY_07821.Size = new System.Drawing.Size(640, 590);
			this.assistantPageYY_07821.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageYY_07821.TabIndex = 0;
			this.tabPage_YY0885.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_YY0885.Controls.Add(this.assistantPageYY_08851);
			this.tabPage_YY0885.Location = new System.Drawing.Point(4, 29);
			this.tabPage_YY0885.Name = "tabPage_YY0885";
			this.tabPage_YY0885.Size = new System.Drawing.Size(640, 590);
			this.tabPage_YY0885.TabIndex = 5;
			this.tabPage_YY0885.Text = "YY 0885";
			this.assistantPageYY_08851.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageYY_08851.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageYY_08851.Location = new System.Drawing.Point(0, 0);
			this.assistantPageYY_08851.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageYY_08851.Name = "assistantPageYY_08851";
			this.assistantPageYY_08851.Size = new System.Drawing.Size(640, 590);
			this.assistantPageYY_08851.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageYY_08851.TabIndex = 0;
			this.tabPage_YY1079_1139.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_YY1079_1139.Controls.Add(this.assistantPageYY_10791);
			this.tabPage_YY1079_1139.Location = new System.Drawing.Point(4, 29);
			this.tabPage_YY1079_1139.Name = "tabPage_YY1079_1139";
			this.tabPage_YY1079_1139.Size = new System.Drawing.Size(640, 590);
			this.tabPage_YY1079_1139.TabIndex = 3;
			this.tabPage_YY1079_1139.Text = "YY 1079/1139";
			this.assistantPageYY_10791.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageYY_10791.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageYY_10791.Location = new System.Drawing.Point(0, 0);
			this.assistantPageYY_10791.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageYY_10791.Name = "assistantPageYY_10791";
			this.assistantPageYY_10791.Size = new System.Drawing.Size(640, 590);
			this.assistantPageYY_10791.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageYY_10791.TabIndex = 0;
			this.tabPage_EC_11_13.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_EC_11_13.Controls.Add(this.assistantPageEC_111);
			this.tabPage_EC_11_13.Location = new System.Drawing.Point(4, 29);
			this.tabPage_EC_11_13.Name = "tabPage_EC_11_13";
			this.tabPage_EC_11_13.Size = new System.Drawing.Size(640, 590);
			this.tabPage_EC_11_13.TabIndex = 4;
			this.tabPage_EC_11_13.Text = "EC 11/13";
			this.assistantPageEC_111.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageEC_111.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageEC_111.Location = new System.Drawing.Point(0, 0);
			this.assistantPageEC_111.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageEC_111.Name = "assistantPageEC_111";
			this.assistantPageEC_111.Size = new System.Drawing.Size(640, 590);
			this.assistantPageEC_111.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageEC_111.TabIndex = 0;
			this.tabPage_IEC26.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_IEC26.Controls.Add(this.assistantPageIEC_2_261);
			this.tabPage_IEC26.Location = new System.Drawing.Point(4, 29);
			this.tabPage_IEC26.Name = "tabPage_IEC26";
			this.tabPage_IEC26.Size = new System.Drawing.Size(640, 590);
			this.tabPage_IEC26.TabIndex = 6;
			this.tabPage_IEC26.Text = "IEC 60601-2-26";
			this.assistantPageIEC_2_261.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageIEC_2_261.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageIEC_2_261.Location = new System.Drawing.Point(0, 0);
			this.assistantPageIEC_2_261.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageIEC_2_261.Name = "assistantPageIEC_2_261";
			this.assistantPageIEC_2_261.Size = new System.Drawing.Size(640, 590);
			this.assistantPageIEC_2_261.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageIEC_2_261.TabIndex = 0;
			this.tabPage_YY9706_247.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_YY9706_247.Controls.Add(this.assistantPageYY_2471);
			this.tabPage_YY9706_247.Location = new System.Drawing.Point(4, 29);
			this.tabPage_YY9706_247.Name = "tabPage_YY9706_247";
			this.tabPage_YY9706_247.Size = new System.Drawing.Size(640, 590);
			this.tabPage_YY9706_247.TabIndex = 8;
			this.tabPage_YY9706_247.Text = "YY 9706.247";
			this.assistantPageYY_2471.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageYY_2471.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageYY_2471.Location = new System.Drawing.Point(0, 0);
			this.assistantPageYY_2471.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageYY_2471.Name = "assistantPageYY_2471";
			this.assistantPageYY_2471.Size = new System.Drawing.Size(640, 590);
			this.assistantPageYY_2471.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageYY_2471.TabIndex = 0;
			this.tabPage_GB9706_226.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_GB9706_226.Controls.Add(this.assistantPageGB_2_261);
			this.tabPage_GB9706_226.Location = new System.Drawing.Point(4, 29);
			this.tabPage_GB9706_226.Name = "tabPage_GB9706_226";
			this.tabPage_GB9706_226.Size = new System.Drawing.Size(640, 590);
			this.tabPage_GB9706_226.TabIndex = 9;
			this.tabPage_GB9706_226.Text = "GB 9706.226";
			this.assistantPageGB_2_261.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assistantPageGB_2_261.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.assistantPageGB_2_261.Location = new System.Drawing.Point(0, 0);
			this.assistantPageGB_2_261.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.assistantPageGB_2_261.Name = "assistantPageGB_2_261";
			this.assistantPageGB_2_261.Size = new System.Drawing.Size(640, 590);
			this.assistantPageGB_2_261.CurrentState = RUN_TEST_STATE.STATE_PREPARE;
			this.assistantPageGB_2_261.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(648, 623);
			base.Controls.Add(this.tabControl);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "AssistantForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MivoZa CMRR 3.0 Assistant";
			// Mono refuses to close another window while this modal one is active, so the pages are
			// freed once the dialog has returned.
			base.FormClosing += (sender, e) => base.BeginInvoke(new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing), sender, e);
			base.Load += new System.EventHandler(this.onFormLoad);
			this.tabControl.ResumeLayout(false);
			this.tabPage_IEC25_27.ResumeLayout(false);
			this.tabPage_GB9706_225_227.ResumeLayout(false);
			this.tabPage_IEC47.ResumeLayout(false);
			this.tabPage_YY0782.ResumeLayout(false);
			this.tabPage_YY0885.ResumeLayout(false);
			this.tabPage_YY1079_1139.ResumeLayout(false);
			this.tabPage_EC_11_13.ResumeLayout(false);
			this.tabPage_IEC26.ResumeLayout(false);
			this.tabPage_YY9706_247.ResumeLayout(false);
			this.tabPage_GB9706_226.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
