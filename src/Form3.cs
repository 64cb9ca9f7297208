/*
 * Holds the state of one Windows Forms window: arrays of labels, text boxes, buttons, combo boxes
 * and picture boxes under Korean group headings, single control and component references, cached
 * images and layout data, and four accessors. Every array field is declared without an
 * initializer, so each one stays null until some code assigns it. Many fields are static, so all
 * Form3 instances read and write one shared copy. PadAdded, SplDist, CurrId and TpgyPos route
 * instance access to those static fields. System.Timers and System.Windows.Forms both define
 * Timer, so an unqualified Timer in this class is ambiguous and will not compile until it is
 * qualified with its namespace.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Timers;
using Aladdin;

namespace LwcV3
{
    public partial class Form3 : Form
    {
        #region Field
        //색상
        internal readonly CP_BUFF CPbuff;
        /// <summary>
        /// Color is a struct, so once this array is allocated every element starts as Color.Empty
        /// rather than null, and reading an unset entry gives that empty value instead of throwing.
        /// </summary>
        private Color[] clrBk;
        /// <summary>
        /// After allocation every element reads false, so an entry that was never set looks the
        /// same as one that was set to false.
        /// </summary>
        private bool[] Rmt_micNew;
        /// <summary>
        /// A byte holds only 0 to 255, and arithmetic on it yields int, so storing a computed value
        /// here needs a cast. An unchecked cast keeps only the low eight bits, so 300 becomes 44.
        /// </summary>
        private byte lastIo;
        /// <summary>
        /// Elements default to 0.0 once allocated, so a slot that was never written cannot be told
        /// apart from a stored zero.
        /// </summary>
        private double[] lastOptPow;
        /// <summary>
        /// A stored NaN is not equal to anything, including itself, so an equality test against an
        /// entry that holds NaN is always false.
        /// </summary>
        private double[] lastTemp;

        /// <summary>
        /// Public and unvalidated: any code holding a Form3 reference can store any value from 0 to
        /// 255 here.
        /// </summary>
        public byte dbgFlag;
        /// <summary>
        /// This is an instance property over the static padAdded field, so a value set through one
        /// Form3 is what every other Form3 reads. The accessors add no check and raise no change
        /// notification.
        /// </summary>
        public bool PadAdded
        {
            get
            {
                return padAdded;
            }
            set
            {
                padAdded = value;
            }
        }
        /// <summary>
        /// Static, so a single array is shared by all instances of the form. Its element type is
        /// nested inside Form3 itself.
        /// </summary>
        private static LwcV3.Form3.NEXT_UNIT[] NextUnitFm3;

        //App 제목
        private Label[] lblAppChp;
        private Label[] lblAppBxp;

        //App 모니터 이미지
        public PictureBox[] imgAppMon;
        //App 톡백 이미지
        public PictureBox[] imgAppTlk;
        //App 컷 이미지
        public PictureBox[] imgAppCut;

        //App 박스 패널
        internal Panel[] pnlAppBx;
        //App 박스 번호
        internal Label[] lblAppArwBx;
        //App 박스 버튼
        internal Button[] btnAppBx;

        //모듈
        private Label[] lblModCh;
        private Label[] lblModEmp;
        private Label[] lblMod2wt;
        /// <summary>
        /// From here the modifier becomes internal, so any class in the assembly can read and
        /// change these module controls, not only Form3.
        /// </summary>
        internal Label[] lblModBid;
        internal TextBox[] txtModNam;
        internal TextBox[] txtModGrp;
        internal TextBox[] txtModRt;
        internal TextBox[] txtModGan;
        internal TextBox[] txtModOrt;
        internal TextBox[] txtModCpg;
        /// <summary>
        /// The module button arrays are private, so only Form3's own code can reach these buttons.
        /// </summary>
        private Button[] btnMod48;
        private Button[] btnModSrc;
        private Button[] btnModPad;
        private Button[] btnModLmt;
        private Button[] btnModGan;
        private Button[] btnModCpg;
        private Button[] btnModIo;
        /// <summary>
        /// Public rather than internal, so code outside the assembly can also reach these picture
        /// boxes.
        /// </summary>
        public PictureBox[] imgModLvl;
        private Button[] btnMADIblk;
        internal ComboBox[] cbxModFs;

        //Box
        internal Label[] lblBoxAch;
        /// <summary>
        /// Every Box array in this group is internal or public, so other classes in the assembly
        /// can fill or restyle any Box row directly.
        /// </summary>
        internal Label[] lblBoxIch;
        internal Label[] lblBoxGpL;
        internal Label[] lblBoxRtL;
        internal TextBox[] txtBoxAnm;
        internal TextBox[] txtBoxAgp;
        internal TextBox[] txtBoxArt;
        internal TextBox[] txtBoxGan;
        internal TextBox[] txtBoxInm;
        internal TextBox[] txtBoxIrt;
        internal TextBox[] txtBoxIgp;
        internal TextBox[] txtBoxOrt;
        internal TextBox[] txtBoxCpg;
        internal TextBox[] txtBoxGpi;
        internal Button[] btnBox48;
        internal Button[] btnBoxPad;
        internal Button[] btnBoxLmt;
        internal Button[] btnBoxGan;
        internal Button[] btnBoxCpg;
        public PictureBox[] imgBoxLvl;
        public PictureBox[] imgBoxIlt;
        public PictureBox[] imgBoxIlm;

        //System
        internal RadioButton[] rdbSysClk;
        internal Label lblSysClkStt;

        //OPT&온도
        private Label[] lblOpt,lblOptGrn,lblOptYel,lblOptRed;
        /// <summary>
        /// One statement declares several arrays, so the modifier and element type apply to each
        /// name, and each name is still its own separate null-initialised field.
        /// </summary>
        private Panel[] pnlOpt,pnlOptTemp;
        private PictureBox[] imgOpt, imgOptMtr, imgPow;

        //Bxp공용
        private Panel[] pnlUnit;
        private Label[] lblUnit;
        private TextBox[] txtUnit;
        private ComboBox[] cbxLgcyFs;
        private ComboBox[] cbxUntOck;
        private ComboBox[] cbxUnitNo;
        private CheckBox[] chkUntKey;
        private Panel[] pnlTplgy;
        private Label[] lblTplgy;
        private Label[] lblUnitId;
        /// <summary>
        /// Among the shared Bxp arrays, only txtTgnRt, cbxTgnFs, txtFmdGrp, txtFmdRt and txtFmdGan
        /// are internal, and imgFmdLvl is public. The rest are private to Form3.
        /// </summary>
        internal TextBox[] txtTgnRt;
        internal ComboBox[] cbxTgnFs;
        private Label[] lblFmdCh;
        private TextBox[] txtFmdNam;
        internal TextBox[] txtFmdGrp;
        internal TextBox[] txtFmdRt;
        internal TextBox[] txtFmdGan;
        private Button[] btnFmd48;
        private Button[] btnFmdPad;
        private Button[] btnFmdLmt;
        private Button[] btnFmdGan;
        public PictureBox[] imgFmdLvl;

        //Dly
        internal Label[] lblDlyCh;
        internal TextBox[] txtDlyNam;
        internal TextBox[] txtDlyRt;
        private Label[] lblEmbCh;
        private TextBox[] txtEmbNam;
        internal TextBox[] txtEmbGrp;
        internal TextBox[] txtEmbRt;
        internal TextBox[] txtEmbGan;
        /// <summary>
        /// In the Emb group every button array is internal except btnEmbGan and btnEmbBlk, which
        /// stay private.
        /// </summary>
        internal Button[] btnEmbIo;
        internal Button[] btnEmbSrc;
        internal Button[] btnEmb48;
        internal Button[] btnEmbPad;
        internal Button[] btnEmbLmt;
        private Button[] btnEmbGan;
        public PictureBox[] imgEmbLvl;
        private Button[] btnEmbBlk;
        internal ComboBox[] cbxSdiDir;
        internal ComboBox[] cbxSdiSrc;
        internal Label[] lblSdiUnt;
        public PictureBox[] imgSdiStt;
        internal ComboBox[] cbxSerFmt;
        internal Button[] btnSer485;


        internal TextBox[] txtFgiRt;
        internal Button[] btnFgiIo;
        public PictureBox[] imgFgiLvl;

        #endregion

        #region Property
        /// <summary>
        /// Despite the region name, each entry in this region is a field holding a control or
        /// component reference, not a property. The types are written fully qualified even though
        /// System.Windows.Forms is imported.
        /// </summary>
        private System.Windows.Forms.TabPage tabUnit;
        private System.Windows.Forms.Label lblUnt7;
        public System.Windows.Forms.Label lblUnt1;
        private System.Windows.Forms.Label lblUnt2;
        public System.Windows.Forms.TabPage tabOptTemp;
        private System.Windows.Forms.Label lblOpt7;
        private System.Windows.Forms.Label lblOpt6;
        private System.Windows.Forms.Label lblOpt11;
        private System.Windows.Forms.Label lblOpt10;
        private System.Windows.Forms.Label lblOpt9;
        private System.Windows.Forms.Label lblOpt8;
        private System.Windows.Forms.Label lblOpt5;
        private System.Windows.Forms.Label lblOpt3;
        private System.Windows.Forms.Label lblOpt2;
        private System.Windows.Forms.Label lblOpt1;
        private System.Windows.Forms.TabPage tabSystem;
        public System.Windows.Forms.TabPage tabAppear;
        private System.Windows.Forms.Panel pnlAppArrow;
        internal System.Windows.Forms.Panel pnlAppLwb;
        /// <summary>
        /// Public, so code outside the form can switch tabs on this control or change its pages
        /// directly.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnAppRt;
        private System.Windows.Forms.Button btnApp48;
        private System.Windows.Forms.Button btnAppGrp;
        private System.Windows.Forms.Button btnAppGan;
        private System.Windows.Forms.Button btnAppLmt;
        private System.Windows.Forms.Button btnAppPad;
        private System.Windows.Forms.Button btnAppUpdate;
        private System.Windows.Forms.Button btnAppSrc;
        public System.Windows.Forms.Panel pnlAppBtn;
        /// <summary>
        /// ImageList and ToolTip derive from Component rather than Control, so they never appear in
        /// the form's Controls collection, and walking that collection will not find them.
        /// </summary>
        private System.Windows.Forms.ImageList imgLstUDA;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnUntApply;
        private System.Windows.Forms.Panel pnlSysClk;
        private System.Windows.Forms.GroupBox gbxSysClk;
        private System.Windows.Forms.GroupBox gbxSysFrq;
        private System.Windows.Forms.Button btnSysClk;
        private System.Windows.Forms.GroupBox gbxSysCmr;
        internal System.Windows.Forms.ComboBox cbxSysCmr;
        private System.Windows.Forms.Panel pnlSysIrt;
        private System.Windows.Forms.Button btnSysIrt;
        private System.Windows.Forms.Panel pnlSysInm;
        private System.Windows.Forms.Button btnSysInm;
        private System.Windows.Forms.CheckBox chkSysInmU;
        private System.Windows.Forms.CheckBox chkSysInmC;
        private System.Windows.Forms.Label lblSysInm;
        private System.Windows.Forms.Label lblSysIrt;
        private System.Windows.Forms.Label lblSysClk;
        private System.Windows.Forms.Panel pnlSysIcp;
        private System.Windows.Forms.Button btnSysIcp;
        private System.Windows.Forms.Label lblSysDfs;
        private System.Windows.Forms.Panel pnlUnt0;
        public System.Windows.Forms.SplitContainer splCtnr;
        private System.Windows.Forms.Button btnModApply;
        private System.Windows.Forms.Button btnBoxApply;
        public System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabTpg;
        private System.Windows.Forms.Button btnTpgRst;
        private System.Windows.Forms.Panel pnlTmp;
        private System.Windows.Forms.Label lblTpg;
        public System.Windows.Forms.TabPage tabIoMod;
        private System.Windows.Forms.CheckBox chkMod;
        private System.Windows.Forms.Panel pnlMod5;
        public System.Windows.Forms.Label lblModBtyp;
        private System.Windows.Forms.Label lblMod16;
        private System.Windows.Forms.Label lblMod15;
        private System.Windows.Forms.Panel pnlMod4;
        private System.Windows.Forms.Label lblMod14;
        private System.Windows.Forms.Label lblMod13;
        private System.Windows.Forms.Label lblMod12;
        private System.Windows.Forms.Panel pnlMod2;
        private System.Windows.Forms.Label lblMod_PA;
        private System.Windows.Forms.Label lblMod_lmt;
        private System.Windows.Forms.Label lblMod_gan;
        private System.Windows.Forms.Label lblMod_pad;
        private System.Windows.Forms.Label lblMod_48;
        private System.Windows.Forms.Label lblMod_rt;
        private System.Windows.Forms.Label lblMod_grp;
        private System.Windows.Forms.Label lblMod_lvl;
        private System.Windows.Forms.Label lblMod_nam;
        private System.Windows.Forms.Label lblMod_ch;
        private System.Windows.Forms.Label lblMod6;
        private System.Windows.Forms.Panel pnlMod1;
        public System.Windows.Forms.Label lblModUnam;
        private System.Windows.Forms.Label lblMod2;
        internal System.Windows.Forms.Label lblModVer;
        internal System.Windows.Forms.Label lblModType;
        internal System.Windows.Forms.Label lblModSlot;
        private System.Windows.Forms.Label lblMod5;
        private System.Windows.Forms.Label lblMod4;
        private System.Windows.Forms.Label lblMod3;
        private System.Windows.Forms.Label lblMod1;
        private System.Windows.Forms.TabPage tabBox2;
        private System.Windows.Forms.CheckBox chkBox;
        private System.Windows.Forms.Panel pnlBox3;
        private System.Windows.Forms.Label lblBox26;
        private System.Windows.Forms.Label lblBox25;
        private System.Windows.Forms.Label lblBox21;
        private System.Windows.Forms.Label lblBox20;
        private System.Windows.Forms.Label lblBox19;
        private System.Windows.Forms.Label lblBox18;
        private System.Windows.Forms.Label lblBox24;
        private System.Windows.Forms.Label lblBox23;
        private System.Windows.Forms.Label lblBox22;
        private System.Windows.Forms.Label lblBox17;
        private System.Windows.Forms.Label lblBox16;
        private System.Windows.Forms.Label lblBox15;
        private System.Windows.Forms.Panel pnlBox2;
        public System.Windows.Forms.Label lblBox_PA;
        private System.Windows.Forms.Label lblBox14;
        private System.Windows.Forms.Label lblBoxGain1;
        private System.Windows.Forms.Label lblBox12;
        private System.Windows.Forms.Label lblBoxPtm;
        private System.Windows.Forms.Label lblBox10;
        private System.Windows.Forms.Label lblBox9;
        private System.Windows.Forms.Label lblBox8;
        private System.Windows.Forms.Label lblBox7;
        private System.Windows.Forms.Label lblBox6;
        private System.Windows.Forms.Label lblBox5;
        private System.Windows.Forms.Panel pnlBox1;
        internal System.Windows.Forms.Label lblBoxType;
        internal System.Windows.Forms.Label lblBoxId;
        public System.Windows.Forms.Label lblBoxUnm;
        private System.Windows.Forms.Label lblBox4;
        private System.Windows.Forms.Label lblBox3;
        private System.Windows.Forms.Label lblBox2;
        private System.Windows.Forms.Label lblBox1;
        private System.Windows.Forms.Label lblOpt4;
        private System.Windows.Forms.TextBox txtOpt;
        private System.Windows.Forms.Label lblOptMsg;
        private System.Windows.Forms.Panel pnlTpgMsg;
        private System.Windows.Forms.Label lblTpgMsg;
        private System.Windows.Forms.Label lblTpgX;
        private System.Windows.Forms.Label lblPn2Grp;
        private System.Windows.Forms.Panel pnlAppMov;
        private System.Windows.Forms.Label lblAppBxID;
        private System.Windows.Forms.CheckBox chkSysInmR;
        private System.Windows.Forms.Panel pnlMADIblk;
        private System.Windows.Forms.Label lblMadiBlk1;
        private System.Windows.Forms.Label lblMadiBlk2;
        internal System.Windows.Forms.Panel pnlBox4;
        private System.Windows.Forms.Label lblBxGp1;
        private System.Windows.Forms.Label lblBxGp2;
        private System.Windows.Forms.Label lblBxGp3;
        private System.Windows.Forms.Label lblBxGp4;
        private System.Windows.Forms.Label lblBxGp6;
        private System.Windows.Forms.Label lblBxGp5;
        private System.Windows.Forms.Label lblBxGp0;
        private System.Windows.Forms.Label lblOpt12;
        private System.Windows.Forms.Label lblOpt13;
        internal System.Windows.Forms.Label lblAppId;
        private System.Windows.Forms.Label lblMod_io;
        private System.Windows.Forms.TabPage tabSer;
        private System.Windows.Forms.Label lblOpt14;
        private System.Windows.Forms.Label lblOpt17;
        private System.Windows.Forms.Label lblOpt16;
        private System.Windows.Forms.Label lblOpt15;
        private System.Windows.Forms.TabPage tabFmd;
        private System.Windows.Forms.Panel pnlFmd1;
        private System.Windows.Forms.Label lblFmd2;
        private System.Windows.Forms.Label lblFmd1;
        public System.Windows.Forms.Panel pnlFmd2;
        /// <summary>
        /// protected internal grants access to any class in the assembly or to any subclass of
        /// Form3 in any assembly; the two are combined, not intersected.
        /// </summary>
        protected internal System.Windows.Forms.Label lblFmd4;
        public System.Windows.Forms.Label lblFmd3;
        private System.Windows.Forms.Label lblFmd_rt;
        private System.Windows.Forms.Label lblFmd_grp;
        private System.Windows.Forms.Label lblFmd_lvl;
        private System.Windows.Forms.Label lblFmd_nam;
        private System.Windows.Forms.Label lblFmd_ch;
        private System.Windows.Forms.Label lblFmd_PA;
        private System.Windows.Forms.Label lblFmd_gan;
        private System.Windows.Forms.Label lblFmd_lmt;
        private System.Windows.Forms.Label lblFmd_pad;
        private System.Windows.Forms.Label lblFmd_48;
        private System.Windows.Forms.Label lblFmd5;
        public System.Windows.Forms.Label lblFmd6;
        public System.Windows.Forms.CheckBox chkFmd;
        private System.Windows.Forms.TabPage tabTgn;
        public System.Windows.Forms.Panel pnlTgn2;
        private System.Windows.Forms.Label lblTgn22;
        private System.Windows.Forms.Label lblTgn21;
        private System.Windows.Forms.Label lblTgn20;
        private System.Windows.Forms.Label lblTgn19;
        private System.Windows.Forms.Label lblTgn18;
        private System.Windows.Forms.Label lblTgn16;
        private System.Windows.Forms.Label lblTgn15;
        private System.Windows.Forms.Label lblTgn14;
        private System.Windows.Forms.Label lblTgn13;
        private System.Windows.Forms.Label lblTgn12;
        private System.Windows.Forms.Label lblTgn11;
        private System.Windows.Forms.Label lblTgn10;
        private System.Windows.Forms.Label lblTgn9;
        private System.Windows.Forms.Label lblTgn17;
        private System.Windows.Forms.Label lblTgn8;
        private System.Windows.Forms.Label lblTgn7;
        private System.Windows.Forms.Label lblTgn6;
        private System.Windows.Forms.Label lblTgn5;
        protected internal System.Windows.Forms.Label lblTgn4;
        private System.Windows.Forms.Panel pnlTgn1;
        public System.Windows.Forms.Label lblTgn3;
        private System.Windows.Forms.Label lblTgn2;
        private System.Windows.Forms.Label lblTgn1;
        private System.Windows.Forms.TabPage tabDly;
        public System.Windows.Forms.Panel pnlDly2;
        private System.Windows.Forms.Label lblDly11;
        private System.Windows.Forms.Label lblDly10;
        private System.Windows.Forms.Label lblDly9;
        protected internal System.Windows.Forms.Label lblDly8;
        private System.Windows.Forms.Panel pnlDly1;
        private System.Windows.Forms.Label lblDly3;
        public System.Windows.Forms.Label lblDly4;
        private System.Windows.Forms.Label lblDly2;
        private System.Windows.Forms.Label lblDly1;
        public System.Windows.Forms.Panel pnlDly3;
        private System.Windows.Forms.Label lblDly6;
        private System.Windows.Forms.Label lblDly5;
        internal System.Windows.Forms.TextBox txtDly1;
        internal System.Windows.Forms.ComboBox cbxDlyMUs;
        internal System.Windows.Forms.ComboBox cbxDlyFs;
        private System.Windows.Forms.Label lblDly7;
        /// <summary>
        /// Radio buttons that share a parent container are mutually exclusive by default, so
        /// checking one clears the others in that same container.
        /// </summary>
        internal System.Windows.Forms.RadioButton rbnDly2;
        public System.Windows.Forms.RadioButton rbnDly1;
        private System.Windows.Forms.TabPage tabEmb;
        public System.Windows.Forms.Panel pnlEmb3;
        private System.Windows.Forms.Button btnEmbSrc_old;
        private System.Windows.Forms.Label lblEmb5;
        internal System.Windows.Forms.ComboBox cbxEmbFs;
        private System.Windows.Forms.Label lblEmb7;
        private System.Windows.Forms.Label lblEmb6;
        public System.Windows.Forms.Panel pnlEmb2;
        private System.Windows.Forms.Label lblEmb_PA;
        private System.Windows.Forms.Label lblEmb_gan;
        private System.Windows.Forms.Label lblEmb_lmt;
        private System.Windows.Forms.Label lblEmb_pad;
        private System.Windows.Forms.Label lblEmb_48;
        private System.Windows.Forms.Label lblEmb_rt;
        private System.Windows.Forms.Label lblEmb_grp;
        private System.Windows.Forms.Label lblEmb_lvl;
        private System.Windows.Forms.Label lblEmb_nam;
        private System.Windows.Forms.Label lblEmb_ch;
        protected internal System.Windows.Forms.Label lblEmb4;
        private System.Windows.Forms.Panel pnlEmb1;
        public System.Windows.Forms.Label lblEmb3;
        private System.Windows.Forms.Label lblEmb2;
        private System.Windows.Forms.Label lblEmb1;
        private System.Windows.Forms.Label lblEmb_io;
        public System.Windows.Forms.Label lblEmb10;
        private System.Windows.Forms.Label lblEmb9;
        private System.Windows.Forms.Label lblEmb8;
        public System.Windows.Forms.CheckBox chkEmb;
        private System.Windows.Forms.Panel pnlEmbBlk;
        private System.Windows.Forms.TabPage tabSdi;
        public System.Windows.Forms.Panel pnlSdi3;
        internal System.Windows.Forms.ComboBox cbxSdiChNum;
        internal System.Windows.Forms.ComboBox cbxSdiFmt;
        private System.Windows.Forms.Label lblSdi_vcn;
        private System.Windows.Forms.Label lblSdi_fmt;
        public System.Windows.Forms.Panel pnlSdi2;
        private System.Windows.Forms.Label lblSdiCh4;
        private System.Windows.Forms.Label lblSdiCh3;
        private System.Windows.Forms.Label lblSdiCh2;
        private System.Windows.Forms.Label lblSdiCh1;
        private System.Windows.Forms.Label lblSdi_unt2;
        internal System.Windows.Forms.CheckBox chkSdi;
        private System.Windows.Forms.Label lblSdi_unt;
        private System.Windows.Forms.Label lblSdi_src;
        private System.Windows.Forms.Label lblSdi_vg;
        private System.Windows.Forms.Label lblSdi_dir;
        private System.Windows.Forms.Label lblSdi_ch;
        protected internal System.Windows.Forms.Label lblSdi4;
        private System.Windows.Forms.Panel pnlSdi1;
        public System.Windows.Forms.Label lblSdi3;
        private System.Windows.Forms.Label lblSdi2;
        private System.Windows.Forms.Label lblSdi1;
        private System.Windows.Forms.Label lblSdi_stt;
        protected internal System.Windows.Forms.Label lblSer4;
        private System.Windows.Forms.Panel pnlSer1;
        public System.Windows.Forms.Label lblSer3;
        private System.Windows.Forms.Label lblSer2;
        private System.Windows.Forms.Label lblSer1;
        public System.Windows.Forms.Panel pnlSer2;
        private System.Windows.Forms.Label lblSer_md;
        private System.Windows.Forms.Label lblSerCh1Md;
        private System.Windows.Forms.Label lblSerCh3;
        private System.Windows.Forms.Label lblSerCh2;
        private System.Windows.Forms.Label lblSerCh1;
        private System.Windows.Forms.Label lblSer_485;
        private System.Windows.Forms.Label lblSer_422;
        private System.Windows.Forms.Label lblSer_ch;
        public System.Windows.Forms.Label lblSer6;
        private System.Windows.Forms.Label lblSer5;
        internal System.Windows.Forms.Button btnSer422;
        public System.Windows.Forms.Label lblSdi6;
        private System.Windows.Forms.Label lblSdi5;
        private System.Windows.Forms.Label lblSysIsc;
        private System.Windows.Forms.Label lblSysIsv;
        private System.Windows.Forms.Label lblSysIcp;
        private System.Windows.Forms.Label lblSysIar;
        private System.Windows.Forms.Button btnSysIds;
        private System.Windows.Forms.Button btnSysIsc;
        private System.Windows.Forms.Button btnSysIsv;
        private System.Windows.Forms.Label lblSysIds;
        private System.Windows.Forms.Label lblUnt3;
        private System.Windows.Forms.Label LblUnt4;
        private System.Windows.Forms.GroupBox gpxSdi;
        private System.Windows.Forms.PictureBox picSdiWht;
        private System.Windows.Forms.PictureBox picSdiBlu;
        private System.Windows.Forms.PictureBox picSdiGrn;
        private System.Windows.Forms.Label lblSdiOff;
        private System.Windows.Forms.Label lblSdiWht;
        private System.Windows.Forms.Label lblSdiRed;
        private System.Windows.Forms.Label lblSdiBlu;
        private System.Windows.Forms.Label lblSdiGrn;
        private System.Windows.Forms.PictureBox picSdiOff;
        private System.Windows.Forms.PictureBox picSdiRed;
        private System.Windows.Forms.Button btnSysDfs;
        private System.Windows.Forms.Label lblDfs;
        private System.Windows.Forms.ComboBox cbxSysDfs;
        private System.Windows.Forms.TabPage tabFgi;
        public System.Windows.Forms.Panel pnlGpi2;
        private System.Windows.Forms.Label lblGpiCh12;
        private System.Windows.Forms.Label lblGpiCh11;
        private System.Windows.Forms.Label lblGpiCh10;
        private System.Windows.Forms.Label lblGpiCh9;
        private System.Windows.Forms.Label lblGpiCh8;
        private System.Windows.Forms.Label lblGpiCh7;
        private System.Windows.Forms.Label lblGpiCh6;
        private System.Windows.Forms.Label lblGpiCh5;
        private System.Windows.Forms.Label lblGpi_IO3;
        private System.Windows.Forms.Label lblGpi_Rt3;
        private System.Windows.Forms.Label lblGpi_IO1;
        private System.Windows.Forms.Label lblGpiCh4;
        private System.Windows.Forms.Label lblGpiCh3;
        private System.Windows.Forms.Label lblGpiCh2;
        private System.Windows.Forms.Label lblGpiCh1;
        private System.Windows.Forms.Label lblGpi_ch3;
        private System.Windows.Forms.Label lblGpi_Rt2;
        private System.Windows.Forms.Label lblGpi_IO2;
        private System.Windows.Forms.Label lblGpi_ch2;
        private System.Windows.Forms.Label lblGpi_Rt1;
        private System.Windows.Forms.Label lblGpi_ch1;
        protected internal System.Windows.Forms.Label lblGpi5;
        private System.Windows.Forms.Panel pnlGpi1;
        internal System.Windows.Forms.CheckBox chkGpi3;
        internal System.Windows.Forms.CheckBox chkGpi2;
        internal System.Windows.Forms.CheckBox chkGpi1;
        private System.Windows.Forms.Label lblGpi4;
        public System.Windows.Forms.Label lblGpi3;
        private System.Windows.Forms.Label lblGpi2;
        private System.Windows.Forms.Label lblGpi1;
        private System.Windows.Forms.Label lblGpi_Sg3;
        private System.Windows.Forms.Label lblGpi_Sg2;
        private System.Windows.Forms.Label lblGpi_Sg1;
        private System.Windows.Forms.GroupBox gpxGpi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSysIgp;
        private System.Windows.Forms.Label lblSysIgp;
        private System.Windows.Forms.Label lblDly14;
        private System.Windows.Forms.Label lblDly13;
        private System.Windows.Forms.Label lblDly12;
        public System.Windows.Forms.Panel pnlMltRtng;
        private System.Windows.Forms.Button btnMrt;
        private System.Windows.Forms.RadioButton rbnMrtCsc;
        private System.Windows.Forms.Label lblMrt3;
        private System.Windows.Forms.Label lblMrt2;
        private System.Windows.Forms.Label lblMrt1;
        private System.Windows.Forms.TextBox txtMrtRno;
        private System.Windows.Forms.TextBox txtMrtEch;
        private System.Windows.Forms.RadioButton rbnMrtSam;
        private System.Windows.Forms.Label lblMrtSch;
        private System.Windows.Forms.Label lblMrtTtl;
        private System.Windows.Forms.Label lblSdiYer;
        private System.Windows.Forms.PictureBox picSdiYer;
        private System.Windows.Forms.GroupBox gpxMod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblUnt5;
        private System.Windows.Forms.Label lblEmb_src;
        private System.Windows.Forms.Label lblMod_fs;
        private System.Windows.Forms.Label lblMod_fs2;
        private System.Windows.Forms.Panel pnlMADIPrm;
        private System.Windows.Forms.ComboBox cbxMADIFs;
        private System.Windows.Forms.Label lblMADIFs2;
        private System.Windows.Forms.Label lblMADIFs;
        private System.Windows.Forms.Button btnMADIPtnO;
        private System.Windows.Forms.Label lblMADIPtnO;
        private System.Windows.Forms.Label lblMADIOpt;
        private System.Windows.Forms.Label lblMADILgcy;
        private System.Windows.Forms.Label lblMADISRC;
        private System.Windows.Forms.Button btnMADIOpt;
        private System.Windows.Forms.Button btnMADILgcy;
        private System.Windows.Forms.Button btnMADISRC;
        public System.Windows.Forms.Panel pnlFmd3;
        internal System.Windows.Forms.ComboBox cbxFmdFs;
        private System.Windows.Forms.Label lblFmd12;
        private System.Windows.Forms.Label lblFmd11;
        private System.Windows.Forms.Button btnFmdPtnO;
        private System.Windows.Forms.Label lblFmd10;
        private System.Windows.Forms.Label lblFmd8;
        private System.Windows.Forms.Label lblFmd9;
        private System.Windows.Forms.Label lblFmd7;
        private System.Windows.Forms.Button btnFmdOpt;
        private System.Windows.Forms.Button btnFmdLgcy;
        private System.Windows.Forms.Button btnFmdSRC;
        internal System.Windows.Forms.ComboBox cbxFmdInFs;
        private System.Windows.Forms.Label lblFmd13;
        private System.Windows.Forms.ImageList imgLstB7s;
        #endregion

        #region 필드

        /// <summary>
        /// An IContainer disposes each component added to it when it is itself disposed. A
        /// component that was never added to it needs separate disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Static byte state shared by every Form3 instance, so changing it from one open form
        /// changes it for all of them. Its range is 0 to 255.
        /// </summary>
        private static byte currSlt;
        private static byte currBxId;
        private static byte currBxNum;
        private static byte fdrOnBM;
        private static byte fdrPOnBM;

        /// <summary>
        /// Static as well, so every form shares one array reference, and replacing it from one form
        /// replaces it for all.
        /// </summary>
        private static byte[] currBxType;
        private System.Windows.Forms.Cursor frm3currCursor;
        /// <summary>
        /// Static string with no initializer, so it reads null until first assigned.
        /// </summary>
        private static string currLwb;
        /// <summary>
        /// Backing store for PadAdded; being static, it holds one value for the whole process
        /// rather than one per form.
        /// </summary>
        private static bool padAdded;
        /// <summary>
        /// Backing store for SplDist, shared by all forms because it is static.
        /// </summary>
        private static int splDist;
        private int MsDwnX;


        /// <summary>
        /// Outside code can only write this through CurrId. A ushort holds 0 to 65535, so an
        /// unchecked cast from int wraps: 65536 becomes 0 and -1 becomes 65535.
        /// </summary>
        private static ushort currId;
        /// <summary>
        /// Internal and static, so one Image object is shared by every form and is reachable from
        /// other classes in the assembly. Image is IDisposable, so disposing it through any
        /// reference makes it unusable for all of them.
        /// </summary>
        internal static Image lwbImg;
        /// <summary>
        /// These static image arrays are shared across forms the same way, and each element refers
        /// to a disposable Image.
        /// </summary>
        private static Image[] modImg;
        private static Image[] boxImg;
        private static Image[] bIdImg;
        private static Image arrowImg;
        private byte mvPnlIdx;
        /// <summary>
        /// An instance bool with no initializer, so it starts false for each new form.
        /// </summary>
        private bool loopConn;
        private static Image[] fdrImg;
        private static Image[] onImg;
        private byte[] uidTpgOdr;
        /// <summary>
        /// Point is a value type. Writing pnlTpgPos[i].X changes the element in place, but copying
        /// an element into a local and changing the local leaves the array unchanged.
        /// </summary>
        private static System.Drawing.Point[] pnlTpgPos;
        /// <summary>
        /// This is a rectangular two-dimensional array, so GetLength(0) and GetLength(1) give its
        /// sizes and Length is their product: a 4 by 2 array has Length 8.
        /// </summary>
        private static int[,] tpgyPos;


        /// <summary>
        /// Point fields default to (0, 0), so a read before the first assignment yields the origin
        /// rather than null.
        /// </summary>
        private System.Drawing.Point oldPos;
        private System.Drawing.Point oldPos_mr;
        private bool pnlMrMouseDown;
        internal System.Windows.Forms.ImageList imgLstMod;
        /// <summary>
        /// IntPtr is a plain pointer-sized value that defaults to IntPtr.Zero. The garbage
        /// collector neither tracks nor frees whatever it refers to.
        /// </summary>
        private IntPtr fbrPen;
        /// <summary>
        /// This is a separate field from uidTpgOdr despite the similar name. Filling one byte array
        /// leaves the other null or unchanged.
        /// </summary>
        private byte[] UidTpgyOrder;
        private string catchedErrStr;
        /// <summary>
        /// Static, so all forms use one ResourceManager, and the resource sets it has already
        /// loaded are reused across forms.
        /// </summary>
        private static System.Resources.ResourceManager rmImg;
        #endregion

        #region Public 메서드
        /// <summary>
        /// Reads and writes the static splDist with no range check, so a value set through one form
        /// is seen by all of them.
        /// </summary>
        public int SplDist
        {
            get
            {
                return splDist;
            }
            set
            {
                splDist = value;
            }
        }



        /// <summary>
        /// Set-only: callers can store a value through this property but cannot read it back. The
        /// value lands in the static currId, so all forms share it.
        /// </summary>
        public ushort CurrId
        {
            set
            {
                currId = value;
            }
        }

        /// <summary>
        /// The getter returns the array itself, not a copy, so a caller's element writes change the
        /// positions every Form3 sees. The setter swaps in a new array, or null, for all instances
        /// at once.
        /// </summary>
        public int[,] TpgyPos
        {
            get { return tpgyPos;}
            set { tpgyPos = value; }
        }
        #endregion
    }
}
