/*
 * A tool window that edits head-amp patterns and applies one of them to chosen mic channels of a
 * unit. SetMicData loads the pattern grid and the channel list, with filling raised so the loading
 * raises no edits. Each grid edit packs its row into one int (gain byte plus flag bits) and sends
 * it through AcfrmMic.frmMicChangeParams. Apply sends the selected row, the unit and the checked
 * channels to frmMicExeSetParams, with Form3 disabled around the call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    /// <summary>
    /// HA Control: the head-amp patterns (Form1.usrSetMicParams, coded as Form1.GroupAndMicWindows.cs
    /// says) and the mic channels of one unit (4 per type-1 module); Apply sets the chosen pattern on
    /// the checked channels.
    /// </summary>
    public class FormMic : Form
    {
        private Label lblMicUnit;
        private Label lblMicPtn;
        private CheckBox chkMicAll;
        private DataGridView dgvMicPtn;
        private CheckedListBox clbMicCh;
        private CheckBox chkMic48;
        private Button btnMicApl;

        private byte uidx = 255;                // unit shown (index in LWBs.Units)
        private string[] chLoc = new string[0]; // "A-1" ... per listed channel
        private int[] ptn = new int[0];         // the patterns (Form1's array, written through AcfrmMic)
        private bool filling;

        public FormMic()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblMicUnit = new Label();
            lblMicPtn = new Label();
            chkMicAll = new CheckBox();
            dgvMicPtn = new DataGridView();
            clbMicCh = new CheckedListBox();
            chkMic48 = new CheckBox();
            btnMicApl = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvMicPtn).BeginInit();
            SuspendLayout();
            lblMicUnit.Location = new Point(8, 8);
            lblMicUnit.Name = "lblMicUnit";
            lblMicUnit.Size = new Size(320, 16);
            lblMicPtn.Location = new Point(8, 30);
            lblMicPtn.Name = "lblMicPtn";
            lblMicPtn.Size = new Size(320, 16);
            lblMicPtn.Text = AcfrmMic.frmMicGetString(1);
            dgvMicPtn.AllowUserToAddRows = false;
            dgvMicPtn.AllowUserToDeleteRows = false;
            dgvMicPtn.AllowUserToResizeRows = false;
            dgvMicPtn.Location = new Point(8, 48);
            dgvMicPtn.MultiSelect = false;
            dgvMicPtn.Name = "dgvMicPtn";
            dgvMicPtn.RowHeadersVisible = false;
            dgvMicPtn.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMicPtn.Size = new Size(320, 118);
            dgvMicPtn.Columns.Add(new DataGridViewTextBoxColumn { Name = "MicPtn", HeaderText = "", Width = 40, ReadOnly = true });
            dgvMicPtn.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Mic48", HeaderText = "+48V", Width = 60 });
            dgvMicPtn.Columns.Add(new DataGridViewCheckBoxColumn { Name = "MicPad", HeaderText = "PAD", Width = 60 });
            dgvMicPtn.Columns.Add(new DataGridViewCheckBoxColumn { Name = "MicLmt", HeaderText = "LMT", Width = 60 });
            dgvMicPtn.Columns.Add(new DataGridViewTextBoxColumn { Name = "MicGan", HeaderText = "Gain (dB)", Width = 76 });
            foreach (DataGridViewColumn c in dgvMicPtn.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvMicPtn.CurrentCellDirtyStateChanged += new EventHandler(dgvMicPtn_CurrentCellDirtyStateChanged);
            dgvMicPtn.CellValueChanged += new DataGridViewCellEventHandler(dgvMicPtn_CellValueChanged);
            chkMicAll.Location = new Point(8, 172);
            chkMicAll.Name = "chkMicAll";
            chkMicAll.Size = new Size(220, 20);
            chkMicAll.Text = AcfrmMic.frmMicGetString(3);
            chkMicAll.Click += new EventHandler(chkMicAll_Click);
            clbMicCh.CheckOnClick = true;
            clbMicCh.IntegralHeight = false;
            clbMicCh.Location = new Point(8, 192);
            clbMicCh.Name = "clbMicCh";
            clbMicCh.Size = new Size(320, 150);
            chkMic48.Location = new Point(8, 352);
            chkMic48.Name = "chkMic48";
            chkMic48.Size = new Size(220, 20);
            chkMic48.Text = AcfrmMic.frmMicGetString(2);
            btnMicApl.Location = new Point(248, 350);
            btnMicApl.Name = "btnMicApl";
            btnMicApl.Size = new Size(80, 24);
            btnMicApl.Text = AcfrmMic.frmMicGetString(0);
            btnMicApl.Click += new EventHandler(btnMicApl_Click);
            ClientSize = new Size(336, 382);
            Controls.Add(btnMicApl);
            Controls.Add(chkMic48);
            Controls.Add(clbMicCh);
            Controls.Add(chkMicAll);
            Controls.Add(dgvMicPtn);
            Controls.Add(lblMicPtn);
            Controls.Add(lblMicUnit);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormMic";
            ShowInTaskbar = false;
            Text = "HA Control";
            FormClosing += new FormClosingEventHandler(FormMic_FormClosing);
            LocationChanged += new EventHandler(FormMic_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)dgvMicPtn).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Form1 hands over the patterns and the mic channels of unit u (255 none): unitStr names
        /// the unit, loc[i] + names[i] make the line of channel entry i.
        /// </summary>
        public void SetMicData(byte u, string unitStr, string[] loc, string[] names, int[] prms)
        {
            filling = true;
            uidx = u;
            chLoc = loc;
            // The same array is kept, so a gain typed as no number falls back to this array's
            // value for that row.
            ptn = prms;
            lblMicUnit.Text = unitStr;
            clbMicCh.Items.Clear();
            chkMicAll.Checked = false;
            for (int i = 0; i < loc.Length; i++)
                clbMicCh.Items.Add(loc[i] + " " + names[i]);
            dgvMicPtn.Rows.Clear();
            for (int p = 0; p < prms.Length; p++)
                dgvMicPtn.Rows.Add((p + 1).ToString(), (prms[p] & Form1.MicP48) != 0, (prms[p] & Form1.MicPad) != 0,
                    (prms[p] & Form1.MicLmt) != 0, ((prms[p] & 0xFF) - 12).ToString());
            filling = false;
        }

        /// <summary>A channel of unit u was renamed; idx = 4 × (type-1 modules in lower slots) + ch.</summary>
        public void ChgChName(byte u, int idx, string name)
        {
            // Renames for another unit, or for an entry past the list, are ignored.
            if (u != uidx || idx >= clbMicCh.Items.Count)
                return;
            // The check state is read before the text is replaced and set back afterwards, so the
            // entry stays checked as it was.
            bool chk = clbMicCh.GetItemChecked(idx);
            clbMicCh.Items[idx] = chLoc[idx] + " " + name;
            clbMicCh.SetItemChecked(idx, chk);
        }

        /// <summary>Locked while Form7 edits (enbl false); monitor-only online (mode 1) applies nothing.</summary>
        public void ChangeEnabledStsFrmMic(bool enbl, byte mode)
        {
            foreach (Control c in Controls)
                c.Enabled = enbl;
            // Apply needs the form enabled and a mode other than 1.
            btnMicApl.Enabled = enbl && mode != 1;
        }

        // Check boxes report their change at once
        private void dgvMicPtn_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Without this commit, a check box click would raise CellValueChanged only when the
            // cell is left.
            if (dgvMicPtn.IsCurrentCellDirty)
                dgvMicPtn.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        // An edited pattern goes to Form1; a gain that is no number keeps the old one
        private void dgvMicPtn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0)
                return;
            DataGridViewCellCollection c = dgvMicPtn.Rows[e.RowIndex].Cells;
            int db;
            // The typed dB plus 12 is clamped to 0..255. For example, "-5" gives 7, "300" gives
            // 255 (shown back as "243"), and "abc" keeps the stored byte.
            int g = int.TryParse(Convert.ToString(c[4].Value), out db) ? Math.Max(0, Math.Min(255, db + 12)) : ptn[e.RowIndex] & 0xFF;
            int v = g | (true.Equals(c[1].Value) ? Form1.MicP48 : 0) | (true.Equals(c[2].Value) ? Form1.MicPad : 0)
                | (true.Equals(c[3].Value) ? Form1.MicLmt : 0);
            AcfrmMic.frmMicChangeParams(e.RowIndex, v);
            // The normalised text is written back under filling, so this write does not send the
            // pattern again.
            filling = true;
            c[4].Value = (g - 12).ToString();
            filling = false;
        }

        // Select All: every channel entry takes its state
        private void chkMicAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbMicCh.Items.Count; i++)
                clbMicCh.SetItemChecked(i, chkMicAll.Checked);
        }

        private void btnMicApl_Click(object sender, EventArgs e)
        {
            // Nothing is sent without a selected pattern row or while busy.
            if (dgvMicPtn.CurrentRow == null || AcfrmMic.frmMicChkBusy2(true))
                return;
            // The array has one flag per listed entry, set true only at the checked indices.
            bool[] chk = new bool[clbMicCh.Items.Count];
            foreach (int i in clbMicCh.CheckedIndices)
                chk[i] = true;
            AcfrmMic.frmMicApplyPushed();
            AcfrmMic.frmMicReqForm3EnblSts(false);
            int ret = AcfrmMic.frmMicExeSetParams(dgvMicPtn.CurrentRow.Index, uidx, chk, chkMic48.Checked);
            // Form3 is enabled again whatever the result; only a return of 0 is reported as
            // finished.
            AcfrmMic.frmMicReqForm3EnblSts(true);
            if (ret == 0)
                AcfrmMic.frmMicParamsSetFinished();
        }

        private void FormMic_LocationChanged(object sender, EventArgs e)
        {
            // Every move of the window is reported with its new location.
            AcfrmMic.frmMicLocationChanged(Location);
        }

        // Closing only hides the window; Form1 opens it again from its menu.
        private void FormMic_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
            AcfrmMic.frmMicCloseComment();
        }
    }
}
