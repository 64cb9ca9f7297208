using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        //---------------------------------------------------------------------
        //  ツリー (Form2.treeView1): unit -> slots (-> boxes) and the fixed functions.
        //  TreeNode.Tag = (int)(unit Id << 16 | addable box kinds << 8 | code); code: 255 the unit,
        //  0-8 a slot, 50 + box Id a box, 200 TG, 201 fixed MADI, 202/212 delay 1/2, 203 embedded.
        //  Addable box kinds (slot and box nodes of an N-MUX4): bit k = add-box item 10 + k fits.
        //---------------------------------------------------------------------
        public void UpdateTreeView()
        {
            TreeView tv = frm2.treeView1;
            tv.BeginUpdate();
            tv.SelectedNode = null;             // else removing it selects another node
            tv.Nodes.Clear();
            lwbTreeUnit = new TreeNode[Math.Max(ConstData.UNIT_NUM, (int)LWBs.uNum)];
            for (int i = 0; i < LWBs.uNum; i++)
            {
                LwbUnit u = LWBs.Units[i];
                TreeNode un = TreeNodeOf(u, 255, 0, (sysParams.dispByUnitNo ? u.No_dot.ToString() : u.Id.ToString("X4")) + ": " + u.Name);
                for (byte s = 0; s < u.Nos; s++)
                {
                    Module m = u.LwbMod[s];
                    int kinds = 0;
                    for (int k = 0; k < 5; k++)
                        if (m.type == 0x16 && m.pad_src_trm_nob < 4 && u.bNum < 16 && (m.ptm_emp_pow_bxt == 0 || m.ptm_emp_pow_bxt == BX_TYP[k]))
                            kinds |= 1 << k;
                    TreeNode sn = TreeNodeOf(u, s, kinds, ConstData.ASCII_ABC[s] + ": " + ConstData.MOD_STR[m.type]);
                    foreach (CcsBox b in u.Boxes)
                        if (b.CmmSlt == s)
                            sn.Nodes.Add(TreeNodeOf(u, 50 + b.Id, kinds, b.Id.ToString("X1") + ": " + ConstData.BOX_STR[BoxKind(b)]));
                    un.Nodes.Add(sn);
                }
                // TG, fixed MADI (option bit 1), delay 1, delay 2, embedded audio (option bit 3)
                foreach (int f in new int[] { 0, 1, 2, 4, 3 })
                    if ((f != 1 || (u.OptnBM & 2) != 0) && (f != 3 || (u.OptnBM & 8) != 0))
                        un.Nodes.Add(TreeNodeOf(u, FXD_CODE[f] + 130, 0, ConstData.FXDMDL_STR_LVL[f]));
                tv.Nodes.Add(un);
                un.ExpandAll();
                lwbTreeUnit[i] = un;
            }
            tv.EndUpdate();
            // The selection comes back through NodeClicked.
            LwbUnit su = SeldUnit == 0xEEEE ? null : LWBs.Units[IndexOfUnitId(SeldUnit)];
            tv.SelectedNode = su == null ? null : NodeOfCode(SeldUnit, SeldBoxIdx != 255 ? 50 + su.Boxes[SeldBoxIdx].Id : SeldSlot);
            // Units added or deleted: Tool > Copy LWB Picture needs one
            Acfrm13.frm3UpperTabChanged(frm3.tabControl1.SelectedIndex);
        }

        private static TreeNode TreeNodeOf(LwbUnit u, int code, int kinds, string text)
        {
            TreeNode n = new TreeNode(text);
            n.Tag = u.Id << 16 | kinds << 8 | code;
            return n;
        }

        private TreeNode NodeOfCode(ushort uid, int code)
        {
            byte uidx = IndexOfUnitId(uid);
            if (uidx == 255)
                return null;
            TreeNode un = lwbTreeUnit[uidx];
            if (code == 255)
                return un;
            foreach (TreeNode sn in un.Nodes)
            {
                if (((int)sn.Tag & 0xFF) == code)
                    return sn;
                foreach (TreeNode bn in sn.Nodes)
                    if (((int)bn.Tag & 0xFF) == code)
                        return bn;
            }
            return null;
        }

        //---------------------------------------------------------------------
        //  ノード選択: selection from the node; Form3 shows the node's page when a module, box or
        //  fixed-function page is up (the topology, SDI, serial and GPI pages stay)
        //---------------------------------------------------------------------
        public int NodeClicked(TreeNode node)
        {
            int tag = (int)node.Tag;
            ushort uid = (ushort)(tag >> 16);
            byte code = (byte)tag;
            LwbUnit u = LWBs.Units[IndexOfUnitId(uid)];
            if (uid != SeldUnit || code < 50 || code == 255)
                SeldSlot = code < 50 ? code : (byte)255;
            SeldUnit = uid;
            SeldBoxIdx = 255;
            if (50 <= code && code < 70)
            {
                SeldBoxIdx = (byte)IdxOfBox(u, (byte)(code - 50));
                SeldSlot = u.Boxes[SeldBoxIdx].CmmSlt;
            }
            TabControl tc = frm3.tabControl2;
            int cur = tc.SelectedIndex;
            int page = cur;
            if (code == 255)
                page = (cur == 1 || cur == 2) ? 0 : cur;
            else if (code >= 200)
                page = code == 200 ? 3 : code == 201 ? 4 : code == 203 ? 6 : 5;
            else if (1 <= cur && cur <= 6)
                page = code < 50 ? 1 : 2;
            // A page change fills the page through Form3; the delay page needs its bus named.
            if (page != cur)
                tc.SelectedIndex = page;
            if (page == cur || page == 5)
                frm3.UpdatePage(page, code != 212);
            if (page < 3 || 6 < page)
                UpdateLwbPicture();
            return 0;
        }

        // Selects the node of a slot (or fixed function) of the unit; force also shows the module page.
        public void ModIdxOfTreeView(ushort uid, int slot, bool force)
        {
            TreeNode n = NodeOfCode(uid, slot);
            if (n == null)
                return;
            frm2.treeView1.SelectedNode = n;
            if (force && slot < 50 && frm3.tabControl2.SelectedIndex != Form3.TABINDEX_MODEL)
                frm3.tabControl2.SelectedIndex = Form3.TABINDEX_MODEL;
        }

        // Selects the n-th box (panel order) of the selected N-MUX4.
        public void SelectBoxInTree(int n)
        {
            TreeNode sn = NodeOfCode(SeldUnit, SeldSlot);
            if (sn != null && n < sn.Nodes.Count)
                frm2.treeView1.SelectedNode = sn.Nodes[n];
        }

        //---------------------------------------------------------------------
        //  構成変更後の処理 (after a change from the tree window: units 0-6, boxes 10-14/50-55,
        //  box ID 100, modules 60-87)
        //---------------------------------------------------------------------
        public void UpdateConfigOffLine(byte ctxId, bool b)
        {
            int grpRes = 0;
            set_changed = true;
            RestructRoutingList(LWBs, false, false);
            RestructRtGrpUserList(LWBs, false, false, ref grpRes);
            UpdateTreeView();
            if (SeldUnit == 0xEEEE)
            {
                frm3.tabControl2.SelectedIndex = 0;
                UpdateLwbPicture();
            }
            if (Frm7Opened)
                UpdateChListFrm7(false, false);
            if (cfgStsStr != null)
                frm4.AddStatusComment(cfgStsStr, 17, "WhiteSmoke", false);
            cfgStsStr = null;
        }

        // Unit added or deleted: the unit list of Form3's Unit page follows. Offline no unit reports
        // its information format: the units are taken as of version 1, which enables Form3's Fs
        // boxes and option buttons.
        public void UpdateFPGAver_SeriFmtInfo(bool b)
        {
            if (Mode == 0)
                U_InfoVer = (byte)(LWBs.uNum != 0 ? 1 : 0);
            frm3.ChangeEnabledStsFrm3(!GetFrm7Stts(), Mode);
            frm3.ClearAllUnitPanel();
            Acfrm13.frm3UpdateUnitStatus(false, false, false);
        }

        //---------------------------------------------------------------------
        //  ダイアログ (dialogs)
        //---------------------------------------------------------------------
        // Add / copy / change-ID / add-box dialog (Form6); true when it made the change.
        public bool ShowAddWindow(byte ctx)
        {
            LwbUnit u = SeldUnit == 0xEEEE ? null : LWBs.Units[IndexOfUnitId(SeldUnit)];
            byte[] idlst = new byte[16];
            byte num = 0;
            for (byte id = 0; u != null && id < 16; id++)
                if (IdxOfBox(u, id) < 0)
                    idlst[num++] = id;
            using (Form6 f6 = new Form6())
            {
                f6.Text = AppName;     // makeNewAddWindow appends " - Add ..." to the caption
                f6.makeNewAddWindow(ctx, num, idlst, u == null ? "" : u.Name, u != null && u.bNum != 0, SeldUnit);
                return f6.ShowDialog(this) == DialogResult.OK && !f6.InvalidId;
            }
        }

        // btn: 1 OK, 3 Yes/No/Cancel, 4 Yes/No; icon: 1 question, 2 warning, 3 information, 4 error;
        // the last argument makes the first button the default (else the second).
        public DialogResult ShowWarningDialog(string msg, byte btn, byte icon, bool busyChk)
        {
            MessageBoxIcon[] icons = { MessageBoxIcon.None, MessageBoxIcon.Question, MessageBoxIcon.Warning, MessageBoxIcon.Information, MessageBoxIcon.Error };
            return MessageBox.Show(this, msg, (icon == 2 || icon == 4) ? AppNameWarning : AppName,
                btn == 1 ? MessageBoxButtons.OK : (MessageBoxButtons)btn, icon < 5 ? icons[icon] : MessageBoxIcon.None,
                (busyChk || btn == 1) ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
        }

        // Closes the error dialogs of a tag group (0: "E9-" and "I…", 1: "E2…", 2: "E19-");
        // 1 = a sync-clock dialog (E9) was among them.
        public int CloseParticularErrDlg(int group)
        {
            string[][] tags = { new string[] { "E9-", "I" }, new string[] { "E2" }, new string[] { "E19-" } };
            int ret = 0;
            List<Form5> dlgs = new List<Form5>();
            foreach (Form f in Application.OpenForms)
                if (f is Form5 f5 && f5.Tag is string t && Array.Exists(tags[group], t.StartsWith))
                    dlgs.Add(f5);
            foreach (Form5 f5 in dlgs)
            {
                if (((string)f5.Tag).StartsWith("E9-"))
                    ret = 1;
                f5.Close();
            }
            return ret;
        }

        // An error dialog was moved: the others follow.
        public void Form5LocationChanged(Point topLeft)
        {
            List<Form5> dlgs = new List<Form5>();
            foreach (Form f in Application.OpenForms)
                if (f is Form5 f5 && f5.Location != topLeft)
                    dlgs.Add(f5);
            foreach (Form5 f5 in dlgs)
            {
                f5.LocChgdByFrm1 = true;
                f5.Location = topLeft;
                f5.LocChgdByFrm1 = false;
            }
        }

        //---------------------------------------------------------------------
        //  カーソル (wait cursor)
        //---------------------------------------------------------------------
        public bool SetOrBackWaitCursor(bool set, ref Cursor saved)
        {
            if (!set)
            {
                Cursor = saved;
                return false;
            }
            if (Cursor == Cursors.WaitCursor)
                return false;
            saved = Cursor;
            Cursor = Cursors.WaitCursor;
            return true;
        }

        public bool RetWithArrowCursor(bool waitSet, ref Cursor prev, bool ret)
        {
            if (waitSet)
                SetOrBackWaitCursor(false, ref prev);
            return ret;
        }
    }
}
