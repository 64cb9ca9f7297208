#pragma warning disable 1591

namespace LwcV3
{
    partial class FormPref
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPref));
            this.txtPrfAARn = new System.Windows.Forms.TextBox();
            this.btnPrfOK = new System.Windows.Forms.Button();
            this.chkPrfKlk = new System.Windows.Forms.CheckBox();
            this.chkPrfClip = new System.Windows.Forms.CheckBox();
            this.chkPrfFud = new System.Windows.Forms.CheckBox();
            this.chkPrfOpt = new System.Windows.Forms.CheckBox();
            this.chkPrfMic = new System.Windows.Forms.CheckBox();
            this.btnPrfCc = new System.Windows.Forms.Button();
            this.chkPrfAARn = new System.Windows.Forms.CheckBox();
            this.chkPrfCpCpg = new System.Windows.Forms.CheckBox();
            this.chkPrfAtBu = new System.Windows.Forms.CheckBox();
            this.lblPrfFdrOn = new System.Windows.Forms.Label();
            this.barPrfFdr = new System.Windows.Forms.TrackBar();
            this.chkPrfFdr = new System.Windows.Forms.CheckBox();
            this.lblPrf100 = new System.Windows.Forms.Label();
            this.lblPrf0 = new System.Windows.Forms.Label();
            this.lblPrfFdrOff = new System.Windows.Forms.Label();
            this.grpPrf1 = new System.Windows.Forms.GroupBox();
            this.chkPrfAtUpd = new System.Windows.Forms.CheckBox();
            this.chkPrfPrRn = new System.Windows.Forms.CheckBox();
            this.grpPrf2 = new System.Windows.Forms.GroupBox();
            this.lblPrfAARn = new System.Windows.Forms.Label();
            this.grpPrf3 = new System.Windows.Forms.GroupBox();
            this.rbnPrf16 = new System.Windows.Forms.RadioButton();
            this.rbnPrf18 = new System.Windows.Forms.RadioButton();
            this.rbnPrf20 = new System.Windows.Forms.RadioButton();
            this.lblPrfGdB = new System.Windows.Forms.Label();
            this.lblPrfYdB = new System.Windows.Forms.Label();
            this.lblPrfRdB = new System.Windows.Forms.Label();
            this.lblPrfLvl = new System.Windows.Forms.Label();
            this.lblPrfMon = new System.Windows.Forms.Label();
            this.lblPrfFdr = new System.Windows.Forms.Label();
            this.chkPrfLvl = new System.Windows.Forms.CheckBox();
            this.picPrfGrn = new System.Windows.Forms.PictureBox();
            this.picPrfYel = new System.Windows.Forms.PictureBox();
            this.picPrfRed = new System.Windows.Forms.PictureBox();
            this.nudPrfGrn = new System.Windows.Forms.NumericUpDown();
            this.nudPrfYel = new System.Windows.Forms.NumericUpDown();
            this.nudPrfRed = new System.Windows.Forms.NumericUpDown();
            this.chkPrfMon = new System.Windows.Forms.CheckBox();
            this.lblPrfMonVal = new System.Windows.Forms.Label();
            this.lblPrfM60 = new System.Windows.Forms.Label();
            this.lblPrfMugen = new System.Windows.Forms.Label();
            this.barPrfMon = new System.Windows.Forms.TrackBar();
            this.grpPrf4 = new System.Windows.Forms.GroupBox();
            this.cbxPrfUid = new System.Windows.Forms.ComboBox();
            this.btnPrfOL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barPrfFdr)).BeginInit();
            this.grpPrf1.SuspendLayout();
            this.grpPrf2.SuspendLayout();
            this.grpPrf3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfGrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfYel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfGrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfYel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPrfMon)).BeginInit();
            this.grpPrf4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPrfAARn
            // 
            resources.ApplyResources(this.txtPrfAARn, "txtPrfAARn");
            this.txtPrfAARn.Name = "txtPrfAARn";
            this.txtPrfAARn.TextChanged += new System.EventHandler(this.txtPrfAARn_TextChanged);
            // 
            // btnPrfOK
            // 
            resources.ApplyResources(this.btnPrfOK, "btnPrfOK");
            this.btnPrfOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrfOK.Name = "btnPrfOK";
            this.btnPrfOK.UseVisualStyleBackColor = true;
            this.btnPrfOK.Click += new System.EventHandler(this.btnPrfOK_Click);
            // 
            // chkPrfKlk
            // 
            resources.ApplyResources(this.chkPrfKlk, "chkPrfKlk");
            this.chkPrfKlk.Name = "chkPrfKlk";
            this.chkPrfKlk.UseVisualStyleBackColor = true;
            // 
            // chkPrfClip
            // 
            resources.ApplyResources(this.chkPrfClip, "chkPrfClip");
            this.chkPrfClip.Name = "chkPrfClip";
            this.chkPrfClip.UseVisualStyleBackColor = true;
            // 
            // chkPrfFud
            // 
            resources.ApplyResources(this.chkPrfFud, "chkPrfFud");
            this.chkPrfFud.Name = "chkPrfFud";
            this.chkPrfFud.UseVisualStyleBackColor = true;
            // 
            // chkPrfOpt
            // 
            resources.ApplyResources(this.chkPrfOpt, "chkPrfOpt");
            this.chkPrfOpt.Name = "chkPrfOpt";
            this.chkPrfOpt.UseVisualStyleBackColor = true;
            // 
            // chkPrfMic
            // 
            resources.ApplyResources(this.chkPrfMic, "chkPrfMic");
            this.chkPrfMic.Name = "chkPrfMic";
            this.chkPrfMic.UseVisualStyleBackColor = true;
            // 
            // btnPrfCc
            // 
            resources.ApplyResources(this.btnPrfCc, "btnPrfCc");
            this.btnPrfCc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrfCc.Name = "btnPrfCc";
            this.btnPrfCc.UseVisualStyleBackColor = true;
            this.btnPrfCc.Click += new System.EventHandler(this.btnPrfCc_Click);
            // 
            // chkPrfAARn
            // 
            resources.ApplyResources(this.chkPrfAARn, "chkPrfAARn");
            this.chkPrfAARn.Name = "chkPrfAARn";
            this.chkPrfAARn.UseVisualStyleBackColor = true;
            // 
            // chkPrfCpCpg
            // 
            resources.ApplyResources(this.chkPrfCpCpg, "chkPrfCpCpg");
            this.chkPrfCpCpg.Name = "chkPrfCpCpg";
            this.chkPrfCpCpg.UseVisualStyleBackColor = true;
            // 
            // chkPrfAtBu
            // 
            resources.ApplyResources(this.chkPrfAtBu, "chkPrfAtBu");
            this.chkPrfAtBu.Name = "chkPrfAtBu";
            this.chkPrfAtBu.UseVisualStyleBackColor = true;
            // 
            // lblPrfFdrOn
            // 
            resources.ApplyResources(this.lblPrfFdrOn, "lblPrfFdrOn");
            this.lblPrfFdrOn.Name = "lblPrfFdrOn";
            // 
            // barPrfFdr
            // 
            resources.ApplyResources(this.barPrfFdr, "barPrfFdr");
            this.barPrfFdr.Maximum = 100;
            this.barPrfFdr.Name = "barPrfFdr";
            this.barPrfFdr.TickFrequency = 10;
            this.barPrfFdr.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.barPrfFdr.Value = 70;
            this.barPrfFdr.Scroll += new System.EventHandler(this.barPrefF_Scroll);
            // 
            // chkPrfFdr
            // 
            resources.ApplyResources(this.chkPrfFdr, "chkPrfFdr");
            this.chkPrfFdr.Name = "chkPrfFdr";
            this.chkPrfFdr.UseVisualStyleBackColor = true;
            // 
            // lblPrf100
            // 
            resources.ApplyResources(this.lblPrf100, "lblPrf100");
            this.lblPrf100.Name = "lblPrf100";
            // 
            // lblPrf0
            // 
            resources.ApplyResources(this.lblPrf0, "lblPrf0");
            this.lblPrf0.Name = "lblPrf0";
            // 
            // lblPrfFdrOff
            // 
            resources.ApplyResources(this.lblPrfFdrOff, "lblPrfFdrOff");
            this.lblPrfFdrOff.Name = "lblPrfFdrOff";
            // 
            // grpPrf1
            // 
            this.grpPrf1.Controls.Add(this.chkPrfAtUpd);
            this.grpPrf1.Controls.Add(this.chkPrfPrRn);
            this.grpPrf1.Controls.Add(this.chkPrfClip);
            this.grpPrf1.Controls.Add(this.chkPrfMic);
            this.grpPrf1.Controls.Add(this.chkPrfCpCpg);
            this.grpPrf1.Controls.Add(this.chkPrfAtBu);
            this.grpPrf1.Controls.Add(this.chkPrfOpt);
            this.grpPrf1.Controls.Add(this.chkPrfFud);
            resources.ApplyResources(this.grpPrf1, "grpPrf1");
            this.grpPrf1.Name = "grpPrf1";
            this.grpPrf1.TabStop = false;
            // 
            // chkPrfPrRn
            // 
            resources.ApplyResources(this.chkPrfPrRn, "chkPrfPrRn");
            this.chkPrfPrRn.Name = "chkPrfPrRn";
            this.chkPrfPrRn.UseVisualStyleBackColor = true;
            // 
            // grpPrf2
            // 
            this.grpPrf2.Controls.Add(this.lblPrfAARn);
            this.grpPrf2.Controls.Add(this.chkPrfAARn);
            this.grpPrf2.Controls.Add(this.txtPrfAARn);
            this.grpPrf2.Controls.Add(this.chkPrfKlk);
            resources.ApplyResources(this.grpPrf2, "grpPrf2");
            this.grpPrf2.Name = "grpPrf2";
            this.grpPrf2.TabStop = false;
            // 
            // lblPrfAARn
            // 
            resources.ApplyResources(this.lblPrfAARn, "lblPrfAARn");
            this.lblPrfAARn.Name = "lblPrfAARn";
            // 
            // grpPrf3
            // 
            this.grpPrf3.BackColor = System.Drawing.SystemColors.Control;
            this.grpPrf3.Controls.Add(this.rbnPrf16);
            this.grpPrf3.Controls.Add(this.rbnPrf18);
            this.grpPrf3.Controls.Add(this.rbnPrf20);
            this.grpPrf3.Controls.Add(this.lblPrfGdB);
            this.grpPrf3.Controls.Add(this.lblPrfYdB);
            this.grpPrf3.Controls.Add(this.lblPrfRdB);
            this.grpPrf3.Controls.Add(this.lblPrfLvl);
            this.grpPrf3.Controls.Add(this.lblPrfMon);
            this.grpPrf3.Controls.Add(this.lblPrfFdr);
            this.grpPrf3.Controls.Add(this.chkPrfLvl);
            this.grpPrf3.Controls.Add(this.picPrfGrn);
            this.grpPrf3.Controls.Add(this.picPrfYel);
            this.grpPrf3.Controls.Add(this.picPrfRed);
            this.grpPrf3.Controls.Add(this.nudPrfGrn);
            this.grpPrf3.Controls.Add(this.nudPrfYel);
            this.grpPrf3.Controls.Add(this.nudPrfRed);
            this.grpPrf3.Controls.Add(this.chkPrfMon);
            this.grpPrf3.Controls.Add(this.lblPrfMonVal);
            this.grpPrf3.Controls.Add(this.lblPrf100);
            this.grpPrf3.Controls.Add(this.lblPrfM60);
            this.grpPrf3.Controls.Add(this.lblPrfMugen);
            this.grpPrf3.Controls.Add(this.barPrfMon);
            this.grpPrf3.Controls.Add(this.chkPrfFdr);
            this.grpPrf3.Controls.Add(this.barPrfFdr);
            this.grpPrf3.Controls.Add(this.lblPrfFdrOff);
            this.grpPrf3.Controls.Add(this.lblPrf0);
            this.grpPrf3.Controls.Add(this.lblPrfFdrOn);
            resources.ApplyResources(this.grpPrf3, "grpPrf3");
            this.grpPrf3.Name = "grpPrf3";
            this.grpPrf3.TabStop = false;
            this.grpPrf3.Paint += new System.Windows.Forms.PaintEventHandler(this.grpPrf3_Paint);
            // 
            // rbnPrf16
            // 
            resources.ApplyResources(this.rbnPrf16, "rbnPrf16");
            this.rbnPrf16.Name = "rbnPrf16";
            this.rbnPrf16.TabStop = true;
            this.rbnPrf16.UseVisualStyleBackColor = true;
            // 
            // rbnPrf18
            // 
            resources.ApplyResources(this.rbnPrf18, "rbnPrf18");
            this.rbnPrf18.Name = "rbnPrf18";
            this.rbnPrf18.TabStop = true;
            this.rbnPrf18.UseVisualStyleBackColor = true;
            // 
            // rbnPrf20
            // 
            resources.ApplyResources(this.rbnPrf20, "rbnPrf20");
            this.rbnPrf20.Name = "rbnPrf20";
            this.rbnPrf20.TabStop = true;
            this.rbnPrf20.UseVisualStyleBackColor = true;
            // 
            // lblPrfGdB
            // 
            resources.ApplyResources(this.lblPrfGdB, "lblPrfGdB");
            this.lblPrfGdB.Name = "lblPrfGdB";
            // 
            // lblPrfYdB
            // 
            resources.ApplyResources(this.lblPrfYdB, "lblPrfYdB");
            this.lblPrfYdB.Name = "lblPrfYdB";
            // 
            // lblPrfRdB
            // 
            resources.ApplyResources(this.lblPrfRdB, "lblPrfRdB");
            this.lblPrfRdB.Name = "lblPrfRdB";
            // 
            // lblPrfLvl
            // 
            resources.ApplyResources(this.lblPrfLvl, "lblPrfLvl");
            this.lblPrfLvl.Name = "lblPrfLvl";
            // 
            // lblPrfMon
            // 
            resources.ApplyResources(this.lblPrfMon, "lblPrfMon");
            this.lblPrfMon.Name = "lblPrfMon";
            // 
            // lblPrfFdr
            // 
            resources.ApplyResources(this.lblPrfFdr, "lblPrfFdr");
            this.lblPrfFdr.Name = "lblPrfFdr";
            // 
            // chkPrfLvl
            // 
            resources.ApplyResources(this.chkPrfLvl, "chkPrfLvl");
            this.chkPrfLvl.Name = "chkPrfLvl";
            this.chkPrfLvl.UseVisualStyleBackColor = true;
            // 
            // picPrfGrn
            // 
            this.picPrfGrn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPrfGrn, "picPrfGrn");
            this.picPrfGrn.Name = "picPrfGrn";
            this.picPrfGrn.TabStop = false;
            // 
            // picPrfYel
            // 
            this.picPrfYel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPrfYel, "picPrfYel");
            this.picPrfYel.Name = "picPrfYel";
            this.picPrfYel.TabStop = false;
            // 
            // picPrfRed
            // 
            this.picPrfRed.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPrfRed, "picPrfRed");
            this.picPrfRed.Name = "picPrfRed";
            this.picPrfRed.TabStop = false;
            // 
            // nudPrfGrn
            // 
            this.nudPrfGrn.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nudPrfGrn, "nudPrfGrn");
            this.nudPrfGrn.ForeColor = System.Drawing.Color.Black;
            this.nudPrfGrn.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPrfGrn.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.nudPrfGrn.Name = "nudPrfGrn";
            this.nudPrfGrn.Value = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            // 
            // nudPrfYel
            // 
            this.nudPrfYel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nudPrfYel, "nudPrfYel");
            this.nudPrfYel.ForeColor = System.Drawing.Color.Black;
            this.nudPrfYel.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPrfYel.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.nudPrfYel.Name = "nudPrfYel";
            this.nudPrfYel.Value = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            // 
            // nudPrfRed
            // 
            this.nudPrfRed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nudPrfRed, "nudPrfRed");
            this.nudPrfRed.ForeColor = System.Drawing.Color.Black;
            this.nudPrfRed.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPrfRed.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.nudPrfRed.Name = "nudPrfRed";
            this.nudPrfRed.Value = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            // 
            // chkPrfMon
            // 
            resources.ApplyResources(this.chkPrfMon, "chkPrfMon");
            this.chkPrfMon.Name = "chkPrfMon";
            this.chkPrfMon.UseVisualStyleBackColor = true;
            // 
            // lblPrfMonVal
            // 
            resources.ApplyResources(this.lblPrfMonVal, "lblPrfMonVal");
            this.lblPrfMonVal.Name = "lblPrfMonVal";
            // 
            // lblPrfM60
            // 
            resources.ApplyResources(this.lblPrfM60, "lblPrfM60");
            this.lblPrfM60.Name = "lblPrfM60";
            // 
            // lblPrfMugen
            // 
            resources.ApplyResources(this.lblPrfMugen, "lblPrfMugen");
            this.lblPrfMugen.Name = "lblPrfMugen";
            // 
            // barPrfMon
            // 
            resources.ApplyResources(this.barPrfMon, "barPrfMon");
            this.barPrfMon.Maximum = 61;
            this.barPrfMon.Name = "barPrfMon";
            this.barPrfMon.TickFrequency = 6;
            this.barPrfMon.Value = 50;
            this.barPrfMon.Scroll += new System.EventHandler(this.barPrfMon_Scroll);
            // 
            // grpPrf4
            // 
            this.grpPrf4.Controls.Add(this.cbxPrfUid);
            this.grpPrf4.Controls.Add(this.btnPrfOL);
            resources.ApplyResources(this.grpPrf4, "grpPrf4");
            this.grpPrf4.Name = "grpPrf4";
            this.grpPrf4.TabStop = false;
            // 
            // cbxPrfUid
            // 
            this.cbxPrfUid.FormattingEnabled = true;
            resources.ApplyResources(this.cbxPrfUid, "cbxPrfUid");
            this.cbxPrfUid.Name = "cbxPrfUid";
            this.cbxPrfUid.SelectedIndexChanged += new System.EventHandler(this.cbxPrfUid_SelectedIndexChanged);
            this.cbxPrfUid.TextChanged += new System.EventHandler(this.cbxPrfUid_TextChanged);
            this.cbxPrfUid.Click += new System.EventHandler(this.cbxPrfUid_Click);
            // 
            // btnPrfOL
            // 
            resources.ApplyResources(this.btnPrfOL, "btnPrfOL");
            this.btnPrfOL.Name = "btnPrfOL";
            this.btnPrfOL.UseVisualStyleBackColor = true;
            this.btnPrfOL.Click += new System.EventHandler(this.btnPrfOL_Click);
            // 
            // chkPrfAtUpd
            // 
            resources.ApplyResources(this.chkPrfAtUpd, "chkPrfAtUpd");
            this.chkPrfAtUpd.Name = "chkPrfAtUpd";
            this.chkPrfAtUpd.UseVisualStyleBackColor = true;
            // 
            // FormPref
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnPrfCc;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpPrf4);
            this.Controls.Add(this.grpPrf3);
            this.Controls.Add(this.grpPrf2);
            this.Controls.Add(this.grpPrf1);
            this.Controls.Add(this.btnPrfCc);
            this.Controls.Add(this.btnPrfOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPref";
            ((System.ComponentModel.ISupportInitialize)(this.barPrfFdr)).EndInit();
            this.grpPrf1.ResumeLayout(false);
            this.grpPrf1.PerformLayout();
            this.grpPrf2.ResumeLayout(false);
            this.grpPrf2.PerformLayout();
            this.grpPrf3.ResumeLayout(false);
            this.grpPrf3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfGrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfYel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrfRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfGrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfYel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrfRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPrfMon)).EndInit();
            this.grpPrf4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtPrfAARn;
        private System.Windows.Forms.Button btnPrfOK;
        private System.Windows.Forms.CheckBox chkPrfKlk;
        private System.Windows.Forms.CheckBox chkPrfClip;
        private System.Windows.Forms.CheckBox chkPrfFud;
        private System.Windows.Forms.CheckBox chkPrfOpt;
        private System.Windows.Forms.CheckBox chkPrfMic;
        private System.Windows.Forms.Button btnPrfCc;
        private System.Windows.Forms.CheckBox chkPrfAARn;
        private System.Windows.Forms.CheckBox chkPrfCpCpg;
        private System.Windows.Forms.CheckBox chkPrfAtBu;
        private System.Windows.Forms.Label lblPrfFdrOn;
        private System.Windows.Forms.TrackBar barPrfFdr;
        private System.Windows.Forms.CheckBox chkPrfFdr;
        private System.Windows.Forms.Label lblPrf100;
        private System.Windows.Forms.Label lblPrf0;
        private System.Windows.Forms.Label lblPrfFdrOff;
        private System.Windows.Forms.GroupBox grpPrf1;
        private System.Windows.Forms.GroupBox grpPrf2;
        private System.Windows.Forms.Label lblPrfAARn;
        private System.Windows.Forms.GroupBox grpPrf3;
        private System.Windows.Forms.TrackBar barPrfMon;
        private System.Windows.Forms.Label lblPrfM60;
        private System.Windows.Forms.Label lblPrfMugen;
        private System.Windows.Forms.Label lblPrfMonVal;
        private System.Windows.Forms.CheckBox chkPrfMon;
        private System.Windows.Forms.NumericUpDown nudPrfGrn;
        private System.Windows.Forms.NumericUpDown nudPrfYel;
        private System.Windows.Forms.NumericUpDown nudPrfRed;
        private System.Windows.Forms.PictureBox picPrfGrn;
        private System.Windows.Forms.PictureBox picPrfYel;
        private System.Windows.Forms.CheckBox chkPrfLvl;
        private System.Windows.Forms.Label lblPrfFdr;
        private System.Windows.Forms.Label lblPrfMon;
        private System.Windows.Forms.Label lblPrfLvl;
        private System.Windows.Forms.Label lblPrfGdB;
        private System.Windows.Forms.Label lblPrfYdB;
        private System.Windows.Forms.Label lblPrfRdB;
        private System.Windows.Forms.GroupBox grpPrf4;
        private System.Windows.Forms.RadioButton rbnPrf16;
        private System.Windows.Forms.RadioButton rbnPrf18;
        private System.Windows.Forms.RadioButton rbnPrf20;
        private System.Windows.Forms.PictureBox picPrfRed;
        private System.Windows.Forms.Button btnPrfOL;
        private System.Windows.Forms.CheckBox chkPrfPrRn;
        public System.Windows.Forms.ComboBox cbxPrfUid;
        private System.Windows.Forms.CheckBox chkPrfAtUpd;
    }
}

#pragma warning restore 1591
