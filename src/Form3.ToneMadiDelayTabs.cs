using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		private void tabToneGen_InitializeComponent()
		{
			txtTgnRt = new TextBox[6];
			cbxTgnFs = new ComboBox[6];
			byte b = 0;
			while (true)
			{
				txtTgnRt[b] = new TextBox();
				cbxTgnFs[b] = new ComboBox();
				pnlTgn2.Controls.Add(txtTgnRt[b]);
				pnlTgn2.Controls.Add(cbxTgnFs[b]);
				if (++b >= 6)
				{
					break;
				}
			}
			int tabOrder = 0;
			byte ch = 0;
			while (true)
			{
				txtTgnRt[ch].AutoSize = false;
				txtTgnRt[ch].Location = new Point(110, ch * 20 + 34);
				txtTgnRt[ch].TabIndex = tabOrder++;
				txtTgnRt[ch].BorderStyle = BorderStyle.None;
				txtTgnRt[ch].Name = "txtTgnRt" + ch.ToString();
				txtTgnRt[ch].Size = new Size(50, 12);
				txtTgnRt[ch].Text = "Rt" + ch.ToString();
				txtTgnRt[ch].Tag = ch;
				txtTgnRt[ch].ForeColor = Color.Black;
				txtTgnRt[ch].BackColor = Color.WhiteSmoke;
				txtTgnRt[ch].MaxLength = 4;
				txtTgnRt[ch].TextAlign = HorizontalAlignment.Center;
				txtTgnRt[ch].TextChanged += txtTgnRt_TextChanged;
				txtTgnRt[ch].MouseUp += txtTgnRt_MouseUp;
				txtTgnRt[ch].MouseDown += txtBox_MouseDown;
				if (++ch >= 6)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				cbxTgnFs[ch].Enabled = false;
				cbxTgnFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
				cbxTgnFs[ch].FlatStyle = FlatStyle.Flat;
				cbxTgnFs[ch].DropDownStyle = ComboBoxStyle.DropDownList;
				cbxTgnFs[ch].FormattingEnabled = true;
				cbxTgnFs[ch].Items.AddRange(new object[3] { "48", "96", "192" });
				cbxTgnFs[ch].Location = new Point(170, ch * 20 + 30);
				cbxTgnFs[ch].Name = "cbxTgnFs" + ch.ToString();
				cbxTgnFs[ch].Size = new Size(45, 19);
				cbxTgnFs[ch].TabIndex = tabOrder++;
				cbxTgnFs[ch].Tag = ch;
				cbxTgnFs[ch].SelectedIndexChanged += cbxTgnFs_SelectedIndexChanged;
				if (++ch >= 6)
				{
					break;
				}
			}
			System.GC.KeepAlive(this);
		}

		private void tabFixedMADI_InitializeComponent()
		{
			lblFmdCh = new Label[128];
			txtFmdNam = new TextBox[128];
			txtFmdGrp = new TextBox[64];
			txtFmdRt = new TextBox[128];
			txtFmdGan = new TextBox[64];
			imgFmdLvl = new PictureBox[128];
			btnFmd48 = new Button[64];
			btnFmdPad = new Button[64];
			btnFmdLmt = new Button[64];
			btnFmdGan = new Button[128];
			byte b = 0;
			while (true)
			{
				lblFmdCh[b] = new Label();
				txtFmdNam[b] = new TextBox();
				txtFmdRt[b] = new TextBox();
				btnFmdGan[b] = new Button();
				if (b < 64)
				{
					txtFmdGrp[b] = new TextBox();
					txtFmdGan[b] = new TextBox();
					btnFmd48[b] = new Button();
					btnFmdPad[b] = new Button();
					btnFmdLmt[b] = new Button();
				}
				pnlFmd2.Controls.Add(lblFmdCh[b]);
				pnlFmd2.Controls.Add(txtFmdNam[b]);
				pnlFmd2.Controls.Add(txtFmdRt[b]);
				pnlFmd2.Controls.Add(btnFmdGan[b]);
				if (b < 64)
				{
					pnlFmd2.Controls.Add(txtFmdGrp[b]);
					pnlFmd2.Controls.Add(txtFmdGan[b]);
					pnlFmd2.Controls.Add(btnFmd48[b]);
					pnlFmd2.Controls.Add(btnFmdPad[b]);
					pnlFmd2.Controls.Add(btnFmdLmt[b]);
				}
				imgFmdLvl[b] = new PictureBox();
				if (++b >= 128)
				{
					break;
				}
			}
			int tabOrder = 0;
			int top;
			byte ch = 0;
			while (true)
			{
				if (ch < 64)
				{
					top = ch * 20 + 30;
				}
				else
				{
					top = ch * 20 + 35;
				}
				lblFmdCh[ch].Location = new Point(10, top);
				lblFmdCh[ch].TabStop = false;
				lblFmdCh[ch].Name = "lblFmdCh" + ch.ToString();
				lblFmdCh[ch].Size = new Size(50, 20);
				if (ch < 64)
				{
					lblFmdCh[ch].Text = "IN " + (ch + 1).ToString();
				}
				else
				{
					lblFmdCh[ch].Text = "OUT " + (ch - 63).ToString();
				}
				lblFmdCh[ch].Tag = ch;
				lblFmdCh[ch].TextAlign = ContentAlignment.MiddleCenter;
				lblFmdCh[ch].BackColor = Color.Transparent;
				lblFmdCh[ch].BackgroundImageLayout = ImageLayout.Center;
				lblFmdCh[ch].Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
				lblFmdCh[ch].ForeColor = Color.Khaki;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				if (ch < 64)
				{
					top = ch * 20 + 34;
				}
				else
				{
					top = ch * 20 + 39;
				}
				txtFmdNam[ch].AutoSize = false;
				txtFmdNam[ch].Location = new Point(60, top);
				txtFmdNam[ch].TabIndex = tabOrder++;
				txtFmdNam[ch].BorderStyle = BorderStyle.None;
				txtFmdNam[ch].Name = "txtFmdNam" + ch.ToString();
				txtFmdNam[ch].Size = new Size(160, 12);
				txtFmdNam[ch].Text = "Nam" + ch.ToString();
				txtFmdNam[ch].Tag = ch;
				txtFmdNam[ch].ForeColor = Color.Black;
				txtFmdNam[ch].BackColor = Color.WhiteSmoke;
				txtFmdNam[ch].MaxLength = 20;
				txtFmdNam[ch].TextAlign = HorizontalAlignment.Left;
				txtFmdNam[ch].TextChanged += txtFmdNam_TextChanged;
				txtFmdNam[ch].MouseDown += txtBox_MouseDown;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				txtFmdGrp[ch].AutoSize = false;
				txtFmdGrp[ch].Location = new Point(265, ch * 20 + 34);
				txtFmdGrp[ch].TabIndex = tabOrder++;
				txtFmdGrp[ch].BorderStyle = BorderStyle.None;
				txtFmdGrp[ch].Name = "txtFmdGrp" + ch.ToString();
				txtFmdGrp[ch].Size = new Size(40, 12);
				txtFmdGrp[ch].Text = "Grp" + ch.ToString();
				txtFmdGrp[ch].Tag = ch;
				txtFmdGrp[ch].ForeColor = Color.Black;
				txtFmdGrp[ch].BackColor = Color.WhiteSmoke;
				txtFmdGrp[ch].MaxLength = 2;
				txtFmdGrp[ch].TextAlign = HorizontalAlignment.Center;
				txtFmdGrp[ch].TextChanged += txtFmdGrp_TextChanged;
				txtFmdGrp[ch].MouseDown += txtBox_MouseDown;
				ch++;
				if (ch >= 64)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				if (ch < 64)
				{
					top = ch * 20 + 34;
				}
				else
				{
					top = ch * 20 + 39;
				}
				txtFmdRt[ch].AutoSize = false;
				txtFmdRt[ch].Location = new Point(315, top);
				txtFmdRt[ch].TabIndex = tabOrder++;
				txtFmdRt[ch].BorderStyle = BorderStyle.None;
				txtFmdRt[ch].Name = "txtFmdRt" + ch.ToString();
				txtFmdRt[ch].Size = new Size(50, 12);
				txtFmdRt[ch].Text = "Rt" + ch.ToString();
				txtFmdRt[ch].Tag = ch;
				txtFmdRt[ch].ForeColor = Color.Black;
				txtFmdRt[ch].BackColor = Color.WhiteSmoke;
				txtFmdRt[ch].MaxLength = 4;
				txtFmdRt[ch].TextAlign = HorizontalAlignment.Center;
				txtFmdRt[ch].TextChanged += txtFmdRt_TextChanged;
				txtFmdRt[ch].MouseUp += txtFmdRt_MouseUp;
				txtFmdRt[ch].MouseDown += txtBox_MouseDown;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				btnFmd48[ch].FlatStyle = FlatStyle.Standard;
				btnFmd48[ch].Location = new Point(372, ch * 20 + 30);
				btnFmd48[ch].TabIndex = tabOrder++;
				btnFmd48[ch].Name = "btnFmd48" + ch.ToString();
				btnFmd48[ch].Size = new Size(35, 20);
				btnFmd48[ch].Text = "+48:" + ch.ToString();
				btnFmd48[ch].UseVisualStyleBackColor = true;
				btnFmd48[ch].Tag = ch;
				btnFmd48[ch].Click += btnFxdMdl48_Click;
				ch++;
				if (ch >= 64)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				btnFmdPad[ch].FlatStyle = FlatStyle.Standard;
				btnFmdPad[ch].Location = new Point(412, ch * 20 + 30);
				btnFmdPad[ch].TabIndex = tabOrder++;
				btnFmdPad[ch].Name = "btnFmdPad" + ch.ToString();
				btnFmdPad[ch].Size = new Size(35, 20);
				btnFmdPad[ch].Text = "Pad" + ch.ToString();
				btnFmdPad[ch].UseVisualStyleBackColor = true;
				btnFmdPad[ch].Tag = ch;
				btnFmdPad[ch].Click += btnFxdMdlPad_Click;
				ch++;
				if (ch >= 64)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				btnFmdLmt[ch].FlatStyle = FlatStyle.Standard;
				btnFmdLmt[ch].Location = new Point(452, ch * 20 + 30);
				btnFmdLmt[ch].TabIndex = tabOrder++;
				btnFmdLmt[ch].Name = "btnFmdLmt" + ch.ToString();
				btnFmdLmt[ch].Size = new Size(35, 20);
				btnFmdLmt[ch].Text = "Lmt:" + ch.ToString();
				btnFmdLmt[ch].UseVisualStyleBackColor = true;
				btnFmdLmt[ch].Tag = ch;
				btnFmdLmt[ch].Click += btnFxdMdlLmt_Click;
				ch++;
				if (ch >= 64)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				txtFmdGan[ch].AutoSize = false;
				txtFmdGan[ch].Location = new Point(495, ch * 20 + 34);
				txtFmdGan[ch].TabIndex = tabOrder++;
				txtFmdGan[ch].BorderStyle = BorderStyle.None;
				txtFmdGan[ch].Name = "txtFmdGan" + ch.ToString();
				txtFmdGan[ch].Size = new Size(35, 12);
				txtFmdGan[ch].Text = "Gain" + ch.ToString();
				txtFmdGan[ch].Tag = ch;
				txtFmdGan[ch].ForeColor = Color.Black;
				txtFmdGan[ch].BackColor = Color.WhiteSmoke;
				txtFmdGan[ch].MaxLength = 3;
				txtFmdGan[ch].TextAlign = HorizontalAlignment.Center;
				txtFmdGan[ch].TextChanged += txtFxdMdlGan_TextChanged;
				txtFmdGan[ch].MouseDown += txtBox_MouseDown;
				ch++;
				if (ch >= 64)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				if (ch < 64)
				{
					top = (ch + 3) * 10;
				}
				else
				{
					top = ch * 10 + 35;
				}
				btnFmdGan[ch].FlatStyle = FlatStyle.Flat;
				btnFmdGan[ch].FlatAppearance.BorderSize = 0;
				btnFmdGan[ch].Location = new Point(530, top);
				btnFmdGan[ch].TabStop = false;
				btnFmdGan[ch].Name = "btnFmdGan" + ch.ToString();
				btnFmdGan[ch].Size = new Size(15, 10);
				btnFmdGan[ch].Text = "";
				btnFmdGan[ch].UseVisualStyleBackColor = false;
				btnFmdGan[ch].Tag = ch;
				btnFmdGan[ch].Image = imgLstUDA.Images[ch % 2];
				btnFmdGan[ch].Click += btnFxdMdlGan_Click;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			pnlFmd2.SuspendLayout();
			ch = 0;
			while (true)
			{
				if (ch < 64)
				{
					top = ch * 20 + 36;
				}
				else
				{
					top = ch * 20 + 41;
				}
				((ISupportInitialize)imgFmdLvl[ch]).BeginInit();
				pnlFmd2.Controls.Add(imgFmdLvl[ch]);
				imgFmdLvl[ch].TabIndex = tabOrder++;
				imgFmdLvl[ch].Location = new Point(236, top);
				imgFmdLvl[ch].Name = "imgFmdLvl" + ch.ToString();
				imgFmdLvl[ch].Size = new Size(8, 8);
				imgFmdLvl[ch].BackColor = Color.Transparent;
				imgFmdLvl[ch].TabStop = false;
				imgFmdLvl[ch].Tag = ch;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			pnlFmd2.ResumeLayout(false);
			ch = 0;
			while (true)
			{
				((ISupportInitialize)imgFmdLvl[ch]).EndInit();
				if (++ch >= 128)
				{
					break;
				}
			}
			System.GC.KeepAlive(this);
		}

		private void tabDelay_InitializeComponent()
		{
			lblDlyCh = new Label[128];
			txtDlyNam = new TextBox[128];
			txtDlyRt = new TextBox[128];
			byte b = 0;
			while (true)
			{
				lblDlyCh[b] = new Label();
				txtDlyRt[b] = new TextBox();
				txtDlyNam[b] = new TextBox();
				pnlDly2.Controls.Add(lblDlyCh[b]);
				pnlDly2.Controls.Add(txtDlyRt[b]);
				pnlDly2.Controls.Add(txtDlyNam[b]);
				if (++b >= 128)
				{
					break;
				}
			}
			byte shift = 0;
			int tabOrder = 0;
			byte ch = 0;
			while (true)
			{
				if (ch == 64)
				{
					shift = 5;
				}
				lblDlyCh[ch].Location = new Point(ch / 64 * 280 - shift + 10, ch % 64 * 20 + 30);
				lblDlyCh[ch].TabStop = false;
				lblDlyCh[ch].Name = "lblDlyCh" + ch.ToString();
				lblDlyCh[ch].Size = new Size(50, 20);
				if (ch < 64)
				{
					lblDlyCh[ch].Text = "IN " + (ch + 1).ToString();
				}
				else
				{
					lblDlyCh[ch].Text = "OUT " + (ch - 63).ToString();
				}
				lblDlyCh[ch].Tag = ch;
				lblDlyCh[ch].TextAlign = ContentAlignment.MiddleCenter;
				lblDlyCh[ch].BackColor = Color.Transparent;
				lblDlyCh[ch].BackgroundImageLayout = ImageLayout.Center;
				lblDlyCh[ch].Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
				lblDlyCh[ch].ForeColor = Color.Khaki;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				txtDlyNam[ch].ReadOnly = true;
				txtDlyNam[ch].AutoSize = false;
				txtDlyNam[ch].Location = new Point(ch / 64 * 280 + 60, ch % 64 * 20 + 34);
				txtDlyNam[ch].TabIndex = tabOrder++;
				txtDlyNam[ch].BorderStyle = BorderStyle.None;
				txtDlyNam[ch].Name = "txtDlyNam" + ch.ToString();
				txtDlyNam[ch].Size = new Size(160, 12);
				txtDlyNam[ch].Text = "Nam" + ch.ToString();
				txtDlyNam[ch].Tag = ch;
				txtDlyNam[ch].ForeColor = Color.Black;
				txtDlyNam[ch].BackColor = Color.Gainsboro;
				txtDlyNam[ch].MaxLength = 32;
				txtDlyNam[ch].TextAlign = HorizontalAlignment.Left;
				ch++;
				if (ch >= 128)
				{
					break;
				}
			}
			ch = 0;
			while (true)
			{
				txtDlyRt[ch].AutoSize = false;
				txtDlyRt[ch].Location = new Point(ch / 64 * 280 + 225, ch % 64 * 20 + 34);
				txtDlyRt[ch].TabIndex = tabOrder++;
				txtDlyRt[ch].BorderStyle = BorderStyle.None;
				txtDlyRt[ch].Name = "txtDlyRt" + ch.ToString();
				txtDlyRt[ch].Size = new Size(50, 12);
				txtDlyRt[ch].Text = "Rt" + ch.ToString();
				txtDlyRt[ch].Tag = ch;
				txtDlyRt[ch].ForeColor = Color.Black;
				txtDlyRt[ch].BackColor = Color.WhiteSmoke;
				txtDlyRt[ch].MaxLength = 4;
				txtDlyRt[ch].TextAlign = HorizontalAlignment.Center;
				txtDlyRt[ch].TextChanged += txtDlyRt_TextChanged;
				txtDlyRt[ch].MouseUp += txtDlyRt_MouseUp;
				txtDlyRt[ch].MouseDown += txtBox_MouseDown;
				if (++ch >= 128)
				{
					break;
				}
			}
			System.GC.KeepAlive(this);
		}
	}
}
