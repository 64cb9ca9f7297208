using System;
using System.Collections.Generic;
using System.Drawing;

namespace LwcV3
{
    //---------------------------------------------------------------------
    //  グループモニタ・HA コントロール (group monitor and HA control windows)
    //
    //  usrSetMicParams: one head-amp pattern per int
    //    bits 0-7  gain, dB + 12 (as gain_bxi)
    //    bit 8     +48 V on (MicP48)
    //    bit 9     PAD on (MicPad)
    //    bit 10    LMT on (MicLmt)
    //  FormMic lists 4 entries per type-1 module, in slot order: entry 4 × (type-1 modules in
    //  lower slots) + ch.
    //---------------------------------------------------------------------
    public partial class Form1
    {
        public const int MicP48 = 0x100;
        public const int MicPad = 0x200;
        public const int MicLmt = 0x400;

        // Condenser mic 40 dB, dynamic mic 50 dB, condenser on a loud source (PAD) 30 dB,
        // speech with the limiter 40 dB
        private static readonly int[] MicPatterns = { MicP48 | 52, 62, MicP48 | MicPad | 42, MicLmt | 52 };

        // 表示 > グループモニタ
        private void menuWinGrp_Click(object sender, EventArgs e)
        {
            UpdateGrpGridView(255);
            frmGrp.Show();
            frmGrp.Activate();
        }

        // 表示 > HA コントロール: the mic channels of the selected unit
        private void menuWinMic_Click(object sender, EventArgs e)
        {
            usrSetMicParams ??= (int[])MicPatterns.Clone();
            byte u = IndexOfUnitId(SeldUnit);
            List<string> loc = new List<string>(), names = new List<string>();
            for (int s = 0; u != 255 && s < LWBs.Units[u].Nos; s++)
            {
                Module m = LWBs.Units[u].LwbMod[s];
                for (int ch = 0; m != null && m.type == 1 && ch < 4; ch++)
                {
                    loc.Add(ConstData.ASCII_ABC[s] + "-" + (ch + 1));
                    names.Add(ch < m.nameT.Length ? m.nameT[ch] : "");
                }
            }
            frmMic.SetMicData(u, u == 255 ? "" : LWBs.Units[u].Id.ToString("X4") + ": " + LWBs.Units[u].Name,
                loc.ToArray(), names.ToArray(), usrSetMicParams);
            if (FrmMicPt != Point.Empty)
                frmMic.Location = FrmMicPt;
            frmMic.Show();
            frmMic.Activate();
        }

        //---------------------------------------------------------------------
        //  グループモニタ: members of a group
        //---------------------------------------------------------------------
        // Shows group grp (1-based; 255 = the group shown now): the members of the saved groups,
        // or of the staged ones while the routing window is editing.
        public void UpdateGrpGridView(byte grp)
        {
            int grpRes = 0;
            if (grp == 255)
                grp = frmGrp.GrpNo;
            RestructRtGrpUserList(LWBs, GetFrm7Stts(), false, ref grpRes);
            RtGroup g = RtGrps[grp - 1];
            List<string[]> rows = new List<string[]>();
            for (int i = 0; i < Math.Min(g.NumOfmem, g.Member.Length); i++)
            {
                GrpMem m = g.Member[i];
                RT_CH c = new RT_CH { Uidx = IndexOfUnitId(m.uid), SltBx = m.slot, Ch = m.ch };
                rows.Add(new string[] { (i + 1).ToString(), RtChLoc(c), RtChName(c, true), m.rtno != 0 ? m.rtno.ToString() : "" });
            }
            frmGrp.ShowGrpMembers(grp, rows);
        }

        //---------------------------------------------------------------------
        //  HA コントロール: a pattern on the checked mic channels
        //---------------------------------------------------------------------
        // Sets pattern usrSet on the checked entries of unit uidx (see the header), current and T;
        // only48 = the +48 V bit alone. Entries past a module's channels are left.
        public int CmdSetUsrMicParams(int usrSet, byte uidx, bool[] checkedCh, bool only48)
        {
            using (new CmdRun(this))
            {
                if (uidx >= LWBs.uNum || usrSet < 0 || usrSet >= usrSetMicParams.Length)
                    return NoCh;
                LwbUnit lu = LWBs.Units[uidx];
                int p = usrSetMicParams[usrSet], idx = 0;
                for (int s = 0; s < lu.Nos; s++)
                {
                    Module m = lu.LwbMod[s];
                    for (int ch = 0; m != null && m.type == 1 && ch < 4; ch++, idx++)
                    {
                        if (idx >= checkedCh.Length || !checkedCh[idx] || ch >= m.chnum)
                            continue;
                        m.ptm_emp_pow_bxtT = m.ptm_emp_pow_bxt = MicBit(m.ptm_emp_pow_bxt, ch, p & MicP48);
                        if (only48)
                            continue;
                        m.pad_src_trm_nobT = m.pad_src_trm_nob = MicBit(m.pad_src_trm_nob, ch, p & MicPad);
                        m.lmt_dir_typT = m.lmt_dir_typ_rmt = MicBit(m.lmt_dir_typ_rmt, ch, p & MicLmt);
                        if (HasGain(m, ch))
                            m.gain_bxi[ch] = m.gain_bxiT[ch] = (byte)p;
                    }
                }
                RefreshPage();
                return 0;
            }
        }

        private static byte MicBit(byte v, int ch, int on)
        {
            return (byte)(on != 0 ? v | 1 << ch : v & ~(1 << ch));
        }
    }
}
