/*
 * Shows a routing list grid beside a pane of unit labels and slot panels, and switches between a
 * read-only monitor mode and an edit mode. In edit mode, channels dragged from slot panels are
 * routed into grid rows, selected cells are removed through a context menu, and name and group
 * cells can be typed into; the routing work itself goes through Acfrm17's frm7 methods. Each drop
 * or removal records the touched routing numbers in chgdRtNoLst, and UpdateStatusOfEachRow then
 * recolors those blocks. EditedInRtWindow later reads those colors to decide whether leaving edit
 * mode needs a warning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace LwcV3
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Holds the slot panels shown in pnlChLst; its pNum is the panel count that the loops over
        /// Sltpnls in this form use as their bound.
        /// </summary>
        private SPLst splist;
        /// <summary>
        /// True while edit mode is on; ChgEditMonitorSts and DisableEditMode switch it, and
        /// mouse-click handling and multi-selection in the grid depend on it.
        /// </summary>
        private bool rtEdit;
        /// <summary>
        /// Row under the cursor during the last DragOver; DragDrop starts its search for the target
        /// block from this row.
        /// </summary>
        private int rowIdx2Drp;
        /// <summary>
        /// Cell of the last mouse-down in the grid; either index can be -1 for header clicks.
        /// dgvRtLst_MouseClick uses both to decide where the context menu may open.
        /// </summary>
        private int SeldRowIdx;
        private int SeldColIdx;
        /// <summary>
        /// Zero-based index of the next page to print: SetPrintPageParams sets it from the first
        /// requested page, each PrintPage call advances it, and it returns to 0 after the last
        /// page.
        /// </summary>
        private int page;
        /// <summary>
        /// Grid rows that fit on one printed page, derived from pageH in SetPrintPageParams with
        /// each row 5 units tall.
        /// </summary>
        private int pageRowCnt;
        /// <summary>
        /// Printable page height after the paper size is scaled by 256/1000; whether it comes from
        /// the paper's width or height depends on the orientation chosen for A3 or A4.
        /// </summary>
        private int pageH;
        private int pageW;
        /// <summary>
        /// Message of the most recent exception caught while scrolling or printing; it is only
        /// stored, so a failed scroll or cast falls back instead of stopping the operation.
        /// </summary>
        private string catchedErrStr;
        /// <summary>
        /// Reentrancy flag for dgvRtLst_CellValueChanged: while a name or group change is being
        /// handled, the cell writes it causes are ignored by the handler.
        /// </summary>
        private bool dgvRtLst_CellValueChanged_doing;
        /// <summary>
        /// Selects between two grid layouts: true orders rows by routing number; false handles rows
        /// per source channel, where '--' in the RtNo cell marks a source without a routing number
        /// and blocks are moved as routes are made or removed.
        /// </summary>
        private bool SortByRtNo;
        /// <summary>
        /// Routing numbers changed by the current drag-drop or removal, kept free of duplicates by
        /// AddRtNo2ChgdList; both operations empty it first, and UpdateStatusOfEachRow recolors
        /// only these blocks.
        /// </summary>
        private int[] chgdRtNoLst;
        private System.Windows.Forms.ContextMenuStrip cntxtMnRtLst;
        private System.Windows.Forms.ToolStripMenuItem strpMnRtLstDel;
        private System.Windows.Forms.Button btnRtMode;
        private System.Windows.Forms.Panel pnlChLstTitle;
        private System.Windows.Forms.Label lblChLstUid;
        private System.Windows.Forms.PictureBox picChLstName;
        private System.Windows.Forms.PictureBox picChLstR;
        private System.Windows.Forms.Label lblChLstName;
        private System.Windows.Forms.Button btnRtOrder;
        private System.Windows.Forms.SplitContainer splFrm7;
        private System.Windows.Forms.Label lblRtOdr;
        private System.Windows.Forms.Button btnRtApply;
        private System.Windows.Forms.Button btnFrm7Cc;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ComboBox cbxFrm7;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label lblRtMode;
        private System.Windows.Forms.CheckBox chkFrm7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxChLstUid;
        private System.Windows.Forms.Button btnRtCn2Nrn;
        private System.Windows.Forms.ComboBox cbxRtLst;
        private System.Windows.Forms.Timer timFrm7;
        /// <summary>
        /// One label per unit in the channel-list pane, 24 in all, each stacked to cover the slot
        /// panels of its unit; SetUnitLbl shows and sizes them and UpdateSltPnlHeight moves them.
        /// </summary>
        private System.Windows.Forms.Label[] lblRtUid;
        /// <summary>
        /// Countdown in timer ticks before the open unit combo hides itself; it is set to 6 when
        /// the combo opens and decremented by timFrm7_Tick.
        /// </summary>
        private byte cbxChLstUid_OpenCount;
        private System.Windows.Forms.DataGridViewImageColumn RtSts;
        private System.Windows.Forms.DataGridViewTextBoxColumn RtNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrcUid;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrcSltBx;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrcCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrcNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DsnUid;
        private System.Windows.Forms.DataGridViewTextBoxColumn DsnSltBx;
        private System.Windows.Forms.DataGridViewTextBoxColumn DsnCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn DsnNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCh;
        /// <summary>
        /// Same countdown for the routing-number jump combo cbxRtLst.
        /// </summary>
        private byte cbxRtLst_OpenCount;
        private System.Windows.Forms.Panel pnlBwc;
        private System.Windows.Forms.Label lblBwTxt;
        private System.Windows.Forms.Label lblBwBar;
        /// <summary>
        /// Source-channel name typed for each routing number, indexed by routing number minus one,
        /// with 2048 entries; ChangedChName fills it and entering edit mode clears it.
        /// </summary>
        public string[] RtngNoNameTemp;
        /// <summary>
        /// Bandwidth figure last passed to UpdateBW_Meter, apart from the second figure in
        /// CurrBwGpi; drag-drop adds to it and removal subtracts from it.
        /// </summary>
        private ushort CurrBw;
        /// <summary>
        /// Second bandwidth figure, stored only by an initializing UpdateBW_Meter call; Apply runs
        /// only while CurrBw plus this stays at or below 2048.
        /// </summary>
        private ushort CurrBwGpi;
        /// <summary>
        /// Whether the last mouse-down on the Remove menu item used the left button;
        /// strpMnRtLstDel_Click reopens the menu instead of removing anything when it did not.
        /// </summary>
        private bool LeftClick;
        private System.Windows.Forms.DataGridView dgvRtLst;
        public System.Windows.Forms.ImageList imgLstRts;
        private System.Windows.Forms.Panel pnlChLst;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Pairs a grid row with the source name it held. One is collected per dragged channel
        /// during DragDrop, so the names can be pushed back with ChangedChName once all channels
        /// are placed.
        /// </summary>
        private class NM_OF_RTNO
        {
            public int row;
            public string name;
        }

        /// <summary>
        /// Exposes the edit-mode flag to other forms; setting it changes only the flag, not the
        /// controls that ChgEditMonitorSts adjusts.
        /// </summary>
        public bool RtEdit
        {
            get { return this.rtEdit; }
            set { this.rtEdit = value; }
        }

        public SPLst SPList
        {
            get { return this.splist; }
        }

        /// <summary>
        /// Builds the designer controls, then the 24 unit labels, then texts and starting state; a
        /// failure at any step disposes the partly built form before the exception is rethrown.
        /// </summary>
        public Form7()
        {
            try
            {
                this.InitializeComponent();
                this.InitUnitIDPanels();
                this.OtherInitialize();
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Disposes the container that owns the context menu, image list and timer before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. The grid column order fixes the indexes used
        /// numerically elsewhere: 0 RtSts, 1 RtNo, 2 SrcUid, 3 SrcSltBx, 4 SrcCh, 5 SrcNm, 6 Grp, 7
        /// DsnUid, 8 DsnSltBx, 9 DsnCh, 10 DsnNm, 11 SubCh, so source cells are 2 to 6 and
        /// destination cells 7 to 11. The image list order matches SetColorForStatus status codes,
        /// and the cbxRtLst entries are the first numbers of each 200-number block.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rtNoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle srcUidStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle srcSltBxStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle srcChStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle srcNmStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grpStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dsnUidStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dsnSltBxStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dsnChStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dsnNmStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle subChStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form7));
            this.dgvRtLst = new DataGridView();
            this.RtSts = new DataGridViewImageColumn();
            this.RtNo = new DataGridViewTextBoxColumn();
            this.SrcUid = new DataGridViewTextBoxColumn();
            this.SrcSltBx = new DataGridViewTextBoxColumn();
            this.SrcCh = new DataGridViewTextBoxColumn();
            this.SrcNm = new DataGridViewTextBoxColumn();
            this.Grp = new DataGridViewTextBoxColumn();
            this.DsnUid = new DataGridViewTextBoxColumn();
            this.DsnSltBx = new DataGridViewTextBoxColumn();
            this.DsnCh = new DataGridViewTextBoxColumn();
            this.DsnNm = new DataGridViewTextBoxColumn();
            this.SubCh = new DataGridViewTextBoxColumn();
            this.cntxtMnRtLst = new ContextMenuStrip(this.components);
            this.strpMnRtLstDel = new ToolStripMenuItem();
            this.imgLstRts = new ImageList(this.components);
            this.pnlChLst = new Panel();
            this.btnRtMode = new Button();
            this.btnRtApply = new Button();
            this.pnlChLstTitle = new Panel();
            this.cbxChLstUid = new ComboBox();
            this.label1 = new Label();
            this.lblChLstName = new Label();
            this.picChLstR = new PictureBox();
            this.picChLstName = new PictureBox();
            this.lblChLstUid = new Label();
            this.btnRtOrder = new Button();
            this.splFrm7 = new SplitContainer();
            this.lblRtMode = new Label();
            this.lblBwTxt = new Label();
            this.pnlBwc = new Panel();
            this.lblBwBar = new Label();
            this.cbxRtLst = new ComboBox();
            this.chkFrm7 = new CheckBox();
            this.btnRtCn2Nrn = new Button();
            this.cbxFrm7 = new ComboBox();
            this.btnFrm7Cc = new Button();
            this.lblRtOdr = new Label();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDocument1 = new PrintDocument();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.printDialog1 = new PrintDialog();
            this.timFrm7 = new Timer(this.components);
            ((ISupportInitialize)(this.dgvRtLst)).BeginInit();
            this.cntxtMnRtLst.SuspendLayout();
            this.pnlChLstTitle.SuspendLayout();
            ((ISupportInitialize)(this.picChLstR)).BeginInit();
            ((ISupportInitialize)(this.picChLstName)).BeginInit();
            ((ISupportInitialize)(this.splFrm7)).BeginInit();
            this.splFrm7.Panel1.SuspendLayout();
            this.splFrm7.Panel2.SuspendLayout();
            this.splFrm7.SuspendLayout();
            this.pnlBwc.SuspendLayout();
            this.SuspendLayout();

            this.dgvRtLst.AllowUserToAddRows = false;
            this.dgvRtLst.AllowUserToDeleteRows = false;
            this.dgvRtLst.AllowUserToResizeRows = false;
            this.dgvRtLst.BackgroundColor = Color.WhiteSmoke;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Window;
            headerStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvRtLst.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvRtLst.ColumnHeadersHeight = 32;
            this.dgvRtLst.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRtLst.Columns.AddRange(new DataGridViewColumn[] {
                this.RtSts,
                this.RtNo,
                this.SrcUid,
                this.SrcSltBx,
                this.SrcCh,
                this.SrcNm,
                this.Grp,
                this.DsnUid,
                this.DsnSltBx,
                this.DsnCh,
                this.DsnNm,
                this.SubCh});
            this.dgvRtLst.Location = new Point(8, 40);
            this.dgvRtLst.MultiSelect = false;
            this.dgvRtLst.Name = "dgvRtLst";
            this.dgvRtLst.RowHeadersVisible = false;
            this.dgvRtLst.RowHeadersWidth = 20;
            this.dgvRtLst.RowTemplate.Height = 21;
            this.dgvRtLst.ShowCellToolTips = false;
            this.dgvRtLst.Size = new Size(622, 619);
            this.dgvRtLst.TabIndex = 4;
            this.dgvRtLst.CellClick += new DataGridViewCellEventHandler(this.dgvRtLst_CellClick);
            this.dgvRtLst.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvRtLst_CellMouseDown);
            this.dgvRtLst.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvRtLst_CellMouseEnter);
            this.dgvRtLst.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvRtLst_CellMouseLeave);
            this.dgvRtLst.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvRtLst_CellMouseUp);
            this.dgvRtLst.DragDrop += new DragEventHandler(this.dgvRtLst_DragDrop);
            this.dgvRtLst.DragEnter += new DragEventHandler(this.dgvRtLst_DragEnter);
            this.dgvRtLst.DragOver += new DragEventHandler(this.dgvRtLst_DragOver);
            this.dgvRtLst.MouseClick += new MouseEventHandler(this.dgvRtLst_MouseClick);
            this.dgvRtLst.MouseEnter += new EventHandler(this.dgvRtLst_MouseEnter);

            this.RtSts.Frozen = true;
            this.RtSts.HeaderText = "Status";
            this.RtSts.MinimumWidth = 12;
            this.RtSts.Name = "RtSts";
            this.RtSts.ReadOnly = true;
            this.RtSts.Resizable = DataGridViewTriState.False;
            this.RtSts.Width = 37;

            rtNoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rtNoStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.RtNo.DefaultCellStyle = rtNoStyle;
            this.RtNo.Frozen = true;
            this.RtNo.HeaderText = "Routing No.";
            this.RtNo.MinimumWidth = 12;
            this.RtNo.Name = "RtNo";
            this.RtNo.ReadOnly = true;
            this.RtNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RtNo.Width = 47;

            srcUidStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SrcUid.DefaultCellStyle = srcUidStyle;
            this.SrcUid.HeaderText = "Unit ID";
            this.SrcUid.MinimumWidth = 12;
            this.SrcUid.Name = "SrcUid";
            this.SrcUid.ReadOnly = true;
            this.SrcUid.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SrcUid.Width = 35;

            srcSltBxStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SrcSltBx.DefaultCellStyle = srcSltBxStyle;
            this.SrcSltBx.HeaderText = "Slot / Box";
            this.SrcSltBx.MinimumWidth = 12;
            this.SrcSltBx.Name = "SrcSltBx";
            this.SrcSltBx.ReadOnly = true;
            this.SrcSltBx.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SrcSltBx.Width = 70;

            srcChStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SrcCh.DefaultCellStyle = srcChStyle;
            this.SrcCh.HeaderText = "Ch";
            this.SrcCh.MinimumWidth = 12;
            this.SrcCh.Name = "SrcCh";
            this.SrcCh.ReadOnly = true;
            this.SrcCh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SrcCh.Width = 38;

            srcNmStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.SrcNm.DefaultCellStyle = srcNmStyle;
            this.SrcNm.HeaderText = "Input Ch Name";
            this.SrcNm.MinimumWidth = 12;
            this.SrcNm.Name = "SrcNm";
            this.SrcNm.ReadOnly = true;
            this.SrcNm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SrcNm.Width = 137;

            grpStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Grp.DefaultCellStyle = grpStyle;
            this.Grp.DividerWidth = 2;
            this.Grp.HeaderText = "Grp No.";
            this.Grp.MinimumWidth = 12;
            this.Grp.Name = "Grp";
            this.Grp.ReadOnly = true;
            this.Grp.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grp.Width = 30;

            dsnUidStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DsnUid.DefaultCellStyle = dsnUidStyle;
            this.DsnUid.HeaderText = "Unit ID";
            this.DsnUid.MinimumWidth = 12;
            this.DsnUid.Name = "DsnUid";
            this.DsnUid.ReadOnly = true;
            this.DsnUid.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DsnUid.Width = 35;

            dsnSltBxStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DsnSltBx.DefaultCellStyle = dsnSltBxStyle;
            this.DsnSltBx.HeaderText = "Slot / Box";
            this.DsnSltBx.MinimumWidth = 12;
            this.DsnSltBx.Name = "DsnSltBx";
            this.DsnSltBx.ReadOnly = true;
            this.DsnSltBx.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DsnSltBx.Width = 70;

            dsnChStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DsnCh.DefaultCellStyle = dsnChStyle;
            this.DsnCh.HeaderText = "Ch";
            this.DsnCh.MinimumWidth = 12;
            this.DsnCh.Name = "DsnCh";
            this.DsnCh.ReadOnly = true;
            this.DsnCh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DsnCh.Width = 25;

            dsnNmStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.DsnNm.DefaultCellStyle = dsnNmStyle;
            this.DsnNm.HeaderText = "Output Ch Name";
            this.DsnNm.MinimumWidth = 12;
            this.DsnNm.Name = "DsnNm";
            this.DsnNm.ReadOnly = true;
            this.DsnNm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DsnNm.Width = 137;

            subChStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SubCh.DefaultCellStyle = subChStyle;
            this.SubCh.HeaderText = "Sub- Ch";
            this.SubCh.MinimumWidth = 12;
            this.SubCh.Name = "SubCh";
            this.SubCh.ReadOnly = true;
            this.SubCh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SubCh.Width = 30;

            this.cntxtMnRtLst.ImageScalingSize = new Size(40, 40);
            this.cntxtMnRtLst.Items.AddRange(new ToolStripItem[] {
                this.strpMnRtLstDel});
            this.cntxtMnRtLst.Name = "cntxtMnRtLst";
            this.cntxtMnRtLst.Size = new Size(117, 26);

            this.strpMnRtLstDel.Name = "strpMnRtLstDel";
            this.strpMnRtLstDel.Size = new Size(116, 22);
            this.strpMnRtLstDel.Text = "Remove";
            this.strpMnRtLstDel.Click += new EventHandler(this.strpMnRtLstDel_Click);
            this.strpMnRtLstDel.MouseDown += new MouseEventHandler(this.strpMnRtLstDel_MouseDown);

            this.imgLstRts.ImageStream = ((ImageListStreamer)(resources.GetObject("imgLstRts.ImageStream")));
            this.imgLstRts.TransparentColor = Color.Transparent;
            this.imgLstRts.Images.SetKeyName(0, "maru15x15.gif");
            this.imgLstRts.Images.SetKeyName(1, "sankaku15x15.gif");
            this.imgLstRts.Images.SetKeyName(2, "shikaku15x15.gif");
            this.imgLstRts.Images.SetKeyName(3, "nashi15x15.gif");
            this.imgLstRts.Images.SetKeyName(4, "hoshi15x15.gif");
            this.imgLstRts.Images.SetKeyName(5, "batsu15x15.gif");

            this.pnlChLst.AutoScroll = true;
            this.pnlChLst.BackColor = Color.WhiteSmoke;
            this.pnlChLst.BorderStyle = BorderStyle.FixedSingle;
            this.pnlChLst.Location = new Point(0, 73);
            this.pnlChLst.Name = "pnlChLst";
            this.pnlChLst.Size = new Size(311, 586);
            this.pnlChLst.TabIndex = 3;

            this.btnRtMode.Location = new Point(5, 9);
            this.btnRtMode.Name = "btnRtMode";
            this.btnRtMode.Size = new Size(125, 23);
            this.btnRtMode.TabIndex = 1;
            this.btnRtMode.UseVisualStyleBackColor = true;
            this.btnRtMode.Click += new EventHandler(this.btnRtMode_Click);

            this.btnRtApply.Enabled = false;
            this.btnRtApply.Location = new Point(235, 9);
            this.btnRtApply.Name = "btnRtApply";
            this.btnRtApply.Size = new Size(58, 23);
            this.btnRtApply.TabIndex = 2;
            this.btnRtApply.UseVisualStyleBackColor = true;
            this.btnRtApply.Click += new EventHandler(this.btnRtApply_Click);
            this.btnRtApply.MouseDown += new MouseEventHandler(this.btnRtApply_MouseDown);
            this.btnRtApply.MouseUp += new MouseEventHandler(this.btnRtApply_MouseUp);

            this.pnlChLstTitle.BackColor = Color.Transparent;
            this.pnlChLstTitle.Controls.Add(this.cbxChLstUid);
            this.pnlChLstTitle.Controls.Add(this.label1);
            this.pnlChLstTitle.Controls.Add(this.lblChLstName);
            this.pnlChLstTitle.Controls.Add(this.picChLstR);
            this.pnlChLstTitle.Controls.Add(this.picChLstName);
            this.pnlChLstTitle.Controls.Add(this.lblChLstUid);
            this.pnlChLstTitle.Location = new Point(0, 40);
            this.pnlChLstTitle.Name = "pnlChLstTitle";
            this.pnlChLstTitle.Size = new Size(311, 33);
            this.pnlChLstTitle.TabIndex = 12;

            this.cbxChLstUid.FlatStyle = FlatStyle.Popup;
            this.cbxChLstUid.FormattingEnabled = true;
            this.cbxChLstUid.Location = new Point(0, 0);
            this.cbxChLstUid.Name = "cbxChLstUid";
            this.cbxChLstUid.Size = new Size(52, 20);
            this.cbxChLstUid.TabIndex = 11;
            this.cbxChLstUid.Visible = false;
            this.cbxChLstUid.SelectedIndexChanged += new EventHandler(this.cbxChLstUid_SelectedIndexChanged);

            this.label1.BackColor = Color.Transparent;
            this.label1.Image = ((Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new Point(30, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(87, 33);
            this.label1.TabIndex = 10;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.lblChLstName.BackColor = Color.FromArgb(235, 234, 219);
            this.lblChLstName.Location = new Point(123, 10);
            this.lblChLstName.Name = "lblChLstName";
            this.lblChLstName.Size = new Size(85, 12);
            this.lblChLstName.TabIndex = 8;
            this.lblChLstName.Text = "Ch No. / Name";

            this.picChLstR.BackgroundImage = ((Image)(resources.GetObject("picChLstR.BackgroundImage")));
            this.picChLstR.Location = new Point(308, 0);
            this.picChLstR.Name = "picChLstR";
            this.picChLstR.Size = new Size(3, 33);
            this.picChLstR.TabIndex = 0;
            this.picChLstR.TabStop = false;

            this.picChLstName.BackgroundImage = ((Image)(resources.GetObject("picChLstName.BackgroundImage")));
            this.picChLstName.BackgroundImageLayout = ImageLayout.Stretch;
            this.picChLstName.Location = new Point(117, 0);
            this.picChLstName.Name = "picChLstName";
            this.picChLstName.Size = new Size(191, 33);
            this.picChLstName.TabIndex = 7;
            this.picChLstName.TabStop = false;

            this.lblChLstUid.BackColor = Color.Transparent;
            this.lblChLstUid.Location = new Point(0, 0);
            this.lblChLstUid.Name = "lblChLstUid";
            this.lblChLstUid.Size = new Size(33, 33);
            this.lblChLstUid.TabIndex = 6;
            this.lblChLstUid.TextAlign = ContentAlignment.MiddleCenter;
            this.lblChLstUid.Click += new EventHandler(this.lblChLstUid_Click);
            this.lblChLstUid.MouseEnter += new EventHandler(this.lblChLstUid_MouseEnter);
            this.lblChLstUid.MouseLeave += new EventHandler(this.lblChLstUid_MouseLeave);

            this.btnRtOrder.Location = new Point(13, 9);
            this.btnRtOrder.Name = "btnRtOrder";
            this.btnRtOrder.Size = new Size(80, 23);
            this.btnRtOrder.TabIndex = 1;
            this.btnRtOrder.UseVisualStyleBackColor = true;
            this.btnRtOrder.Visible = false;
            this.btnRtOrder.Click += new EventHandler(this.btnRtOrder_Click);

            this.splFrm7.BackColor = Color.Transparent;
            this.splFrm7.Location = new Point(10, 0);
            this.splFrm7.Name = "splFrm7";
            this.splFrm7.Panel1.Controls.Add(this.lblRtMode);
            this.splFrm7.Panel1.Controls.Add(this.pnlChLstTitle);
            this.splFrm7.Panel1.Controls.Add(this.pnlChLst);
            this.splFrm7.Panel1.Controls.Add(this.btnRtApply);
            this.splFrm7.Panel1.Controls.Add(this.btnRtMode);
            this.splFrm7.Panel1.Click += new EventHandler(this.splFrm7_Panel1_Click);
            this.splFrm7.Panel2.Controls.Add(this.lblBwTxt);
            this.splFrm7.Panel2.Controls.Add(this.pnlBwc);
            this.splFrm7.Panel2.Controls.Add(this.cbxRtLst);
            this.splFrm7.Panel2.Controls.Add(this.chkFrm7);
            this.splFrm7.Panel2.Controls.Add(this.btnRtCn2Nrn);
            this.splFrm7.Panel2.Controls.Add(this.cbxFrm7);
            this.splFrm7.Panel2.Controls.Add(this.btnFrm7Cc);
            this.splFrm7.Panel2.Controls.Add(this.lblRtOdr);
            this.splFrm7.Panel2.Controls.Add(this.dgvRtLst);
            this.splFrm7.Panel2.Controls.Add(this.btnRtOrder);
            this.splFrm7.Panel2.Click += new EventHandler(this.splFrm7_Panel2_Click);
            this.splFrm7.Size = new Size(945, 656);
            this.splFrm7.SplitterDistance = 311;
            this.splFrm7.TabIndex = 14;
            this.splFrm7.SplitterMoved += new SplitterEventHandler(this.splFrm7_SplitterMoved);

            this.lblRtMode.BackColor = Color.Transparent;
            this.lblRtMode.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblRtMode.ForeColor = Color.LimeGreen;
            this.lblRtMode.Image = ((Image)(resources.GetObject("lblRtMode.Image")));
            this.lblRtMode.Location = new Point(140, 10);
            this.lblRtMode.Name = "lblRtMode";
            this.lblRtMode.Size = new Size(75, 20);
            this.lblRtMode.TabIndex = 15;
            this.lblRtMode.Text = "lblRtMode";
            this.lblRtMode.TextAlign = ContentAlignment.MiddleCenter;

            this.lblBwTxt.BackColor = Color.Transparent;
            this.lblBwTxt.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblBwTxt.ForeColor = Color.DimGray;
            this.lblBwTxt.Location = new Point(13, 23);
            this.lblBwTxt.Name = "lblBwTxt";
            this.lblBwTxt.Size = new Size(180, 12);
            this.lblBwTxt.TabIndex = 1;
            this.lblBwTxt.Text = "565 + 5 / 2048";
            this.lblBwTxt.TextAlign = ContentAlignment.MiddleCenter;

            this.pnlBwc.BackColor = Color.DarkGreen;
            this.pnlBwc.Controls.Add(this.lblBwBar);
            this.pnlBwc.Location = new Point(13, 7);
            this.pnlBwc.Name = "pnlBwc";
            this.pnlBwc.Size = new Size(185, 13);
            this.pnlBwc.TabIndex = 18;

            this.lblBwBar.BackColor = Color.Crimson;
            this.lblBwBar.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblBwBar.ForeColor = Color.Ivory;
            this.lblBwBar.Location = new Point(0, 0);
            this.lblBwBar.Name = "lblBwBar";
            this.lblBwBar.Size = new Size(50, 13);
            this.lblBwBar.TabIndex = 0;
            this.lblBwBar.TextAlign = ContentAlignment.MiddleCenter;

            this.cbxRtLst.FlatStyle = FlatStyle.Popup;
            this.cbxRtLst.FormattingEnabled = true;
            this.cbxRtLst.Items.AddRange(new object[] {
                "1",
                "201",
                "401",
                "601",
                "801",
                "1001",
                "1201",
                "1401",
                "1601",
                "1801",
                "2001"});
            this.cbxRtLst.Location = new Point(46, 47);
            this.cbxRtLst.Name = "cbxRtLst";
            this.cbxRtLst.Size = new Size(46, 20);
            this.cbxRtLst.TabIndex = 17;
            this.cbxRtLst.Visible = false;
            this.cbxRtLst.SelectedIndexChanged += new EventHandler(this.cbxRtLst_SelectedIndexChanged);
            this.cbxRtLst.Click += new EventHandler(this.cbxRtLst_Click);

            this.chkFrm7.AutoSize = true;
            this.chkFrm7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkFrm7.Location = new Point(208, 3);
            this.chkFrm7.Name = "chkFrm7";
            this.chkFrm7.Size = new Size(15, 14);
            this.chkFrm7.TabIndex = 15;
            this.chkFrm7.UseVisualStyleBackColor = true;

            this.btnRtCn2Nrn.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnRtCn2Nrn.Location = new Point(208, 19);
            this.btnRtCn2Nrn.Name = "btnRtCn2Nrn";
            this.btnRtCn2Nrn.Size = new Size(200, 19);
            this.btnRtCn2Nrn.TabIndex = 16;
            this.btnRtCn2Nrn.UseVisualStyleBackColor = true;
            this.btnRtCn2Nrn.Click += new EventHandler(this.btnRtCn2Nrn_Click);

            this.cbxFrm7.FlatStyle = FlatStyle.Popup;
            this.cbxFrm7.FormattingEnabled = true;
            this.cbxFrm7.Location = new Point(425, 11);
            this.cbxFrm7.Name = "cbxFrm7";
            this.cbxFrm7.Size = new Size(95, 20);
            this.cbxFrm7.TabIndex = 2;
            this.cbxFrm7.SelectedIndexChanged += new EventHandler(this.cbxFrm7_SelectedIndexChanged);

            this.btnFrm7Cc.DialogResult = DialogResult.Cancel;
            this.btnFrm7Cc.Location = new Point(535, 9);
            this.btnFrm7Cc.Name = "btnFrm7Cc";
            this.btnFrm7Cc.Size = new Size(90, 23);
            this.btnFrm7Cc.TabIndex = 3;
            this.btnFrm7Cc.UseVisualStyleBackColor = true;
            this.btnFrm7Cc.Click += new EventHandler(this.btnFrm7Cc_Click);

            this.lblRtOdr.BackColor = Color.Transparent;
            this.lblRtOdr.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblRtOdr.ForeColor = Color.Khaki;
            this.lblRtOdr.Image = ((Image)(resources.GetObject("lblRtOdr.Image")));
            this.lblRtOdr.Location = new Point(103, 10);
            this.lblRtOdr.Name = "lblRtOdr";
            this.lblRtOdr.Size = new Size(95, 20);
            this.lblRtOdr.TabIndex = 14;
            this.lblRtOdr.Text = "lblRtOdr";
            this.lblRtOdr.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRtOdr.Visible = false;

            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;

            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);

            this.pageSetupDialog1.AllowMargins = false;
            this.pageSetupDialog1.AllowOrientation = false;
            this.pageSetupDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.EnableMetric = true;

            this.printDialog1.AllowSomePages = true;
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;

            this.timFrm7.Interval = 1000;
            this.timFrm7.Tick += new EventHandler(this.timFrm7_Tick);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(965, 666);
            this.Controls.Add(this.splFrm7);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form7";
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.Form7_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.Form7_FormClosing);
            this.SizeChanged += new EventHandler(this.Form7_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.Form7_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.Form7_KeyPress);
            this.Resize += new EventHandler(this.Form7_Resize);
            ((ISupportInitialize)(this.dgvRtLst)).EndInit();
            this.cntxtMnRtLst.ResumeLayout(false);
            this.pnlChLstTitle.ResumeLayout(false);
            ((ISupportInitialize)(this.picChLstR)).EndInit();
            ((ISupportInitialize)(this.picChLstName)).EndInit();
            this.splFrm7.Panel1.ResumeLayout(false);
            this.splFrm7.Panel2.ResumeLayout(false);
            this.splFrm7.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splFrm7)).EndInit();
            this.splFrm7.ResumeLayout(false);
            this.pnlBwc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Blanks all 2048 cached routing names; the loop count is fixed, so the array must already
        /// hold at least 2048 entries.
        /// </summary>
        private void ClearRtngNoNameTemp()
        {
            int idx = 0;

            do
            {
                this.RtngNoNameTemp[idx] = "";
                idx++;
            }
            while (idx < 2048);
        }

        /// <summary>
        /// Sets the starting state and all captions. RtngNoNameTemp must be created before it is
        /// cleared, and rtEdit must be set before the mode button text, which picks its caption
        /// from it.
        /// </summary>
        private void OtherInitialize()
        {
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form7_Cancel);
            this.splist = new SPLst();
            this.rtEdit = false;
            this.ChNmRdOnlyStatus(true);
            this.SortByRtNo = true;
            this.chgdRtNoLst = new int[0];
            this.RtngNoNameTemp = new string[2048];
            this.ClearRtngNoNameTemp();
            this.btnRtMode.Text = Acfrm17.frm7Str4Control((byte)((this.rtEdit) ? 1 : 0)) + "(Ctrl+E)";
            this.btnFrm7Cc.Text = Acfrm17.frm7Str4Control(1) + "(Alt+F4)";
            this.btnRtApply.Text = Acfrm17.frm7Str4Control(50);
            this.btnRtOrder.Text = Acfrm17.frm7Str4Control(3) + "(Ctrl+S)";
            this.btnRtCn2Nrn.Text = Acfrm17.frm7Str4Control(70);
            this.SetTxt_lblRtOdr(Acfrm17.frm7Str4Control(4));
            this.lblRtMode.Text = Acfrm17.frm7Str4Control(6);
            this.dgvRtLst_CellValueChanged_doing = false;
            this.chkFrm7.Text = Acfrm17.frm7Str4Control(51);
            this.strpMnRtLstDel.Text = Acfrm17.frm7Str4Control(40);
            this.RtSts.HeaderText = Acfrm17.frm7Str4Control(8);
            this.SrcNm.HeaderText = Acfrm17.frm7Str4Control(9);
            this.DsnNm.HeaderText = Acfrm17.frm7Str4Control(10);
            object[] FrmItems = new object[] {
                Acfrm17.frm7Str4Control(11),
                Acfrm17.frm7Str4Control(12)+"...",
                Acfrm17.frm7Str4Control(13)+"...",
                Acfrm17.frm7Str4Control(14)+"..."
            };
            this.cbxFrm7.Items.AddRange(FrmItems);

            // Selecting index 0 raises cbxFrm7_SelectedIndexChanged, whose case 0 does nothing;
            // cbxRtLst's index 0 scrolls to routing number 1, which on the still empty grid only
            // hides that combo.
            this.cbxFrm7.SelectedIndex = 0;
            this.cbxRtLst.SelectedIndex = 0;
            // Left, right, top and bottom margins; SetPrintPageParams subtracts top and bottom
            // from the page height, and PrintPage offsets all drawing by left and top.
            this.pageSetupDialog1.PageSettings.Margins = new System.Drawing.Printing.Margins(10, 10, 15, 10);
            // KeepAlive only keeps the form referenced up to this point; it changes no result,
            // here or where the same call recurs through the file.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Creates the 24 unit labels, hidden and stacked at 52-pixel steps with alternating
        /// colors; 52 is the height SetUnitLbl later multiplies by a unit's panel count.
        /// </summary>
        private void InitUnitIDPanels()
        {
            this.lblRtUid = new System.Windows.Forms.Label[24];
            int i = 0;
            int pos;
			int j;
			do
			 {
				this.lblRtUid[i] = new System.Windows.Forms.Label();
				i++;
			} 
			while (i < 24);
			// Layout is suspended while the labels are added and resumed at the end of the method,
			// so the pane lays out once.
			this.SuspendLayout();
			j = 0;
			do
			 {
				this.pnlChLst.Controls.Add(this.lblRtUid[j]);
				j++;
			} 
			while (j < 24);

			i = 0;
			pos = 0;
			// The loop stops when pos reaches 1248, which is 24 steps of 52, so exactly the 24
			// created labels are styled.
			do
			 {
                this.lblRtUid[i].Font = new Font("MS UI Gothic", 12, FontStyle.Bold, GraphicsUnit.Point, 128);
                this.lblRtUid[i].Visible = false;
                this.lblRtUid[i].ForeColor = Color.Khaki;
				// Odd indexes get dark gray and even ones midnight blue, so adjacent units can be
				// told apart.
				this.lblRtUid[i].BackColor = ((i & 0x01) != 0) ? Color.DarkGray : Color.MidnightBlue;
				this.lblRtUid[i].Location = new Point(0, pos);
                this.lblRtUid[i].Name = "lblRtUid" + i.ToString();
				this.lblRtUid[i].Size = new Size(30, 52);
                this.lblRtUid[i].TabStop = false;
                this.lblRtUid[i].TextAlign = ContentAlignment.MiddleCenter;
				// A click on a unit label only moves focus to the pane, as lblRtUid_Click shows.
				this.lblRtUid[i].Click += new System.EventHandler(this.lblRtUid_Click);
                i++;
				pos += 52;
			}
            while (pos < 1248);

            this.lblChLstUid.BackgroundImage = Acfrm17.frm7GetChLstUidImg(false);
            this.ResumeLayout(false);
        }

        public void Form7_pnlChLstFocus()
        {
            this.pnlChLst.Focus();
            GC.KeepAlive(this);
        }

        private void lblRtUid_Click(object sender, EventArgs e)
        {
            this.Form7_pnlChLstFocus();
        }

        /// <summary>
        /// Adds one slot panel through splist.Add and returns Add's result; layout of the title
        /// pictures and of the form is held off during the add.
        /// </summary>
        public int AddSlotPanel(int code, string sltbxStr, string typeStr,
                                string[] ch_name, byte type)
        {
            this.pnlChLstTitle.SuspendLayout();
            ((ISupportInitialize)this.picChLstR).BeginInit();
            ((ISupportInitialize)this.picChLstName).BeginInit();
            this.SuspendLayout();
            int pnlCnt = this.splist.Add(ref this.pnlChLst, code, sltbxStr, typeStr, ch_name, type);
            this.pnlChLstTitle.ResumeLayout(false);
            ((ISupportInitialize)this.picChLstR).EndInit();
            ((ISupportInitialize)this.picChLstName).EndInit();
            this.ResumeLayout(false);
            return pnlCnt;
        }

        /// <summary>
        /// Removes all slot panels, hides every unit label and empties the unit combo, so the pane
        /// can be rebuilt with AddSlotPanel and SetUnitLbl.
        /// </summary>
        public void ClearSlotPanels()
        {
            this.pnlChLstTitle.SuspendLayout();
            ((ISupportInitialize)this.picChLstR).BeginInit();
            ((ISupportInitialize)this.picChLstName).BeginInit();
            this.SuspendLayout();
            this.splist.Clear();
            this.pnlChLstTitle.ResumeLayout(false);
            ((ISupportInitialize)this.picChLstR).EndInit();
            ((ISupportInitialize)this.picChLstName).EndInit();
            this.ResumeLayout(false);
            int i = 0;
            do
            {
                this.lblRtUid[i].Visible = false;
                i++;
            }
            while (i < 24);

            this.cbxChLstUid.Items.Clear();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Shows unit label idx with the unit ID in four hex digits, directly below label idx-1 and
        /// as tall as pnlCnt panels of 52 pixels. Example: label 0 with 3 panels spans y 0 to 156,
        /// so label 1 starts at 156. Labels must be set in index order, since each position is read
        /// from the previous label.
        /// </summary>
        public void SetUnitLbl(int idx, ushort uid, byte pnlCnt)
        {
            int pos;
            string str;
            // The scroll position is reset first so the Bounds.Y values read below are unscrolled
            // positions.
            this.pnlChLst.VerticalScroll.Value = 0;

            if (idx != 0)
            {
                pos = this.lblRtUid[idx - 1].Bounds.Y
                                   + this.lblRtUid[idx - 1].Bounds.Height;
            }
            else
            {
                pos = 0;
            }

            str = uid.ToString("X4");
            this.lblRtUid[idx].Text = str;
            this.lblRtUid[idx].Height = pnlCnt * 52;
            this.lblRtUid[idx].Location = new Point(0, pos);
            this.lblRtUid[idx].Visible = true;

            // The unit combo lists units in label order, so its index equals the label index used
            // by cbxChLstUid_SelectedIndexChanged; the first entry is selected as soon as it is
            // added.
            this.cbxChLstUid.Items.Add(str);
            if (this.cbxChLstUid.Items.Count == 1)
            {
                this.cbxChLstUid.SelectedIndex = 0;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clears the selection of every slot panel's channel list except the one at exceptionID;
        /// passing an index no panel has, as the panel-click handlers do with 600, clears them all.
        /// </summary>
        public void ClearAllSelected(int exceptionID)
        {
            int i = 0;
            if (this.splist.pNum != 0u)
            {
                do
                {
                    if (i != exceptionID)
                    {
                        this.splist.Sltpnls[i].LbxChInfo.ClearSelected();
                    }
                    i++;
                }
                while (i < (long)((ulong)this.splist.pNum));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reports whether the grid shows pending edits: any row in the changed-status colors
        /// (LightGreen or DarkSeaGreen, status 4 of SetColorForStatus) or any group cell in italic.
        /// The loop stops at the first such row, so the result is true exactly when it stopped
        /// before the end.
        /// </summary>
        private bool EditedInRtWindow()
        {
            int rows = 0;
            if (0 < this.dgvRtLst.RowCount)
            {
                do
                {
                    if (this.dgvRtLst.Rows[rows].DefaultCellStyle.BackColor == Color.DarkSeaGreen)
                    {
                        break;
                    }
                    else if (this.dgvRtLst.Rows[rows].DefaultCellStyle.BackColor == Color.LightGreen ||
                             (this.dgvRtLst.Rows[rows].Cells["Grp"].Style.Font != null &&
                               this.dgvRtLst.Rows[rows].Cells["Grp"].Style.Font.Style == FontStyle.Italic))
                    {
                        break;
                    }
                    rows++;
                }
                while (rows < this.dgvRtLst.RowCount);
            }
            if (rows == this.dgvRtLst.RowCount)
            {
                GC.KeepAlive(this);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks whether to leave edit mode and then leaves it. Returns 0 when not in edit mode, 1
        /// when the grid has pending edits and the user declines, and 2 when edit mode was left,
        /// with or without asking. Message 13 makes the dialog's default button the opposite one.
        /// </summary>
        private byte ChgModeEdit2Monitor(byte msgId, bool need_rrg)
        {
            string pre_msg;
            bool deffault;
            deffault = (msgId != 13) ? true : false;
            if (this.rtEdit == true)
            {
                string str = null;
                pre_msg = Acfrm17.frm7GetWarMsg(msgId, ref str, true);
                if (this.EditedInRtWindow() == true)
                {
                    // The warning appears only when there is something to lose; a Yes answer
                    // leaves edit mode with need_rrg passed on.
                    if (Acfrm17.frm7ShowWarDialog(pre_msg, 3, 1, deffault)
                        == DialogResult.Yes)
                    {
                        this.ChgEditMonitorSts(true, need_rrg, true);
                        return 2;
                    }
                    return 1;
                }
                this.ChgEditMonitorSts(true, need_rrg, true);
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Leaves edit mode without asking and hides the window; close additionally reports the
        /// window as closed through frm7Closed.
        /// </summary>
        public void RtWndwCompulsiveClose(bool close)
        {
            if (this.rtEdit == true)
            {
                this.ChgEditMonitorSts(true, true, true);
                Acfrm17.frm7ReqForm3EnblSts(true);
            }
            base.Hide();
            if (close == true)
            {
                Acfrm17.frm7Closed();
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Close path shared by the close button, the system close and a failed apply. After edit
        /// mode is left, or when not editing, the window is hidden; if the user declines to drop
        /// pending edits it stays open. An error close passes need_rrg false.
        /// </summary>
        private void RoutingWindowClose(bool errClose)
        {
            byte ret_msg;
            bool deffault;
            deffault = (!errClose) ? true : false;
            ret_msg = this.ChgModeEdit2Monitor(0, deffault);
            if (ret_msg == 2)
            {
                Acfrm17.frm7ReqForm3EnblSts(true);
                Acfrm17.frm7BringChLstStrBack();
            }
            else
            if (ret_msg == 1)
            {
                GC.KeepAlive(this);
                return;
            }
            base.Hide();
            Acfrm17.frm7CloseComment();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The system close is always cancelled, so the form is only hidden and can be shown again;
        /// while frm7ChkBusy2 reports busy nothing else happens.
        /// </summary>
        private void Form7_Cancel(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (Acfrm17.frm7ChkBusy2(true) == true)
            {
                GC.KeepAlive(this);
                return;
            }
            this.RoutingWindowClose(false);
        }

        /// <summary>
        /// Fits the split container to the client area and the panes inside it. The splitter is
        /// capped at 350 pixels; the grid fills the right pane less 8 pixels of width and 37 of
        /// height. Spare grid width goes half to SrcNm and half to DsnNm: default widths sum to
        /// 691, so with 761 available each name column grows by 35. Columns are only widened here.
        /// Returns false before touching the left pane when splist is null.
        /// </summary>
        public bool ResizeChLstAndDgv()
        {
            int dgvWidth;
            int len;
            int i;
            int width;
            int height;

            Size areaSplFrm7 = this.ClientSize;
            areaSplFrm7 = new Size(areaSplFrm7.Width - 20, areaSplFrm7.Height - 10);
            this.splFrm7.Size = areaSplFrm7;
            if (350 <= this.splFrm7.SplitterDistance)
            {
                this.splFrm7.SplitterDistance = 350;
            }
            Size areaFrm7Panel2 = this.splFrm7.Panel2.ClientSize;
            dgvWidth = areaFrm7Panel2.Width - 8;
            height = areaFrm7Panel2.Height - 37;
            this.dgvRtLst.Size = new Size(dgvWidth, height);
            len = 0;
            if (0 < this.dgvRtLst.Columns.Count)
            {
                i = 0;
                do
                {
                    len += this.dgvRtLst.Columns[i].Width;
                    i = i + 1;
                }
                while (i < this.dgvRtLst.Columns.Count);
            }

            // Available width subtracts the row header width, a vertical scrollbar and 2 pixels of
            // border.
            width = dgvWidth - this.dgvRtLst.RowHeadersWidth
                     - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 2;
            if (len < width)
            {
                DataGridViewColumn cl = this.dgvRtLst.Columns["SrcNm"];
                // Integer division, so an odd leftover drops one pixel.
                width = (width - len) / 2;
                cl.Width = cl.Width + width;
                cl = this.dgvRtLst.Columns["DsnNm"];
                cl.Width = cl.Width + width;
            }

            if (this.splist == null)
            {
                return false;
            }
            Size areaFrm7Panel1 = this.splFrm7.Panel1.ClientSize;
            Point p_ChLstTitle = this.pnlChLstTitle.Location;
            this.pnlChLst.Size = new Size(areaFrm7Panel1.Width,
            areaFrm7Panel1.Height - p_ChLstTitle.Y - this.pnlChLstTitle.Height);
            this.pnlChLstTitle.Size = new Size(areaFrm7Panel1.Width, this.pnlChLstTitle.Height);
            // Slot panels get the pane width less the unit label column (32) and a scrollbar, but
            // not below 145; their channel list is 85 pixels narrower.
            width = areaFrm7Panel1.Width - 32 -
                       System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            width = (width <= 145) ? 145 : width;
            i = 0;
            if (0U < this.splist.pNum)
            {
                do
                {
                    this.splist.Sltpnls[i].PnlSltBase.Width = width;
                    this.splist.Sltpnls[i].LbxChInfo.Width = width - 85;
                    i++;
                }
                while (i < (long)((ulong)this.splist.pNum));
            }

            this.picChLstName.Size = new Size(areaFrm7Panel1.Width - 120, this.picChLstName.Height);
            // The name caption keeps 85 pixels until the pane is narrower than 208 (117 + 91),
            // then shrinks with the pane.
            if (areaFrm7Panel1.Width - 117 < 91)
            {
                this.lblChLstName.Size = new Size(areaFrm7Panel1.Width - 123, this.lblChLstName.Height);
            }
            else
            {
                this.lblChLstName.Size = new Size(85, this.lblChLstName.Height);
            }
            this.picChLstR.Location = new Point(this.picChLstName.Width + 117,
                this.picChLstR.Bounds.Y);
            // From a right pane of 630 pixels up, the print combo and close button follow the
            // right edge; narrower panes use the fixed designer positions.
            if (630 <= areaFrm7Panel2.Width)
            {
                this.cbxFrm7.Location = new Point(areaFrm7Panel2.Width - 205,
                    this.cbxFrm7.Bounds.Y);
                this.btnFrm7Cc.Location = new Point(areaFrm7Panel2.Width - 95,
                    this.btnFrm7Cc.Bounds.Y);
            }
            else
            {
                this.cbxFrm7.Location = new Point(425,
                    this.cbxFrm7.Bounds.Y);
                this.btnFrm7Cc.Location = new Point(535,
                    this.btnFrm7Cc.Bounds.Y);
            }

            GC.KeepAlive(this);
            return true;
        }

        /// <summary>
        /// Resize is relayed to frm7Resized only when the full layout ran, which requires splist to
        /// exist.
        /// </summary>
        private void Form7_Resize(object sender, EventArgs e)
        {
            if (this.ResizeChLstAndDgv() == true)
            {
                Acfrm17.frm7Resized();
            }
            GC.KeepAlive(this);
        }

        private string GetTrgChStrings(byte uidx, byte slt_bx, byte idx)
        {
            string retStr = Acfrm17.frm7GetUidSltChStr(uidx, slt_bx, idx);
            GC.KeepAlive(this);
            return retStr;
        }

        /// <summary>
        /// Attaches or detaches dgvRtLst_CellValueChanged. Code that writes cells detaches it first
        /// and reattaches afterwards, so calls must stay paired: two attaches would run each user
        /// edit twice, while detaching an unattached handler has no effect.
        /// </summary>
        public void AddDelCellValueChgdHdlr(bool add)
        {
            if (add == true)
            {
                this.dgvRtLst.CellValueChanged
                     += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtLst_CellValueChanged);
            }
            else
            {
                this.dgvRtLst.CellValueChanged
                    -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtLst_CellValueChanged);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Finds the head row of a block: walks from row upward when plus is false, downward when
        /// true, and returns the first row whose RtNo cell is not the blank literal marking a
        /// continuation row. Example: rows 10 (RtNo 5), 11 and 12 blank; GetInputRow(12, false)
        /// checks 12, 11, then returns 10. Walking past the last row shows warning 17 and returns
        /// -1.
        /// </summary>
        private int GetInputRow(int row, bool plus)
        {
            int min;
            int max;
            string warStr = null;
            min = max = row;
            do
            {
                int current;
                // Both counters move on each pass but only one is used: min climbs for a downward
                // search, max falls for an upward one.
                current = (plus == false) ? max : min;
                if (current < this.dgvRtLst.Rows.Count)
                {
                    // Blank cells are recognized by reference to the "" literal, so code that
                    // writes blank RtNo cells has to write that literal for this test to see them.
                    if (this.dgvRtLst.Rows[current].Cells["RtNo"].Value != (object)"")
                    {
                        GC.KeepAlive(this);
                        return current;
                    }
                }
                else
                {
                    break;
                }
                min++;
                max--;
            }
            while (true);
            Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(17, ref warStr, false), 1, 2, true);
            return -1;
        }

        /// <summary>
        /// Splits a source row into routing code parts: unit index and slot/box id come back by
        /// ref, ch receives the channel list index, and the return value is (uidx * 100 + slt_bx) *
        /// 200000, to which the caller adds ch. Example: uidx 1 and slot 5 give 21,000,000, the
        /// same layout DragDrop decodes with divisions by 20,000,000 and 200,000.
        /// </summary>
        private int GetCodeOfInCh(int row, ref byte uidx, ref byte slt_bx, ref int ch)
        {
            byte type = 0;
            byte ver_rev = 0;
            ushort uid;
            int temp;
            int trgCode;
            byte dsncase;
            byte chnum = 0;
            string strCh;

            // ToInt16 with base 16 yields a negative number for IDs from 8000 hex up; the ushort
            // cast turns it back into the unsigned ID.
            uid = (ushort)(Convert.ToInt16(this.dgvRtLst.Rows[row].
                                            Cells["SrcUid"].Value as string, 16));
            uidx = Acfrm17.frm7GetUnitIndex(uid);

            Acfrm17.frm7GetSltBxIDandType(uidx, 
                                          this.dgvRtLst.Rows[row].Cells["SrcSltBx"].Value as string,
                                          ref slt_bx, ref type, ref chnum, ref ver_rev);
            // dsncase groups the slot type: 1 for types 6, 12 and 13 below slot 50; 2 for type 1
            // and 3 for type 2 from slot 50 up; 4 for other non-zero types there; 0 otherwise. It
            // selects the channel formula below.
            dsncase = 0;
            if (slt_bx < 50)
            {
                if (type == 6 || type == 12 || type == 13)
                {
                    dsncase = 1;
                }
            }
            else if (type == 1)
            {
                dsncase = 2;
            }
            else if (type == 2)
            {
                dsncase = 3;
            }
            else
            {
                dsncase = (type != 0) ? (byte)4 : dsncase;
            }

            strCh = ((string)this.dgvRtLst.Rows[row].Cells["SrcCh"].Value);
            temp = Acfrm17.frm7ChkCmmBxMicCh(strCh);
            ch = temp;
            // 255 from frm7ChkCmmBxMicCh means the cell is an ordinary channel number rather than
            // a special label; the 1-based number is then turned into a list index.
            if (temp == 255)
            {
                int tmpCh;
                int subch;
                tmpCh = int.Parse(strCh);
                ch = tmpCh;
                // Example: channel 3 on a dsncase 2 slot with ver_rev 0 gives 3 * 9 + 1 - 9 = 19;
                // dsncase 1 or 3 gives 18; any other case gives 2.
                if (dsncase == 2)
                {
                    subch = (ver_rev == 0) ? 1 : 2;
                    ch = tmpCh * 9 + subch - 9;
                }
                else if (dsncase == 1 || dsncase == 3)
                {
                    ch = tmpCh * 9 - 9;
                }
                else
                {
                    ch = tmpCh - 1;
                }
            }

            trgCode = (uidx * 100 + slt_bx) * 200000;
            GC.KeepAlive(this);
            return trgCode;
		}

        /// <summary>
        /// Returns the first row whose source unit, slot/box and channel texts equal those of row.
        /// Since row itself matches, the result is never greater than row; in the per-channel
        /// layout it is the row already showing that source.
        /// </summary>
        private int GetRowOfInCh(int row)
        {
            int rows;
            string trgStr;
            string curStr;
            string slt_bx;

            trgStr = (string)this.dgvRtLst.Rows[row].Cells["SrcUid"].Value;
            curStr = (string)this.dgvRtLst.Rows[row].Cells["SrcSltBx"].Value;
            slt_bx = (string)this.dgvRtLst.Rows[row].Cells["SrcCh"].Value;
            rows = 0;
            if (0 < this.dgvRtLst.RowCount)
            {
                do
                {
                    string uid = (string)this.dgvRtLst.Rows[rows].Cells["SrcUid"].Value;
                    string bx = (string)this.dgvRtLst.Rows[rows].Cells["SrcSltBx"].Value;
                    string ch = (string)this.dgvRtLst.Rows[rows].Cells["SrcCh"].Value;
                    if (trgStr == uid && curStr == bx && slt_bx == ch)
                    {
                        GC.KeepAlive(this);
                        return rows;
                    }
                    rows++;
                }
                while (rows < this.dgvRtLst.RowCount);
            }
            GC.KeepAlive(this);
            return rows;
        }

        /// <summary>
        /// Appends rtno to chgdRtNoLst unless it is already there, so each changed block is
        /// recolored once. The search ends with i equal to the length only when no entry matched.
        /// </summary>
        private void AddRtNo2ChgdList(int rtno)
        {
            int changed_no_cnt;
            int[] numlist;
            int i;
            changed_no_cnt = (numlist = this.chgdRtNoLst).Length;
            i = 0;
            if (0 < changed_no_cnt)
            {
                while (rtno != numlist[i])
                {
                    i++;
                    if (i >= changed_no_cnt)
                        break;
                }
            }

            if (i == changed_no_cnt)
            {
                Array.Resize(ref chgdRtNoLst, changed_no_cnt + 1);
                this.chgdRtNoLst[changed_no_cnt] = rtno;
            }
        }

        /// <summary>
        /// Reads the unit, slot/box, channel and sub-channel of a row's source (io_type true) or
        /// destination columns, returning -1 when the channel cell is null or empty. Otherwise uid,
        /// slt_bx, type and chnum come back by ref, and the result and ch are those of
        /// DetectChIndexfromDgv. Sources get sub-channel 0; a blank SubCh counts as 0 for
        /// destinations.
        /// </summary>
        private int DetectIntUcharValuesFrmDgv(int row, bool io_type, ref int uid, ref byte slt_bx,
                                                ref byte type, ref byte chnum, ref int ch,
                                                ref int subch)
        {
            string cell_value;
            string subChStr;
            int chRet;
            string uidCell;
            string sltbxCell;
            string cellCh; 
            int conv;
            byte ver_rev = 0;
            byte uidx;

            uidCell = (io_type == true) ? "SrcUid" : "DsnUid";
            sltbxCell = (io_type == true) ? "SrcSltBx" : "DsnSltBx";
            cellCh = (io_type == true) ? "SrcCh" : "DsnCh";

            cell_value = this.dgvRtLst.Rows[row].Cells[cellCh].Value as string;
            if (cell_value == null)
            {
                GC.KeepAlive(this);
                return -1;
            }
            else if (cell_value == "")
            {
                GC.KeepAlive(this);
                return -1;
            }
            // conv is negative for IDs from 8000 hex up; uid keeps that int, and the ushort cast
            // restores the ID for the unit lookup.
            conv = Convert.ToInt16(this.dgvRtLst.Rows[row].Cells[uidCell].Value as string, 16);
            uid = conv;

            uidx = Acfrm17.frm7GetUnitIndex((ushort)conv);
            Acfrm17.frm7GetSltBxIDandType(uidx, this.dgvRtLst.Rows[row].Cells[sltbxCell].Value as string,
                                          ref slt_bx, ref type, ref chnum, ref ver_rev);
            if (io_type == true)
            {
                subch = 0;
            }
            else
            {
                subChStr = this.dgvRtLst.Rows[row].Cells["SubCh"].Value as string;
                subch = subChStr != "" ? int.Parse(subChStr) : 0;
            }

            GC.KeepAlive(this);
            return chRet = DetectChIndexfromDgv(uid, io_type, slt_bx, type, subch,
                                                chnum, ver_rev, cell_value, ref ch);
        }
        
        /// <summary>
        /// Fills one ChInfo entry; channel and sub-channel are truncated to bytes, so values above
        /// 255 wrap.
        /// </summary>
        private void SetChInfo(ref Acfrm17.ChInfo[] chinfo, int idx,
                               int uid, byte sltbx, int ch, int subch)
        {
            chinfo[idx].Unit = (ushort)uid;
            chinfo[idx].SltBx = sltbx;
            chinfo[idx].Ch = (byte)ch;
            chinfo[idx].Subch = (byte)subch;
        }

        /// <summary>
        /// Recolors each block listed in chgdRtNoLst. For each number it finds the head row, counts
        /// the block's rows and builds a ChInfo array: entry 0 is the source (unit 65535 when there
        /// is none), later entries the destinations. If frm7ChkMemOfRtLst returns false, every
        /// block row gets status 4; otherwise each row gets 0 to 3 from whether source and
        /// destinations exist. A missing head row shows warning 7 and stops, leaving later numbers
        /// unpainted.
        /// </summary>
        private void UpdateStatusOfEachRow()
        {
            int uid = 0;
            byte sltbx = 0;
            byte type = 0;
            byte chnum = 0;
            int ch = 0;
            int subch = 0;
            int outUid = 0;
            int outCh = 0;
            string str = null;
            int idx = 0;
            Acfrm17.ChInfo[] chinfo = null;
            if (0 < this.chgdRtNoLst.Length)
            {
                do
                {
                    int num1 = this.chgdRtNoLst[idx];
                    int row;
                    int sameInputRow;
                    int blk_cnt;
                    int num_blk;
                    row = 0;
                    if (0 < this.dgvRtLst.Rows.Count)
                    {
                        // A head row holds an int routing number; the "" and "--" literals are
                        // skipped before the cast, which could not convert them.
                        while (this.dgvRtLst.Rows[row].Cells["RtNo"].Value == (object)"" ||
                                this.dgvRtLst.Rows[row].Cells["RtNo"].Value == (object)"--" ||
                                    !(((int)this.dgvRtLst.Rows[row].Cells["RtNo"].Value) == num1))
                        {
                            row++;
                            if (row >= this.dgvRtLst.Rows.Count)
                                break;
                        }
                    }
                    if (row == this.dgvRtLst.Rows.Count)
                    {
                        Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(7, ref str, false), 1, 4, false);
                        return;
                    }
                    sameInputRow = 1;

                    // sameInputRow counts the head row plus the continuation rows after it.
                    // Example: a head at 30 with rows 31 and 32 blank gives 3.
                    if (row + 1 < this.dgvRtLst.Rows.Count)
                    {
                        int blk;
                        blk = row + 1;
                        while (this.dgvRtLst.Rows[blk].Cells["RtNo"].Value == (object)"")
                        {
                            sameInputRow++;
                            blk++;
                            if (blk >= this.dgvRtLst.Rows.Count)
                                break;
                        }
                    }

                    // No destination on the head row means a block without outputs, so blk_cnt is
                    // 0 and chinfo holds only the source.
                    blk_cnt = this.dgvRtLst.Rows[row].Cells["DsnUid"].Value != (object)"" ? sameInputRow : 0;
                    chinfo = new Acfrm17.ChInfo[blk_cnt + 1];
                    num_blk = 0;
                    if (0 < blk_cnt + 1)
                    {
                        do
                        {
                            chinfo[num_blk] = new Acfrm17.ChInfo();
                            num_blk++;
                        }
                        while (num_blk < blk_cnt + 1);
                    }
                    // A source whose channel cell is empty is recorded as unit 65535, the value
                    // the status branches below test for.
                    uid = (DetectIntUcharValuesFrmDgv(row, true, ref uid, ref sltbx, ref type, ref chnum,
                                                      ref ch, ref subch) != -1) ? uid : 65535;
                    this.SetChInfo(ref chinfo, 0, uid, sltbx, ch, 0);
                    if (0 < blk_cnt)
                    {
                        int blk;
                        int blkLeft;
                        blk = 1;
                        blkLeft = blk_cnt;

                        do
                        {
                            // Destinations are read from the head row and the rows under it (row -
                            // 1 + blk for blk 1 to blk_cnt), with the sub-channel stored minus
                            // one.
                            DetectIntUcharValuesFrmDgv((row - 1) + blk, false, ref outUid, ref sltbx,
                                                       ref type, ref chnum, ref outCh, ref subch);
                            this.SetChInfo(ref chinfo, blk, outUid, sltbx, outCh, subch - 1);
                            blk++;
                        }
                        while (--blkLeft > 0);
                    }
                    if (Acfrm17.frm7ChkMemOfRtLst(num1, chinfo) == false)
                    {
                        int sameRoutingRow;
                        int wekSts;
                        sameRoutingRow = 0;
                        if (0 < sameInputRow)
                        {
                            // Colors alternate by routing number (num1 + 1) when the channel
                            // argument is 255, otherwise by channel in the per-channel layout.
                            wekSts = num1 + 1;
                            do
                            {
                                int a;
                                a = !this.SortByRtNo && uid != 65535 ? ch : 255;
                                this.SetColorForStatus(sameRoutingRow + row, 4, wekSts, (byte)a);
                                sameRoutingRow++;
                            }
                            while (sameRoutingRow < sameInputRow);
                        }
                    }
                    else if (0 < sameInputRow)
                    {
                        long loopRtNo;
                        int wekSts;
                        loopRtNo = blk_cnt;
                        int blk;
                        blk = row;
                        wekSts = sameInputRow;
                        do
                        {
                            // Status 3 for neither source nor destination, 2 for destinations
                            // without a source, 0 for both, 1 for a source without destinations.
                            if (uid == 65535)
                            {
                                if (loopRtNo == 0L)
                                {
                                    this.SetColorForStatus(blk, 3, 0, 0);
                                }
                                else
                                {
                                    this.SetColorForStatus(blk, 2, 0, 0);
                                }
                            }
                            else if (loopRtNo != 0L)
                            {
                                int conBlocks;
                                conBlocks = !this.SortByRtNo ? ch : 255;
                                this.SetColorForStatus(blk, 0, num1 + 1, (byte)conBlocks);
                            }
                            else
                            {
                                this.SetColorForStatus(blk, 1, 0, 0);
                            }
                            blk++;
                            wekSts--;
                        }
                        while (wekSts > 0);
                    }
                    idx++;
                }
                while (idx < this.chgdRtNoLst.Length);
            }
            // In the per-channel layout, each '--' row not already in status 5 gets status 4 when
            // frm7GetCurrRtNo reports a routing number for its channel, or 5 when it reports 0.
            if (!this.SortByRtNo)
            {
                int row;
                row = 0;
                if (0 < this.dgvRtLst.Rows.Count)
                {
                    do
                    {
                        if (this.dgvRtLst.Rows[row].Cells["RtNo"].Value == (object)"--" &&
                            ((byte)this.dgvRtLst.Rows[row].Cells["RtSts"].Tag) != 5)
                        {
                            this.DetectIntUcharValuesFrmDgv(row, true, ref uid, ref sltbx, 
                                                            ref type, ref chnum, ref ch, ref subch);
                            if (Acfrm17.frm7GetCurrRtNo((byte)uid, sltbx, (byte)ch, 0, type) != 0)
                            {
                                SetColorForStatus(row, 4, 0, (byte)ch);
                            }
                            else
                            {
                                SetColorForStatus(row, 5, 0, 0);
                            }
                        }
                        row++;
                    }
                    while (row < this.dgvRtLst.Rows.Count);
                }
            }
        }

        /// <summary>
        /// Routes the channels selected in the dragged slot panel into the grid at the drop row.
        /// The dropped code is decoded into unit index, slot/box and panel index; each selected
        /// channel index goes to frm7DragDropRouting, whose result picks the update: 0 writes
        /// source columns, 1 destination columns, -10, -11 and -12 warn with a choice to go on,
        /// other values abort. Changed numbers go to chgdRtNoLst; names are pushed and the meter
        /// updated afterwards.
        /// </summary>
        private void dgvRtLst_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            int rt_row_idx = 0;
            int NextRtNo = 0;
            int in_row = 0;
            int sltBxCode = 0;
            int srcRow = 0;
            int insOffset = 0;
            byte disconDefault = 0;
            int inputRtNo = 0;
            ushort cnctBw = 0;
            byte in_u = 0;
            byte in_s = 0;
            int in_ch = 0;
            ushort inBw = 0;
            string[] slctdNames;
            string[] inNames;
            int[] prePortion;
            string warTitle = null;
            string msg;
            int sameBlock;
            bool noMoreAsk;
            byte skippedCnt;
            int blockIdx;
            int stopMsg = 0;

            new SlotPanel();
            slctdNames = new string[6];
            inNames = new string[6];

            // The changed list is rebuilt per drop, so only blocks touched here are recolored at
            // the end.
            Array.Resize(ref chgdRtNoLst, 0);
            int droppedCode = SlotPanel.DroppedCode;
            // DroppedCode layout: uidx * 20,000,000 + slot * 200,000 + panel index * 200 + a
            // remainder. Example: 21,000,613 gives uidx 1, slot 5, panel 3 and remainder 13.
            int uidxCode = droppedCode / 20000000;
            byte uidx = (byte)uidxCode;

            ushort uid;
            uid = Acfrm17.frm7GetUnitId(uidx);
            // 65535 from frm7GetUnitId means the unit index is unknown, so nothing is dropped.
            if (uid == 65535)
            {
                GC.KeepAlive(this);
                return;
            }
            int tmpDdCode;
            tmpDdCode = droppedCode - (uidxCode * 20000000);
            int sltCode = tmpDdCode / 200000;
            byte slt_bx = (byte)sltCode;
            tmpDdCode = tmpDdCode - (sltCode * 200000);
            int droppedIdx;
            droppedIdx = tmpDdCode / 200;
            // Removes the remainder, leaving the unit, slot and panel parts; adding a channel list
            // index to it later forms that channel's code. In the example above the result is
            // 21,000,600.
            droppedCode = droppedCode - (byte)(tmpDdCode - (droppedIdx * 200));
            SlotPanel sltPnl;
            sltPnl = this.splist.Sltpnls[(byte)droppedIdx];
            // prePortion receives the list indexes of the channels selected in that panel; chinfo
            // gets one name slot per selected channel.
            int chCntOfBlock = sltPnl.GetSeldChsCnt();
            prePortion = new int[chCntOfBlock];
            sltPnl.GetSeldChsIdx(ref prePortion);
            NM_OF_RTNO[] chinfo = new NM_OF_RTNO[chCntOfBlock];
            int tmpCode = 0;
            if (0 < chCntOfBlock)
            {
                do
                {
                    chinfo[tmpCode] = new NM_OF_RTNO();
                    tmpCode++;
                }
                while (tmpCode < chCntOfBlock);
            }

            // Detached for the whole drop so the cell writes below do not reach ChangedChName or
            // ChangedGrp; each exit path at the end reattaches it.
            this.AddDelCellValueChgdHdlr(false);
            noMoreAsk = false;
            sameBlock = 0;
            skippedCnt = 0;
            blockIdx = 0;
            if (0 < chCntOfBlock)
            {
                while (true)
                {
                    // Channels after the first: a channel whose frm7ChkInOut code differs from the
                    // first channel's ends the drop. Code 1 channels, and other codes after a No
                    // answer, each move to the next head row unless the previous result was -11;
                    // otherwise channels stack on rows under the drop row.
                    if (blockIdx != 0)
                    {
                        // -1 appears here only after a -12 retry of the first channel; it is
                        // mapped back to index 0.
                        blockIdx = (blockIdx != -1) ? blockIdx : 0;
                        if (Acfrm17.frm7ChkInOut(uidx, slt_bx, (byte)prePortion[blockIdx]) != sltBxCode)
                        {
                            break;
                        }
                        if (sltBxCode == 1)
                        {
                            if (sameBlock != -11)
                            {
                                rt_row_idx = this.GetInputRow(rt_row_idx + 1, true);
                                if (rt_row_idx == -1)
                                    break;
                            }
                        }
                        else if (disconDefault != 0)
                        {
                            if (sameBlock != -11)
                            {
                                rt_row_idx = this.GetInputRow(rt_row_idx + 1, true);
                                if (rt_row_idx == -1)
                                    break;
                                // Chosen so the destination row computed later, in_row -
                                // skippedCnt + blockIdx, equals rt_row_idx: (skippedCnt - blockIdx
                                // + rt_row_idx) - skippedCnt + blockIdx.
                                in_row = skippedCnt - blockIdx + rt_row_idx;
                            }
                        }
                        else if (blockIdx == 1)
                        {
                            // Corrects for the first channel: if it was written in place
                            // (insOffset 0) the next computed row would already be taken, so
                            // in_row drops by one and the next channel gets an inserted row after
                            // it; if a row was inserted (insOffset 1) nothing changes. Example:
                            // drop row R with an empty destination gives R for channel 0, then an
                            // inserted R+1 for channel 1.
                            in_row += (insOffset - 1);
                        }
                    }
                    else
                    {
                        // First channel: its code fixes the mode for the whole drop, and the
                        // search for the target block starts at the drop row and goes upward.
                        sltBxCode = Acfrm17.frm7ChkInOut(uidx, slt_bx, (byte)prePortion[0]);
                        rt_row_idx = this.GetInputRow(this.rowIdx2Drp, false);
                        if (sltBxCode == 2)
                        {
                            // Several code 2 channels: Yes keeps them together under the drop row
                            // (disconDefault 0), No spreads them over following blocks (1), and
                            // any other answer drops nothing.
                            if (1 < chCntOfBlock)
                            {
                                DialogResult dlgR;
                                dlgR = Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(8, ref warTitle, false), 4, 1, true);
                                if (dlgR == System.Windows.Forms.DialogResult.Yes)
                                {
                                    disconDefault = 0;
                                }
                                else
                                {
                                    if (dlgR != System.Windows.Forms.DialogResult.No)
                                        break;
                                    disconDefault = 1;
                                }
                            }
                            in_row = this.rowIdx2Drp;
                        }
                        else if (!this.SortByRtNo)
                        {
                            if (this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value == (object)"--")
                            {
                                stopMsg = 15;
                                break;
                            }
                            int rows = 0;
                            if (0 < this.dgvRtLst.RowCount)
                            {
                                while (this.dgvRtLst.Rows[rows].Cells["RtNo"].Value == (object)"" ||
                                        this.dgvRtLst.Rows[rows].Cells["SrcUid"].Value != (object)"")
                                {
                                    rows++;
                                    if (rows >= this.dgvRtLst.RowCount)
                                        break;
                                }
                            }
                            if (rt_row_idx < rows)
                            {
                                stopMsg = 15;
                                break;
                            }
                        }
                    }
                    // A '--' row has no number yet, so the next unused routing number is taken and
                    // made 1-based; 2048 means none is free and stops with message 16. A head row
                    // keeps its own number and becomes the source row for the name.
                    if (this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value == (object)"--")
                    {
                        NextRtNo = Acfrm17.frm7GetNextUnusedRtNo();
                        if (NextRtNo == 2048)
                        {
                            stopMsg = 16;
                            break;
                        }
                        NextRtNo++;
                    }
                    else if (this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value != (object)"")
                    {
                        NextRtNo = (int)this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value;
                        srcRow = rt_row_idx;
                    }
                    // The channel's code is the decoded base plus its list index; inputRtNo, the
                    // slctdNames texts written into the cells below, and cnctBw come back by ref.
                    sameBlock = Acfrm17.frm7DragDropRouting(prePortion[blockIdx] + droppedCode, NextRtNo,
                                             ref inputRtNo, ref slctdNames, ref cnctBw);

                    // Both success results relabel the channel in its slot panel with the new
                    // routing number.
                    if (sameBlock == 0 || sameBlock == 1)
                    {
                        this.UpdateSlotPanel(uidx, slt_bx, prePortion[blockIdx], "", 
                                            NextRtNo, 1);
                    }
                    // 0: the dropped channel becomes the block's source.
                    if (sameBlock == 0)
                    {
                        string srcName = this.dgvRtLst.Rows[srcRow].Cells["SrcNm"].Value as string;
                        int trgRow;
                        this.dgvRtLst.Rows[rt_row_idx].Cells["SrcUid"].Value = uid.ToString("X4");
                        this.dgvRtLst.Rows[rt_row_idx].Cells["SrcSltBx"].Value = slctdNames[0];
                        this.dgvRtLst.Rows[rt_row_idx].Cells["SrcCh"].Value = slctdNames[1];
                        // Routing-number layout: the name is filled only if the row had none, and
                        // the group cell shows slctdNames[3] when it equals slctdNames[5];
                        // otherwise it shows the pending value, 'del' for empty, in italic, the
                        // style EditedInRtWindow counts as a pending edit.
                        if (this.SortByRtNo)
                        {
                            if (srcName == "")
                            {
                                this.dgvRtLst.Rows[rt_row_idx].Cells["SrcNm"].Value = slctdNames[2];
                            }
                            if (slctdNames[3] == slctdNames[5])
                            {
                                this.dgvRtLst.Rows[rt_row_idx].Cells["Grp"].Value = slctdNames[3];
                            }
                            else
                            {
                                if (slctdNames[5] == "")
                                {
                                    this.dgvRtLst.Rows[rt_row_idx].Cells["Grp"].Value = "del";
                                }
                                else
                                {
                                    this.dgvRtLst.Rows[rt_row_idx].Cells["Grp"].Value = slctdNames[5];
                                }
                                this.SetGrpCellStyle(rt_row_idx, FontStyle.Italic);
                            }
                            trgRow = rt_row_idx;
                        }
                        else
                        {
                            trgRow = this.GetRowOfInCh(rt_row_idx);
                            if (srcName != "")
                            {
                                this.dgvRtLst.Rows[trgRow].Cells["SrcNm"].Value = srcName;
                            }
                            this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value = NextRtNo;
                        }
                        if (srcName != "")
                        {
                            chinfo[blockIdx].row = trgRow;
                            chinfo[blockIdx].name = srcName;
                        }
                        // Moves the block's destinations under trgRow: outCnt - 1 blank
                        // continuation rows are inserted, columns 7 to 11 are copied from the old
                        // block, whose head has shifted to rt_row_idx + outCnt - 1, and the old
                        // block's outCnt rows are deleted from that index, each deletion pulling
                        // the next row up. Example: outCnt 1 copies row rt_row_idx to trgRow and
                        // deletes rt_row_idx.
                        if (!this.SortByRtNo)
                        {
                            int outCnt = this.CountNumOfOutChs(rt_row_idx + 1);
                            if (1 < outCnt)
                            {
                                this.dgvRtLst.Rows.Insert(trgRow + 1, outCnt - 1);
                                int add = 0;
                                if (0 < outCnt - 1)
                                {
                                    do
                                    {
                                        this.dgvRtLst.Rows[trgRow + 1 + add].Cells["RtNo"].Value = "";
                                        add++;
                                    }
                                    while (add < outCnt - 1);
                                }
                            }
                            if (0 < outCnt)
                            {
                                int dst = trgRow;
                                int offset = outCnt - trgRow + rt_row_idx - 1;
                                int loop = outCnt;
                                do
                                {
                                    for (int col = 7; col < this.dgvRtLst.Rows[0].Cells.Count; col++)
                                    {
                                        this.dgvRtLst.Rows[dst].Cells[col].Value = this.dgvRtLst.Rows[dst + offset].Cells[col].Value;
                                    }
                                    dst++;
                                }
                                while (--loop > 0);
                                int delRow = outCnt + rt_row_idx - 1;
                                loop = outCnt;
                                do
                                {
                                    this.DelOneRow(delRow);
                                }
                                while (--loop > 0);
                            }
                            // Keeps rt_row_idx in step with the rows inserted and removed, so the
                            // next channel's search starts from the right place.
                            rt_row_idx = rt_row_idx + (outCnt - 2);
                        }
                        this.AddRtNo2ChgdList(NextRtNo);
                    }
                    else if (sameBlock == 1)
                    {
                        // Dropping a destination onto a '--' row first routes that row's own
                        // source to the new number, then deletes the row that held the number
                        // until now, found by DetectRow4TheRtNo among source-less head rows below.
                        if (this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value == (object)"--")
                        {
                            int currRtNOrRow;
                            srcRow = rt_row_idx;
                            currRtNOrRow = this.GetCodeOfInCh(rt_row_idx, ref in_u,
                                                                ref in_s, ref in_ch);
                            sameBlock = Acfrm17.frm7DragDropRouting(in_ch + currRtNOrRow, NextRtNo,
                                                               ref inputRtNo, ref inNames, ref inBw);
                            if (sameBlock != 0 && sameBlock != 1)
                            {
                                stopMsg = 7;
                                break;
                            }
                            this.UpdateSlotPanel(in_u, in_s, in_ch, "", NextRtNo, 1);
                            this.dgvRtLst.Rows[rt_row_idx].Cells["RtNo"].Value = NextRtNo;
                            int delRow;
                            delRow = this.DetectRow4TheRtNo(NextRtNo, rt_row_idx + 1, false);
                            this.DelOneRow(delRow);
                        }

                        // Row for this destination: in_row plus the channel's position, less
                        // skipped channels. If that row already has a destination, a continuation
                        // row is inserted under it and insOffset records that for the next
                        // channel's correction.
                        int chExist = in_row - skippedCnt + blockIdx;
                        if (this.dgvRtLst.Rows[chExist].Cells["DsnUid"].Value == (object)"")
                        {
                            insOffset = 0;
                        }
                        else
                        {
                            this.dgvRtLst.Rows.Insert(chExist + 1, 1);
                            this.dgvRtLst.Rows[chExist + 1].Cells["RtNo"].Value = "";
                            insOffset = 1;
                        }

                        int rows = chExist + insOffset;
                        this.dgvRtLst.Rows[rows].Cells["DsnUid"].Value = uid.ToString("X4");
                        this.dgvRtLst.Rows[rows].Cells["DsnSltBx"].Value = slctdNames[0];
                        this.dgvRtLst.Rows[rows].Cells["DsnCh"].Value = slctdNames[1];
                        this.dgvRtLst.Rows[rows].Cells["SubCh"].Value = slctdNames[3];

                        string addrows = this.dgvRtLst.Rows[srcRow].Cells["SrcNm"].Value as string;
                        // With the checkbox set and a source name present, the destination takes
                        // the source name and ChangedChName pushes it through column 10; otherwise
                        // it shows the name returned for the channel.
                        if (this.chkFrm7.Checked && addrows != "")
                        {
                            this.dgvRtLst.Rows[rows].Cells["DsnNm"].Value = addrows;
                            this.ChangedChName(rows, 10);
                        }
                        else
                        {
                            this.dgvRtLst.Rows[rows].Cells["DsnNm"].Value = slctdNames[2];
                        }
                        this.AddRtNo2ChgdList(NextRtNo);
                    }
                    else
                    {
                        // Failure results: -10 and -11 name the channel and routing number, -12
                        // only the number, and any other value is shown without a choice.
                        bool known = true;
                        if (sameBlock == -10)
                        {
                            msg = Acfrm17.frm7GetWarMsg(4, ref warTitle, false) + "\r" +
                                this.GetTrgChStrings(uidx, slt_bx, (byte)prePortion[blockIdx]) +
                                "[ RtNo.: " + NextRtNo.ToString() + " ]";
                            if (1 < chCntOfBlock - blockIdx)
                            {
                                msg = msg + "\r" + Acfrm17.frm7GetWarMsg(9, ref warTitle, false);
                            }
                        }
                        else if (sameBlock == -11)
                        {
                            msg = Acfrm17.frm7GetWarMsg(5, ref warTitle, false) + "\r" +
                                this.GetTrgChStrings(uidx, slt_bx, (byte)prePortion[blockIdx]) +
                                "[ RtNo.: " + inputRtNo.ToString() + " ]";
                            if (1 < chCntOfBlock - blockIdx)
                            {
                                msg = msg + "\r" + Acfrm17.frm7GetWarMsg(9, ref warTitle, false);
                            }
                        }
                        else if (sameBlock == -12)
                        {
                            msg = Acfrm17.frm7GetWarMsg(6, ref warTitle, false) + "\r" +
                                "[ RtNo.: " + NextRtNo.ToString() + " ]";
                            int unusedChCnt;
                            unusedChCnt = chCntOfBlock - blockIdx;
                            if (1 < unusedChCnt || (blockIdx != 0 && unusedChCnt == 1))
                            {
                                msg = msg + "\r" + Acfrm17.frm7GetWarMsg(10, ref warTitle, false);
                            }
                        }
                        else
                        {
                            msg = Acfrm17.frm7GetWarMsg(7, ref warTitle, false);
                            known = false;
                        }
                        // A Yes/No choice is offered for a known result only when the drop holds
                        // several channels and the channel is the first, is not the last, or got
                        // -12; No ends the loop. Otherwise an information dialog is shown and the
                        // loop continues.
                        if (known && chCntOfBlock != 1 &&
                            (blockIdx == 0 || chCntOfBlock - blockIdx != 1 || sameBlock == -12))
                        {
                            if (!noMoreAsk && Acfrm17.frm7ShowWarDialog(msg, 3, 2, true) == DialogResult.No)
                            {
                                break;
                            }
                            // Skipped code 2 channels are counted so the following ones still fill
                            // adjacent rows.
                            if (sltBxCode == 2 && (sameBlock == -10 || sameBlock == -11))
                            {
                                if (sameBlock == -11 || disconDefault == 0)
                                {
                                    skippedCnt = (byte)(skippedCnt + 1);
                                }
                            }
                            else if (sameBlock == -12)
                            {
                                // -12 retries the same channel after the blockIdx++ below, with no
                                // further questions. For the first channel, -1 becomes -2 so the
                                // increment gives -1, which the top of the loop maps to 0 through
                                // the later-channel branch, so the first-channel setup and dialog
                                // do not repeat.
                                blockIdx--;
                                blockIdx = (blockIdx != -1) ? blockIdx : -2;
                                noMoreAsk = true;
                            }
                        }
                        else
                        {
                            Acfrm17.frm7ShowWarDialog(msg, 1, 2, true);
                        }
                    }
                    blockIdx++;
                    if (blockIdx >= chCntOfBlock)
                        break;
                }
            }

            // These returns skip the name push and bandwidth update at the end of the method.
            if (stopMsg == 15)
            {
                // Each early exit still recolors what was changed and reattaches the handler
                // detached before the loop.
                Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(15, ref warTitle, false), 1, 2, true);
                this.UpdateStatusOfEachRow();
                this.AddDelCellValueChgdHdlr(true);
                return;
            }
            if (stopMsg == 16)
            {
                Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(16, ref warTitle, false), 1, 2, true);
                this.UpdateStatusOfEachRow();
                this.AddDelCellValueChgdHdlr(true);
                return;
            }
            if (stopMsg == 7)
            {
                Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(7, ref warTitle, false), 1, 4, false);
                this.UpdateStatusOfEachRow();
                this.AddDelCellValueChgdHdlr(true);
                return;
            }

            // Pushes each collected source name to the channel now routed, through column 5
            // (SrcNm).
            blockIdx = 0;
            if (0 < chCntOfBlock)
            {
                do
                {
                    if (chinfo[blockIdx].name != null)
                    {
                        this.ChangedChName(chinfo[blockIdx].row, 5);
                    }
                    blockIdx++;
                }
                while (blockIdx < chCntOfBlock);
            }

            this.UpdateStatusOfEachRow();
            // cnctBw is the value left by the last frm7DragDropRouting call.
            this.UpdateBW_Meter((ushort)(this.CurrBw + cnctBw), this.CurrBwGpi, false);
            this.AddDelCellValueChgdHdlr(true);
        }

        /// <summary>
        /// Rows below the removed one move up one index, which the repeated deletions at a single
        /// index elsewhere rely on.
        /// </summary>
        private void DelOneRow(int row)
        {
            DataGridViewRow del_row = this.dgvRtLst.Rows[row];
            this.dgvRtLst.Rows.Remove(del_row);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clears a removed channel from the grid. For a source, columns 2 to 6 are blanked on row,
        /// or on rowAdd in the per-channel layout, and the number is recorded; in that layout the
        /// original row then becomes a '--' row without destinations and its continuation rows are
        /// deleted. For a destination, a head row pulls up the next continuation row's destination
        /// or is blanked, and a continuation row is deleted.
        /// </summary>
        private void RemoveChFrmDgvRtLst(int row, bool ioType, int rowAdd, int cntOut)
        {
            int r;
            int cntOut_1;
            if (ioType == true)
            {
                byte col;
                r = (!this.SortByRtNo) ? rowAdd : row;
                col = 0;
                do
                {
                    this.dgvRtLst.Rows[r].Cells[col + 2].Value = "";
                    col++;
                }
                while (col < 5);
                int rtno;
                // Read from row: it is the head row holding the number in both layouts.
                rtno = (int)this.dgvRtLst.Rows[row].Cells["RtNo"].Value;
                this.AddRtNo2ChgdList(rtno);

                if (!this.SortByRtNo)
                {
                    this.dgvRtLst.Rows[row].Cells["RtNo"].Value = "--";
                    if (cntOut != 0)
                    {
                        col = 0;
                        do
                        {
                            this.dgvRtLst.Rows[row].Cells[col + 7].Value = "";
                            col++;
                        }
                        while (col < 5);
                    }
                    if (1 < cntOut)
                    {
                        int del;
                        del = 0;
                        cntOut_1 = cntOut - 1;
                        if (0 < cntOut_1)
                        {
                            // idx stays at row + 1 because each deletion moves the next row up
                            // into it.
                            int idx;
                            idx = row + 1;
                            do
                            {
                                this.DelOneRow(idx);
                                del++;
                            }
                            while (del < cntOut_1);
                        }
                    }
                }
            }
            else
            {
                int rtno;
                // The head row gives the block's routing number even when row is a continuation
                // row.
                r = GetInputRow(row, false);
                rtno = (int)this.dgvRtLst.Rows[r].Cells["RtNo"].Value;
                if (row == r)
                {
                    if ((row + 1) < (this.dgvRtLst.Rows.Count)
                        && (this.dgvRtLst.Rows[(row + 1)].Cells["RtNo"].Value == (object)""))
                    {
                        byte col;
                        col = 0;
                        int outCol;
                        do
                        {
                            outCol = col + 7;
                            this.dgvRtLst.Rows[row].Cells[outCol].Value = this.dgvRtLst.Rows[row + 1].Cells[outCol].Value;
                            col++;
                        }
                        while (col < 5);
                        this.DelOneRow(row + 1);
                    }
                    else
                    {
                        byte col;
                        col = 0;
                        do
                        {
                            this.dgvRtLst.Rows[row].Cells[col + 7].Value = "";
                            col++;
                        }
                        while (col < 5);
                    }
                }
                else
                {
                    this.DelOneRow(row);
                }
                this.AddRtNo2ChgdList(rtno);
            }
        }

        /// <summary>
        /// Converts a grid channel text into a channel list index (returned) and a channel number
        /// (ch). For sources, the labels from frm7Str4Control 41 and 53 give 0 and 1; otherwise the
        /// number is parsed. The byte test (slt_bx + 206) &lt;= 20 holds for slots 50 to 70, since
        /// 50 + 206 wraps to 0; the destination limit 19 covers slots 50 to 69. Sub-divided types
        /// use 9 list entries per channel.
        /// </summary>
        private int DetectChIndexfromDgv(int uid, bool ioType, byte slt_bx,
                                         byte type, int subch, byte chnum, byte ver_rev,
                                         string strCh, ref int ch)
        {
            int ret;
            byte uidx;
            int trgCh;
            byte gain;

            uidx = Acfrm17.frm7GetUnitIndex((ushort)uid);
            if (ioType == true)// input
            {
                if (strCh == Acfrm17.frm7Str4Control(41))
                {
                    ret = 0;
                    ch = 0;
                }
                else
                if (strCh == Acfrm17.frm7Str4Control(53))
                {
                    ret = 1;
                    ch = 1;
                }
                else
                {
                    trgCh = int.Parse(strCh);
                    ch = trgCh;
                    switch (slt_bx)
                    {
                        // Slots 72 and 82 rescale by the Fs value of slot + 130: index = 64 /
                        // (gain * 2) + ch - 64 with integer division. Example: gain 1 and channel
                        // 5 (ch 4) give 32 + 4 - 64 = -28; gain 0 leaves the index at ch.
                        case 72:
                        case 82:
                            ch = trgCh - 1;
                            gain = Acfrm17.frm7GetFs(uidx, (byte)(slt_bx + 130));
                            if (gain == 0u)
                            {
                                ret = ch;
                            }
                            else
                            {
                                ret = (64 / (gain * 2) + ch) - 64;
                            }
                            break;
                        default:
                            if ((byte)(slt_bx + 206) <= 20)
                            {
                                // Types 4 and up use one entry per channel. Lower types use 9
                                // entries per channel: channel 3 with type 1 and ver_rev 0 gives
                                // ch 4 and index (3 - 1) * 9 + 1 = 19.
                                if (4 <= type)
                                {
                                    ch = trgCh - 1;
                                    ret = trgCh - 1;
                                }
                                else
                                {
                                    ch = trgCh + 1;
                                    ret = (trgCh + 1 - 2) * 9;
                                    if (type == 1)
                                    {
                                        ret += (ver_rev == 0) ? 1 : 2;
                                    }
                                }
                            }
                            else
                            {
                                // Types 6, 12 and 13 use 9 entries per channel, others one, so
                                // channel 3 gives 18 or 2.
                                ch = trgCh - 1;
                                switch (type)
                                {
                                    case 6:
                                    case 12:
                                    case 13:
                                        ret = (trgCh - 1) * 9;
                                        return ret;
                                }
                                ret = trgCh - 1;
                            }
                            break;
                    }
                }
            }
            else
            {
                int i;
                i = int.Parse(strCh);
                ch = i;
                // Destinations follow the same layout with the sub-channel added; when chnum's low
                // four bits are 1 and ch exceeds 2, the index is one lower. Example: channel 3,
                // sub-channel 2, type 2, chnum 0x11 gives (4 - 2) * 9 + 2 - 1 = 19.
                if ((byte)(slt_bx + 206) <= 19)
                {
                    if (4 <= type)
                    {
                        ch = i - 1;
                        ret = i - 1;
                    }
                    else
                    {
                        ch = i + 1;
                        ret = (((i + 1) - 2) * 9 + subch);
                        if (type == 1)
                        {
                            ret += ((ver_rev == 0) ? 1 : 2);
                        }
                        if (((chnum & 15) == 1) && ((i + 1) > 2))
                        {
                            ret -= 1;
                        }
                    }
                }
                else
                {
                    ch = i - 1;
                    switch (type)
                    {
                        case 6:
                        case 12:
                        case 13:
                            ret = (i - 1) * 9 + subch;
                            return ret;
                        default:
                            // Type 23 with a non-zero Fs for code 0 shifts the index down by 32;
                            // slot 71 uses the same 64-based rescaling as slots 72 and 82 do for
                            // sources, with the Fs of code 201.
                            if (type == 23 && 
                                Acfrm17.frm7GetFs(uidx, 0) != 0u)
                            {
                                ret = ch - 32;
                                return ret;
                            }
                            else if (slt_bx == 71)
                            {
                                byte fsQT;
                                fsQT = Acfrm17.frm7GetFs(uidx, 200 + 1);
                                if (fsQT != 0)
                                {
                                    ret = (64 / (fsQT * 2) + ch) - 64;
                                    return ret;
                                }
                                else
                                {
                                    ret = ch;
                                    return ret;
                                }
                            }
                            ret = ch;
                            return ret;
                    }
                }
            }

            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Sets the group cell's font to the grid font in the given style; italic marks a group
        /// value that differs from the saved one, which EditedInRtWindow treats as a pending edit.
        /// </summary>
        private void SetGrpCellStyle(int row, FontStyle style)
        {
            DataGridViewCellStyle cstyle = new DataGridViewCellStyle();
            this.dgvRtLst.Rows[row].Cells["Grp"].Style.Font 
                = new System.Drawing.Font(this.dgvRtLst.Font, style);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clears the source-name cell of the block whose routing number minus one equals rtno, but
        /// only when that block has no source unit; blocks with a source keep their name.
        /// </summary>
        public void DelRtNosNameOnDgv(int rtno)
        {
            if (this == null)
            {
                return;
            }
            int rows;
            rows = 0;
            if (0 < this.dgvRtLst.Rows.Count)
            {
                while (this.dgvRtLst.Rows[rows].Cells["RtNo"].Value == (object)""
                    || this.dgvRtLst.Rows[rows].Cells["RtNo"].Value == (object)"--"
                    || ((int)this.dgvRtLst.Rows[rows].Cells["RtNo"].Value) - 1 != rtno)
                {
                    rows++;
                    if (rows >= this.dgvRtLst.Rows.Count)
                        break;
                }
                if (rows < this.dgvRtLst.Rows.Count &&
                    (this.dgvRtLst.Rows[rows].Cells["SrcUid"].Value == (object)""))
                {
                    string str1 = "";
                    if ((this.dgvRtLst.Rows[rows].Cells["SrcNm"].Value != (object)str1))
                    {
                        this.dgvRtLst.Rows[rows].Cells["SrcNm"].Value = str1;
                    }
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Searches from rowStart for head rows without a source unit. With over true it returns
        /// the first whose number exceeds rtno, the insertion point for a block; with over false
        /// the first whose number equals rtno. Returns RowCount when none qualifies.
        /// </summary>
        private int DetectRow4TheRtNo(int rtno, int rowStart, bool over)
        {
            int rows;
            rows = rowStart;
            if (rowStart < this.dgvRtLst.RowCount)
            {
                do
                {
                    if ((this.dgvRtLst.Rows[rows].Cells["SrcUid"].Value == (object)"") &&
                        (this.dgvRtLst.Rows[rows].Cells["RtNo"].Value != (object)""))
                    {
                        if (over == true)
                        {
                            if (rtno < ((int)this.dgvRtLst.Rows[rows].Cells["RtNo"].Value))
                            {
                                break;
                            }
                        }
                        else if (rtno == ((int)this.dgvRtLst.Rows[rows].Cells["RtNo"].Value))
                        {
                            break;
                        }
                    }
                    rows++;
                }
                while (rows < this.dgvRtLst.RowCount);
            }
            GC.KeepAlive(this);
            return rows;
        }

        /// <summary>
        /// Counts a block's rows starting after its head: 1 for the head plus each following
        /// continuation row. Example: head at 10, rows 11 and 12 blank, row 13 a head:
        /// CountNumOfOutChs(11) returns 3.
        /// </summary>
        private int CountNumOfOutChs(int rowStart)
        {
            int row;
            int cntOut;
            cntOut = 1;
            if (rowStart < this.dgvRtLst.RowCount)
            {
                row = rowStart;
                while (this.dgvRtLst.Rows[row].Cells["RtNo"].Value == (object)"")
                {
                    cntOut++;
                    row++;
                    if (row >= this.dgvRtLst.RowCount)
                        break;
                }
            }
            GC.KeepAlive(this);
            return cntOut;
        }

        /// <summary>
        /// Recorded here because the Click event that follows does not say which button was used.
        /// </summary>
        private void strpMnRtLstDel_MouseDown(object sender, MouseEventArgs e)
        {
            this.LeftClick = (e.Button == MouseButtons.Left) ? true : false;
        }

        /// <summary>
        /// Removes the selected channels. The first selected cell's column picks the mode: 4, 5 or
        /// 6 work on sources, 9 or 10 on destinations, anything else does nothing. Each pass works
        /// on SelectedCells[0] and deselects it, so the selection is consumed one cell at a time;
        /// the loop also ends when it is empty. tagIdx remembers channels already handled, so a
        /// channel selected twice is disconnected once.
        /// </summary>
        private void strpMnRtLstDel_Click(object sender, EventArgs e)
        {
            string sgrmsg;
            if (this.dgvRtLst.SelectedCells.Count == 0)
            {
                GC.KeepAlive(this);
                return;
            }
            else if (this.LeftClick == false)
            {
                Point pos;
                pos = new Point(this.cntxtMnRtLst.Bounds.X, this.cntxtMnRtLst.Bounds.Y);
                this.cntxtMnRtLst.Show(pos);
                GC.KeepAlive(this);
                return;
            }
            // Rebuilt for this removal so UpdateStatusOfEachRow recolors only the blocks touched
            // here.
            Array.Resize(ref this.chgdRtNoLst, 0);

            int outDelCells;
            outDelCells = this.dgvRtLst.SelectedCells.Count;

            int[] tagIdx;
            tagIdx = new int[outDelCells];
            int i;
            i = 0;
            if (0 < outDelCells)
            {
                do
                {
                    tagIdx[i] = -1;
                    i++;
                }
                while (i < outDelCells);
            }

            ushort cnctBw = 0;
            bool deffault = false;
            int col = 0;
            int col1 = 0;
            int uid = 0;
            byte slt_bx = 0;
            byte type = 0;
            byte chnum = 0;
            int ch = 0;
            int subch = 0;
            int rtno = 0;
            int insRow = 0;
            int cntOut = 0;
            byte grpNo = 0;
            string warTitle = null;

            while (col != outDelCells)
            {
                int inDelRows;
                inDelRows = this.dgvRtLst.SelectedCells[0].RowIndex;

                if (col == 0)
                {
                    col1 = this.dgvRtLst.SelectedCells[0].ColumnIndex;
                    switch (col1)
                    {
                        case 4:
                        case 5:
                        case 6:
                            deffault = true;
                            break;
                        case 9:
                        case 10:
                            break;
                        default:
                            GC.KeepAlive(this);
                            return;
                    }
                }

                int ch_rev;
                ch_rev = this.DetectIntUcharValuesFrmDgv(inDelRows, deffault, ref uid, ref slt_bx, ref type, ref chnum, ref ch, ref subch);
                // A '--' row has no routing to remove, so the cell is only deselected.
                if (this.dgvRtLst.Rows[inDelRows].Cells["RtNo"].Value == (object)"--")
                {
                    this.dgvRtLst.SelectedCells[0].Selected = false;
                }
                else
                {
                    byte in_u;
                    in_u = Acfrm17.frm7GetUnitIndex((ushort)uid);

                    // -1 means the row has no channel in the chosen columns. A name on a head row
                    // is then deleted both through frm7DelNameOfRtNo, with the number made
                    // 0-based, and in the cell.
                    if (ch_rev == -1)
                    {
                        if (this.dgvRtLst.Rows[inDelRows].Cells["SrcNm"].Value != (object)""
                            && this.dgvRtLst.Rows[inDelRows].Cells["RtNo"].Value != (object)"")
                        {
                            rtno = (int)this.dgvRtLst.Rows[inDelRows].Cells["RtNo"].Value;
                            Acfrm17.frm7DelNameOfRtNo(rtno - 1);
                            this.dgvRtLst.Rows[inDelRows].Cells["SrcNm"].Value = "";
                        }
                        this.dgvRtLst.SelectedCells[0].Selected = false;
                    }
                    else
                    {
                        // In the per-channel layout the source's routing number is kept to find
                        // where its block is copied below.
                        if (!this.SortByRtNo && deffault)
                        {
                            rtno = (int)this.dgvRtLst.Rows[inDelRows].Cells["RtNo"].Value;
                        }
                        // Group column: clears the channel's group to 0. The cell shows 'del' when
                        // frm7GetCurrGrpNo returned non-zero, blank when only its ref value was
                        // non-zero, and turns italic when the value now differs from the returned
                        // one, matching ChangedGrp's comparison.
                        if (col1 == 6)
                        {
                            if (this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value != (object)""
                                && this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value != (object)"del")
                            {
                                byte curGrp;
                                curGrp = Acfrm17.frm7GetCurrGrpNo(in_u, slt_bx, (byte)ch, type, ref grpNo);
                                Acfrm17.frm7SetGrpNoT(in_u, slt_bx, (byte)ch, type, 0);
                                if (curGrp != 0)
                                {
                                    this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value = "del";
                                }
                                else if (grpNo != 0)
                                {
                                    this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value = null;
                                }
                                if (curGrp != 0 || grpNo != 0)
                                {
                                    if (curGrp == grpNo)
                                    {
                                        if (curGrp != 0)
                                        {
                                            this.SetGrpCellStyle(inDelRows, FontStyle.Italic);
                                        }
                                    }
                                    else if (curGrp == 0)
                                    {
                                        this.SetGrpCellStyle(inDelRows, FontStyle.Regular);
                                    }
                                }
                            }
                            this.dgvRtLst.SelectedCells[0].Selected = false;
                        }
                        else
                        {
                            int trgIdxValue;
                            int row;
                            if (deffault == true)
                            {
                                subch = 0;
                            }

                            // Key per channel: (((unit * 50 + slot) * 200 + ch) * 10 +
                            // sub-channel). Example: unit 1, slot 5, ch 3, sub-channel 0 give
                            // 110030.
                            trgIdxValue = (((in_u * 50) + slt_bx) * 200 + ch) * 10 + subch;
                            row = 0;
                            if (0 < col)
                            {
                                while (tagIdx[row] != trgIdxValue)
                                {
                                    row++;
                                    if (row >= col)
                                        break;
                                }
                            }
                            if (row == col)
                            {
                                bool skip = false;
                                tagIdx[col] = trgIdxValue;
                                // A source in a group asks first, with message 11 and the source
                                // name: Yes also clears the group, No skips this channel, and any
                                // other answer keeps the group, or in the routing-number layout
                                // restores the returned value when it differs and is not 255.
                                if (deffault == true)
                                {
                                    byte curGrp;
                                    curGrp = Acfrm17.frm7GetCurrGrpNo(in_u, slt_bx, (byte)ch, type, ref grpNo);
                                    if (grpNo != 0)
                                    {
                                        bool grpDiff = curGrp != grpNo;
                                        bool setGrp = true;
                                        byte newGrp = 0;
                                        DialogResult dlgR;
                                        warTitle = null;
                                        sgrmsg = Acfrm17.frm7GetWarMsg(11, ref warTitle, false) + " [ " +
                                                 Acfrm17.frm7Str4Control(60) + ": ";
                                        sgrmsg = sgrmsg + (this.dgvRtLst.Rows[inDelRows].Cells["SrcNm"].Value + " ]");
                                        dlgR = Acfrm17.frm7ShowWarDialog(sgrmsg, 3, 1, true);
                                        if (dlgR == DialogResult.Yes)
                                        {
                                            newGrp = 0;
                                        }
                                        else if (dlgR == DialogResult.No)
                                        {
                                            skip = true;
                                        }
                                        else if (!grpDiff || !this.SortByRtNo || curGrp == 255)
                                        {
                                            setGrp = false;
                                        }
                                        else
                                        {
                                            newGrp = curGrp;
                                        }
                                        if (!skip && setGrp)
                                        {
                                            Acfrm17.frm7SetGrpNoT(in_u, slt_bx, (byte)ch, type, newGrp);
                                            if (this.SortByRtNo)
                                            {
                                                if (grpDiff)
                                                {
                                                    this.SetGrpCellStyle(inDelRows, FontStyle.Regular);
                                                }
                                            }
                                            else if (newGrp == 0)
                                            {
                                                if (curGrp != 0)
                                                {
                                                    this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value = "del";
                                                    this.SetGrpCellStyle(inDelRows, FontStyle.Italic);
                                                }
                                                else if (grpNo != 0)
                                                {
                                                    this.dgvRtLst.Rows[inDelRows].Cells["Grp"].Value = null;
                                                    this.SetGrpCellStyle(inDelRows, FontStyle.Regular);
                                                }
                                            }
                                        }
                                    }
                                }
                                if (!skip)
                                {
                                    // Disconnects, relabels the panel entry with '--' (routing
                                    // number 0) and deselects the cell before rows can move;
                                    // cnctBw returns the bandwidth freed.
                                    Acfrm17.frm7DisconnectChByDAD(in_u, slt_bx, (byte)ch, (byte)subch, type, deffault, ref cnctBw);
                                    this.UpdateSlotPanel(in_u, slt_bx, ch_rev, "", 0, 1);
                                    this.dgvRtLst.SelectedCells[0].Selected = false;
                                    this.AddDelCellValueChgdHdlr(false);
                                    if (deffault == true)
                                    {
                                        cntOut = this.CountNumOfOutChs(inDelRows + 1);
                                        // Per-channel layout: copies the whole block to the
                                        // insertion point found for its number among source-less
                                        // head rows; RemoveChFrmDgvRtLst then clears the source on
                                        // the copy and turns the original row into a '--' row. The
                                        // copy lies below the block, so inserting there does not
                                        // shift the rows being copied.
                                        if (!this.SortByRtNo)
                                        {
                                            insRow = this.DetectRow4TheRtNo(rtno, inDelRows + 1, true);
                                            cntOut = this.CountNumOfOutChs(inDelRows + 1);
                                            this.dgvRtLst.Rows.Insert(insRow, cntOut);
                                            if (0 < cntOut)
                                            {
                                                int dst = insRow;
                                                int offset = inDelRows - insRow;
                                                int loop = cntOut;
                                                do
                                                {
                                                    int cell = 0;
                                                    if (0 < this.dgvRtLst.Rows[0].Cells.Count)
                                                    {
                                                        do
                                                        {
                                                            this.dgvRtLst.Rows[dst].Cells[cell].Value = this.dgvRtLst.Rows[offset + dst].Cells[cell].Value;
                                                            cell++;
                                                        }
                                                        while (cell < this.dgvRtLst.Rows[0].Cells.Count);
                                                    }
                                                    dst++;
                                                }
                                                while (--loop > 0);
                                            }
                                        }
                                    }
                                    this.RemoveChFrmDgvRtLst(inDelRows, deffault, insRow, cntOut);
                                    this.AddDelCellValueChgdHdlr(true);
                                }
                            }
                            else
                            {
                                this.dgvRtLst.SelectedCells[0].Selected = false;
                            }
                        }
                    }
                }
                col++;
                if (this.dgvRtLst.SelectedCells.Count == 0)
                    break;
            }
            this.UpdateStatusOfEachRow();
            // The freed bandwidth is subtracted; it is the value left by the last disconnect call.
            this.UpdateBW_Meter((ushort)(this.CurrBw - cnctBw), this.CurrBwGpi, false);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Walks up from row to the nearest row with a source channel and returns its 0-based
        /// channel id, or 0 and 1 for the two special labels; the result alternates row colors by
        /// channel.
        /// </summary>
        private byte DetectChIdOnDgv(int row)
        {
            byte i;

            string strCh = null;
            if (0 <= row)
            {
                do
                {
                    strCh = ((string)this.dgvRtLst.Rows[row].Cells["SrcCh"].Value);
                    if (strCh != null && strCh != "")
                    {
                        break;
                    }
                    row--;
                }
                while (row >= 0);
            }
            if ((strCh == Acfrm17.frm7Str4Control(41)))
            {
                i =0;
            }
            else
            if ((strCh == Acfrm17.frm7Str4Control(53)))
            {
                i =1;
            }
            else {i = (byte)(int.Parse(strCh) - 1); }

            GC.KeepAlive(this);
            return i;
        }

        /// <summary>
        /// Paints a row for a status code: 0 source and destinations, 1 source only, 2 destinations
        /// only, 3 neither, 4 changed, 5 for a negative number at load or an unrouted '--' row. The
        /// image of the same index goes into RtSts and the code into its Tag, read back as a byte.
        /// For 0 and 4 the shade alternates by rtno parity when ch is 255, else by ch parity: odd
        /// rtno 7 gives WhiteSmoke or LightGreen.
        /// </summary>
        private void SetColorForStatus(int row, byte sts, int rtno, byte ch)
        {
            Color color;
            switch (sts)
            {
                case 0:
                    if (ch == 255)
                    {
                        color = rtno % 2 != 0 ? Color.WhiteSmoke : Color.LightGray;
                    }
                    else
                        if (ch % 2 != 0)
                        {
                            color = Color.WhiteSmoke;
                        }
                        else
                        {
                            color = Color.LightGray;
                        }
                    break;
                case 1:
                    color = Color.LightYellow;
                    break;
                case 2:
                    color = Color.LightPink;
                    break;
                case 3:
                    color = Color.LightBlue;
                    break;
                case 4:
                    if (ch == 255)
                    {
                        color = rtno % 2 != 0 ? Color.LightGreen : Color.DarkSeaGreen;
                    }
                    else
                        if (ch % 2 != 0)
                        {
                            color = Color.LightGreen;
                        }
                        else
                        {
                            color = Color.DarkSeaGreen;
                        }
                    break;
                case 5:
                    color = Color.Moccasin;
                    break;
                default:
                    color = Color.Black;
                    break;
            }

            this.dgvRtLst.Rows[row].DefaultCellStyle.BackColor = color;
            this.dgvRtLst.Rows[row].Cells["RtSts"].Value = this.imgLstRts.Images[sts];
            this.dgvRtLst.Rows[row].Cells["RtSts"].Tag = sts;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initial coloring of a loaded row: srcUidx 255 means no source (status 2 with
        /// destinations, 3 without); a source without destinations gives 1, a negative rtno 5,
        /// anything else 0.
        /// </summary>
        public void SetDgvRtlstRowColorInit(int row, int rtno, byte srcUidx, int dsnNum)
        {
            byte ch;
            ch = 255;
            if (!this.SortByRtNo)
            {
                ch = this.DetectChIdOnDgv(row);
            }

            if (srcUidx == 255)
            {
                if (dsnNum != 0)
                {
                    this.SetColorForStatus(row, 2, rtno, ch);
                }
                else
                {
                    this.SetColorForStatus(row, 3, rtno, ch);
                }
            }
            else if (dsnNum == 0)
            {
                this.SetColorForStatus(row, 1, rtno, ch);
            }
            else if (rtno < 0)
            {
                this.SetColorForStatus(row, 5, rtno, ch);
            }
            else
            {
                this.SetColorForStatus(row, 0, rtno, ch);
            }
        }

        public void ClearDgvRtLst()
        {
            this.dgvRtLst.Rows.Clear();
            GC.KeepAlive(this);
        }

        public void ExecuteAddDgvRtLstRow(object[] data)
        {
            this.dgvRtLst.Rows.Add(data);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FirstDisplayedScrollingRowIndex is -1 when no row is shown; 0 is returned instead.
        /// </summary>
        public int GetFirstRowIdx()
        {
            int vbar;
            vbar = this.dgvRtLst.FirstDisplayedScrollingRowIndex;
            vbar = (vbar >= 0) ? vbar : 0;
            GC.KeepAlive(this);
            return vbar;
        }

        /// <summary>
        /// Restores a saved scroll position; an index out of range falls back to row 0, and if that
        /// fails too, or the grid cannot scroll now, the position is left unchanged.
        /// </summary>
        public void SetFirstRowIdx(int vsbar)
        {
            try
            {
                this.dgvRtLst.FirstDisplayedScrollingRowIndex = vsbar;
            }
            catch (ArgumentOutOfRangeException err)
            {
                this.catchedErrStr = err.Message;
                try
                {
                    this.dgvRtLst.FirstDisplayedScrollingRowIndex = 0;
                }
                catch (ArgumentOutOfRangeException err1)
                {
                    this.catchedErrStr = err1.Message;
                    return;
                }
                GC.KeepAlive(this);
            }
            catch (InvalidOperationException err2)
            {
                this.catchedErrStr = err2.Message;
                return;
            }
        }

        /// <summary>
        /// Opens the Remove menu in edit mode. A right click with several cells selected and no
        /// Ctrl clears the selection first. The selection must lie in columns 4, 5, 6, 9 or 10,
        /// with the group column 6 holding either all selected cells or none, as decided by the
        /// first cell.
        /// </summary>
        private void dgvRtLst_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.rtEdit != true)
            {
                return;
            }
            else if (2 <= this.dgvRtLst.SelectedCells.Count && e.Button == MouseButtons.Right
                    && Control.ModifierKeys != Keys.Control)
            {
                this.dgvRtLst.ClearSelection();
            }

            int col;
            int col3;

            bool reftFlag;
            int row;
            reftFlag = false;
            col = 0;
            if (0 < this.dgvRtLst.SelectedCells.Count)
            {
                do
                {
                    col3 = this.dgvRtLst.SelectedCells[col].ColumnIndex;
                    if (col3 != 4 && col3 != 5 && col3 != 6 && col3 != 9 && col3 != 10)
                    {
                        break;
                    }
                    if ((col == 0 && col3 == 6))
                    {
                        reftFlag = true;
                    }
                    else if (reftFlag == true)
                    {
                        if (col3 != 6)
                        {
                            break;
                        }
                    }
                    else if (col3 == 6)
                    {
                        break;
                    }
                    col++;
                }
                while (col < this.dgvRtLst.SelectedCells.Count);
            }

            if (col != this.dgvRtLst.SelectedCells.Count)
            {
                GC.KeepAlive(this);
                return;
            }
            int x;
            int y;
            int t;
            int u;
            int num;
            int num1;
            int num2;
            int num3;
            int num4;
            Point point;
            Size size;
            Point point1;
            Point point2;
            // x is half the width the window frame adds; it serves as the border offset both
            // across and down. y ends up holding the menu's screen X and num4 its screen Y.
            x = (this.Bounds.Width - base.ClientSize.Width) / 2;
            point2 = this.splFrm7.Location;
            point1 = this.dgvRtLst.Location;
            point = base.Location;
            size = SystemInformation.BorderSize;
            num = this.splFrm7.SplitterDistance + size.Width * 4;
            num1 = e.X + num;
            num2 = point.X + num1;
            num3 = point1.X + num2;
            y = point2.X + num3 + x;
            point1 = this.dgvRtLst.Location;
            point = base.Location;
            t = e.Y + point.Y;
            u = point1.Y + t;
            num4 = SystemInformation.CaptionHeight + u + x;
            if (((Control.ModifierKeys == Keys.Control)
                || (Control.ModifierKeys == Keys.Shift))
                || (e.Button == MouseButtons.Right))
            {
                row = this.SeldRowIdx;
                if (((0 <= row) && (0 <= this.SeldColIdx)))
                {
                    // The cell left of the clicked one (its slot/box, channel or name cell) must
                    // not be the "" literal, so the menu opens only on a row with that part
                    // filled.
                    if (this.dgvRtLst.Rows[this.SeldRowIdx].Cells[this.SeldColIdx - 1].Value
                            != (object)"")
                    {
                        this.dgvRtLst.Rows[this.SeldRowIdx].Cells[this.SeldColIdx].Selected = true;
                        switch (this.SeldColIdx)
                        {
                            case 4:
                            case 5:
                            case 6:
                            case 9:
                            case 10:
                                {
                                    Point start;
                                    start = new Point(y, num4);
                                    this.cntxtMnRtLst.Show(start);
                                    break;
                                }
                        }
                    }
                }
            }
            GC.KeepAlive(this);
        }

        public bool GetRtEditOnSts()
        {
            return this.rtEdit;
        }

        /// <summary>
        /// Switches the controls back to monitor mode: names and group read-only, no dropping, no
        /// context menu, Apply disabled. Does nothing when edit mode is already off.
        /// </summary>
        private void DisableEditMode()
        {
            if (this == null || this.rtEdit != true)
            {
                GC.KeepAlive(this);
                return;
            }
            this.rtEdit = false;
            this.ChNmRdOnlyStatus(true);
            this.dgvRtLst.AllowDrop = false;
            this.dgvRtLst.ContextMenuStrip = null;
            this.lblRtMode.Text = Acfrm17.frm7Str4Control(6);
            this.lblRtMode.ForeColor = Color.LimeGreen;
            this.btnRtApply.Enabled = false;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Leaves edit mode when edit is true and enters it when false. Leaving calls
        /// frm7EditPushed with the given flags and returns false. Entering returns true only when
        /// frm7EditPushed refuses; otherwise the handler is attached, name and group cells opened,
        /// drops allowed, caption and background changed and the name cache cleared, returning
        /// false.
        /// </summary>
        private bool ChgEditMonitorSts(bool edit, bool need_rrg, bool rtlst_upd)
        {
            bool retflag;
            bool decision;

            decision = true;
            if (edit == true)
            {
                if (this.rtEdit == true)
                {
                    // edit equals decision here, so only need_rrg decides whether the handler is
                    // detached.
                    if (edit != decision || need_rrg == true)
                    {
                        this.AddDelCellValueChgdHdlr(false);
                    }
                    Acfrm17.frm7EditPushed(need_rrg, false, rtlst_upd);
                    this.DisableEditMode();
                    this.BackColor = Color.LightGray;
                }
                return false;
            }

            if (this.rtEdit == true)
            {
                return false;
            }
            retflag = Acfrm17.frm7EditPushed(need_rrg, true, false);
            if (retflag == true)
            {
                GC.KeepAlive(this);
                return true;
            }
            this.rtEdit = true;
            this.ChNmRdOnlyStatus(false);
            this.AddDelCellValueChgdHdlr(true);
            this.dgvRtLst.AllowDrop = true;
            this.lblRtMode.Text = Acfrm17.frm7Str4Control(7);
            this.lblRtMode.ForeColor = Color.Crimson;
            this.btnRtApply.Enabled = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClearRtngNoNameTemp();
            return false;
        }

        public void SetTxt_lblRtOdr(string txt)
        {
            this.lblRtOdr.Text = txt;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Swaps in the wait cursor and saves the old one in tmpCursor; returns true only when it
        /// made the swap, so callers restore the cursor only when they changed it.
        /// </summary>
        private bool SetOrBackWaitCursorFrm7(bool set, ref Cursor tmpCursor)
        {
            bool retSts;
            if (set == true)
            {
                if (this.Cursor != Cursors.WaitCursor)
                {
                    tmpCursor = this.Cursor;
                    this.Cursor = Cursors.WaitCursor;
                    retSts = true;
                }
                else
                {
                    retSts = false;
                }
            }
            else
            {
                this.Cursor = tmpCursor;
                retSts = false;
            }
            return retSts;
        }

        /// <summary>
        /// Only these three columns are toggled; all other columns stay read-only as created.
        /// </summary>
        private void ChNmRdOnlyStatus(bool readOnly)
        {
            this.SrcNm.ReadOnly = readOnly;
            this.DsnNm.ReadOnly = readOnly;
            this.Grp.ReadOnly = readOnly;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Toggles edit mode unless frm7ChkBusy2 reports busy. Result 0 (not editing) enters edit
        /// mode and, when that succeeds, calls frm7ReqForm3EnblSts with false; result 2 (edit mode
        /// left) calls it with true and then frm7BringChLstStrBack; result 1 (declined) changes
        /// nothing.
        /// </summary>
        private void BtnRtMode_Clicked()
        {
            byte ret_msg;
            Cursor csr = null;
            bool ret;
            if (Acfrm17.frm7ChkBusy2(true) == true)
            {
                GC.KeepAlive(this);
                return;
            }
            csr = null;
            ret = this.SetOrBackWaitCursorFrm7(true,  ref csr);
            ret_msg = this.ChgModeEdit2Monitor(3, true);
            if (ret_msg == 0)
            {
                if (!this.ChgEditMonitorSts(false, true, true))
                {
                    Acfrm17.frm7ReqForm3EnblSts(false);
                }
            }
            else if (ret_msg == 2)
            {
                Acfrm17.frm7ReqForm3EnblSts(true);
                Acfrm17.frm7BringChLstStrBack();
            }
            if (ret == true)
            {
                this.SetOrBackWaitCursorFrm7(false, ref csr);
            }
        }
        
        private void btnRtMode_Click(object sender, EventArgs e)
        {
            this.BtnRtMode_Clicked();
            return;
        }

        /// <summary>
        /// Pushes source names to routed destinations. The last head row's name carries over to its
        /// continuation rows; each destination whose name differs gets it through frm7ChNameChanged
        /// and, when that returns 0, UpdateChNameFrm7. Slots 72 and 82 are skipped, and a
        /// destination row with a null slot, channel or sub-channel cell ends the walk.
        /// </summary>
        private void CopySrcChName2DsnChName()
        {
            byte tmpType = 0;
            int tmpchRet;
            byte chnum = 0;
            byte ver_rev = 0;
            byte slt_bx = 0;
            int ch = 0;
            int count;
            string currSrcName = null;
            count = 0;
            if (0 < this.dgvRtLst.Rows.Count)
            {
                do
                {
                    if (this.dgvRtLst.Rows[count].Cells["RtNo"].Value != (object)"")
                    {
                        currSrcName = ((string)
                        this.dgvRtLst.Rows[count].Cells["SrcNm"].Value);
                    }
                    if (!(((currSrcName == "")
                            || (((string)
                                    this.dgvRtLst.Rows[count].Cells["DsnUid"].Value) == ""))))
                    {
                        int tmpUid;
                        ushort tmpTrgUid;
                        tmpUid = Convert.ToInt16(this.dgvRtLst.Rows[count].Cells["DsnUid"].
                                                 Value as string, 16);
                        tmpTrgUid = (ushort)tmpUid;
                        byte curUidx;
                        curUidx = Acfrm17.frm7GetUnitIndex(tmpTrgUid);
                        if ((((string)
                            this.dgvRtLst.Rows[count].Cells["DsnNm"].Value) != currSrcName))
                        {
                            string strCh1;
                            string strCh2;
                            string subChStr;

                            strCh1 = this.dgvRtLst.Rows[count].Cells["DsnSltBx"].Value as string;
                            strCh2 = this.dgvRtLst.Rows[count].Cells["DsnCh"].Value as string;
                            subChStr = this.dgvRtLst.Rows[count].Cells["SubCh"].Value as string;
                            if ((((strCh1 == null)
                                   || (strCh2 == null)) || (subChStr == null)))
                                {
                                    break;
                                }
                            int subch;
                            subch = ((subChStr == "") ? 0 : int.Parse(subChStr));

                            Acfrm17.frm7GetSltBxIDandType(curUidx, strCh1, ref slt_bx, ref tmpType, ref chnum, ref ver_rev);
                            switch (slt_bx)
                            {
                                case 72:
                                case 82:
                                    break;
                                default:
                                        {
                                            tmpchRet = this.DetectChIndexfromDgv(tmpUid, false, slt_bx, tmpType, subch, chnum, ver_rev, strCh2, ref ch);
                                            byte ch1;
                                            ch1 = ((byte)(subch));
                                            if (Acfrm17.frm7ChNameChanged(tmpTrgUid, slt_bx, (byte)ch, ch1, currSrcName) == 0)
                                            {
                                                this.UpdateChNameFrm7(tmpTrgUid, slt_bx, (byte)ch, ch1,
                                                                        chnum, tmpType, tmpchRet, currSrcName, ver_rev);
                                            }
                                            break;
                                        }
                            }
                        }
                    }
                    count++;
                }
                while (count < this.dgvRtLst.Rows.Count);
            }
        }

        /// <summary>
        /// Applies the edited routing, stopping early when frm7ChkBusy2 reports busy or
        /// frm7ChkGrpMemCount returns anything but 1. The handler is detached during the apply.
        /// Result 0: names are copied when the checkbox is set, edit mode is left without need_rrg
        /// and the slot list refreshed. Result -17: the slot list is refreshed and editing goes on
        /// with the handler reattached. Any other result closes the window through the error path.
        /// </summary>
        private void BtnRtApply_Clicked()
        {
            int ret;
            Cursor csr;
            bool sts;
            if (Acfrm17.frm7ChkBusy2(true) == true)
            {
                GC.KeepAlive(this);
                return;
            }
            if (Acfrm17.frm7ChkGrpMemCount() != 1)
            {
                GC.KeepAlive(this);
                return;
            }
            Acfrm17.frm7ApplyFinished();
            csr = null;
            sts = this.SetOrBackWaitCursorFrm7(true, ref csr);
            this.AddDelCellValueChgdHdlr(false);
            ret = Acfrm17.frm7ApplyPushed();
            if (ret == 0)
            {
                if (this.chkFrm7.Checked == true)
                {
                    this.CopySrcChName2DsnChName();
                }
                this.ChgEditMonitorSts(true, false, false);
                Acfrm17.frm7ReqForm3EnblSts(true);
            }
            if (ret == 0 || ret == (-17))
            {
                this.splist.Refresh();
            }
            if (ret == (-17))
            {
                this.AddDelCellValueChgdHdlr(true);
            }
            if (sts == true)
            {
                this.SetOrBackWaitCursorFrm7(false, ref csr);
            }
            if (ret != 0 && ret != (-17))
            {
                this.RoutingWindowClose(true);
            }
        }

        /// <summary>
        /// Apply runs only while the two bandwidth figures together stay at or below 2048;
        /// otherwise the click does nothing beyond the meter flash of the mouse handlers.
        /// </summary>
        private void btnRtApply_Click(object sender, EventArgs e)
        {
            if (this.CurrBwGpi + this.CurrBw <= 2048)
            {
                BtnRtApply_Clicked();
                return;
            }
        }

        /// <summary>
        /// While the button is held over the limit the bar colors swap; MouseUp swaps them back.
        /// </summary>
        private void btnRtApply_MouseDown(object sender, MouseEventArgs e)
        {
            if (2048 < this.CurrBwGpi + this.CurrBw)
            {
                this.lblBwBar.BackColor = Color.Ivory;
                this.lblBwBar.ForeColor = Color.Tomato;
            }
            GC.KeepAlive(this);
        }

        private void btnRtApply_MouseUp(object sender, MouseEventArgs e)
        {
            if (2048 < this.CurrBwGpi + this.CurrBw)
            {
                this.lblBwBar.BackColor = Color.Tomato;
                this.lblBwBar.ForeColor = Color.Ivory;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Optionally leaves edit mode with message msgId, returning false with nothing else
        /// changed when the user declines; otherwise sets the mode button's enabled state and
        /// returns true.
        /// </summary>
        public bool StopRtEditMode(bool stop, bool btnModeSts, byte msgId)
        {
            if (stop == true)
            {
                byte ret_msg;
                ret_msg = this.ChgModeEdit2Monitor(msgId, true);
                if (ret_msg == 1)
                {
                    return false;
                }
            }
            this.btnRtMode.Enabled = btnModeSts;
            GC.KeepAlive(this);
            return true;
        }

        /// <summary>
        /// Edits one entry of a slot panel's channel list. The panel is found by its Tag code: code
        /// / 100000 is the unit index and (code mod 100000) / 1000 the slot/box, so Tag 105012
        /// means unit 1, slot 5. Bit 1 of chgbm replaces the routing number between brackets with
        /// rtno, or '--' for 0; bit 2 replaces the name after the first space from position 5 on. A
        /// missing panel or entry leaves the list unchanged.
        /// </summary>
        public void UpdateSlotPanel(byte uidx, int sltbx, int idx, string name, int rtno, byte chgbm)
        {
            byte endPos = 0;
            byte startPos = 0;
            ushort pos;
            string str;
            string outstr;
            outstr = null;
            SlotPanel cur = new SlotPanel();
            if (this != null)
            {
                pos = 0;
                if (0U < this.splist.pNum)
                {
                    do
                    {
                        cur = this.splist.Sltpnls[pos];
                        int testsetflag;
                        int testcode;

                        testcode = ((int)cur.LbxChInfo.Tag);
                        testsetflag = testcode / 100000;
                        if (testsetflag == uidx &&
                            (testcode - (testsetflag * 100000)) / 1000 == sltbx)
                        {
                            break;
                        }
                        pos++;
                    }
                    while (pos < this.splist.pNum);
                }
                if (pos == this.splist.pNum)
                {
                    GC.KeepAlive(this);
                    return;
                }
                if ((chgbm & 1) != 0)
                {
                    try
                    {
                        outstr = (string)cur.LbxChInfo.Items[idx];
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return;
                    }

                    // Scans the first 15 characters: startPos ends at the last '[' before the
                    // first ']'. Example: 'ab [12] Name' with rtno 30 becomes 'ab [30] Name'.
                    pos = 0;
                    string str1;
                    do
                    {
                        str1 = outstr.Substring(pos, 1);
                        if (str1 == "[")
                        {
                            startPos = (byte)pos;
                        }
                        else
                            if (str1 == "]")
                            {
                                endPos = (byte)pos;
                                break;
                            }
                        pos++;
                    }
                    while (pos < 15);
                    str = (rtno != 0) ? rtno.ToString() : "--";
                    cur.LbxChInfo.Items[idx] = outstr.Substring(0, startPos + 1) + str
                                                + outstr.Substring(endPos, outstr.Length - endPos);
                }
                if ((chgbm & 2) != 0)
                {
                    try
                    {
                        outstr = (string)cur.LbxChInfo.Items[idx];
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        GC.KeepAlive(this);
                        return;
                    }
                    // Finds the first space at index 5 to 16 and keeps the text up to it. Example:
                    // 'ab [12] Old' has its space at index 7, so 'ab [12] ' is kept and the new
                    // name appended.
                    pos = 0;
                    while (!(outstr.Substring(pos + 5, 1) == " "))
                    {
                        pos++;
                        if (pos >= 12)
                            break;
                    }
                    cur.LbxChInfo.Items[idx] = outstr.Substring(0, pos + 6) + name;
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// After a slot panel's height changed by htdiff, repositions the panels below it and
        /// resizes its unit's label by htdiff, shifting the visible labels after it. The unit is
        /// code / 100000, and the labels get x = -scroll so they line up with the scrolled panels.
        /// </summary>
        public void UpdateSltPnlHeight(int code, int htdiff)
        {
            ushort uidLblIdx;
            ushort nextLblIdx;
            SlotPanel panel;
            ushort pos;
            ushort row;
            panel = new SlotPanel();
            pos = 0;
            if (0U < this.splist.pNum)
            {
                do
                {
                    panel = this.splist.Sltpnls[pos];
                    if (code == ((int)panel.LbxChInfo.Tag))
                    {
                        break;
                    }
                    pos++;
                }
                while (pos < this.splist.pNum);
            }
            int temp;
            int height;
            // height starts at the bottom of the changed panel; each later panel is placed from it
            // and YofNextSltPnl returns the next top.
            height = panel.PnlSltBase.Bounds.Y + panel.PnlSltBase.Bounds.Height;
            temp = this.pnlChLst.HorizontalScroll.Value;
            row = (ushort)(pos + 1);
            if (row < this.splist.pNum)
            {
                do
                {
                    panel = this.splist.Sltpnls[row];
                    height = panel.YofNextSltPnl(height, temp);
                    row++;
                }
                while (row < this.splist.pNum);
            }

            uidLblIdx = 0;
            int trgUnit;
            trgUnit = code / 100000;
            // Ends equal to trgUnit when that is below 24, otherwise at 24.
            while (uidLblIdx != trgUnit)
            {
                uidLblIdx++;
                if (uidLblIdx >= 24)
                    break;
            }

            System.Drawing.Rectangle rect;
            rect = this.lblRtUid[uidLblIdx].Bounds;
            this.lblRtUid[uidLblIdx].Size = new Size(rect.Width, this.lblRtUid[uidLblIdx].Height + htdiff);
            nextLblIdx = (ushort)(uidLblIdx + 1);
            if (nextLblIdx < 24)
            {
                while (this.lblRtUid[nextLblIdx].Visible == true)
                {
                    rect = this.lblRtUid[nextLblIdx].Bounds;
                    this.lblRtUid[nextLblIdx].Location = new Point(-temp, rect.Y + htdiff);
                    nextLblIdx++;
                    if (nextLblIdx >= 24)
                        break;
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remembers the pressed cell for dgvRtLst_MouseClick and selects it, so a right click also
        /// selects the cell.
        /// </summary>
        private void dgvRtLst_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIndex;
            int colIndex;

            rowIndex = e.RowIndex;
            colIndex = e.ColumnIndex;
            this.SeldRowIdx = rowIndex;
            this.SeldColIdx = colIndex;
            if (0 <= rowIndex && 0 <= colIndex)
            {
                this.dgvRtLst.Rows[rowIndex].Cells[colIndex].Selected = true;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Keeps only selections the Remove menu can act on: starting in column 4, 5, 9 or 10,
        /// every cell must be in that column or its pair (4 with 5, 9 with 10); starting in column
        /// 6, every cell must be in column 6. Any other selection is cleared.
        /// </summary>
        private void dgvRtLst_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            int col;
            int col3;
            bool reftFlag;
            int selectdCells;
            int firstCol;
            int idx;

            selectdCells = this.dgvRtLst.SelectedCells.Count;
            if (selectdCells == 0)
            {
                GC.KeepAlive(this);
                return;
            }
            reftFlag = false;
            firstCol = 0;
            DataGridViewSelectedCellCollection selected;
            selected = this.dgvRtLst.SelectedCells;
            col = 0;
            do
            {
                if (col != 0)
                {
                    col3 = selected[col].ColumnIndex;
                    if (reftFlag == true)
                    {
                        // Pair offset is +1 from 4 or 9 and -1 from 5 or 10, so a first column of
                        // 5 accepts 5 and 4.
                        idx = (firstCol == 4 || firstCol == 9) ? 1 : -1;
                        if (col3 != idx + firstCol && col3 != firstCol)
                            break;
                    }
                    else if (col3 != 6)
                    {
                        break;
                    }
                }
                else
                {
                    firstCol = selected[0].ColumnIndex;
                    if (firstCol == 4 || firstCol == 5 || firstCol == 9 || firstCol == 10)
                    {
                        reftFlag = true;
                    }
                    else if (firstCol == 6)
                    {
                        reftFlag = false;
                    }
                    else
                    {
                        break;
                    }
                }
                col++;
            }
            while (col < selectdCells);

            if (col != selectdCells)
            {
                this.dgvRtLst.ClearSelection();
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Shows a new channel name in the grid. frm7GetRtNo gives the routing number and whether
        /// the channel is the block's source (r). For a source the head row's name is set, unless
        /// while loading the row shows a different channel. For a destination the block's rows are
        /// searched for the matching unit, slot/box and channel, and that row's name is set. A
        /// routing number of 0 changes nothing.
        /// </summary>
        public void ChgChNameOnDgv(ushort uid, byte slt_bx, byte ch, byte subch,
                                    string newName, bool loadingNow)
        {
            int rowUid = 0;
            int rtno;
            int rowSubch = 0;
            bool r = false;
            int trgRow;
            int outCh = 0;
            byte slt_bx1 = 0;
            byte type = 0;
            byte chnum = 0;
            if (this.dgvRtLst.RowCount == 0)
            {
                GC.KeepAlive(this);
                return;
            }
            rtno = Acfrm17.frm7GetRtNo(uid, slt_bx, ch, subch, ref r);
            if (rtno != 0)
            {
                trgRow = 0;
                while ((this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value == (object)"")
                       || (this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value == (object)"--")
                       || (((int)this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value) != rtno))
                {
                    trgRow++;
                }

                if (r == true)
                {
                    if (this.DetectIntUcharValuesFrmDgv(trgRow, true, ref rowUid, ref slt_bx1,
                                                        ref type, ref chnum, ref outCh, ref rowSubch) != -1)
                    {
                        if ((uid != rowUid || slt_bx != slt_bx1 || ch != outCh) && loadingNow)
                        {
                            return;
                        }
                        this.dgvRtLst.Rows[trgRow].Cells["SrcNm"].Value = newName;
                    }
                }
                else
                {
                    bool found = false;
                    while (true)
                    {
                        // The search ends at the next head row with another number, or at the grid
                        // end while loading.
                        if ((this.dgvRtLst.RowCount == trgRow && loadingNow)
                            || (this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value != (object)""
                                && ((int)this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value) != rtno))
                        {
                            break;
                        }
                        if (this.DetectIntUcharValuesFrmDgv(trgRow, false, ref rowUid, ref slt_bx1,
                                                            ref type, ref chnum, ref outCh, ref rowSubch) != -1
                            && uid == rowUid && slt_bx == slt_bx1 && ch == outCh)
                        {
                            found = true;
                            break;
                        }
                        trgRow++;
                    }
                    if (found)
                    {
                        this.dgvRtLst.Rows[trgRow].Cells["DsnNm"].Value = newName;
                    }
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Pushes a name to every list entry sharing the renamed channel and to the matching grid
        /// rows. Below slot 50, types 6 and 12 rename the channel's group of 9 entries (idx 22
        /// gives 18 to 26); type 13 renames entries 1 to 8 after the group top unless idx is the
        /// top. Slots 50 to 69 with types below 4 rename 9 entries from (ch - 2) * 9, or 8 when ch
        /// is 3 and chnum's low bits are 1. The triggering sub-channel's grid cell is not written
        /// again.
        /// </summary>
        private void UpdateChNameFrm7(ushort uid, byte slt_bx, byte ch, byte subch,
                                       byte chnum, byte type, int idx, string newName, byte rev)
        {
            byte uidx;
            uidx = Acfrm17.frm7GetUnitIndex(uid);
            if (slt_bx < 50)
            {
                if ((type == 6) || (type == 12))
                {
                    int pos;
                    byte ys;
                    pos = (idx / 9) * 9;
                    ys = 0;
                    do
                    {
                        this.UpdateSlotPanel(uidx, slt_bx, ys + pos, newName, -1, 2);
                        if (ys != subch)
                        {
                            this.ChgChNameOnDgv(uid, slt_bx, ch, ys, newName, false);
                        }
                        ys++;
                    }
                    while (ys < 9);
                }
                else if (type == 13)
                {
                    int blockTop;
                    blockTop = (idx / 9) * 9;
                    if (idx - blockTop != 0)
                    {
                        int firstIdx;
                        byte sub;
                        firstIdx = blockTop + 1;
                        sub = 0;
                        do
                        {
                            int subNo;
                            this.UpdateSlotPanel(uidx, slt_bx, sub + firstIdx, newName, -1, 2);
                            subNo = sub + 1;
                            if (subNo != subch)
                            {
                                this.ChgChNameOnDgv(uid, slt_bx, ch, (byte)subNo, newName, false);
                            }
                            sub++;
                        }
                        while (sub < 8);
                    }
                    else
                    {
                        this.UpdateSlotPanel(uidx, slt_bx, idx, newName, -1, 2);
                    }
                }
                else
                {
                    this.UpdateSlotPanel(uidx, slt_bx, idx, newName, -1, 2);
                }
            }
            else if (slt_bx < 70)
            {
                if ((type < 4) && (ch >= 2))
                {
                    int setposi;
                    byte offset;
                    byte stop;
                    byte sub;
                    setposi = (ch - 2) * 9;
                    if (type == 1)
                    {
                        setposi = setposi + ((rev == 0) ? 1 : 2);
                    }
                    if ((ch == 3) && ((chnum & 15) == 1))
                    {
                        stop = 8;
                        offset = 1;
                    }
                    else
                    {
                        stop = 9;
                        offset = 0;
                    }
                    sub = 0;
                    do
                    {
                        int sum;
                        this.UpdateSlotPanel(uidx, slt_bx, sub + setposi, newName, -1, 2);
                        // With offset 1 the sub-channels run 1 to 8 instead of 0 to 8.
                        sum = (sub + offset) % 9;
                        if (sum != subch)
                        {
                            this.ChgChNameOnDgv(uid, slt_bx, ch, (byte)sum, newName, false);
                        }
                        sub = (byte)(sub + 1);
                    }
                    while (sub < stop);
                }
                else
                {
                    this.UpdateSlotPanel(uidx, slt_bx, idx, newName, -1, 2);
                }
            }
            else
            {
                this.UpdateSlotPanel(uidx, slt_bx, idx, newName, -1, 2);
            }
        }

        /// <summary>
        /// Handles a typed source or destination name. A null name becomes empty. A source name on
        /// a head row is cached in RtngNoNameTemp. A row without a unit keeps no name unless it
        /// carries a routing number. Otherwise the channel index is worked out and
        /// frm7ChNameChanged is called; when it returns 0, UpdateChNameFrm7 spreads the name. Slots
        /// 72 and 82 are skipped.
        /// </summary>
        private void ChangedChName(int row, int column)
        {
            bool ioType = false;
            byte slt_bx = 0;
            byte type = 0;
            byte chnum = 0;
            byte ver_rev = 0;
            int ch = 0;
            int subch;
            int kind;
            int infoFlag;
            string str = null;

            string chname;
            string segC;
            string txtPos40;
            string txtPos41;

            txtPos40 = null;
            segC = null;
            txtPos41 = null;
            if (this.dgvRtLst.Columns[column].Name == "SrcNm")
            {
                ioType = true;
                txtPos40 = "SrcUid";
                txtPos41 = "SrcSltBx";
                segC = "SrcCh";
            }
            else
                if (this.dgvRtLst.Columns[column].Name == "DsnNm")
                {
                    ioType = false;
                    txtPos40 = "DsnUid";
                    txtPos41 = "DsnSltBx";
                    segC = "DsnCh";
                }
            chname = (string)this.dgvRtLst.Rows[row].Cells[column].Value;
            if (chname == null)
            {
                chname = "";
                this.dgvRtLst.Rows[row].Cells[column].Value = chname;
            }
            kind = 0;
            // 3000 is a sentinel above any routing number and means the row carries none.
            infoFlag = 3000;
            if ((this.dgvRtLst.Rows[row].Cells[txtPos40].Value == null))
            {
                kind = 65535;
            }
            else
            {
                str = (this.dgvRtLst.Rows[row].Cells[txtPos40].Value as string);
                if ((str == ""))
                {
                    kind = 65535;
                }
            }
            // Only head rows are cached, since only their RtNo cell holds the number.
            if ((ioType && (this.dgvRtLst.Rows[row].Cells["RtNo"].Value != (object)"")))
            {
                infoFlag = (int)this.dgvRtLst.Rows[row].Cells["RtNo"].Value;
                if (infoFlag != 0)
                {
                    this.RtngNoNameTemp[infoFlag - 1] = chname;
                }
            }
            if ((kind == 65535))
            {
                if ((infoFlag == 3000))
                {
                    this.dgvRtLst.Rows[row].Cells[column].Value = "";
                }
                return;
            }
            kind = Convert.ToInt16(str, 16);
            ushort uid = (ushort)kind;
            byte col;
            string rtCh1;
            int currCh;
            byte curr;
            string rtCh2;
            curr = Acfrm17.frm7GetUnitIndex(uid);
            rtCh1 = (this.dgvRtLst.Rows[row].Cells[txtPos41].Value as string);
            rtCh2 = (string)this.dgvRtLst.Rows[row].Cells[segC].Value;
            if ((ioType == true))
            {
                subch = 0;
            }
            else
            {
                string rtCh = (this.dgvRtLst.Rows[row].Cells["SubCh"].Value as string);
                subch = ((rtCh == "") ? 0 : int.Parse(rtCh));
            }
            if ((kind == 65535))
            {
                this.dgvRtLst.Rows[row].Cells[column].Value = "";
                return;
            }
            // A unit ID equal to 61166 gets no further handling.
            if ((kind != 61166))
            {
                Acfrm17.frm7GetSltBxIDandType(curr, rtCh1, ref slt_bx, ref type, ref chnum, ref ver_rev);
                switch (slt_bx)
                {
                    case 72:
                    case 82:
                        GC.KeepAlive(this);
                        return;
                }
                currCh = this.DetectChIndexfromDgv(kind, ioType, slt_bx, type,
                                                   subch, chnum, ver_rev,
                                                   rtCh2, ref ch);
                col = ((byte)subch);
                if ((Acfrm17.frm7ChNameChanged(uid, slt_bx, (byte)ch, col, chname) != 0))
                {
                    return;
                }

                this.UpdateChNameFrm7(uid, slt_bx, (byte)ch, col, chnum, type, currCh, chname, ver_rev);
            }
        }

        /// <summary>
        /// Applies a typed group number. Empty, '-' or '--' mean no group; 1 to 12 with an optional
        /// 'L' prefix are accepted; anything else is rejected and the current value kept. Example:
        /// 'L3' sets 3, while '13' or 'x' is rejected. The cell then shows 'L' plus the number,
        /// 'del' when a saved group is being removed, or blank, in italic when the value differs
        /// from the saved one. Rows without a source are cleared.
        /// </summary>
        private void ChangedGrp(int row)
        {
            byte grpNo = 0;
            byte currGrp = 0;
            bool flag;
            string grpCell;
            int uid = 0;
            byte slt_bx = 0;
            byte type = 0;
            byte chnum = 0;
            int ch = 0;
            int subch = 0;
            if (this.dgvRtLst.Rows[row].Cells["SrcUid"].Value == (object)"")
            {
                this.dgvRtLst.Rows[row].Cells["Grp"].Value = null;
                GC.KeepAlive(this);
                return;
            }
            flag = false;
            grpCell = (string)this.dgvRtLst.Rows[row].Cells["Grp"].Value;
            if (grpCell != null)
            {
                if ((!(grpCell == "-") && !(grpCell == "--")))
                {
                    if (grpCell.StartsWith("L"))
                    {
                        grpCell = grpCell.Substring(1);
                    }
                    try
                    {
                        int grpVal = int.Parse(grpCell);
                        if (((grpVal < 1) || (12 < grpVal)))
                        {
                            flag = true;
                        }
                        else
                        {
                            grpNo = (byte)grpVal;
                        }
                    }
                    catch (System.FormatException)
                    {
                        flag = true;
                    }
                    catch (System.OverflowException)
                    {
                        flag = true;
                    }
                }
                else
                {
                    grpNo = 0;
                }
            }
            else
            {
                grpNo = 0;
            }
            // The row's source channel identifies whose group is read and set.
            this.DetectIntUcharValuesFrmDgv(row, true, ref uid, ref slt_bx, ref type, ref chnum, ref ch, ref subch);
            byte uidx = Acfrm17.frm7GetUnitIndex((ushort)uid);
            // savedGrp is the returned value and currGrp the ref value; after the update they are
            // compared to choose the display and style.
            byte savedGrp = Acfrm17.frm7GetCurrGrpNo(uidx, slt_bx, (byte)ch, type, ref currGrp);
            if ((flag == false) && (currGrp != grpNo))
            {
                Acfrm17.frm7SetGrpNoT(uidx, slt_bx, (byte)ch, type, grpNo);
                currGrp = grpNo;
            }
            if (currGrp != 0)
            {
                this.dgvRtLst.Rows[row].Cells["Grp"].Value = string.Format("L{0}", currGrp);
            }
            else
                if (savedGrp != 0)
                {
                    this.dgvRtLst.Rows[row].Cells["Grp"].Value = "del";
                }
                else
                {
                    this.dgvRtLst.Rows[row].Cells["Grp"].Value = null;
                }
            if (savedGrp == currGrp)
            {
                this.SetGrpCellStyle(row, FontStyle.Regular);
                return;
            }
            this.SetGrpCellStyle(row, FontStyle.Italic);
        }

        /// <summary>
        /// Routes user edits in the name columns to ChangedChName and in the group column to
        /// ChangedGrp; the flag drops the nested events those methods raise by writing cells.
        /// </summary>
        private void dgvRtLst_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.dgvRtLst_CellValueChanged_doing)
            {
                this.dgvRtLst_CellValueChanged_doing = true;
                int row;
                int column;

                row = e.RowIndex;
                column = e.ColumnIndex;
                if (((this.dgvRtLst.Columns[column].Name != "SrcNm")
                    && (this.dgvRtLst.Columns[column].Name != "DsnNm")))
                {
                    if ((this.dgvRtLst.Columns[column].Name == "Grp"))
                    {
                        this.ChangedGrp(row);
                    }
                }
                else
                {
                    this.ChangedChName(row, column);
                }
                this.dgvRtLst_CellValueChanged_doing = false;
            }
        }

        /// <summary>
        /// Multi-selection is allowed only in edit mode, where several cells can be removed
        /// together.
        /// </summary>
        private void dgvRtLst_MouseEnter(object sender, EventArgs e)
        {
            if (this.rtEdit == false)
            {
                if ((this.dgvRtLst.MultiSelect))
                {
                    this.dgvRtLst.MultiSelect = false;
                }
                GC.KeepAlive(this);
                return;
            }
            if (!(this.dgvRtLst.MultiSelect))
            {
                this.dgvRtLst.MultiSelect = true;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Single selection during a drag keeps DragOver's highlight to one row.
        /// </summary>
        private void dgvRtLst_DragEnter(object sender, DragEventArgs e)
        {
            this.dgvRtLst.MultiSelect = false;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The row under the cursor becomes the drop row and is shown selected. Outside the rows
        /// nothing can be dropped.
        /// </summary>
        private void dgvRtLst_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates are screen coordinates, so they are converted before the hit test.
            Point pt = this.dgvRtLst.PointToClient(new Point(e.X, e.Y));
            int row = this.dgvRtLst.HitTest(pt.X, pt.Y).RowIndex;
            if (0 <= row)
            {
                this.rowIdx2Drp = row;
                this.dgvRtLst.Rows[row].Cells["RtNo"].Selected = true;
            }
            e.Effect = (0 <= row) ? DragDropEffects.Copy : DragDropEffects.None;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clicking the RtNo header toggles the jump combo; once shown it opens and hides itself
        /// after 6 timer ticks unless used.
        /// </summary>
        private void dgvRtLst_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == (-1) && e.ColumnIndex == 1)
            {
                if ((this.cbxRtLst.Visible))
                {
                    this.cbxRtLst.Visible = false;
                }
                else
                {
                    this.cbxRtLst.Visible = true;
                    this.cbxRtLst.Focus();
                    this.cbxRtLst.DroppedDown = true;
                    this.cbxRtLst_OpenCount = 6;
                }
            }
        }

        /// <summary>
        /// Hovering over the RtNo header gives it a darker back color and the other headers that of
        /// column 3; visual styles are turned off so these colors show, and CellMouseLeave turns
        /// them back on.
        /// </summary>
        private void dgvRtLst_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellStyle cellStyle;
            cellStyle = new DataGridViewCellStyle();

            DataGridView view;
            view = (DataGridView)sender;
            if (e.RowIndex == (-1) && e.ColumnIndex == 1)
            {
                cellStyle = view.Columns[3].HeaderCell.InheritedStyle;
                view.EnableHeadersVisualStyles = false;
                Padding hvIndent;
                hvIndent = new Padding(1);
                view.ColumnHeadersDefaultCellStyle.Padding = hvIndent;
                Color foreColor;
                int i = 0;
                if (0 < view.Columns.Count)
                {
                    do
                    {
                        if ((i == 1))
                        {
                            foreColor = Color.FromArgb(185, 184, 169);
                            view.Columns[1].HeaderCell.Style.BackColor = foreColor;
                        }
                        else
                        {
                            foreColor = cellStyle.BackColor;
                            view.Columns[i].HeaderCell.Style.BackColor = foreColor;
                        }
                        i++;
                    }
                    while (i < view.Columns.Count);
                }
            }
            GC.KeepAlive(this);
        }

        private void dgvRtLst_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = new DataGridView();
            view = (DataGridView)sender;
            if (e.RowIndex == (-1) && e.ColumnIndex == 1)
            {
                view.EnableHeadersVisualStyles = true;
                Padding vhIndent = new Padding(0);
                view.ColumnHeadersDefaultCellStyle.Padding = vhIndent;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Asks message 18: Yes copies with ignoreBlank_NchWay false, No with true, and any other
        /// answer copies nothing.
        /// </summary>
        private void btnRtCn2Nrn_Click(object sender, EventArgs e)
        {
            bool ignoreBlank_NchWay;
            DialogResult dlgr;
            string str1 = null;
            dlgr = Acfrm17.frm7ShowWarDialog(Acfrm17.frm7GetWarMsg(18, ref str1, false),
                        4, 1, true);
            if (dlgr == System.Windows.Forms.DialogResult.Yes)
            {
                ignoreBlank_NchWay = false;
            }
            else
                if (dlgr != System.Windows.Forms.DialogResult.No)
                {
                    GC.KeepAlive(this);
                    return;
                }
                else
                {
                    ignoreBlank_NchWay = true;
                }
            Acfrm17.frm7CopyChName2NRN(ignoreBlank_NchWay);
            GC.KeepAlive(this);
        }

        private void btnRtOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-fits both panes when the splitter moves; the splitter may be pulled back to 350.
        /// </summary>
        private void splFrm7_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.ResizeChLstAndDgv();
        }

        /// <summary>
        /// Same close path as the system close, skipped while busy.
        /// </summary>
        private void btnFrm7Cc_Click(object sender, EventArgs e)
        {
            if (Acfrm17.frm7ChkBusy2(true) == true)
            {
                GC.KeepAlive(this);
                return;
            }
            RoutingWindowClose(false);
        }

        /// <summary>
        /// Home moves focus to the Apply button.
        /// </summary>
        private void Form7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Home)
            {
                this.btnRtApply.Select();
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Ctrl+E arrives as character 5 and toggles the mode like the mode button; other
        /// characters, Ctrl+S (19) included, do nothing here.
        /// </summary>
        private void Form7_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (ch != 19 && ch == 5)
            {
                BtnRtMode_Clicked();
            }
        }
        /// <summary>
        /// Clicking empty space in either pane clears the grid selection and every channel list.
        /// </summary>
        private void splFrm7_Panel2_Click(object sender, EventArgs e)
        {
            this.dgvRtLst.ClearSelection();
            this.ClearAllSelected(600);
        }
        private void splFrm7_Panel1_Click(object sender, EventArgs e)
        {
            this.dgvRtLst.ClearSelection();
            this.ClearAllSelected(600);
        }

        /// <summary>
        /// Prepares printing: A3 prints portrait, A4 landscape, and any other paper shows warning 2
        /// and returns false. The paper size in hundredths of an inch times 256/1000 gives the page
        /// size used with millimetre drawing. pageRowCnt is the height less 22 and both vertical
        /// margins, over 5 per row. Example A4, 827 by 1169: pageH 211, so (211 - 47) / 5 = 32 rows
        /// with margins 15 and 10.
        /// </summary>
        private bool SetPrintPageParams()
        {
            PaperSize ps;
            int printPage;
            Margins m;
            int adjust;
            ps = this.pageSetupDialog1.PageSettings.PaperSize;
            if (ps.Kind == PaperKind.A3)
            {
                pageSetupDialog1.Document.DefaultPageSettings.Landscape = false;
                pageH = ps.Height * 256 / 1000;
                pageW = ps.Width * 256 / 1000;
            }
            else if (ps.Kind == PaperKind.A4)
            {
                pageSetupDialog1.Document.DefaultPageSettings.Landscape = true;
                pageH = ps.Width * 256 / 1000;
                pageW = ps.Height * 256 / 1000;
            }
            else
            {
                string wrStr = null;
                MessageBox.Show(Acfrm17.frm7GetWarMsg(2, ref wrStr, true),
                                wrStr,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                GC.KeepAlive(this);
                return false;
            }

            m = this.pageSetupDialog1.PageSettings.Margins;
            adjust = -22 - (m.Top) - (m.Bottom);
            pageRowCnt = (pageH + adjust) / 5;

            // Printing starts at the first requested page, made 0-based; FromPage 0 also starts at
            // page 0.
            printPage = this.pageSetupDialog1.PrinterSettings.FromPage;
            page = (printPage != 0) ? printPage - 1 : 0;
            return true;
        }

        /// <summary>
        /// Index 0 is the resting caption; 1 opens page setup, 2 the preview, 3 printing. It is
        /// always set back to 0, which raises this event again with no action.
        /// </summary>
        private void cbxFrm7_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel;
            sel = this.cbxFrm7.SelectedIndex;
            switch (sel)
            {
                case 1:
                    this.pageSetupDialog1.ShowDialog();
                    break;
                case 2:
                    if (this.SetPrintPageParams() == true)
                    {
                        this.printPreviewDialog1.ClientSize =
                                new System.Drawing.Size(700, 500);
                        this.printPreviewDialog1.ShowDialog();
                    }
                    break;
                case 3:
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        if (this.SetPrintPageParams() == true)
                        {
                            this.printDocument1.Print();
                        }
                    }
                    break;
            }

            this.cbxFrm7.SelectedIndex = 0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Draws one page: title with the file name and a modified marker, the time, the column
        /// captions, then up to pageRowCnt grid rows at 5 mm steps. A row whose RtNo cell casts to
        /// int starts a block and gets a solid line above it, a continuation row a dotted one.
        /// Column lines follow the cumulative widths, 268 mm in all, doubled after RtNo and Grp.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool modified = false;
            Margins margins;
            string str1;
            string str2;
            string[] strArray;
            int[] colWidths;
            Graphics graphics;
            graphics = e.Graphics;
            graphics.PageUnit = GraphicsUnit.Millimeter;
            margins = this.pageSetupDialog1.PageSettings.Margins;
            int rowDisp;
            int lineIdx;
            int lineTop;
            int colIdx;
            int boxHeight;
            int width;
            int rowCond;
            int titleYAdj;
            int k;
            int j;
            int blkCnt;
            Pen blackPen;
            Brush black;
            Pen dashPen;
            Font normalFont, titleFont;
            string title_txt;
            // ToPage as read when this page starts; printing stops once that many pages are done.
            int toPage = this.pageSetupDialog1.PrinterSettings.ToPage;

            normalFont = new Font("MS UI Gothic", 10);
            titleFont = new Font("MS UI Gothic", 10, FontStyle.Bold);

            black = Brushes.Black;
            blackPen = new Pen(Color.Black, (float)0.3);
            dashPen = new Pen(Color.Black, (float)0.2);
            dashPen.DashStyle = DashStyle.Dot;
            
            strArray = new string[] { this.RtSts.HeaderText, "Routing\r\nNo.", "Unit\r\nID",
                                      "Slot / Box", " Ch", this.SrcNm.HeaderText,
                                      "Grp\r\nNo.", "Unit\r\nID", "Slot / Box", "Ch",
                                      this.DsnNm.HeaderText, "Sub\r\nCh"};
            colWidths = new int[] { 10, 16, 11, 27, 12, 64, 10, 11, 27, 8, 64, 8 };
            width = 0;
            blkCnt = colWidths.Length;
            if (0 < blkCnt)
            {
                k = 0;
                do
                {
                    width += colWidths[k];
                    k++;
                }
                while (k < blkCnt);
            }

            title_txt = Acfrm17.frm7CurrFilename(ref modified);
            str1 = "LWB System Routing List";
            if (title_txt != "")
            {
                if (modified == true)
                {
                    str2 = " (" + Acfrm17.frm7Str4Control(2) + ")";
                }
                else
                {
                    str2 = "";
                }
                str1 += ": " + title_txt + str2;
            }
            graphics.DrawString(str1, titleFont, black, margins.Left, margins.Top);
            DateTime time;
            time = System.DateTime.Now;
            str1 = time.ToString();
            graphics.DrawString(str1, normalFont, black, margins.Left + (width - 35), margins.Top);

            rowCond = 0;
            if (0 < strArray.Length)
            {
                k = 0;
                do
                {
                    // Captions with a line break start 2 mm higher so both lines fit.
                    if (k != 1 && k != 2 && k != 6 && k != 7 && k != 11)
                    {
                        titleYAdj = margins.Top + 9;
                    }
                    else
                    {
                        titleYAdj = margins.Top + 7;
                    }
                    graphics.DrawString(strArray[k], normalFont, black, margins.Left + rowCond + 1, titleYAdj);
                    rowCond += colWidths[k];
                    k++;
                }
                while (k < strArray.Length);
            }

            e.HasMorePages = true;
            rowDisp = 0;
            while (rowDisp < pageRowCnt)
            {
                // Stops when the next row index would be past the last grid row.
                if (((page * pageRowCnt) + rowDisp) == this.dgvRtLst.RowCount)
                {
                    e.HasMorePages = false;
                    break;
                }

                rowCond = 0;
                j = 0;
                while (j < this.dgvRtLst.ColumnCount)
                {
                    if (j != 0)
                    {
                        if (j == 1)
                        {
                            // The RtNo cell holds an int on head rows and a string on others; the
                            // failed cast falls back to the string.
                            try
                            {
                                int rtNoVal = (int)this.dgvRtLst.Rows[(page * pageRowCnt) + rowDisp].Cells[1].Value;
                                str1 = rtNoVal.ToString();
                            }
                            catch (InvalidCastException exc)
                            {
                                this.catchedErrStr = exc.Message;
                                str1 = (string)this.dgvRtLst.Rows[(page * pageRowCnt) + rowDisp].Cells[1].Value;
                            }

                            graphics.DrawString(str1, titleFont, black, margins.Left + rowCond + 2, margins.Top + (rowDisp * 5) + 17);
                        }
                        else
                        {
                            str1 = (string)this.dgvRtLst.Rows[(page * pageRowCnt) + rowDisp].Cells[j].Value;
                            graphics.DrawString(str1, normalFont, black, margins.Left + rowCond + 2, margins.Top + (rowDisp * 5) + 17);
                        }
                    }
                    else
                    {
                        // Column 0 holds the status image set by SetColorForStatus.
                        graphics.DrawImage((Image)this.dgvRtLst.Rows[(page * pageRowCnt) + rowDisp].Cells[0].Value, margins.Left + rowCond + 3, margins.Top + (rowDisp * 5) + 16);
                    }

                    rowCond += colWidths[j];
                    j = j + 1;
                }
                rowDisp++;
            }

            // When the rows end exactly at the page end, there is no next page.
            if (rowDisp == pageRowCnt && ((page + 1) * pageRowCnt) == this.dgvRtLst.RowCount)
            {
                e.HasMorePages = false;
            }

            boxHeight = (rowDisp + 2) * 5;

            graphics.DrawRectangle(blackPen, margins.Left, margins.Top + 6, width, boxHeight);

            titleYAdj = margins.Top + 16;
            graphics.DrawLine(blackPen, margins.Left, titleYAdj - 1, margins.Left + width, titleYAdj - 1);
            graphics.DrawLine(blackPen, margins.Left, titleYAdj, margins.Left + width, titleYAdj);
            
            lineIdx = 0;
            while (lineIdx < (rowDisp - 1))
            {
                titleYAdj = margins.Top + (lineIdx * 5) + 21;
                try
                {
                    int rtNoVal = (int)this.dgvRtLst.Rows[(page * pageRowCnt) + lineIdx + 1].Cells[1].Value;
                    graphics.DrawLine(blackPen, margins.Left, titleYAdj, margins.Left + width, titleYAdj);
                }
                catch (InvalidCastException exc)
                {
                    this.catchedErrStr = exc.Message;
                    graphics.DrawLine(dashPen, margins.Left, titleYAdj, margins.Left + width, titleYAdj);
                }
                lineIdx++;
            }

            lineTop = margins.Top + 6;
            rowCond = 0;
            colIdx = 0;
            // Lines are drawn between columns only; the last column's right edge is the box edge.
            if (0 < (colWidths.Length - 1))
            {
                do
                {
                    rowCond += colWidths[colIdx];
                    if (colIdx == 0)
                    {
                        rowCond += margins.Left;
                    }
                    graphics.DrawLine(blackPen, rowCond, lineTop, rowCond, boxHeight + lineTop);
                    if (colIdx == 1 || colIdx == 6)
                    {
                        graphics.DrawLine(blackPen, rowCond - 1, lineTop, rowCond - 1, boxHeight + lineTop);
                    }
                    colIdx++;
                }
                while (colIdx < (colWidths.Length - 1));
            }

            // The page count rounds up: 70 rows at 32 per page give 3 pages.
            if ((this.dgvRtLst.RowCount % pageRowCnt) != 0)
            {
                int totalPages = ((this.dgvRtLst.RowCount / pageRowCnt) + 1);
                str1 = totalPages.ToString();
            }
            else
            {
                int totalPages = (this.dgvRtLst.RowCount / pageRowCnt);
                str1 = totalPages.ToString();
            }
            int pageNo = page + 1;
            str1 = "page " + pageNo.ToString() + " / " + str1;
            int pageY = margins.Top + (pageRowCnt * 5) + 19;
            graphics.DrawString(str1, normalFont, black, margins.Left + (((width / 2)) - 12), pageY);
            if (e.HasMorePages)
            {
                page = page + 1;
                // page is now the 0-based index of the next page, which equals ToPage once the
                // last requested page is printed. Example: pages 2 to 3 start at index 1 and stop
                // when the index reaches 3.
                if (toPage == page)
                {
                    e.HasMorePages = false;
                }
            }
            else
            {
                page = 0;
            }
        }

        /// <summary>
        /// The unit combo opens only when the pane can scroll; it hides itself after 6 timer ticks.
        /// </summary>
        private void lblChLstUid_Click(object sender, EventArgs e)
        {
            if ((this.cbxChLstUid.Visible))
            {
                this.cbxChLstUid.Visible = false;
            }
            else if ((this.pnlChLst.VerticalScroll.Visible))
            {
                this.cbxChLstUid.Visible = true;
                this.cbxChLstUid.Focus();
                this.cbxChLstUid.DroppedDown = true;
                this.cbxChLstUid_OpenCount = 6;
            }
        }

        /// <summary>
        /// Scrolling to the last label first and then to the chosen one makes the pane move upward
        /// to it, leaving the chosen unit at the top.
        /// </summary>
        private void cbxChLstUid_SelectedIndexChanged(object sender, EventArgs e)
        {
            int last_idx;
            if ((this.pnlChLst.VerticalScroll.Visible))
            {
                last_idx = this.cbxChLstUid.Items.Count - 1;
                this.pnlChLst.ScrollControlIntoView(this.lblRtUid[last_idx]);
                this.pnlChLst.ScrollControlIntoView
                    (this.lblRtUid[this.cbxChLstUid.SelectedIndex]);
            }
            this.cbxChLstUid.Visible = false;
            GC.KeepAlive(this);
        }

        private void lblChLstUid_MouseEnter(object sender, EventArgs e)
        {
            this.lblChLstUid.BackgroundImage = Acfrm17.frm7GetChLstUidImg(true);
            GC.KeepAlive(this);
        }

        private void lblChLstUid_MouseLeave(object sender, EventArgs e)
        {
            this.lblChLstUid.BackgroundImage = Acfrm17.frm7GetChLstUidImg(false);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// When the window loses focus and no channel list has a selection, focuses the first panel
        /// whose top lies inside the pane, then selects and clears its first entry, leaving focus
        /// in a list without a selection.
        /// </summary>
        private void Form7_Deactivate(object sender, EventArgs e)
        {
            int selIdx;
            int topIdx;
            selIdx = 0;
            if (0 < this.splist.Sltpnls.Count)
            {
                while (this.splist.Sltpnls[selIdx].LbxChInfo.SelectedIndex == -1)
                {
                    selIdx++;
                    if (selIdx >= this.splist.Sltpnls.Count)
                        break;
                }
            }
            if (selIdx == this.splist.Sltpnls.Count && 0 < selIdx)
            {
                topIdx = 0;
                if (0 < this.splist.Sltpnls.Count)
                {
                    do
                    {
                        if (0 < this.splist.Sltpnls[topIdx].PnlSltBase.Bounds.Top)
                        {
                            break;
                        }
                        topIdx++;
                    }
                    while (topIdx < this.splist.Sltpnls.Count);
                }
                if (topIdx != this.splist.Sltpnls.Count)
                {
                    this.splist.Sltpnls[topIdx].LbxChInfo.Focus();
                    this.splist.Sltpnls[topIdx].LbxChInfo.SelectedIndex = 0;
                }
                if (topIdx != this.splist.Sltpnls.Count)
                {
                    this.splist.Sltpnls[topIdx].LbxChInfo.ClearSelected();
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Scrolls so the head row with routing number trg_rtno is on top, when there is one, and
        /// hides the jump combo either way.
        /// </summary>
        public void ChgDgvRtListTopRow(int trg_rtno)
        {
            int trgRow;

            trgRow = 0;
            if (0 < this.dgvRtLst.RowCount)
            {
                while ((this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value == (object)"") 
                       || (this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value == (object)"--")
                       || (((int)this.dgvRtLst.Rows[trgRow].Cells["RtNo"].Value) != trg_rtno))
                {
                    trgRow++;
                    if (trgRow >= this.dgvRtLst.RowCount)
                    {
                        break;
                    }
                }
            }
            if (trgRow != this.dgvRtLst.RowCount)
            {
                this.dgvRtLst.FirstDisplayedScrollingRowIndex = trgRow;
            }
            this.cbxRtLst.Visible = false;
            GC.KeepAlive(this);
        }

        private void cbxRtLst_SelectedIndexChanged(object sender, EventArgs e)
        {
            int trg_rtno;
            // Combo entries are 200 apart starting at 1, so index 3 gives 601.
            trg_rtno = (this.cbxRtLst.SelectedIndex * 200) + 1;
            this.ChgDgvRtListTopRow(trg_rtno);
        }

        private void cbxRtLst_Click(object sender, EventArgs e)
        {
            if ((this.cbxRtLst.Visible))
            {
                this.cbxRtLst.Visible = false;
            }
            GC.KeepAlive(this);
        }

        public void EnblFrm7Timer()
        {
            this.timFrm7.Enabled = true;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Draws the bandwidth bar: its width is the total times 185 over 2048, rounded up and
        /// capped at 185. Example: 565 + 5 = 570 gives 105450 / 2048 = 51.5, so 52 pixels. An init
        /// call paints crimson and stores ubwc_gpi in CurrBwGpi; other calls paint tomato and show
        /// 'Overflow' above 2048. CurrBw is stored on every call.
        /// </summary>
        public void UpdateBW_Meter(ushort ubwc, ushort ubwc_gpi, bool init)
        {
            int mtrWidth;

            Color backColor;
            backColor = new Color();

            string textBW;
            ushort val1;
            int calc;
            int remainder;
            int currBW;
            currBW = ubwc + ubwc_gpi;
            calc = currBW * 185;
            remainder = calc / 2048;
            mtrWidth = (calc % 2048 != 0) ? remainder + 1 : remainder;
            mtrWidth = (185 >= mtrWidth) ? mtrWidth : 185;

            backColor = Color.Tomato;
            textBW = "";
            if (init)
            {
                backColor = Color.Crimson;
                this.CurrBwGpi = ubwc_gpi;
            }
            else
            {
                if (2048 < currBW)
                {
                    textBW = "Overflow";
                }
            }

            this.lblBwBar.BackColor = backColor;
            this.lblBwBar.Text = textBW;
            this.CurrBw = ubwc;
            this.lblBwBar.Size = new Size(mtrWidth, 13);
            ushort val2;
            int val3 = 2048;
            val2 = ubwc_gpi;
            val1 = ubwc;
            this.lblBwTxt.Text = "( " + val1.ToString() + " + " + val2.ToString()
                                + " ) / " + val3.ToString();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adding 0xff to a byte wraps to one less, so each tick counts a non-zero countdown down;
        /// the combo hides when it reaches 0.
        /// </summary>
        private void timFrm7_Tick(object sender, EventArgs e)
        {
            byte rtLstCount;
            byte uidCount;
            if (this.cbxChLstUid_OpenCount != 0)
            {
                uidCount = (byte)(this.cbxChLstUid_OpenCount + 0xff);
                if ((this.cbxChLstUid_OpenCount = uidCount) == 0 && (this.cbxChLstUid.Visible))
                {
                    this.cbxChLstUid.Visible = false;
                }
            }
            if (this.cbxRtLst_OpenCount != 0)
            {
                rtLstCount = (byte)(this.cbxRtLst_OpenCount + 0xff);
                if ((this.cbxRtLst_OpenCount = rtLstCount) == 0 && (this.cbxRtLst.Visible))
                {
                    this.cbxRtLst.Visible = false;
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The timer is off while minimized and turned back on once the window is visible again.
        /// </summary>
        private void Form7_SizeChanged(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Minimized)
            {
                this.timFrm7.Enabled = false;
            }
            else
            {
                if (base.Visible && !(this.timFrm7.Enabled))
                {
                    this.timFrm7.Enabled = true;
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Stops the countdown timer as the window closes.
        /// </summary>
        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.timFrm7.Enabled))
            {
                this.timFrm7.Enabled = false;
            }
            GC.KeepAlive(this);
        }
    }
}
