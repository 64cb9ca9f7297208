using System;
using System.IO;
using System.Windows.Forms;

namespace LwcV3
{
    //---------------------------------------------------------------------
    //  環境設定 (Preferences: menu flags, FormPref, threshold commands)
    //---------------------------------------------------------------------
    public partial class Form1
    {
        public FormPref frmPref;

        private static string ProgDir { get { return Path.GetDirectoryName(typeof(Form1).Assembly.Location); } }

        // Kept beside the program: menu flag bits, AutoAssignNo, ConnUnitId, Form8 keep (0/1), kept keywords
        public static string PrefPath { get { return Path.Combine(ProgDir, "LwcV3.pref"); } }

        // Menu item of each FormPref check bit (bit 1 has none)
        private ToolStripMenuItem[] PrefMenus
        {
            get { return new[] { menuPrefKlk, null, menuPrefClip, menuPrefFud, menuPrefOpt, menuPrefMic, menuPrefCpCpg, menuPrefABup, menuPrefPrRn, menuPrefAtUpd }; }
        }

        // Called when the main window loads: the level table and the kept preferences.
        private void InitPref()
        {
            // Monitor/call threshold of index n is (1-n) dB, as a 16-bit amplitude (0x7FFF = 0 dB)
            LvlTbl = new ushort[62];
            for (int n = 0; n < LvlTbl.Length; n++)
                LvlTbl[n] = (ushort)Math.Round(0x7FFF * Math.Pow(10, (1 - n) / 20.0));
            LoadPrefFile();
            Application.Idle += Form1_Idle;
        }

        private void LoadPrefFile()
        {
            try
            {
                string[] v = File.ReadAllText(PrefPath).Split(',');
                SetPrefMenuChkStatus(int.Parse(v[0]));
                AutoAssignNo = ushort.Parse(v[1]);
                ConnUnitId = ushort.Parse(v[2]);
                KeyKept = v[3] == "1";
                KeyBmSvd = int.Parse(v[4]);
            }
            catch (Exception)
            {
                // none yet or unreadable: the defaults stand
            }
        }

        private void SavePrefFile()
        {
            try
            {
                File.WriteAllText(PrefPath, string.Join(",", GetPrefMenuChkStatus(), AutoAssignNo, ConnUnitId, KeyKept ? 1 : 0, KeyBmSvd));
            }
            catch (Exception)
            {
                // a read-only program folder: the settings are not kept
            }
        }

        public void SetPrefMenuChkStatus(int chkBm)
        {
            ToolStripMenuItem[] m = PrefMenus;
            for (int i = 0; i < m.Length; i++)
                if (m[i] != null)
                    m[i].Checked = (chkBm >> i & 1) != 0;
        }

        private int GetPrefMenuChkStatus()
        {
            ToolStripMenuItem[] m = PrefMenus;
            int bm = 0;
            for (int i = 0; i < m.Length; i++)
                if (m[i] != null && m[i].Checked)
                    bm |= 1 << i;
            return bm;
        }

        private void menuPrefFlag_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked ^= true;
        }

        // Created once; FormPref only hides itself when closed
        private void menuPrefOpen_Click(object sender, EventArgs e)
        {
            if (frmPref == null)
                frmPref = new FormPref();
            frmPref.SetPrefData(GetPrefMenuChkStatus(), AutoAssignNo, ConnUnitId);
            frmPref.ConnUidChanged = false;
            frmPref.ChangeEnabledStsFrmPref(Mode);
            frmPref.Show(this);
            frmPref.Activate();
        }

        //---------------------------------------------------------------------
        //  Online the units take these; with no transport here only their checks remain.
        //  0 = accepted, and the caller stores the value.
        //---------------------------------------------------------------------
        public int WM_RtNoForGrp(ushort uid, ushort aaNo)
        {
            byte ui = IndexOfUnitId(uid);
            if (ui == 255 || aaNo >= RtNoName.Length)
                return -1;
            LWBs.Units[ui].RnAtAsgn = aaNo;
            return 0;
        }

        public int SetFdrOnThr(ushort uid, byte thr)
        {
            return IndexOfUnitId(uid) == 255 ? -1 : 0;
        }

        public int SetMonCallThr(ushort uid, byte lvlIdx)
        {
            return IndexOfUnitId(uid) == 255 || lvlIdx >= LvlTbl.Length ? -1 : 0;
        }

        public int SetReferenceLevel(byte uidx, byte scale)
        {
            return uidx >= LWBs.uNum || scale > 2 ? -1 : 0;
        }
    }
}
