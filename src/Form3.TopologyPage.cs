using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		private byte tpgHilite;		// link drawn highlighted: (side << 5) | unit row, 0 = none

		//---------------------------------------------------------------------
		//  トポロジ (topology page)
		//---------------------------------------------------------------------
		// Draws the units of the optical map in link order (each chain from a unit without an up
		// link, following the down links; closed loops after them), at their stored places or on
		// the grid. msg shows a note when some units have no link information; reset forgets the
		// stored places.
		public void UpdateTopologyMap(NEXT_UNIT[] map, bool msg, bool loopConn, bool reset)
		{
			byte unum = 0, id = 0;
			string nam = null;
			Acfrm13.frm3Get_U_InfoVer(ref unum);
			this.loopConn = loopConn;
			if (uidTpgOdr == null) uidTpgOdr = new byte[ConstData.UNIT_NUM];
			bool lost = false;
			for (byte u = 0; u < ConstData.UNIT_NUM; u++)
			{
				NEXT_UNIT nu = (map != null && map[u] != null) ? map[u] : new NEXT_UNIT();
				NextUnitFm3[u].myId = nu.myId;
				NextUnitFm3[u].upId = nu.upId;
				NextUnitFm3[u].dnId = nu.dnId;
				NextUnitFm3[u].opt = (u < unum) ? nu.opt : (byte)0;
				if (u < unum && nu.myId == 0xEEEE) lost = true;
			}
			bool[] placed = new bool[ConstData.UNIT_NUM];
			byte k = 0;
			for (int pass = 0; pass < 2; pass++)
			{
				for (int s = 0; s < unum; s++)
				{
					if (placed[s] || (pass == 0 && (NextUnitFm3[s].opt & 1) != 0)) continue;
					for (int u = s; u >= 0 && !placed[u]; u = ((NextUnitFm3[u].opt & 2) != 0) ? TpgRowOfId(NextUnitFm3[u].dnId, unum) : -1)
					{
						placed[u] = true;
						UidTpgyOrder[k] = uidTpgOdr[k] = (byte)u;
						k++;
					}
				}
			}
			for (k = 0; k < ConstData.UNIT_NUM; k++)
			{
				bool on = k < unum;
				pnlTplgy[k].Visible = lblTplgy[k].Visible = lblUnitId[k].Visible = on;
				if (!on) continue;
				byte u = uidTpgOdr[k];
				if (reset) tpgyPos[u, 0] = tpgyPos[u, 1] = -1;
				// Stored places are content coordinates less a 30 by 24 margin (pnlTplgy_MouseUp).
				Point p = (tpgyPos[u, 0] < 0)
					? new Point(k % 5 * 120 + 15, k / 5 * 60 + 48)
					: new Point(tpgyPos[u, 0] + 30 - tabTpg.HorizontalScroll.Value, tpgyPos[u, 1] + 24 - tabTpg.VerticalScroll.Value);
				pnlTplgy[k].Location = p;
				lblTplgy[k].Location = new Point(p.X, p.Y + 36);
				ushort uid = Acfrm13.frm3GetUnitIdNoName(u, ref id, ref nam);
				// Bit 7 of id: units are shown by their number
				lblUnitId[k].Text = ((id & 0x80) != 0) ? (id & 0x7F).ToString() : uid.ToString("X4");
				lblTplgy[k].Text = nam;
			}
			btnTpgRst.Visible = (unum != 0);
			if (msg && lost)
			{
				lblTpgMsg.Text = ConstData.TextForFrm3[46];
				pnlTpgMsg.Visible = true;
				pnlTpgMsg.BringToFront();
			}
			UpdateTopologyBackGround(true, 0);
		}

		private int TpgRowOfId(ushort uid, byte unum)
		{
			for (int u = 0; u < unum; u++)
			{
				if (NextUnitFm3[u].myId == uid) return u;
			}
			return -1;
		}

		void UpdateTopologyBackGround(bool redraw, byte hilite)
		{
			tpgHilite = hilite;
			if (redraw) tabTpg.Invalidate();
		}

		int PutPosOnGrid(int pos, int grid)
		{
			return (pos + grid / 2) / grid * grid;
		}

		// Lines between the centres of linked units; the link picked on the optics page
		// (lblOpt_MouseDown) is drawn thick.
		private void tabTpg_Paint(object sender, PaintEventArgs e)
		{
			byte unum = 0;
			Acfrm13.frm3Get_U_InfoVer(ref unum);
			int[] pnl = new int[ConstData.UNIT_NUM];
			for (int k = 0; k < unum && uidTpgOdr != null; k++)
			{
				pnl[uidTpgOdr[k]] = k;
			}
			Graphics g = e.Graphics;
			using (Pen pen = new Pen(Color.SteelBlue, 3), hpen = new Pen(Color.OrangeRed, 6))
			{
				for (int u = 0; u < unum && uidTpgOdr != null; u++)
				{
					for (int side = 1; side <= 2; side++)
					{
						if ((NextUnitFm3[u].opt & side) == 0) continue;
						int v = TpgRowOfId((side == 1) ? NextUnitFm3[u].upId : NextUnitFm3[u].dnId, unum);
						if (v < 0) continue;
						Rectangle a = pnlTplgy[pnl[u]].Bounds, b = pnlTplgy[pnl[v]].Bounds;
						g.DrawLine((tpgHilite == ((side << 5) | u)) ? hpen : pen,
							a.X + a.Width / 2, a.Y + a.Height / 2, b.X + b.Width / 2, b.Y + b.Height / 2);
					}
				}
			}
		}

		private void tabTpg_SizeChanged(object sender, EventArgs e)
		{
			UpdateTopologyBackGround(true, tpgHilite);
		}

		private void lblTpgX_Click(object sender, EventArgs e)
		{
			pnlTpgMsg.Visible = false;
		}

		private void btnTpgRst_Click(object sender, EventArgs e)
		{
			Acfrm13.frm3ResetUnitPos();
		}
	}
}
