/*
 * A data record for one module: type, hardware, channel count and version, plus per-channel arrays
 * with "T" twins for pending values. There is no constructor, so every array stays null until the
 * creator assigns it.
 */
namespace LwcV3
{
  public class Module
  {
    public byte type;
    public byte hard;
    public byte chnum;
    public byte ver;

    public string[] name;
    public byte[] grp_exslt_dir;
    public int[] rtno;
    public byte[] gain_bxi;
    public int[] intcmRtno;
    public byte[] intcmGain;
    public byte[] fs;
    public byte ptm_emp_pow_bxt;
    public byte pad_src_trm_nob;
    public byte lmt_dir_typ_rmt;
    public byte[] peak;
    public byte[] bxodr;

    public int vsbp;
    public bool frontRear;

    public string[] nameT;
    public byte[] grp_exslt_dirT;
    public int[] rtnoT;
    public byte[] gain_bxiT;
    public int[] intcmRtnoT;
    public byte[] intcmGainT;
    public byte[] fsT;
    public byte ptm_emp_pow_bxtT;
    public byte pad_src_trm_nobT;
    public byte lmt_dir_typT;
  }
}
