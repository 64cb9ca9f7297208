using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;

namespace LwcV3
{
    public class Form10 : Form
    {

        /// <summary>
        /// Number of rows added to dgvVer since the last clear; it sets the grid height as uNum *
        /// 16 + 51, where 16 matches RowTemplate.Height.
        /// </summary>
        private byte uNum;

        private Button btnVerSav;

        /// <summary>
        /// True means the next details click must clear and refill the grid; it is cleared after
        /// each fill.
        /// </summary>
        private bool firstTime;

        private Label lblx86;

        private Button btnVerOK;

        private Label lblVer;

        private Label lblCprt;

        private DataGridView dgvVer;

        private Button btnVerDet;

        private DataGridViewTextBoxColumn Unit;

        private DataGridViewTextBoxColumn FW;

        private DataGridViewTextBoxColumn MainFPGA;

        private DataGridViewTextBoxColumn ES;

        private DataGridViewTextBoxColumn Pow;

        private DataGridViewTextBoxColumn SltA;

        private DataGridViewTextBoxColumn SltB;

        private DataGridViewTextBoxColumn SltC;

        private DataGridViewTextBoxColumn SltD;

        private DataGridViewTextBoxColumn SltE;

        private DataGridViewTextBoxColumn SltF;

        private DataGridViewTextBoxColumn SltG;

        private DataGridViewTextBoxColumn SltH;

        private DataGridViewTextBoxColumn SltI;

        private DataGridViewTextBoxColumn Box0;

        private DataGridViewTextBoxColumn Box1;

        private DataGridViewTextBoxColumn Box2;

        private DataGridViewTextBoxColumn Box3;

        private DataGridViewTextBoxColumn Box4;

        private DataGridViewTextBoxColumn Box5;

        private DataGridViewTextBoxColumn Box6;

        private DataGridViewTextBoxColumn Box7;

        private DataGridViewTextBoxColumn Box8;

        private DataGridViewTextBoxColumn Box9;

        private DataGridViewTextBoxColumn BoxA;

        private DataGridViewTextBoxColumn Boxb;

        private DataGridViewTextBoxColumn BoxC;

        private DataGridViewTextBoxColumn Boxd;

        private DataGridViewTextBoxColumn BoxE;

        private DataGridViewTextBoxColumn BoxF;
        private Container components;

        public Form10()
        {
            // If InitializeComponent or InitText4MyControl throws, flag stays false and is flipped
            // to true in the finally block, so the partly built form is disposed before the
            // exception moves on.
            bool flag = false;
            try
            {
                InitializeComponent();
                InitText4MyControl();
                uNum = 0;
                firstTime = true;
                flag = true;
            }
            finally
            {
                flag = !flag;
                if (flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes the components container when it is not null; Dispose(true) calls it before the
        /// base disposal.
        /// </summary>
        private void gc()
        {
            Container container = components;
            if (container != null)
            {
                container.Dispose();
            }

            GC.KeepAlive(this);
        }

        private void InitializeComponent()
        {
            DataGridViewColumn[] array = new DataGridViewColumn[30];
            var componentResourceManager = new ComponentResourceManager(typeof(Form10));
            lblx86 = new Label();
            btnVerOK = new Button();
            lblVer = new Label();
            lblCprt = new Label();
            dgvVer = new DataGridView();
            Unit = new DataGridViewTextBoxColumn();
            FW = new DataGridViewTextBoxColumn();
            MainFPGA = new DataGridViewTextBoxColumn();
            ES = new DataGridViewTextBoxColumn();
            Pow = new DataGridViewTextBoxColumn();
            SltA = new DataGridViewTextBoxColumn();
            SltB = new DataGridViewTextBoxColumn();
            SltC = new DataGridViewTextBoxColumn();
            SltD = new DataGridViewTextBoxColumn();
            SltE = new DataGridViewTextBoxColumn();
            SltF = new DataGridViewTextBoxColumn();
            SltG = new DataGridViewTextBoxColumn();
            SltH = new DataGridViewTextBoxColumn();
            SltI = new DataGridViewTextBoxColumn();
            Box0 = new DataGridViewTextBoxColumn();
            Box1 = new DataGridViewTextBoxColumn();
            Box2 = new DataGridViewTextBoxColumn();
            Box3 = new DataGridViewTextBoxColumn();
            Box4 = new DataGridViewTextBoxColumn();
            Box5 = new DataGridViewTextBoxColumn();
            Box6 = new DataGridViewTextBoxColumn();
            Box7 = new DataGridViewTextBoxColumn();
            Box8 = new DataGridViewTextBoxColumn();
            Box9 = new DataGridViewTextBoxColumn();
            BoxA = new DataGridViewTextBoxColumn();
            Boxb = new DataGridViewTextBoxColumn();
            BoxC = new DataGridViewTextBoxColumn();
            Boxd = new DataGridViewTextBoxColumn();
            BoxE = new DataGridViewTextBoxColumn();
            BoxF = new DataGridViewTextBoxColumn();
            btnVerDet = new Button();
            btnVerSav = new Button();
            ((ISupportInitialize)dgvVer).BeginInit();
            SuspendLayout();
            lblx86.AutoSize = true;
            lblx86.BackColor = Color.Transparent;
            lblx86.Font = new Font("Arial Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblx86.ForeColor = Color.Coral;
            lblx86.Location = new Point(458, 91);
            lblx86.Name = "lblx86";
            lblx86.Size = new Size(129, 45);
            lblx86.TabIndex = 2;
            lblx86.Text = "[ x86 ]";
            lblx86.Visible = false;
            btnVerOK.BackColor = Color.Transparent;
            btnVerOK.DialogResult = DialogResult.Cancel;
            btnVerOK.FlatStyle = FlatStyle.Flat;
            btnVerOK.ForeColor = Color.DimGray;
            btnVerOK.ImageAlign = ContentAlignment.TopCenter;
            btnVerOK.Location = new Point(444, 256);
            btnVerOK.Name = "btnVerOK";
            btnVerOK.Size = new Size(75, 21);
            btnVerOK.TabIndex = 0;
            btnVerOK.Text = "OK";
            btnVerOK.UseVisualStyleBackColor = false;
            lblVer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblVer.AutoSize = true;
            lblVer.BackColor = Color.Transparent;
            lblVer.Font = new Font("Arial Black", 20.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblVer.ForeColor = Color.RoyalBlue;
            lblVer.Location = new Point(374, 57);
            lblVer.Name = "lblVer";
            lblVer.Size = new Size(331, 101);
            lblVer.TabIndex = 1;
            lblVer.Text = "version";
            lblCprt.BackColor = Color.Transparent;
            lblCprt.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCprt.ForeColor = Color.Black;
            lblCprt.Location = new Point(0, 286);
            lblCprt.Name = "lblCprt";
            lblCprt.Size = new Size(530, 15);
            lblCprt.TabIndex = 3;
            lblCprt.TextAlign = ContentAlignment.MiddleCenter;
            dgvVer.AllowUserToAddRows = false;
            dgvVer.AllowUserToDeleteRows = false;
            dgvVer.AllowUserToResizeColumns = false;
            dgvVer.AllowUserToResizeRows = false;
            dgvVer.BackgroundColor = Color.WhiteSmoke;
            dgvVer.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dgvVer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            array[0] = Unit;
            array[1] = FW;
            array[2] = MainFPGA;
            array[3] = ES;
            array[4] = Pow;
            array[5] = SltA;
            array[6] = SltB;
            array[7] = SltC;
            array[8] = SltD;
            array[9] = SltE;
            array[10] = SltF;
            array[11] = SltG;
            array[12] = SltH;
            array[13] = SltI;
            array[14] = Box0;
            array[15] = Box1;
            array[16] = Box2;
            array[17] = Box3;
            array[18] = Box4;
            array[19] = Box5;
            array[20] = Box6;
            array[21] = Box7;
            array[22] = Box8;
            array[23] = Box9;
            array[24] = BoxA;
            array[25] = Boxb;
            array[26] = BoxC;
            array[27] = Boxd;
            array[28] = BoxE;
            array[29] = BoxF;
            dgvVer.Columns.AddRange(array);
            dgvVer.Location = new Point(0, 303);
            dgvVer.MultiSelect = false;
            dgvVer.Name = "dgvVer";
            dgvVer.RowHeadersWidth = 10;
            dgvVer.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvVer.RowTemplate.DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvVer.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvVer.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
            dgvVer.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvVer.RowTemplate.Height = 16;
            dgvVer.Size = new Size(530, 48);
            dgvVer.TabIndex = 4;
            dgvVer.TabStop = false;
            dgvVer.Visible = false;
            Unit.HeaderText = "Unit";
            Unit.MinimumWidth = 15;
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.Resizable = DataGridViewTriState.False;
            Unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            Unit.Width = 120;
            FW.HeaderText = "Firm- ware";
            FW.MinimumWidth = 15;
            FW.Name = "FW";
            FW.ReadOnly = true;
            FW.Resizable = DataGridViewTriState.False;
            FW.SortMode = DataGridViewColumnSortMode.NotSortable;
            FW.Width = 38;
            MainFPGA.HeaderText = "Main FPGA";
            MainFPGA.MinimumWidth = 15;
            MainFPGA.Name = "MainFPGA";
            MainFPGA.ReadOnly = true;
            MainFPGA.Resizable = DataGridViewTriState.False;
            MainFPGA.SortMode = DataGridViewColumnSortMode.NotSortable;
            MainFPGA.Width = 38;
            ES.HeaderText = "Sync";
            ES.MinimumWidth = 15;
            ES.Name = "ES";
            ES.ReadOnly = true;
            ES.Resizable = DataGridViewTriState.False;
            ES.SortMode = DataGridViewColumnSortMode.NotSortable;
            ES.Width = 33;
            Pow.HeaderText = "Power";
            Pow.MinimumWidth = 15;
            Pow.Name = "Pow";
            Pow.ReadOnly = true;
            Pow.Resizable = DataGridViewTriState.False;
            Pow.SortMode = DataGridViewColumnSortMode.NotSortable;
            Pow.Width = 39;
            SltA.HeaderText = "Slot A";
            SltA.MinimumWidth = 15;
            SltA.Name = "SltA";
            SltA.ReadOnly = true;
            SltA.Resizable = DataGridViewTriState.False;
            SltA.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltA.Width = 28;
            SltB.HeaderText = "Slot B";
            SltB.MinimumWidth = 15;
            SltB.Name = "SltB";
            SltB.ReadOnly = true;
            SltB.Resizable = DataGridViewTriState.False;
            SltB.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltB.Width = 28;
            SltC.HeaderText = "Slot C";
            SltC.MinimumWidth = 15;
            SltC.Name = "SltC";
            SltC.ReadOnly = true;
            SltC.Resizable = DataGridViewTriState.False;
            SltC.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltC.Width = 28;
            SltD.HeaderText = "Slot D";
            SltD.MinimumWidth = 15;
            SltD.Name = "SltD";
            SltD.ReadOnly = true;
            SltD.Resizable = DataGridViewTriState.False;
            SltD.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltD.Width = 28;
            SltE.HeaderText = "Slot E";
            SltE.MinimumWidth = 15;
            SltE.Name = "SltE";
            SltE.ReadOnly = true;
            SltE.Resizable = DataGridViewTriState.False;
            SltE.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltE.Width = 28;
            SltF.HeaderText = "Slot F";
            SltF.MinimumWidth = 15;
            SltF.Name = "SltF";
            SltF.ReadOnly = true;
            SltF.Resizable = DataGridViewTriState.False;
            SltF.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltF.Width = 28;
            SltG.HeaderText = "Slot G";
            SltG.MinimumWidth = 15;
            SltG.Name = "SltG";
            SltG.ReadOnly = true;
            SltG.Resizable = DataGridViewTriState.False;
            SltG.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltG.Width = 28;
            SltH.HeaderText = "Slot H";
            SltH.MinimumWidth = 15;
            SltH.Name = "SltH";
            SltH.ReadOnly = true;
            SltH.Resizable = DataGridViewTriState.False;
            SltH.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltH.Width = 28;
            SltI.HeaderText = "Slot I";
            SltI.MinimumWidth = 15;
            SltI.Name = "SltI";
            SltI.ReadOnly = true;
            SltI.Resizable = DataGridViewTriState.False;
            SltI.SortMode = DataGridViewColumnSortMode.NotSortable;
            SltI.Width = 28;
            Box0.HeaderText = "Box 0";
            Box0.MinimumWidth = 15;
            Box0.Name = "Box0";
            Box0.ReadOnly = true;
            Box0.Resizable = DataGridViewTriState.False;
            Box0.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box0.Width = 28;
            Box1.HeaderText = "Box 1";
            Box1.MinimumWidth = 15;
            Box1.Name = "Box1";
            Box1.ReadOnly = true;
            Box1.Resizable = DataGridViewTriState.False;
            Box1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box1.Width = 28;
            Box2.HeaderText = "Box 2";
            Box2.MinimumWidth = 15;
            Box2.Name = "Box2";
            Box2.ReadOnly = true;
            Box2.Resizable = DataGridViewTriState.False;
            Box2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box2.Width = 28;
            Box3.HeaderText = "Box 3";
            Box3.MinimumWidth = 15;
            Box3.Name = "Box3";
            Box3.ReadOnly = true;
            Box3.Resizable = DataGridViewTriState.False;
            Box3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box3.Width = 28;
            Box4.HeaderText = "Box 4";
            Box4.MinimumWidth = 15;
            Box4.Name = "Box4";
            Box4.ReadOnly = true;
            Box4.Resizable = DataGridViewTriState.False;
            Box4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box4.Width = 28;
            Box5.HeaderText = "Box 5";
            Box5.MinimumWidth = 15;
            Box5.Name = "Box5";
            Box5.ReadOnly = true;
            Box5.Resizable = DataGridViewTriState.False;
            Box5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box5.Width = 28;
            Box6.HeaderText = "Box 6";
            Box6.MinimumWidth = 15;
            Box6.Name = "Box6";
            Box6.ReadOnly = true;
            Box6.Resizable = DataGridViewTriState.False;
            Box6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box6.Width = 28;
            Box7.HeaderText = "Box 7";
            Box7.MinimumWidth = 15;
            Box7.Name = "Box7";
            Box7.ReadOnly = true;
            Box7.Resizable = DataGridViewTriState.False;
            Box7.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box7.Width = 28;
            Box8.HeaderText = "Box 8";
            Box8.MinimumWidth = 15;
            Box8.Name = "Box8";
            Box8.ReadOnly = true;
            Box8.Resizable = DataGridViewTriState.False;
            Box8.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box8.Width = 28;
            Box9.HeaderText = "Box 9";
            Box9.MinimumWidth = 15;
            Box9.Name = "Box9";
            Box9.ReadOnly = true;
            Box9.Resizable = DataGridViewTriState.False;
            Box9.SortMode = DataGridViewColumnSortMode.NotSortable;
            Box9.Width = 28;
            BoxA.HeaderText = "Box A";
            BoxA.MinimumWidth = 15;
            BoxA.Name = "BoxA";
            BoxA.ReadOnly = true;
            BoxA.Resizable = DataGridViewTriState.False;
            BoxA.SortMode = DataGridViewColumnSortMode.NotSortable;
            BoxA.Width = 28;
            Boxb.HeaderText = "Box b";
            Boxb.MinimumWidth = 15;
            Boxb.Name = "Boxb";
            Boxb.ReadOnly = true;
            Boxb.Resizable = DataGridViewTriState.False;
            Boxb.SortMode = DataGridViewColumnSortMode.NotSortable;
            Boxb.Width = 28;
            BoxC.HeaderText = "Box C";
            BoxC.MinimumWidth = 15;
            BoxC.Name = "BoxC";
            BoxC.ReadOnly = true;
            BoxC.Resizable = DataGridViewTriState.False;
            BoxC.SortMode = DataGridViewColumnSortMode.NotSortable;
            BoxC.Width = 28;
            Boxd.HeaderText = "Box d";
            Boxd.MinimumWidth = 15;
            Boxd.Name = "Boxd";
            Boxd.ReadOnly = true;
            Boxd.Resizable = DataGridViewTriState.False;
            Boxd.SortMode = DataGridViewColumnSortMode.NotSortable;
            Boxd.Width = 28;
            BoxE.HeaderText = "Box E";
            BoxE.MinimumWidth = 15;
            BoxE.Name = "BoxE";
            BoxE.ReadOnly = true;
            BoxE.Resizable = DataGridViewTriState.False;
            BoxE.SortMode = DataGridViewColumnSortMode.NotSortable;
            BoxE.Width = 28;
            BoxF.HeaderText = "Box F";
            BoxF.MinimumWidth = 15;
            BoxF.Name = "BoxF";
            BoxF.ReadOnly = true;
            BoxF.Resizable = DataGridViewTriState.False;
            BoxF.SortMode = DataGridViewColumnSortMode.NotSortable;
            BoxF.Width = 28;
            btnVerDet.BackColor = Color.Transparent;
            btnVerDet.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnVerDet.ForeColor = Color.MidnightBlue;
            btnVerDet.ImageAlign = ContentAlignment.TopCenter;
            btnVerDet.Location = new Point(443, 229);
            btnVerDet.Name = "btnVerDet";
            btnVerDet.Size = new Size(75, 21);
            btnVerDet.TabIndex = 5;
            btnVerDet.UseVisualStyleBackColor = false;
            btnVerDet.Click += btnVerDet_Click;
            btnVerSav.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVerSav.BackColor = Color.Transparent;
            btnVerSav.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnVerSav.ForeColor = Color.Black;
            btnVerSav.ImageAlign = ContentAlignment.TopCenter;
            btnVerSav.Location = new Point(417, 275);
            btnVerSav.Name = "btnVerSav";
            btnVerSav.Size = new Size(101, 21);
            btnVerSav.TabIndex = 6;
            btnVerSav.UseVisualStyleBackColor = false;
            btnVerSav.Visible = false;
            btnVerSav.Click += btnVerSav_Click;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.None;
            CancelButton = btnVerOK;
            ClientSize = new Size(530, 301);
            Controls.Add(btnVerSav);
            Controls.Add(btnVerDet);
            Controls.Add(dgvVer);
            Controls.Add(lblCprt);
            Controls.Add(btnVerOK);
            Controls.Add(lblVer);
            Controls.Add(lblx86);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = nameof(Form10);
            StartPosition = FormStartPosition.Manual;
            ((ISupportInitialize)dgvVer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it writes to controls created there; each
        /// text is fetched from Acfrm110 by its numeric index.
        /// </summary>
        private void InitText4MyControl()
        {
            lblCprt.Text = Acfrm110.frm110GetText4MyControl(2);
            btnVerDet.Text = Acfrm110.frm110GetText4MyControl(8);
            btnVerSav.Text = Acfrm110.frm110GetText4MyControl(22);
            lblVer.Text = Acfrm110.frm110GetVerStr();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The window title is the two arguments joined with nothing between them.
        /// </summary>
        public void makeNewAddWindow(string ttlTxt, string optnTxt)
        {
            Text = ttlTxt + optnTxt;
            lblx86.Visible = false;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Maps one coded version byte to cell text: 255 gives an empty string, which the caller
        /// treats as leave the cell blank; 254, 16 and 0 have fixed marks; any other value is
        /// shifted down by 17 before lookup, so 18 is passed as 1.
        /// </summary>
        public string CnvtVerStr(byte d)
        {
            string text;
            if (d == byte.MaxValue)
            {
                text = "";
            }

            else if (d == 254)
            {
                text = "xx";
            }

            else if (d == 16)
            {
                text = "-";
            }

            else if (d == 0)
            {
                text = "?";
            }

            else
            {
                text = Acfrm110.frm110GetASCII((byte)(d - 17));
            }

            GC.KeepAlive(this);
            return text;
        }

        /// <summary>
        /// Queries entries 0 through 23, a byte counter that stops with a break after 23, and adds
        /// a grid row only for entries where frm110GetVersionInfo returns true.
        /// </summary>
        private void AddVersionInfo2DgvVer()
        {
            byte b;
            string str;
            byte b2;
            byte b3 = default;
            byte b4 = default;
            byte b5 = default;
            byte b6 = default;
            string module = null;
            var array = new byte[28];
            b2 = 0;
            while (true)
            {
                if (Acfrm110.frm110GetVersionInfo(b2, ref module, ref b3, ref b4, ref b5, ref array, ref b6))
                {
                    // When b6 is 3, the first version number is shown reduced by 2, so b3 = 5
                    // gives "3."; otherwise b3 is shown as is.
                    if (b6 == 3)
                    {
                        var num = b3 - 2;
                        str = num + ".";
                    }

                    else
                    {
                        var b7 = b3;
                        str = b7 + ".";
                    }

                    var b8 = b4;
                    var b9 = b5;
                    str = str + b8 + "." + b9;
                    // The row starts with the module name and the version string, and the other 28
                    // cells are preset to empty strings, so that byte values converted to empty
                    // strings leave their cells blank.
                    var array2 = new object[30];
                    array2[0] = module;
                    array2[1] = str;
                    array2[2] = "";
                    array2[3] = "";
                    array2[4] = "";
                    array2[5] = "";
                    array2[6] = "";
                    array2[7] = "";
                    array2[8] = "";
                    array2[9] = "";
                    array2[10] = "";
                    array2[11] = "";
                    array2[12] = "";
                    array2[13] = "";
                    array2[14] = "";
                    array2[15] = "";
                    array2[16] = "";
                    array2[17] = "";
                    array2[18] = "";
                    array2[19] = "";
                    array2[20] = "";
                    array2[21] = "";
                    array2[22] = "";
                    array2[23] = "";
                    array2[24] = "";
                    array2[25] = "";
                    array2[26] = "";
                    array2[27] = "";
                    array2[28] = "";
                    array2[29] = "";
                    dgvVer.Rows.Add(array2);
                    for (b = 0;
                        b < 28;
                        b = (byte) (b + 1U))
                    {
                        var text = CnvtVerStr(array[b]);
                        if (text != "")
                        {
                            var index = dgvVer.Rows.Count - 1;
                            // Byte b of the array goes to column b + 2, so array[0] fills the
                            // MainFPGA column and array[27] fills the last Box column.
                            var index2 = b + 2;
                            dgvVer.Rows[index].Cells[index2].Value = text;
                        }
                    }

                    uNum = (byte) (uNum + 1U);
                    var size = dgvVer.Size;
                    // For example, after three rows the grid is 3 * 16 + 51 = 99 pixels high.
                    var size2 = new Size(size.Width, uNum * 16 + 51);
                    dgvVer.Size = size2;
                }

                if (b2 == 23)
                {
                    break;
                }

                b2 = (byte) (b2 + 1U);
            }

            GC.KeepAlive(this);
        }

        public void EnblVerDetailsButton([MarshalAs(UnmanagedType.U1)] bool enbl)
        {
            btnVerDet.Enabled = enbl;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Collapses the form if the grid is open and disables the details button. After this call,
        /// firstTime is always true, so the next details click queries fresh data.
        /// </summary>
        public void HideDgvVerCompulsively()
        {
            btnVerDet.Enabled = false;
            if (dgvVer.Visible)
            {
                var bounds = Bounds;
                var size = new Size(bounds.Width, 329);
                Size = size;
                dgvVer.Visible = false;
                btnVerSav.Visible = false;
            }

            if (!firstTime)
            {
                firstTime = true;
            }
        }

        /// <summary>
        /// Refills the grid first if needed, so the expanded height is computed from the updated
        /// grid size, then toggles between the collapsed and expanded layouts.
        /// </summary>
        private void btnVerDet_Click(object sender, EventArgs e)
        {
            if (firstTime)
            {
                dgvVer.Rows.Clear();
                uNum = 0;
                AddVersionInfo2DgvVer();
                firstTime = false;
            }

            if (dgvVer.Visible)
            {
                var bounds = Bounds;
                var size = new Size(bounds.Width, 329);
                Size = size;
                dgvVer.Visible = false;
                btnVerSav.Visible = false;
            }
            else
            {
                var size2 = dgvVer.Size;
                var bounds2 = Bounds;
                // The grid sits at y = 303, below the base layout; with two rows the grid is 83
                // high and the form becomes 445.
                var size3 = new Size(bounds2.Width, size2.Height + 362);
                Size = size3;
                dgvVer.Visible = true;
                btnVerSav.Visible = true;
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// The form passes nothing to frm110SaveVerAsCSV, so what is saved is decided by Acfrm110,
        /// not by the grid contents.
        /// </summary>
        private void btnVerSav_Click(object sender, EventArgs e)
        {
            Acfrm110.frm110SaveVerAsCSV();
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // When disposing, gc runs inside try, so base.Dispose(true) still runs if gc throws;
            // the finalizer path only calls the base with false.
            if (A_0)
            {
                try
                {
                    gc();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
