using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace LwcV3
{
    //---------------------------------------------------------------------
    //  構成ファイル (configuration file)
    //
    //  CSV text (UTF-8). Line 1 is "LWB-LWC,CONFIG,1"; every other line is
    //      KEY,UID,PLACE,FIELD,value[,value...]
    //  KEY    a Form8 keyword: the lines of one keyword make its section
    //  UID    unit Id in hex ("" for system lines)
    //  PLACE  U unit, Mn module in slot n, Bh box with Id h (hex), F head amps of fixed MADI and
    //         embedded audio (FxdMic), S system (sysParams), N routing-number name
    //  FIELD  a member of LwbUnit / Module / CcsBox / FXD_MIC / SYS_PARAMS followed by its value,
    //         or by all values of an array (2-D arrays row by row). "new" creates a unit (type,
    //         slots), module (type, hard, channels) or box (type, host slot, bcch).
    //         N lines are NRN,,N,rtno,name.
    //  Saved values only are written; reading sets the T twin as well.
    //  CFG  display by unit no., ring; units, modules, boxes, unit name, no., options, lock,
    //       auto-assign no., fader/monitor thresholds, reference level, transceiver names,
    //       box order and the boxes on host panels
    //  CLK  system Fs, clock master and source; out clock, legacy-module Fs, default Fs
    //  ART  audio routing numbers (modules, boxes, TG, fixed MADI, delay, embedded)
    //  GPN  channel names (modules, boxes, fixed MADI, delay, embedded)
    //  MIC  head amps of mic modules, fixed MADI and embedded     AIN  other I/O modules
    //  IC4  intercom of modules       IC2  intercom of boxes      GPD  box hosts (N-MUX4)
    //  CBX  head amps of commentary and remote boxes              ABX  head amps of audio boxes
    //  GRP  groups      MAD  fixed MADI      NRN  routing-number names      DLY  delay
    //  EMB  embedded audio      SDI      SER  serial COM      FGI  fixed GPI
    //  AFS  Fs of module channels, boxes and TG
    //  Opening takes the lines of the chosen keywords only. With CFG the file's units replace
    //  the current ones; without it the lines go to the current units, modules and boxes of the
    //  same Id and slot (arrays of another length are left alone).
    //---------------------------------------------------------------------
    public partial class Form1
    {
        // Index = Form8 check box = bit in the keyword masks (19 is unused)
        public static readonly string[] KeyWd = { "CFG", "CLK", "ART", "GPN", "MIC", "AIN", "IC4", "IC2", "CBX",
            "ABX", "GRP", "MAD", "NRN", "GPD", "DLY", "EMB", "SDI", "SER", "FGI", "", "AFS" };
        public const int KEY_CFG = 1, KEY_NRN = 0x1000, KEY_ALL = 0x17FFFF;
        private const string PRM3 = " ptm_emp_pow_bxt pad_src_trm_nob lmt_dir_typ_rmt";
        private const string CsvFilter = "*.csv|*.csv|*.*|*.*";
        public int KeyBmSvd;            // Form8 "Keep this setting": the kept keywords
        public bool KeyKept;

        private class CONF
        {
            public LwbList Units = new LwbList();
            public Dictionary<ushort, FXD_MIC> Fxd = new Dictionary<ushort, FXD_MIC>();
            public SYS_PARAMS Sys = new SYS_PARAMS();
            public string[] Names = new string[2048];
        }

        private string CfgHeader { get { return AppName + ",CONFIG,"; } }

        //---------------------------------------------------------------------
        //  書込み (write)
        //---------------------------------------------------------------------
        public string WriteConfig()
        {
            StringBuilder[] sec = new StringBuilder[KeyWd.Length];
            for (int k = 0; k < sec.Length; k++)
                sec[k] = new StringBuilder();
            Put(sec, 0, "", "S", sysParams, "dispByUnitNo LoopConnection");
            Put(sec, 1, "", "S", sysParams, "Fs ClkMstrUnit ClkSrc");
            foreach (LwbUnit u in LWBs.Units)
            {
                string id = u.Id.ToString("X4");
                Row(sec[0], 0, id, "U", "new", u.Type, u.Nos);
                Put(sec, 0, id, "U", u, "Name No_dot OptnBM Lock RnAtAsgn FdrThr MonThr RefLvl TrnsvrPtNm");
                Put(sec, 1, id, "U", u, "OutClkFmt LgcyMdlFs DefFs");
                Put(sec, 2, id, "U", u, "Tg_Rtno MO_Rtno Dly_Rtno Emb_Rtno");
                Put(sec, 3, id, "U", u, "MO_Name Dly_Name Emb_Name");
                Put(sec, 10, id, "U", u, "MO_Grp Emb_Grp");
                Put(sec, 11, id, "U", u, "MO_Fs MO_InFs MO_Src MO_InSel MO_96kPatt");
                Put(sec, 14, id, "U", u, "Dly_Fs Dly_Time");
                Put(sec, 15, id, "U", u, "EmbDir EmbSrcBm EmbFs");
                Put(sec, 16, id, "U", u, "SdiChNum SdiFmt SdiDir SdiSrcCh SdiGen");
                Put(sec, 17, id, "U", u, "SerialFmt Rs422Mode Rs485Trm");
                Put(sec, 18, id, "U", u, "GpiO_Ins GpiO_Dir GpiO_Rtno");
                Put(sec, 20, id, "U", u, "tg_Fs");
                FXD_MIC fm;
                if (FxdMic.TryGetValue(u.Id, out fm))
                    Put(sec, 4, id, "F", fm, "Gain P48 Pad Lmt");
                for (int s = 0; s < u.Nos; s++)
                {
                    Module m = u.LwbMod[s];
                    if (m == null)
                        continue;
                    string pl = "M" + s;
                    bool host = m.type == 0x16, mic = !host && m.gain_bxi != null;
                    Row(sec[0], 0, id, pl, "new", m.type, m.hard, m.chnum);
                    Put(sec, 0, id, pl, m, host ? "bxodr gain_bxi" : "bxodr");
                    Put(sec, 2, id, pl, m, "rtno");
                    Put(sec, 3, id, pl, m, "name");
                    Put(sec, host ? 13 : mic ? 4 : 5, id, pl, m, (mic ? "gain_bxi" : "") + PRM3);
                    Put(sec, 6, id, pl, m, "intcmRtno intcmGain");
                    Put(sec, 10, id, pl, m, "grp_exslt_dir");
                    Put(sec, 20, id, pl, m, "fs");
                }
                foreach (CcsBox b in u.Boxes)
                {
                    string pl = "B" + b.Id.ToString("X");
                    Row(sec[0], 0, id, pl, "new", b.Type, b.CmmSlt, b.BcCh);
                    Put(sec, 0, id, pl, b, "ChNum NoFdr Rev VSlt VCh");
                    Put(sec, 2, id, pl, b, "RtNo");
                    Put(sec, 3, id, pl, b, "Name");
                    Put(sec, 7, id, pl, b, "IntCmRtNo IntCmGain");
                    Put(sec, b.Type <= 2 ? 8 : 9, id, pl, b, "Gain Ptm Pad Lmt");
                    Put(sec, 10, id, pl, b, "Grp");
                    Put(sec, 20, id, pl, b, "Fs");
                }
            }
            for (int i = 0; i < RtNoName.Length; i++)
                if (!string.IsNullOrEmpty(RtNoName[i]))
                    Row(sec[12], 12, "", "N", (i + 1).ToString(), RtNoName[i]);
            StringBuilder all = new StringBuilder(CfgHeader + "1\r\n");
            foreach (StringBuilder sb in sec)
                all.Append(sb);
            return all.ToString();
        }

        // One line per named member that exists (null members are left out)
        private static void Put(StringBuilder[] sec, int k, string id, string pl, object o, string names)
        {
            foreach (string n in names.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                object v = MbrGet(o, MbrInfo(o, n));
                if (v != null)
                    Row(sec[k], k, id, pl, n, v);
            }
        }

        private static void Row(StringBuilder sb, int k, string id, string pl, string fld, params object[] v)
        {
            if (v.Length == 1 && v[0] is Array && ((Array)v[0]).Length == 0)
                return;     // an empty array (empty slot) has nothing to write
            sb.Append(KeyWd[k]).Append(',').Append(id).Append(',').Append(pl).Append(',').Append(fld);
            foreach (object x in v.Length == 1 && v[0] is Array ? (IEnumerable)v[0] : v)
            {
                IFormattable f = x as IFormattable;
                string s = f != null ? f.ToString(null, CultureInfo.InvariantCulture) : x == null ? "" : x.ToString();
                sb.Append(',').Append(s.IndexOfAny(new[] { ',', '"' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"");
            }
            sb.Append("\r\n");
        }

        private static MemberInfo MbrInfo(object o, string n)
        {
            return (MemberInfo)o.GetType().GetProperty(n) ?? o.GetType().GetField(n);
        }

        private static object MbrGet(object o, MemberInfo mi)
        {
            PropertyInfo p = mi as PropertyInfo;
            return p != null ? p.GetValue(o, null) : ((FieldInfo)mi).GetValue(o);
        }

        private static void MbrSet(object o, MemberInfo mi, object v)
        {
            PropertyInfo p = mi as PropertyInfo;
            if (p != null)
                p.SetValue(o, v, null);
            else
                ((FieldInfo)mi).SetValue(o, v);
        }

        //---------------------------------------------------------------------
        //  読込み (read): returns the keywords found; strict = a line that does not fit throws
        //---------------------------------------------------------------------
        private int ApplyConfig(string[] lines, int keyBm, CONF cf, bool strict)
        {
            int found = 0;
            for (int n = 1; n < lines.Length; n++)
            {
                if (lines[n].Trim() == "")
                    continue;
                try
                {
                    List<string> c = SplitCsv(lines[n]);
                    int k = Array.IndexOf(KeyWd, c[0]);
                    if (k < 0 || c[0] == "" || c.Count < 5)
                        throw new FormatException();
                    found |= 1 << k;
                    if ((keyBm & 1 << k) != 0)
                        ApplyRow(c, cf, strict);
                }
                catch (Exception)
                {
                    if (strict)
                        throw new FormatException(ConstData.WarMsgs[26] + (n + 1));
                }
            }
            return found;
        }

        private static void ApplyRow(List<string> c, CONF cf, bool strict)
        {
            string pl = c[2], fld = c[3];
            if (pl == "N")
            {
                cf.Names[int.Parse(fld) - 1] = c[4];
                return;
            }
            if (pl == "S")
            {
                SetVal(cf.Sys, c, strict);
                return;
            }
            ushort id = Convert.ToUInt16(c[1], 16);
            LwbUnit u = cf.Units.Units.Find(x => x.Id == id);
            bool nw = fld == "new";
            object o = u;
            if (pl == "U" && nw)
            {
                if (u != null)
                    throw new FormatException();
                cf.Units.Insert(c[4], id);
                cf.Units.Units.Find(x => x.Id == id).SetNos(byte.Parse(c[5]));
                return;
            }
            if (u == null)
                return;
            if (pl == "F")
            {
                FXD_MIC fm;
                if (!cf.Fxd.TryGetValue(id, out fm))
                    cf.Fxd[id] = fm = new FXD_MIC();
                o = fm;
            }
            else if (pl[0] == 'M')
            {
                byte s = byte.Parse(pl.Substring(1));
                if (nw)
                {
                    u.InitUnitConfig(s, byte.Parse(c[4]), byte.Parse(c[5]), byte.Parse(c[6]));
                    return;
                }
                o = s < u.Nos ? u.LwbMod[s] : null;
            }
            else if (pl[0] == 'B')
            {
                byte b = Convert.ToByte(pl.Substring(1), 16);
                o = u.Boxes.Find(x => x.Id == b);
                if (nw)
                {
                    if (o != null)
                        throw new FormatException();
                    u.Add(byte.Parse(c[4]), b, byte.Parse(c[5]), byte.Parse(c[6]));
                    return;
                }
            }
            else if (pl != "U")
                throw new FormatException();
            if (o != null)
                SetVal(o, c, strict);
        }

        // Sets member c[3] of o from c[4..] (an array keeps its length) and its T twin
        private static void SetVal(object o, List<string> c, bool strict)
        {
            MemberInfo mi = MbrInfo(o, c[3]);
            Type t = (mi as PropertyInfo)?.PropertyType ?? ((FieldInfo)mi).FieldType;
            object v = MbrGet(o, mi);
            Array a = v as Array;
            int nv = c.Count - 4;
            if (t.IsArray ? a == null || a.Length != nv : nv != 1)
            {
                if (strict)
                    throw new FormatException();
                return;
            }
            Type et = t.IsArray ? t.GetElementType() : t;
            for (int i = 0; i < nv; i++)
            {
                object x = et == typeof(string) ? c[4 + i] : Convert.ChangeType(c[4 + i], et, CultureInfo.InvariantCulture);
                if (a == null)
                    v = x;
                else if (a.Rank == 2)
                    a.SetValue(x, i / a.GetLength(1), i % a.GetLength(1));
                else
                    a.SetValue(x, i);
            }
            if (a == null)
                MbrSet(o, mi, v);
            MemberInfo tw = MbrInfo(o, c[3] == "lmt_dir_typ_rmt" ? "lmt_dir_typT" : c[3] + "T");
            if (tw != null)
                MbrSet(o, tw, a == null ? v : a.Clone());
        }

        private static List<string> SplitCsv(string line)
        {
            List<string> r = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool q = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (q && ch == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    sb.Append(line[++i]);
                else if (ch == '"')
                    q = !q;
                else if (ch == ',' && !q)
                {
                    r.Add(sb.ToString());
                    sb.Clear();
                }
                else
                    sb.Append(ch);
            }
            r.Add(sb.ToString());
            return r;
        }

        //---------------------------------------------------------------------
        //  開く / 保存 (open / save a file); the menu handlers call these after their dialogs
        //---------------------------------------------------------------------
        // Reads and checks the whole file; returns the keywords found, throws with the reason
        internal int ReadConfig(string path, out string[] lines)
        {
            lines = File.ReadAllLines(path);
            if (lines.Length == 0 || !lines[0].StartsWith(CfgHeader))
                throw new FormatException(ConstData.WarMsgs[25]);
            return ApplyConfig(lines, KEY_ALL, new CONF(), true);
        }

        // The keywords are chosen in Form8. 0 = opened, 1 = cancelled, -1 = refused.
        public int OpenConfigFile(string path)
        {
            string[] lines;
            int found, keyBm;
            try
            {
                found = ReadConfig(path, out lines);
            }
            catch (Exception ex)
            {
                ShowWarningDialog(ConstData.WarMsgs[24] + "\r\n" + ex.Message, 1, 2, false);
                return -1;
            }
            using (Form8 f8 = new Form8())
            {
                f8.Text = AppName;
                f8.StartPosition = FormStartPosition.CenterParent;
                f8.EnblDsblKeyWord(found, KeyBmSvd, KeyKept);
                DialogResult r = f8.ShowDialog(this);
                if (r == DialogResult.Yes)
                    keyBm = KEY_NRN;        // btnKeyNRN: the routing-number names only
                else if (r != DialogResult.OK)
                    return 1;
                else
                {
                    keyBm = f8.GetChkBoxStatus(ref KeyKept);
                    if (KeyKept)
                        KeyBmSvd = keyBm;
                }
            }
            keyBm &= found;
            SaveFileAuto(true, false);
            bool cfg = (keyBm & KEY_CFG) != 0;
            CONF cf = new CONF { Sys = sysParams, Names = RtNoName };
            if (!cfg)
            {
                cf.Units = LWBs;
                cf.Fxd = FxdMic;
            }
            if ((keyBm & KEY_NRN) != 0)
                for (int i = 0; i < RtNoName.Length; i++)
                    RtNoName[i] = "";
            ApplyConfig(lines, keyBm, cf, false);
            if (cfg)
            {
                LWBs.Clear();
                foreach (LwbUnit u in cf.Units.Units)
                    LWBs.Add(u);
                FxdMic.Clear();
                foreach (KeyValuePair<ushort, FXD_MIC> kv in cf.Fxd)
                    FxdMic.Add(kv.Key, kv.Value);
                Filename = path;
            }
            RefreshAfterLoad();
            set_changed = !cfg || keyBm != found;
            UpdateCaption();
            frm4.AddStatusComment(ConstData.CurrStsStrs[30] + path, 17, "WhiteSmoke", false);
            return 0;
        }

        public bool SaveConfigFile(string path)
        {
            try
            {
                File.WriteAllText(path, WriteConfig(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                ShowWarningDialog(ConstData.WarMsgs[27] + "\r\n" + ex.Message, 1, 4, false);
                return false;
            }
            Filename = path;
            set_changed = false;
            UpdateCaption();
            frm4.AddStatusComment(ConstData.CurrStsStrs[29] + path, 17, "WhiteSmoke", false);
            return true;
        }

        // After an open or new: selection reset, routing list and windows rebuilt
        private void RefreshAfterLoad()
        {
            SeldUnit = SeldUnitBk = LvlUnit = 0xEEEE;
            SeldSlot = SeldSlotBk = SeldBoxIdx = LvlSlot = LvlCh = 255;
            int grpRes = 0;
            RestructRoutingList(LWBs, false, false);
            RestructRtGrpUserList(LWBs, true, false, ref grpRes);
            UpdateFPGAver_SeriFmtInfo(false);
            UpdateTreeView();
            UpdateConfigOffLine(5, true);
            frm3.ChgUnameBkgdImg(LWBs.uNum, Mode);
        }

        // Asks for a file name when ask or when there is none yet
        private bool SaveOrSaveAs(bool ask)
        {
            string path = Filename;
            if (ask || path == "")
            {
                using (SaveFileDialog d = new SaveFileDialog { Filter = CsvFilter, InitialDirectory = FileDir, FileName = Path.GetFileName(Filename) })
                {
                    if (d.ShowDialog(this) != DialogResult.OK)
                        return false;
                    path = d.FileName;
                }
            }
            return SaveConfigFile(path);
        }

        //---------------------------------------------------------------------
        //  自動バックアップ (auto backup, Preferences menuPrefABup): a copy of the configuration
        //  beside its file, or beside the program while there is none
        //---------------------------------------------------------------------
        public void SaveFileAuto(bool chkPref, bool report)
        {
            if (chkPref && !menuPrefABup.Checked)
                return;
            string path = BackupPath();
            try
            {
                File.WriteAllText(path, WriteConfig(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                frm4.AddStatusComment(ConstData.CurrStsStrs[33] + ex.Message, 17, "Yellow", false);
                return;
            }
            if (report)
                frm4.AddStatusComment(ConstData.CurrStsStrs[32] + path, 17, "WhiteSmoke", false);
        }

        private string FileDir { get { return Filename == "" ? "" : Path.GetDirectoryName(Path.GetFullPath(Filename)); } }

        public string BackupPath()
        {
            return Path.Combine(Filename == "" ? ProgDir : FileDir, (Filename == "" ? AppName : Path.GetFileNameWithoutExtension(Filename)) + "_bak.csv");
        }

        //---------------------------------------------------------------------
        //  確認ダイアログ (questions)
        //---------------------------------------------------------------------
        // 1 = cancel; otherwise the configuration was saved or the user chose not to.
        // saveAs: ask for a new file name even when there is one.
        public int OpenFileSaveOrNotDlg(string msg, bool saveAs)
        {
            DialogResult r = ShowWarningDialog(msg, 3, 1, false);
            if (r == DialogResult.No)
                return 0;
            return r == DialogResult.Yes && SaveOrSaveAs(saveAs) ? 0 : 1;
        }

        // Mode 2: confirm that the live units are initialised; 1 = no
        public int ExecuteInitializeOrNotDlg()
        {
            return Mode == 2 && ShowWarningDialog(ConstData.WarMsgs[23], 4, 2, false) != DialogResult.Yes ? 1 : 0;
        }

        public void ResetFileNameAndChanged()
        {
            Filename = "";
            set_changed = false;
            UpdateCaption();
        }

        // Caption: program name, file name and "*" while changed; the status bar shows the path
        private void UpdateCaption()
        {
            string t = AppName + (Filename == "" ? "" : " - " + Path.GetFileName(Filename)) + (set_changed ? " *" : "");
            if (Text != t)
                Text = t;
            if (stsBarFile.Text != Filename)
                stsBarFile.Text = Filename;
        }

        private void Form1_Idle(object sender, EventArgs e)
        {
            if (!IsDisposed)
                UpdateCaption();
        }

        //---------------------------------------------------------------------
        //  ファイルメニュー (File menu)
        //---------------------------------------------------------------------
        private void menuFileNew_Click(object sender, EventArgs e)
        {
            if (set_changed && OpenFileSaveOrNotDlg(ConstData.WarMsgs[22], false) == 1)
                return;
            SaveFileAuto(true, false);
            LWBs.Clear();
            FxdMic.Clear();
            for (int i = 0; i < RtNoName.Length; i++)
                RtNoName[i] = "";
            sysParams = new SYS_PARAMS();
            sysParams_tmp = new SYS_PARAMS();
            RefreshAfterLoad();
            ResetFileNameAndChanged();
            frm4.AddStatusComment(ConstData.CurrStsStrs[31], 17, "WhiteSmoke", false);
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            if (set_changed && OpenFileSaveOrNotDlg(ConstData.WarMsgs[22], false) == 1)
                return;
            using (OpenFileDialog d = new OpenFileDialog { Filter = CsvFilter, InitialDirectory = FileDir })
            {
                if (d.ShowDialog(this) == DialogResult.OK)
                    OpenConfigFile(d.FileName);
            }
        }

        private void menuFileSave_Click(object sender, EventArgs e)
        {
            SaveOrSaveAs(false);
        }

        private void menuFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveOrSaveAs(true);
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (set_changed && OpenFileSaveOrNotDlg(ConstData.WarMsgs[22], false) == 1)
            {
                e.Cancel = true;
                return;
            }
            Application.Idle -= Form1_Idle;
            SavePrefFile();
            if (frmPref != null)
                frmPref.Dispose();
        }
    }
}
