namespace LwcV3
{
    public partial class Form3 : System.Windows.Forms.Form
    {
		private void tabBoxInitializeComponent()
		{
			this.lblBoxAch = new System.Windows.Forms.Label[8];
			this.txtBoxAnm = new System.Windows.Forms.TextBox[8];
			this.txtBoxAgp = new System.Windows.Forms.TextBox[8];
			this.txtBoxArt = new System.Windows.Forms.TextBox[8];
			this.txtBoxGan = new System.Windows.Forms.TextBox[8];
			this.imgBoxLvl = new System.Windows.Forms.PictureBox[8];
			this.btnBox48 = new System.Windows.Forms.Button[8];
			this.btnBoxPad = new System.Windows.Forms.Button[8];
			this.btnBoxLmt = new System.Windows.Forms.Button[8];
			this.btnBoxGan = new System.Windows.Forms.Button[16];
			byte i;
			for (i = (byte)0; i <= (byte)15; i = unchecked((byte)(i + (byte)1)))
			{
				if (i <= (byte)7)
				{
					this.lblBoxAch[(int)i] = new System.Windows.Forms.Label();
					this.txtBoxAnm[(int)i] = new System.Windows.Forms.TextBox();
					this.txtBoxAgp[(int)i] = new System.Windows.Forms.TextBox();
					this.txtBoxArt[(int)i] = new System.Windows.Forms.TextBox();
					this.txtBoxGan[(int)i] = new System.Windows.Forms.TextBox();
					this.imgBoxLvl[(int)i] = new System.Windows.Forms.PictureBox();
					this.btnBox48[(int)i] = new System.Windows.Forms.Button();
					this.btnBoxPad[(int)i] = new System.Windows.Forms.Button();
					this.btnBoxLmt[(int)i] = new System.Windows.Forms.Button();

					this.pnlBox2.Controls.Add(this.lblBoxAch[(int)i]);
					this.pnlBox2.Controls.Add(this.txtBoxAnm[(int)i]);
					this.pnlBox2.Controls.Add(this.txtBoxArt[(int)i]);
					this.pnlBox2.Controls.Add(this.txtBoxAgp[(int)i]);
					this.pnlBox2.Controls.Add(this.txtBoxGan[(int)i]);
					this.pnlBox2.Controls.Add(this.btnBox48[(int)i]);
					this.pnlBox2.Controls.Add(this.btnBoxPad[(int)i]);
					this.pnlBox2.Controls.Add(this.btnBoxLmt[(int)i]);
				}

				this.btnBoxGan[(int)i] = new System.Windows.Forms.Button();

				this.pnlBox2.Controls.Add(this.btnBoxGan[(int)i]);
			}

			this.lblBoxIch = new System.Windows.Forms.Label[8];
			this.lblBoxGpL = new System.Windows.Forms.Label[8];
			this.lblBoxRtL = new System.Windows.Forms.Label[8];
			this.txtBoxInm = new System.Windows.Forms.TextBox[8];
			this.txtBoxIrt = new System.Windows.Forms.TextBox[8];
			this.txtBoxIgp = new System.Windows.Forms.TextBox[8];
			this.txtBoxOrt = new System.Windows.Forms.TextBox[64];
			this.txtBoxCpg = new System.Windows.Forms.TextBox[64];
			this.imgBoxIlt = new System.Windows.Forms.PictureBox[8];
			this.imgBoxIlm = new System.Windows.Forms.PictureBox[8];
			this.btnBoxCpg = new System.Windows.Forms.Button[128];
			for (i = (byte)0; i <= (byte)127; i = unchecked((byte)(i + (byte)1)))
			{
				if (i <= (byte)63)
				{
					this.txtBoxOrt[(int)i] = new System.Windows.Forms.TextBox();
					this.txtBoxCpg[(int)i] = new System.Windows.Forms.TextBox();

					this.pnlBox3.Controls.Add(this.txtBoxOrt[(int)i]);
					this.pnlBox3.Controls.Add(this.txtBoxCpg[(int)i]);

					if (i <= (byte)7)
					{
						this.lblBoxIch[(int)i] = new System.Windows.Forms.Label();
						this.lblBoxGpL[(int)i] = new System.Windows.Forms.Label();
						this.lblBoxRtL[(int)i] = new System.Windows.Forms.Label();
						this.txtBoxInm[(int)i] = new System.Windows.Forms.TextBox();
						this.txtBoxIrt[(int)i] = new System.Windows.Forms.TextBox();
						this.txtBoxIgp[(int)i] = new System.Windows.Forms.TextBox();

						this.pnlBox3.Controls.Add(this.lblBoxIch[(int)i]);
						this.pnlBox3.Controls.Add(this.lblBoxGpL[(int)i]);
						this.pnlBox3.Controls.Add(this.lblBoxRtL[(int)i]);
						this.pnlBox3.Controls.Add(this.txtBoxInm[(int)i]);
						this.pnlBox3.Controls.Add(this.txtBoxIrt[(int)i]);
						this.pnlBox3.Controls.Add(this.txtBoxIgp[(int)i]);
						this.imgBoxIlt[(int)i] = new System.Windows.Forms.PictureBox();
						this.imgBoxIlm[(int)i] = new System.Windows.Forms.PictureBox();
					}
				}

				this.btnBoxCpg[(int)i] = new System.Windows.Forms.Button();
				this.pnlBox3.Controls.Add(this.btnBoxCpg[(int)i]);
			}

			this.txtBoxGpi = new System.Windows.Forms.TextBox[4];
			for (i = (byte)0; i <= (byte)3; i = unchecked((byte)(i + (byte)1)))
			{
				this.txtBoxGpi[(int)i] = new System.Windows.Forms.TextBox();

				this.pnlBox4.Controls.Add(this.txtBoxGpi[(int)i]);
			}

			int tabIndex = 0;
			byte j;
			for (j = (byte)0; j <= (byte)7; j = unchecked((byte)(j + (byte)1)))
			{
				this.lblBoxAch[(int)j].AutoSize = false;
				this.lblBoxAch[(int)j].Location = new System.Drawing.Point(27, (int)j * 20 + 32);
				this.lblBoxAch[(int)j].TabIndex = tabIndex++;
				this.lblBoxAch[(int)j].Name = "lblBoxAch" + j.ToString();
				this.lblBoxAch[(int)j].Size = new System.Drawing.Size(16, 16);
				this.lblBoxAch[(int)j].Text = (unchecked((int)j) + 1).ToString();
				this.lblBoxAch[(int)j].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.lblBoxAch[(int)j].BackColor = System.Drawing.Color.Khaki;
				this.lblBoxAch[(int)j].Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
				this.lblBoxAch[(int)j].ForeColor = System.Drawing.Color.MidnightBlue;
			}

			byte k;
			for (k = (byte)0; k <= (byte)7; k = unchecked((byte)(k + (byte)1)))
			{
				this.txtBoxAnm[(int)k].AutoSize = false;
				this.txtBoxAnm[(int)k].Location = new System.Drawing.Point(60, (int)k * 20 + 34);
				this.txtBoxAnm[(int)k].TabIndex = tabIndex++;
				this.txtBoxAnm[(int)k].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxAnm[(int)k].Name = "txtBoxAnm" + k.ToString();
				this.txtBoxAnm[(int)k].Size = new System.Drawing.Size(160, 12);
				this.txtBoxAnm[(int)k].Text = "Nam" + k.ToString();
				this.txtBoxAnm[(int)k].Tag = k;
				this.txtBoxAnm[(int)k].ForeColor = System.Drawing.Color.Black;
				this.txtBoxAnm[(int)k].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxAnm[(int)k].MaxLength = 20;
				this.txtBoxAnm[(int)k].TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
				this.txtBoxAnm[(int)k].TextChanged += new System.EventHandler(this.txtBoxAnm_TextChanged);
				this.txtBoxAnm[(int)k].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte l;
			for (l = (byte)0; l <= (byte)7; l = unchecked((byte)(l + (byte)1)))
			{
				this.txtBoxAgp[(int)l].AutoSize = false;
				this.txtBoxAgp[(int)l].Location = new System.Drawing.Point(265, (int)l * 20 + 34);
				this.txtBoxAgp[(int)l].TabIndex = tabIndex++;
				this.txtBoxAgp[(int)l].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxAgp[(int)l].Name = "txtBoxAgp" + l.ToString();
				this.txtBoxAgp[(int)l].Size = new System.Drawing.Size(40, 12);
				this.txtBoxAgp[(int)l].Text = "Grp" + l.ToString();
				this.txtBoxAgp[(int)l].Tag = l;
				this.txtBoxAgp[(int)l].ForeColor = System.Drawing.Color.Black;
				this.txtBoxAgp[(int)l].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxAgp[(int)l].MaxLength = 2;
				this.txtBoxAgp[(int)l].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxAgp[(int)l].TextChanged += new System.EventHandler(this.txtBoxAgp_TextChanged);
				this.txtBoxAgp[(int)l].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte m;
			for (m = (byte)0; m <= (byte)7; m = unchecked((byte)(m + (byte)1)))
			{
				this.txtBoxArt[(int)m].AutoSize = false;
				this.txtBoxArt[(int)m].Location = new System.Drawing.Point(315, (int)m * 20 + 34);
				this.txtBoxArt[(int)m].TabIndex = tabIndex++;
				this.txtBoxArt[(int)m].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxArt[(int)m].Name = "txtBoxArt" + m.ToString();
				this.txtBoxArt[(int)m].Size = new System.Drawing.Size(50, 12);
				this.txtBoxArt[(int)m].Text = "Rt" + m.ToString();
				this.txtBoxArt[(int)m].Tag = m;
				this.txtBoxArt[(int)m].ForeColor = System.Drawing.Color.Black;
				this.txtBoxArt[(int)m].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxArt[(int)m].MaxLength = 4;
				this.txtBoxArt[(int)m].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxArt[(int)m].TextChanged += new System.EventHandler(this.txtBoxArt_TextChanged);
				this.txtBoxArt[(int)m].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte n;
			for (n = (byte)0; n <= (byte)7; n = unchecked((byte)(n + (byte)1)))
			{
				this.btnBox48[(int)n].FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				this.btnBox48[(int)n].Location = new System.Drawing.Point(372, (int)n * 20 + 30);
				this.btnBox48[(int)n].TabIndex = tabIndex++;
				this.btnBox48[(int)n].Name = "btnBox48" + n.ToString();
				this.btnBox48[(int)n].Size = new System.Drawing.Size(35, 20);
				this.btnBox48[(int)n].Text = "+48:" + n.ToString();
				this.btnBox48[(int)n].UseVisualStyleBackColor = true;
				this.btnBox48[(int)n].Tag = n;
				this.btnBox48[(int)n].Click += new System.EventHandler(this.btnBox48_Click);
			}

			byte padIdx;
			for (padIdx = (byte)0; padIdx <= (byte)7; padIdx = unchecked((byte)(padIdx + (byte)1)))
			{
				this.btnBoxPad[(int)padIdx].FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				this.btnBoxPad[(int)padIdx].Location = new System.Drawing.Point(412, (int)padIdx * 20 + 30);
				this.btnBoxPad[(int)padIdx].TabIndex = tabIndex++;
				this.btnBoxPad[(int)padIdx].Name = "btnBoxPad" + padIdx.ToString();
				this.btnBoxPad[(int)padIdx].Size = new System.Drawing.Size(35, 20);
				this.btnBoxPad[(int)padIdx].Text = "Pad:" + padIdx.ToString();
				this.btnBoxPad[(int)padIdx].UseVisualStyleBackColor = true;
				this.btnBoxPad[(int)padIdx].Tag = padIdx;
				this.btnBoxPad[(int)padIdx].Click += new System.EventHandler(this.btnBoxPad_Click);
			}

			byte lmtIdx;
			for (lmtIdx = (byte)0; lmtIdx <= (byte)7; lmtIdx = unchecked((byte)(lmtIdx + (byte)1)))
			{
				this.btnBoxLmt[(int)lmtIdx].FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				this.btnBoxLmt[(int)lmtIdx].Location = new System.Drawing.Point(452, (int)lmtIdx * 20 + 30);
				this.btnBoxLmt[(int)lmtIdx].TabIndex = tabIndex++;
				this.btnBoxLmt[(int)lmtIdx].Name = "btnBoxLmt" + lmtIdx.ToString();
				this.btnBoxLmt[(int)lmtIdx].Size = new System.Drawing.Size(35, 20);
				this.btnBoxLmt[(int)lmtIdx].Text = "Lmt:" + lmtIdx.ToString();
				this.btnBoxLmt[(int)lmtIdx].UseVisualStyleBackColor = true;
				this.btnBoxLmt[(int)lmtIdx].Tag = lmtIdx;
				this.btnBoxLmt[(int)lmtIdx].Click += new System.EventHandler(this.btnBoxLmt_Click);
			}

			byte ganIdx;
			for (ganIdx = (byte)0; ganIdx <= (byte)7; ganIdx = unchecked((byte)(ganIdx + (byte)1)))
			{
				this.txtBoxGan[(int)ganIdx].AutoSize = false;
				this.txtBoxGan[(int)ganIdx].Location = new System.Drawing.Point(495, (int)ganIdx * 20 + 34);
				this.txtBoxGan[(int)ganIdx].TabIndex = tabIndex++;
				this.txtBoxGan[(int)ganIdx].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxGan[(int)ganIdx].Name = "txtBoxGan" + ganIdx.ToString();
				this.txtBoxGan[(int)ganIdx].Size = new System.Drawing.Size(35, 12);
				this.txtBoxGan[(int)ganIdx].Text = "Gan:" + ganIdx.ToString();
				this.txtBoxGan[(int)ganIdx].Tag = ganIdx;
				this.txtBoxGan[(int)ganIdx].ForeColor = System.Drawing.Color.Black;
				this.txtBoxGan[(int)ganIdx].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxGan[(int)ganIdx].MaxLength = 3;
				this.txtBoxGan[(int)ganIdx].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxGan[(int)ganIdx].TextChanged += new System.EventHandler(this.txtBoxGan_TextChanged);
				this.txtBoxGan[(int)ganIdx].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte ganBtnIdx;
			for (ganBtnIdx = (byte)0; ganBtnIdx <= (byte)15; ganBtnIdx = unchecked((byte)(ganBtnIdx + (byte)1)))
			{
				this.btnBoxGan[(int)ganBtnIdx].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnBoxGan[(int)ganBtnIdx].FlatAppearance.BorderSize = 0;
				this.btnBoxGan[(int)ganBtnIdx].Location = new System.Drawing.Point(530, unchecked((int)(ganBtnIdx + 3)) * 10);
				this.btnBoxGan[(int)ganBtnIdx].TabStop = false;
				this.btnBoxGan[(int)ganBtnIdx].Name = "btnBoxGan" + ganBtnIdx.ToString();
				this.btnBoxGan[(int)ganBtnIdx].Size = new System.Drawing.Size(15, 10);
				this.btnBoxGan[(int)ganBtnIdx].Text = "";
				this.btnBoxGan[(int)ganBtnIdx].UseVisualStyleBackColor = false;
				this.btnBoxGan[(int)ganBtnIdx].Tag = ganBtnIdx;
				this.btnBoxGan[(int)ganBtnIdx].Image = this.imgLstUDA.Images[(int)(ganBtnIdx % 2)];
				this.btnBoxGan[(int)ganBtnIdx].Click += new System.EventHandler(this.btnBoxGan_Click);
			}

			this.pnlBox2.SuspendLayout();
			byte lvl = 0;
			do
			{
				((System.ComponentModel.ISupportInitialize)this.imgBoxLvl[(int)lvl]).BeginInit();

				this.pnlBox2.Controls.Add(this.imgBoxLvl[(int)lvl]);
				this.imgBoxLvl[(int)lvl].TabIndex = tabIndex++;
				this.imgBoxLvl[(int)lvl].Location = new System.Drawing.Point(236, (int)lvl * 20 + 36);
				this.imgBoxLvl[(int)lvl].Name = "imgBoxLvl" + lvl.ToString();
				this.imgBoxLvl[(int)lvl].Size = new System.Drawing.Size(8, 8);
				this.imgBoxLvl[(int)lvl].BackColor = System.Drawing.Color.Transparent;
				this.imgBoxLvl[(int)lvl].TabStop = false;

				lvl = unchecked((byte)(lvl + 1));
			}
			while (lvl <= 7);
			this.pnlBox2.ResumeLayout(false);
			for (byte lvlInit = 0; lvlInit <= 7; lvlInit += 1)
				((System.ComponentModel.ISupportInitialize)this.imgBoxLvl[(int)lvlInit]).EndInit();
			for (byte lvlImg = 0; lvlImg <= 7; lvlImg += 1)
				this.imgBoxLvl[(int)lvlImg].Image = this.GetLvlImage("w");
			int inputTabIndex = 0;
			byte ich = 0;
			do
			{
				this.lblBoxIch[(int)ich].AutoSize = false;
				this.lblBoxIch[(int)ich].Location = new System.Drawing.Point(22, (int)ich * 50 + 32);
				this.lblBoxIch[(int)ich].TabIndex = inputTabIndex++;
				this.lblBoxIch[(int)ich].Name = "lblBoxIch" + ich.ToString();
				this.lblBoxIch[(int)ich].Size = new System.Drawing.Size(16, 16);
				this.lblBoxIch[(int)ich].Text = (unchecked((int)ich) + 1).ToString();
				this.lblBoxIch[(int)ich].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.lblBoxIch[(int)ich].BackColor = System.Drawing.Color.Khaki;
				this.lblBoxIch[(int)ich].Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
				this.lblBoxIch[(int)ich].ForeColor = System.Drawing.Color.MidnightBlue;
				ich = unchecked((byte)(ich + 1));
			}
			while (ich <= 7);
			byte o;
			for (o = (byte)0; o <= (byte)7; o = unchecked((byte)(o + (byte)1)))
			{
				this.txtBoxInm[(int)o].AutoSize = false;
				this.txtBoxInm[(int)o].Location = new System.Drawing.Point(50, (int)o * 50 + 34);
				this.txtBoxInm[(int)o].TabIndex = inputTabIndex++;
				this.txtBoxInm[(int)o].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxInm[(int)o].Name = "txtBoxInm" + o.ToString();
				this.txtBoxInm[(int)o].Size = new System.Drawing.Size(160, 12);
				this.txtBoxInm[(int)o].Text = "Nam" + o.ToString();
				this.txtBoxInm[(int)o].Tag = o;
				this.txtBoxInm[(int)o].ForeColor = System.Drawing.Color.Black;
				this.txtBoxInm[(int)o].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxInm[(int)o].MaxLength = 20;
				this.txtBoxInm[(int)o].TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
				this.txtBoxInm[(int)o].TextChanged += new System.EventHandler(this.txtBoxInm_TextChanged);
				this.txtBoxInm[(int)o].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte p;
			for (p = (byte)0; p <= (byte)7; p = unchecked((byte)(p + (byte)1)))
			{
				this.lblBoxGpL[(int)p].AutoSize = false;
				this.lblBoxGpL[(int)p].Location = new System.Drawing.Point(50, unchecked((int)(p + 1)) * 50);
				this.lblBoxGpL[(int)p].TabStop = false;
				this.lblBoxGpL[(int)p].Name = "lblBoxGpL" + p.ToString();
				this.lblBoxGpL[(int)p].Size = new System.Drawing.Size(30, 20);
				this.lblBoxGpL[(int)p].Text = "Grp";
				this.lblBoxGpL[(int)p].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.lblBoxGpL[(int)p].BackColor = System.Drawing.Color.Transparent;
				this.lblBoxGpL[(int)p].Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
				this.lblBoxGpL[(int)p].ForeColor = System.Drawing.Color.Khaki;
			}

			byte q;
			for (q = (byte)0; q <= (byte)7; q = unchecked((byte)(q + (byte)1)))
			{
				this.txtBoxIgp[(int)q].AutoSize = false;
				this.txtBoxIgp[(int)q].Location = new System.Drawing.Point(80, (int)q * 50 + 54);
				this.txtBoxIgp[(int)q].TabIndex = inputTabIndex++;
				this.txtBoxIgp[(int)q].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxIgp[(int)q].Name = "txtBoxIgp" + q.ToString();
				this.txtBoxIgp[(int)q].Size = new System.Drawing.Size(30, 12);
				this.txtBoxIgp[(int)q].Text = "Grp" + q.ToString();
				this.txtBoxIgp[(int)q].Tag = q;
				this.txtBoxIgp[(int)q].ForeColor = System.Drawing.Color.Black;
				this.txtBoxIgp[(int)q].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxIgp[(int)q].MaxLength = 2;
				this.txtBoxIgp[(int)q].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxIgp[(int)q].TextChanged += new System.EventHandler(this.txtBoxIgp_TextChanged);
				this.txtBoxIgp[(int)q].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte rtlIdx;
			for (rtlIdx = (byte)0; rtlIdx <= (byte)7; rtlIdx = unchecked((byte)(rtlIdx + (byte)1)))
			{
				this.lblBoxRtL[(int)rtlIdx].AutoSize = false;
				this.lblBoxRtL[(int)rtlIdx].Location = new System.Drawing.Point(110, unchecked((int)(rtlIdx + 1)) * 50);
				this.lblBoxRtL[(int)rtlIdx].TabStop = false;
				this.lblBoxRtL[(int)rtlIdx].Name = "lblBoxRtL" + rtlIdx.ToString();
				this.lblBoxRtL[(int)rtlIdx].Size = new System.Drawing.Size(60, 20);
				this.lblBoxRtL[(int)rtlIdx].Text = "Routing";
				this.lblBoxRtL[(int)rtlIdx].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.lblBoxRtL[(int)rtlIdx].BackColor = System.Drawing.Color.Transparent;
				this.lblBoxRtL[(int)rtlIdx].Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
				this.lblBoxRtL[(int)rtlIdx].ForeColor = System.Drawing.Color.Khaki;
			}

			byte r;
			for (r = (byte)0; r <= (byte)7; r = unchecked((byte)(r + (byte)1)))
			{
				this.txtBoxIrt[(int)r].AutoSize = false;
				this.txtBoxIrt[(int)r].Location = new System.Drawing.Point(170, (int)r * 50 + 54);
				this.txtBoxIrt[(int)r].TabIndex = inputTabIndex++;
				this.txtBoxIrt[(int)r].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxIrt[(int)r].Name = "txtBoxIrt" + r.ToString();
				this.txtBoxIrt[(int)r].Size = new System.Drawing.Size(40, 12);
				this.txtBoxIrt[(int)r].Text = "Rt" + r.ToString();
				this.txtBoxIrt[(int)r].Tag = r;
				this.txtBoxIrt[(int)r].ForeColor = System.Drawing.Color.Black;
				this.txtBoxIrt[(int)r].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxIrt[(int)r].MaxLength = 4;
				this.txtBoxIrt[(int)r].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxIrt[(int)r].TextChanged += new System.EventHandler(this.txtBoxIrt_TextChanged);
				this.txtBoxIrt[(int)r].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte s;
			for (s = (byte)0; s <= (byte)63; s = unchecked((byte)(s + (byte)1)))
			{
				this.txtBoxOrt[(int)s].AutoSize = false;
				this.txtBoxOrt[(int)s].Location = new System.Drawing.Point(checked((int)s % 8 * 55 + 255), checked((int)s / 8 * 50 + 34));
				this.txtBoxOrt[(int)s].TabIndex = inputTabIndex++;
				this.txtBoxOrt[(int)s].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxOrt[(int)s].Name = "txtBoxOrt" + s.ToString();
				this.txtBoxOrt[(int)s].Size = new System.Drawing.Size(45, 12);
				this.txtBoxOrt[(int)s].Text = "oRt" + s.ToString();
				this.txtBoxOrt[(int)s].Tag = s;
				this.txtBoxOrt[(int)s].ForeColor = System.Drawing.Color.Black;
				this.txtBoxOrt[(int)s].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxOrt[(int)s].MaxLength = 4;
				this.txtBoxOrt[(int)s].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxOrt[(int)s].TextChanged += new System.EventHandler(this.txtBoxOrt_TextChanged);
				this.txtBoxOrt[(int)s].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
				this.toolTip1.SetToolTip(this.txtBoxOrt[(int)s], "入力: なし");
			}

			byte t;
			for (t = (byte)0; t <= (byte)63; t = unchecked((byte)(t + (byte)1)))
			{
				this.txtBoxCpg[(int)t].AutoSize = false;
				this.txtBoxCpg[(int)t].Location = new System.Drawing.Point(checked((int)t % 8 * 55 + 255), checked((int)t / 8 * 50 + 54));
				this.txtBoxCpg[(int)t].TabIndex = inputTabIndex++;
				this.txtBoxCpg[(int)t].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxCpg[(int)t].Name = "txtBoxCpg" + t.ToString();
				this.txtBoxCpg[(int)t].Size = new System.Drawing.Size(30, 12);
				this.txtBoxCpg[(int)t].Text = "Gan" + t.ToString();
				this.txtBoxCpg[(int)t].Tag = t;
				this.txtBoxCpg[(int)t].ForeColor = System.Drawing.Color.Black;
				this.txtBoxCpg[(int)t].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxCpg[(int)t].MaxLength = 3;
				this.txtBoxCpg[(int)t].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxCpg[(int)t].TextChanged += new System.EventHandler(this.txtBoxCpg_TextChanged);
				this.txtBoxCpg[(int)t].MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown);
			}

			byte u;
			for (u = (byte)0; u <= (byte)127; u = unchecked((byte)(u + (byte)1)))
			{
				this.btnBoxCpg[(int)u].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnBoxCpg[(int)u].FlatAppearance.BorderSize = 0;
				int upDown = (int)u % 2;
				this.btnBoxCpg[(int)u].Location = new System.Drawing.Point(checked((int)(u / 2) % 8 * 55 + 285), checked(((int)(u / 16 + 1) * 5 + upDown) * 10));
				this.btnBoxCpg[(int)u].TabStop = false;
				this.btnBoxCpg[(int)u].Name = "btnBoxCpg" + u.ToString();
				this.btnBoxCpg[(int)u].Size = new System.Drawing.Size(15, 10);
				this.btnBoxCpg[(int)u].Text = "";
				this.btnBoxCpg[(int)u].UseVisualStyleBackColor = false;
				this.btnBoxCpg[(int)u].Tag = u;
				this.btnBoxCpg[(int)u].Image = this.imgLstUDA.Images[upDown];
				this.btnBoxCpg[(int)u].Click += new System.EventHandler(this.btnBoxCpg_Click);
			}

			this.pnlBox3.SuspendLayout();
			byte ilt = 0;
			do
			{
				((System.ComponentModel.ISupportInitialize)this.imgBoxIlt[(int)ilt]).BeginInit();
				this.pnlBox3.Controls.Add(this.imgBoxIlt[(int)ilt]);
				this.imgBoxIlt[(int)ilt].TabIndex = inputTabIndex++;
				this.imgBoxIlt[(int)ilt].Location = new System.Drawing.Point(26, (int)ilt * 50 + 56);
				this.imgBoxIlt[(int)ilt].Name = "imgBoxIlt" + ilt.ToString();
				this.imgBoxIlt[(int)ilt].Size = new System.Drawing.Size(8, 8);
				this.imgBoxIlt[(int)ilt].BackColor = System.Drawing.Color.Transparent;
				this.imgBoxIlt[(int)ilt].TabStop = false;
				ilt = unchecked((byte)(ilt + 1));
			}
			while (ilt <= 7);
			byte ilm = 0;
			do
			{
				((System.ComponentModel.ISupportInitialize)this.imgBoxIlm[(int)ilm]).BeginInit();
				this.pnlBox3.Controls.Add(this.imgBoxIlm[(int)ilm]);
				this.imgBoxIlm[(int)ilm].TabIndex = inputTabIndex++;
				this.imgBoxIlm[(int)ilm].Location = new System.Drawing.Point(226, (int)ilm * 50 + 46);
				this.imgBoxIlm[(int)ilm].Name = "imgBoxIlm" + ilm.ToString();
				this.imgBoxIlm[(int)ilm].Size = new System.Drawing.Size(8, 8);
				this.imgBoxIlm[(int)ilm].BackColor = System.Drawing.Color.Transparent;
				this.imgBoxIlm[(int)ilm].TabStop = false;
				ilm = unchecked((byte)(ilm + 1));
			}
			while (ilm <= 7);
			this.pnlBox3.ResumeLayout(false);
			for (byte indInit = 0; indInit <= 7; indInit += 1)
			{
				((System.ComponentModel.ISupportInitialize)this.imgBoxIlt[(int)indInit]).EndInit();
				((System.ComponentModel.ISupportInitialize)this.imgBoxIlm[(int)indInit]).EndInit();
			}
			for (byte indImg = 0; indImg <= 7; indImg += 1)
			{
				this.imgBoxIlt[(int)indImg].Image = this.GetLvlImage("w");
				this.imgBoxIlm[(int)indImg].Image = this.GetLvlImage("w");
			}
			byte v = 0;
			do
			{
				this.txtBoxGpi[(int)v].AutoSize = false;
				this.txtBoxGpi[(int)v].Location = new System.Drawing.Point(80, (int)v * 18 + 21);
				this.txtBoxGpi[(int)v].TabIndex = (int)v;
				this.txtBoxGpi[(int)v].BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.txtBoxGpi[(int)v].Name = "txtBoxGpi" + v.ToString();
				this.txtBoxGpi[(int)v].Size = new System.Drawing.Size(45, 12);
				this.txtBoxGpi[(int)v].Text = "BxGpi" + v.ToString();
				this.txtBoxGpi[(int)v].Tag = v;
				this.txtBoxGpi[(int)v].ForeColor = System.Drawing.Color.Black;
				this.txtBoxGpi[(int)v].BackColor = System.Drawing.Color.WhiteSmoke;
				this.txtBoxGpi[(int)v].MaxLength = 3;
				this.txtBoxGpi[(int)v].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.txtBoxGpi[(int)v].TextChanged += new System.EventHandler(this.txtBoxGpi_TextChanged);
				v = (byte)(v + (byte)1);
			}
			while (v <= (byte)3);
			System.GC.KeepAlive(this);
		}
    }
}
