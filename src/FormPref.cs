/*
 * Shows and edits a preferences dialog: the designer part builds the controls, and this part lays
 * them out, loads values into them, and sends the edited values back through AcfrmPref.
 * SetPrefData, ChangeEnabledStsFrmPref and setAARnText fill the controls and set which ones are
 * enabled; the OK handler packs the check boxes into the chk_box bit mask, packs the slider and
 * spin-box values into a six-slot array, and passes them to frmPrefUpdatePrefValues. The bit
 * constants must stay in step in both directions: OK writes them and SetPrefData reads them. The
 * form is only ever hidden, never closed, so one instance is reused. Separately, ConnUnitID_Lst
 * keeps up to ten recently used unit IDs, and cbxPrfUid keeps the strings it has seen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 1591

namespace LwcV3
{
    public partial class FormPref : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なコンストラクタです。
        /// </summary>
        public FormPref()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //

            InitializeComponent();
            // The layout code in OtherInitialize reads PreferredSize from controls whose Text it
            // has just set, so it must run after InitializeComponent has created the controls.
            OtherInitialize();
            // The Closing event is hooked so that closing the window only hides it; this keeps the
            // instance and its controls alive for the next time it is shown.
            this.Closing += new System.ComponentModel.CancelEventHandler(FormPrf_Cancel);
        }

        #endregion

        /* 接続装置ユニットIDリストの要素数 */
        private const int CONN_UID_LST_NUM = 10;

        /* 設定値配列 */
        private const int PREF_DETAIL_NUM_MAX = 6;
        /// <summary>
        /// Slot indices into the prf_num array that btnPrfOK_Click fills. A slot is only written
        /// when its "apply" check box is ticked; otherwise it stays 0.
        /// </summary>
        private const int PREF_NUM_FADER_THR = 0;
        private const int PREF_NUM_MONCALL_THR = 1;
        private const int PREF_NUM_REFLVL_LIM_R = 2;
        private const int PREF_NUM_REFLVL_LIM_Y = 3;
        private const int PREF_NUM_REFLVL_LIM_G = 4;
        private const int PREF_NUM_REFLVL_DISP = 5;

        /* チェックボックスのビット */
        private const int CHKINFO_CHKBOX_CHKINFO = 0x1;
        /// <summary>
        /// Bits of the chk_box mask. btnPrfOK_Click sets them from the check boxes and SetPrefData
        /// clears or sets the same boxes from them, so any new bit must be added in both places.
        /// The REFLVL, MON, FDR, AARN and CONNUID bits mean "apply this value"; SetPrefData does
        /// not read them back.
        /// </summary>
        private const int CHKINFO_CHKBOX_CLIP = 0x4;
        private const int CHKINFO_CHKBOX_FUD = 0x8;
        private const int CHKINFO_CHKBOX_OPT = 0x10;
        private const int CHKINFO_CHKBOX_MIC = 0x20;
        private const int CHKINFO_CHKBOX_CPCPG = 0x40;
        private const int CHKINFO_CHKBOX_ATBU = 0x80;
        private const int CHKINFO_CHKBOX_PRE_RENEWAL = 0x100;
        private const int CHKINFO_CHKBOX_ATUPD = 0x200;
        private const int CHKINFO_CHKBOX_REFLVL = 0x1000;
        private const int CHKINFO_CHKBOX_MON = 0x2000;
        private const int CHKINFO_CHKBOX_FDR = 0x4000;
        private const int CHKINFO_CHKBOX_AARN = 0x8000;
        private const int CHKINFO_CHKBOX_CONNUID = 0x10000;

        /* フェーダ/モニタコール設定可能ビット */
        private const int CHKINFO_CHKBOX_FADER_PREF_EXIST_BIT = 0x1;
        /// <summary>
        /// This mask has two bits, so the monitor controls are enabled when either of the two low
        /// bits is set in the value from frmPrefFdrChgblBoxExst, while the fader controls test only
        /// the lowest bit.
        /// </summary>
        private const int CHKINFO_CHKBOX_MONCALL_THR_FADER_EXIST_BIT = 0x3;

        /* Reference Level 表示 */
        private const int CHKINFO_REFLVL_20DB = 0;
        /// <summary>
        /// Codes returned by frmPrefGetRefLvl and stored in prf_num[PREF_NUM_REFLVL_DISP]. The
        /// first three select rbnPrf20, rbnPrf18 or rbnPrf16; INVALID clears all three.
        /// </summary>
        private const int CHKINFO_REFLVL_18DB = 1;
        private const int CHKINFO_REFLVL_16DB = 2;
        private const int CHKINFO_REFLVL_INVALID = 3;

        /* フェーダ閾値 */
        private const byte PREFERENCE_FDRTHR_VAR = 240;
        /// <summary>
        /// Special fader threshold values from frmPrefGetFdrThr. UpdateFaderThreshold shows them as
        /// "various" and "--" instead of a percentage.
        /// </summary>
        private const byte PREFERENCE_FDRTHR_OFF = 255;

        /* モニタコール閾値 */
        private const sbyte PREFERENCE_MONCALLTHR_INF = 1;
        /// <summary>
        /// Special monitor-call values from frmPrefGetMonCallThr. UpdateMonCallThreshold shows them
        /// as "∞", "--", "various" and "invalid". Plain dB values lie below these codes.
        /// </summary>
        private const sbyte PREFERENCE_MONCALLTHR_OFF = 10;
        private const sbyte PREFERENCE_MONCALLTHR_VAR = 11;
        private const sbyte PREFERENCE_MONCALLTHR_INVALID = 12;

        /* キーモード */
        private const byte HASP_KEY_MODE_NONE = 0;
        /// <summary>
        /// Compared against the mode argument of ChangeEnabledStsFrmPref. FULL unlocks the AA and
        /// reference-level controls, and any mode other than NONE can unlock the fader and monitor
        /// controls.
        /// </summary>
        private const byte HASP_KEY_MODE_FULL = 2;

        /* AA入力端子の最大値 */
        private const int NUM_MAX_REF_LVL_AA_INPUT = 2048;

        /// <summary>
        /// Set to true by any edit, click or selection in cbxPrfUid. It is cleared by
        /// OtherInitialize and after a successful OK. While it is true, OK sends the CONNUID bit
        /// and the parsed ID.
        /// </summary>
        private bool conn_uid_changed;

        /// <summary>
        /// 接続装置のユニットIDリスト。
        /// </summary>
        public ushort[] ConnUnitID_Lst;

        /// <summary>
        /// 接続装置のユニットIDが変更されたか。
        /// </summary>
        public bool ConnUidChanged
        {
            // External code can set or clear the flag directly; the next OK press reads it.
            set { conn_uid_changed = value; }
            get { return conn_uid_changed; }
        }

        /// <summary>
        /// Sets the localized texts, then resizes and repositions the groups and controls to fit
        /// those texts, then creates an all-zero ConnUnitID_Lst, where 0 marks an empty slot.
        /// </summary>
        private void OtherInitialize()
        {
            // The text on grpPrf2 and the combo box is not changed here, but clearing the flag
            // gives the form a known "no ID change" state at startup.
            conn_uid_changed = false;

            /* Text changes */
            chkPrfKlk.Text = AcfrmPref.frmPrefGetText(0);
            chkPrfClip .Text = AcfrmPref.frmPrefGetText(2);
            chkPrfFud.Text = AcfrmPref.frmPrefGetText(3);
            chkPrfOpt.Text = AcfrmPref.frmPrefGetText(4);
            chkPrfMic.Text = AcfrmPref.frmPrefGetText(5);
            chkPrfCpCpg.Text = AcfrmPref.frmPrefGetText(8);
            chkPrfAtBu.Text = AcfrmPref.frmPrefGetText(34);
            lblPrfAARn.Text = AcfrmPref.frmPrefGetText(6);
            btnPrfCc.Text = AcfrmPref.frmPrefGetText(9);
            grpPrf1.Text = AcfrmPref.frmPrefGetText(37);
            grpPrf2.Text = AcfrmPref.frmPrefGetText(38);
            grpPrf3.Text = AcfrmPref.frmPrefGetText(39);
            grpPrf4.Text = AcfrmPref.frmPrefGetText(36);
            chkPrfPrRn.Text = AcfrmPref.frmPrefGetText(42);
            chkPrfAtUpd.Text = AcfrmPref.frmPrefGetText(43);
            /* 項目ウィンドウ 位置幅調整 */
            /* 左ウィンドウ */
            Point existingpoint;
            Size szsize;
            // The left column (grpPrf2 and grpPrf4) is made as wide as its widest text, measured
            // by PreferredSize after the new texts have been applied, plus 16 pixels.
            int max_window_width = this.chkPrfKlk.PreferredSize.Width;
            int max_cur_string_width;
            if (max_window_width < this.lblPrfAARn.PreferredSize.Width)
                max_window_width = this.lblPrfAARn.PreferredSize.Width;
            if (max_window_width < this.chkPrfAARn.PreferredSize.Width)
                max_window_width = this.chkPrfAARn.PreferredSize.Width;

            szsize = this.grpPrf2.Size;
            // The right column (grpPrf1) is sized the same way from its eight check boxes. Its
            // width must be known before its position and the form width can be worked out.
            max_cur_string_width = szsize.Width = max_window_width + 16; /* +16 : 窓輪郭等の調整 */
            this.grpPrf2.Size = szsize;
            szsize = this.grpPrf4.Size;
            szsize.Width = max_window_width + 16; /* +16 : 窓輪郭等の調整 */
            this.grpPrf4.Size = szsize;
            /* 右ウィンドウ */
            max_window_width = this.chkPrfClip.PreferredSize.Width;
            if (max_window_width < this.chkPrfFud.PreferredSize.Width)
                max_window_width = this.chkPrfFud.PreferredSize.Width;
            if (max_window_width < this.chkPrfOpt.PreferredSize.Width)
                max_window_width = this.chkPrfOpt.PreferredSize.Width;
            if (max_window_width < this.chkPrfMic.PreferredSize.Width)
                max_window_width = this.chkPrfMic.PreferredSize.Width;
            if (max_window_width < this.chkPrfCpCpg.PreferredSize.Width)
                max_window_width = this.chkPrfCpCpg.PreferredSize.Width;
            if (max_window_width < this.chkPrfAtBu.PreferredSize.Width)
                max_window_width = this.chkPrfAtBu.PreferredSize.Width;
            if (max_window_width < this.chkPrfPrRn.PreferredSize.Width)
                max_window_width = this.chkPrfPrRn.PreferredSize.Width;
            if (max_window_width < this.chkPrfAtUpd.PreferredSize.Width)
                max_window_width = this.chkPrfAtUpd.PreferredSize.Width;

            /* +16 : 窓輪郭等の調整 */
            szsize = grpPrf1.Size;
            // grpPrf1 keeps its height but gets the measured width; the lines below use this
            // width.
            szsize = new Size(max_window_width + 16, szsize.Height);
            grpPrf1.Size = szsize;
            existingpoint = grpPrf1.Location;
            // grpPrf1 is placed 11 pixels to the right of grpPrf2's right edge. For example, with
            // grpPrf2 at X=8 and width 200, grpPrf1 starts at X=219.
            existingpoint = new Point(grpPrf2.Location.X + grpPrf2.Size.Width + 11, existingpoint.Y);
            grpPrf1.Location = existingpoint;
            // The form width follows the right column plus a 24-pixel margin. With grpPrf1 at
            // X=219 and width 180, the form becomes 423 pixels wide.
            szsize = new Size(grpPrf1.Location.X + grpPrf1.Size.Width + 24,
                Size.Height);
            Size = szsize;
            // grpPrf3 spans from grpPrf2's left edge to grpPrf1's right edge, so it runs under
            // both columns.
            szsize = new Size((grpPrf1.Location.X - grpPrf2.Location.X) + grpPrf1.Size.Width, grpPrf3.Size.Height);
            grpPrf3.Size = szsize;

            /* 下部窓 */
            int ltag1 = lblPrfFdrOn.Location.X - barPrfFdr.Location.X + lblPrfFdrOn.Size.Width;
            // ltag1, ltag2 and ltag3 are the widths of the fader, monitor and level sections, each
            // measured from its leftmost control to the right end of its rightmost label, using
            // the positions from the designer.
            int ltag2 = lblPrfMonVal.Location.X - barPrfMon.Location.X + lblPrfMonVal.Size.Width;
            int ltag3 = lblPrfRdB.Location.X - picPrfRed.Location.X + lblPrfRdB.Size.Width;
            // A quarter of the space left over in grpPrf3 is used as each gap. For example, with
            // width 500 and sections 120, 130 and 110 wide, the gap is (500-360)/4 = 35, and the
            // fader section starts at X=35.
            int prf_amari = (grpPrf3.Size.Width - ltag3 - ltag2 - ltag1) / 4;
            barPrfFdr.Location = new Point(prf_amari, barPrfFdr.Location.Y);
            int prfFdr_barPrfFdrOn_barPrfMon_begin = barPrfFdr.Location.X;
            lblPrf100.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin + 38, lblPrf100.Location.Y);
            lblPrfFdrOn.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin + 47, lblPrfFdrOn.Location.Y);
            lblPrfFdrOff.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin + 45, lblPrfFdrOff.Location.Y);
            lblPrf0.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin + 44, lblPrf0.Location.Y);
            lblPrfFdr.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin, lblPrfFdr.Location.Y);
            chkPrfFdr.Location = new Point(prfFdr_barPrfFdrOn_barPrfMon_begin, chkPrfFdr.Location.Y);
            // The monitor section starts after one more gap. With the numbers above, 35*2+120 =
            // 190. Its labels then follow at fixed offsets from that point.
            barPrfMon.Location = new Point(prf_amari * 2 + ltag1, barPrfMon.Location.Y);
            int prfMon_barPrfMon_barPrfLvl_begin = barPrfMon.Location.X;
            lblPrfMugen.Location = new Point(prfMon_barPrfMon_barPrfLvl_begin + 33, lblPrfMugen.Location.Y);
            lblPrfMonVal.Location = new Point(prfMon_barPrfMon_barPrfLvl_begin + 42, lblPrfMonVal.Location.Y);
            lblPrfM60.Location = new Point(prfMon_barPrfMon_barPrfLvl_begin + 33, lblPrfM60.Location.Y);
            lblPrfMon.Location = new Point(prfMon_barPrfMon_barPrfLvl_begin, lblPrfMon.Location.Y);
            chkPrfMon.Location = new Point(prfMon_barPrfMon_barPrfLvl_begin, chkPrfMon.Location.Y);
            // The level section starts after (gap+4)*3 plus the first two section widths. With the
            // numbers above, 39*3+130+120 = 367. The color boxes, radio buttons, spin boxes and dB
            // labels hang off this point.
            lblPrfLvl.Location = new Point((prf_amari + 4) * 3 + ltag2 + ltag1, lblPrfLvl.Location.Y);
            int prfLvl_red_chkbox_begin = lblPrfLvl.Location.X;
            picPrfRed.Location = new Point(prfLvl_red_chkbox_begin, picPrfRed.Location.Y);
            rbnPrf20.Location = new Point(prfLvl_red_chkbox_begin + 5, rbnPrf20.Location.Y);
            nudPrfRed.Location = new Point(prfLvl_red_chkbox_begin + 17, nudPrfRed.Location.Y);
            lblPrfRdB.Location = new Point(prfLvl_red_chkbox_begin + 62, lblPrfRdB.Location.Y);
            picPrfYel.Location = new Point(prfLvl_red_chkbox_begin, picPrfYel.Location.Y);
            rbnPrf18.Location = new Point(prfLvl_red_chkbox_begin + 5, rbnPrf18.Location.Y);
            nudPrfYel.Location = new Point(prfLvl_red_chkbox_begin + 17, nudPrfYel.Location.Y);
            lblPrfYdB.Location = new Point(prfLvl_red_chkbox_begin + 62, lblPrfYdB.Location.Y);
            picPrfGrn.Location = new Point(prfLvl_red_chkbox_begin, picPrfGrn.Location.Y);
            rbnPrf16.Location = new Point(prfLvl_red_chkbox_begin + 5, rbnPrf16.Location.Y);
            nudPrfGrn.Location = new Point(prfLvl_red_chkbox_begin + 17, nudPrfGrn.Location.Y);
            lblPrfGdB.Location = new Point(prfLvl_red_chkbox_begin + 62, lblPrfGdB.Location.Y);
            chkPrfLvl.Location = new Point(prfLvl_red_chkbox_begin, chkPrfLvl.Location.Y);
            existingpoint = btnPrfOK.Location;
            // The OK and Cancel pair is centered in the form width, taking each button as its
            // preferred width plus 8. For example, with a form width of 423 and a button width of
            // 75, OK goes to (423-166)/2-2 = 126.
            existingpoint = new Point(((grpPrf1.Location.X + grpPrf1.Size.Width + 24) - ((btnPrfOK.PreferredSize.Width+8) * 2)) / 2 - 2, existingpoint.Y);
            btnPrfOK.Location = existingpoint;
            existingpoint = btnPrfCc.Location;
            // Cancel sits 15 pixels to the right of OK's right edge, using OK's preferred width
            // rather than its actual width.
            existingpoint = new Point(btnPrfOK.PreferredSize.Width + btnPrfOK.Location.X + 15, existingpoint.Y);
            btnPrfCc.Location = existingpoint;

            // A slot holding 0 counts as empty in ShiftConnUnitIdLst, so a unit ID of 0 can never
            // be stored in the list.
            ConnUnitID_Lst = new ushort[CONN_UID_LST_NUM];
            int i;
            for (i = 0 ;i < CONN_UID_LST_NUM;i++)
                ConnUnitID_Lst[i] = 0x0;
        }

        /// <summary>
        /// AA入力端子チェックボックスの文字列を設定し、指定項目にフォーカスを移す。
        /// </summary>
        public void setAARnText(string strAARn, int AtNo_FdrThr)
        {
            // The AtNo_FdrThr argument picks where focus goes: 1 focuses the AA text box; 2
            // focuses the first enabled control among the fader bar, the monitor bar and rbnPrf20;
            // any other value leaves focus unchanged.
            this.chkPrfAARn.Text = strAARn;
            if (AtNo_FdrThr == 1)
                this.txtPrfAARn.Focus();
            else if (AtNo_FdrThr == 2)
            {
                // Enabled is checked first because ChangeEnabledStsFrmPref may have disabled these
                // controls, so the first usable control in the group gets focus.
                if (this.barPrfFdr.Enabled)
                    this.barPrfFdr.Focus();
                else if (this.barPrfMon.Enabled)
                    this.barPrfMon.Focus();
                else if (this.rbnPrf20.Enabled)
                    this.rbnPrf20.Focus();
            }
        }

        /// <summary>
        /// Draws two dotted vertical separators in grpPrf3, one between the fader and monitor
        /// sections and one between the monitor and level sections. Each is placed halfway between
        /// the right end of one section and the left start of the next.
        /// </summary>
        private void grpPrf3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            /* add dotted line */
            System.Drawing.Pen pen1 = new System.Drawing.Pen(System.Drawing.Color.DarkGray, 0.3F);
            pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            int VertPos;
            int HorzPos1;
            /* FDR */
            HorzPos1 = (this.lblPrfFdrOn.Location.X + this.lblPrfFdrOn.Size.Width + this.barPrfMon.Location.X) / 2;
            /* vertical line */
            VertPos = this.grpPrf3.ClientSize.Height;
            // The line runs from y=20, below the group caption, to 10 pixels above the bottom of
            // the client area, so it follows the group's height after resizing.
            g.DrawLine(pen1, HorzPos1, 20, HorzPos1, VertPos - 10);

            /* Mon */
            HorzPos1 = (this.lblPrfMonVal.Location.X + this.lblPrfMonVal.Size.Width + this.lblPrfLvl.Location.X) / 2;
            /* vertical line */
            VertPos = this.grpPrf3.ClientSize.Height;
            g.DrawLine(pen1, HorzPos1, 20, HorzPos1, VertPos - 10);
        }

        /// <summary>
        /// Builds the bit mask and the value array from the controls, handles a changed unit ID,
        /// and sends everything through frmPrefUpdatePrefValues. Only after that succeeds does it
        /// hide the form and call frmPrefCloseComment.
        /// </summary>
        private void btnPrfOK_Click(object sender, System.EventArgs e)
        {
            // Slots whose apply box is not ticked stay 0 in prf_num. The receiver is expected to
            // use the chk_box bits to tell which slots count.
            int chk_box = 0;
            int[] prf_num = new int[PREF_DETAIL_NUM_MAX];
            ushort connUnitID = 0;

            /* OK時の動作 */
            if (true == this.chkPrfKlk.Checked)
                chk_box = CHKINFO_CHKBOX_CHKINFO;
            if (true == this.chkPrfClip.Checked)
                chk_box |= CHKINFO_CHKBOX_CLIP;
            if (true == this.chkPrfFud.Checked)
                chk_box |= CHKINFO_CHKBOX_FUD;
            if (true == this.chkPrfOpt.Checked)
                chk_box |= CHKINFO_CHKBOX_OPT;
            if (true == this.chkPrfMic.Checked)
                chk_box |= CHKINFO_CHKBOX_MIC;
            if (true == this.chkPrfCpCpg.Checked)
                chk_box |= CHKINFO_CHKBOX_CPCPG;
            if (true == this.chkPrfAtBu.Checked)
                chk_box |= CHKINFO_CHKBOX_ATBU;
            if (true == this.chkPrfPrRn.Checked)
                chk_box |= CHKINFO_CHKBOX_PRE_RENEWAL;
            if (true == this.chkPrfAtUpd.Checked)
                chk_box |= CHKINFO_CHKBOX_ATUPD;
            if (true == this.chkPrfAARn.Checked)
                chk_box |= CHKINFO_CHKBOX_AARN;
            if (true == this.chkPrfFdr.Checked)
            {
                // The fader value is taken straight from the bar. The scroll handler keeps the bar
                // between 50 and 90, but a value set by UpdateFaderThreshold, such as 0, is sent
                // as it is if the user never moves the bar.
                prf_num[PREF_NUM_FADER_THR] = this.barPrfFdr.Value;
                chk_box |= CHKINFO_CHKBOX_FDR;
            }
            if (true == this.chkPrfMon.Checked)
            {
                // The raw bar position is sent, not the dB value. For example, bar 40 stands for
                // -20 dB, because the label shows the position minus 60.
                prf_num[PREF_NUM_MONCALL_THR] = this.barPrfMon.Value;
                chk_box |= CHKINFO_CHKBOX_MON;
            }
            if (true == this.chkPrfLvl.Checked)
            {
                // The spin-box decimals are cut to int. The designer limits them to whole values
                // from -60 to 0.
                decimal nud_VAL;
                nud_VAL = this.nudPrfRed.Value;
                prf_num[PREF_NUM_REFLVL_LIM_R] = (int)nud_VAL;
                nud_VAL = this.nudPrfYel.Value;
                prf_num[PREF_NUM_REFLVL_LIM_Y] = (int)nud_VAL;
                nud_VAL = this.nudPrfGrn.Value;
                prf_num[PREF_NUM_REFLVL_LIM_G] = (int)nud_VAL;
                // If no radio button is checked, the code falls through and stores the 16 dB code,
                // but the REFLVL bit below is then left clear.
                if (true == this.rbnPrf20.Checked)
                    prf_num[PREF_NUM_REFLVL_DISP] = CHKINFO_REFLVL_20DB;
                else if (true == this.rbnPrf18.Checked)
                    prf_num[PREF_NUM_REFLVL_DISP] = CHKINFO_REFLVL_18DB;
                else
                    prf_num[PREF_NUM_REFLVL_DISP] = CHKINFO_REFLVL_16DB;
                // The reference-level apply bit is only set when one of the three radio buttons is
                // actually checked; an all-clear "invalid" state sends no level choice.
                if ((true == this.rbnPrf20.Checked)
                        || (true == this.rbnPrf18.Checked)
                        || (true == this.rbnPrf16.Checked))
                    chk_box |= CHKINFO_CHKBOX_REFLVL;
            }
            // When the ID may have changed, the CONNUID bit is always set, even if the text cannot
            // be parsed. In that case connUnitID stays 0.
            if (true == this.conn_uid_changed)
            {
                chk_box |= CHKINFO_CHKBOX_CONNUID;
                try
                {
                    // The combo text is read as hexadecimal, so "00A1" gives 0xA1. Empty, non-hex
                    // or over-range text lands in one of the catches below and gives 0.
                    connUnitID = Convert.ToUInt16(this.cbxPrfUid.Text, 16);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    connUnitID = 0;
                }
                catch (System.FormatException)
                {
                    connUnitID = 0;
                }
                catch (System.OverflowException)
                {
                    connUnitID = 0;
                }
                // A parsed ID is recorded as the most recently used entry (init=false). An ID of 0
                // is not added to the combo or the list.
                if (0 != connUnitID)
                    this.AddFirstConnUnit(connUnitID, false);
            }

            try
            {
                // The AA field is shown one-based and sent zero-based, so text "1" becomes 0. The
                // text handler keeps it between 1 and 2048, so the cast to ushort stays in range.
                AcfrmPref.frmPrefUpdatePrefValues(chk_box, (ushort)(int.Parse(this.txtPrfAARn.Text) - 1), prf_num, connUnitID);
                this.conn_uid_changed = false;
            }
            catch (System.FormatException)
            {
                // When the AA text cannot be parsed, the form stays open and the flag stays set.
                // The CONNUID handling above, including the list update, has already run at this
                // point.
                return;
            }

            // Hiding rather than closing keeps the instance for the next SetPrefData call.
            this.Hide();
            AcfrmPref.frmPrefCloseComment();
        }

        /// <summary>
        /// この画面を隠す。
        /// </summary>
        public void PrfWndwCompulsiveClose()
        {
            this.Hide();
        }

        /// <summary>
        /// この画面を消す
        /// </summary>
        private void FormPrf_Cancel(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the close keeps the form object alive; the same hide and
            // frmPrefCloseComment sequence as the Cancel button follows.
            e.Cancel = true;
            this.Hide(); /* 次回ウィンドウ表示時の画面ずれ調整対応。 */
            AcfrmPref.frmPrefCloseComment();
        }

        private void btnPrfCc_Click(object sender, System.EventArgs e)
        {
            // Cancel sends nothing, so any edits stay in the controls until the next SetPrefData
            // overwrites them.
            this.Hide(); /* 次回ウィンドウ表示時の画面ずれ調整対応。 */
            AcfrmPref.frmPrefCloseComment();
        }

        /// <summary>
        /// Shows the stored fader threshold. A plain value N shows "On: N %" and "Off: 100-N %", so
        /// 70 gives "On: 70 %" and "Off: 30 %". The two special codes show text instead and move
        /// the bar to 0.
        /// </summary>
        private void UpdateFaderThreshold()
        {
            byte fdrthr = AcfrmPref.frmPrefGetFdrThr();

            this.lblPrfFdrOff.Text = "Off: --";

            // The Off label starts as "--" and is only given a percentage in the plain-value
            // branch.
            if (PREFERENCE_FDRTHR_VAR == fdrthr)
            {
                this.lblPrfFdrOn.Text = "On: various";
                this.barPrfFdr.Value = 0;
            }
            else if (PREFERENCE_FDRTHR_OFF == fdrthr)
            {
                this.lblPrfFdrOn.Text = "On: --";
                this.barPrfFdr.Value = 0;
            }
            else
            {
                this.lblPrfFdrOn.Text = "On: " + fdrthr.ToString() + " %";
                this.lblPrfFdrOff.Text = "Off: " + (100 - fdrthr).ToString() + " %";
                // Values from 240 upward are placed at 0. Any other value is used directly as the
                // bar position, and the designer gives the bar a range of 0 to 100.
                this.barPrfFdr.Value = (fdrthr >= PREFERENCE_FDRTHR_VAR) ? 0 : fdrthr;
            }
        }

        /// <summary>
        /// Shows the stored monitor-call threshold. The bar position is the dB value plus 60, so
        /// -20 dB is placed at 40, and the "∞" code 1 is placed at 61, the bar's maximum. Codes
        /// from 10 upward are placed at 0.
        /// </summary>
        private void UpdateMonCallThreshold()
        {
            // This mapping mirrors barPrfMon_Scroll, which shows the position minus 60 and treats
            // position 61 as "∞". The two must be changed together.
            sbyte monthr = AcfrmPref.frmPrefGetMonCallThr();

            if (PREFERENCE_MONCALLTHR_INF == monthr)
                this.lblPrfMonVal.Text = "∞ dB";
            else if (PREFERENCE_MONCALLTHR_OFF == monthr)
                this.lblPrfMonVal.Text = "-- dB";
            else if (PREFERENCE_MONCALLTHR_VAR == monthr)
                this.lblPrfMonVal.Text = "various";
            else if (PREFERENCE_MONCALLTHR_INVALID == monthr)
                this.lblPrfMonVal.Text = "invalid";
            else
                this.lblPrfMonVal.Text = monthr.ToString() + " dB";

            /* min : max == -59 : 1 */
            this.barPrfMon.Value = (monthr >= PREFERENCE_MONCALLTHR_OFF) ? 0 : monthr + 60;
        }

        /// <summary>
        /// Exactly one radio button ends up checked for the three known codes, and none for
        /// INVALID. Any other value leaves the buttons as they were.
        /// </summary>
        private void UpdateRefLvl()
        {
            switch (AcfrmPref.frmPrefGetRefLvl())
            {
                case CHKINFO_REFLVL_20DB:
                    rbnPrf20.Checked = true;
                    rbnPrf18.Checked = false;
                    rbnPrf16.Checked = false;
                    break;
                case CHKINFO_REFLVL_18DB:
                    rbnPrf20.Checked = false;
                    rbnPrf18.Checked = true;
                    rbnPrf16.Checked = false;
                    break;
                case CHKINFO_REFLVL_16DB:
                    rbnPrf20.Checked = false;
                    rbnPrf18.Checked = false;
                    rbnPrf16.Checked = true;
                    break;
                case CHKINFO_REFLVL_INVALID:
                    rbnPrf20.Checked = false;
                    rbnPrf18.Checked = false;
                    rbnPrf16.Checked = false;
                    break;
            }
        }

        /// <summary>サブウィンドの値を更新する関数</summary>
        public void SetPrefData(int chkBm, int at_rtno, ushort conn_uid)
        {
            // Each check box is set from its own bit. For example, chkBm = 0x24 ticks chkPrfClip
            // (0x4) and chkPrfMic (0x20) and clears the rest. The apply boxes are not touched
            // here.
            bool chk_info = (chkBm & CHKINFO_CHKBOX_CHKINFO) != 0x0;
            chkPrfKlk.Checked = chk_info;

            bool clip = (chkBm & CHKINFO_CHKBOX_CLIP) != 0x0;
            chkPrfClip.Checked = clip;
            bool fud = (chkBm & CHKINFO_CHKBOX_FUD) != 0x0;
            chkPrfFud.Checked = fud;
            bool opt = (chkBm & CHKINFO_CHKBOX_OPT) != 0x0;
            chkPrfOpt.Checked = opt;
            bool mic = (chkBm & CHKINFO_CHKBOX_MIC) != 0x0;
            chkPrfMic.Checked = mic;
            bool cpcpg = (chkBm & CHKINFO_CHKBOX_CPCPG) != 0x0;
            chkPrfCpCpg.Checked = cpcpg;
            bool atbu = (chkBm & CHKINFO_CHKBOX_ATBU) != 0x0;
            chkPrfAtBu.Checked = atbu;

            bool prRn = (chkBm & CHKINFO_CHKBOX_PRE_RENEWAL) != 0x0;
            chkPrfPrRn.Checked = prRn;
            bool atUpd = (chkBm & CHKINFO_CHKBOX_ATUPD) != 0x0;
            chkPrfAtUpd.Checked = atUpd;

            // The index is shown one-based, so at_rtno 0 shows as "1". Setting the text runs
            // txtPrfAARn_TextChanged, which clamps the value to the range 1 to 2048.
            int at_rtno_dis = at_rtno + 1;

            this.txtPrfAARn.Text = at_rtno_dis.ToString();
            // The ID is shown as four uppercase hex digits, so 0x00A1 becomes "00A1". If this text
            // differs from the current text, cbxPrfUid_TextChanged runs and sets conn_uid_changed.
            this.cbxPrfUid.Text = conn_uid.ToString("X4");

            // The fader, monitor and level controls are loaded from AcfrmPref getters, not from
            // this method's arguments.
            this.UpdateFaderThreshold();
            this.UpdateMonCallThreshold();
            this.UpdateRefLvl();
        }

        /// <summary>サブウィンドの有効状態を変更する関数</summary>
        public void ChangeEnabledStsFrmPref(byte mode)
        {
            /* Herein, the enabled status for frmPref is changed. */
            if (HASP_KEY_MODE_FULL == mode)
            {
                // Only the full key mode unlocks the AA and reference-level apply boxes and the
                // radio buttons. All other modes lock them.
                this.chkPrfAARn.Enabled = true;
                this.chkPrfLvl.Enabled = true;
                this.rbnPrf20.Enabled = true;
                this.rbnPrf18.Enabled = true;
                this.rbnPrf16.Enabled = true;
            }
            else
            {
                this.chkPrfAARn.Enabled = false;
                this.chkPrfLvl.Enabled = false;
                this.rbnPrf20.Enabled = false;
                this.rbnPrf18.Enabled = false;
                this.rbnPrf16.Enabled = false;
            }

            bool is_fullmode = false;
            // Despite its name, is_fullmode is true for any mode other than NONE, so a non-full,
            // non-none mode can still enable the fader and monitor controls.
            if (HASP_KEY_MODE_NONE != mode)
            {
                is_fullmode = true;
            }

            // The fader and monitor controls also depend on the bits from frmPrefFdrChgblBoxExst.
            // Each pair of check box and bar is enabled or disabled together.
            int fader_and_monctrlbox_exist_bit = AcfrmPref.frmPrefFdrChgblBoxExst();
            if (is_fullmode && ((fader_and_monctrlbox_exist_bit & CHKINFO_CHKBOX_FADER_PREF_EXIST_BIT) != 0x0))
            {
                this.chkPrfFdr.Enabled = true;
                this.barPrfFdr.Enabled = true;
            }
            else
            {
                this.chkPrfFdr.Enabled = false;
                this.barPrfFdr.Enabled = false;
            }
            // Because this mask is 0x3, the monitor controls stay enabled when only bit 0x2 is
            // set, even though the fader controls are then disabled.
            if (is_fullmode && ((fader_and_monctrlbox_exist_bit & CHKINFO_CHKBOX_MONCALL_THR_FADER_EXIST_BIT) != 0x0))
            {
                this.chkPrfMon.Enabled = true;
                this.barPrfMon.Enabled = true;
            }
            else
            {
                this.chkPrfMon.Enabled = false;
                this.barPrfMon.Enabled = false;
            }

            // Every apply box is cleared, so a later OK sends no AA, fader, monitor or level
            // values until the user ticks them again.
            this.chkPrfAARn.Checked = false;
            this.chkPrfFdr.Checked = false;
            this.chkPrfMon.Checked = false;
            this.chkPrfLvl.Checked = false;
        }

        /// <summary>
        /// Shifts the connection unit ID list.
        /// </summary>
        /// <param name="unit_id">Unit identifier.</param>
        /// <param name="idx">The index.</param>
        /// <returns>完了状態</returns>
        private bool ShiftConnUnitIdLst(ushort unit_id, byte idx)
        {
            // Handles one step for slot idx and returns true when unit_id has been placed or
            // found. The caller tries idx = 0, 1, 2, and so on. When the last slot is empty, the
            // ID goes into the first empty slot, unless it already appears earlier. When the list
            // is full, each step moves slot idx+1 down into idx, and at idx 9 the ID is written
            // last. For example, [A..J] plus K becomes [B..J,K].
            if (0 == this.ConnUnitID_Lst[CONN_UID_LST_NUM - 1])
            {
                if (0 == this.ConnUnitID_Lst[idx])
                {
                    this.ConnUnitID_Lst[idx] = unit_id;
                    return true;
                }
                else if (unit_id == this.ConnUnitID_Lst[idx])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When the list is full, this branch only matters if a zero sits inside the list.
                // The new ID then fills the slot just before that zero.
                if (idx < CONN_UID_LST_NUM - 1
                        && (0 == this.ConnUnitID_Lst[idx + 1]))
                {
                    this.ConnUnitID_Lst[idx] = unit_id;
                    return true;
                }
                else
                {
                    // The last slot is reached only after every earlier slot has been shifted
                    // down, so the oldest entry has dropped out by now.
                    if (CONN_UID_LST_NUM - 1 == idx)
                    {
                        this.ConnUnitID_Lst[CONN_UID_LST_NUM - 1] = unit_id;
                        return true;
                    }
                    else
                    {
                        // The shift returns false so the caller moves on to the next slot and
                        // keeps shifting.
                        this.ConnUnitID_Lst[idx] = this.ConnUnitID_Lst[idx + 1];
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the unit of the first connection.
        /// </summary>
        /// <param name="unit_id">Unit identifier.</param>
        public void AddFirstConnUnit(ushort unit_id, bool init)
        {
            byte pref_idx, comb_idx2;
            bool is_unitid_duplicated;
            string uid;

            // The ID is kept in the combo as four hex digits, which matches SetPrefData and the
            // parse in btnPrfOK_Click.
            uid = unit_id.ToString("X4");
            pref_idx = 0;
            // IndexOf does not depend on pref_idx. When the ID is found, pref_idx stays 0. When it
            // is not found, the loop counts pref_idx up to Items.Count. An empty combo also leaves
            // pref_idx equal to Count (0), so it counts as "not found".
            if (0 < this.cbxPrfUid.Items.Count)
            {
                while (0 > this.cbxPrfUid.Items.IndexOf(uid))
                {
                    pref_idx++;
                    if (pref_idx >= this.cbxPrfUid.Items.Count)
                        break;
                }
            }

            // An ID not yet in the combo is added to the combo items, which are never removed in
            // this code.
            if (pref_idx == this.cbxPrfUid.Items.Count)
            {
                this.cbxPrfUid.Items.Add(uid);

                // With init true, only the combo is filled and ConnUnitID_Lst is left unchanged.
                if (init)
                {
                    /* Unit ID list is every zero, therefore there is nothing to implement. */
                }
                else
                {
                    // Appends the ID to the first empty slot, or shifts a full list and puts the
                    // ID last.
                    for (pref_idx = 0;
                         pref_idx < CONN_UID_LST_NUM;
                         pref_idx++)
                    {
                        if (true == this.ShiftConnUnitIdLst(unit_id, pref_idx))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // The ID is already in the combo, so it is moved to the end of the list instead of
                // added again.
                is_unitid_duplicated = false;

                for (pref_idx = 0;
                    CONN_UID_LST_NUM > pref_idx;
                    pref_idx++)
                {
                    // Slots before the first match are skipped. From the match onward, each slot
                    // is passed to ShiftConnUnitIdLst. For example, a full list [A..J] with C
                    // re-added becomes [A,B,D..J,C]. In a list that is not full, the match returns
                    // true at once and nothing moves.
                    if (this.ConnUnitID_Lst[pref_idx] == unit_id)
                        is_unitid_duplicated = true;
                    else if (false == is_unitid_duplicated)
                        continue;
                    if (true == this.ShiftConnUnitIdLst(unit_id, pref_idx))
                        break;
                }
                // pref_idx reaches 10 only when the ID is in the combo but in no list slot. It is
                // then added as if it were new.
                if (CONN_UID_LST_NUM == pref_idx)
                {
                    comb_idx2 = 0;
                    while (false == this.ShiftConnUnitIdLst(unit_id, comb_idx2))
                    {
                        comb_idx2++;
                        if (CONN_UID_LST_NUM <= comb_idx2)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables the OL button.
        /// </summary>
        /// <param name="enbl">if set to <c>true</c> [enable].</param>
        public void SetOL_ButtonEnbl(bool enbl)
        {
            // Called from outside the form to enable or disable the btnPrfOL button.
            this.btnPrfOL.Enabled = enbl;
        }

        /// <summary>
        /// フェーダ閾値バーを変更したときの動作。
        /// </summary>
        private void barPrefF_Scroll(object sender, System.EventArgs e)
        {
            /* min : max == 50 : 90 */
            if (this.barPrfFdr.Value < 50)
                this.barPrfFdr.Value = 50;
            else if (90 < this.barPrfFdr.Value)
                this.barPrfFdr.Value = 90;

            // Both labels are rebuilt from the clamped value, so 75 gives "On: 75 %" and "Off: 25
            // %". The two parts always add up to 100.
            this.lblPrfFdrOn.Text = "On: " + this.barPrfFdr.Value.ToString() + " %";
            this.lblPrfFdrOff.Text = "Off: " + (100 - this.barPrfFdr.Value).ToString() + " %";
        }

        /// <summary>
        /// モニタコール閾値バーを変更したときの動作。
        /// </summary>
        private void barPrfMon_Scroll(object sender, System.EventArgs e)
        {
            /* min : max == -59 : 1 */
            if (1 == this.barPrfMon.Value - 60)
                this.lblPrfMonVal.Text = "∞" + " dB";
            else
                this.lblPrfMonVal.Text = (this.barPrfMon.Value - 60).ToString() + " dB";
        }

        /// <summary>
        /// 接続装置のユニットIDを変更したとき。
        /// </summary>
        private void cbxPrfUid_TextChanged(object sender, System.EventArgs e)
        {
            this.conn_uid_changed = true;
        }

        /// <summary>
        /// 接続装置のユニットIDを変更したとき。
        /// </summary>
        private void cbxPrfUid_Click(object sender, System.EventArgs e)
        {
            this.conn_uid_changed = true;
        }

        /// <summary>
        /// 接続装置のユニットIDを変更したとき。
        /// </summary>
        private void cbxPrfUid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.conn_uid_changed = true;
        }

        /// <summary>
        /// Refernce LevelのAA入力端子を変更したときの動作。
        /// </summary>
        private void txtPrfAARn_TextChanged(object sender, System.EventArgs e)
        {
            /* アナログ入力端子 入力値の矯正 */
            try
            {
                // Assigning Text inside this handler runs the handler again. The second time the
                // value is within range, so the handler runs at most one more time.
                int txt_AA_int = Convert.ToInt32(this.txtPrfAARn.Text);
                if (0 >= txt_AA_int) /* 1 <= */
                    this.txtPrfAARn.Text = "1";
                else if(NUM_MAX_REF_LVL_AA_INPUT < txt_AA_int)
                    this.txtPrfAARn.Text = NUM_MAX_REF_LVL_AA_INPUT
                        .ToString();
            }
            catch (System.FormatException)
            {
                // Empty or non-numeric text, including a lone minus sign, is replaced by "1". This
                // also keeps int.Parse in btnPrfOK_Click from failing on common input.
                this.txtPrfAARn.Text = "1";
            }
        }

        /// <summary>
        /// OL operation mode change.
        /// </summary>
        private void btnPrfOL_Click(object sender, EventArgs e)
        {
            // Calls AcfrmPref.frmPrefChgMd2OL without sending the edited values, then hides the
            // form the same way Cancel does.
            AcfrmPref.frmPrefChgMd2OL();
            this.Hide();
            AcfrmPref.frmPrefCloseComment();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose. The finally block
            // makes sure base.Dispose runs even if releasing them throws.
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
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

#pragma warning restore 1591
