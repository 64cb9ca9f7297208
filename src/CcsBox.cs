/*
 * Holds the state of one box: its slot and channel tables, a packed channel count, and per-channel
 * names, groups, rtno values, gains and peaks. Each settings array has a "T" twin that keeps a
 * pending value apart from the live one. Both constructors go through CcsBoxCommon, which
 * allocates every array at a fixed size. RenameBox writes names into the live array, the T array
 * or both, depending on its mode. The three status bytes can only be set and read through the
 * static SetBoxStatus and GetBoxStatus.
 */
using System;
using System.Linq;

namespace LwcV3
{
  public class CcsBox
  {
    private byte[] vslt;//10 bytes
    private byte[] vch;//10 bytes
    private byte bcch;
    private byte type;
    private byte id;
    private byte comm_slt;
    private byte rev;
    private byte rev_real; // 生テストモード用REV
    private bool nofdr;
    private byte chnum;//0~15 at 4bits interval

    /// <summary>
    /// Indexed by channel; RenameBox and ReadBoxName index it directly, so channel numbers must
    /// stay below 10.
    /// </summary>
    private string[] name;
    //from there below, sent by Pc/other devices
    private byte[] grp;
    private int[] rtno; //px:4 cb:8
    private byte ptm;
    private byte pad;
    private byte lmt;
    private byte[] gain; //px:4 cb:8
    private int[] intcmRtno; // cb/cbl のバスからの内線受け応答
    private byte[] intcmGain; // cb/cbl バスからの内線ゲイン
    private byte[] fs;
    private byte[] peak;
    private byte taksw_bm;
    private byte monsw_bm;
    private byte cutsw_fdr;

    //from target, send by PC
    private int vsbp;
    private string[] nameT; // PCへ送信するユニットのch別新設定の一時格納。送信時他のユニットと双方向通信をする際、新設定が反映されないので、一時退避する
    private byte[] grpT; // PCへ送信するユニットのネットグループの一時格納
    private int[] rtnoT; // PCへ送信するユニットのatt1res の一時格納
    private byte[] gainT; // PCへ送信するユニットのgain の一時格納
    private int[] intcmRtnoT;
    private byte[] intcmGainT;
    private byte[] fsT;

    /// <summary>
    /// Holds the message of the last out-of-range channel error caught by RenameBox.
    /// </summary>
    private string catchedErrStr;
    

    public byte Type
    {
      get
      {
        return this.type;
      }
      set
      {
        this.type = value;
      }
    }

    public byte Id
    {
      get
      {
        return this.id;
      }
      set
      {
        this.id = value;
      }
    }

    public byte[] VSlt
    {
      get
      {
        return this.vslt;
      }
      set
      {
        this.vslt = value;
      }
    }

    public byte[] VCh
    {
      get
      {
        return this.vch;
      }
      set
      {
        this.vch = value;
      }
    }

    /// <summary>
    /// Packs two 4-bit counts in one byte; BoxChMax reads both the high and the low nibble.
    /// </summary>
    public byte ChNum
    {
      get
      {
        return this.chnum;
      }
      set
      {
        this.chnum = value;
      }
    }

    public byte CmmSlt
    {
      get
      {
        return this.comm_slt;
      }
      set
      {
        this.comm_slt = value;
      }
    }

    public byte Rev
    {
      get
      {
        return this.rev;
      }
      set
      {
        this.rev = value;
      }
    }

    public byte RevReal
    {
      get
      {
        return this.rev_real;
      }
      set
      {
        this.rev_real = value;
      }
    }

    /// <summary>
    /// MarshalAs U1 makes this flag cross interop as a single byte rather than the default
    /// four-byte Win32 BOOL.
    /// </summary>
    public bool NoFdr
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        return this.nofdr;
      }
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set
      {
        this.nofdr = value;
      }
    }

    public byte BcCh
    {
      get
      {
        return this.bcch;
      }
      set
      {
        this.bcch = value;
      }
    }

    public byte Ptm
    {
      get
      {
        return this.ptm;
      }
      set
      {
        this.ptm = value;
      }
    }

    public byte Pad
    {
      get
      {
        return this.pad;
      }
      set
      {
        this.pad = value;
      }
    }

    public byte Lmt
    {
      get
      {
        return this.lmt;
      }
      set
      {
        this.lmt = value;
      }
    }

    public int Vsbp
    {
      get
      {
        return this.vsbp;
      }
      set
      {
        this.vsbp = value;
      }
    }

    public byte[] Gain
    {
      get
      {
        return this.gain;
      }
      set
      {
        this.gain = value;
      }
    }

    public byte[] GainT
    {
      get
      {
        return this.gainT;
      }
      set
      {
        this.gainT = value;
      }
    }

    public byte[] IntCmGain
    {
      get
      {
        return this.intcmGain;
      }
      set
      {
        this.intcmGain = value;
      }
    }

    public byte[] IntCmGainT
    {
      get
      {
        return this.intcmGainT;
      }
      set
      {
        this.intcmGainT = value;
      }
    }

    public byte[] Fs
    {
      get
      {
        return this.fs;
      }
      set
      {
        this.fs = value;
      }
    }

    public byte[] FsT
    {
      get
      {
        return this.fsT;
      }
      set
      {
        this.fsT = value;
      }
    }

    public int[] RtNo
    {
      get
      {
        return this.rtno;
      }
      set
      {
        this.rtno = value;
      }
    }

    public int[] RtNoT
    {
      get
      {
        return this.rtnoT;
      }
      set
      {
        this.rtnoT = value;
      }
    }

    public byte[] Grp
    {
      get
      {
        return this.grp;
      }
      set
      {
        this.grp = value;
      }
    }

    public byte[] GrpT
    {
      get
      {
        return this.grpT;
      }
      set
      {
        this.grpT = value;
      }
    }

    public int[] IntCmRtNo
    {
      get
      {
        return this.intcmRtno;
      }
      set
      {
        this.intcmRtno = value;
      }
    }

    public int[] IntCmRtNoT
    {
      get
      {
        return this.intcmRtnoT;
      }
      set
      {
        this.intcmRtnoT = value;
      }
    }

    public byte[] Peak
    {
      get
      {
        return this.peak;
      }
      set
      {
        this.peak = value;
      }
    }

    public string[] Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    public string[] NameT
    {
      get
      {
        return this.nameT;
      }
      set
      {
        this.nameT = value;
      }
    }

    /// <summary>
    /// Shared setup for both constructors. vslt and vch start at 255 in every entry instead of 0.
    /// The rtno and gain arrays hold 8 entries, intcmGain holds 64 and intcmRtno 72. Name entries
    /// start as null, so ReadBoxName returns null until a name is written.
    /// </summary>
    private void CcsBoxCommon()
    {
      this.vslt = new byte[10];
      this.vch = new byte[10];
      // A byte counter is enough here because the loop stops at 10.
      byte index = 0;
      do
      {
        this.vslt[index] = byte.MaxValue;
        this.vch[index] = byte.MaxValue;
        ++index;
      }
      while (index < 10);
      this.gain = new byte[8];
      this.gainT = new byte[8];
      this.intcmGain = new byte[64];
      this.intcmGainT = new byte[64];
      this.rtno = new int[8];
      this.rtnoT = new int[8];
      this.grp = new byte[10];
      this.grpT = new byte[10];
      this.intcmRtno = new int[72];
      this.intcmRtnoT = new int[72];
      this.peak = new byte[17];
      this.name = new string[10];
      this.nameT = new string[10];
      this.vsbp = 0;
      this.rev = 0;
      this.rev_real = 0;
      this.nofdr = false;
    }

    /// <summary>
    /// Sets the identity fields before the common setup; that setup does not touch type, id,
    /// comm_slt or bcch.
    /// </summary>
    public CcsBox(byte type, byte id, byte slt, byte bcch)
    {
      this.type = type;
      this.id = id;
      this.comm_slt = slt;
      this.bcch = bcch;
      this.CcsBoxCommon();
    }

    /// <summary>
    /// Leaves type, id, comm_slt and bcch at 0; set them through the properties before use.
    /// </summary>
    public CcsBox()
    {
      this.CcsBoxCommon();
    }

    /// <summary>
    /// Mode 0 writes both arrays. Mode 1 writes both but returns 1 only when the live name actually
    /// changed. Mode 2 writes only nameT. Mode 3 writes only the live name and returns 1 on a
    /// change. For example, mode 3 with the same name returns 0 and leaves both arrays alone.
    /// </summary>
    public int RenameBox(byte ch, string name, byte mode)
    {
      try
      {
        if (mode == 0)
        {
          this.nameT[ch] = name;
          this.name[ch] = this.nameT[ch];
          return 0;
        }
        if (mode == 1)
        {
          this.nameT[ch] = name;
          if (name != this.name[ch])
          {
            this.name[ch] = name;
            return 1;
          }
          return 0;
        }
        if (mode == 2)
        {
          this.nameT[ch] = name;
          return 0;
        }
        if (mode == 3)
        {
          if (name != this.name[ch])
          {
            this.name[ch] = name;
            return 1;
          }
          return 0;
        }
        // An unknown mode returns -2 and changes nothing.
        return -2;
      }
      catch (IndexOutOfRangeException ex)
      {
        // A channel of 10 or more throws here; the message is kept and the method returns -1.
        this.catchedErrStr = ex.Message;
      }
      return -1;
    }

    /// <summary>
    /// For type 4 and up, the two nibbles are added: with chnum 0x23, 3 + 2 gives 5. For lower
    /// types only the high nibble is used, plus 2: with 0x23, 2 + 2 gives 4.
    /// </summary>
    public byte BoxChMax()
    {
      if (type >= 4)
        return (byte) ((chnum & 15) + (chnum >> 4));
      return (byte) ((this.chnum >> 4) + 2);
    }

    /// <summary>
    /// Unlike RenameBox, this does not catch errors, so a channel of 10 or more throws to the
    /// caller.
    /// </summary>
    public string ReadBoxName(byte ch)
    {
      return this.name[ch];
    }

    /// <summary>
    /// Static setter for the three status bytes, which have no properties of their own.
    /// </summary>
    public static void SetBoxStatus(CcsBox box, byte monbm, byte tlkbm, byte cutfdr)
    {
      box.monsw_bm = monbm;
      box.taksw_bm = tlkbm;
      box.cutsw_fdr = cutfdr;
    }

    /// <summary>
    /// Must run in an unsafe context, and each pointer must point to a writable byte.
    /// </summary>
    public static unsafe void GetBoxStatus(CcsBox box, byte* monbm, byte* tlkbm, byte* cutfdr)
    {
      *monbm = box.monsw_bm;
      *tlkbm = box.taksw_bm;
      *cutfdr = box.cutsw_fdr;
    }
  }
}
