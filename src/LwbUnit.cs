/*
 * Holds an in-memory configuration model for units, their boxes and their per-slot modules.
 * LwbUnit keeps most settings twice, as a plain field and a T-suffixed twin, and LwbUnitCommon
 * gives both copies the same defaults. A unit's module array stays null until SetNos allocates it,
 * so SetNos must run before InitUnitConfig fills any slot. LwbList holds the units, and its Insert
 * keeps them in ascending id order. RtGroup holds a route group with a fixed set of nine member
 * records.
 */
namespace LwcV3;

using System;
using System.Collections.Generic;// リストを使う際に必要

/// <summary>
/// One unit's settings: scalar fields, fixed-size arrays built in LwbUnitCommon, a list of CcsBox
/// objects and an array of Module entries indexed by slot number.
/// </summary>
public class LwbUnit
{
	private string type; //unit type
	private ushort id; //unit ID
	private byte nos; //number of slots of SIGNAL LWB
	private string name; //LWB name string
	private string nameT;
	private byte no_dot; //dot-through enable
	private byte no_dotT;
	private byte optn_bm; //LWB installed optional boards bitmap
	private byte fver; //FPGA version
	private byte mfpga; //MVF2400/3100 or unknow
	private byte syncv; //SYNC block version
	private byte pwver; //power supply version
	/// <summary>
	/// Three version bytes exposed through SverMaj, SverMid and SverMin, separate from syncv, which
	/// the Sver property returns.
	/// </summary>
	private byte sver_maj, sver_mid, sver_min;
	private byte @lock; //EXT lock status
	private byte fdrthr; // FADER threshhold level
	private ushort monthr; //MONITOR threshhold level
	private byte reflvl; //out clock phase
	private byte outclk_fmt; //out clock format
	private byte outclk_fmtT;
	private byte lgcymdl_fs; //Legacy Module Fs mode
	private byte lgcymdl_fsT; //Legacy Module Fs mode
	private byte def_fs; //100-cable format mode
	private ushort rn_atasgn; //Route name auto assign
	private int[] tg_rtno; //TG output route No.
	private int[] tg_rtnoT;
	private ushort tg_fs;
	private ushort tg_fsT;
	/// <summary>
	/// Reset to 0 by LwbUnitCommon and otherwise only read and written through the VspbTgn
	/// property; the other vsbp_* fields follow the same pattern.
	/// </summary>
	private int vsbp_tgn; //addres point when TG is analyzed.
	private byte[] mo_grp; //Monitor group(1-64)
	private byte[] mo_grpT; //Monitor group(1-64)
	private int[] mo_rtno; //Mointor channel output route No.
	private int[] mo_rtnoT;
	private string[] mo_name; //Monitor channnel port name string
	private string[] mo_nameT;
	private byte mo_fs; //Monitor out Fs.
	private byte mo_fsT;
	private byte mo_infs; //Monitor input Fs.
	private byte mo_infsT;
	private byte mo_src; //Monitor source
	private byte mo_srcT;
	private byte mo_in_sel; //Monitor input select
	private byte mo_in_selT;
	private byte mo_96kptt; //96kHz pattern select
	private byte mo_96kpttT;
	private int vsbp_fmd; //address point when MO is analyzed.
	private byte[] dly_fs; //FS mode for Delay assignment
	private byte[] dly_fsT; //FS mode for Delay assignment
	/// <summary>
	/// Indexed [channel 0..127, block 0..1], matching the two entries of dly_fs and dly_time.
	/// </summary>
	private int[,] dly_rtno; //Delay output route No.
	private int[,] dly_rtnoT;
	private ushort[] dly_time;
	private ushort[] dly_timeT;
	private string[,] dly_name;
	private int vsbp_dly; //address pont when DELAY is analyzed.
	private ushort emb_dir; //Embedder direction 4bit×16 0:LWB->MADI 1:MADI->LWB
	private ushort emb_dirT;
	private byte[] emb_grp; //Block data grouping mode (up to 64)
	private byte[] emb_grpT;
	private int[] emb_rtno; //Embedd output route No.
	private int[] emb_rtnoT;
	private string[] emb_name; //Embedded Signal name
	private string[] emb_nameT;
	private ushort emb_src_bm; //Embmedder source bitmap
	private ushort emb_src_bmT;
	private byte emb_fs; //Embedding sample frequency mode 1:48kprallel/96kserial 2:96kparallel/192kserial
	private byte emb_fsT;
	private int vsbp_emb; //addres point when EMBEDDER is analyzed.
	private byte sdi_vld_chnum;
	private byte sdi_vld_chnumT;
	private byte sdi_fmt; //SDI format mode
	private byte sdi_fmtT;
	private byte sdi_dir; //SDI direction
	private byte sdi_dirT;
	private byte sdi_srcch; //SDI Source Channel
	private byte sdi_srcchT;
	private bool sdi_gen; //SDI 8Ch generation
	private bool sdi_genT;
	private int vsbp_sdi; //addres point when SDI is analyzed.
	private byte[] serial_fmt; //Serial format mode
	private byte[] serial_fmtT;
	private byte rs422_mode; //Rs-422 mode 1:wcp 2:lan6522
	private byte rs422_modeT;
	private byte rs485_trm; //Rs-485 not used mode
	private byte rs485_trmT;
	private int vsbp_ser; //addres point when SERIAL is analyzed.
	private byte gpio_ins; //GPIO installed bitmap
	private ushort gpio_dir; //GPIO direction
	private ushort gpio_dirT;
	private ushort gpio_stts;
	private byte[] gpio_rtno;
	private byte[] gpio_rtnoT;
	private int vsbp_gpi; //address point when GPIO is analyzed
	private string[] trsvr_ptnm;
	/// <summary>
	/// Indexed by slot number; null until SetNos runs, after which each slot stays null until
	/// InitUnitConfig fills it.
	/// </summary>
	private Module[] module;
	private List<CcsBox> boxes; //Lsi create List<CcsBox> inside

	/// <summary>
	/// The parameterless constructor starts with an empty box list. Id 0xEEEE marks a unit with no
	/// id assigned.
	/// </summary>
	public LwbUnit()
	{
		this.type = "";
		this.id = 0xEEEE;
		this.boxes = new List<CcsBox>();
		LwbUnitCommon();
	}

	/// <summary>
	/// Like the parameterless constructor, this leaves nos at 0 and module null; call SetNos before
	/// using LwbMod or InitUnitConfig.
	/// </summary>
	public LwbUnit(string type, ushort id)
	{
		this.type = type;
		this.id = id;
		this.boxes = new List<CcsBox>();
		LwbUnitCommon();
	}

	/// <summary>
	/// Public, so it can be called again later: it then allocates new arrays and restores the
	/// defaults, but leaves type, id, names, nos, module, boxes, version bytes, lock, thresholds,
	/// reflvl, def_fs and vsbp_ser unchanged.
	/// </summary>
	public void LwbUnitCommon()
	{
		this.tg_rtno = new int[6];
		this.tg_rtnoT = new int[6];
		this.mo_grp = new byte[64];
		this.mo_grpT = new byte[64];
		this.mo_rtno = new int[128];
		this.mo_rtnoT = new int[128];
		this.mo_name = new string[128];
		this.mo_nameT = new string[128];
		this.dly_time = new ushort[2];
		this.dly_timeT = new ushort[2];
		this.dly_fs = new byte[2];
		this.dly_fsT = new byte[2];
		this.dly_rtno = new int[128, 2];
		this.dly_rtnoT = new int[128, 2];
		this.dly_name = new string[128, 2];
		this.emb_grp = new byte[64];
		this.emb_grpT = new byte[64];
		this.emb_rtno = new int[64];
		this.emb_rtnoT = new int[64];
		this.emb_name = new string[64];
		this.emb_nameT = new string[64];
		this.serial_fmt = new byte[2];
		this.serial_fmtT = new byte[2];
		this.gpio_rtno = new byte[16];
		this.gpio_rtnoT = new byte[16];

		//change from 16box -> virtual 2box: 20141222
		this.trsvr_ptnm = new string[2];

		//clear all route No. and route name
		for (byte j = 0; j < 128; j++)
		{
			// A single pass of 128 clears arrays of sizes 128, 64, 16, 6 and 2 through nested
			// bounds checks; for example, j = 5 clears monitor, delay-name, group, embed, GPIO and
			// TG entries but no delay time, because that needs j < 2.
			this.mo_rtno[j] = 0;
			this.mo_rtnoT[j] = 0;
			this.mo_name[j] = "";
			this.mo_nameT[j] = "";

			//clear delay route name
			for (byte k = 0; k < 2; k++)
			{
				this.dly_name[j, k] = "";
			}
			if (j < 64)
			{
				this.mo_grp[j] = 0;
				this.mo_grpT[j] = 0;
				//Monitor Grouping
				this.emb_grp[j] = 0;
				//Block data grouping mode (up to 64)
				this.emb_grpT[j] = 0;
				//Block data grouping mode (up to 64)
				this.emb_rtno[j] = 0;
				this.emb_rtnoT[j] = 0;
				//Block data Route No.
				this.emb_name[j] = "";
				//Block data name
				this.emb_nameT[j] = "";
				//Block data name
				if (j < 16)
				{
					this.gpio_rtno[j] = 0;
					//GPIO OUTPUT Route No.
					this.gpio_rtnoT[j] = 0;
					if (j < 6)
					{
						this.tg_rtno[j] = 0;
						//TG output Route No.
						this.tg_rtnoT[j] = 0;
						//TG output Route No.
						if (j < 3)
						{
							// The j < 3 test above adds nothing by itself, since only j < 2 does
							// any work.
							if (j < 2)
							{
								// Both copies start with the same nonzero value, unlike most route
								// and mode fields, which start at 0.
								this.dly_time[j] = 0x8001;
								this.dly_timeT[j] = 0x8001;
								//delay time
								this.dly_fs[j] = 0;
								this.dly_fsT[j] = 0;
								//Delay Fs mode
								this.serial_fmt[j] = 0x0C;
								this.serial_fmtT[j] = 0x0C;
								//Serial format mode
							}
						}
					}
				}
			}
		}
		//clear dynamic parameters
		this.optn_bm = 0;
		this.no_dotT = 0;
		this.no_dot = 0;
		this.outclk_fmtT = 0;
		this.outclk_fmt = 0;
		this.lgcymdl_fsT = 0;
		this.lgcymdl_fs = 0;
		this.rn_atasgn = 0;
		this.tg_fsT = 0;
		this.tg_fs = 0;
		this.mo_fsT = 0;
		this.mo_fs = 0;
		this.mo_infsT = 0;
		this.mo_infs = 0;
		this.mo_srcT = 0;
		this.mo_src = 0;
		this.mo_in_selT = 0;
		this.mo_in_sel = 0;
		this.mo_96kpttT = 0;
		this.mo_96kptt = 0;
		this.emb_dirT = 0xFFFF;
		this.emb_dir = 0xFFFF;
		this.emb_src_bmT = 0;
		this.emb_src_bm = 0;
		this.emb_fsT = 0;
		this.emb_fs = 0;
		this.sdi_vld_chnumT = 0;
		this.sdi_vld_chnum = 0;
		// The SDI format, direction and source channel defaults are nonzero constants, set equally
		// in both copies.
		this.sdi_fmtT = 0x0C;
		this.sdi_fmt = 0x0C;
		this.sdi_dirT = 0xAA;
		this.sdi_dir = 0xAA;
		this.sdi_srcchT = 0xE4;
		this.sdi_srcch = 0xE4;
		this.sdi_genT = false;
		this.sdi_gen = false;
		this.rs422_modeT = 1;
		this.rs422_mode = 1;
		this.rs485_trmT = 1;
		this.rs485_trm = 1;

		this.gpio_ins = 0;
		this.gpio_dirT = 0xFFFF;
		this.gpio_dir = 0xFFFF;
		this.gpio_stts = 0;

		this.vsbp_gpi = 0;
		this.vsbp_sdi = 0;
		this.vsbp_emb = 0;
		this.vsbp_dly = 0;
		this.vsbp_fmd = 0;
		this.vsbp_tgn = 0;
	}

	public string Type
	{
		get { return this.type; }
		set { this.type = value; }
	}

	public ushort Id
	{
		get { return this.id; }
		set { this.id = value; }
	}

	public byte Nos
	{
		get { return this.nos; }
		set { this.nos = value; }
	}

	public string Name
	{
		get { return this.name; }
		set { this.name = value; }
	}

	public string NameT
	{
		get { return this.nameT; }
		set { this.nameT = value; }
	}

	public byte No_dot
	{
		get { return this.no_dot; }
		set { this.no_dot = value; }
	}

	public byte No_dotT
	{
		get { return this.no_dotT; }
		set { this.no_dotT = value; }
	}

	public byte Fver
	{
		get { return this.fver; }
		set { this.fver = value; }
	}

	public byte M_Fpga
	{
		get { return this.mfpga; }
		set { this.mfpga = value; }
	}

	public byte Sver
	{
		get { return this.syncv; }
		set { this.syncv = value; }
	}

	public byte PWver
	{
		get { return this.pwver; }
		set { this.pwver = value; }
	}

	public byte SverMaj
	{
		get { return this.sver_maj; }
		set { this.sver_maj = value; }
	}

	public byte SverMid
	{
		get { return this.sver_mid; }
		set { this.sver_mid = value; }
	}

	public byte SverMin
	{
		get { return this.sver_min; }
		set { this.sver_min = value; }
	}

	public byte OptnBM
	{
		get { return this.optn_bm; }
		set { this.optn_bm = value; }
	}

	public byte RefLvl
	{
		get { return this.reflvl; }
		set { this.reflvl = value; }
	}

	public byte OutClkFmt
	{
		get { return this.outclk_fmt; }
		set { this.outclk_fmt = value; }
	}

	public byte OutClkFmtT
	{
		get { return this.outclk_fmtT; }
		set { this.outclk_fmtT = value; }
	}

	public byte LgcyMdlFs
	{
		get { return this.lgcymdl_fs; }
		set { this.lgcymdl_fs = value; }
	}

	public byte LgcyMdlFsT
	{
		get { return this.lgcymdl_fsT; }
		set { this.lgcymdl_fsT = value; }
	}

	public byte DefFs
	{
		get { return this.def_fs; }
		set { this.def_fs = value; }
	}

	public ushort RnAtAsgn
	{
		get { return this.rn_atasgn; }
		set { this.rn_atasgn = value; }
	}

	/// <summary>
	/// Array properties hand out the live array, so element writes by a caller change this unit;
	/// the setter swaps the reference with no length check.
	/// </summary>
	public int[] Tg_Rtno
	{
		get { return this.tg_rtno; }
		set { this.tg_rtno = value; }
	}

	public int[] Tg_RtnoT
	{
		get { return this.tg_rtnoT; }
		set { this.tg_rtnoT = value; }
	}

	public ushort tg_Fs
	{
		get { return this.tg_fs; }
		set { this.tg_fs = value; }
	}

	public ushort tg_FsT
	{
		get { return this.tg_fsT; }
		set { this.tg_fsT = value; }
	}

	public int VspbTgn
	{
		get { return this.vsbp_tgn; }
		set { this.vsbp_tgn = value; }
	}

	public byte MO_Fs
	{
		get { return this.mo_fs; }
		set { this.mo_fs = value; }
	}

	public byte MO_FsT
	{
		get { return this.mo_fsT; }
		set { this.mo_fsT = value; }
	}

	public byte MO_InFs
	{
		get { return this.mo_infs; }
		set { this.mo_infs = value; }
	}

	public byte MO_InFsT
	{
		get { return this.mo_infsT; }
		set { this.mo_infsT = value; }
	}

	public byte[] MO_Grp
	{
		get { return this.mo_grp; }
		set { this.mo_grp = value; }
	}

	public byte[] MO_GrpT
	{
		get { return this.mo_grpT; }
		set { this.mo_grpT = value; }
	}

	public int[] MO_Rtno
	{
		get { return this.mo_rtno; }
		set { this.mo_rtno = value; }
	}

	public int[] MO_RtnoT
	{
		get { return this.mo_rtnoT; }
		set { this.mo_rtnoT = value; }
	}

	public string[] MO_Name
	{
		get { return this.mo_name; }
		set { this.mo_name = value; }
	}

	public string[] MO_NameT
	{
		get { return this.mo_nameT; }
		set { this.mo_nameT = value; }
	}

	public byte MO_Src
	{
		get { return this.mo_src; }
		set { this.mo_src = value; }
	}

	public byte MO_SrcT
	{
		get { return this.mo_srcT; }
		set { this.mo_srcT = value; }
	}

	public byte MO_InSel
	{
		get { return this.mo_in_sel; }
		set { this.mo_in_sel = value; }
	}

	public byte MO_InSelT
	{
		get { return this.mo_in_selT; }
		set { this.mo_in_selT = value; }
	}

	public byte MO_96kPatt
	{
		get { return this.mo_96kptt; }
		set { this.mo_96kptt = value; }
	}

	public byte MO_96kPattT
	{
		get { return this.mo_96kpttT; }
		set { this.mo_96kpttT = value; }
	}

	public int VspbFmd
	{
		get { return this.vsbp_fmd; }
		set { this.vsbp_fmd = value; }
	}

	public byte[] Dly_Fs
	{
		get { return this.dly_fs; }
		set { this.dly_fs = value; }
	}

	public byte[] Dly_FsT
	{
		get { return this.dly_fsT; }
		set { this.dly_fsT = value; }
	}

	public int[,] Dly_Rtno
	{
		get { return this.dly_rtno; }
		set { this.dly_rtno = value; }
	}

	public int[,] Dly_RtnoT
	{
		get { return this.dly_rtnoT; }
		set { this.dly_rtnoT = value; }
	}

	public ushort[] Dly_Time
	{
		get { return this.dly_time; }
		set { this.dly_time = value; }
	}

	public ushort[] Dly_TimeT
	{
		get { return this.dly_timeT; }
		set { this.dly_timeT = value; }
	}

	public string[,] Dly_Name
	{
		get { return this.dly_name; }
		set { this.dly_name = value; }
	}

	public int VspbDly
	{
		get { return this.vsbp_dly; }
		set { this.vsbp_dly = value; }
	}

	public ushort EmbDir
	{
		get { return this.emb_dir; }
		set { this.emb_dir = value; }
	}

	public ushort EmbDirT
	{
		get { return this.emb_dirT; }
		set { this.emb_dirT = value; }
	}

	public byte[] Emb_Grp
	{
		get { return this.emb_grp; }
		set { this.emb_grp = value; }
	}

	public byte[] Emb_GrpT
	{
		get { return this.emb_grpT; }
		set { this.emb_grpT = value; }
	}

	public int[] Emb_Rtno
	{
		get { return this.emb_rtno; }
		set { this.emb_rtno = value; }
	}

	public int[] Emb_RtnoT
	{
		get { return this.emb_rtnoT; }
		set { this.emb_rtnoT = value; }
	}

	public string[] Emb_Name
	{
		get { return this.emb_name; }
		set { this.emb_name = value; }
	}

	public string[] Emb_NameT
	{
		get { return this.emb_nameT; }
		set { this.emb_nameT = value; }
	}

	public ushort EmbSrcBm
	{
		get { return this.emb_src_bm; }
		set { this.emb_src_bm = value; }
	}

	public ushort EmbSrcBmT
	{
		get { return this.emb_src_bmT; }
		set { this.emb_src_bmT = value; }
	}

	public byte EmbFs
	{
		get { return this.emb_fs; }
		set { this.emb_fs = value; }
	}

	public byte EmbFsT
	{
		get { return this.emb_fsT; }
		set { this.emb_fsT = value; }
	}

	public int VspbEmb
	{
		get { return this.vsbp_emb; }
		set { this.vsbp_emb = value; }
	}

	public byte SdiChNum
	{
		get { return this.sdi_vld_chnum; }
		set { this.sdi_vld_chnum = value; }
	}

	public byte SdiChNumT
	{
		get { return this.sdi_vld_chnumT; }
		set { this.sdi_vld_chnumT = value; }
	}

	public byte SdiFmt
	{
		get { return this.sdi_fmt; }
		set { this.sdi_fmt = value; }
	}

	public byte SdiFmtT
	{
		get { return this.sdi_fmtT; }
		set { this.sdi_fmtT = value; }
	}

	public byte SdiDir
	{
		get { return this.sdi_dir; }
		set { this.sdi_dir = value; }
	}

	public byte SdiDirT
	{
		get { return this.sdi_dirT; }
		set { this.sdi_dirT = value; }
	}

	public byte SdiSrcCh
	{
		get { return this.sdi_srcch; }
		set { this.sdi_srcch = value; }
	}

	public byte SdiSrcChT
	{
		get { return this.sdi_srcchT; }
		set { this.sdi_srcchT = value; }
	}

	public bool SdiGen
	{
		get { return this.sdi_gen; }
		set { this.sdi_gen = value; }
	}

	public bool SdiGenT
	{
		get { return this.sdi_genT; }
		set { this.sdi_genT = value; }
	}

	public int VspbSdi
	{
		get { return this.vsbp_sdi; }
		set { this.vsbp_sdi = value; }
	}

	public byte[] SerialFmt
	{
		get { return this.serial_fmt; }
		set { this.serial_fmt = value; }
	}

	public byte[] SerialFmtT
	{
		get { return this.serial_fmtT; }
		set { this.serial_fmtT = value; }
	}

	public byte Rs422Mode
	{
		get { return this.rs422_mode; }
		set { this.rs422_mode = value; }
	}

	public byte Rs422ModeT
	{
		get { return this.rs422_modeT; }
		set { this.rs422_modeT = value; }
	}

	public byte Rs485Trm
	{
		get { return this.rs485_trm; }
		set { this.rs485_trm = value; }
	}

	public byte Rs485TrmT
	{
		get { return this.rs485_trmT; }
		set { this.rs485_trmT = value; }
	}

	public int VspbSer
	{
		get { return this.vsbp_ser; }
		set { this.vsbp_ser = value; }
	}

	public byte GpiO_Ins
	{
		get { return this.gpio_ins; }
		set { this.gpio_ins = value; }
	}

	public ushort GpiO_Dir
	{
		get { return this.gpio_dir; }
		set { this.gpio_dir = value; }
	}

	public ushort GpiO_DirT
	{
		get { return this.gpio_dirT; }
		set { this.gpio_dirT = value; }
	}

	public ushort GpiO_Stts
	{
		get { return this.gpio_stts; }
		set { this.gpio_stts = value; }
	}

	public byte[] GpiO_Rtno
	{
		get { return this.gpio_rtno; }
		set { this.gpio_rtno = value; }
	}

	public byte[] GpiO_RtnoT
	{
		get { return this.gpio_rtnoT; }
		set { this.gpio_rtnoT = value; }
	}

	public int VspbGpi
	{
		get { return this.vsbp_gpi; }
		set { this.vsbp_gpi = value; }
	}

	/// <summary>
	/// Returns null until SetNos has run.
	/// </summary>
	public Module[] LwbMod
	{
		get { return module; }
		set { this.module = value; }
	}

	public byte Lock
	{
		get { return this.@lock; }
		set { this.@lock = value; }
	}

	public byte FdrThr
	{
		get { return this.fdrthr; }
		set { this.fdrthr = value; }
	}

	public ushort MonThr
	{
		get { return this.monthr; }
		set { this.monthr = value; }
	}

	/// <summary>
	/// Has no setter, so the list instance stays fixed while its contents change through Add,
	/// Remove and Clear.
	/// </summary>
	public List<CcsBox> Boxes
	{
		get { return this.boxes; }
	}

	public string[] TrnsvrPtNm
	{
		get { return this.trsvr_ptnm; }
		set { this.trsvr_ptnm = value; }
	}

	/// <summary>
	/// The count is cast to byte, so 256 boxes would read as 0; the setter discards any assigned
	/// value.
	/// </summary>
	public byte bNum //box number
	{
		get
		{
			byte value = (byte)boxes.Count;
			// GC.KeepAlive only keeps this object reachable up to this call; it does not change
			// the returned count.
			GC.KeepAlive(this);
			return value;
		}
		set
		{
		}
	}

	public void Clear()
	{
		this.boxes.Clear();
		GC.KeepAlive(this);
	}

	public void Add(CcsBox box)
	{
		boxes.Add(box);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Builds a new CcsBox from the four bytes and appends it, so duplicate type and id pairs are
	/// allowed.
	/// </summary>
	public void Add(byte type, byte id, byte slt, byte bcch)
	{
		CcsBox box = new CcsBox(type, id, slt, bcch);
		boxes.Add(box);
		GC.KeepAlive(this);
	}

	public void Remove(CcsBox box)
	{
		boxes.Remove(box);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Removes only the first box whose type and id both match; the break is required, because
	/// continuing a foreach over a modified List throws InvalidOperationException.
	/// </summary>
	public void Remove(byte type, byte id)
	{
		foreach (CcsBox box in this.boxes)
		{
			if (box.Type == type && box.Id == id)
			{
				boxes.Remove(box);
				GC.KeepAlive(this);
				break;
			}
		}
	}

	/// <summary>
	/// Builds a fresh Module in slot s, sized from the module id mid, the hard id hid and the
	/// channel count chnum. s must be below the length given to SetNos, or the indexing throws.
	/// </summary>
	public void InitUnitConfig(byte s, byte mid, byte hid, byte chnum)
	{
		//sはslot番号
		byte j;
		byte ch;

		if (module[s] != null)
		{
			module[s] = null;
		}
		module[s] = new Module();
		// Id 0x17 always gets 128-entry arrays while still storing the caller's chnum; for
		// example, chnum 16 yields 128 names and route numbers, chnum 16, one fs entry and 64
		// group entries.
		ch = (mid != 0x17) ? chnum : (byte)128;

		module[s].type = mid;
		if (mid == 0x18)
		{
			// For id 0x18, hid 1 gives frontRear true and hard 1; any other hid gives false and 0.
			module[s].frontRear = (hid == 1);
			module[s].hard = (byte)(module[s].frontRear ? 1 : 0);
		}
		else
		{
			module[s].hard = hid;
		}
		module[s].chnum = (mid == 0x17) ? chnum : ch;
		module[s].ver = 0;
		// Id 0x0D doubles the name and peak arrays but not rtno; for example, chnum 8 yields 16
		// names, 16 peaks and 8 route numbers.
		if (mid == 0x0D)
		{
			module[s].name = new string[ch * 2];
			module[s].nameT = new string[ch * 2];
		}
		else
		{
			module[s].name = new string[ch];
			module[s].nameT = new string[ch];
		}
		module[s].rtno = new int[ch];
		module[s].rtnoT = new int[ch];
		if (mid == 0x0D)
		{
			module[s].peak = new byte[ch * 2];
		}
		else
		{
			module[s].peak = new byte[ch];
		}
		module[s].vsbp = 0;
		if (mid == 0x17)
		{
			module[s].fs = new byte[1];
			module[s].fsT = new byte[1];
			module[s].grp_exslt_dir = new byte[ch >> 1];
			module[s].grp_exslt_dirT = new byte[ch >> 1];
		}
		else
		{
			// One fs entry per channel pair, rounded down: chnum 8 gives 4 and chnum 7 gives 3.
			module[s].fs = new byte[ch >> 1];
			module[s].fsT = new byte[ch >> 1];

			// Ids not listed here, apart from 0x17 handled above, get no grp_exslt_dir arrays from
			// this method.
			switch (mid)
			{
				case 0x01://NM2300-MIB
				case 0x02://NM2300-CBx8
				case 0x04://NM2300-CBx16, NM2300-CB_NS8
				case 0x06://NM2284 N-MUX3
				case 0x0C://N-MUX5x24
				case 0x0D://NM2286
				case 0x18:
				case 0x19://NM2200-IT
				case 0x1A://NM2200-OP
				case 0x1B://NM2200-MADI
					module[s].grp_exslt_dir = new byte[ch];
					module[s].grp_exslt_dirT = new byte[ch];
					break;
				case 0x07://NM2300-CBx8H
					module[s].grp_exslt_dir = new byte[ch >> 1];
					//上4ch, 下4chのやつ
					//[0]bit0～1: 上4chの外部結線状態, bit2-3: 下4chの外部結線状態
					module[s].grp_exslt_dirT = new byte[ch >> 1];
					break;
				case 0x16://NM2283 N-MUX4
					module[s].grp_exslt_dir = new byte[9];
					module[s].grp_exslt_dirT = new byte[9];
					// Four 255 entries in bxodr, set only for id 0x16.
					module[s].bxodr = new byte[] { 255, 255, 255, 255 };
					break;
				default:
					break;
			}
		}
		// Fills only the first ch names with ""; for id 0x0D the upper half of name, and all of
		// nameT and peak, keep their array defaults.
		for (j = 0; j < ch; j++)
		{
			module[s].name[j] = "";
			module[s].rtno[j] = 0;
		}
		// The 18-entry intercom gain and route arrays exist only for ids 0x06, 0x0C and 0x0D.
		switch (mid)
		{
			case 0x06:
			case 0x0C:
			case 0x0D:
				module[s].intcmGain = new byte[18];
				module[s].intcmGainT = new byte[18];//ゲイン値
				module[s].intcmRtno = new int[18];
				module[s].intcmRtnoT = new int[18];//入力元ルート番号
				break;
			default:
				break;
		}
		switch (mid)
		{
			case 0x01:
				module[s].gain_bxi = new byte[ch];
				module[s].gain_bxiT = new byte[ch];
				break;
			case 0x19://NM2200-IT
				// For id 0x19 the gain arrays are created only when hid is 0 or 1.
				if (hid <= 1)
				{
					module[s].gain_bxi = new byte[ch];
					module[s].gain_bxiT = new byte[ch];
				}
				break;
			case 0x16://NM2283 N-MUX4
				module[s].gain_bxi = new byte[4];
				module[s].gain_bxiT = new byte[4];
				break;
			default:
				break;
		}
		if (mid >= 0x19)
		{
			module[s].fs = new byte[4];
			module[s].fsT = new byte[4];
		}
	}

	/// <summary>
	/// Allocates a new array of nos empty slots, dropping every module built earlier by
	/// InitUnitConfig.
	/// </summary>
	public void SetNos(byte nos)
	{
		this.nos = nos;
		module = new Module[nos];
	}
}

/// <summary>
/// Ordered list of units; Insert keeps ascending id order, while the Add overloads just append.
/// </summary>
public class LwbList
{
	private List<LwbUnit> units; //Lsi create Collection<LwbUnit> automatically.

	public LwbList()
	{
		this.units = new List<LwbUnit>();
	}

	public void Clear()
	{
		this.units.Clear();
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Places the unit before the first unit with a larger id, so equal ids go after existing ones;
	/// with ids 3 and 7, inserting 5 stops at i = 1 and gives 3, 5, 7.
	/// </summary>
	public void Insert(string type, ushort id)
	{
		byte i;
		LwbUnit unit = new LwbUnit(type, id);

		for (i = 0; i < this.uNum; i++)
		{
			//ネストを浅く
			if (id < this.units[i].Id)
			{
				this.units.Insert(i, unit);
				break;
			}
		}
		// After an insert and break, uNum has grown, so i stays below it and no second copy is
		// appended; only a full scan with no larger id reaches this append.
		if (i == this.uNum)
		{ //if id bigger than all registed, add.
			this.units.Add(unit);
			GC.KeepAlive(this);
		}
	}

	public void Add()
	{
		LwbUnit unit = new LwbUnit();
		this.units.Add(unit);
		GC.KeepAlive(this);
	}

	public void Add(LwbUnit unit)
	{
		this.units.Add(unit);
		GC.KeepAlive(this);
	}

	public void Add(string type, ushort id)
	{
		LwbUnit unit = new LwbUnit(type, id);
		this.units.Add(unit);
		GC.KeepAlive(this);
	}

	public void Remove(LwbUnit unit)
	{
		this.units.Remove(unit);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both type and id must match; only the first match is removed, and the break avoids
	/// continuing a foreach over a modified list.
	/// </summary>
	public void Remove(string type, ushort id)
	{
		foreach (LwbUnit unit in this.units)
		{
			//ネストを浅く
			if (type == unit.Type && id == unit.Id)
			{
				this.units.Remove(unit);
				GC.KeepAlive(this);
				break;
			}
		}
	}

	public List<LwbUnit> Units
	{
		get { return this.units; }
	}

	/// <summary>
	/// Count cast to byte, so 256 units read as 0, and Insert would then skip its scan and append.
	/// </summary>
	public byte uNum //unit number
	{
		get
		{
			byte value = (byte)units.Count;
			GC.KeepAlive(this);
			return value;
		}
	}
}

/// <summary>
/// Route group with a number and a member array; the constructors never set numOfmem, so it starts
/// at 0.
/// </summary>
class RtGroup
{
	private byte grpno;
	private byte numOfmem;
	private GrpMem[] grpmem;

	public byte No
	{
		get { return this.grpno; }
		set { this.grpno = value; }
	}

	public byte NumOfmem
	{
		get { return this.numOfmem; }
		set { this.numOfmem = value; }
	}

	public GrpMem[] Member
	{
		get { return this.grpmem; }
		set { this.grpmem = value; }
	}

	private void RtGroupCommon()
	{
		// Always nine members, each with uid, slot and ch at 0xFF and route number 0, so no entry
		// is ever null.
		this.grpmem = new GrpMem[9];
		for (byte x = 0; x < 9; x++)
		{
			this.grpmem[x] = new GrpMem();
			this.grpmem[x].uid = 0xFF;
			this.grpmem[x].slot = 0xFF;
			this.grpmem[x].ch = 0xFF;
			this.grpmem[x].rtno = 0;
		}
	}

	public RtGroup(byte no)
	{
		this.grpno = no;
		RtGroupCommon();
	}

	public RtGroup()
	{
		this.grpno = 0;
		RtGroupCommon();
	}
}
