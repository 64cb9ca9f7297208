/*
 * A dialog for adding or copying a unit, changing a unit ID or adding a box, depending on a
 * context number. The caller first runs makeNewAddWindow, which shows the controls for that
 * context, fills in defaults and a title suffix, and stores the context in Tag. btnAdd_Click then
 * reads Tag to choose which Acfrm16 call gets the entered values, sets InvalidId when an add, copy
 * or ID change returns nonzero, and closes the form. chkAddP_CheckedChanged lets names be copied
 * only when parameters are copied too.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form6 : Form
	{

		public Form6()
		{
			this.InitializeComponent();
			// Mask 3 sets bit 0 (Add button text) and bit 1 (Cancel button text), so both captions
			// come from Acfrm16 at construction.
			this.InitText4MyControl(3, false);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			bool idok = true;
			// Tag must hold a boxed byte, as makeNewAddWindow stores it, or these unboxing casts
			// throw. Contexts 0 to 3 add a unit and 4 copies one.
			if ((byte)this.Tag < 5)
			{
				byte opt = 0;
				// Only adding a new unit builds edition flags; a copy (context 4) passes opt as 0.
				// Example: Expanded with COM and SDI checked gives 10 | 4 | 1 = 15.
				if ((byte)this.Tag < 4)
				{
					if (this.rbnAddUst.Checked)
					{
						opt = 0;
					}
					else
					{
						opt = 10;
					}
					if (this.chkAddCOM.Checked)
					{
						opt |= 4;
					}
					if (this.chkAddSDI.Checked)
					{
						opt |= 1;
					}
				}
				if (Acfrm16.frm6AddCopyUnit((byte)this.Tag, this.txtAddUId.Text, this.txtAddName.Text, this.chkAddP.Checked, this.chkAddNm.Checked, this.chkAddBx.Checked, false, opt, 0) != 0)
				{
					this.InvalidId = true;
				}
			}
			else if ((byte)this.Tag == 6)
			{
				if (Acfrm16.frm6ChgUnitID(this.txtAddUId.Text) != 0)
				{
					this.InvalidId = true;
				}
			}
			else if ((10 <= (byte)this.Tag && (byte)this.Tag <= 14) || (50 <= (byte)this.Tag && (byte)this.Tag <= 54))
			{
				byte num;
				// idok is true here, so an unchecked 2-channel option gives 4 monitor channels and
				// a checked one gives 2.
				if (this.radAdd2Ch.Checked != idok)
				{
					num = 4;
				}
				else
				{
					num = 2;
				}
				Acfrm16.frm6AddBox((byte)this.Tag, this.cbxAddId.Text, num, this.chkFdr.Checked);
			}
			// Runs for every context, including any value no branch handles, such as 5.
			this.Close();
		}

		private void chkAddP_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkAddP.Checked)
			{
				this.chkAddNm.Enabled = true;
			}
			else
			{
				// Names can't be copied without parameters, so a checked names box is cleared
				// before it is disabled.
				if (this.chkAddNm.Checked)
				{
					this.chkAddNm.Checked = false;
				}
				this.chkAddNm.Enabled = false;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Each bit of trg_bm picks one button whose caption is fetched; chg only affects the Add
		/// button's text.
		/// </summary>
		public void InitText4MyControl(byte trg_bm, [MarshalAs(UnmanagedType.U1)] bool chg)
		{
			if ((trg_bm & 1) != 0)
			{
				this.btnAdd.Text = Acfrm16.frm6GetText4MyControl(0, chg);
			}
			if ((trg_bm & 2) != 0)
			{
				this.btnAddCancel.Text = Acfrm16.frm6GetText4MyControl(1, false);
			}
			GC.KeepAlive(this);
		}

		public void makeNewAddWindow(byte cntxt_id, byte num, byte[] idlst, string copied_name, [MarshalAs(UnmanagedType.U1)] bool bx_exist, ushort unit_id)
		{
			if (cntxt_id == 4)
			{
				this.chkAddP.Visible = true;
				this.chkAddNm.Visible = true;
				this.cbxAddId.Visible = false;
				this.txtAddUId.Visible = true;
			}
			else
			{
				this.chkAddP.Visible = false;
				this.chkAddNm.Visible = false;
				// For box contexts the IDs are listed as hex digits, e.g. 10 becomes "A". idlst
				// needs at least num entries, and num must be 1 or more, because selecting index 0
				// in an empty list throws.
				if ((10 <= cntxt_id && cntxt_id <= 14) || (50 <= cntxt_id && cntxt_id <= 54))
				{
					this.cbxAddId.Items.Clear();
					byte i = 0;
					if (num > 0)
					{
						for (i = 0; i < num; i = unchecked((byte)(i + 1)))
						{
							byte unit_cntxt_id = idlst[i];
							this.cbxAddId.Items.Add(unit_cntxt_id.ToString("X1"));
						}
					}
					this.cbxAddId.SelectedIndex = 0;
					this.cbxAddId.Visible = true;
					this.txtAddUId.Visible = false;
				}
				else
				{
					this.cbxAddId.Visible = false;
					this.txtAddUId.Visible = true;
				}
			}
			if ((cntxt_id == 4) && bx_exist)
			{
				this.chkAddBx.Visible = true;
			}
			else
			{
				this.chkAddBx.Visible = false;
			}
			// Contexts 0 and 1 default to Expanded; 2 and 3 offer only Standard, which
			// btnAdd_Click encodes as 0.
			if (cntxt_id <= 1)
			{
				this.rbnAddUex.Visible = true;
				this.rbnAddUst.Visible = true;
				this.chkAddCOM.Visible = true;
				this.chkAddSDI.Visible = true;
				this.rbnAddUex.Checked = true;
				this.chkAddCOM.Checked = true;
				this.chkAddSDI.Checked = true;
			}
			else if (cntxt_id <= 3)
			{
				this.rbnAddUex.Visible = false;
				this.rbnAddUst.Visible = true;
				this.chkAddCOM.Visible = true;
				this.chkAddSDI.Visible = true;
				this.rbnAddUst.Checked = true;
				this.chkAddCOM.Checked = true;
				this.chkAddSDI.Checked = true;
			}
			else
			{
				this.rbnAddUex.Visible = false;
				this.rbnAddUst.Visible = false;
				this.chkAddCOM.Visible = false;
				this.chkAddSDI.Visible = false;
			}
			if (cntxt_id < 5)
			{
				this.txtAddName.Visible = true;
				this.lblAddName.Visible = true;
				this.grpBoxOptn.Visible = false;
				if (cntxt_id < 4)
				{
					if (cntxt_id == 0)
					{
						this.txtAddName.Text = "LWB-24";
					}
					else if (cntxt_id == 1)
					{
						this.txtAddName.Text = "LWB-72";
					}
					else if (cntxt_id == 3)
					{
						this.txtAddName.Text = "LWB-64S";
					}
					else
					{
						this.txtAddName.Text = "LWB-16S";
					}
				}
				else
				{
					this.txtAddName.Text =
					copied_name
					+ " (Copy)";
				}
			}
			else
			{
				this.txtAddName.Visible = false;
				this.lblAddName.Visible = false;
				switch (cntxt_id)
				{
					case 10:
					case 50:
						{
							this.grpBoxOptn.Visible = true;
							break;
						}

					default:
						{
							this.grpBoxOptn.Visible = false;
							break;
						}
				}
				if (cntxt_id == 6)
				{
					// Shown as four hex digits, e.g. 0x00AB becomes "00AB", for frm6ChgUnitID to
					// read back.
					this.txtAddUId.Text = unit_id.ToString("X4");
				}
			}

			switch (cntxt_id)
			{
				case 0:
					{
						// Adds to the existing caption rather than replacing it.
						this.Text =
						this.Text
						+ " - Add LWB-24";
						break;
					}

				case 1:
					{
						this.Text =
						this.Text
						+ " - Add LWB-72";
						break;
					}

				case 2:
					{
						this.Text =
						this.Text
						+ " - Add LWB-16S";
						break;
					}

				case 3:
					{
						this.Text =
						this.Text
						+ " - Add LWB-64S";
						break;
					}

				case 4:
					{
						this.Text =
						this.Text
						+ " - Copy [" + copied_name + "]";
						break;
					}

				case 6:
					{
						this.Text =
						this.Text
						+ " - Change Unit ID";
						break;
					}

				case 10:
				case 50:
					{
						this.Text =
						this.Text
						+ " - Add Commentary Box";
						break;
					}

				case 11:
				case 51:
					{
						this.Text =
						this.Text
						+ " - Add Remote Box";
						break;
					}

				case 12:
				case 52:
					{
						this.Text =
						this.Text
						+ " - Add 4in/4out Audio Box";
						break;
					}

				case 13:
				case 53:
					{
						this.Text =
						this.Text
						+ " - Add 8in Audio Box";
						break;
					}

				case 14:
				case 54:
					{
						this.Text =
						this.Text
						+ " - Add 8out Audio Box";
						break;
					}
			}

			// Stored last as a boxed byte, the form btnAdd_Click unboxes to choose its action.
			this.Tag = cntxt_id;
		}
	}
}
