/*
 * A tool window listing the members of one of twelve groups in a read-only grid. Picking a group
 * passes its zero-based index to AcfrmGrp.frmGrpIdxChanged. ShowGrpMembers raises the filling flag
 * while it sets the combo box, so that selection does not call back again. RefreshGroupMonitor
 * requests the same group again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    /// <summary>
    /// Group Monitor: the members of one routing group (L1..L12). Choosing a group asks Form1
    /// (AcfrmGrp.frmGrpIdxChanged), which fills the grid through ShowGrpMembers.
    /// </summary>
    public class FormGrp : Form
    {
        public const byte GRP_NUM = 12;         // groups L1..L12

        private ComboBox cbxGrp;
        private DataGridView dgvGrp;
        private bool filling;

        public FormGrp()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbxGrp = new ComboBox();
            dgvGrp = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgvGrp).BeginInit();
            SuspendLayout();
            cbxGrp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxGrp.Location = new Point(8, 8);
            cbxGrp.Name = "cbxGrp";
            cbxGrp.Size = new Size(72, 20);
            for (int g = 1; g <= GRP_NUM; g++)
                cbxGrp.Items.Add("L" + g);
            cbxGrp.SelectedIndex = 0;
            cbxGrp.SelectedIndexChanged += new EventHandler(cbxGrp_SelectedIndexChanged);
            dgvGrp.AllowUserToAddRows = false;
            dgvGrp.AllowUserToDeleteRows = false;
            dgvGrp.AllowUserToResizeRows = false;
            dgvGrp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvGrp.Location = new Point(8, 36);
            dgvGrp.Name = "dgvGrp";
            dgvGrp.ReadOnly = true;
            dgvGrp.RowHeadersVisible = false;
            dgvGrp.Size = new Size(424, 236);
            dgvGrp.Columns.Add("GrpMem", AcfrmGrp.frmGrpGetText4MyControl(0));
            dgvGrp.Columns.Add("GrpCh", "Ch");
            dgvGrp.Columns.Add("GrpChNm", AcfrmGrp.frmGrpGetText4MyControl(1));
            dgvGrp.Columns.Add("GrpRtNo", "RtNo.");
            dgvGrp.Columns[0].Width = 30;
            dgvGrp.Columns[1].Width = 130;
            dgvGrp.Columns[2].Width = 180;
            dgvGrp.Columns[3].Width = 60;
            foreach (DataGridViewColumn c in dgvGrp.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            ClientSize = new Size(440, 280);
            Controls.Add(dgvGrp);
            Controls.Add(cbxGrp);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FormGrp";
            ShowInTaskbar = false;
            Text = "Group Monitor";
            FormClosing += new FormClosingEventHandler(FormGrp_FormClosing);
            ((System.ComponentModel.ISupportInitialize)dgvGrp).EndInit();
            ResumeLayout(false);
        }

        /// <summary>The group shown (1-based).</summary>
        public byte GrpNo
        {
            get { return (byte)(cbxGrp.SelectedIndex + 1); }
        }

        /// <summary>Shows group grp with one row of texts per member.</summary>
        public void ShowGrpMembers(byte grp, List<string[]> rows)
        {
            filling = true;
            // Setting SelectedIndex raises SelectedIndexChanged; filling stops that handler from
            // asking for the group again. A grp above GRP_NUM makes the combo box throw.
            cbxGrp.SelectedIndex = grp - 1;
            dgvGrp.Rows.Clear();
            foreach (string[] r in rows)
                dgvGrp.Rows.Add(r);
            filling = false;
        }

        /// <summary>Channel names changed: the members are shown again.</summary>
        public void RefreshGroupMonitor()
        {
            AcfrmGrp.frmGrpIdxChanged((byte)cbxGrp.SelectedIndex);
        }

        private void cbxGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!filling)
                AcfrmGrp.frmGrpIdxChanged((byte)cbxGrp.SelectedIndex);
        }

        // Closing only hides the window; Form1 opens it again from its menu.
        private void FormGrp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as the application exiting, let the form close for real.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
            AcfrmGrp.frmGrpCloseComment();
        }
    }
}
