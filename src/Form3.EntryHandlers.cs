/*
 * Event handlers for the Form3 editing grid: each reads its row or channel number from the
 * control's Tag, turns typed text into a number through ChkCnvt2ByteChar (which also accepts
 * full-width digits), clamps or maps that number, and passes it to an Acfrm13 method. Every
 * TextChanged handler acts only while its own box has focus. Text written by code into other,
 * unfocused boxes is therefore not sent to Acfrm13 a second time. Pressing an optical label pairs
 * it with a neighbouring unit's label through NextUnitFm3, shows their level difference in txtOpt
 * and highlights the topology, and releasing it undoes all of that. The routing boxes share lastIo
 * and the multi-channel routing controls that btnMrt_Click later submits, and the public
 * ChangeBackColor helpers let other code mark fields as changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
   public partial class Form3 : Form
    {
        /// <summary>
        /// Handles a press on an optical label. The Tag holds row * 10 + kind, so tag 31 means row
        /// 3, kind 1. Kinds 1 and 2 are the up-side and down-side level labels, and kind 5 shows a
        /// name popup.
        /// </summary>
        private void lblOpt_MouseDown(object sender, MouseEventArgs e)
        {
            Label lblSender = (Label)sender;
            byte tag_no = (byte)lblSender.Tag;
            byte id;
            byte chk_id, cbl_id, i, j, k, notopend_unit = 0, mod_row_no;
            int cbl_temp_no;
            bool Rx_Is_Up;
            NEXT_UNIT next_unit;

            // Kinds 1 and 2 leave the switch and go on to the pairing logic below. Kind 5 and
            // every other kind return from inside the switch.
            switch (tag_no % 10)
            {
                case 1:
                case 2:
                    break;
                case 5:
                    // The name popup appears only when frm3Get_U_InfoVer returns nonzero. Because
                    // this branch returns, whatever that call writes into notopend_unit is never
                    // used.
                    if (0 != Acfrm13.frm3Get_U_InfoVer(ref notopend_unit))
                    {
                        // The popup is widened here so it can hold the name, then placed in form
                        // coordinates by adding the panel and label offsets to the cursor
                        // position.
                        txtOpt.Size = new Size(285, 19);
                        mod_row_no = (byte)(tag_no / 10);
                        Rectangle rectPnl, rectLbl;
                        Point tmpPoint;

                        rectPnl = pnlOpt[mod_row_no].Bounds;
                        rectLbl = lblOpt[tag_no].Bounds;
                        rectPnl = pnlOpt[mod_row_no].Bounds;
                        rectLbl = lblOpt[tag_no].Bounds;

                        // X holds the cursor's vertical offset inside the panel. Y holds its
                        // horizontal offset plus 10 px. The Point below uses Y as its x and panel
                        // top + X as its y, so the popup sits 10 px right of the pointer.
                        int X = rectLbl.Y + e.Y;
                        int Y = rectPnl.X + rectLbl.X + e.X + 10;

                        tmpPoint = new Point(Y, rectPnl.Y + X);
                        txtOpt.Location = tmpPoint;
                        txtOpt.Text = Acfrm13.frm3GetTrnsvrPtNm(mod_row_no);
                        txtOpt.Visible = true;
                    }
                    return;
                default:
                    return;
            }
            // chk_id is 1 for kind 1 and 2 for kind 2. It is tested as a bit against the row's opt
            // flags and later selects which neighbour id (upId or dnId) to follow.
            chk_id = (byte)((tag_no % 10 == 1)? 1: 2);

            // The row number doubles as this unit's index into NextUnitFm3.
            mod_row_no = (byte)(tag_no / 10);
            id = mod_row_no;

            // Nothing changes on screen unless this row's opt has the bit for the pressed side. A
            // label whose side has no link therefore does nothing on press.
            if (0 != (NextUnitFm3[id].opt & chk_id)) {
                if (chk_id == 1) {
                    // Scans the 24 NextUnitFm3 entries for the unit whose myId equals this row's
                    // upId. The index where the loop breaks is the neighbour's row.
                    for (j=0; j<24; j++)
                    {
                        next_unit = NextUnitFm3[id];
                        if (NextUnitFm3[j].myId == next_unit.upId) {
                            break;
                        }
                    }
                    if (j == 24) {
                        while (true) { }
                    }
                    // i holds the neighbour's row index and is used for all later lookups.
                    i = j;
                }
                else {
                    // This is the down-side case: it looks for the unit whose myId equals this
                    // row's dnId.
                    for (j=0; j<24; j++)
                    {
                        next_unit = NextUnitFm3[id];
                        if (NextUnitFm3[j].myId == next_unit.dnId) {
                            break;
                        }
                    }
                    if (j == 24) {
                        while (true) { }
                    }
                    i = j;
                }
                // This decides which of the neighbour's two labels faces back toward the pressed
                // one. For an up-side press, Rx_Is_Up is true only when the neighbour's dnId
                // resolves back to this row and the neighbour has bit 2 set in opt.
                if (((byte)(chk_id & 0x01)) != 0) {
                    for (j=0; j<24; j++)
                    {
                        next_unit = NextUnitFm3[i];
                        if (NextUnitFm3[j].myId == next_unit.dnId) {
                            break;
                        }
                    }
                    if (((byte)(NextUnitFm3[i].opt & 2) != 0) && (j == id)) {
                        Rx_Is_Up = true;
                    }
                    else {
                        Rx_Is_Up = false;
                    }
                }
                else {
                    // This mirrors the up-side case for a down-side press. Rx_Is_Up becomes false
                    // only when the neighbour's upId resolves back to this row and the neighbour
                    // has bit 1 set; in every other case it is true.
                    for (j=0; j<24; j++)
                    {
                        next_unit = NextUnitFm3[i];
                        if (NextUnitFm3[j].myId == next_unit.upId) {
                            break;
                        }
                    }
                    if (((byte)(NextUnitFm3[i].opt & 1) != 0) && (j == id)) {
                        Rx_Is_Up = false;
                    }
                    else {
                        Rx_Is_Up = true;
                    }
                }
                // Counting up until it matches leaves notopend_unit equal to i. For i = 5 it steps
                // 1,2,3,4,5, and it stays 0 when i is 0.
                notopend_unit = 0;
                if (i != 0) {
                    do
                    {
                        notopend_unit++;
                    }
                    while (notopend_unit != i);
                }
                // The neighbour's facing label index is i * 10 + 3 when Rx_Is_Up is false and i *
                // 10 + 4 when it is true. For example, neighbour row 2 with Rx_Is_Up true gives
                // label 24.
                cbl_temp_no = ((Rx_Is_Up == false)? 0: 1);
                cbl_id = (byte)(notopend_unit * 10 + cbl_temp_no + 3);
                // The neighbour's label gets the transmit image and the pressed label gets the
                // receive image. lblOpt_MouseUp later finds the neighbour label by looking for a
                // non-null Image in slots 3 and 4, so these images are what allow the highlight to
                // be undone.
                lblOpt[cbl_id].Image = (Image)rmImg.GetObject("optPowTx.gif");
                lblOpt[tag_no].Image = (Image)rmImg.GetObject("optPowRx.gif");
                cbl_id = (byte)(notopend_unit * 10 + cbl_temp_no + 3);
                lblOpt[cbl_id].ForeColor = Color.WhiteSmoke;
                // The narrow popup for the dBm figure is placed 18 px below the cursor, in the
                // same panel-plus-label coordinates as above.
                txtOpt.Size = new Size(65, 19);
                Rectangle rectPnl, rectLbl;
                rectPnl = pnlOpt[mod_row_no].Bounds;
                rectLbl = lblOpt[tag_no].Bounds;
                rectPnl = pnlOpt[mod_row_no].Bounds;
                rectLbl = lblOpt[tag_no].Bounds;

                int Y = rectLbl.X + e.X;
                int X = rectLbl.Y + e.Y;

                Point Pnt_WO_Offs = new Point(rectPnl.X + Y, rectPnl.Y + X + 18);
                txtOpt.Location = Pnt_WO_Offs;

                cbl_id = (byte)(notopend_unit * 10 + cbl_temp_no + 3);
                // Both label texts must parse as numbers, because Double.Parse throws
                // FormatException otherwise. Example: pressed "-3.50" and neighbour "-10.25" give
                // 6.75, which is shown as "6.75 dBm" with two decimals.
                double CalcRslt = Double.Parse(lblOpt[tag_no].Text) - Double.Parse(lblOpt[cbl_id].Text);
                txtOpt.Text = CalcRslt.ToString("F2") + " dBm";
                txtOpt.Visible = true;

                // When the neighbour has both link bits set (opt 3), its up and down ids are
                // resolved separately. The warning is shown when both resolve to the same found
                // row, meaning j is not 24.
                if (NextUnitFm3[i].opt == 3) {
                    for (j=0; j<24; j++)
                    {
                        next_unit = NextUnitFm3[i];
                        if (NextUnitFm3[j].myId == next_unit.upId) {
                            break;
                        }
                    }
                    for (k=0; k<24; k++)
                    {
                        next_unit = NextUnitFm3[i];
                        if (NextUnitFm3[k].myId == next_unit.dnId) {
                            break;
                        }
                    }
                    if ((j == k) && (j != 24)) {
                    // The warning text is fetched from GetWarMsg(68) only while the label still
                    // shows its designer default text, so later presses reuse the loaded text.
                    if (lblOptMsg.Text == "lblOptMsg") {
                        lblOptMsg.Text = GetWarMsg(68);
                    }
                    lblOptMsg.Visible = true;
                    }
                }
                // The topology is highlighted only on tab 0. The code sent packs chk_id into bits
                // 5 and 6 and the row into the low bits. For a down-side press on row 3 that is (2
                // << 5) | 3 = 67, and MouseUp sends 0 to clear it.
                if (tabControl2.SelectedIndex == 0) {
                    chk_id = (byte)(chk_id << 5);
                    UpdateTopologyBackGround(true, (byte)(chk_id | id));
                }
            }
        }

        /// <summary>
        /// Handles a release on an optical label. It undoes what lblOpt_MouseDown did for kinds 1,
        /// 2 and 5, then hides the loop warning whatever the kind.
        /// </summary>
        private void lblOpt_MouseUp(object sender, MouseEventArgs e)
        {
            Label lblSender = (Label)sender;
            byte tag_no = (byte)lblSender.Tag;
            byte notopend_unit = 0, j;

            switch (tag_no % 10)
            {
                case 1:
                case 2:
                    // Rows are scanned from 0 and the scan stops at the first hidden panel or at
                    // 24. Images on rows after the first hidden panel are not cleared.
                    for (notopend_unit=0; (notopend_unit<24) && pnlOpt[notopend_unit].Visible; notopend_unit++)
                    {
                        // Slots 3 and 4 of each row are checked. The first one that has an image
                        // gets its image removed and its text color reset to black, so at most one
                        // label per row is restored.
                        for (j=0; j<2; j++)
                        {
                            if (lblOpt[notopend_unit * 10 + j + 3].Image != null)
                            {
                                lblOpt[notopend_unit * 10 + j + 3].Image = null;
                                lblOpt[notopend_unit * 10 + j + 3].ForeColor = Color.Black;
                                break;
                            }
                        }
                    }
                    // The receive image on the released label and the dBm popup are removed
                    // unconditionally.
                    lblOpt[tag_no].Image = null;
                    txtOpt.Visible = false;
                    if (tabControl2.SelectedIndex == 0) {
                        UpdateTopologyBackGround(true, 0);
                    }
                    break;
                case 5:
                    // For kind 5 the popup is hidden under the same frm3Get_U_InfoVer condition
                    // that showed it on press.
                    if (0 != Acfrm13.frm3Get_U_InfoVer(ref notopend_unit))
                    {
                        txtOpt.Visible = false;
                    }
                    break;
                default:
                    break;
            }
            // The loop warning shown by lblOpt_MouseDown is hidden on every release, whatever the
            // label kind.
            if (lblOptMsg.Visible == true) {
                lblOptMsg.Visible = false;
            }
        }

        /// <summary>
        /// Returns the integer typed in the box, or one of two markers that callers test for:
        /// 1048574 for an empty box and 1048575 for text that still fails to parse after full-width
        /// characters are converted. The sender is passed by ref but only read.
        /// </summary>
        private int ChkCnvt2ByteChar(ref object sender)
        {
            TextBox txtString = (TextBox)sender;

            if (txtString.Text == "")
            {
                return 1048574;
            }

            int iNum;
            try
            {
                // Plain ASCII integers take this path and leave the box text untouched. int.Parse
                // also accepts surrounding whitespace and a leading sign.
                iNum = int.Parse(txtString.Text);
            }
            catch (FormatException e)
            {
                // The parse error message is kept in catchedErrStr before the conversion is tried.
                catchedErrStr = e.Message;

                char[] charChanged = txtString.Text.ToCharArray();

                byte sign_chk, cm;
                char c;

                cm = sign_chk = 0;
                // Each character is converted in place and may be flagged in sign_chk. cm is a
                // byte, so the loop relies on the text being shorter than 256 characters.
                while (cm < charChanged.Length)
                {
                    c = charChanged[cm];
                    // Character codes 65296 to 65305 (the Unicode full-width digits) are shifted
                    // down by 65248 to 48 to 57, which are ASCII '0' to '9'. For example, 65301
                    // becomes 53, which is '5'.
                    if (65296 <= c && c <= 65305)
                    {
                        charChanged[cm] = (char)(c - 65248);
                    }
                    else
                    {
                        // Code 65293 (the Unicode full-width hyphen-minus) becomes an ASCII minus
                        // sign.
                        if (c == 65293)
                        {
                            charChanged[cm] = '-';
                        }
                        else
                        {
                            // Any other character outside '0' to '9' that is not '-' sets bit cm
                            // in sign_chk.
                            if (c < 48 || 58 <= c)
                            {
                                if (c != '-')
                                {
                                    sign_chk = (byte)((1 << cm) | sign_chk);
                                }
                            }
                        }
                    }

                    // A '-' directly after another '-' is flagged as well. For "1--2", bit 2 is
                    // set.
                    if (cm != 0)
                    {
                        if (charChanged[cm] == '-')
                        {
                            if (charChanged[cm-1] == '-')
                            {
                                sign_chk = (byte)((1 << cm) | sign_chk);
                            }
                        }
                    }
                    cm++;
                }

                byte i;
                char[] charHalfSized = new char[charChanged.Length];
                for (i = 0; i < charChanged.Length; i++)
                {
                    if (sign_chk != 0)
                    {
                        charHalfSized[i] = charChanged[i];
                    }
                    else
                    {
                        charHalfSized[i] = charChanged[i];
                    }
                }

                // The converted text is written back so the user sees ASCII digits. When the text
                // actually changes, this assignment raises TextChanged again on the focused box,
                // so the calling handler runs once more on the ASCII text and takes the fast parse
                // path.
                txtString.Text = new string(charHalfSized);
                try
                {
                    // This is the second attempt. "１２" becomes "12" and returns 12, while "1a"
                    // stays as it is and returns 1048575.
                    iNum = int.Parse(txtString.Text);
                }
                catch (FormatException e1)
                {
                    catchedErrStr = e1.Message;

                    iNum = 1048575;
                }
            }
            return iNum;
        }

        /// <summary>
        /// Sends a module gain edit for the channel in the box's Tag.
        /// </summary>
        private void txtModGan_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModGan = (TextBox)sender;

            if (! txtModGan.Focused) return;

            int iResult = ChkCnvt2ByteChar(ref sender);
            // Empty or unparseable text becomes 100, and numbers are clamped to -12..243. For
            // example, 300 becomes 243 and -20 becomes -12.
            switch (iResult)
            {
                case 1048574:
                case 1048575:
                    iResult = 100;
                    break;
                default:
                    if (243 < iResult)
                    {
                        iResult = 243;
                        break;
                    }
                    if (iResult < -12)
                    {
                        iResult = -12;
                        break;
                    }
                    break;
            }

            // Adding 12 maps -12..243 onto the byte range 0..255: -12 sends 0, 100 sends 112 and
            // 243 sends 255. The clamped value is written back only when frm3ChangingModGain
            // returns true. Because the box is focused, that write runs this handler again with an
            // already valid number.
            if (Acfrm13.frm3ChangingModGain((byte)txtModGan.Tag, (byte)(iResult + 12)))
            {
                txtModGan.Text = iResult.ToString();
            }
        }

        /// <summary>
        /// This is the same gain entry for fixed-module tabs. The selected tab index is passed
        /// along with the channel.
        /// </summary>
        private void txtFxdMdlGan_TextChanged(object sender, EventArgs e)
        {
            TextBox txtFxdMdlGan = (TextBox)sender;

            if (! txtFxdMdlGan.Focused) return;

            int iResult = ChkCnvt2ByteChar(ref sender);
            // This applies the same -12..243 clamp as txtModGan_TextChanged, and empty or
            // unparseable text again becomes 100.
            switch (iResult)
            {
                case 1048574:
                case 1048575:
                    iResult = 100;
                    break;
                default:
                    if (243 < iResult)
                    {
                        iResult = 243;
                        break;
                    }
                    if (iResult < -12)
                    {
                        iResult = -12;
                        break;
                    }
                    break;
            }

            byte temp_id = 0;
            // When frm3ChangingFxdMdlGain accepts the value, the box shows the temp_id it returns
            // instead of iResult.
            if (Acfrm13.frm3ChangingFxdMdlGain(tabControl2.SelectedIndex, (byte)txtFxdMdlGan.Tag, (byte)(iResult + 12), ref temp_id))
            {
                txtFxdMdlGan.Text = temp_id.ToString();
            }
        }

        /// <summary>
        /// Sends a module coupling-gain edit for the channel in the box's Tag.
        /// </summary>
        private void txtModCpg_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModCpg = (TextBox)sender;

            if (! txtModCpg.Focused) return;

            int iResult = ChkCnvt2ByteChar(ref sender);
            // Empty or unparseable text becomes 100, and numbers are clamped to -48..207.
            switch (iResult)
            {
                case 1048574:
                case 1048575:
                    iResult = 100;
                    break;
                default:
                    if (207 < iResult)
                    {
                        iResult = 207;
                        break;
                    }
                    if (iResult < -48)
                    {
                        iResult = -48;
                        break;
                    }
                    break;
            }

            // Adding 48 maps -48..207 onto 0..255: -48 sends 0, an empty box sends 148 and 207
            // sends 255. The clamped text is written back only when Acfrm13 accepts it.
            if (Acfrm13.frm3ChangingModCpGain((byte)txtModCpg.Tag, (byte)(iResult + 48)))
            {
                txtModCpg.Text = iResult.ToString();
            }
        }

        /// <summary>
        /// Enables or disables the multi-channel routing radio buttons for a route number. ch 255
        /// means the call came from txtMrtRno rather than from a channel box.
        /// </summary>
        private void RstMltChRtngRbn(byte tab_id, byte ch, ushort rtno)
        {
            byte dir;

            // The route-number path has no channel of its own, so it reuses lastIo, the direction
            // remembered from the last channel call. rbnMrtSam is disabled for a nonzero route
            // unless that direction was 2.
            if (ch == 255)
            {
                if ((rtno != 0) && (lastIo != 2))
                {
                    this.rbnMrtSam.Enabled = false;
                }
                else
                {
                    this.rbnMrtSam.Enabled = true;
                }
            }
            else
            {
                // For a real channel the direction comes from Acfrm13. Direction 1 with a positive
                // route forces rbnMrtCsc on and disables rbnMrtSam.
                dir = Acfrm13.frm3GetChDirection(tab_id, ch);
                if ((dir == 1) && (rtno > 0))
                {
                    rbnMrtCsc.Checked = true;
                    this.rbnMrtSam.Enabled = false;
                }
                else
                {
                    this.rbnMrtSam.Enabled = true;
                }
                // The direction is stored only on the channel path, so later ch = 255 calls use
                // the last channel the user worked with.
                lastIo = dir;
            }
        }

        /// <summary>
        /// Loads one channel's route into the multi-channel panel and refreshes the radio buttons.
        /// </summary>
        private void ChkAndRstMltChRtngRbn(byte tab_id, TextBox txt)
        {
            ushort rtno;
            byte ch;

            ch = (byte)txt.Tag;

            try
            {
                // Text that is not a number gives route 0. Convert.ToInt16 followed by the ushort
                // cast turns "-1" into 65535, which counts as a nonzero route.
                rtno = (ushort)Convert.ToInt16(txt.Text);
            }
            catch(FormatException)
            {
                rtno = 0;
            }

            // The label shows the channel as 1-based (Tag 0 shows "1"). btnMrt_Click reads this
            // label back as the start channel.
            lblMrtSch.Text = (ch + 1).ToString();
            RstMltChRtngRbn(tab_id, ch, rtno);
        }

        /// <summary>
        /// Clicking a focused module routing box loads that channel into the multi-channel panel
        /// using tab id 1.
        /// </summary>
        private void txtModRt_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txtModRt = (TextBox)sender;

            if (!txtModRt.Focused)
            {
                return;
            }

            // Clicking without focus does nothing.
            ChkAndRstMltChRtngRbn(1, txtModRt);
        }

        /// <summary>
        /// Clicking a focused routing box on tab id 3 loads its channel into the multi-channel
        /// panel.
        /// </summary>
        private void txtTgnRt_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txtTgnRt = (TextBox)sender;

            if (!txtTgnRt.Focused)
            {
                return;
            }

            ChkAndRstMltChRtngRbn(3, txtTgnRt);
        }

        /// <summary>
        /// Clicking a focused routing box on tab id 4 loads its channel into the multi-channel
        /// panel.
        /// </summary>
        private void txtFmdRt_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txtFmdRt = (TextBox)sender;

            if (!txtFmdRt.Focused)
            {
                return;
            }

            ChkAndRstMltChRtngRbn(4, txtFmdRt);
        }

        /// <summary>
        /// Clicking a delay routing box always passes 5 here, whereas txtDlyRt_TextChanged chooses
        /// 5 or 15 from rbnDly1.
        /// </summary>
        private void txtDlyRt_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txtDlyRt = (TextBox)sender;

            if (!txtDlyRt.Focused)
            {
                return;
            }

            ChkAndRstMltChRtngRbn(5, txtDlyRt);
        }

        /// <summary>
        /// Clicking a focused routing box on tab id 6 loads its channel into the multi-channel
        /// panel.
        /// </summary>
        private void txtEmbRt_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txtEmbRt = (TextBox)sender;

            if (!txtEmbRt.Focused)
            {
                return;
            }

            ChkAndRstMltChRtngRbn(6, txtEmbRt);
        }

        /// <summary>
        /// Re-checks the radio buttons while the user edits the route number. Non-numeric text
        /// returns quietly, and 255 marks the call as coming from the route-number box.
        /// </summary>
        private void txtMrtRno_TextChanged(object sender, EventArgs e)
        {
            TextBox txtMrtRno = (TextBox)sender;
            ushort rtno;

            if (!txtMrtRno.Focused)
            {
                return;
            }

            try
            {
                rtno = (ushort)Convert.ToInt16(txtMrtRno.Text);
            }
            catch(FormatException)
            {
                return;
            }

            // The selected tab index is cast to byte and passed on as the tab id.
            RstMltChRtngRbn((byte)tabControl2.SelectedIndex, 255, rtno);
        }

        /// <summary>
        /// Submits a channel range and route number taken from the multi-channel panel.
        /// </summary>
        private void btnMrt_Click(object sender, EventArgs e)
        {
            byte ch_st, ch_ed;
            ushort rtno;
            bool set;

            // All three fields must parse, otherwise the click does nothing. ch_st is the 1-based
            // value written by ChkAndRstMltChRtngRbn.
            try
            {
                ch_st = (byte)Convert.ToInt16(lblMrtSch.Text);
                ch_ed = (byte)Convert.ToInt16(txtMrtEch.Text);
                rtno = (ushort)Convert.ToInt16(txtMrtRno.Text);
            }
            catch(FormatException)
            {
                return;
            }

            // set is true when rbnMrtCsc is the checked mode.
            set = (rbnMrtCsc.Checked == true? true: false);

            Acfrm13.frm3EnterMultiChRtngNo(tabControl2.SelectedIndex, ch_st, ch_ed, rtno, set);

        }

        /// <summary>
        /// Sends a routing edit for a module channel on tab id 1, then mirrors it into the
        /// multi-channel panel.
        /// </summary>
        private void txtModRt_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModRt = (TextBox)sender;
            int iNum;

            if (!txtModRt.Focused)
            {
                return;
            }

            byte here = 0, dev_num = 0;
            // frm3GetSeldDeviceInfo fills here, which decides whether the "Err" text case below
            // applies.
            Acfrm13.frm3GetSeldDeviceInfo(ref dev_num, ref here);

            bool lmt_out = false;
            // When here is 24, the text reads "Err" and the channel's limit button shows "Out",
            // 255 is sent instead of parsing the text.
            if (here==24 && txtModRt.Text=="Err")
            {
                byte ch;
                ch = (byte)txtModRt.Tag;
                if (btnModLmt[ch].Text == "Out")
                {
                    lmt_out = true;
                }
            }

            if (lmt_out)
            {
                iNum = 255;
            }
            else
            {
                // An empty box sends 0. Unparseable text or a typed 10000 returns without sending
                // anything.
                iNum = ChkCnvt2ByteChar(ref sender);
                if (iNum == 1048574)
                {
                    iNum = 0;
                }
                else
                {
                    if ((iNum == 1048575) || (iNum == 10000))
                    {
                        return;
                    }
                }
            }

            byte ch_num;

            ch_num = (byte)txtModRt.Tag;
            // The Tag is both the channel passed to Acfrm13 and the channel passed to the radio
            // update.
            Acfrm13.frm3ChangingModRouting((byte)txtModRt.Tag, iNum, 1);

            // txtMrtRno is not focused at this point, so its TextChanged handler returns early.
            // Only the call below updates the radio buttons.
            txtMrtRno.Text = txtModRt.Text;
            // In the "Out" case, 255 is passed as the route.
            RstMltChRtngRbn(1, ch_num, (ushort)iNum);
        }

        /// <summary>
        /// Shared routing handler for the fixed-module tabs. It follows the rules of
        /// txtModRt_TextChanged without the "Err"/"Out" case and sends tab_id to both Acfrm13 and
        /// the radio update.
        /// </summary>
        private void txtFxdMdl_TextChanged(object sender, byte tab_id)
        {
            TextBox txtModRt = (TextBox)sender;
            int iNum;

            if (!txtModRt.Focused)
            {
                return;
            }

            // An empty box sends 0. Unparseable text or a typed 10000 leaves the setting
            // unchanged.
            iNum = ChkCnvt2ByteChar(ref sender);
            if (iNum == 1048574)
            {
                iNum = 0;
            }
            else
            {
                if ((iNum == 1048575) || (iNum == 10000))
                {
                    return;
                }
            }

            Acfrm13.frm3ChangingModRouting((byte)txtModRt.Tag, iNum, tab_id);

            txtMrtRno.Text = txtModRt.Text;
            RstMltChRtngRbn(tab_id, ((byte)txtModRt.Tag), (ushort)iNum);
        }

        /// <summary>
        /// Routing edits here go to tab id 3.
        /// </summary>
        private void txtTgnRt_TextChanged(object sender, EventArgs e)
        {
            txtFxdMdl_TextChanged(sender, 3);

        }

        /// <summary>
        /// Routing edits here go to tab id 4.
        /// </summary>
        private void txtFmdRt_TextChanged(object sender, EventArgs e)
        {
            txtFxdMdl_TextChanged(sender, 4);

        }

        /// <summary>
        /// The delay tab sends tab id 5 when rbnDly1 is checked and 15 otherwise.
        /// </summary>
        private void txtDlyRt_TextChanged(object sender, EventArgs e)
        {
            int dly_pg_id;
            if (rbnDly1.Checked == true)
            {
                dly_pg_id = 5;
            }
            else
            {
                dly_pg_id = 15;
            }
            txtFxdMdl_TextChanged(sender, (byte)dly_pg_id);
        }

        /// <summary>
        /// Routing edits here go to tab id 6.
        /// </summary>
        private void txtEmbRt_TextChanged(object sender, EventArgs e)
        {
            txtFxdMdl_TextChanged(sender, 6);

        }

        /// <summary>
        /// Marks or unmarks one entry box. textbox_id picks the box array and idx the element
        /// within it. Marked boxes get a light green background and bold 9 pt text with GDI charset
        /// 128. Unmarked boxes get WhiteSmoke and a null Font, so they inherit their parent's font
        /// again. A ReadOnly box ends up LightGray either way, and an id with no case changes
        /// nothing.
        /// </summary>
        public void ChangeBackColor(byte textbox_id, int idx, bool colored)
        {
            switch (textbox_id)
            {
                case 0:
                    txtModRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    // Each marked call creates a new Font object.
                    txtModRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModRt[idx].ReadOnly) txtModRt[idx].BackColor = Color.LightGray;
                    break;
                case 1:
                    txtModOrt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtModOrt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModOrt[idx].ReadOnly) txtModOrt[idx].BackColor = Color.LightGray;
                    break;
                case 2:
                    txtBoxArt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxArt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxArt[idx].ReadOnly) txtBoxArt[idx].BackColor = Color.LightGray;
                    break;
                case 3:
                    txtBoxIrt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxIrt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxIrt[idx].ReadOnly) txtBoxIrt[idx].BackColor = Color.LightGray;
                    break;
                case 4:
                    txtBoxOrt[idx].BackColor = colored ? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxOrt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxOrt[idx].ReadOnly) txtBoxOrt[idx].BackColor = Color.LightGray;
                    break;
                case 5:
                    txtModGan[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtModGan[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModGan[idx].ReadOnly) txtModGan[idx].BackColor = Color.LightGray;
                    break;
                case 6:
                    txtModCpg[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtModCpg[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModCpg[idx].ReadOnly) txtModCpg[idx].BackColor = Color.LightGray;
                    break;
                case 7:
                    txtModGrp[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtModGrp[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModGrp[idx].ReadOnly) txtModGrp[idx].BackColor = Color.LightGray;
                    break;
                case 8:
                    txtBoxGan[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxGan[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxGan[idx].ReadOnly) txtBoxGan[idx].BackColor = Color.LightGray;
                    break;
                case 9:
                    txtBoxCpg[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxCpg[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxCpg[idx].ReadOnly) txtBoxCpg[idx].BackColor = Color.LightGray;
                    break;
                case 10:
                    txtBoxAgp[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxAgp[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxAgp[idx].ReadOnly) txtBoxAgp[idx].BackColor = Color.LightGray;
                    break;
                case 11:
                    txtBoxIgp[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxIgp[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxIgp[idx].ReadOnly) txtBoxIgp[idx].BackColor = Color.LightGray;
                    break;
                case 12:
                    txtModNam[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtModNam[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtModNam[idx].ReadOnly) txtModNam[idx].BackColor = Color.LightGray;
                    break;
                case 13:
                    txtBoxAnm[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxAnm[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxAnm[idx].ReadOnly) txtBoxAnm[idx].BackColor = Color.LightGray;
                    break;
                case 14:
                    txtBoxInm[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxInm[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxInm[idx].ReadOnly) txtBoxInm[idx].BackColor = Color.LightGray;
                    break;
                case 15:
                    txtUnit[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtUnit[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtUnit[idx].ReadOnly) txtUnit[idx].BackColor = Color.LightGray;
                    break;
                case 16:
                    txtBoxGpi[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtBoxGpi[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtBoxGpi[idx].ReadOnly) txtBoxGpi[idx].BackColor = Color.LightGray;
                    break;
                case 17:
                    txtFmdGan[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtFmdGan[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtFmdGan[idx].ReadOnly) txtFmdGan[idx].BackColor = Color.LightGray;
                    break;
                case 18:
                    txtFmdNam[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtFmdNam[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtFmdNam[idx].ReadOnly) txtFmdNam[idx].BackColor = Color.LightGray;
                    break;
                case 19:
                    txtFmdRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtFmdRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtFmdRt[idx].ReadOnly) txtFmdRt[idx].BackColor = Color.LightGray;
                    break;
                case 20:
                    txtFmdGrp[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtFmdGrp[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtFmdGrp[idx].ReadOnly) txtFmdGrp[idx].BackColor = Color.LightGray;
                    break;
                case 21:
                    txtTgnRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtTgnRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtTgnRt[idx].ReadOnly) txtTgnRt[idx].BackColor = Color.LightGray;
                    break;
                case 23:
                    txtDlyRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtDlyRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtDlyRt[idx].ReadOnly) txtDlyRt[idx].BackColor = Color.LightGray;
                    break;
                case 24:
                    txtEmbNam[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtEmbNam[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtEmbNam[idx].ReadOnly) txtEmbNam[idx].BackColor = Color.LightGray;
                    break;
                case 25:
                    txtEmbRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtEmbRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtEmbRt[idx].ReadOnly) txtEmbRt[idx].BackColor = Color.LightGray;
                    break;
                case 26:
                    txtEmbGrp[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtEmbGrp[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtEmbGrp[idx].ReadOnly) txtEmbGrp[idx].BackColor = Color.LightGray;
                    break;
                case 27:
                    txtEmbGan[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtEmbGan[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtEmbGan[idx].ReadOnly) txtEmbGan[idx].BackColor = Color.LightGray;
                    break;
                case 28:
                    // Id 28 addresses the single txtDly1 box and ignores idx.
                    txtDly1.BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtDly1.Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtDly1.ReadOnly) txtDly1.BackColor = Color.LightGray;
                    break;
                case 29:
                    txtFgiRt[idx].BackColor = colored? Color.LightGreen: Color.WhiteSmoke;
                    txtFgiRt[idx].Font = (colored? new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128): null);
                    if (txtFgiRt[idx].ReadOnly) txtFgiRt[idx].BackColor = Color.LightGray;
                    break;
            }
        }

        /// <summary>
        /// Marks a box and also sets its text. A negative idx skips both steps. Only the name ids
        /// 12, 13, 14, 18 and 24 get the text. The name handlers need focus, so this text is not
        /// sent back to Acfrm13 unless the box is focused.
        /// </summary>
        public void ChangeBackColor(byte textbox_id, int idx, bool colored, string name)
        {
            if (idx >= 0)
            {
                ChangeBackColor(textbox_id, idx, colored);
                switch (textbox_id)
                {
                        case 12:
                            txtModNam[idx].Text = name;
                            break;
                        case 13:
                            txtBoxAnm[idx].Text = name;
                            break;
                        case 14:
                            txtBoxInm[idx].Text = name;
                            break;
                        case 18:
                            txtFmdNam[idx].Text = name;
                            break;
                        case 24:
                            txtEmbNam[idx].Text = name;
                            break;
                }
            }
        }

        /// <summary>
        /// Marks or unmarks one combo box with a light green background and bold 8.25 pt text.
        /// Unmarking restores the system window color and regular text. ch indexes the per-channel
        /// arrays and is ignored for ids 0, 1, 8, 9 and 11. When focus is true, the box also
        /// receives focus afterwards.
        /// </summary>
        public void ChangeBackColorCbx(byte combobox_id, byte ch, bool colored, bool focus)
        {
            switch (combobox_id)
            {
                case 0:
                    cbxSdiChNum.BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxSdiChNum.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxSdiChNum.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 1:
                    cbxSdiFmt.BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxSdiFmt.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxSdiFmt.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 2:
                    cbxSdiDir[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxSdiDir[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxSdiDir[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 3:
                    cbxSdiSrc[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxSdiSrc[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxSdiSrc[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    // A source box whose matching direction box does not read "Output" is greyed
                    // out, and this overrides the green.
                    if (combobox_id == 3 && cbxSdiDir[ch].Text != "Output") cbxSdiSrc[ch].BackColor = Color.DarkGray;
                    break;
                case 4:
                    cbxSerFmt[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxSerFmt[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxSerFmt[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 5:
                    cbxUntOck[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxUntOck[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxUntOck[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 6:
                    cbxLgcyFs[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxLgcyFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxLgcyFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 7:
                    cbxUnitNo[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxUnitNo[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxUnitNo[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 8:
                    cbxFmdFs.BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxFmdFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxFmdFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 9:
                    cbxFmdInFs.BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxFmdInFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxFmdInFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 10:
                    cbxTgnFs[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxTgnFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxTgnFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 11:
                    cbxDlyFs.BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxDlyFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxDlyFs.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
                case 12:
                    cbxModFs[ch].BackColor = colored ? Color.LightGreen : SystemColors.Window;
                    if (colored)
                    {
                        cbxModFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
                    }
                    else
                    {
                        cbxModFs[ch].Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
                    }
                    break;
            }
            // Focus moves only after the style change above.
            if (focus)
            {
                switch (combobox_id)
                {
                    case 0:
                        cbxSdiChNum.Focus();
                        break;
                    case 1:
                        cbxSdiFmt.Focus();
                        break;
                    case 2:
                        cbxSdiDir[ch].Focus();
                        break;
                    case 3:
                        cbxSdiSrc[ch].Focus();
                        break;
                    case 4:
                        cbxSerFmt[ch].Focus();
                        break;
                    case 5:
                        cbxUntOck[ch].Focus();
                        break;
                    case 6:
                        cbxLgcyFs[ch].Focus();
                        break;
                    case 7:
                        cbxUnitNo[ch].Focus();
                        break;
                    case 8:
                        cbxFmdFs.Focus();
                        break;
                    case 9:
                        cbxFmdInFs.Focus();
                        break;
                    case 10:
                        cbxTgnFs[ch].Focus();
                        break;
                    case 11:
                        cbxDlyFs.Focus();
                        break;
                    case 12:
                        cbxModFs[ch].Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Sends a module channel name edit on tab id 1. frm3ChangingModChName returns the name to
        /// show and sets sel to the caret position for it.
        /// </summary>
        private void txtModNam_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModName = (TextBox)sender;

            if (!txtModName.Focused)
            {
                return;
            }

            int sel = 0;
            string name = Acfrm13.frm3ChangingModChName((byte)txtModName.Tag, txtModName.Text, 1, txtModName.SelectionStart, ref sel);

            // The box is rewritten only when Acfrm13 changed the name. The caret is restored from
            // sel because assigning Text resets it.
            if (txtModName.Text != name)
            {
                txtModName.Text = name;
                txtModName.SelectionStart = sel;
            }
        }

        /// <summary>
        /// Sends a channel name edit on tab id 4 and shows the returned name and caret in the same
        /// way.
        /// </summary>
        private void txtFmdNam_TextChanged(object sender, EventArgs e)
        {
            TextBox txtFmdNam = (TextBox)sender;

            if (!txtFmdNam.Focused)
            {
                return;
            }

            int sel = 0;
            string name = Acfrm13.frm3ChangingModChName((byte)txtFmdNam.Tag, txtFmdNam.Text, 4, txtFmdNam.SelectionStart, ref sel);

            if (txtFmdNam.Text != name)
            {
                txtFmdNam.Text = name;
                txtFmdNam.SelectionStart = sel;
            }
        }

        /// <summary>
        /// Sends a channel name edit on tab id 6 and shows the returned name and caret in the same
        /// way.
        /// </summary>
        private void txtEmbNam_TextChanged(object sender, EventArgs e)
        {
            TextBox txtEmbNam = (TextBox)sender;

            if (!txtEmbNam.Focused)
            {
                return;
            }

            int sel = 0;
            string name = Acfrm13.frm3ChangingModChName((byte)txtEmbNam.Tag, txtEmbNam.Text, 6, txtEmbNam.SelectionStart, ref sel);

            if (txtEmbNam.Text != name)
            {
                txtEmbNam.Text = name;
                txtEmbNam.SelectionStart = sel;
            }
        }

        /// <summary>
        /// Clicking a channel label passes its Tag channel to frm3ChLblClicked together with fixed
        /// first and second arguments.
        /// </summary>
        private void lblModCh_Click(object sender, EventArgs e)
        {
            Label lblModCh = (Label)sender;

            Acfrm13.frm3ChLblClicked(61165, 250, (byte)lblModCh.Tag);
        }

        /// <summary>
        /// Double-clicking the level image makes the same frm3ChLblClicked call as clicking the
        /// channel label.
        /// </summary>
        private void imgModLvl_DoubleClick(object sender, EventArgs e)
        {
            PictureBox imgModLvl = (PictureBox)sender;

            Acfrm13.frm3ChLblClicked(61165, 250, (byte)imgModLvl.Tag);
        }

        /// <summary>
        /// Sends a module group edit on tab id 1. Unlike the gain handlers, there is no clamp and
        /// no write-back.
        /// </summary>
        private void txtModGrp_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModGrp = (TextBox)sender;

            if (!txtModGrp.Focused)
            {
                return;
            }

            int iResult = ChkCnvt2ByteChar(ref sender);
            // An empty box sends 0 and unparseable text sends 100. Any other number is sent as
            // typed.
            switch (iResult)
            {
                case 1048574:
                    iResult = 0;
                    break;
                default:
                    iResult = ((iResult != 1048575)? iResult: 100);
                    break;
            }

            Acfrm13.frm3ChangingModGroup((byte)txtModGrp.Tag, iResult, 1);
        }

        /// <summary>
        /// Shared group handler for fixed-module tabs, using the same empty-to-0 and
        /// unparseable-to-100 rules.
        /// </summary>
        private void txtFxdMdl_GrpTxtChgd(object sender, byte tab_id)
        {
            TextBox txtModGrp = (TextBox)sender;

            if (!txtModGrp.Focused)
            {
                return;
            }

            int iResult = ChkCnvt2ByteChar(ref sender);
            switch (iResult)
            {
                case 1048574:
                    iResult = 0;
                    break;
                default:
                    iResult = ((iResult != 1048575)? iResult: 100);
                    break;
            }

            Acfrm13.frm3ChangingModGroup((byte)txtModGrp.Tag, iResult, tab_id);
        }

        /// <summary>
        /// Group edits here go to tab id 4.
        /// </summary>
        private void txtFmdGrp_TextChanged(object sender, EventArgs e)
        {
            txtFxdMdl_GrpTxtChgd(sender, 4);
        }

        /// <summary>
        /// Group edits here go to tab id 6.
        /// </summary>
        private void txtEmbGrp_TextChanged(object sender, EventArgs e)
        {
            txtFxdMdl_GrpTxtChgd(sender, 6);
        }

        /// <summary>
        /// Sends a listen-routing edit for the channel in the Tag. An empty box sends 0, and
        /// unparseable text or a typed 10000 is ignored. Nothing is mirrored into the multi-channel
        /// panel.
        /// </summary>
        private void txtModOrt_TextChanged(object sender, EventArgs e)
        {
            TextBox txtModRt = (TextBox)sender;

            if (!txtModRt.Focused)
            {
                return;
            }

            int iNum = ChkCnvt2ByteChar(ref sender);
            switch (iNum)
            {
                case 1048574:
                    iNum = 0;
                    break;
                default:
                    if ((iNum == 1048575) || (iNum == 10000))
                        return;
                    break;
            }

            Acfrm13.frm3ChangingModLsnRouting((byte)txtModRt.Tag, iNum);
        }

        /// <summary>
        /// Applies pending module edits for the current tab. Nothing happens when frm3ChkBusy2
        /// returns true. Otherwise the work is bracketed by frm3ApplyStaEnd(6, 0) before and
        /// frm3ApplyStaEnd(6, 2) after.
        /// </summary>
        private void btnModApply_Click(object sender, EventArgs e)
        {
            if (Acfrm13.frm3ChkBusy2(true))
            {
                return;
            }

            byte tab_id;
            Acfrm13.frm3ApplyStaEnd(6, 0);

            // Tabs 3 to 9 map to the same tab id, except that tab 5 becomes 5 or 15 depending on
            // rbnDly1. Tabs 0 to 2 and any tab above 9 use id 1.
            if (tabControl2.SelectedIndex == 3)
            {
                tab_id = 3;
            }
            else if (tabControl2.SelectedIndex == 4)
            {
                tab_id = 4;
            }
            else if (tabControl2.SelectedIndex == 5)
            {
                int dly_id;
                if (rbnDly1.Checked == true)
                {
                    dly_id = 5;
                }
                else
                {
                    dly_id = 15;
                }
                tab_id = (byte)dly_id;
            }
            else if (tabControl2.SelectedIndex == 6)
            {
                tab_id = 6;
            }
            else if (tabControl2.SelectedIndex == 7)
            {
                tab_id = 7;
            }
            else if (tabControl2.SelectedIndex == 8)
            {
                tab_id = 8;
            }
            else if (tabControl2.SelectedIndex == 9)
            {
                tab_id = 9;
            }
            else
            {
                tab_id = 1;
            }
            // The mapped tab id selects which tab's edits frm3ApplyPushedMod applies.
            Acfrm13.frm3ApplyPushedMod(tab_id);
            Acfrm13.frm3ApplyStaEnd(6, 2);
        }
    }
}
