#pragma warning disable 1591

namespace LwcV3
{
    public partial class Form3
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.lblDfs.Size = new System.Drawing.Size(184, 12);
            this.lblDfs.TabIndex = 109;
            this.lblDfs.Text = "Fs: audio sampling rate (kHz)";
            this.lblDfs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxSysDfs
            // 
            this.cbxSysDfs.BackColor = System.Drawing.SystemColors.Window;
            this.cbxSysDfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSysDfs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSysDfs.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxSysDfs.FormattingEnabled = true;
            this.cbxSysDfs.Items.AddRange(new object[] {
            "48",
            "96",
            "192",
            "--"});
            this.cbxSysDfs.Location = new System.Drawing.Point(203, 40);
            this.cbxSysDfs.Name = "cbxSysDfs";
            this.cbxSysDfs.Size = new System.Drawing.Size(45, 19);
            this.cbxSysDfs.TabIndex = 108;
            // 
            // btnSysDfs
            // 
            this.btnSysDfs.Location = new System.Drawing.Point(263, 38);
            this.btnSysDfs.Name = "btnSysDfs";
            this.btnSysDfs.Size = new System.Drawing.Size(45, 23);
            this.btnSysDfs.TabIndex = 14;
            this.btnSysDfs.UseVisualStyleBackColor = true;
            this.btnSysDfs.Click += new System.EventHandler(this.btnSysDfs_Click);
            // 
            // lblSysDfs
            // 
            this.lblSysDfs.BackColor = System.Drawing.Color.Transparent;
            this.lblSysDfs.Font = new System.Drawing.Font("MS UI Gothic", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysDfs.ForeColor = System.Drawing.Color.Khaki;
            this.lblSysDfs.Location = new System.Drawing.Point(0, 0);
            this.lblSysDfs.Name = "lblSysDfs";
            this.lblSysDfs.Size = new System.Drawing.Size(317, 30);
            this.lblSysDfs.TabIndex = 1;
            this.lblSysDfs.Text = "Preset Default Fs";
            this.lblSysDfs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSysDfs.Click += new System.EventHandler(this.lblSysIcp_Click);
            // 
            // pnlSysInm
            // 
            this.pnlSysInm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSysInm.BackgroundImage")));
            this.pnlSysInm.Controls.Add(this.chkSysInmR);
            this.pnlSysInm.Controls.Add(this.lblSysInm);
            this.pnlSysInm.Controls.Add(this.chkSysInmC);
            this.pnlSysInm.Controls.Add(this.chkSysInmU);
            this.pnlSysInm.Controls.Add(this.btnSysInm);
            this.pnlSysInm.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSysInm.Location = new System.Drawing.Point(40, 159);
            this.pnlSysInm.Name = "pnlSysInm";
            this.pnlSysInm.Size = new System.Drawing.Size(357, 67);
            this.pnlSysInm.TabIndex = 4;
            this.pnlSysInm.Click += new System.EventHandler(this.pnlSysInm_Click);
            // 
            // chkSysInmR
            // 
            this.chkSysInmR.AutoSize = true;
            this.chkSysInmR.BackColor = System.Drawing.Color.Transparent;
            this.chkSysInmR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSysInmR.ForeColor = System.Drawing.Color.Black;
            this.chkSysInmR.Location = new System.Drawing.Point(178, 41);
            this.chkSysInmR.Name = "chkSysInmR";
            this.chkSysInmR.Size = new System.Drawing.Size(112, 17);
            this.chkSysInmR.TabIndex = 14;
            this.chkSysInmR.Text = "Routing No. name";
            this.chkSysInmR.UseVisualStyleBackColor = false;
            this.chkSysInmR.CheckedChanged += new System.EventHandler(this.chkSysInmR_CheckedChanged);
            // 
            // lblSysInm
            // 
            this.lblSysInm.BackColor = System.Drawing.Color.Transparent;
            this.lblSysInm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysInm.ForeColor = System.Drawing.Color.Khaki;
            this.lblSysInm.Location = new System.Drawing.Point(0, 0);
            this.lblSysInm.Name = "lblSysInm";
            this.lblSysInm.Size = new System.Drawing.Size(357, 30);
            this.lblSysInm.TabIndex = 11;
            this.lblSysInm.Text = "Initialize Names";
            this.lblSysInm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSysInm.Click += new System.EventHandler(this.lblSysInm_Click);
            // 
            // chkSysInmC
            // 
            this.chkSysInmC.AutoSize = true;
            this.chkSysInmC.BackColor = System.Drawing.Color.Transparent;
            this.chkSysInmC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSysInmC.ForeColor = System.Drawing.Color.Black;
            this.chkSysInmC.Location = new System.Drawing.Point(84, 41);
            this.chkSysInmC.Name = "chkSysInmC";
            this.chkSysInmC.Size = new System.Drawing.Size(94, 17);
            this.chkSysInmC.TabIndex = 13;
            this.chkSysInmC.Text = "Channel name";
            this.chkSysInmC.UseVisualStyleBackColor = false;
            this.chkSysInmC.CheckedChanged += new System.EventHandler(this.chkSysInmC_CheckedChanged);
            // 
            // chkSysInmU
            // 
            this.chkSysInmU.AutoSize = true;
            this.chkSysInmU.BackColor = System.Drawing.Color.Transparent;
            this.chkSysInmU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSysInmU.ForeColor = System.Drawing.Color.Black;
            this.chkSysInmU.Location = new System.Drawing.Point(10, 41);
            this.chkSysInmU.Name = "chkSysInmU";
            this.chkSysInmU.Size = new System.Drawing.Size(74, 17);
            this.chkSysInmU.TabIndex = 12;
            this.chkSysInmU.Text = "Unit name";
            this.chkSysInmU.UseVisualStyleBackColor = false;
            this.chkSysInmU.CheckedChanged += new System.EventHandler(this.chkSysInmU_CheckedChanged);
            // 
            // btnSysInm
            // 
            this.btnSysInm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSysInm.Location = new System.Drawing.Point(303, 38);
            this.btnSysInm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 37);
            this.btnSysInm.Name = "btnSysInm";
            this.btnSysInm.Size = new System.Drawing.Size(45, 23);
            this.btnSysInm.TabIndex = 15;
            this.btnSysInm.UseVisualStyleBackColor = true;
            this.btnSysInm.Click += new System.EventHandler(this.btnSysInm_Click);
            // 
            // pnlSysIrt
            // 
            this.pnlSysIrt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSysIrt.BackgroundImage")));
            this.pnlSysIrt.Controls.Add(this.btnSysIgp);
            this.pnlSysIrt.Controls.Add(this.lblSysIgp);
            this.pnlSysIrt.Controls.Add(this.lblSysIds);
            this.pnlSysIrt.Controls.Add(this.lblSysIsc);
            this.pnlSysIrt.Controls.Add(this.lblSysIsv);
            this.pnlSysIrt.Controls.Add(this.lblSysIcp);
            this.pnlSysIrt.Controls.Add(this.lblSysIar);
            this.pnlSysIrt.Controls.Add(this.btnSysIds);
            this.pnlSysIrt.Controls.Add(this.btnSysIsc);
            this.pnlSysIrt.Controls.Add(this.btnSysIsv);
            this.pnlSysIrt.Controls.Add(this.btnSysIcp);
            this.pnlSysIrt.Controls.Add(this.lblSysIrt);
            this.pnlSysIrt.Controls.Add(this.btnSysIrt);
            this.pnlSysIrt.Location = new System.Drawing.Point(40, 23);
            this.pnlSysIrt.Name = "pnlSysIrt";
            this.pnlSysIrt.Size = new System.Drawing.Size(357, 121);
            this.pnlSysIrt.TabIndex = 1;
            this.pnlSysIrt.Click += new System.EventHandler(this.pnlSysIrt_Click);
            // 
            // btnSysIgp
            // 
            this.btnSysIgp.Location = new System.Drawing.Point(303, 65);
            this.btnSysIgp.Name = "btnSysIgp";
            this.btnSysIgp.Size = new System.Drawing.Size(45, 23);
            this.btnSysIgp.TabIndex = 5;
            this.btnSysIgp.UseVisualStyleBackColor = true;
            this.btnSysIgp.Click += new System.EventHandler(this.btnSysIgp_Click);
            // 
            // lblSysIgp
            // 
            this.lblSysIgp.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIgp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIgp.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSysIgp.Location = new System.Drawing.Point(193, 64);
            this.lblSysIgp.Name = "lblSysIgp";
            this.lblSysIgp.Size = new System.Drawing.Size(105, 25);
            this.lblSysIgp.TabIndex = 11;
            this.lblSysIgp.Text = "Fixed GPI Settings";
            this.lblSysIgp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSysIds
            // 
            this.lblSysIds.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIds.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIds.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSysIds.Location = new System.Drawing.Point(193, 91);
            this.lblSysIds.Name = "lblSysIds";
            this.lblSysIds.Size = new System.Drawing.Size(105, 25);
            this.lblSysIds.TabIndex = 10;
            this.lblSysIds.Text = "Initialize All: Default Settings";
            this.lblSysIds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSysIsc
            // 
            this.lblSysIsc.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIsc.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIsc.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSysIsc.Location = new System.Drawing.Point(193, 37);
            this.lblSysIsc.Name = "lblSysIsc";
            this.lblSysIsc.Size = new System.Drawing.Size(105, 25);
            this.lblSysIsc.TabIndex = 9;
            this.lblSysIsc.Text = "Serial Protocol and Settings";
            this.lblSysIsc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSysIsv
            // 
            this.lblSysIsv.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIsv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIsv.ForeColor = System.Drawing.Color.Navy;
            this.lblSysIsv.Location = new System.Drawing.Point(15, 91);
            this.lblSysIsv.Name = "lblSysIsv";
            this.lblSysIsv.Size = new System.Drawing.Size(105, 25);
            this.lblSysIsv.TabIndex = 8;
            this.lblSysIsv.Text = "SDI Video Settings";
            this.lblSysIsv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSysIcp
            // 
            this.lblSysIcp.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIcp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIcp.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSysIcp.Location = new System.Drawing.Point(15, 64);
            this.lblSysIcp.Name = "lblSysIcp";
            this.lblSysIcp.Size = new System.Drawing.Size(105, 25);
            this.lblSysIcp.TabIndex = 7;
            this.lblSysIcp.Text = "Channel Parameters";
            this.lblSysIcp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSysIar
            // 
            this.lblSysIar.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIar.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSysIar.Location = new System.Drawing.Point(15, 37);
            this.lblSysIar.Name = "lblSysIar";
            this.lblSysIar.Size = new System.Drawing.Size(105, 25);
            this.lblSysIar.TabIndex = 6;
            this.lblSysIar.Text = "Routing and Group Settings";
            this.lblSysIar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSysIds
            // 
            this.btnSysIds.Location = new System.Drawing.Point(303, 92);
            this.btnSysIds.Name = "btnSysIds";
            this.btnSysIds.Size = new System.Drawing.Size(45, 23);
            this.btnSysIds.TabIndex = 12;
            this.btnSysIds.UseVisualStyleBackColor = true;
            this.btnSysIds.Click += new System.EventHandler(this.btnSysIds_Click);
            // 
            // btnSysIsc
            // 
            this.btnSysIsc.Location = new System.Drawing.Point(303, 38);
            this.btnSysIsc.Name = "btnSysIsc";
            this.btnSysIsc.Size = new System.Drawing.Size(45, 23);
            this.btnSysIsc.TabIndex = 4;
            this.btnSysIsc.UseVisualStyleBackColor = true;
            this.btnSysIsc.Click += new System.EventHandler(this.btnSysIsc_Click);
            // 
            // btnSysIsv
            // 
            this.btnSysIsv.Location = new System.Drawing.Point(125, 92);
            this.btnSysIsv.Name = "btnSysIsv";
            this.btnSysIsv.Size = new System.Drawing.Size(45, 23);
            this.btnSysIsv.TabIndex = 3;
            this.btnSysIsv.UseVisualStyleBackColor = true;
            this.btnSysIsv.Click += new System.EventHandler(this.btnSysIsv_Click);
            // 
            // btnSysIcp
            // 
            this.btnSysIcp.Location = new System.Drawing.Point(125, 65);
            this.btnSysIcp.Name = "btnSysIcp";
            this.btnSysIcp.Size = new System.Drawing.Size(45, 23);
            this.btnSysIcp.TabIndex = 2;
            this.btnSysIcp.UseVisualStyleBackColor = true;
            this.btnSysIcp.Click += new System.EventHandler(this.btnSysIcp_Click);
            // 
            // lblSysIrt
            // 
            this.lblSysIrt.BackColor = System.Drawing.Color.Transparent;
            this.lblSysIrt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysIrt.ForeColor = System.Drawing.Color.Khaki;
            this.lblSysIrt.Location = new System.Drawing.Point(0, 0);
            this.lblSysIrt.Name = "lblSysIrt";
            this.lblSysIrt.Size = new System.Drawing.Size(357, 30);
            this.lblSysIrt.TabIndex = 0;
            this.lblSysIrt.Text = "Initialize (Clear) Routings and other Settings";
            this.lblSysIrt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSysIrt.Click += new System.EventHandler(this.lblSysIrt_Click);
            // 
            // btnSysIrt
            // 
            this.btnSysIrt.Location = new System.Drawing.Point(125, 38);
            this.btnSysIrt.Name = "btnSysIrt";
            this.btnSysIrt.Size = new System.Drawing.Size(45, 23);
            this.btnSysIrt.TabIndex = 1;
            this.btnSysIrt.UseVisualStyleBackColor = true;
            this.btnSysIrt.Click += new System.EventHandler(this.btnSysIrt_Click);
            // 
            // pnlSysClk
            // 
            this.pnlSysClk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSysClk.BackgroundImage")));
            this.pnlSysClk.Controls.Add(this.lblSysClk);
            this.pnlSysClk.Controls.Add(this.gbxSysCmr);
            this.pnlSysClk.Controls.Add(this.btnSysClk);
            this.pnlSysClk.Controls.Add(this.gbxSysFrq);
            this.pnlSysClk.Controls.Add(this.gbxSysClk);
            this.pnlSysClk.Location = new System.Drawing.Point(420, 23);
            this.pnlSysClk.Name = "pnlSysClk";
            this.pnlSysClk.Size = new System.Drawing.Size(317, 181);
            this.pnlSysClk.TabIndex = 3;
            this.pnlSysClk.Click += new System.EventHandler(this.pnlSysClk_Click);
            // 
            // lblSysClk
            // 
            this.lblSysClk.BackColor = System.Drawing.Color.Transparent;
            this.lblSysClk.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSysClk.ForeColor = System.Drawing.Color.Khaki;
            this.lblSysClk.Location = new System.Drawing.Point(0, 0);
            this.lblSysClk.Name = "lblSysClk";
            this.lblSysClk.Size = new System.Drawing.Size(317, 30);
            this.lblSysClk.TabIndex = 16;
            this.lblSysClk.Text = "Set Master Clock";
            this.lblSysClk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSysClk.Click += new System.EventHandler(this.lblSysClk_Click);
            // 
            // gbxSysCmr
            // 
            this.gbxSysCmr.BackColor = System.Drawing.Color.Transparent;
            this.gbxSysCmr.Controls.Add(this.cbxSysCmr);
            this.gbxSysCmr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxSysCmr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.gbxSysCmr.Location = new System.Drawing.Point(10, 35);
            this.gbxSysCmr.Name = "gbxSysCmr";
            this.gbxSysCmr.Size = new System.Drawing.Size(298, 40);
            this.gbxSysCmr.TabIndex = 20;
            this.gbxSysCmr.TabStop = false;
            this.gbxSysCmr.Text = "Clock Master";
            // 
            // cbxSysCmr
            // 
            this.cbxSysCmr.BackColor = System.Drawing.SystemColors.Window;
            this.cbxSysCmr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSysCmr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSysCmr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxSysCmr.FormattingEnabled = true;
            this.cbxSysCmr.Location = new System.Drawing.Point(11, 14);
            this.cbxSysCmr.Name = "cbxSysCmr";
            this.cbxSysCmr.Size = new System.Drawing.Size(277, 20);
            this.cbxSysCmr.TabIndex = 17;
            // 
            // btnSysClk
            // 
            this.btnSysClk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysClk.Location = new System.Drawing.Point(263, 153);
            this.btnSysClk.Name = "btnSysClk";
            this.btnSysClk.Size = new System.Drawing.Size(45, 23);
            this.btnSysClk.TabIndex = 21;
            this.btnSysClk.UseVisualStyleBackColor = true;
            this.btnSysClk.Click += new System.EventHandler(this.btnSysClk_Click);
            // 
            // gbxSysFrq
            // 
            this.gbxSysFrq.BackColor = System.Drawing.Color.Transparent;
            this.gbxSysFrq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxSysFrq.ForeColor = System.Drawing.Color.MidnightBlue;
            this.gbxSysFrq.Location = new System.Drawing.Point(162, 80);
            this.gbxSysFrq.Name = "gbxSysFrq";
            this.gbxSysFrq.Size = new System.Drawing.Size(146, 36);
            this.gbxSysFrq.TabIndex = 19;
            this.gbxSysFrq.TabStop = false;
            this.gbxSysFrq.Text = "Clock Status";
            // 
            // gbxSysClk
            // 
            this.gbxSysClk.BackColor = System.Drawing.Color.Transparent;
            this.gbxSysClk.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxSysClk.ForeColor = System.Drawing.Color.MidnightBlue;
            this.gbxSysClk.Location = new System.Drawing.Point(10, 80);
            this.gbxSysClk.Name = "gbxSysClk";
            this.gbxSysClk.Size = new System.Drawing.Size(136, 94);
            this.gbxSysClk.TabIndex = 18;
            this.gbxSysClk.TabStop = false;
            this.gbxSysClk.Text = "Sync Clock Setting";
            // 
            // tabAppear
            // 
            this.tabAppear.AutoScroll = true;
            this.tabAppear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabAppear.Controls.Add(this.pnlAppMov);
            this.tabAppear.Controls.Add(this.pnlAppLwb);
            this.tabAppear.Controls.Add(this.pnlAppArrow);
            this.tabAppear.Location = new System.Drawing.Point(4, 22);
            this.tabAppear.Name = "tabAppear";
            this.tabAppear.Padding = new System.Windows.Forms.Padding(3);
            this.tabAppear.Size = new System.Drawing.Size(795, 237);
            this.tabAppear.TabIndex = 0;
            this.tabAppear.Tag = "";
            this.tabAppear.Text = "Appearance";
            this.tabAppear.Click += new System.EventHandler(this.tabAppear_Click);
            this.tabAppear.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tabAppear_PreviewKeyDown);
            // 
            // pnlAppMov
            // 
            this.pnlAppMov.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnlAppMov.Controls.Add(this.lblAppBxID);
            this.pnlAppMov.Location = new System.Drawing.Point(726, 164);
            this.pnlAppMov.Name = "pnlAppMov";
            this.pnlAppMov.Size = new System.Drawing.Size(63, 66);
            this.pnlAppMov.TabIndex = 2;
            this.pnlAppMov.Visible = false;
            // 
            // lblAppBxID
            // 
            this.lblAppBxID.BackColor = System.Drawing.Color.Transparent;
            this.lblAppBxID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAppBxID.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppBxID.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblAppBxID.Location = new System.Drawing.Point(0, 0);
            this.lblAppBxID.Name = "lblAppBxID";
            this.lblAppBxID.Size = new System.Drawing.Size(63, 66);
            this.lblAppBxID.TabIndex = 0;
            this.lblAppBxID.Text = "F";
            this.lblAppBxID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAppLwb
            // 
            this.pnlAppLwb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAppLwb.Controls.Add(this.lblAppId);
            this.pnlAppLwb.Location = new System.Drawing.Point(0, 30);
            this.pnlAppLwb.Name = "pnlAppLwb";
            this.pnlAppLwb.Size = new System.Drawing.Size(778, 200);
            this.pnlAppLwb.TabIndex = 0;
            this.pnlAppLwb.Click += new System.EventHandler(this.pnlAppLwb_Click);
            this.pnlAppLwb.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAppLwb_Paint);
            // 
            // lblAppId
            // 
            this.lblAppId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(24)))), ((int)(((byte)(21)))));
            this.lblAppId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppId.ForeColor = System.Drawing.Color.Gold;
            this.lblAppId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAppId.Location = new System.Drawing.Point(507, 36);
            this.lblAppId.Margin = new System.Windows.Forms.Padding(0);
            this.lblAppId.Name = "lblAppId";
            this.lblAppId.Size = new System.Drawing.Size(35, 15);
            this.lblAppId.TabIndex = 0;
            this.lblAppId.Text = "0AAA";
            this.lblAppId.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblAppId.Visible = false;
            // 
            // pnlAppArrow
            // 
            this.pnlAppArrow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAppArrow.Location = new System.Drawing.Point(0, 0);
            this.pnlAppArrow.Name = "pnlAppArrow";
            this.pnlAppArrow.Size = new System.Drawing.Size(778, 30);
            this.pnlAppArrow.TabIndex = 1;
            this.pnlAppArrow.Click += new System.EventHandler(this.pnlAppArrow_Click);
            this.pnlAppArrow.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAppArrow_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAppear);
            this.tabControl1.Controls.Add(this.tabSystem);
            this.tabControl1.Controls.Add(this.tabOptTemp);
            this.tabControl1.Controls.Add(this.tabUnit);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(803, 263);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // imgLstUDA
            // 
            this.imgLstUDA.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstUDA.ImageStream")));
            this.imgLstUDA.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLstUDA.Images.SetKeyName(0, "gainup.gif");
            this.imgLstUDA.Images.SetKeyName(1, "gaindwn.gif");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            // 
            // splCtnr
            // 
            this.splCtnr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splCtnr.Location = new System.Drawing.Point(0, 0);
            this.splCtnr.Name = "splCtnr";
            this.splCtnr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splCtnr.Panel1
            // 
            this.splCtnr.Panel1.Controls.Add(this.pnlAppBtn);
            this.splCtnr.Panel1.Controls.Add(this.tabControl1);
            this.splCtnr.Panel1.Resize += new System.EventHandler(this.splCtnr_Panel1_Resize);
            // 
            // splCtnr.Panel2
            // 
            this.splCtnr.Panel2.Controls.Add(this.pnlEmbBlk);
            this.splCtnr.Panel2.Controls.Add(this.pnlMADIblk);
            this.splCtnr.Panel2.Controls.Add(this.pnlMltRtng);
            this.splCtnr.Panel2.Controls.Add(this.btnBoxApply);
            this.splCtnr.Panel2.Controls.Add(this.btnModApply);
            this.splCtnr.Panel2.Controls.Add(this.lblPn2Grp);
            this.splCtnr.Panel2.Controls.Add(this.tabControl2);
            this.splCtnr.Panel2.Resize += new System.EventHandler(this.splCtnr_Panel2_Resize);
            this.splCtnr.Size = new System.Drawing.Size(803, 533);
            this.splCtnr.SplitterDistance = 263;
            this.splCtnr.TabIndex = 1;
            // 
            // pnlEmbBlk
            // 
            this.pnlEmbBlk.BackColor = System.Drawing.Color.Transparent;
            this.pnlEmbBlk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmbBlk.BackgroundImage")));
            this.pnlEmbBlk.Location = new System.Drawing.Point(693, 117);
            this.pnlEmbBlk.Name = "pnlEmbBlk";
            this.pnlEmbBlk.Size = new System.Drawing.Size(100, 85);
            this.pnlEmbBlk.TabIndex = 14;
            this.pnlEmbBlk.Visible = false;
            // 
            // pnlMADIblk
            // 
            this.pnlMADIblk.BackColor = System.Drawing.Color.Transparent;
            this.pnlMADIblk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMADIblk.BackgroundImage")));
            this.pnlMADIblk.Controls.Add(this.lblMadiBlk2);
            this.pnlMADIblk.Controls.Add(this.lblMadiBlk1);
            this.pnlMADIblk.Location = new System.Drawing.Point(655, 140);
            this.pnlMADIblk.Name = "pnlMADIblk";
            this.pnlMADIblk.Size = new System.Drawing.Size(115, 163);
            this.pnlMADIblk.TabIndex = 12;
            this.pnlMADIblk.Visible = false;
            // 
            // lblMadiBlk2
            // 
            this.lblMadiBlk2.BackColor = System.Drawing.Color.Transparent;
            this.lblMadiBlk2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMadiBlk2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblMadiBlk2.Location = new System.Drawing.Point(4, 110);
            this.lblMadiBlk2.Name = "lblMadiBlk2";
            this.lblMadiBlk2.Size = new System.Drawing.Size(46, 22);
            this.lblMadiBlk2.TabIndex = 1;
            this.lblMadiBlk2.Text = "OUT";
            this.lblMadiBlk2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMadiBlk1
            // 
            this.lblMadiBlk1.BackColor = System.Drawing.Color.Transparent;
            this.lblMadiBlk1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMadiBlk1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblMadiBlk1.Location = new System.Drawing.Point(4, 30);
            this.lblMadiBlk1.Name = "lblMadiBlk1";
            this.lblMadiBlk1.Size = new System.Drawing.Size(46, 22);
            this.lblMadiBlk1.TabIndex = 0;
            this.lblMadiBlk1.Text = "IN";
            this.lblMadiBlk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMltRtng
            // 
            this.pnlMltRtng.BackColor = System.Drawing.Color.Transparent;
            this.pnlMltRtng.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMltRtng.BackgroundImage")));
            this.pnlMltRtng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlMltRtng.Controls.Add(this.lblMrtSch);
            this.pnlMltRtng.Controls.Add(this.lblMrtTtl);
            this.pnlMltRtng.Controls.Add(this.rbnMrtSam);
            this.pnlMltRtng.Controls.Add(this.rbnMrtCsc);
            this.pnlMltRtng.Controls.Add(this.lblMrt3);
            this.pnlMltRtng.Controls.Add(this.lblMrt2);
            this.pnlMltRtng.Controls.Add(this.lblMrt1);
            this.pnlMltRtng.Controls.Add(this.txtMrtRno);
            this.pnlMltRtng.Controls.Add(this.txtMrtEch);
            this.pnlMltRtng.Controls.Add(this.btnMrt);
            this.pnlMltRtng.Location = new System.Drawing.Point(389, 50);
            this.pnlMltRtng.Name = "pnlMltRtng";
            this.pnlMltRtng.Size = new System.Drawing.Size(115, 16);
            this.pnlMltRtng.TabIndex = 15;
            this.pnlMltRtng.Visible = false;
            this.pnlMltRtng.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseDown);
            this.pnlMltRtng.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseMove);
            this.pnlMltRtng.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseUp);
            // 
            // lblMrtSch
            // 
            this.lblMrtSch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMrtSch.Location = new System.Drawing.Point(78, 58);
            this.lblMrtSch.Name = "lblMrtSch";
            this.lblMrtSch.Size = new System.Drawing.Size(24, 16);
            this.lblMrtSch.TabIndex = 22;
            this.lblMrtSch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMrtTtl
            // 
            this.lblMrtTtl.BackColor = System.Drawing.Color.Transparent;
            this.lblMrtTtl.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMrtTtl.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMrtTtl.Location = new System.Drawing.Point(1, 1);
            this.lblMrtTtl.Name = "lblMrtTtl";
            this.lblMrtTtl.Size = new System.Drawing.Size(113, 14);
            this.lblMrtTtl.TabIndex = 21;
            this.lblMrtTtl.Text = "Multi Ch Routing";
            this.lblMrtTtl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMrtTtl.DoubleClick += new System.EventHandler(this.lblMrtTtl_DoubleClick);
            this.lblMrtTtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseDown);
            this.lblMrtTtl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseMove);
            this.lblMrtTtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMltRtng_MouseUp);
            // 
            // rbnMrtSam
            // 
            this.rbnMrtSam.AutoSize = true;
            this.rbnMrtSam.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbnMrtSam.Location = new System.Drawing.Point(8, 113);
            this.rbnMrtSam.Name = "rbnMrtSam";
            this.rbnMrtSam.Size = new System.Drawing.Size(50, 16);
            this.rbnMrtSam.TabIndex = 19;
            this.rbnMrtSam.Text = "same";
            this.rbnMrtSam.UseVisualStyleBackColor = true;
            // 
            // rbnMrtCsc
            // 
            this.rbnMrtCsc.AutoSize = true;
            this.rbnMrtCsc.Checked = true;
            this.rbnMrtCsc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbnMrtCsc.Location = new System.Drawing.Point(8, 97);
            this.rbnMrtCsc.Name = "rbnMrtCsc";
            this.rbnMrtCsc.Size = new System.Drawing.Size(84, 16);
            this.rbnMrtCsc.TabIndex = 18;
            this.rbnMrtCsc.TabStop = true;
            this.rbnMrtCsc.Text = "consecutive";
            this.rbnMrtCsc.UseVisualStyleBackColor = true;
            // 
            // lblMrt3
            // 
            this.lblMrt3.BackColor = System.Drawing.Color.Transparent;
            this.lblMrt3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMrt3.ForeColor = System.Drawing.Color.Khaki;
            this.lblMrt3.Location = new System.Drawing.Point(7, 21);
            this.lblMrt3.Name = "lblMrt3";
            this.lblMrt3.Size = new System.Drawing.Size(100, 14);
            this.lblMrt3.TabIndex = 17;
            this.lblMrt3.Text = "Start Rtng No.";
            this.lblMrt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMrt2
            // 
            this.lblMrt2.BackColor = System.Drawing.Color.Transparent;
            this.lblMrt2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMrt2.ForeColor = System.Drawing.Color.Khaki;
            this.lblMrt2.Location = new System.Drawing.Point(11, 78);
            this.lblMrt2.Name = "lblMrt2";
            this.lblMrt2.Size = new System.Drawing.Size(60, 14);
            this.lblMrt2.TabIndex = 16;
            this.lblMrt2.Text = "End CH";
            this.lblMrt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMrt1
            // 
            this.lblMrt1.BackColor = System.Drawing.Color.Transparent;
            this.lblMrt1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMrt1.ForeColor = System.Drawing.Color.Khaki;
            this.lblMrt1.Location = new System.Drawing.Point(11, 59);
            this.lblMrt1.Name = "lblMrt1";
            this.lblMrt1.Size = new System.Drawing.Size(60, 14);
            this.lblMrt1.TabIndex = 15;
            this.lblMrt1.Text = "Start CH";
            this.lblMrt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMrtRno
            // 
            this.txtMrtRno.Location = new System.Drawing.Point(64, 36);
            this.txtMrtRno.MaxLength = 4;
            this.txtMrtRno.Name = "txtMrtRno";
            this.txtMrtRno.Size = new System.Drawing.Size(39, 19);
            this.txtMrtRno.TabIndex = 14;
            this.txtMrtRno.Text = "1";
            this.txtMrtRno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMrtRno.TextChanged += new System.EventHandler(this.txtMrtRno_TextChanged);
            // 
            // txtMrtEch
            // 
            this.txtMrtEch.Location = new System.Drawing.Point(77, 76);
            this.txtMrtEch.MaxLength = 3;
            this.txtMrtEch.Name = "txtMrtEch";
            this.txtMrtEch.Size = new System.Drawing.Size(26, 19);
            this.txtMrtEch.TabIndex = 13;
            this.txtMrtEch.Text = "128";
            this.txtMrtEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnMrt
            // 
            this.btnMrt.BackColor = System.Drawing.Color.Transparent;
            this.btnMrt.Location = new System.Drawing.Point(4, 136);
            this.btnMrt.Name = "btnMrt";
            this.btnMrt.Size = new System.Drawing.Size(107, 22);
            this.btnMrt.TabIndex = 10;
            this.btnMrt.Text = "Enter";
            this.btnMrt.UseVisualStyleBackColor = false;
            this.btnMrt.Click += new System.EventHandler(this.btnMrt_Click);
            // 
            // btnBoxApply
            // 
            this.btnBoxApply.Location = new System.Drawing.Point(748, 21);
            this.btnBoxApply.Name = "btnBoxApply";
            this.btnBoxApply.Size = new System.Drawing.Size(50, 20);
            this.btnBoxApply.TabIndex = 6;
            this.btnBoxApply.UseVisualStyleBackColor = true;
            this.btnBoxApply.Visible = false;
            this.btnBoxApply.Click += new System.EventHandler(this.btnBoxApply_Click);
            // 
            // btnModApply
            // 
            this.btnModApply.Location = new System.Drawing.Point(748, 40);
            this.btnModApply.Name = "btnModApply";
            this.btnModApply.Size = new System.Drawing.Size(50, 20);
            this.btnModApply.TabIndex = 9;
            this.btnModApply.UseVisualStyleBackColor = true;
            this.btnModApply.Visible = false;
            this.btnModApply.Click += new System.EventHandler(this.btnModApply_Click);
            // 
            // lblPn2Grp
            // 
            this.lblPn2Grp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPn2Grp.Location = new System.Drawing.Point(724, 70);
            this.lblPn2Grp.Name = "lblPn2Grp";
            this.lblPn2Grp.Size = new System.Drawing.Size(74, 20);
            this.lblPn2Grp.TabIndex = 10;
            this.lblPn2Grp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPn2Grp.Visible = false;
            this.lblPn2Grp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPn2Grp_MouseDown);
            this.lblPn2Grp.MouseEnter += new System.EventHandler(this.lblPn2Grp_MouseEnter);
            this.lblPn2Grp.MouseLeave += new System.EventHandler(this.lblPn2Grp_MouseLeave);
            this.lblPn2Grp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblPn2Grp_MouseUp);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabTpg);
            this.tabControl2.Controls.Add(this.tabIoMod);
            this.tabControl2.Controls.Add(this.tabBox2);
            this.tabControl2.Controls.Add(this.tabTgn);
            this.tabControl2.Controls.Add(this.tabFmd);
            this.tabControl2.Controls.Add(this.tabDly);
            this.tabControl2.Controls.Add(this.tabEmb);
            this.tabControl2.Controls.Add(this.tabSdi);
            this.tabControl2.Controls.Add(this.tabSer);
            this.tabControl2.Controls.Add(this.tabFgi);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(803, 266);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            this.tabControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl2_KeyDown);
            // 
            // tabTpg
            // 
            this.tabTpg.AutoScroll = true;
            this.tabTpg.Controls.Add(this.pnlTpgMsg);
            this.tabTpg.Controls.Add(this.btnTpgRst);
            this.tabTpg.Controls.Add(this.pnlTmp);
            this.tabTpg.Location = new System.Drawing.Point(4, 22);
            this.tabTpg.Name = "tabTpg";
            this.tabTpg.Padding = new System.Windows.Forms.Padding(3);
            this.tabTpg.Size = new System.Drawing.Size(795, 240);
            this.tabTpg.TabIndex = 0;
            this.tabTpg.Text = "Topology";
            this.tabTpg.SizeChanged += new System.EventHandler(this.tabTpg_SizeChanged);
            this.tabTpg.Click += new System.EventHandler(this.tabTpg_Click);
            this.tabTpg.Paint += new System.Windows.Forms.PaintEventHandler(this.tabTpg_Paint);
            // 
            // pnlTpgMsg
            // 
            this.pnlTpgMsg.BackColor = System.Drawing.Color.Transparent;
            this.pnlTpgMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTpgMsg.BackgroundImage")));
            this.pnlTpgMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTpgMsg.Controls.Add(this.lblTpgX);
            this.pnlTpgMsg.Controls.Add(this.lblTpgMsg);
            this.pnlTpgMsg.Location = new System.Drawing.Point(40, 40);
            this.pnlTpgMsg.Name = "pnlTpgMsg";
            this.pnlTpgMsg.Size = new System.Drawing.Size(285, 78);
            this.pnlTpgMsg.TabIndex = 4;
            this.pnlTpgMsg.Visible = false;
            // 
            // lblTpgX
            // 
            this.lblTpgX.BackColor = System.Drawing.Color.Transparent;
            this.lblTpgX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTpgX.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTpgX.Location = new System.Drawing.Point(260, 0);
            this.lblTpgX.Name = "lblTpgX";
            this.lblTpgX.Size = new System.Drawing.Size(25, 18);
            this.lblTpgX.TabIndex = 1;
            this.lblTpgX.Text = "X";
            this.lblTpgX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTpgX.Click += new System.EventHandler(this.lblTpgX_Click);
            // 
            // lblTpgMsg
            // 
            this.lblTpgMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblTpgMsg.Location = new System.Drawing.Point(12, 12);
            this.lblTpgMsg.Name = "lblTpgMsg";
            this.lblTpgMsg.Size = new System.Drawing.Size(246, 54);
            this.lblTpgMsg.TabIndex = 0;
            this.lblTpgMsg.Text = "lblTpgMsg";
            this.lblTpgMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTpgRst
            // 
            this.btnTpgRst.Location = new System.Drawing.Point(715, 24);
            this.btnTpgRst.Name = "btnTpgRst";
            this.btnTpgRst.Size = new System.Drawing.Size(50, 20);
            this.btnTpgRst.TabIndex = 3;
            this.btnTpgRst.UseVisualStyleBackColor = true;
            this.btnTpgRst.Visible = false;
            this.btnTpgRst.Click += new System.EventHandler(this.btnTpgRst_Click);
            // 
            // pnlTmp
            // 
            this.pnlTmp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTmp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTmp.BackgroundImage")));
            this.pnlTmp.Controls.Add(this.lblTpg);
            this.pnlTmp.ForeColor = System.Drawing.Color.White;
            this.pnlTmp.Location = new System.Drawing.Point(672, 466);
            this.pnlTmp.Name = "pnlTmp";
            this.pnlTmp.Size = new System.Drawing.Size(100, 32);
            this.pnlTmp.TabIndex = 2;
            this.pnlTmp.Visible = false;
            // 
            // lblTpg
            // 
            this.lblTpg.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTpg.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTpg.Location = new System.Drawing.Point(0, 2);
            this.lblTpg.Name = "lblTpg";
            this.lblTpg.Size = new System.Drawing.Size(100, 28);
            this.lblTpg.TabIndex = 0;
            this.lblTpg.Text = "16";
            this.lblTpg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabIoMod
            // 
            this.tabIoMod.AutoScroll = true;
            this.tabIoMod.BackColor = System.Drawing.Color.Transparent;
            this.tabIoMod.Controls.Add(this.pnlMADIPrm);
            this.tabIoMod.Controls.Add(this.gpxMod);
            this.tabIoMod.Controls.Add(this.chkMod);
            this.tabIoMod.Controls.Add(this.pnlMod5);
            this.tabIoMod.Controls.Add(this.pnlMod4);
            this.tabIoMod.Controls.Add(this.pnlMod2);
            this.tabIoMod.Controls.Add(this.lblMod6);
            this.tabIoMod.Controls.Add(this.pnlMod1);
            this.tabIoMod.Controls.Add(this.lblMod1);
            this.tabIoMod.Location = new System.Drawing.Point(4, 22);
            this.tabIoMod.Name = "tabIoMod";
            this.tabIoMod.Padding = new System.Windows.Forms.Padding(3);
            this.tabIoMod.Size = new System.Drawing.Size(795, 240);
            this.tabIoMod.TabIndex = 1;
            this.tabIoMod.Text = "I/O Module";
            this.tabIoMod.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabIoMod_Scroll);
            this.tabIoMod.Click += new System.EventHandler(this.tabIoMod_Click);
            this.tabIoMod.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabIoMod_MouseWheel);
            this.tabIoMod.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tabIoMod_PreviewKeyDown);
            // 
            // pnlMADIPrm
            // 
            this.pnlMADIPrm.BackColor = System.Drawing.Color.Transparent;
            this.pnlMADIPrm.Controls.Add(this.cbxMADIFs);
            this.pnlMADIPrm.Controls.Add(this.lblMADIFs2);
            this.pnlMADIPrm.Controls.Add(this.lblMADIFs);
            this.pnlMADIPrm.Controls.Add(this.btnMADIPtnO);
            this.pnlMADIPrm.Controls.Add(this.lblMADIPtnO);
            this.pnlMADIPrm.Controls.Add(this.lblMADIOpt);
            this.pnlMADIPrm.Controls.Add(this.lblMADILgcy);
            this.pnlMADIPrm.Controls.Add(this.lblMADISRC);
            this.pnlMADIPrm.Controls.Add(this.btnMADIOpt);
            this.pnlMADIPrm.Controls.Add(this.btnMADILgcy);
            this.pnlMADIPrm.Controls.Add(this.btnMADISRC);
            this.pnlMADIPrm.Location = new System.Drawing.Point(465, 48);
            this.pnlMADIPrm.Name = "pnlMADIPrm";
            this.pnlMADIPrm.Size = new System.Drawing.Size(227, 50);
            this.pnlMADIPrm.TabIndex = 19;
            this.pnlMADIPrm.Visible = false;
            // 
            // cbxMADIFs
            // 
            this.cbxMADIFs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMADIFs.Enabled = false;
            this.cbxMADIFs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxMADIFs.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMADIFs.FormattingEnabled = true;
            this.cbxMADIFs.Items.AddRange(new object[] {
            "48",
            "96",
            "192"});
            this.cbxMADIFs.Location = new System.Drawing.Point(177, 30);
            this.cbxMADIFs.Name = "cbxMADIFs";
            this.cbxMADIFs.Size = new System.Drawing.Size(45, 19);
            this.cbxMADIFs.TabIndex = 108;
            // 
            // lblMADIFs2
            // 
            this.lblMADIFs2.BackColor = System.Drawing.Color.Transparent;
            this.lblMADIFs2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADIFs2.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADIFs2.Location = new System.Drawing.Point(177, 15);
            this.lblMADIFs2.Name = "lblMADIFs2";
            this.lblMADIFs2.Size = new System.Drawing.Size(45, 15);
            this.lblMADIFs2.TabIndex = 107;
            this.lblMADIFs2.Text = "(kHz)";
            this.lblMADIFs2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMADIFs
            // 
            this.lblMADIFs.BackColor = System.Drawing.Color.Transparent;
            this.lblMADIFs.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADIFs.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADIFs.Location = new System.Drawing.Point(177, 0);
            this.lblMADIFs.Name = "lblMADIFs";
            this.lblMADIFs.Size = new System.Drawing.Size(45, 15);
            this.lblMADIFs.TabIndex = 105;
            this.lblMADIFs.Text = "Fs";
            this.lblMADIFs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMADIPtnO
            // 
            this.btnMADIPtnO.Enabled = false;
            this.btnMADIPtnO.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnMADIPtnO.Location = new System.Drawing.Point(134, 30);
            this.btnMADIPtnO.Name = "btnMADIPtnO";
            this.btnMADIPtnO.Size = new System.Drawing.Size(40, 19);
            this.btnMADIPtnO.TabIndex = 104;
            this.btnMADIPtnO.Text = "96kf";
            this.btnMADIPtnO.UseVisualStyleBackColor = true;
            this.btnMADIPtnO.Click += new System.EventHandler(this.btnMADIPtnO_Click);
            // 
            // lblMADIPtnO
            // 
            this.lblMADIPtnO.BackColor = System.Drawing.Color.Transparent;
            this.lblMADIPtnO.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADIPtnO.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADIPtnO.Location = new System.Drawing.Point(134, 0);
            this.lblMADIPtnO.Name = "lblMADIPtnO";
            this.lblMADIPtnO.Size = new System.Drawing.Size(40, 30);
            this.lblMADIPtnO.TabIndex = 103;
            this.lblMADIPtnO.Text = "PtnO";
            this.lblMADIPtnO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMADIOpt
            // 
            this.lblMADIOpt.BackColor = System.Drawing.Color.Transparent;
            this.lblMADIOpt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADIOpt.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADIOpt.Location = new System.Drawing.Point(48, 0);
            this.lblMADIOpt.Name = "lblMADIOpt";
            this.lblMADIOpt.Size = new System.Drawing.Size(40, 30);
            this.lblMADIOpt.TabIndex = 5;
            this.lblMADIOpt.Text = "Input";
            this.lblMADIOpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMADILgcy
            // 
            this.lblMADILgcy.BackColor = System.Drawing.Color.Transparent;
            this.lblMADILgcy.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADILgcy.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADILgcy.Location = new System.Drawing.Point(91, 0);
            this.lblMADILgcy.Name = "lblMADILgcy";
            this.lblMADILgcy.Size = new System.Drawing.Size(40, 30);
            this.lblMADILgcy.TabIndex = 4;
            this.lblMADILgcy.Text = "PtnI";
            this.lblMADILgcy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMADISRC
            // 
            this.lblMADISRC.BackColor = System.Drawing.Color.Transparent;
            this.lblMADISRC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMADISRC.ForeColor = System.Drawing.Color.Khaki;
            this.lblMADISRC.Location = new System.Drawing.Point(5, 0);
            this.lblMADISRC.Name = "lblMADISRC";
            this.lblMADISRC.Size = new System.Drawing.Size(40, 30);
            this.lblMADISRC.TabIndex = 3;
            this.lblMADISRC.Text = "SRC";
        }
    }
}
