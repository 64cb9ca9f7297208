using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    //---------------------------------------------------------------------
    //  オンライン (online: only with the HASP key)
    //
    //  Without the key (DnglConn 0) going online and the firmware update are refused and Mode
    //  stays 0. With it: Mode 2, then the main loop (timer1) runs SysSts 0 = connect (read the
    //  units), 3 = polling; 15 = the firmware update window is open (16 = update refused and
    //  20 up = its steps belong to Form9's sequence, which Acfrm19 serves).
    //---------------------------------------------------------------------
    public partial class Form1
    {
        internal LwbUnits lwbDev;               // the units on the line; null while offline
        private Timer timer1;
        private byte lvlGrp;                    // 8-channel group chosen before a MADI level-meter channel

        private void stsBarMode_Click(object sender, EventArgs e)
        {
            stsBarClickBody(0);
        }

        // Panel 0: offline -> online (refused without the key), online -> offline
        public void stsBarClickBody(int panel)
        {
            if (panel != 0)
                return;
            if (Mode != 0)
            {
                GoOffline(48);
                return;
            }
            if (DnglConn != 1)
            {
                HaspRefused();
                return;
            }
            lwbDev = new LwbUnits(LWBs.Units);
            Mode = 2;
            SysSts = 0;
            StopPolling = false;
            ModeChanged(45);
            Timer1_On();
        }

        // The licence refusal (Form5 with the key picture); nothing else changes
        private void HaspRefused()
        {
            frm4.AddStatusComment(ConstData.CurrStsStrs[49], 17, "WhiteSmoke", false);
            using (Form5 f5 = new Form5())
            {
                f5.makeNewDialog(ConstData.WarMsgs[42], ConstData.WarMsgs[43], "E0-", 0, AppNameWarning, SystemIcons.Warning.ToBitmap());
                Control pic = f5.Controls["picHASP"];  // the key picture, below the text
                pic.Top = f5.Controls["lblErr"].Bottom + 4;
                pic.Visible = true;
                f5.Height += pic.Height + 4;
                f5.LocChgdByFrm1 = true;
                f5.Location = new Point(Left + (Width - f5.Width) / 2, Top + (Height - f5.Height) / 2);
                f5.Shown += delegate { f5.LocChgdByFrm1 = false; };
                f5.ShowDialog(this);
            }
        }

        private void GoOffline(int sts)
        {
            if (timer1 != null)
                timer1.Stop();
            StopPolling = true;
            SysSts = 0;
            Mode = 0;
            lwbDev = null;
            ModeChanged(sts);
        }

        // Mode text and the windows' enabled state after a mode change; sts = status line
        private void ModeChanged(int sts)
        {
            stsBarMode.Text = ConstData.MenuTexts[ModeTxtIdx[Mode]];
            frm3.ChangeEnabledStsFrm3(true, Mode);
            frm3.ChgUnameBkgdImg(LWBs.uNum, Mode);
            frmMic.ChangeEnabledStsFrmMic(true, Mode);
            FormPref fp = (FormPref)Application.OpenForms["FormPref"];
            if (fp != null)
                fp.ChangeEnabledStsFrmPref(Mode);
            frm4.AddStatusComment(ConstData.CurrStsStrs[sts], 17, "WhiteSmoke", false);
        }

        public void Timer1_On()
        {
            if (timer1 == null)
            {
                timer1 = new Timer();
                timer1.Interval = 500;
                timer1.Tick += new EventHandler(timer1_Tick);
            }
            timer1.Start();
        }

        // Main loop: connect, then poll the units' status
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool chg = false;
            if (SysSts == 0)
            {
                if (RdUnitConfig(false, false, false, 0xFFFFFF, ref chg) != 0)
                {
                    GoOffline(47);
                    return;
                }
                SysSts = 3;
                frm4.AddStatusComment(ConstData.CurrStsStrs[46], 17, "Lightgreen", false);
                RefreshChildForms();
            }
            else if (SysSts == 3 && !StopPolling && RdUnitConfig(false, false, false, 0xFFFFFF, ref chg) == 0 && chg)
            {
                RefreshChildForms();
            }
        }

        // Reads name, output clock, legacy Fs, unit number and key lock of the units in unitBm
        // (bit = unit index); changed = one differed. NoCh = a unit did not answer (CantConnUid).
        public int RdUnitConfig(bool a, bool b, bool c, int unitBm, ref bool changed)
        {
            for (int i = 0; i < LWBs.uNum; i++)
            {
                LwbUnit lu = LWBs.Units[i];
                if ((unitBm >> i & 1) == 0)
                    continue;
                LwbUnit d = lwbDev == null ? null : lwbDev.Read(lu.Id);
                if (d == null)
                {
                    CantConnUid = lu.Id;
                    return NoCh;
                }
                if (d.Name != lu.Name || d.OutClkFmt != lu.OutClkFmt || d.LgcyMdlFs != lu.LgcyMdlFs || d.No_dot != lu.No_dot || d.Lock != lu.Lock)
                {
                    lu.Name = lu.NameT = d.Name;
                    lu.OutClkFmt = lu.OutClkFmtT = d.OutClkFmt;
                    lu.LgcyMdlFs = lu.LgcyMdlFsT = d.LgcyMdlFs;
                    lu.No_dot = lu.No_dotT = d.No_dot;
                    lu.Lock = d.Lock;
                    changed = true;
                }
            }
            return 0;
        }

        // The channel a unit sends to the level meter: chMask bit = channel; 4096 = first the
        // 8-channel group (MADI module). chg 0 = that channel is shown already.
        public int WM_SelectChRemote(ushort uid, byte slot, ushort chMask, byte chg, byte group)
        {
            if (chg == 0)
                return 0;
            if (lwbDev == null || !lwbDev.SelectCh(uid, slot, chMask, group))
                return NoCh;
            if (chMask == 4096)
            {
                lvlGrp = group;
                return 0;
            }
            int ch = 0;
            while ((chMask >> ch) > 1)
                ch++;
            LvlUnit = uid;
            LvlSlot = slot;
            LvlCh = (byte)(lvlGrp * 8 + ch);
            lvlGrp = 0;
            return 0;
        }

        // Redraws the windows after the units changed (connection, firmware update)
        public void RefreshChildForms()
        {
            UpdateTreeView();
            RefreshPage();
            UpdateGrpGridView(255);
            foreach (Form f in new Form[] { frm2, frm3, frm4, frmGrp, frmMic, Application.OpenForms["Form7"] })
                if (f != null)
                    f.Refresh();
        }

        // ツール > ファームウェア更新: online only
        private void menuToolFirmUp_Click(object sender, EventArgs e)
        {
            if (Mode == 0)
            {
                if (DnglConn != 1)
                    HaspRefused();
                else
                    ShowWarningDialog(ConstData.WarMsgs[44], 1, 2, false);
                return;
            }
            updFrm = true;
            UpdDenied = false;
            StopPolling = true;
            SysSts = 15;
            using (Form9 f9 = new Form9())
                f9.ShowDialog(this);
            firmUp = 0;
            StopPolling = false;
            SysSts = 0;                         // the units are read again
        }
    }
}
