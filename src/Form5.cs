/*
 * A fixed-size message dialog. makeNewDialog fills in the image, title and two-part message, uses
 * the tag string to decide whether to show the option button, then sizes the label and window from
 * an estimated count of wrapped lines. The tag is kept in Tag so the click handlers can classify
 * it with ChkTagE9I8 and call the static Acfrm15 methods. Moving the window reports its top-left
 * corner to Acfrm15 unless LocChgdByFrm1 is set.
 */
namespace LwcV3
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	public class Form5 : Form
	{
		/// <summary>
		/// While true, Form5_LocationChanged does not report the new position.
		/// </summary>
		public bool LocChgdByFrm1 = false;

		private PictureBox picErrDisp;

		private Label lblErr;

		private Button btnErrOK;

		private Button btnErrOptn;

		/// <summary>
		/// Hidden label used only to measure each message line's preferred width and height.
		/// </summary>
		private Label lblDummy;

		private PictureBox picHASP;

		private global::System.ComponentModel.Container components;

		public Form5()
		{
			// If InitializeComponent throws, the flag stays false and the half-built form is
			// disposed before the exception propagates.
			bool flag = false;
			try
			{
				InitializeComponent();
				LocChgdByFrm1 = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void FINALLY()
		{
			global::System.ComponentModel.Container container = components;
			if (container != null)
			{
				((global::System.IDisposable)container).Dispose();
			}
			GC.KeepAlive(this);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form5));
			picErrDisp = new PictureBox();
			lblErr = new Label();
			btnErrOK = new Button();
			btnErrOptn = new Button();
			lblDummy = new Label();
			picHASP = new PictureBox();
			((global::System.ComponentModel.ISupportInitialize)picErrDisp).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)picHASP).BeginInit();
			this.SuspendLayout();
			picErrDisp.BackColor = Color.Transparent;
			picErrDisp.Location = new Point(15, 12);
			picErrDisp.Name = "picErrDisp";
			picErrDisp.Size = new Size(32, 32);
			picErrDisp.TabIndex = 0;
			picErrDisp.TabStop = false;
			lblErr.AutoEllipsis = true;
			lblErr.BackColor = Color.Transparent;
			lblErr.Location = new Point(56, 12);
			lblErr.Name = "lblErr";
			lblErr.Size = new Size(424, 50);
			lblErr.TabIndex = 1;
			lblErr.Text = "Error";
			btnErrOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnErrOK.DialogResult = DialogResult.OK;
			btnErrOK.Location = new Point(203, 72);
			btnErrOK.Name = "btnErrOK";
			btnErrOK.Size = new Size(88, 21);
			btnErrOK.TabIndex = 2;
			btnErrOK.Text = "OK";
			btnErrOK.TextAlign = ContentAlignment.TopCenter;
			btnErrOK.UseVisualStyleBackColor = true;
			btnErrOK.Click += new global::System.EventHandler(btnErrOK_Click);
			btnErrOptn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnErrOptn.Location = new Point(58, 72);
			btnErrOptn.Name = "btnErrOptn";
			btnErrOptn.Size = new Size(88, 21);
			btnErrOptn.TabIndex = 4;
			btnErrOptn.TextAlign = ContentAlignment.TopCenter;
			btnErrOptn.UseVisualStyleBackColor = true;
			btnErrOptn.Visible = false;
			btnErrOptn.Click += new global::System.EventHandler(btnErrOptn_Click);
			this.AcceptButton = btnErrOK;
			this.AutoScaleMode = AutoScaleMode.None;
			lblDummy.Location = new Point(472, 9);
			lblDummy.Name = "lblDummy";
			lblDummy.Size = new Size(10, 12);
			lblDummy.TabIndex = 5;
			lblDummy.Text = "D";
			lblDummy.Visible = false;
			picHASP.BackColor = Color.Transparent;
			picHASP.BackgroundImageLayout = ImageLayout.None;
			picHASP.Image = (Image)resources.GetObject("picHASP.Image");
			picHASP.Location = new Point(56, 12);
			picHASP.Name = "picHASP";
			picHASP.Size = new Size(105, 76);
			picHASP.TabIndex = 6;
			picHASP.TabStop = false;
			picHASP.Visible = false;
			this.ClientSize = new Size(494, 101);
			this.Controls.Add(picHASP);
			this.Controls.Add(lblDummy);
			this.Controls.Add(btnErrOptn);
			this.Controls.Add(btnErrOK);
			this.Controls.Add(lblErr);
			this.Controls.Add(picErrDisp);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form5";
			this.StartPosition = FormStartPosition.Manual;
			this.LocationChanged += new global::System.EventHandler(Form5_LocationChanged);
			((global::System.ComponentModel.ISupportInitialize)picErrDisp).EndInit();
			((global::System.ComponentModel.ISupportInitialize)picHASP).EndInit();
			this.ResumeLayout(false);
		}

		public void makeNewDialog(string mainMsg, string suppMsg, string tagStr, byte mode, string txt, Image img)
		{
			picErrDisp.Image = img;
			Text = txt;
			// Resets the layout a previous call may have changed, since the same instance can be
			// reused.
			btnErrOK.Location = new Point(203, btnErrOK.Location.Y);
			btnErrOptn.Visible = false;
			// An empty tag throws here, and a 'W' tag also needs a second character.
			switch (tagStr[0])
			{
				case 'E':
				case 'I':
					if (tagStr.StartsWith("E9-") || tagStr.StartsWith("E19-") || tagStr.StartsWith("E20-") || tagStr.StartsWith("I8-"))
					{
						if (tagStr.StartsWith("E20-"))
						{
							btnErrOptn.Text = Acfrm15.frm5GetStrMsg(4);
						}
						else if (tagStr.StartsWith("E19-"))
						{
							btnErrOptn.Text = Acfrm15.frm5GetStrMsg(5);
						}
						else
						{
							btnErrOptn.Text = Acfrm15.frm5GetStrMsg(3);
						}
						btnErrOptn.Location = new Point(15, btnErrOptn.Location.Y);
						btnErrOptn.Width = 200;
						btnErrOK.Location = new Point(227, btnErrOK.Location.Y);
						btnErrOptn.Visible = true;
					}
					break;
				case 'W':
					if (tagStr[1] == '0')
					{
						btnErrOptn.Text = Acfrm15.frm5GetStrMsg(1);
						btnErrOptn.Location = new Point(58, btnErrOptn.Location.Y);
						btnErrOptn.Width = 88;
						btnErrOptn.Visible = true;
					}
					break;
				case 'T':
				case 'F':
					break;
				default:
					Text = "Lightwinder Commander Undefined Dialog";
					break;
			}
			Tag = tagStr;
			string str = "\r\n";
			string text = mainMsg + str + str + suppMsg;
			lblErr.Text = text;
			// For mainMsg "A" and suppMsg "B", this gives "A\r", "\r" and "B"; each lone "\r"
			// counts as one blank line.
			string[] array = text.Split(new char[1]
			{
				'\n'
			});
			byte num = 0;
			int num2 = 0;
			for (int i = 0; i < array.Length; i += 1)
			{
				if (array[i] == "\r")
				{
					num += 1;
				}
				else if (array[i] != "")
				{
					lblDummy.Text = array[i];
					if (num2 < lblDummy.PreferredHeight)
					{
						num2 = lblDummy.PreferredHeight;
					}
					int preferredWidth = lblDummy.PreferredWidth;
					int num4 = num2 / 2;
					// Rounds up the wrapped line count. With Width 424 and height 12 the usable
					// width is 418, so a 900-pixel line counts as 3 lines.
					num = (byte)(num + preferredWidth / (lblErr.Width - num4) + ((preferredWidth % (lblErr.Width - num4) != 0) ? 1 : 0));
				}
			}
			int num5 = array.Length;
			// Text ending in "\r\n" yields a trailing "\r" then "", and that extra counted line is
			// removed here.
			if (num5 > 1 && array[num5 - 1] == "" && array[array.Length - 2] == "\r")
			{
				num = (byte)(num - 1);
			}
			// Keeps at least three lines of height, and the window adds 87 pixels for the title
			// bar and buttons.
			num = (byte)((3 > num) ? 3 : num);
			int num6 = num * num2;
			lblErr.Size = new Size(lblErr.Width, num6);
			Size = new Size(500, num6 + 87);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns 1 for E9-, 2 for I8-, 3 for E20-, 4 for E19-, and 0 for any other tag.
		/// </summary>
		private byte ChkTagE9I8(string tagStr)
		{
			byte b = 0;
			try
			{
				if (tagStr.StartsWith("E20-"))
				{
					b = 3;
				}
				else if (tagStr.StartsWith("E9-"))
				{
					b = 1;
				}
				else if (tagStr.StartsWith("I8-"))
				{
					b = 2;
				}
				else
				{
					if (tagStr.StartsWith("E19-"))
					{
						b = 4;
					}
				}
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return b;
		}

		private void btnErrOptn_Click(object sender, EventArgs e)
		{
			byte b = 0;
			string str = (string)Tag;
			b = ChkTagE9I8(str);
			// Acfrm15 is notified for every tag. E9 tags, or a result of 1, go to frm5Err9_Closed,
			// while I8 and E20 tags otherwise leave the dialog open.
			int num = Acfrm15.frm5ErrDlgOptnButton(str);
			if (b == 1 || num == 1)
			{
				Acfrm15.frm5Err9_Closed();
			}
			else if (b == 0 || b == 4)
			{
				Close();
			}
		}

		private void btnErrOK_Click(object sender, EventArgs e)
		{
			try
			{
				string tagStr = (string)Tag;
				byte b = ChkTagE9I8(tagStr);
				// The dialog closes before Acfrm15 is told that an E9 dialog was closed.
				Close();
				if (b == 1)
				{
					Acfrm15.frm5Err9_Closed();
				}
			}
			finally
			{
				GC.KeepAlive(this);
			}
		}

		private void Form5_LocationChanged(object sender, EventArgs e)
		{
			Point topleft = default(Point);
			try
			{
				if (!LocChgdByFrm1)
				{
					topleft.X = Bounds.Left;
					topleft.Y = Bounds.Top;
					Acfrm15.frm5LocationChanged(topleft);
				}
			}
			finally
			{
				GC.KeepAlive(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal releases the components container.
			if (disposing)
			{
				try
				{
					FINALLY();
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
