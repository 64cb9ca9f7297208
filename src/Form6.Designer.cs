using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form6 : Form
	{
		//Form overrides dispose to clean up the component list.
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (disposing)
				{
					gh();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void gh()
		{
			Container components = this.components;
			if (components != null)
			{
				components.Dispose();
			}
			GC
			.KeepAlive(this);
		}

		//Required by the Windows Form Designer
		private Container components;

		public TextBox txtAddUId;

		public bool InvalidId;

		private CheckBox chkAddBx;
		private CheckBox chkAddNm;
		private CheckBox chkFdr;
		private CheckBox chkAddP;
		private ComboBox cbxAddId;
		private Button btnAdd;
		private TextBox txtAddName;
		public Label lblAddId;
		private Label lblAddName;
		private Button btnAddCancel;
		private GroupBox grpBoxOptn;
		private RadioButton radAdd2Ch;
		private RadioButton radAdd4Ch;
		private RadioButton rbnAddUex;
		private RadioButton rbnAddUst;
		private CheckBox chkAddCOM;
		private CheckBox chkAddSDI;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form6));
			this.cbxAddId = new ComboBox();
			this.btnAdd = new Button();
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.txtAddName = new TextBox();
			this.lblAddId = new Label();
			this.lblAddName = new Label();
			this.btnAddCancel = new Button();
			this.chkAddP = new CheckBox();
			this.chkAddP.CheckedChanged += new EventHandler(this.chkAddP_CheckedChanged);
			this.grpBoxOptn = new GroupBox();
			this.chkFdr = new CheckBox();
			this.radAdd2Ch = new RadioButton();
			this.radAdd4Ch = new RadioButton();
			this.chkAddBx = new CheckBox();
			this.chkAddNm = new CheckBox();
			this.txtAddUId = new TextBox();
			this.rbnAddUex = new RadioButton();
			this.rbnAddUst = new RadioButton();
			this.chkAddSDI = new CheckBox();
			this.chkAddCOM = new CheckBox();
			this.grpBoxOptn.SuspendLayout();
			this.SuspendLayout();
			//
			//cbxAddId
			//
			this.cbxAddId.BackColor = SystemColors.Window;
			this.cbxAddId.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxAddId.FlatStyle = FlatStyle.Flat;
			this.cbxAddId.FormattingEnabled = true;
			this.cbxAddId.Location = new Point(60, 12);
			this.cbxAddId.Name = "cbxAddId";
			this.cbxAddId.Size = new Size(40, 20);
			this.cbxAddId.TabIndex = 1;
			this.cbxAddId.Visible = false;
			//
			//btnAdd
			//
			this.btnAdd.DialogResult = DialogResult.OK;
			this.btnAdd.Location = new Point(105, 70);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(75, 23);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			//
			//txtAddName
			//
			this.txtAddName.Location = new Point(60, 44);
			this.txtAddName.Name = "txtAddName";
			this.txtAddName.Size = new Size(300, 19);
			this.txtAddName.TabIndex = 3;
			//
			//lblAddId
			//
			this.lblAddId.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
			this.lblAddId.Location = new Point(10, 12);
			this.lblAddId.Name = "lblAddId";
			this.lblAddId.Size = new Size(50, 20);
			this.lblAddId.TabIndex = 3;
			this.lblAddId.Text = "ID";
			this.lblAddId.TextAlign = ContentAlignment.MiddleLeft;
			//
			//lblAddName
			//
			this.lblAddName.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblAddName.Location = new Point(10, 44);
			this.lblAddName.Name = "lblAddName";
			this.lblAddName.Size = new Size(44, 19);
			this.lblAddName.TabIndex = 4;
			this.lblAddName.Text = "Name";
			this.lblAddName.TextAlign = ContentAlignment.MiddleLeft;
			//
			//btnAddCancel
			//
			this.btnAddCancel.DialogResult = DialogResult.Cancel;
			this.btnAddCancel.Location = new Point(196, 70);
			this.btnAddCancel.Name = "btnAddCancel";
			this.btnAddCancel.Size = new Size(75, 23);
			this.btnAddCancel.TabIndex = 5;
			this.btnAddCancel.Text = "Cancel";
			this.btnAddCancel.UseVisualStyleBackColor = true;
			//
			//chkAddP
			//
			this.chkAddP.AutoSize = true;
			this.chkAddP.Location = new Point(120, 5);
			this.chkAddP.Name = "chkAddP";
			this.chkAddP.Size = new Size(248, 16);
			this.chkAddP.TabIndex = 6;
			this.chkAddP.Text = "Copy Ch Parameters && Output Routing Nos.";
			this.chkAddP.UseVisualStyleBackColor = true;
			//
			//grpBoxOptn
			//
			this.grpBoxOptn.Controls.Add(this.chkFdr);
			this.grpBoxOptn.Controls.Add(this.radAdd2Ch);
			this.grpBoxOptn.Controls.Add(this.radAdd4Ch);
			this.grpBoxOptn.Location = new Point(135, 6);
			this.grpBoxOptn.Name = "grpBoxOptn";
			this.grpBoxOptn.Size = new Size(200, 55);
			this.grpBoxOptn.TabIndex = 2;
			this.grpBoxOptn.TabStop = false;
			this.grpBoxOptn.Text = "Box Options";
			//
			//chkFdr
			//
			this.chkFdr.AutoSize = true;
			this.chkFdr.Location = new Point(140, 18);
			this.chkFdr.Name = "chkFdr";
			this.chkFdr.Size = new Size(53, 16);
			this.chkFdr.TabIndex = 3;
			this.chkFdr.Text = "Fader";
			this.chkFdr.UseVisualStyleBackColor = true;
			//
			//radAdd2Ch
			//
			this.radAdd2Ch.AutoSize = true;
			this.radAdd2Ch.Location = new Point(12, 32);
			this.radAdd2Ch.Name = "radAdd2Ch";
			this.radAdd2Ch.Size = new Size(122, 16);
			this.radAdd2Ch.TabIndex = 2;
			this.radAdd2Ch.Text = "2 Monitor Channels";
			this.radAdd2Ch.UseVisualStyleBackColor = true;
			//
			//radAdd4Ch
			//
			this.radAdd4Ch.AutoSize = true;
			this.radAdd4Ch.Checked = true;
			this.radAdd4Ch.Location = new Point(12, 16);
			this.radAdd4Ch.Name = "radAdd4Ch";
			this.radAdd4Ch.Size = new Size(122, 16);
			this.radAdd4Ch.TabIndex = 1;
			this.radAdd4Ch.TabStop = true;
			this.radAdd4Ch.Text = "4 Monitor Channels";
			this.radAdd4Ch.UseVisualStyleBackColor = true;
			//
			//chkAddBx
			//
			this.chkAddBx.AutoSize = true;
			this.chkAddBx.Location = new Point(230, 24);
			this.chkAddBx.Name = "chkAddBx";
			this.chkAddBx.Size = new Size(86, 16);
			this.chkAddBx.TabIndex = 8;
			this.chkAddBx.Text = "Copy Boxes";
			this.chkAddBx.UseVisualStyleBackColor = true;
			//
			//chkAddNm
			//
			this.chkAddNm.AutoSize = true;
			this.chkAddNm.Enabled = false;
			this.chkAddNm.Location = new Point(120, 24);
			this.chkAddNm.Name = "chkAddNm";
			this.chkAddNm.Size = new Size(107, 16);
			this.chkAddNm.TabIndex = 9;
			this.chkAddNm.Text = "Copy Ch Names";
			this.chkAddNm.UseVisualStyleBackColor = true;
			//
			//txtAddUId
			//
			this.txtAddUId.Location = new Point(64, 12);
			this.txtAddUId.Name = "txtAddUId";
			this.txtAddUId.Size = new Size(45, 19);
			this.txtAddUId.TabIndex = 10;
			//
			//rbnAddUex
			//
			this.rbnAddUex.AutoSize = true;
			this.rbnAddUex.Location = new Point(120, 5);
			this.rbnAddUex.Name = "rbnAddUex";
			this.rbnAddUex.Size = new Size(111, 16);
			this.rbnAddUex.TabIndex = 11;
			this.rbnAddUex.Text = "Expanded Edition";
			this.rbnAddUex.UseVisualStyleBackColor = true;
			this.rbnAddUex.Visible = false;
			//
			//rbnAddUst
			//
			this.rbnAddUst.AutoSize = true;
			this.rbnAddUst.Location = new Point(120, 24);
			this.rbnAddUst.Name = "rbnAddUst";
			this.rbnAddUst.Size = new Size(107, 16);
			this.rbnAddUst.TabIndex = 12;
			this.rbnAddUst.Text = "Standard Edition";
			this.rbnAddUst.UseVisualStyleBackColor = true;
			this.rbnAddUst.Visible = false;
			//
			//chkAddSDI
			//
			this.chkAddSDI.AutoSize = true;
			this.chkAddSDI.Location = new Point(250, 5);
			this.chkAddSDI.Name = "chkAddSDI";
			this.chkAddSDI.Size = new Size(42, 16);
			this.chkAddSDI.TabIndex = 13;
			this.chkAddSDI.Text = "SDI";
			this.chkAddSDI.UseVisualStyleBackColor = true;
			this.chkAddSDI.Visible = false;
			//
			//chkAddCOM
			//
			this.chkAddCOM.AutoSize = true;
			this.chkAddCOM.Location = new Point(250, 24);
			this.chkAddCOM.Name = "chkAddCOM";
			this.chkAddCOM.Size = new Size(82, 16);
			this.chkAddCOM.TabIndex = 14;
			this.chkAddCOM.Text = "Serial COM";
			this.chkAddCOM.UseVisualStyleBackColor = true;
			this.chkAddCOM.Visible = false;
			//
			//Form6
			//
			this.AcceptButton = this.btnAdd;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnAddCancel;
			this.ClientSize = new Size(374, 99);
			this.Controls.Add(this.cbxAddId);
			this.Controls.Add(this.chkAddCOM);
			this.Controls.Add(this.chkAddSDI);
			this.Controls.Add(this.rbnAddUst);
			this.Controls.Add(this.rbnAddUex);
			this.Controls.Add(this.txtAddUId);
			this.Controls.Add(this.grpBoxOptn);
			this.Controls.Add(this.chkAddP);
			this.Controls.Add(this.btnAddCancel);
			this.Controls.Add(this.lblAddName);
			this.Controls.Add(this.lblAddId);
			this.Controls.Add(this.txtAddName);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.chkAddBx);
			this.Controls.Add(this.chkAddNm);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = (Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form6";
			this.StartPosition = FormStartPosition.Manual;
			this.grpBoxOptn.ResumeLayout(false);
			this.grpBoxOptn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
