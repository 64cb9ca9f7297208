/*
 * Presents a fixed-size dialog of keyword check boxes in which each box stands for one bit of a
 * 32-bit mask, with OK, Cancel and a third button whose dialog result is Yes. Construction puts
 * the boxes into an indexed array and loads their captions. EnblDsblKeyWord then sets which boxes
 * are enabled and checked from bitmasks, and GetChkBoxStatus reads the checked boxes back as a
 * mask after the dialog closes. ChkSvdKeyBM, shared by these methods, holds the last saved mask;
 * the check-change handler enables the "Keep this setting" box only while the current mask differs
 * from it.
 */
#pragma warning disable 1591

namespace LwcV3
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// Summary description for Form8.
	/// </summary>
	public class Form8 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Element i holds the box for bit 1 &lt;&lt; i; slot 19 stays null, so each loop over this
		/// array skips it.
		/// </summary>
		private System.Windows.Forms.CheckBox[] chkBoxes;
		private System.Windows.Forms.Button btnKeyNRN;
		private System.Windows.Forms.CheckBox chkKeyDLY;
		private System.Windows.Forms.CheckBox chkKeyEMB;
		private System.Windows.Forms.CheckBox chkKeySDI;
		private System.Windows.Forms.CheckBox chkKeySER;
		private System.Windows.Forms.CheckBox chkKeyFGI;
		private System.Windows.Forms.CheckBox chkKeyAFS;
		/// <summary>
		/// Mask stored by EnblDsblKeyWord only when the setting was saved; zero until then.
		/// </summary>
		private int ChkSvdKeyBM;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblKwd;
		private System.Windows.Forms.CheckBox chkKeyCFG;
		private System.Windows.Forms.CheckBox chkKeyCLK;
		private System.Windows.Forms.CheckBox chkKeyART;
		private System.Windows.Forms.CheckBox chkKeyMIC;
		private System.Windows.Forms.CheckBox chkKeyAIN;
		private System.Windows.Forms.CheckBox chkKeyIC4;
		private System.Windows.Forms.CheckBox chkKeyIC2;
		private System.Windows.Forms.CheckBox chkKeyCBX;
		private System.Windows.Forms.CheckBox chkKeyABX;
		private System.Windows.Forms.CheckBox chkKeyGRP;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnKeyOK;
		private System.Windows.Forms.CheckBox chkKeyGPN;
		private System.Windows.Forms.Button btnKeyCc;
		private System.Windows.Forms.CheckBox chkKeyMAD;
		private System.Windows.Forms.CheckBox chkKeyNRN;
		private System.Windows.Forms.CheckBox chkKeySave;
		private System.Windows.Forms.CheckBox chkKeyGPD;
		public Form8()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				InitializeComponent();
				OtherInitialize();
			}
			catch
			{
				// If building the controls fails, the partly built form is disposed before the
				// exception is passed on.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
				components.Dispose();

			GC.KeepAlive(this);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form8));
			this.lblKwd = new System.Windows.Forms.Label();
			this.chkKeyCFG = new System.Windows.Forms.CheckBox();
			this.chkKeyCLK = new System.Windows.Forms.CheckBox();
			this.chkKeyART = new System.Windows.Forms.CheckBox();
			this.chkKeyMIC = new System.Windows.Forms.CheckBox();
			this.chkKeyAIN = new System.Windows.Forms.CheckBox();
			this.chkKeyIC4 = new System.Windows.Forms.CheckBox();
			this.chkKeyIC2 = new System.Windows.Forms.CheckBox();
			this.chkKeyCBX = new System.Windows.Forms.CheckBox();
			this.chkKeyABX = new System.Windows.Forms.CheckBox();
			this.chkKeyGRP = new System.Windows.Forms.CheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnKeyOK = new System.Windows.Forms.Button();
			this.chkKeyGPN = new System.Windows.Forms.CheckBox();
			this.btnKeyCc = new System.Windows.Forms.Button();
			this.chkKeyMAD = new System.Windows.Forms.CheckBox();
			this.chkKeyNRN = new System.Windows.Forms.CheckBox();
			this.chkKeySave = new System.Windows.Forms.CheckBox();
			this.chkKeyGPD = new System.Windows.Forms.CheckBox();
			this.btnKeyNRN = new System.Windows.Forms.Button();
			this.chkKeyDLY = new System.Windows.Forms.CheckBox();
			this.chkKeyEMB = new System.Windows.Forms.CheckBox();
			this.chkKeySDI = new System.Windows.Forms.CheckBox();
			this.chkKeySER = new System.Windows.Forms.CheckBox();
			this.chkKeyFGI = new System.Windows.Forms.CheckBox();
			this.chkKeyAFS = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblKwd
			// 
			this.lblKwd.Location = new System.Drawing.Point(69, 9);
			this.lblKwd.Name = "lblKwd";
			this.lblKwd.Size = new System.Drawing.Size(270, 42);
			this.lblKwd.TabIndex = 0;
			this.lblKwd.Text = "The following keywords were detected.";
			this.lblKwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkKeyCFG
			// 
			this.chkKeyCFG.Location = new System.Drawing.Point(20, 58);
			this.chkKeyCFG.Name = "chkKeyCFG";
			this.chkKeyCFG.Size = new System.Drawing.Size(320, 30);
			this.chkKeyCFG.TabIndex = 4;
			this.chkKeyCFG.Text = "CFG:";
			this.chkKeyCFG.UseVisualStyleBackColor = true;
			this.chkKeyCFG.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyCLK
			// 
			this.chkKeyCLK.AutoSize = true;
			this.chkKeyCLK.Location = new System.Drawing.Point(20, 88);
			this.chkKeyCLK.Name = "chkKeyCLK";
			this.chkKeyCLK.Size = new System.Drawing.Size(47, 16);
			this.chkKeyCLK.TabIndex = 5;
			this.chkKeyCLK.Text = "CLK:";
			this.chkKeyCLK.UseVisualStyleBackColor = true;
			this.chkKeyCLK.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyART
			// 
			this.chkKeyART.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyART.AutoSize = true;
			this.chkKeyART.Location = new System.Drawing.Point(20, 124);
			this.chkKeyART.Name = "chkKeyART";
			this.chkKeyART.Size = new System.Drawing.Size(49, 16);
			this.chkKeyART.TabIndex = 6;
			this.chkKeyART.Text = "ART:";
			this.chkKeyART.UseVisualStyleBackColor = true;
			this.chkKeyART.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyMIC
			// 
			this.chkKeyMIC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyMIC.AutoSize = true;
			this.chkKeyMIC.Location = new System.Drawing.Point(20, 142);
			this.chkKeyMIC.Name = "chkKeyMIC";
			this.chkKeyMIC.Size = new System.Drawing.Size(46, 16);
			this.chkKeyMIC.TabIndex = 7;
			this.chkKeyMIC.Text = "MIC:";
			this.chkKeyMIC.UseVisualStyleBackColor = true;
			this.chkKeyMIC.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyAIN
			// 
			this.chkKeyAIN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyAIN.AutoSize = true;
			this.chkKeyAIN.Location = new System.Drawing.Point(20, 160);
			this.chkKeyAIN.Name = "chkKeyAIN";
			this.chkKeyAIN.Size = new System.Drawing.Size(45, 16);
			this.chkKeyAIN.TabIndex = 8;
			this.chkKeyAIN.Text = "AIN:";
			this.chkKeyAIN.UseVisualStyleBackColor = true;
			this.chkKeyAIN.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyIC4
			// 
			this.chkKeyIC4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyIC4.AutoSize = true;
			this.chkKeyIC4.Location = new System.Drawing.Point(20, 178);
			this.chkKeyIC4.Name = "chkKeyIC4";
			this.chkKeyIC4.Size = new System.Drawing.Size(43, 16);
			this.chkKeyIC4.TabIndex = 9;
			this.chkKeyIC4.Text = "IC4:";
			this.chkKeyIC4.UseVisualStyleBackColor = true;
			this.chkKeyIC4.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyIC2
			// 
			this.chkKeyIC2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyIC2.AutoSize = true;
			this.chkKeyIC2.Location = new System.Drawing.Point(20, 196);
			this.chkKeyIC2.Name = "chkKeyIC2";
			this.chkKeyIC2.Size = new System.Drawing.Size(43, 16);
			this.chkKeyIC2.TabIndex = 10;
			this.chkKeyIC2.Text = "IC2:";
			this.chkKeyIC2.UseVisualStyleBackColor = true;
			this.chkKeyIC2.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyCBX
			// 
			this.chkKeyCBX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyCBX.AutoSize = true;
			this.chkKeyCBX.Location = new System.Drawing.Point(20, 214);
			this.chkKeyCBX.Name = "chkKeyCBX";
			this.chkKeyCBX.Size = new System.Drawing.Size(49, 16);
			this.chkKeyCBX.TabIndex = 11;
			this.chkKeyCBX.Text = "CBX:";
			this.chkKeyCBX.UseVisualStyleBackColor = true;
			this.chkKeyCBX.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyABX
			// 
			this.chkKeyABX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyABX.AutoSize = true;
			this.chkKeyABX.Location = new System.Drawing.Point(20, 232);
			this.chkKeyABX.Name = "chkKeyABX";
			this.chkKeyABX.Size = new System.Drawing.Size(49, 16);
			this.chkKeyABX.TabIndex = 12;
			this.chkKeyABX.Text = "ABX:";
			this.chkKeyABX.UseVisualStyleBackColor = true;
			this.chkKeyABX.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyGRP
			// 
			this.chkKeyGRP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyGRP.AutoSize = true;
			this.chkKeyGRP.Location = new System.Drawing.Point(20, 250);
			this.chkKeyGRP.Name = "chkKeyGRP";
			this.chkKeyGRP.Size = new System.Drawing.Size(49, 16);
			this.chkKeyGRP.TabIndex = 13;
			this.chkKeyGRP.Text = "GRP:";
			this.chkKeyGRP.UseVisualStyleBackColor = true;
			this.chkKeyGRP.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(20, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// btnKeyOK
			// 
			this.btnKeyOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnKeyOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnKeyOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnKeyOK.Location = new System.Drawing.Point(135, 475);
			this.btnKeyOK.Name = "btnKeyOK";
			this.btnKeyOK.Size = new System.Drawing.Size(88, 21);
			this.btnKeyOK.TabIndex = 1;
			this.btnKeyOK.Text = "OK";
			this.btnKeyOK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnKeyOK.UseVisualStyleBackColor = true;
			// 
			// chkKeyGPN
			// 
			this.chkKeyGPN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyGPN.AutoSize = true;
			this.chkKeyGPN.Location = new System.Drawing.Point(20, 286);
			this.chkKeyGPN.Name = "chkKeyGPN";
			this.chkKeyGPN.Size = new System.Drawing.Size(49, 16);
			this.chkKeyGPN.TabIndex = 15;
			this.chkKeyGPN.Text = "GPN:";
			this.chkKeyGPN.UseVisualStyleBackColor = true;
			this.chkKeyGPN.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// btnKeyCc
			// 
			this.btnKeyCc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnKeyCc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnKeyCc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnKeyCc.Location = new System.Drawing.Point(239, 475);
			this.btnKeyCc.Name = "btnKeyCc";
			this.btnKeyCc.Size = new System.Drawing.Size(88, 21);
			this.btnKeyCc.TabIndex = 2;
			this.btnKeyCc.Text = "Cancel";
			this.btnKeyCc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnKeyCc.UseVisualStyleBackColor = true;
			// 
			// chkKeyMAD
			// 
			this.chkKeyMAD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyMAD.AutoSize = true;
			this.chkKeyMAD.Location = new System.Drawing.Point(20, 268);
			this.chkKeyMAD.Name = "chkKeyMAD";
			this.chkKeyMAD.Size = new System.Drawing.Size(51, 16);
			this.chkKeyMAD.TabIndex = 14;
			this.chkKeyMAD.Text = "MAD:";
			this.chkKeyMAD.UseVisualStyleBackColor = true;
			this.chkKeyMAD.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyNRN
			// 
			this.chkKeyNRN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyNRN.Location = new System.Drawing.Point(20, 411);
			this.chkKeyNRN.Name = "chkKeyNRN";
			this.chkKeyNRN.Size = new System.Drawing.Size(320, 30);
			this.chkKeyNRN.TabIndex = 17;
			this.chkKeyNRN.Text = "NRN: ";
			this.chkKeyNRN.UseVisualStyleBackColor = true;
			this.chkKeyNRN.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeySave
			// 
			this.chkKeySave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeySave.AutoSize = true;
			this.chkKeySave.Location = new System.Drawing.Point(77, 448);
			this.chkKeySave.Name = "chkKeySave";
			this.chkKeySave.Size = new System.Drawing.Size(111, 16);
			this.chkKeySave.TabIndex = 18;
			this.chkKeySave.Text = "Keep this setting";
			this.chkKeySave.UseVisualStyleBackColor = true;
			// 
			// chkKeyGPD
			// 
			this.chkKeyGPD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyGPD.AutoSize = true;
			this.chkKeyGPD.Location = new System.Drawing.Point(20, 304);
			this.chkKeyGPD.Name = "chkKeyGPD";
			this.chkKeyGPD.Size = new System.Drawing.Size(49, 16);
			this.chkKeyGPD.TabIndex = 16;
			this.chkKeyGPD.Text = "GPD:";
			this.chkKeyGPD.UseVisualStyleBackColor = true;
			this.chkKeyGPD.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// btnKeyNRN
			// 
			this.btnKeyNRN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnKeyNRN.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnKeyNRN.Enabled = false;
			this.btnKeyNRN.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnKeyNRN.Location = new System.Drawing.Point(31, 475);
			this.btnKeyNRN.Name = "btnKeyNRN";
			this.btnKeyNRN.Size = new System.Drawing.Size(88, 21);
			this.btnKeyNRN.TabIndex = 3;
			this.btnKeyNRN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnKeyNRN.UseVisualStyleBackColor = true;
			// 
			// chkKeyDLY
			// 
			this.chkKeyDLY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyDLY.AutoSize = true;
			this.chkKeyDLY.Location = new System.Drawing.Point(20, 322);
			this.chkKeyDLY.Name = "chkKeyDLY";
			this.chkKeyDLY.Size = new System.Drawing.Size(47, 16);
			this.chkKeyDLY.TabIndex = 19;
			this.chkKeyDLY.Text = "DLY:";
			this.chkKeyDLY.UseVisualStyleBackColor = true;
			this.chkKeyDLY.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyEMB
			// 
			this.chkKeyEMB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyEMB.AutoSize = true;
			this.chkKeyEMB.Location = new System.Drawing.Point(20, 340);
			this.chkKeyEMB.Name = "chkKeyEMB";
			this.chkKeyEMB.Size = new System.Drawing.Size(50, 16);
			this.chkKeyEMB.TabIndex = 20;
			this.chkKeyEMB.Text = "EMB:";
			this.chkKeyEMB.UseVisualStyleBackColor = true;
			this.chkKeyEMB.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeySDI
			// 
			this.chkKeySDI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeySDI.AutoSize = true;
			this.chkKeySDI.Location = new System.Drawing.Point(20, 358);
			this.chkKeySDI.Name = "chkKeySDI";
			this.chkKeySDI.Size = new System.Drawing.Size(44, 16);
			this.chkKeySDI.TabIndex = 21;
			this.chkKeySDI.Text = "SDI:";
			this.chkKeySDI.UseVisualStyleBackColor = true;
			this.chkKeySDI.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeySER
			// 
			this.chkKeySER.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeySER.AutoSize = true;
			this.chkKeySER.Location = new System.Drawing.Point(20, 376);
			this.chkKeySER.Name = "chkKeySER";
			this.chkKeySER.Size = new System.Drawing.Size(48, 16);
			this.chkKeySER.TabIndex = 22;
			this.chkKeySER.Text = "SER:";
			this.chkKeySER.UseVisualStyleBackColor = true;
			this.chkKeySER.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyFGI
			// 
			this.chkKeyFGI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyFGI.AutoSize = true;
			this.chkKeyFGI.Location = new System.Drawing.Point(20, 394);
			this.chkKeyFGI.Name = "chkKeyFGI";
			this.chkKeyFGI.Size = new System.Drawing.Size(44, 16);
			this.chkKeyFGI.TabIndex = 23;
			this.chkKeyFGI.Text = "FGI:";
			this.chkKeyFGI.UseVisualStyleBackColor = true;
			this.chkKeyFGI.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// chkKeyAFS
			// 
			this.chkKeyAFS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.chkKeyAFS.AutoSize = true;
			this.chkKeyAFS.Location = new System.Drawing.Point(20, 106);
			this.chkKeyAFS.Name = "chkKeyAFS";
			this.chkKeyAFS.Size = new System.Drawing.Size(48, 16);
			this.chkKeyAFS.TabIndex = 24;
			this.chkKeyAFS.Text = "AFS:";
			this.chkKeyAFS.UseVisualStyleBackColor = true;
			this.chkKeyAFS.CheckedChanged += new System.EventHandler(this.chkKey_CheckedChanged);
			// 
			// Form8
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnKeyCc;
			this.ClientSize = new System.Drawing.Size(359, 504);
			this.Controls.Add(this.chkKeyAFS);
			this.Controls.Add(this.chkKeyFGI);
			this.Controls.Add(this.chkKeySER);
			this.Controls.Add(this.chkKeySDI);
			this.Controls.Add(this.chkKeyEMB);
			this.Controls.Add(this.chkKeyDLY);
			this.Controls.Add(this.btnKeyNRN);
			this.Controls.Add(this.chkKeyGPD);
			this.Controls.Add(this.chkKeySave);
			this.Controls.Add(this.chkKeyNRN);
			this.Controls.Add(this.chkKeyMAD);
			this.Controls.Add(this.btnKeyCc);
			this.Controls.Add(this.chkKeyGPN);
			this.Controls.Add(this.btnKeyOK);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.chkKeyGRP);
			this.Controls.Add(this.chkKeyABX);
			this.Controls.Add(this.chkKeyCBX);
			this.Controls.Add(this.chkKeyIC2);
			this.Controls.Add(this.chkKeyIC4);
			this.Controls.Add(this.chkKeyAIN);
			this.Controls.Add(this.chkKeyMIC);
			this.Controls.Add(this.chkKeyART);
			this.Controls.Add(this.chkKeyCLK);
			this.Controls.Add(this.chkKeyCFG);
			this.Controls.Add(this.lblKwd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form8";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		void OtherInitialize()
		{
			// The array order, not the on-screen order, fixes each box's bit: GPN is bit 3 though
			// it sits below GRP, and AFS is bit 20.
			chkBoxes = new CheckBox[21];
			chkBoxes[0] = this.chkKeyCFG;
			chkBoxes[1] = this.chkKeyCLK;
			chkBoxes[2] = this.chkKeyART;
			chkBoxes[3] = this.chkKeyGPN;
			chkBoxes[4] = this.chkKeyMIC;
			chkBoxes[5] = this.chkKeyAIN;
			chkBoxes[6] = this.chkKeyIC4;
			chkBoxes[7] = this.chkKeyIC2;
			chkBoxes[8] = this.chkKeyCBX;
			chkBoxes[9] = this.chkKeyABX;
			chkBoxes[10] = this.chkKeyGRP;
			chkBoxes[11] = this.chkKeyMAD;
			chkBoxes[12] = this.chkKeyNRN;
			chkBoxes[13] = this.chkKeyGPD;
			chkBoxes[14] = this.chkKeyDLY;
			chkBoxes[15] = this.chkKeyEMB;
			chkBoxes[16] = this.chkKeySDI;
			chkBoxes[17] = this.chkKeySER;
			chkBoxes[18] = this.chkKeyFGI;
			chkBoxes[20] = this.chkKeyAFS;
			// LS003 消息转译
			this.lblKwd.Text = Acfrm18.frm8GetText4MyControl(0);
			// Caption text numbers don't follow the bit numbers; for example GPD, in slot 13,
			// takes text 2.
			this.chkKeyCFG.Text = "CFG: " + Acfrm18.frm8GetText4MyControl(1);
			this.chkKeyCLK.Text = "CLK: " + Acfrm18.frm8GetText4MyControl(3);
			this.chkKeyART.Text = "ART: " + Acfrm18.frm8GetText4MyControl(4);
			this.chkKeyMIC.Text = "MIC: " + Acfrm18.frm8GetText4MyControl(5);
			this.chkKeyAIN.Text = "AIN: " + Acfrm18.frm8GetText4MyControl(6);
			this.chkKeyIC4.Text = "IC4: " + Acfrm18.frm8GetText4MyControl(7);
			this.chkKeyIC2.Text = "IC2: " + Acfrm18.frm8GetText4MyControl(8);
			this.chkKeyCBX.Text = "CBX: " + Acfrm18.frm8GetText4MyControl(9);
			this.chkKeyABX.Text = "ABX: " + Acfrm18.frm8GetText4MyControl(10);
			this.chkKeyGRP.Text = "GRP: " + Acfrm18.frm8GetText4MyControl(11);
			this.chkKeyMAD.Text = "MAD: " + Acfrm18.frm8GetText4MyControl(13);
			this.chkKeyGPN.Text = "GPN: " + Acfrm18.frm8GetText4MyControl(15);
			this.chkKeyGPD.Text = "GPD: " + Acfrm18.frm8GetText4MyControl(2);
			this.chkKeyDLY.Text = "DLY: " + Acfrm18.frm8GetText4MyControl(18);
			this.chkKeyEMB.Text = "EMB: " + Acfrm18.frm8GetText4MyControl(12);
			this.chkKeySDI.Text = "SDI: " + Acfrm18.frm8GetText4MyControl(19);
			this.chkKeySER.Text = "SER: " + Acfrm18.frm8GetText4MyControl(20);
			this.chkKeyFGI.Text = "FGI: " + Acfrm18.frm8GetText4MyControl(21);
			this.chkKeyNRN.Text = "NRN: " + Acfrm18.frm8GetText4MyControl(14);
			this.chkKeyAFS.Text = "AFS: " + Acfrm18.frm8GetText4MyControl(22);
			this.chkKeySave.Text = Acfrm18.frm8GetText4MyControl(16);
			this.btnKeyCc.Text = Acfrm18.frm8GetText4MyControl(50);
			this.btnKeyNRN.Text = Acfrm18.frm8GetText4MyControl(17);
			GC.KeepAlive(this);
		}

		public void EnblDsblKeyWord(Int32 EnblKeyBM, Int32 ChkSvdKeyBm, Boolean keywd_saved)
		{
			Int32 w;
			Int32 i;

			// Bit 12 (0x1000) is the NRN box; without a saved setting its saved state is dropped,
			// so below it starts unchecked.
			if (!keywd_saved)
			{
				// Clear BM(SAVED).
				ChkSvdKeyBm &= ~0x1000;
			}

			for (i = 0; i < 21; i++)
			{
				if (i != 19)
				{
					w = 1 << i;

					if ((w & EnblKeyBM) != 0)
					{
						// Enable
						this.chkBoxes[i].Enabled = true;

						// Check the checkbox.
						if ((w & ChkSvdKeyBm) == 0)
						{
							// For an enabled bit not in the saved mask: with a saved setting the
							// box is cleared, otherwise every box starts checked except NRN. E.g.
							// EnblKeyBM=0x1003, ChkSvdKeyBm=0x1, not saved: bits 0 and 1 checked,
							// bit 12 unchecked.
							if (keywd_saved || (i == 12))
							{
								this.chkBoxes[i].Checked = false;
							}
							else
							{
								this.chkBoxes[i].Checked = true;
							}
						}
						else
						{
							// The keyword is set.
							this.chkBoxes[i].Checked = true;
						}
					}
					else
					{
						// Inhibit
						this.chkBoxes[i].Enabled = false;
						// Disabled boxes are always unchecked, so their bits never appear in
						// GetChkBoxStatus.
						this.chkBoxes[i].Checked = false;
					}
				}
			}

			// Each Checked change above raised chkKey_CheckedChanged, which compared against the
			// older ChkSvdKeyBM; only in the saved case is the field updated and the save box
			// disabled afterwards.
			this.chkKeySave.Checked = keywd_saved;
			if (keywd_saved)
			{
				this.ChkSvdKeyBM = ChkSvdKeyBm;
				this.chkKeySave.Enabled = false;
			}

			// The Yes button is usable only when the NRN bit is enabled.
			if ((EnblKeyBM & 0x1000) != 0)
			{
				this.btnKeyNRN.Enabled = true;
			}
			else
			{
				this.btnKeyNRN.Enabled = false;
			}

			GC.KeepAlive(this);
		}

		public Int32 GetChkBoxStatus(ref Boolean checked_save)
		{
			Byte i;
			Int32 chkbm;

			chkbm = 0;

			// Bit i is set for each checked box; e.g. CFG (bit 0) and NRN (bit 12) checked gives
			// 0x1001.
			for (i = 0; i < 21; i++)
			{
				if (i != 19)
				{
					if (chkBoxes[i].Checked)
					{
						// Set.
						chkbm |= 1 << i;
					}
				}
			}

			// Reports whether the "Keep this setting" box is checked, separately from the keyword
			// mask.
			checked_save = chkKeySave.Checked;

			GC.KeepAlive(this);
			return chkbm;
		}

		void chkKey_CheckedChanged(Object sender, System.EventArgs e)
		{
			Byte i;
			Int32 chkbm;

			chkbm = 0;

			for (i = 0; i < 21; i++)
			{
				if (i != 19)
				{
					if (chkBoxes[i].Checked)
					{
						// Set.
						chkbm |= 1 << i;
					}
				}
			}

			// Saving is offered only while the checked set differs from the stored mask; checking
			// back exactly the stored boxes disables it again.
			this.chkKeySave.Enabled = this.ChkSvdKeyBM != chkbm;

			GC.KeepAlive(this);
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					// base.Dispose runs in finally so the form is released even if disposing the
					// components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
