/*
 * Builds the unit tab and the topology tab at run time and provides helpers that the form's tabs
 * share. For each of the UNIT_NUM units, the unit tab gets a hidden 22-pixel-high panel holding a
 * label, a text box, three drop-down combo boxes and a checkbox, with the unit index in each
 * control's Tag. The topology tab gets a hidden grid of panels, five per row, with an ID label on
 * each panel and a caption label below it. The helper methods set localized captions from
 * ConstData tables, reset the position, order, meter and copy-paste buffers, and drive the monitor
 * labels and buttons. They also swap row background images loaded through rmImg and map module or
 * box strings to table indices.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		//+++++タブ"unit"[変数定義]+++++++++++++++++++++++++++++++++++
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		
		private void tabUnitInitializeComponent()
		{
			//[logicalNo.kindOf]Panel		    
			pnlUnit = new Panel[ConstData.UNIT_NUM];	//[24]
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				pnlUnit[i] = new Panel();
				tabUnit.Controls.Add(pnlUnit[i]);
			}

			//[各パネルに登載する部品の数だけリソース確保]
			//ラベル		*** 登載しない機能 NEW_LABEL == 0
			//テキストボックス	*** 登載しない機能 NEW_TEXTBOX == 0
			//コンボボックス		
			//チェックボックス	*** 登載しない機能 NEW_CHECKBOX == 0
			lblUnit = new Label[ConstData.UNIT_NUM];			//[24]
			txtUnit = new TextBox[ConstData.UNIT_NUM];		//[24]
			cbxLgcyFs = new ComboBox[ConstData.UNIT_NUM];	//[24]
			cbxUntOck = new ComboBox[ConstData.UNIT_NUM];	//[24]
			cbxUnitNo = new ComboBox[ConstData.UNIT_NUM];	//[24]
			chkUntKey = new CheckBox[ConstData.UNIT_NUM];	//[24]
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				lblUnit[i] = new Label();
				txtUnit[i] = new TextBox();
				cbxLgcyFs[i] = new ComboBox();
				cbxUntOck[i] = new ComboBox();
				cbxUnitNo[i] = new ComboBox();
				chkUntKey[i] = new CheckBox();
			}

			//[各部品変数とコードを同期]
			int w_tabOrder = 0;

			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//Panel
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//*** ラベル用(四角と名称)
			//*** テキストボックス用(局別識別名)
			//*** チェックボックス用(局別識別名使用:ON/OFF)
			//*** コンボボックス用(フレームレート・フレームレート規格)
			//*** コンボボックス用(CNNnn)
			//*** コンボボックス用(TD System46仕様)
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				//show
				//Co.新規登録↓
				pnlUnit[i].BackColor = Color.Transparent;
			        pnlUnit[i].BackgroundImage = null;
			        pnlUnit[i].BackgroundImageLayout = ImageLayout.Center;
				pnlUnit[i].Controls.Add(lblUnit[i]);
			        pnlUnit[i].Location = new Point(15, i * 22 + 48);
				pnlUnit[i].Name = "pnlUnit" + i;
				pnlUnit[i].Size = new Size(620, 22);
				pnlUnit[i].TabIndex = i;	//[0～23]
				pnlUnit[i].Visible = false;
				pnlUnit[i].Controls.Add(txtUnit[i]);
				pnlUnit[i].Controls.Add(cbxLgcyFs[i]);
				pnlUnit[i].Controls.Add(cbxUntOck[i]);
				pnlUnit[i].Controls.Add(cbxUnitNo[i]);
				pnlUnit[i].Controls.Add(chkUntKey[i]);
			}

			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//Label	*** 登載しない機能 NEW_LABEL == 0
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				//show
				//Co.新規登録↓
				lblUnit[i].BackColor = Color.Transparent;
				lblUnit[i].BackgroundImageLayout = ImageLayout.Center;
				lblUnit[i].TextAlign = ContentAlignment.MiddleCenter;
				lblUnit[i].Location = new Point(5, 5);
				lblUnit[i].Size = new Size(45, 12);
				lblUnit[i].Name = "lblUnit" + i;
				lblUnit[i].TabStop = false;
				lblUnit[i].Text = "lbl" + i;
			}
			
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//TextBox	*** 登載しない機能 NEW_TEXTBOX == 0
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				txtUnit[i].AutoSize = false;
				//Co.新規登録↓
				txtUnit[i].Location = new Point(55, 5);
				txtUnit[i].BorderStyle = BorderStyle.None; 
				txtUnit[i].Name = "txtUnit" + i;
				txtUnit[i].Size = new Size(290, 12);
				//[タブオーダ]
				txtUnit[i].TabIndex = w_tabOrder++;
				//newコールで String.Emptyが入るのでnameを入れる
				//Co.新規登録↓
				txtUnit[i].Text = "txtUnit" + i;
				txtUnit[i].Tag = i;			//0～23
				txtUnit[i].MaxLength = 24;
				//読取専用のテキストボックスの背景は C7CEEFになっているが固定にする
				//background color of the control(read only) is C7CEEF, but it fix.
				txtUnit[i].BackColor = Color.WhiteSmoke;
				//イベントハンドラ設定
				//Config event handler
				txtUnit[i].TextChanged += new System.EventHandler(this.txtUnit_TextChanged);
			}
			
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//ComboBox	フレームレート
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				cbxUntOck[i].FlatStyle = FlatStyle.Flat;
				cbxUntOck[i].DropDownStyle = ComboBoxStyle.DropDownList;
				cbxUntOck[i].FormattingEnabled = true;
				cbxUntOck[i].Items.AddRange(new object[] {
						"48kHz Word",
			            "96kHz Word",
			            "192kHz Word",
			            "NTSC",
			            "PAL",
			            "720p/50",
			            "720p/60",
			            "720p/59.94",
			            "1080p/24",
			            "1080p/23.98",
			            "1080p/25",
			            "1080p/30",
			            "1080p/29.97",
			            "1080i/50",
			            "1080i/60",
			            "1080i/59.94"});
				//show
				//Co.新規登録↓
			        cbxUntOck[i].Location = new Point(350, 1);
				cbxUntOck[i].Name = "cbxUntOck" + i;
				cbxUntOck[i].Size = new Size(95, 20);
				//[タブオーダ]
				cbxUntOck[i].TabIndex = w_tabOrder++;
				cbxUntOck[i].Tag = i;		//0～23
				//イベントハンドラ設定
				//Config event handler
				cbxUntOck[i].SelectedIndexChanged += new System.EventHandler(this.cbxUntOck_SelectedIndexChanged);
			}

			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//ComboBox	フレームレート規格
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				cbxLgcyFs[i].Enabled = false;
				cbxLgcyFs[i].FlatStyle = FlatStyle.Flat;
				cbxLgcyFs[i].DropDownStyle = ComboBoxStyle.DropDownList;
				cbxLgcyFs[i].FormattingEnabled = true;
				cbxLgcyFs[i].Items.AddRange(new object[] {
						"48k", "96k"});
				//show
				//Co.新規登録↓
			        cbxLgcyFs[i].Location = new Point(453, 1);
				cbxLgcyFs[i].Name = "cbxLgcyFs" + i;
				cbxLgcyFs[i].Size = new Size(49, 20);
				//[タブオーダ]
				cbxLgcyFs[i].TabIndex = w_tabOrder++;
				cbxLgcyFs[i].Tag = i;		//0～23
				//イベントハンドラ設定
				//Config event handler
				cbxLgcyFs[i].SelectedIndexChanged += new System.EventHandler(this.cbxLgcyFs_SelectedIndexChanged);
			}
			
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//ComboBox	CNNnn
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				cbxUnitNo[i].Enabled = false;
				cbxUnitNo[i].FlatStyle = FlatStyle.Flat;
				cbxUnitNo[i].DropDownStyle = ComboBoxStyle.DropDownList;
				cbxUnitNo[i].FormattingEnabled = true;
				cbxUnitNo[i].Items.AddRange(new object[] {
						"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12",
						"13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24"});
				//show
				//Co.新規登録↓
			        cbxUnitNo[i].Location = new Point(510, 1);
				cbxUnitNo[i].Name = "cbxUnitNo" + i;
				cbxUnitNo[i].Size = new Size(49, 20);
				//[タブオーダ]
				cbxUnitNo[i].TabIndex = w_tabOrder++;
				cbxUnitNo[i].Tag = i;		//0～23
				//イベントハンドラ設定
				//Config event handler
				cbxUnitNo[i].SelectedIndexChanged += new System.EventHandler(this.cbxUnitNo_SelectedIndexChanged);
			}
			
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//チェックボックス	TD System46仕様
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{	//show
				chkUntKey[i].AutoSize = false;
				//Co.新規登録↓
				chkUntKey[i].Location = new Point(582, 3);
				chkUntKey[i].Name = "chkUntKey" + i;
				chkUntKey[i].Size = new Size(16, 16);
				//[タブオーダ]
				chkUntKey[i].TabIndex = w_tabOrder++;
				chkUntKey[i].UseVisualStyleBackColor = true;
				chkUntKey[i].Tag = i;		//0～23
				//イベントハンドラ設定
				//Config event handler
				chkUntKey[i].CheckStateChanged += new System.EventHandler(this.chkUntKey_CheckStateChanged);
			}
			
		}
		
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		//+++++タブ"Topology"[変数定義]+++++++++++++++++++++++++++++
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		
		private void tabTopologyInitializeComponent()
		{
			pnlTplgy = new Panel[ConstData.UNIT_NUM];		// [24]
			lblTplgy = new Label[ConstData.UNIT_NUM];		// [24]
			lblUnitId = new Label[ConstData.UNIT_NUM];	// [24]
			
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				pnlTplgy[i] = new Panel();
				tabTpg.Controls.Add(pnlTplgy[i]);	//pnlTplgy->tabTpg->frm

				lblTplgy[i] = new Label();
				tabTpg.Controls.Add(lblTplgy[i]);	//lblTplgy->tabTpg->Frm

				lblUnitId[i] = new Label();
				pnlTplgy[i].Controls.Add(lblUnitId[i]);	//lblUnitType->pnlTplgy->tabTpg->Frm
			}

			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//Panel
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				pnlTplgy[i].Visible = false;
				//show
				//Co.新規登録↓
				pnlTplgy[i].Location = new Point(((i%5) * 120) + 15, ((i/5) * 60) + 48);
				pnlTplgy[i].Name = "pnlTplgy" + i;
				pnlTplgy[i].Size = new Size(100, 32);
				pnlTplgy[i].TabStop = false;	//Tabストップの停止
				pnlTplgy[i].Tag = i;	//0～23
				pnlTplgy[i].BackgroundImageLayout = ImageLayout.None;
				pnlTplgy[i].MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTplgy_MouseMove);
				pnlTplgy[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTplgy_MouseDown);
				pnlTplgy[i].MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTplgy_MouseUp);		
			}

			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//Label
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				//show
				//Co.新規登録↓
				lblTplgy[i].AutoSize = true;
				lblTplgy[i].Visible = false;
				lblTplgy[i].TextAlign = ContentAlignment.MiddleLeft;
				lblTplgy[i].Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			       lblTplgy[i].BackColor = Color.WhiteSmoke;
				lblTplgy[i].Location = new Point(i % 5 * 120 + 15, i / 5 * 60 + 84);
				lblTplgy[i].Size = new Size(10, 10);
				lblTplgy[i].Name = "lblTplgy" + i;
				lblTplgy[i].ForeColor = Color.MidnightBlue;
				lblTplgy[i].TabStop = false;
				lblTplgy[i].Tag = i;	//0～23
				lblTplgy[i].Text = "lbl" + i;
				lblTplgy[i].DoubleClick += new System.EventHandler(this.lblTplgy_DoubleClick);
			}
				
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			//Label	UidTplgy
			//++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				lblUnitId[i].AutoSize = false;
				lblUnitId[i].Visible = false;
				//show
				//Co.新規登録↓
				lblUnitId[i].TextAlign = ContentAlignment.MiddleCenter;
				lblUnitId[i].Font = new Font("MS UI Gothic", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
				lblUnitId[i].BackColor = Color.FromArgb(60, 94, 146);
				lblUnitId[i].Location = new Point(6, 1);
				lblUnitId[i].Size = new System.Drawing.Size(88, 30);
				lblUnitId[i].Name = "lblUnitId" + i;
				lblUnitId[i].ForeColor = Color.Khaki;
				lblUnitId[i].TabStop = false;
				lblUnitId[i].Tag = i;	//0～23
				lblUnitId[i].Text = "lbl" + i;
				lblUnitId[i].DoubleClick += new System.EventHandler(this.lblTplgy_DoubleClick);
			}
		}

		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		//+++++全タブから使用される処理++++++++++++++++++++++++++++
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

		public void SetOptMeterBase(bool v310up)
		{
			// Every one of the 48 meter slots gets the same base image, chosen by v310up, so
			// imgOptMtr must hold at least 48 entries.
			for(int i = 0; i < 48; i++)
			{
				if(v310up == true)
					imgOptMtr[i].Image = (Image)rmImg.GetObject("opt_mtr_h3a.gif");
				else
					imgOptMtr[i].Image = (Image)rmImg.GetObject("opt_mtr_h3.gif");
			}
		}
		
		/// <summary>
		/// Captions come from fixed indices into the ConstData text tables, so reordering a table
		/// changes these labels. Shared indices give identical text: LwbStdText[8] on every Apply
		/// button, [9] on every Lock box, TextForFrm3[23] on every min-max button, [14] on every
		/// input label and [29] on every output label. lblSysIsv alone reads TextForFrm8.
		/// </summary>
		private void InitText4MyControl()
		{

			lblSysIrt.Text = ConstData.TextForFrm3[0];
			lblSysIar.Text = ConstData.TextForFrm3[6];
			lblSysIcp.Text = ConstData.TextForFrm3[1];
			lblSysIsv.Text = ConstData.TextForFrm8[19];
			lblSysIsc.Text = ConstData.TextForFrm3[4];
			lblSysIgp.Text = ConstData.TextForFrm3[35];
			lblSysIds.Text = ConstData.TextForFrm3[5];
			lblSysDfs.Text = ConstData.TextForFrm3[10];
			lblSysClk.Text = ConstData.TextForFrm3[2];
			lblSysInm.Text = ConstData.TextForFrm3[3];
			chkSysInmU.Text = ConstData.TextForFrm3[7];
			chkSysInmC.Text = ConstData.TextForFrm3[8];
			chkSysInmR.Text = ConstData.TextForFrm3[9];
			
			btnUntApply.Text = ConstData.LwbStdText[8];	//Apply
			btnSysClk.Text = ConstData.LwbStdText[8];	//Apply
			btnSysDfs.Text = ConstData.LwbStdText[8];	//Apply
			btnModApply.Text = ConstData.LwbStdText[8];	//Apply
			btnBoxApply.Text = ConstData.LwbStdText[8];	//Apply
			
			btnSysIrt.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysIcp.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysIsv.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysIsc.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysIgp.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysIds.Text = ConstData.TextForFrm3[23];	//set min-max button name
			btnSysInm.Text = ConstData.TextForFrm3[23];	//set min-max button name
			
			chkMod.Text = ConstData.LwbStdText[9];	//Lock
			chkBox.Text = ConstData.LwbStdText[9];	//Lock
			chkFmd.Text = ConstData.LwbStdText[9];	//Lock
			chkEmb.Text = ConstData.LwbStdText[9];	//Lock
			lblMod1.Text = ConstData.TextForFrm3[12];//set MOD slot number
			lblBox1.Text = ConstData.TextForFrm3[13];//set BOX slot number
			lblMod6.Text = ConstData.TextForFrm3[14];//set MOD input hard
			lblBox5.Text = ConstData.TextForFrm3[14];//set BOX input hard
			
			lblPn2Grp.Text = ConstData.TextForFrm3[25];//set "pair&Group" lable
			rbnMrtCsc.Text = ConstData.TextForFrm3[37];//set string "iCSC"
			rbnMrtSam.Text = ConstData.TextForFrm3[38];//set string "iSAM"
			
			lblOpt1.Text = ConstData.TextForFrm3[15];//set Opt port
			lblOpt2.Text = ConstData.TextForFrm3[16];//set Opt port
			lblOpt3.Text = ConstData.TextForFrm3[17];//set Opt port
			lblOpt4.Text = ConstData.TextForFrm3[18];//set Opt port
			lblOpt5.Text = ConstData.TextForFrm3[19];//set Opt port
			lblOpt12.Text = ConstData.TextForFrm3[27];//set FIB field
			lblOpt14.Text = ConstData.TextForFrm3[28];//set SFI field
			
			btnTpgRst.Text = ConstData.TextForFrm3[11];//set topology reset

			lblTgn4.Text = ConstData.TextForFrm3[14];//set TGN input hard
			lblTgn1.Text = ConstData.TextForFrm3[29];//set TGN output hard

			lblFmd4.Text = ConstData.TextForFrm3[14];//set FMD input hard
			lblFmd1.Text = ConstData.TextForFrm3[29];//set FMD output hard
			
			lblDly8.Text = ConstData.TextForFrm3[14];//set DLY input hard
			lblDly1.Text = ConstData.TextForFrm3[29];//set DLY output hard
			
			lblEmb4.Text = ConstData.TextForFrm3[14];//set EMB input hard
			lblEmb1.Text = ConstData.TextForFrm3[29];//set EMB output hard
			
			lblSdi4.Text = ConstData.TextForFrm3[14];//set SDI(GPI) input hard
			lblSdi1.Text = ConstData.TextForFrm3[29];//set SDI(GPI) output hard
			
			lblSer4.Text = ConstData.TextForFrm3[14];//set SER input hard
			lblSer1.Text = ConstData.TextForFrm3[29];//set SER output hard
			
			lblSdiGrn.Text = ConstData.TextForFrm3[30];//set SDI green LED
			lblSdiYer.Text = ConstData.TextForFrm3[39];//set SDI yellow LED
			lblSdiBlu.Text = ConstData.TextForFrm3[31];//set SDI blue LED
			lblSdiRed.Text = ConstData.TextForFrm3[32];//set SDI red LED
			lblSdiWht.Text = ConstData.TextForFrm3[33];//set SDI white LED
			lblSdiOff.Text = ConstData.TextForFrm3[34];//set SDI off state
			
			lblGpi5.Text = ConstData.TextForFrm3[14];//set GPI input hard
			lblGpi1.Text = ConstData.TextForFrm3[29];//set GPI output hard
		}
		
		/// <summary>
		/// Resets tpgyPos to -1 but allocates UidTpgyOrder only when it is null, so an order built
		/// earlier survives later calls.
		/// </summary>
		private void InitUnitPosition4Topology()
		{
			//*** 0～23(lblの表示座標を格納している)※23列で複数回配置できるかもしれないので2次元の配列
			//*** 0 to 23(Asseiting lbl's diplay location.)
			//*** It may be seting up more than once by twenty-three column, therefore two dimentional array is used
			//***(*,0)->x_axis  order by column
			//***(*,1)->y_axis  voltaile key data
			tpgyPos = new int[ConstData.UNIT_NUM, 2];
			// Both slots of every unit row start at -1, the value the code treats as unused.
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				for(byte j = 0; j < 2; j++)
					tpgyPos[i, j] = -1;	//unused data is -1
			}

			//トポロジ作成時に使用する表示順ユニットID配列
			//Topology id order to create
			//*** 0～23(並び替えたIDNoを格納している※ソフトでの並び替えが不可の場合は未使用)
			//***(*,0)->unitID  order by column
			//*** 0 of UidTpgyOrder index means order of 1 unit id, 2 of it size of 4 units, 3 of it size of 5 (*columns)
			if(UidTpgyOrder == null)
			{
				// A new array is zero-filled, so every position initially holds unit ID 0.
				UidTpgyOrder = new byte[ConstData.UNIT_NUM];
			}
		}

		/// <summary>
		/// One loop covers arrays of two lengths: all 48 lastOptPow entries are zeroed, while
		/// lastTemp and NextUnitFm3 are reset only for indices below UNIT_NUM. NextUnitFm3 is
		/// indexed here without being allocated, so it must already exist before this call.
		/// </summary>
		private void InitLastOptTempData()
		{
			//メーター位置補正に使用する
			lastOptPow = new double[48];
			lastTemp = new double[ConstData.UNIT_NUM];
			for (byte i = 0; i < 48; i++)
			{
				lastOptPow[i] = 0;
				if (i < ConstData.UNIT_NUM)
				{
					lastTemp[i] = 0;
					// myId becomes 0xEEEE, which the existing comment marks as disconnected, and
					// the up ID, down ID and opt fields are cleared to 0.
					NextUnitFm3[i].myId = 0xEEEE;//OPX_DISCONNECT
					NextUnitFm3[i].upId = 0;
					NextUnitFm3[i].dnId = 0;
					NextUnitFm3[i].opt = 0;
				}
			}
		}

		/// <summary>
		/// Gives the copy-paste buffer fresh 64-entry string arrays and resets ioType and chNum.
		/// clrBk is sized by LBL_CHR_NUM, which the trailing comment ties to the CSV version-up
		/// code.
		/// </summary>
		private void InitCopyPasteBuffer()
		{
			CPbuff.LRN = new string[64];	//<unit1..p0-1></unit1..p0-1><unit1..p1-13...> messageCode→0 ^∇^
			CPbuff.CPG = new string[64];	//<unit1..p0-1></unit1..p0-1><unit1..p1-13...> messageCode→0 ^∇^
			CPbuff.ioType = 0xFF;
			CPbuff.chNum = 0;
			clrBk = new Color[ConstData.LBL_CHR_NUM];	//8 **if you need change this, fit the 'first $ substitution' of ControlBox n CsvReadWrite.VersionUp (ctrlC ＆ ctrlV || ctrlS ＆ readCSV)	
		}

		/// <summary>
		/// Only hides the rows; their text, selections and images stay as they were.
		/// </summary>
		public void ClearAllUnitPanel()
		{
			for(byte i = 0; i < ConstData.UNIT_NUM; i++)
			{
				pnlUnit[i].Visible = false;
			}
		}
		/// <summary>
		/// Only tab IDs 1, 2, 4 and 6 have a Lock checkbox; any other ID reports unlocked.
		/// </summary>
		public bool GetCheckedFrm3(byte tab_id)
		{
			switch( tab_id )
			{
			case 1:
				return chkMod.Checked;
			case 2:
				return chkBox.Checked;
			case 4:
				return chkFmd.Checked;
			case 6:
				return chkEmb.Checked;
			default:
				return false;
			}
		}
		public Image GetImgFromResource(string file_name)
		{
			return (Image)rmImg.GetObject(file_name);
		}

		/// <summary>
		/// Highlights the button whose index is param minus 1 and resets the other six. For
		/// example, param 3 turns btnApp48 (index 2) navy. With on_off true and param 0, nothing
		/// changes; with on_off false, all seven buttons are reset.
		/// </summary>
		public void MonPnlButtonColor(bool on_off, disp_param param)
		{
			Button[] btnGAP = new Button[7];
			for(byte i = 0; i < btnGAP.Length; i++)
			{
				btnGAP[i] = new Button();
			}
			btnGAP[0] = btnAppRt;
			btnGAP[1] = btnAppGrp;
			btnGAP[2] = btnApp48;
			btnGAP[3] = btnAppPad;
			btnGAP[4] = btnAppLmt;
			btnGAP[5] = btnAppGan;
			btnGAP[6] = btnAppSrc;
			if (on_off)
			{
				//ONでbtnシリーズの色を変更
				if (param != 0)//上位に見せるパネルを反転表示
				{
					for (byte i = 0; i < btnGAP.Length; i++)
					{
						if (i == (byte)(param - 1))
						{
							btnGAP[i].BackColor = Color.Navy;
							btnGAP[i].ForeColor = Color.WhiteSmoke;
						}
						else
						{
							btnGAP[i].BackColor = Color.Transparent;
							btnGAP[i].ForeColor = Color.Black;
						}
					}
				}//その他は何もしない
			}
			else
			{
				//OFFならばボタンの色を元に戻す
				for (byte i = 0; i < btnGAP.Length; i++)
				{
					btnGAP[i].BackColor = Color.Transparent;
					btnGAP[i].ForeColor = Color.Black;
				}
			}
		}
		/// <summary>
		/// md_bx true picks the box label array, otherwise the channel array; lblId must be a valid
		/// index in that array.
		/// </summary>
		public void MonAppLblOnOff(bool md_bx, disp_param param, byte lblId, int value)
		{
			Label lblIOG;
			if (md_bx)
			{
				lblIOG = lblAppBxp[lblId];
			}
			else
			{
				lblIOG = lblAppChp[lblId];
			}
			// Brings the label to the front so overlapping controls do not hide it.
			lblIOG.BringToFront();
			// A zero value shows the off image, except in Verse mode, which always shows the on
			// image.
			if (value == 0 && param != disp_param.Verse)
			{//0の場合は消灯
				lblIOG.BackgroundImage = (Image)rmImg.GetObject("chmonOff.gif");
			}
			else
			{//それ以外は点灯
				lblIOG.BackgroundImage = (Image)rmImg.GetObject("chmonOn.gif");
			}
			string text;
			// A zero value shows "--" for Gain and Pad and "Off" for every other mode; Lmt takes
			// the same path as the default.
			if (value == 0)
			//0の場合は値を表示しない
			{
				switch (param)
				{
					case disp_param.Gain:
					case disp_param.Pad:
						text = "--";
						break;
					case disp_param.Lmt:
					default:
						text = "Off";
						break;
				}
			}
			else
			{
				switch (param)
				{
					case disp_param.Gain:
					case disp_param.Pad:
						text = $"{value}";
						break;
					default:
						text = "On";
						break;
				}
			}
			// Verse overrides the text above with the value offset by 0x54: 0x54 (84) shows "0",
			// and 90 shows "6".
			if (param == disp_param.Verse)
			{
				int value_d = value - 0x54;
				text = $"{value_d}";
            }
			lblIOG.Text = text;
		}

		/// <summary>
		/// Box labels sit 30 pixels below the channel labels for the same coordinates; x=10, y=5
		/// places a box label at (10, 35).
		/// </summary>
		public void MonAppLblPoint(bool md_bx, byte lblId, int x, int y)
		{
			int yOffset;
			Label lblIOG;
			if (md_bx)
			{
				lblIOG = lblAppBxp[lblId];
				yOffset = 30;
			}
			else
			{
				lblIOG = lblAppChp[lblId];
				yOffset = 0;
			}
			lblIOG.Location = new Point(x, (yOffset + y));
		}
		/// <summary>
		/// lblId 255 applies the visibility to every label in the chosen array. Any other ID
		/// changes only the matching label and stops there, and an ID past the end changes nothing.
		/// </summary>
		public void MonAppLblVisi(bool md_bx, byte lblId, bool visible)
		{
			byte lblNum;
			if (md_bx)
			{
				lblNum = (byte)(lblAppBxp.Length);
			}
			else
			{
				lblNum = (byte)(lblAppChp.Length);
			}
			for (byte i = 0; i < lblNum; i++)
			{
				Label lblIOG;
				if (md_bx)
				{
					lblIOG = lblAppBxp[i];
				}
				else
				{
					lblIOG = lblAppChp[i];
				}
				if (lblId == 255 || lblId == i)
				{
					lblIOG.Visible = visible;
					if (lblId != 255)
					{
						break;
					}
				}
			}

		}
		/// <summary>
		/// lblId indexes the array directly, so an out-of-range ID throws instead of being ignored.
		/// </summary>
		public void SetToolTip2lblApp(bool md_bx, byte lblId, string str)
		{
			if (md_bx)
			{
				toolTip1.SetToolTip(lblAppBxp[lblId], str);
			}  
			else
			{
				toolTip1.SetToolTip(lblAppChp[lblId], str);
			}
		}
		/// <summary>
		/// Scrolling to pnlAppArrow moves the view up, and scrolling to the first box panel moves
		/// it down.
		/// </summary>
		public void VScrollAppTabPage(bool up)
		{
			if (up)
			{
				tabAppear.ScrollControlIntoView(pnlAppArrow);
			}
			else
			{
				tabAppear.ScrollControlIntoView(pnlAppBx[0]);
			}
		}

		/// <summary>
		/// The control images are used only when mode is not Run and the first text box is
		/// editable; otherwise the monitor images are used. That one check on txtUnit[0] decides
		/// the image set for every row.
		/// </summary>
		public void ChgUnameBkgdImg(byte numOfUnit, byte mode)
		{
			string file;
			for (byte i = 0; i < numOfUnit; i++)
			{
				if (mode != (byte)logic_mode.Run && txtUnit[0].ReadOnly == false)
				{
					// The last row takes the bottom variant: with numOfUnit 3, rows 0 and 1 get
					// the middle image and row 2 the bottom one. With numOfUnit 0, no row changes.
					if (i == (numOfUnit - 1))
					{
						file = "slv620x22btmCnt.gif";//Control Logic Mode 
					}
					else
					{
						file = "slv620x22cnt.gif";//Control Logic Mode
					}
				}
				else
				{
					if(i == (numOfUnit - 1))
					{
						file =  "slv620x22btmMon.gif";//Monitor Logic Mode
					}
					else
					{
						file =  "slv620x22mon.gif";//Monitor Logic Mode
					}
				}
				pnlUnit[i].BackgroundImage = (Image)rmImg.GetObject(file);
			}
		}
		
		private byte Str2Mid(string modStr)
		{
			
			//モジュールを数字に変換する(0->x00,11->x0B,19->x13)
			byte i = 0;
			// Compares entries 0 to 27 in order and returns the first match. With no match, i
			// reaches 28 and the loop breaks, so 28 means not found and MOD_STR needs at least 28
			// entries.
			while (modStr != ConstData.MOD_STR[i])
			{
				i++;
				if(i > 27)
				{
					break;
				}
			}
			return i;
		}

		private byte Str2Bxt(string boxStr)
		{
			
			//ボックスを数字に変換する(0->x0E,2->x10,[these are NEW]4->x12)
			byte i = 0;
			// Same search over entries 0 to 4 of BOX_STR; a string with no match returns 5.
			while (boxStr != ConstData.BOX_STR[i])
			{
				i++;
				if(i > 4)
				{
					break;
				}
			}
			return i;
		}
		
		private string GetWarMsg(byte msg_idx)
		{
			// msg_idx indexes WarMsgs directly, so an out-of-range index throws.
			return ConstData.WarMsgs[msg_idx];
		}
	}
}
