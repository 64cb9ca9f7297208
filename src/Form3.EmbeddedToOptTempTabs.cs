using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		//---------------------------------------------------------------------
		//  Embedded audio tab (pnlEmb2): 64 channels, direction and SRC per block of 4
		//---------------------------------------------------------------------
		private void tabEmbeddedAudio_InitializeComponent()
		{
			lblEmbCh = new Label[64];
			txtEmbNam = new TextBox[64];
			imgEmbLvl = new PictureBox[64];
			txtEmbGrp = new TextBox[64];
			txtEmbRt = new TextBox[64];
			btnEmb48 = new Button[64];
			btnEmbPad = new Button[64];
			btnEmbLmt = new Button[64];
			txtEmbGan = new TextBox[64];
			btnEmbGan = new Button[128];
			// LwbUnit EmbDir and EmbSrcBm hold one bit per block of 4 channels.
			btnEmbIo = new Button[16];
			btnEmbSrc = new Button[16];

			int tabOrder = 0;
			pnlEmb2.SuspendLayout();
			for (byte ch = 0; ch < 64; ch++)
				lblEmbCh[ch] = NewChLbl(pnlEmb2, "lblEmbCh", ch, 10, ch * 20 + 30, (ch + 1).ToString());
			for (byte ch = 0; ch < 64; ch++)
				txtEmbNam[ch] = NewGridTxt(pnlEmb2, "txtEmbNam", ch, 60, ch * 20 + 34, 160, 20, txtEmbNam_TextChanged, ref tabOrder);
			for (byte ch = 0; ch < 64; ch++)
				txtEmbGrp[ch] = NewGridTxt(pnlEmb2, "txtEmbGrp", ch, 265, ch * 20 + 34, 40, 2, txtEmbGrp_TextChanged, ref tabOrder);
			for (byte ch = 0; ch < 64; ch++)
			{
				txtEmbRt[ch] = NewGridTxt(pnlEmb2, "txtEmbRt", ch, 315, ch * 20 + 34, 50, 4, txtEmbRt_TextChanged, ref tabOrder);
				txtEmbRt[ch].MouseUp += txtEmbRt_MouseUp;
			}
			for (byte b = 0; b < 16; b++)
			{
				btnEmbIo[b] = NewGridBtn(pnlEmb2, "btnEmbIo", b, 372, b * 80 + 30, 40, btnEmbIo_Click, ref tabOrder);
				btnEmbSrc[b] = NewGridBtn(pnlEmb2, "btnEmbSrc", b, 413, b * 80 + 30, 40, btnEmbSrc_Click, ref tabOrder);
			}
			// Mic parameters go through the fixed-module handlers, which use tab index 6.
			for (byte ch = 0; ch < 64; ch++)
			{
				btnEmb48[ch] = NewGridBtn(pnlEmb2, "btnEmb48", ch, 455, ch * 20 + 30, 35, btnFxdMdl48_Click, ref tabOrder);
				btnEmbPad[ch] = NewGridBtn(pnlEmb2, "btnEmbPad", ch, 495, ch * 20 + 30, 35, btnFxdMdlPad_Click, ref tabOrder);
				btnEmbLmt[ch] = NewGridBtn(pnlEmb2, "btnEmbLmt", ch, 535, ch * 20 + 30, 35, btnFxdMdlLmt_Click, ref tabOrder);
			}
			for (byte ch = 0; ch < 64; ch++)
				txtEmbGan[ch] = NewGridTxt(pnlEmb2, "txtEmbGan", ch, 575, ch * 20 + 34, 35, 3, txtFxdMdlGan_TextChanged, ref tabOrder);
			for (byte i = 0; i < 128; i++)
				btnEmbGan[i] = NewGanBtn(pnlEmb2, "btnEmbGan", i, 610, (i + 3) * 10, btnFxdMdlGan_Click);
			for (byte ch = 0; ch < 64; ch++)
				imgEmbLvl[ch] = NewLvlImg(pnlEmb2, "imgEmbLvl", ch, 236, ch * 20 + 36, GetLvlImage("w"));
			pnlEmb2.ResumeLayout(false);
			pnlEmb2.Height = 64 * 20 + 40;
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  SDI tab (pnlSdi2): 4 channels
		//---------------------------------------------------------------------
		private void tabSDI_InitializeComponent()
		{
			imgSdiStt = new PictureBox[4];
			cbxSdiDir = new ComboBox[4];
			cbxSdiSrc = new ComboBox[4];
			lblSdiUnt = new Label[4];
			int tabOrder = 0;
			for (byte ch = 0; ch < 4; ch++)
			{
				int top = ch * 20 + 30;
				imgSdiStt[ch] = NewLvlImg(pnlSdi2, "imgSdiStt", ch, 56, top + 6, picSdiOff.Image);
				// Item index = the 2 bits of SdiDir; ChangeBackColorCbx looks for the text "Output".
				cbxSdiDir[ch] = NewGridCbx(pnlSdi2, "cbxSdiDir", ch, 82, top, 65, new object[] { "Input", "Output", "Disable" }, cbxSdiDir_SelectedIndexChanged, ref tabOrder);
				cbxSdiSrc[ch] = NewGridCbx(pnlSdi2, "cbxSdiSrc", ch, 205, top, 50, new object[] { "1", "2", "3", "4" }, cbxSdiSrc_SelectedIndexChanged, ref tabOrder);

				lblSdiUnt[ch] = new Label();
				pnlSdi2.Controls.Add(lblSdiUnt[ch]);
				lblSdiUnt[ch].BackColor = Color.Transparent;
				lblSdiUnt[ch].ForeColor = Color.WhiteSmoke;
				lblSdiUnt[ch].Location = new Point(260, top);
				lblSdiUnt[ch].Name = "lblSdiUnt" + ch.ToString();
				lblSdiUnt[ch].Size = new Size(70, 20);
				lblSdiUnt[ch].TextAlign = ContentAlignment.MiddleCenter;
			}
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  Serial COM tab (pnlSer2): COM2 and COM3 (LwbUnit SerialFmt[2]);
		//  COM1 is the fixed RS422 row of btnSer422
		//---------------------------------------------------------------------
		private void tabSerialCOM_InitializeComponent()
		{
			cbxSerFmt = new ComboBox[2];
			btnSer485 = new Button[2];
			int tabOrder = 0;
			for (byte port = 0; port < 2; port++)
			{
				// No fixed protocol list: Form1.UpdateSerCOM_Params adds the format codes 00-0F.
				cbxSerFmt[port] = NewGridCbx(pnlSer2, "cbxSerFmt", port, 45, port * 20 + 50, 110, new object[0], cbxSerFmt_SelectedIndexChanged, ref tabOrder);
				btnSer485[port] = NewGridBtn(pnlSer2, "btnSer485", port, 190, port * 20 + 50, 60, btnSer485_Click, ref tabOrder);
			}
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  Fixed GPI tab (pnlGpi2): 3 ports x 4, index port * 4 + row (LwbUnit GpiO_Rtno)
		//---------------------------------------------------------------------
		private void tabFixedGpi_InitializeComponent()
		{
			imgFgiLvl = new PictureBox[12];
			btnFgiIo = new Button[12];
			txtFgiRt = new TextBox[12];
			int tabOrder = 0;
			for (byte i = 0; i < 12; i++)
			{
				int x = i / 4 * 195;
				int top = i % 4 * 20 + 30;
				imgFgiLvl[i] = NewLvlImg(pnlGpi2, "imgFgiLvl", i, x + 51, top + 6, GetLvlImage("w"));
				btnFgiIo[i] = NewGridBtn(pnlGpi2, "btnFgiIo", i, x + 75, top, 50, btnFgiIo_Click, ref tabOrder);
				txtFgiRt[i] = NewGridTxt(pnlGpi2, "txtFgiRt", i, x + 135, top + 4, 50, 3, txtFgiRt_TextChanged, ref tabOrder);
			}
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  System tab: clock source of the master (btnSysClk sends the checked index)
		//  and the clock status line
		//---------------------------------------------------------------------
		private void tabSystemInitializeComponent()
		{
			rdbSysClk = new RadioButton[4];
			for (byte i = 0; i < 4; i++)
			{
				rdbSysClk[i] = new RadioButton();
				gbxSysClk.Controls.Add(rdbSysClk[i]);
				rdbSysClk[i].Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
				rdbSysClk[i].ForeColor = Color.Black;
				rdbSysClk[i].Location = new Point(10, i * 18 + 16);
				rdbSysClk[i].Name = "rdbSysClk" + i.ToString();
				rdbSysClk[i].Size = new Size(120, 18);
				rdbSysClk[i].TabIndex = i;
				rdbSysClk[i].Tag = i;
				rdbSysClk[i].Text = ConstData.TextForFrm3[40 + i];
				rdbSysClk[i].UseVisualStyleBackColor = true;
			}
			lblSysClkStt = new Label();
			gbxSysFrq.Controls.Add(lblSysClkStt);
			lblSysClkStt.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			lblSysClkStt.ForeColor = Color.Black;
			lblSysClkStt.Location = new Point(6, 14);
			lblSysClkStt.Name = "lblSysClkStt";
			lblSysClkStt.Size = new Size(134, 18);
			lblSysClkStt.TextAlign = ContentAlignment.MiddleCenter;
			GC.KeepAlive(this);
		}

		//---------------------------------------------------------------------
		//  Optic, temperature and power tab: one row panel per unit under the
		//  headers lblOpt1-17. lblOpt[row * 10 + kind]: 0 unit, 1/2 Rx up/down,
		//  3/4 Tx up/down, 5 transceiver, 6 FPGA temperature, 7 up-power (ACV),
		//  8/9 switching PS 1/2; imgOptMtr[row * 2 + 0/1] the Rx meters.
		//---------------------------------------------------------------------
		private void tabOptTempInitializeComponent()
		{
			int[] x = { 5, 240, 350, 400, 452, 504, 557, 661, 713, 773 };
			int[] w = { 175, 48, 48, 52, 52, 53, 104, 52, 60, 60 };
			pnlOpt = new Panel[ConstData.UNIT_NUM];
			lblOpt = new Label[ConstData.UNIT_NUM * 10];
			imgOptMtr = new PictureBox[ConstData.UNIT_NUM * 2];
			tabOptTemp.SuspendLayout();
			for (byte row = 0; row < ConstData.UNIT_NUM; row++)
			{
				pnlOpt[row] = new Panel();
				tabOptTemp.Controls.Add(pnlOpt[row]);
				pnlOpt[row].BackColor = Color.Transparent;
				pnlOpt[row].Location = new Point(15, row * 22 + 73);
				pnlOpt[row].Name = "pnlOpt" + row.ToString();
				pnlOpt[row].Size = new Size(833, 22);
				pnlOpt[row].Tag = row;
				pnlOpt[row].Visible = false;
				for (byte kind = 0; kind < 10; kind++)
				{
					byte idx = (byte)(row * 10 + kind);
					lblOpt[idx] = new Label();
					pnlOpt[row].Controls.Add(lblOpt[idx]);
					lblOpt[idx].BackColor = Color.Transparent;
					lblOpt[idx].ForeColor = Color.Black;
					lblOpt[idx].Location = new Point(x[kind], 0);
					lblOpt[idx].Name = "lblOptRow" + idx.ToString();
					lblOpt[idx].Size = new Size(w[kind], 22);
					lblOpt[idx].Tag = idx;
					lblOpt[idx].TextAlign = (kind == 0) ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
					lblOpt[idx].MouseDown += lblOpt_MouseDown;
					lblOpt[idx].MouseUp += lblOpt_MouseUp;
				}
				for (byte side = 0; side < 2; side++)
				{
					PictureBox mtr = imgOptMtr[row * 2 + side] = new PictureBox();
					((ISupportInitialize)mtr).BeginInit();
					pnlOpt[row].Controls.Add(mtr);
					mtr.BackColor = Color.Transparent;
					mtr.Location = new Point(side * 110 + 182, 6);
					mtr.Name = "imgOptMtr" + (row * 2 + side).ToString();
					mtr.Size = new Size(56, 10);
					mtr.TabStop = false;
					((ISupportInitialize)mtr).EndInit();
				}
			}
			tabOptTemp.ResumeLayout(false);
			SetOptMeterBase(false);
			GC.KeepAlive(this);
		}
	}
}
