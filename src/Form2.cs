/*
 * Shows the unit tree inside the main window and turns its events into calls on Acfrm12:
 * selection, double click, resize, context-menu commands and box ID edits. Each menu item carries
 * a byte id in its Tag. The Opening handler enables items from the selected node's Tag, whose low
 * byte is a node code and whose second byte is a bit mask of the box kinds that can be added. The
 * add-box items are retagged on every opening, so the same entries send 10-14 on a unit node and
 * 50-54 on a box node. Label edits are always cancelled, and a valid hex ID is passed on through a
 * deferred call instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    /// <summary>
    /// Tree window inside the main window on the left: units, their slots and boxes and the fixed
    /// functions (built by Form1.UpdateTreeView, node Tag layout there), with the edit menu whose
    /// item ids Acfrm12.frm2AddDelNode handles. A box node's label edit changes the box ID.
    /// </summary>
    public class Form2 : Form
    {
        public TreeView treeView1;
        private ContextMenuStrip cmsTree;
        /// <summary>
        /// Parent of the module-type submenu. It gets no Click handler, so only its drop-down items
        /// send commands.
        /// </summary>
        private ToolStripMenuItem mnuModule;

        public Form2()
        {
            treeView1 = new TreeView();
            cmsTree = new ContextMenuStrip();
            // 0-3 add a unit, 4 copy, 5 delete, 6 change ID; 7 module types (ids 60 + type);
            // 10-14 add a box (50-54 when a box is selected), 55 remove the box
            foreach (byte id in new byte[] { 0, 1, 2, 3, 255, 4, 5, 6, 255, 7, 255, 10, 11, 12, 13, 14, 55 })
            {
                // 255 marks a separator in the list above and is never used as a command id.
                if (id == 255)
                {
                    cmsTree.Items.Add(new ToolStripSeparator());
                    continue;
                }
                ToolStripMenuItem mi = new ToolStripMenuItem(Acfrm12.frm2GetText4MyControl(id));
                // The byte id is read back by menuItem_Click and by cmsTree_Opening, which skips
                // items whose Tag is not a byte.
                mi.Tag = id;
                if (id == 7)
                    mnuModule = mi;
                else
                    mi.Click += new EventHandler(menuItem_Click);
                cmsTree.Items.Add(mi);
            }
            for (int t = 0; t < ConstData.MOD_STR.Length; t++)
            {
                // Unused codes and the box codes (no I/O class) are no modules.
                if (ConstData.IOTYPE_TBL[t] == 0 && t != 0 && t != 0x16)
                    continue;
                ToolStripMenuItem mi = new ToolStripMenuItem(ConstData.MOD_STR[t]);
                // A module item's id is Form1.MOD_MENU_ID plus the module code, cast to a byte,
                // and frm2AddDelNode receives it unchanged.
                mi.Tag = (byte)(Form1.MOD_MENU_ID + t);
                mi.Click += new EventHandler(menuItem_Click);
                mnuModule.DropDownItems.Add(mi);
            }
            cmsTree.Opening += new System.ComponentModel.CancelEventHandler(cmsTree_Opening);

            treeView1.Dock = DockStyle.Fill;
            treeView1.HideSelection = false;
            treeView1.LabelEdit = true;
            treeView1.ContextMenuStrip = cmsTree;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            treeView1.ItemDrag += new ItemDragEventHandler(treeView1_ItemDrag);
            treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseDoubleClick);
            treeView1.MouseDown += new MouseEventHandler(treeView1_MouseDown);
            treeView1.KeyDown += new KeyEventHandler(treeView1_KeyDown);
            treeView1.BeforeLabelEdit += new NodeLabelEditEventHandler(treeView1_BeforeLabelEdit);
            treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(treeView1_AfterLabelEdit);

            Controls.Add(treeView1);
            ClientSize = new Size(220, 400);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "Form2";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "";
            Resize += new EventHandler(Form2_Resize);
        }

        private void Form2_Resize(object sender, EventArgs e)
        {
            Acfrm12.frm2IsResized();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
                Acfrm12.frm2NodeClicked(e.Node);
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Setting SelectedNode raises AfterSelect, so dragging a node also reaches
            // frm2NodeClicked.
            treeView1.SelectedNode = (TreeNode)e.Item;
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Acfrm12.frm2NodeDoubleClicked();
        }

        // The menu acts on the node under the right click.
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode n = treeView1.GetNodeAt(e.Location);
            if (e.Button == MouseButtons.Right && n != null)
                treeView1.SelectedNode = n;
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && treeView1.SelectedNode != null)
                treeView1.SelectedNode.BeginEdit();
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            Acfrm12.frm2AddDelNode((byte)((ToolStripMenuItem)sender).Tag);
        }

        // Offline only; units by count and selection, modules on a slot, boxes on an N-MUX4 with room.
        private void cmsTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            byte uNum = 0;
            bool off = Acfrm12.frm2GetModeAndUnum(ref uNum) == 0;
            TreeNode n = treeView1.SelectedNode;
            // The node Tag must be a boxed int. With no selected node, tag is 255, so code is
            // outside the box range and kinds is 0. The add-box items, the remove item and the
            // node commands then stay disabled.
            int tag = (n == null) ? 255 : (int)n.Tag;
            int code = tag & 0xFF;
            int kinds = (tag >> 8) & 0xFF;
            bool onBox = 50 <= code && code < 70;
            foreach (ToolStripItem it in cmsTree.Items)
            {
                if (!(it.Tag is byte id))
                    continue;
                if (id < 4)
                    it.Enabled = off && uNum < ConstData.UNIT_NUM;
                else if (id == 4)
                    it.Enabled = off && n != null && uNum < ConstData.UNIT_NUM;
                else if (id < 7)
                    it.Enabled = off && n != null;
                else if (id == 7)
                    it.Enabled = off && n != null && code < 50;
                else if (id == 55)
                    it.Enabled = off && onBox;
                else
                {
                    // Example: item 12 on a box node with code 55 becomes 52 and is enabled only
                    // when bit 2 of kinds is set. Because id % 10 is unchanged by the retagging,
                    // later openings test the same bit.
                    it.Tag = (byte)(id % 10 + (onBox ? 50 : 10));
                    it.Enabled = off && (kinds & (1 << (id % 10))) != 0;
                }
            }
        }

        // Box ID change: the label of a box node is edited to the new hex ID.
        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            byte uNum = 0;
            int code = (int)e.Node.Tag & 0xFF;
            // Editing is allowed only when the mode is 0 and the node code is in the box range
            // 50-69. Unit, slot and fixed-function nodes stay read-only.
            e.CancelEdit = Acfrm12.frm2GetModeAndUnum(ref uNum) != 0 || code < 50 || 70 <= code;
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The typed text is never kept as the label. An empty, non-hex, out-of-range or
            // already used ID ends here with no change.
            e.CancelEdit = true;
            int used = 0;
            byte cur = Acfrm12.frm2GetUsedBxIdList(ref used);
            if (e.Label == null || e.Label.Trim() == "")
                return;
            // Only the text before the first colon is parsed as hex, so "A: ..." gives ID 10,
            // which is taken only if bit 10 of the used mask is clear. BeginInvoke runs the change
            // after this handler returns.
            if (byte.TryParse(e.Label.Split(':')[0].Trim(), System.Globalization.NumberStyles.HexNumber, null, out byte id)
                && id < 16 && (used & (1 << id)) == 0)
                BeginInvoke(new Action(() => Acfrm12.frm2ChgBoxID(id)));
        }
    }
}
