/*
 * Handles the topology tab's drag-and-drop of port panels, the on/off look of the per-channel and
 * single option buttons, visibility and size changes, layout after splitter resizes, and enabling
 * or locking controls across the tabs. A drag runs in three steps. MouseDown saves the panel's
 * start point in pnlTpgPos and the press point in oldPos. MouseMove moves only the marker panel
 * pnlTmp. MouseUp moves the real panel and its label and records the scroll-adjusted position in
 * tpgyPos. TargetButton turns a button id and channel into a Button for ChangeBtnIndication,
 * ContBtnVisible and ChangeBtnSize. ChangeEnabledStsFrm3 sweeps the control arrays, then calls
 * ChangeEnabledStsFrm3Fs and the SDI updates with the same mode.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : System.Windows.Forms.Form
   {
   /// <summary>
   /// Starts a drag of a topology port panel. The real panel stays put while pnlTmp is shown at its
   /// place as the moving marker, labelled with the port or unit number. pnlTpgPos[ch] and oldPos
   /// are set here and must be set before MouseMove and MouseUp read them.
   /// </summary>
   private void
   pnlTplgy_MouseDown(object sender, MouseEventArgs e)
   {
      Panel       pnl;
      ushort      uid;
      byte        bPid = 0;
      byte        ch;
      Point       mpos;
      string      nam = null;
      int         iPid;

      pnl = (Panel)sender;

      // The Tag must hold a boxed byte. The unboxing cast throws InvalidCastException for any
      // other type, including a boxed int.
      ch = (byte)pnl.Tag;
      nam = null;
      /* case of dragging a "port" panel of topology block */
      pnlTpgPos[ch] = pnlTplgy[ch].Location;
      mpos          = new Point(e.X, e.Y);
      oldPos        = mpos;
      pnlTmp.Location = pnlTpgPos[ch];
      // The lookup also fills bPid and nam by reference. Only bPid is used below, to pick the
      // label text.
      uid = Acfrm13.frm3GetUnitIdNoName(uidTpgOdr[ch], ref bPid, ref nam);

      // With the high bit set, the low seven bits are shown in decimal: bPid 0x85 shows "5".
      // Otherwise the unit id is shown as four hex digits, so 26 shows "001A".
      if ((bPid & 0x80) != 0)  /* physical port */
      {
         iPid = bPid & 0x7f;
         lblTpg.Text = iPid.ToString();
      }
      else
      {
         lblTpg.Text = uid.ToString("X4");
      }
      pnlTmp.Visible  = true;
      // The current cursor is saved so that MouseUp can put it back after the hand cursor.
      frm3currCursor  = this.Cursor;
      this.Cursor     = Cursors.Hand;
      // GC.KeepAlive(this) only keeps the form reachable up to this call; it changes no state.
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Ends the drag. The new top-left is the panel's start plus how far the mouse moved from the
   /// press point, clamped at zero and snapped with a grid step of 5. The label follows the panel,
   /// and the scroll-adjusted position is stored.
   /// </summary>
   private void
   pnlTplgy_MouseUp(object sender, MouseEventArgs e)
   {
      Panel       pnl;
      int         x, y, w, h;
      byte        ch;
      int         dx, dy;
      Point       mpos;
      Point       npos;
      Point       lpos;
      Rectangle   rct;
      int         verSbar_pos, horSbar_pos;

      pnl = (Panel)sender;
      rct = new Rectangle();

      ch = (byte)pnl.Tag;

      mpos = new Point(e.X, e.Y);

      // The panel has not moved during the drag (only pnlTmp did), so its Bounds still hold the
      // start point saved at MouseDown.
      rct = pnlTplgy[ch].Bounds;

      // For example, a panel at X 100 pressed at local X 10 gives dx 90. Releasing at local X 47
      // gives x = 137 before clamping and snapping.
      dx = rct.X - oldPos.X;

      x = mpos.X + dx;
      // Negative results are clamped so the panel cannot go left of or above the origin. Y is
      // clamped the same way below.
      x = x>=0 ? x:0;

      dy = rct.Y - oldPos.Y;

      y = mpos.Y + dy;
      y = y>=0 ? y:0;

      x = PutPosOnGrid(x, 5);
      y = PutPosOnGrid(y, 5);

      npos = new Point(x, y);
      pnlTplgy[ch].Location = npos;

      // The caption label is kept 36 pixels below the panel's top edge.
      lpos = new Point(x, y+36);
      lblTplgy[ch].Location = lpos;

      pnlTmp.Visible    = false;
      UpdateTopologyBackGround(true, 0);

      verSbar_pos        = tabTpg.VerticalScroll.Value;
      horSbar_pos        = tabTpg.HorizontalScroll.Value;

      // The stored position adds the scroll offsets and subtracts 30 and 24, so it stays the same
      // however the tab is scrolled. It is indexed through UidTpgyOrder[ch], not ch. Example:
      // horizontal scroll 50 and x 135 store 155.
      tpgyPos[UidTpgyOrder[ch], 0] = horSbar_pos + x - 30;
      tpgyPos[UidTpgyOrder[ch], 1] = verSbar_pos + y - 24;

      /* restore the mouse cursor */
      if (frm3currCursor != Cursor) Cursor = frm3currCursor;
   }

   /// <summary>
   /// Moves only the marker pnlTmp, using the same offset as MouseUp but from the start point saved
   /// in pnlTpgPos. Example: start 100, press at 10, mouse at 25 puts the marker at 115.
   /// </summary>
   private void
   pnlTplgy_MouseMove(object sender, MouseEventArgs e)
   {
      Panel       pnl;
      int         x, y, dx, dy;
      byte        ch;
      Point       mpos;
      Point       npos;

      pnl = (Panel)sender;
      ch  = (byte)pnl.Tag;

      mpos = new Point(e.X, e.Y);

      // e comes from the panel under the pointer, and that panel does not move during the drag, so
      // this offset keeps the marker under the cursor.
      dy = pnlTpgPos[ch].Y - oldPos.Y;
      dx = pnlTpgPos[ch].X - oldPos.X;

      x = mpos.X + dx;
      y = mpos.Y + dy;

      npos = new Point(x, y);

      pnlTmp.Location = npos;

      GC.KeepAlive(this);
   }

   /// <summary>
   /// Double-clicking a topology label selects its unit. The label's Tag must be a boxed byte index
   /// into uidTpgOdr, as for the panels.
   /// </summary>
   private void
   lblTplgy_DoubleClick(object sender, EventArgs e)
   {
      Label lbl;
      byte  ch;

      lbl = (Label)sender;
      ch = (byte)lbl.Tag;

      Acfrm13.frm3SelectUnitonTpgIdx(uidTpgOdr[ch]);

      GC.KeepAlive(this);
   }

   /// <summary>
   /// Maps a button id to its control. Per-channel ids index an array with ch, so ch must be within
   /// that array. Single MADI and FMD buttons ignore ch. Any id not listed, btnSerID among them,
   /// gives null, and every caller here uses the result without a null check.
   /// </summary>
   private Button
   TargetButton(byte btn_id, byte ch)
   {
      Button   btn;
      switch(btn_id)
      {
         case (byte)ButtonNo.btn48ID:   btn = btnMod48[ch];    break;
         case (byte)ButtonNo.btnPadID:  btn = btnModPad[ch];   break;
         case (byte)ButtonNo.btnLmtID:  btn = btnModLmt[ch];   break;
         case (byte)ButtonNo.btnSrcID:  btn = btnModSrc[ch];   break;
         case (byte)ButtonNo.btnBox48:  btn = btnBox48[ch];    break;
         case (byte)ButtonNo.btnBoxPad: btn = btnBoxPad[ch];   break;
         case (byte)ButtonNo.btnBoxLmt: btn = btnBoxLmt[ch];   break;
         case (byte)ButtonNo.btnMiOLgcy:btn = btnMADILgcy;              break;
         case (byte)ButtonNo.btnMiOOpt: btn = btnMADIOpt;   break;
         case (byte)ButtonNo.btnMiOSRC: btn = btnMADISRC;   break;
         case (byte)ButtonNo.btnModIO:  btn = btnModIo[ch];    break;
         case (byte)ButtonNo.btnMiOPtnO:btn = btnMADIPtnO;   break;
         case (byte)ButtonNo.btnFMD48:  btn = btnFmd48[ch];   break;
         case (byte)ButtonNo.btnFMDPad: btn = btnFmdPad[ch];  break;
         case (byte)ButtonNo.btnFMDLmt: btn = btnFmdLmt[ch];  break;
         case (byte)ButtonNo.btnEmbOut: btn = btnEmbIo[ch];    break;
         case (byte)ButtonNo.btnEmb48:  btn = btnEmb48[ch];    break;
         case (byte)ButtonNo.btnEmbPad: btn = btnEmbPad[ch];   break;
         case (byte)ButtonNo.btnEmbLmt: btn = btnEmbLmt[ch];   break;
         case (byte)ButtonNo.btnEmbSRC: btn = btnEmbSrc[ch];   break;
         case (byte)ButtonNo.btnFMDLgcy: btn = btnFmdLgcy;     break;
         case (byte)ButtonNo.btnFMDPtnO: btn = btnFmdPtnO;     break;
         case (byte)ButtonNo.btnFMDOpt: btn = btnFmdOpt;       break;
         case (byte)ButtonNo.btnFMDSRC: btn = btnFmdSRC;       break;
         default:                      btn = null;             break;
      }
      return btn;
   }
   
   /// <summary>
   /// Sets a button's text, font and colours for its on or off state. The text is chosen from the
   /// id as passed (_btn_id). The target button and the colour group use btn_id, which differs only
   /// for btnSerID.
   /// </summary>
   public void ChangeBtnIndication(byte _btn_id, byte ch, byte on_off)
   {
      Button   btn;
      byte     btn_id;
      string   btn_txt;

      btn_id = _btn_id;
      // btnSerID has no button of its own in TargetButton. It is drawn on the channel's limiter
      // button, with the In/Out texts below.
      if(btn_id == (byte)ButtonNo.btnSerID)
      {
         btn_id = (byte)ButtonNo.btnLmtID;
      }

      // Off texts: Lgcy and PtnO ids show "96kf", Opt ids "Coax", serial "In", module I/O "IN",
      // embedder output "De-Mux", all others "OFF". The on branch pairs these with "Lgcy", "Opt",
      // "Out", "OUT", "Mux" and "ON".
      if (on_off == 0)
      {
         if ((_btn_id == (byte)ButtonNo.btnMiOLgcy) || (_btn_id == (byte)ButtonNo.btnFMDLgcy )
            || (_btn_id == (byte)ButtonNo.btnMiOPtnO) || (_btn_id == (byte)ButtonNo.btnFMDPtnO))
         {
            btn_txt = "96kf";
         }
         else if (_btn_id == (byte)ButtonNo.btnMiOOpt || _btn_id == (byte)ButtonNo.btnFMDOpt)
         {
            btn_txt = "Coax";
         }
         else if (_btn_id == (byte)ButtonNo.btnSerID)
         {
            btn_txt = "In";
         }
         else if (_btn_id == (byte)ButtonNo.btnModIO)
         {
            btn_txt = "IN";
         }
         else if (_btn_id == (byte)ButtonNo.btnEmbOut)
         {
            btn_txt = "De-Mux";
         }
         else
         {
            btn_txt = "OFF";
         }
      }
      else
      {
         if (_btn_id == (byte)ButtonNo.btnMiOLgcy || _btn_id == (byte)ButtonNo.btnMiOPtnO
            || _btn_id == (byte)ButtonNo.btnFMDLgcy || _btn_id == (byte)ButtonNo.btnFMDPtnO)
         {
            btn_txt = "Lgcy";
         }
         else if (_btn_id == (byte)ButtonNo.btnMiOOpt || _btn_id == (byte)ButtonNo.btnFMDOpt)
         {
            btn_txt = "Opt";
         }
         else if (_btn_id == (byte)ButtonNo.btnSerID)
         {
            btn_txt = "Out";
         }
         else if (_btn_id == (byte)ButtonNo.btnModIO)
         {
            btn_txt = "OUT";
         }
         else if (_btn_id == (byte)ButtonNo.btnEmbOut)
         {
            btn_txt = "Mux";
         }
         else
         {
            btn_txt = "ON";
         }
      }

      btn = TargetButton(btn_id, ch);
      
      btn.Text = btn_txt;

      // In the on state, the font is bold except for module I/O and the MADI/FMD Lgcy, PtnO and
      // MADI Opt ids. Text is ivory, and the back colour comes from the id's group.
      if (on_off != 0)
      {
         // btn_id and _btn_id differ only for btnSerID, so testing btn_id here against btnModIO
         // gives the same result as testing _btn_id.
         if (btn_id != (byte)ButtonNo.btnModIO
             && _btn_id != (byte)ButtonNo.btnMiOLgcy
             && _btn_id != (byte)ButtonNo.btnMiOPtnO
             && _btn_id != (byte)ButtonNo.btnMiOOpt
             && _btn_id != (byte)ButtonNo.btnFMDLgcy
             && _btn_id != (byte)ButtonNo.btnFMDPtnO)
         {
            btn.Font = new Font("MS UI Gothic", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
         }
         btn.ForeColor = Color.Ivory;

         // Example: an FMD SRC button turned on becomes goldenrod. btnSerID, remapped to btnLmtID,
         // falls to the default olive drab.
         switch (btn_id)
         {
            case (byte)ButtonNo.btn48ID:
            case (byte)ButtonNo.btnBox48:
            case (byte)ButtonNo.btnMiOLgcy:
            case (byte)ButtonNo.btnMiOPtnO:
            case (byte)ButtonNo.btnFMD48:
            case (byte)ButtonNo.btnEmb48:
            case (byte)ButtonNo.btnFMDLgcy:
            case (byte)ButtonNo.btnFMDPtnO:
               btn.BackColor = Color.OrangeRed;
               break;
            case (byte)ButtonNo.btnSrcID:
            case (byte)ButtonNo.btnMiOSRC:
            case (byte)ButtonNo.btnEmbSRC:
            case (byte)ButtonNo.btnFMDSRC:
               btn.BackColor = Color.Goldenrod;
               break;
            // Module I/O and embedder output use the opposite scheme: plain black-on-transparent
            // when on, ivory on DodgerBlue when off.
            case (byte)ButtonNo.btnModIO:
            case (byte)ButtonNo.btnEmbOut:
               btn.BackColor = Color.Transparent;
               btn.ForeColor = Color.Black;
               break;
            default:
               btn.BackColor = Color.OliveDrab;
               break;
         }
      }
      else
      {
         // Turning off other buttons resets them to regular weight, black text and a transparent
         // back. The two I/O-type buttons keep their font.
         if ((btn_id != (byte)ButtonNo.btnModIO) && (btn_id != (byte)ButtonNo.btnEmbOut))
         {
            // changes button font color to BLACK when turn OFF.
            btn.Font = new Font("MS UI Gothic", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btn.ForeColor = Color.Black;
            btn.BackColor = Color.Transparent;
         }
         else
         {
            btn.BackColor = Color.DodgerBlue;
            btn.ForeColor = Color.Ivory;
            // Turning module I/O off also shows the same channel's source button. This is the only
            // place here that re-shows it.
            if (btn_id == (byte)ButtonNo.btnModIO)
            {
               btn = TargetButton((byte)ButtonNo.btnSrcID, ch);
               btn.Visible = true;
            }
         }
      }

      GC.KeepAlive(this);
   }

   /// <summary>
   /// Bit n of btn_bm selects button id n, for bits 0 to 25. For example, btn_bm 0x5 changes ids 0
   /// and 2. Every set bit must be an id that TargetButton knows, and ch must fit the arrays behind
   /// them.
   /// </summary>
   private void
   ContBtnVisible(int btn_bm, byte ch, bool visible)
   {
      Button   btn;
      byte     lpcv;

      for (lpcv = 0; lpcv < 26; lpcv++)
      {
         if (((1<<lpcv) & (btn_bm)) != 0)
         {
            // lpcv is passed as the id, so bit positions must follow the ButtonNo values.
            btn = TargetButton(lpcv, ch);
            btn.Visible = visible;
         }
      }
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Resizes one button found by id and channel to x by y pixels. The same id and channel rules as
   /// TargetButton apply.
   /// </summary>
   private void
   ChangeBtnSize(byte btn_id, byte ch, int x, int y)
   {
      Button   btn;
      Size     size;

      btn = TargetButton(btn_id, ch);
      size = new Size(x, y);
      btn.Size = size;
      GC.KeepAlive(this);
   }

   private void Upd_pnlMADIPrmPosSiz(bool init)
   {
      // Only on the I/O module tab, which holds a MADI module's parameter panel, during
      // initialisation is the rate box hidden and the panel reset to its 179 by 50 image.
      if (this.tabControl2.SelectedIndex == TABINDEX_MODEL && init)
      {
         cbxMADIFs.Visible = false;
            
         //size of panel which contain MADI paramerer.
         Size   s = new Size( 179,	50 );
         this.pnlMADIPrm.Size = s;

         // The background is fetched by name from rmImg each time this runs with init set.
         this.pnlMADIPrm.BackgroundImage = (Image)rmImg.GetObject("std179x50.gif");
      }
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Widens the arrow and Lwb panels to track Panel1's width, keeping their heights, and places
   /// the button, MADI and embedder blocks.
   /// </summary>
   private void
   splCtnr_Panel1_Resize(object sender, EventArgs e)
   {
      Size  sz;       /* splCtnr.Panel1 size */
      int   w;        /* tmp variable for Width */
      int   vbarwid;  /* dimension of vertical scrollbar */

      sz = splCtnr.Panel1.Size;

      vbarwid = SystemInformation.VerticalScrollBarWidth;
      // Example: Panel1 1000 wide, scroll bar 17, tabControl1 900, tabAppear 880 gives 83 + 880 =
      // 963. Widths below 778 are raised to 778.
      w = sz.Width - vbarwid - this.tabControl1.Width;
      w = tabAppear.Width + w;
      w = (w >= 778 ? w:778);

      Size s1 = new Size(w, this.pnlAppArrow.Size.Height);
      this.pnlAppArrow.Size = s1;

      Size s2 = new Size(w, this.pnlAppLwb.Size.Height);
      this.pnlAppLwb.Size = s2;

      // Below 803 the three blocks are placed from the right edge. For the arrow and MADI blocks,
      // the two cases meet at the threshold: 803 - 133 = 670 and 803 - 148 = 655.
      if (splCtnr.Width < 803)
      {
         Point arw = new Point(splCtnr.Width - 133, 40);
         Point MADI = new Point(splCtnr.Width - 148, 140);
         Point emb = new Point(splCtnr.Width - 148, 117);
         this.pnlAppBtn.Location = arw;
         this.pnlMADIblk.Location = MADI;
         this.pnlEmbBlk.Location = emb;
      }
      else
      {
         Point arw = new Point(670, 40);
         Point MADI = new Point(655, 140);
         Point emb = new Point(693, 117);
         this.pnlAppBtn.Location = arw;
         this.pnlMADIblk.Location = MADI;
         this.pnlEmbBlk.Location = emb;
      }

      GC.KeepAlive(this);
   }

   /// <summary>
   /// Below width 827 the two apply buttons, which share one spot, and the group label are placed
   /// from the right edge. At width 800 the buttons go to X 717 and the label to 693. Wider
   /// containers use fixed positions.
   /// </summary>
   private void
   splCtnr_Panel2_Resize(object sender, EventArgs e)
   {
      if ( splCtnr.Width < 827 )
      {
         Point mod = new Point(splCtnr.Width - 83, 40);
         this.btnModApply.Location = mod;
         Point box = new Point(splCtnr.Width - 83, 40);
         this.btnBoxApply.Location = box;
         Point lbl = new Point(splCtnr.Width - 107, 70);
         this.lblPn2Grp.Location = lbl;
      }
      else
      {
         Point mod = new Point(748, 40);
         this.btnModApply.Location = mod;
         Point box = new Point(748, 40);
         this.btnBoxApply.Location = box;
         Point lbl = new Point(724, 70);
         this.lblPn2Grp.Location = lbl;
      }
      // If tabControl1 has no selected tab, the method returns here. tabControl2's tab is then
      // left unchanged and GC.KeepAlive is not reached.
      if (this.tabControl1.SelectedTab == null) return;
      this.tabControl1.SelectedTab.BackColor = Color.WhiteSmoke;
      if (this.tabControl2.SelectedTab == null) return;
      this.tabControl2.SelectedTab.BackColor = Color.WhiteSmoke;

      GC.KeepAlive(this);
   }

   /// <summary>
   /// Read-only boxes turn light grey. Editable ones turn light green if their font style is
   /// exactly Bold, and white smoke otherwise, so Bold plus Italic gets white smoke.
   /// </summary>
   private void ChgToReadOnly(TextBox txb, bool only)
   {
      txb.ReadOnly = only;
      if (only)
      {
         txb.BackColor = Color.LightGray;
      }
      else
      {
         if (txb.Font.Style == FontStyle.Bold)
         {
            txb.BackColor = Color.LightGreen;
         }
         else
         {
            txb.BackColor = Color.WhiteSmoke;
         }
      }
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Disabling always applies. Enabling is skipped when mode is 1. The loop covers btnModCpg 0 to
   /// 31, and each odd index also sets txtModCpg at half its value, so txtModCpg 0 to 15 are set:
   /// lpcv 7 sets index 3.
   /// </summary>
   public void
   ChgEnblStsIntcm2WCpg(bool enbl, byte mode)
   {
      byte lpcv;

      if (enbl == true && mode == 1)
      {
         return; /* Do nothing */
      }

      /*intercomm send complete*/
      for (lpcv = 0; lpcv < 64/2/*chk channel*/; lpcv++)
      {
         btnModCpg[lpcv].Enabled = enbl;
         if ((lpcv % 2) != 0) /* odd */
         {
            txtModCpg[lpcv >> 1].ReadOnly = (enbl==true) ? false : true;
         }
      }
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Enables or disables the format combo boxes. A zero result from frm3Get_U_InfoVer keeps every
   /// one of them disabled whatever enbl is.
   /// </summary>
   public void
   ChangeEnabledStsFrm3Fs(bool enbl)
   {
      int   lpcv;
      int   exist_1_fs48 = 0;
      byte  infoVer = 0;
      byte  exist_lwc64s2p;

      bool  isDisconnected;
      bool  fv96fs;
      bool  mdl32fs;
      bool  tgFs;        /* Format of TG */
      bool  lgcyFs;      /* Format of Legacy */

      // The call returns the frame-disconnected flag and fills exist_1_fs48 by reference with a
      // per-unit bitmask. A set bit n always disables unit n's legacy format box.
      isDisconnected = Acfrm13.frm3GetUnitStts(ref exist_1_fs48);
      exist_lwc64s2p = Acfrm13.frm3Get_U_InfoVer(ref infoVer);

      for (lpcv = 0; lpcv < this.txtUnit.Length; ++lpcv)
      {
         if ((exist_1_fs48 & (1 << lpcv)) != 0) /* Unit deleted */
         {
            cbxLgcyFs[lpcv].Enabled = false;
         }
         else
         {
            lgcyFs = exist_lwc64s2p == 0 ? false : enbl;
            cbxLgcyFs[lpcv].Enabled = lgcyFs;
         }
          
         // Only the first six units have TG format boxes. Module format boxes also need the index
         // to be within both rdbSysClk and btnModSrc.
         if(lpcv < 6/*tab TG's LIMIT*/)
         {
            tgFs = exist_lwc64s2p == 0 ? false : enbl;
            cbxTgnFs[lpcv].Enabled = tgFs;
            if (lpcv < rdbSysClk.Length && lpcv < this.btnModSrc.Length) /* for tab I/O */
            {
               mdl32fs = exist_lwc64s2p == 0 ? false : enbl;
               cbxModFs[lpcv].Enabled = mdl32fs;
            }
         }
      }
      fv96fs = exist_lwc64s2p == 0 ? false : enbl;
      cbxFmdFs.Enabled = fv96fs;

      // The FMD input format box can be enabled only when the call above returned true. Otherwise
      // it is always disabled.
      if (isDisconnected)  /* Frame disconnect */
      {
         fv96fs = exist_lwc64s2p == 0 ? false : enbl;
      }
      else /* Frame connect */
      {
         fv96fs = false;
      }
      cbxFmdInFs.Enabled = fv96fs;

      fv96fs = exist_lwc64s2p == 0 ? false : enbl;
      cbxDlyFs.Enabled = fv96fs;
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Enables or locks the controls of every tab in one loop over btnBoxCpg. The nested length
   /// checks let shorter arrays stop early. Arrays set inside one check are indexed under that
   /// check's bound, so each must be at least as long as the array named in it.
   /// </summary>
   public void
   ChangeEnabledStsFrm3(bool enbl, byte mode)
   {
      int   lpcv;
      int   i;

      for (lpcv = 0; lpcv < btnBoxCpg.Length; lpcv++)
      {
         btnBoxCpg[lpcv].Enabled    = enbl;

         if(lpcv < this.txtBoxCpg.Length)
         {
            ChgToReadOnly(this.txtBoxCpg[lpcv], (enbl == true) ? false : true);

            ChgToReadOnly(this.txtBoxOrt[lpcv], (enbl == true) ? false : true);

            if(lpcv < this.btnModCpg.Length)
            {
               this.btnModCpg[lpcv].Enabled = enbl;

               if(lpcv < this.txtUnit.Length)
               {
                  ChgToReadOnly(this.txtUnit[lpcv], (enbl == true) ? false : true);

                  this.cbxUntOck[lpcv].Enabled = enbl;

                  // The unit key boxes follow mode, not enbl. They are disabled in NORMAL mode and
                  // enabled in every other mode.
                  if (mode == (byte)MODE.NORMAL)
                  {
                     this.chkUntKey[lpcv].Enabled = false;
                  }
                  else
                  {
                     this.chkUntKey[lpcv].Enabled = true;
                  }

                  // In MADILOOP mode the unit number boxes stay disabled even when enabling.
                  if (mode == (byte)MODE.MADILOOP)
                  {
                     this.cbxUnitNo[lpcv].Enabled = false;
                  }
                  else
                  {
                     this.cbxUnitNo[lpcv].Enabled = enbl;
                  }

                  if(lpcv < this.txtModCpg.Length)
                  {
                     ChgToReadOnly(this.txtModCpg[lpcv], (enbl == true) ? false : true);
                     ChgToReadOnly(this.txtModOrt[lpcv], (enbl == true) ? false : true);

                     if(lpcv < this.txtBoxGpi.Length)
                     {
                        ChgToReadOnly(this.txtBoxGpi[lpcv], (enbl == true) ? false : true);
                     }
                  }
               }
            }
         }

         // This block is outside the txtBoxCpg chain, but lpcv still stops at btnBoxCpg.Length. So
         // txtModRt entries past that length are never set.
         if (lpcv < this.txtModRt.Length)
         {
            ChgToReadOnly(this.txtModRt[lpcv], (enbl == true) ? false : true);
            ChgToReadOnly(this.txtModNam[lpcv], (enbl == true) ? false : true);
            ChgToReadOnly(this.txtFmdRt[lpcv], (enbl == true) ? false : true);
            ChgToReadOnly(this.txtFmdNam[lpcv], (enbl == true) ? false : true);
            ChgToReadOnly(this.txtDlyRt[lpcv], (enbl == true) ? false : true);

            this.btnModGan[lpcv].Enabled    = enbl;
            this.btnFmdGan[lpcv].Enabled    = enbl;
            this.btnEmbGan[lpcv].Enabled    = enbl;

            if(lpcv < this.txtModGrp.Length)
            {
               ChgToReadOnly(this.txtModGrp[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtModGan[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtFmdGan[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtFmdGrp[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtEmbRt[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtEmbGrp[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtEmbNam[lpcv], (enbl == true) ? false : true);

               ChgToReadOnly(this.txtEmbGan[lpcv], (enbl == true) ? false : true);

               this.btnMod48[lpcv].Enabled       = enbl;
               this.btnModPad[lpcv].Enabled      = enbl;
               this.btnModLmt[lpcv].Enabled      = enbl;

               this.btnFmd48[lpcv].Enabled       = enbl;
               this.btnFmdPad[lpcv].Enabled      = enbl;
               this.btnFmdLmt[lpcv].Enabled      = enbl;

               this.btnEmb48[lpcv].Enabled       = enbl;
               this.btnEmbPad[lpcv].Enabled      = enbl;
               this.btnEmbLmt[lpcv].Enabled      = enbl;

               if (lpcv < this.btnEmbIo.Length)
               {
                  this.btnEmbIo[lpcv].Enabled = enbl;
                  this.btnEmbSrc[lpcv].Enabled = enbl;

                  if (lpcv < this.txtBoxAnm.Length)
                  {
                     ChgToReadOnly(this.txtBoxAnm[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxArt[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxIgp[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxInm[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxIrt[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxAgp[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtBoxGan[lpcv], (enbl == true) ? false : true);

                     ChgToReadOnly(this.txtFgiRt[lpcv], (enbl == true) ? false : true);

                     this.btnBox48[lpcv].Enabled   = enbl;
                     this.btnBoxPad[lpcv].Enabled  = enbl;
                     this.btnBoxLmt[lpcv].Enabled  = enbl;

                     // Each box has two gain buttons: box 3 sets btnBoxGan 6 and 7.
                     i = lpcv * 2;
                     this.btnBoxGan[i+0].Enabled   = enbl;
                     this.btnBoxGan[i+1].Enabled   = enbl;

                     this.btnFgiIo[lpcv].Enabled   = enbl;

                     if(lpcv < 6)
                     {
                        this.txtTgnRt[lpcv].Enabled   = enbl;

                        if (lpcv < this.rdbSysClk.Length)
                        {
                           // A checked system-clock radio button always stays enabled. The others
                           // follow enbl.
                           if (this.rdbSysClk[lpcv].Checked)
                           {
                              this.rdbSysClk[lpcv].Enabled = true;
                           }
                           else
                           {
                              this.rdbSysClk[lpcv].Enabled = enbl;
                           }

                           if (lpcv < this.btnModSrc.Length)
                           {
                              this.btnModSrc[lpcv].Enabled = enbl;
                              this.btnModIo[lpcv].Enabled  = enbl;
                              this.cbxSdiSrc[lpcv].Enabled = enbl;

                              if (lpcv < this.cbxSerFmt.Length)
                              {
                                 this.cbxSerFmt[lpcv].Enabled = enbl;
                                 this.btnSer485[lpcv].Enabled = enbl;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      this.btnModApply.Enabled   = enbl;
      this.btnUntApply.Enabled   = enbl;

      this.chkMod.Enabled        = enbl;
      this.chkFmd.Enabled        = enbl;

      this.btnMADILgcy.Enabled   = enbl;
      this.btnMADIOpt.Enabled    = enbl;
      this.btnMADISRC.Enabled    = enbl;
      this.btnMADIPtnO.Enabled   = enbl;

      this.btnFmdLgcy.Enabled    = enbl;
      this.btnFmdOpt.Enabled     = enbl;
      this.btnFmdSRC.Enabled     = enbl;
      this.btnFmdPtnO.Enabled    = enbl;

      this.btnBoxApply.Enabled   = enbl;

      this.btnSer422.Enabled     = enbl;
      this.chkBox.Enabled        = enbl;

      this.chkSysInmC.Enabled    = enbl;
      this.chkSysInmU.Enabled    = enbl;
      this.chkSysInmR.Enabled    = enbl;

      this.cbxSysCmr.Enabled     = enbl;
      this.cbxSysDfs.Enabled     = enbl;

      this.btnSysClk.Enabled     = enbl;
      this.btnSysIcp.Enabled     = enbl;

      // btnSysInm is enabled only if at least one of the three InM boxes is checked. This matches
      // UpdBtnSysInmEnbl, but it uses enbl instead of checking the mode.
      if (chkSysInmC.Checked == false
       && chkSysInmR.Checked == false
       && chkSysInmU.Checked == false)
      {
         this.btnSysInm.Enabled = false;
      }
      else
      {
          this.btnSysInm.Enabled = enbl;
      }

      this.btnSysIrt.Enabled     = enbl;
      this.btnSysIsv.Enabled     = enbl;
      this.btnSysIsc.Enabled     = enbl;

      this.btnSysDfs.Enabled     = enbl;
      this.btnSysIds.Enabled     = enbl;
      this.btnSysIgp.Enabled     = enbl;
      
      this.txtDly1.Enabled       = enbl;
      this.cbxDlyMUs.Enabled     = enbl;

      this.cbxSdiChNum.Enabled   = enbl;
      this.cbxSdiFmt.Enabled     = enbl;

      // The format boxes and SDI controls are updated last, with the same enbl and mode.
      ChangeEnabledStsFrm3Fs(enbl);

      UpdateSDI_DirDsbl(mode);
      UpdateSDI_DbgGenDsbl(mode);

      return;
   }

   /// <summary>
   /// btnSysInm is enabled only when at least one of the C, R or U boxes is checked and
   /// frm3GetMode() does not return 1. The three CheckedChanged handlers below call this.
   /// </summary>
   private void
   UpdBtnSysInmEnbl()
   {
      if (chkSysInmC.Checked == false
       && chkSysInmR.Checked == false
       && chkSysInmU.Checked == false)
      {
         btnSysInm.Enabled = false;
      }
      else
      {
         if (Acfrm13.frm3GetMode() == 1)
         {
            btnSysInm.Enabled = false;
         }
         else
         {
            btnSysInm.Enabled = true;
         }
      }
      GC.KeepAlive(this);
   }

   private void
   chkSysInmU_CheckedChanged(object sender, EventArgs e)
   {
      UpdBtnSysInmEnbl();
   }
   private void
   chkSysInmC_CheckedChanged(object sender, EventArgs e)
   {
      UpdBtnSysInmEnbl();
   }
   private void
   chkSysInmR_CheckedChanged(object sender, EventArgs e)
   {
      UpdBtnSysInmEnbl();
   }

   /// <summary>
   /// Clicking the arrow panels moves focus to the appearance tab page. The tab and system-tab
   /// handlers below do the same for their own page.
   /// </summary>
   private void
   pnlAppArrow_Click(object sender, EventArgs e)
   {
      /* push "APP Arrow" panel */
      tabAppear.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlAppBxArw_Click(object sender, EventArgs e)
   {
      tabAppear.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabSystem_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabOptTemp_Click(object sender, EventArgs e)
   {
      tabOptTemp.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabUnit_Click(object sender, EventArgs e)
   {
      tabUnit.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabTpg_Click(object sender, EventArgs e)
   {
      tabTpg.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabIoMod_Click(object sender, EventArgs e)
   {
      tabIoMod.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabBox2_Click(object sender, EventArgs e)
   {
      tabBox2.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabTgn_Click(object sender, EventArgs e)
   {
      tabTgn.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabFmd_Click(object sender, EventArgs e)
   {
      tabFmd.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabDly_Click(object sender, EventArgs e)
   {
      tabDly.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabEmb_Click(object sender, EventArgs e)
   {
      tabEmb.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabSdi_Click(object sender, EventArgs e)
   {
      tabSdi.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabSer_Click(object sender, EventArgs e)
   {
      tabSer.Focus();
      GC.KeepAlive(this);
   }

   private void
   tabFgi_Click(object sender, EventArgs e)
   {
      tabFgi.Focus();
      GC.KeepAlive(this);
   }

   /// <summary>
   /// These system-tab labels and panels send focus to tabSystem rather than keeping it on the
   /// clicked control.
   /// </summary>
   private void
   lblSysIrt_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   lblSysIcp_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   lblSysClk_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   lblSysSer_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlSysClk_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlSysIrt_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlSysIcp_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   lblSysInm_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlSysInm_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   private void
   pnlSysSer_Click(object sender, EventArgs e)
   {
      tabSystem.Focus();
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Each press sets the check box's tooltip to the TXT3_DBG_GEN_HELP text. chkBox below uses the
   /// same text.
   /// </summary>
   private void
   chkMod_MouseDown(object sender, MouseEventArgs e)
   {
      toolTip1.SetToolTip(chkMod, ConstData.TextForFrm3[(int)Txt3Num.TXT3_DBG_GEN_HELP]);
      GC.KeepAlive(this);
   }
   private void
   chkBox_MouseDown(object sender, MouseEventArgs e)
   {
      toolTip1.SetToolTip(chkBox, ConstData.TextForFrm3[(int)Txt3Num.TXT3_DBG_GEN_HELP]);
      GC.KeepAlive(this);
   }
   }
};
