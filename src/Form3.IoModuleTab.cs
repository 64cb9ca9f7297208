/*
 * Builds the I/O module tab's controls at run time. tabIoModuleInitializeComponent creates the
 * control arrays and fills pnlMod2, pnlMod4 and pnlMod5 through the New* helpers. Each helper adds
 * one control to the given panel, names it name plus index and stores the index in Tag, so one
 * shared handler per column can find its channel. Channel rows in pnlMod2 sit 20 pixels apart, and
 * the per-pair controls start hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		//---------------------------------------------------------------------
		//  I/O module tab: channel rows (pnlMod2), intercom listen (pnlMod4),
		//  box host (pnlMod5). SetVisibleEnableDisableMod places them per module.
		//---------------------------------------------------------------------
		private void tabIoModuleInitializeComponent()
		{
			lblModCh = new Label[128];
			txtModNam = new TextBox[128];
			imgModLvl = new PictureBox[128];
			txtModRt = new TextBox[128];
			btnModGan = new Button[128];
			txtModGrp = new TextBox[64];
			txtModGan = new TextBox[64];
			btnMod48 = new Button[64];
			btnModPad = new Button[64];
			btnModLmt = new Button[64];
			// One per channel pair: SRC and emphasis of AES inputs, Fs, I/O direction, 2-wire mark.
			btnModSrc = new Button[4];
			lblModEmp = new Label[4];
			cbxModFs = new ComboBox[4];
			btnModIo = new Button[4];
			lblMod2wt = new Label[4];
			// Intercom: 2 talk panels (1T, 2T) x 8 listen channels, an up and a down button per gain.
			txtModOrt = new TextBox[16];
			txtModCpg = new TextBox[16];
			btnModCpg = new Button[32];
			lblModBid = new Label[4];

			int tabOrder = 0;
			pnlMod2.SuspendLayout();
			for (byte ch = 0; ch < 128; ch++)
			{
				lblModCh[ch] = NewChLbl(pnlMod2, "lblModCh", ch, 10, ch * 20 + 30, (ch + 1).ToString());
				lblModCh[ch].Click += lblModCh_Click;
			}
			for (byte ch = 0; ch < 128; ch++)
				txtModNam[ch] = NewGridTxt(pnlMod2, "txtModNam", ch, 60, ch * 20 + 34, 160, 20, txtModNam_TextChanged, ref tabOrder);
			for (byte ch = 0; ch < 64; ch++)
				txtModGrp[ch] = NewGridTxt(pnlMod2, "txtModGrp", ch, 265, ch * 20 + 34, 40, 2, txtModGrp_TextChanged, ref tabOrder);
			for (byte ch = 0; ch < 128; ch++)
			{
				txtModRt[ch] = NewGridTxt(pnlMod2, "txtModRt", ch, 315, ch * 20 + 34, 50, 4, txtModRt_TextChanged, ref tabOrder);
				txtModRt[ch].MouseUp += txtModRt_MouseUp;
			}
			for (byte ch = 0; ch < 64; ch++)
			{
				btnMod48[ch] = NewGridBtn(pnlMod2, "btnMod48", ch, 372, ch * 20 + 30, 35, btnMod48_Click, ref tabOrder);
				btnModPad[ch] = NewGridBtn(pnlMod2, "btnModPad", ch, 412, ch * 20 + 30, 35, btnModPad_Click, ref tabOrder);
				btnModLmt[ch] = NewGridBtn(pnlMod2, "btnModLmt", ch, 452, ch * 20 + 30, 35, btnModLmt_Click, ref tabOrder);
			}
			for (byte ch = 0; ch < 64; ch++)
				txtModGan[ch] = NewGridTxt(pnlMod2, "txtModGan", ch, 495, ch * 20 + 34, 35, 3, txtModGan_TextChanged, ref tabOrder);
			for (byte i = 0; i < 128; i++)
				btnModGan[i] = NewGanBtn(pnlMod2, "btnModGan", i, 530, (i + 3) * 10, btnModGan_Click);
			for (byte ch = 0; ch < 128; ch++)
			{
				imgModLvl[ch] = NewLvlImg(pnlMod2, "imgModLvl", ch, 236, ch * 20 + 36, GetLvlImage("w"));
				imgModLvl[ch].DoubleClick += imgModLvl_DoubleClick;
			}
			for (byte p = 0; p < 4; p++)
			{
				int top = p * 40 + 30;
				btnModSrc[p] = NewGridBtn(pnlMod2, "btnModSrc", p, 372, top, 35, btnModSrc_Click, ref tabOrder);
				cbxModFs[p] = NewGridCbx(pnlMod2, "cbxModFs", p, 372, top, 45, new object[] { "48", "96", "192" }, cbxModFs_SelectedIndexChanged, ref tabOrder);
				cbxModFs[p].Enabled = false;
				btnModIo[p] = NewGridBtn(pnlMod2, "btnModIo", p, 499, top, 40, btnModIo_Click, ref tabOrder);
				// shown per module type only
				btnModSrc[p].Visible = cbxModFs[p].Visible = btnModIo[p].Visible = false;

				lblModEmp[p] = new Label();
				pnlMod2.Controls.Add(lblModEmp[p]);
				lblModEmp[p].BackColor = Color.Transparent;
				lblModEmp[p].ForeColor = Color.WhiteSmoke;
				lblModEmp[p].Location = new Point(412, top + 10);
				lblModEmp[p].Name = "lblModEmp" + p.ToString();
				lblModEmp[p].Size = new Size(40, 20);
				lblModEmp[p].TextAlign = ContentAlignment.MiddleCenter;
				lblModEmp[p].Visible = false;

				lblMod2wt[p] = new Label();
				pnlMod2.Controls.Add(lblMod2wt[p]);
				lblMod2wt[p].BackColor = Color.Transparent;
				lblMod2wt[p].ForeColor = Color.WhiteSmoke;
				lblMod2wt[p].Location = new Point(452, top);
				lblMod2wt[p].Name = "lblMod2wt" + p.ToString();
				lblMod2wt[p].Size = new Size(45, 40);
				lblMod2wt[p].Text = ConstData.TextForFrm3[20];
				lblMod2wt[p].TextAlign = ContentAlignment.MiddleCenter;
				lblMod2wt[p].Visible = false;
			}
			pnlMod2.ResumeLayout(false);

			// Same grid as the box intercom page (txtBoxOrt/Cpg, btnBoxCpg).
			for (byte i = 0; i < 16; i++)
			{
				txtModOrt[i] = NewGridTxt(pnlMod4, "txtModOrt", i, i % 8 * 55 + 60, i / 8 * 50 + 34, 45, 4, txtModOrt_TextChanged, ref tabOrder);
				txtModCpg[i] = NewGridTxt(pnlMod4, "txtModCpg", i, i % 8 * 55 + 60, i / 8 * 50 + 54, 30, 3, txtModCpg_TextChanged, ref tabOrder);
			}
			for (byte i = 0; i < 32; i++)
				btnModCpg[i] = NewGanBtn(pnlMod4, "btnModCpg", i, i / 2 % 8 * 55 + 90, (i / 16 * 5 + 5 + i % 2) * 10, btnModCpg_Click);

			for (byte i = 0; i < 4; i++)
			{
				lblModBid[i] = new Label();
				pnlMod5.Controls.Add(lblModBid[i]);
				lblModBid[i].BackColor = Color.Transparent;
				lblModBid[i].ForeColor = Color.WhiteSmoke;
				lblModBid[i].Location = new Point(i * 25 + 100, 30);
				lblModBid[i].Name = "lblModBid" + i.ToString();
				lblModBid[i].Size = new Size(25, 20);
				lblModBid[i].TextAlign = ContentAlignment.MiddleCenter;
			}
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  Grid parts shared by the tab set-ups (looks of the box and fixed MADI pages)
		//---------------------------------------------------------------------
		private Label NewChLbl(Control pnl, string name, byte idx, int x, int y, string text)
		{
			Label lbl = new Label();
			pnl.Controls.Add(lbl);
			lbl.Location = new Point(x, y);
			lbl.TabStop = false;
			lbl.Name = name + idx.ToString();
			lbl.Size = new Size(50, 20);
			lbl.Text = text;
			// Tag stays a boxed byte because handlers cast it back with (byte) or test it with "is
			// byte".
			lbl.Tag = idx;
			lbl.TextAlign = ContentAlignment.MiddleCenter;
			lbl.BackColor = Color.Transparent;
			lbl.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lbl.ForeColor = Color.Khaki;
			return lbl;
		}

		// Names (maxLen 20) are left aligned, numbers centred.
		private TextBox NewGridTxt(Control pnl, string name, byte idx, int x, int y, int w, int maxLen, EventHandler chg, ref int tabOrder)
		{
			TextBox txt = new TextBox();
			pnl.Controls.Add(txt);
			txt.AutoSize = false;
			txt.Location = new Point(x, y);
			// The shared counter is read and then incremented, so tab order follows the order in
			// which the set-up loops create controls.
			txt.TabIndex = tabOrder++;
			txt.BorderStyle = BorderStyle.None;
			txt.Name = name + idx.ToString();
			txt.Size = new Size(w, 12);
			// Placeholder text drops the first six characters of the name, e.g. "txtModGrp" with
			// index 5 gives "Grp5"; a name shorter than six characters throws.
			txt.Text = name.Substring(6) + idx.ToString();
			txt.Tag = idx;
			txt.ForeColor = Color.Black;
			txt.BackColor = Color.WhiteSmoke;
			txt.MaxLength = maxLen;
			txt.TextAlign = (maxLen == 20) ? HorizontalAlignment.Left : HorizontalAlignment.Center;
			txt.TextChanged += chg;
			txt.MouseDown += txtBox_MouseDown;
			return txt;
		}

		private Button NewGridBtn(Control pnl, string name, byte idx, int x, int y, int w, EventHandler click, ref int tabOrder)
		{
			Button btn = new Button();
			pnl.Controls.Add(btn);
			btn.FlatStyle = FlatStyle.Standard;
			btn.Location = new Point(x, y);
			btn.TabIndex = tabOrder++;
			btn.Name = name + idx.ToString();
			btn.Size = new Size(w, 20);
			// E.g. "btnMod48" with index 3 is captioned "48:3".
			btn.Text = name.Substring(6) + ":" + idx.ToString();
			btn.UseVisualStyleBackColor = true;
			btn.Tag = idx;
			btn.Click += click;
			return btn;
		}

		// Gain step buttons: even index up, odd index down.
		private Button NewGanBtn(Control pnl, string name, byte idx, int x, int y, EventHandler click)
		{
			Button btn = new Button();
			pnl.Controls.Add(btn);
			btn.FlatStyle = FlatStyle.Flat;
			btn.FlatAppearance.BorderSize = 0;
			btn.Location = new Point(x, y);
			btn.TabStop = false;
			btn.Name = name + idx.ToString();
			btn.Size = new Size(15, 10);
			btn.Text = "";
			btn.UseVisualStyleBackColor = false;
			btn.Tag = idx;
			// With y = (i+3)*10 in the set-up, buttons 2ch (up) and 2ch+1 (down) lie at 20ch+30
			// and 20ch+40, the two halves of channel ch's row.
			btn.Image = imgLstUDA.Images[idx % 2];
			btn.Click += click;
			return btn;
		}

		private PictureBox NewLvlImg(Control pnl, string name, byte idx, int x, int y, Image img)
		{
			PictureBox pic = new PictureBox();
			((ISupportInitialize)pic).BeginInit();
			pnl.Controls.Add(pic);
			pic.Location = new Point(x, y);
			pic.Name = name + idx.ToString();
			pic.Size = new Size(8, 8);
			pic.BackColor = Color.Transparent;
			pic.TabStop = false;
			pic.Tag = idx;
			pic.Image = img;
			((ISupportInitialize)pic).EndInit();
			return pic;
		}

		private ComboBox NewGridCbx(Control pnl, string name, byte idx, int x, int y, int w, object[] items, EventHandler chg, ref int tabOrder)
		{
			ComboBox cbx = new ComboBox();
			pnl.Controls.Add(cbx);
			cbx.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			cbx.FlatStyle = FlatStyle.Flat;
			// DropDownList allows only the given items, not typed text.
			cbx.DropDownStyle = ComboBoxStyle.DropDownList;
			cbx.FormattingEnabled = true;
			cbx.Items.AddRange(items);
			cbx.Location = new Point(x, y);
			cbx.Name = name + idx.ToString();
			cbx.Size = new Size(w, 19);
			cbx.TabIndex = tabOrder++;
			cbx.Tag = idx;
			cbx.SelectedIndexChanged += chg;
			return cbx;
		}
	}
}
