using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    /// <summary>
    /// One block of the routing window's channel list: a module slot, box or fixed function of a
    /// unit with the list of its channels, dragged onto the routing list. LbxChInfo.Tag is the id
    /// (uidx * 100 + sltbx) * 1000 + position; items read "  ch [rtno] name".
    /// </summary>
    public class SlotPanel
    {
        public Panel PnlSltBase;
        public ListBox LbxChInfo;
        public Label LblSltBoxID;
        public Label LblMdBxType;
        public Button BtnChOpen;
        // uidx * 20000000 + sltbx * 200000 + position * 200 + item, set before a drag starts
        public static int DroppedCode;

        private const int PNL_H = 52;           // height of a closed panel (one unit-label row)
        private int[] seld = new int[0];        // selection before the click that starts a drag
        private Point downPt;
        private bool dragArmed;

        public SlotPanel()
        {
        }

        public SlotPanel(ref Panel parent, int pos, int id, string sltbxStr, string typeStr, string[] ch_names, byte type)
        {
            int width = Math.Max(145, parent.ClientSize.Width - 32 - SystemInformation.VerticalScrollBarWidth);
            Font bold = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);

            PnlSltBase = new Panel();
            PnlSltBase.BorderStyle = BorderStyle.FixedSingle;
            PnlSltBase.BackColor = ((pos & 1) != 0) ? Color.Gainsboro : Color.WhiteSmoke;
            PnlSltBase.Location = new Point(30 + parent.AutoScrollPosition.X, pos * PNL_H + parent.AutoScrollPosition.Y);
            PnlSltBase.Size = new Size(width, PNL_H);

            LblSltBoxID = new Label();
            LblSltBoxID.Font = bold;
            LblSltBoxID.Location = new Point(2, 4);
            LblSltBoxID.Size = new Size(50, 16);
            LblSltBoxID.Text = sltbxStr;

            BtnChOpen = new Button();
            BtnChOpen.Location = new Point(54, 1);
            BtnChOpen.Padding = Padding.Empty;
            BtnChOpen.Size = new Size(28, 23);
            BtnChOpen.Text = "+";
            BtnChOpen.Click += new EventHandler(BtnChOpen_Click);

            LblMdBxType = new Label();
            LblMdBxType.AutoEllipsis = true;
            LblMdBxType.Location = new Point(2, 26);
            LblMdBxType.Size = new Size(80, 22);
            LblMdBxType.Text = typeStr;

            LbxChInfo = new ListBox();
            LbxChInfo.Font = new Font(FontFamily.GenericMonospace, 8.25F);
            LbxChInfo.IntegralHeight = false;
            LbxChInfo.Location = new Point(85, 0);
            LbxChInfo.SelectionMode = SelectionMode.MultiExtended;
            LbxChInfo.Size = new Size(width - 85, PNL_H - 2);
            LbxChInfo.Tag = id;
            LbxChInfo.Items.AddRange(ch_names);
            LbxChInfo.MouseDown += new MouseEventHandler(LbxChInfo_MouseDown);
            LbxChInfo.MouseMove += new MouseEventHandler(LbxChInfo_MouseMove);
            LbxChInfo.MouseUp += new MouseEventHandler(LbxChInfo_MouseUp);
            LbxChInfo.KeyUp += new KeyEventHandler(LbxChInfo_KeyUp);
            LbxChInfo.SelectedIndexChanged += new EventHandler(LbxChInfo_SelectedIndexChanged);
            LbxChInfo.DoubleClick += new EventHandler(LbxChInfo_DoubleClick);

            PnlSltBase.Controls.AddRange(new Control[] { LblSltBoxID, BtnChOpen, LblMdBxType, LbxChInfo });
            parent.Controls.Add(PnlSltBase);
        }

        // Moves the panel to y (x follows the horizontal scroll) and returns where the next one starts.
        public int YofNextSltPnl(int y, int hScroll)
        {
            PnlSltBase.Location = new Point(30 - hScroll, y);
            return y + PnlSltBase.Height;
        }

        public int GetSeldChsCnt()
        {
            return LbxChInfo.SelectedIndices.Count;
        }

        public void GetSeldChsIdx(ref int[] idx)
        {
            LbxChInfo.SelectedIndices.CopyTo(idx, 0);
        }

        // Opens the list to all its channels or closes it to one row; the window moves the rest.
        private void BtnChOpen_Click(object sender, EventArgs e)
        {
            int h = (PnlSltBase.Height == PNL_H) ? Math.Max(PNL_H, LbxChInfo.ItemHeight * LbxChInfo.Items.Count + 6) : PNL_H;
            int htdiff = h - PnlSltBase.Height;
            PnlSltBase.Height = h;
            LbxChInfo.Height = h - 2;
            BtnChOpen.Text = (h == PNL_H) ? "+" : "-";
            ((Form7)PnlSltBase.FindForm()).UpdateSltPnlHeight((int)LbxChInfo.Tag, htdiff);
        }

        // A press on a selected item keeps the selection for the drag; the other lists are cleared.
        private void LbxChInfo_MouseDown(object sender, MouseEventArgs e)
        {
            int idx = LbxChInfo.IndexFromPoint(e.Location);
            Acfrm17.frm7ClearAllSelectedLbxChInfo((int)LbxChInfo.Tag);
            dragArmed = e.Button == MouseButtons.Left && idx >= 0 && Control.ModifierKeys == Keys.None;
            if (dragArmed && Array.IndexOf(seld, idx) < 0)
                seld = new int[] { idx };
            downPt = e.Location;
        }

        private void LbxChInfo_MouseMove(object sender, MouseEventArgs e)
        {
            Size d = SystemInformation.DragSize;
            if (!dragArmed || (Math.Abs(e.X - downPt.X) < d.Width && Math.Abs(e.Y - downPt.Y) < d.Height))
                return;
            int[] sel = seld;
            dragArmed = false;
            LbxChInfo.ClearSelected();
            foreach (int i in sel)
                LbxChInfo.SetSelected(i, true);
            seld = sel;
            int id = (int)LbxChInfo.Tag;
            DroppedCode = (id / 1000) * 200000 + (id % 1000) * 200 + sel[0];
            LbxChInfo.DoDragDrop(DroppedCode.ToString(), DragDropEffects.Copy);
        }

        private void LbxChInfo_MouseUp(object sender, MouseEventArgs e)
        {
            dragArmed = false;
            KeepSelection();
        }

        private void LbxChInfo_KeyUp(object sender, KeyEventArgs e)
        {
            KeepSelection();
        }

        // A list cleared from outside (another list was clicked) forgets its selection.
        private void LbxChInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LbxChInfo.SelectedIndices.Count == 0)
                seld = new int[0];
        }

        private void KeepSelection()
        {
            seld = new int[LbxChInfo.SelectedIndices.Count];
            LbxChInfo.SelectedIndices.CopyTo(seld, 0);
        }

        // Double click: the routing list scrolls to the channel's routing number.
        private void LbxChInfo_DoubleClick(object sender, EventArgs e)
        {
            int rtno;
            string s = (LbxChInfo.SelectedIndex >= 0) ? (string)LbxChInfo.Items[LbxChInfo.SelectedIndex] : "";
            int a = s.IndexOf('['), b = s.IndexOf(']');
            if (a >= 0 && b > a && int.TryParse(s.Substring(a + 1, b - a - 1), out rtno))
                Acfrm17.frm7ChgDgvRtListTopRow(rtno);
        }
    }
}
