/*
 * Builds this form's tabs, panels, labels and image lists from embedded resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Calls five later setup parts in order at its end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.imgLstMod = new System.Windows.Forms.ImageList(this.components);
            this.imgLstB7s = new System.Windows.Forms.ImageList(this.components);
            this.tabUnit = new System.Windows.Forms.TabPage();
            this.pnlUnt0 = new System.Windows.Forms.Panel();
            this.lblUnt5 = new System.Windows.Forms.Label();
            this.LblUnt4 = new System.Windows.Forms.Label();
            this.lblUnt3 = new System.Windows.Forms.Label();
            this.lblUnt1 = new System.Windows.Forms.Label();
            this.lblUnt2 = new System.Windows.Forms.Label();
            this.lblUnt7 = new System.Windows.Forms.Label();
            this.btnUntApply = new System.Windows.Forms.Button();
            this.pnlAppBtn = new System.Windows.Forms.Panel();
            this.btnAppRt = new System.Windows.Forms.Button();
            this.btnAppUpdate = new System.Windows.Forms.Button();
            this.btnAppSrc = new System.Windows.Forms.Button();
            this.btnAppGrp = new System.Windows.Forms.Button();
            this.btnApp48 = new System.Windows.Forms.Button();
            this.btnAppGan = new System.Windows.Forms.Button();
            this.btnAppPad = new System.Windows.Forms.Button();
            this.btnAppLmt = new System.Windows.Forms.Button();
            this.tabOptTemp = new System.Windows.Forms.TabPage();
            this.lblOpt17 = new System.Windows.Forms.Label();
            this.lblOpt16 = new System.Windows.Forms.Label();
            this.lblOpt15 = new System.Windows.Forms.Label();
            this.lblOpt14 = new System.Windows.Forms.Label();
            this.lblOpt13 = new System.Windows.Forms.Label();
            this.lblOpt12 = new System.Windows.Forms.Label();
            this.lblOptMsg = new System.Windows.Forms.Label();
            this.txtOpt = new System.Windows.Forms.TextBox();
            this.lblOpt4 = new System.Windows.Forms.Label();
            this.lblOpt7 = new System.Windows.Forms.Label();
            this.lblOpt6 = new System.Windows.Forms.Label();
            this.lblOpt11 = new System.Windows.Forms.Label();
            this.lblOpt10 = new System.Windows.Forms.Label();
            this.lblOpt9 = new System.Windows.Forms.Label();
            this.lblOpt8 = new System.Windows.Forms.Label();
            this.lblOpt5 = new System.Windows.Forms.Label();
            this.lblOpt3 = new System.Windows.Forms.Label();
            this.lblOpt2 = new System.Windows.Forms.Label();
            this.lblOpt1 = new System.Windows.Forms.Label();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.pnlSysIcp = new System.Windows.Forms.Panel();
            this.lblDfs = new System.Windows.Forms.Label();
            this.cbxSysDfs = new System.Windows.Forms.ComboBox();
            this.btnSysDfs = new System.Windows.Forms.Button();
            this.lblSysDfs = new System.Windows.Forms.Label();
            this.pnlSysInm = new System.Windows.Forms.Panel();
            this.chkSysInmR = new System.Windows.Forms.CheckBox();
            this.lblSysInm = new System.Windows.Forms.Label();
            this.chkSysInmC = new System.Windows.Forms.CheckBox();
            this.chkSysInmU = new System.Windows.Forms.CheckBox();
            this.btnSysInm = new System.Windows.Forms.Button();
            this.pnlSysIrt = new System.Windows.Forms.Panel();
            this.btnSysIgp = new System.Windows.Forms.Button();
            this.lblSysIgp = new System.Windows.Forms.Label();
            this.lblSysIds = new System.Windows.Forms.Label();
            this.lblSysIsc = new System.Windows.Forms.Label();
            this.lblSysIsv = new System.Windows.Forms.Label();
            this.lblSysIcp = new System.Windows.Forms.Label();
            this.lblSysIar = new System.Windows.Forms.Label();
            this.btnSysIds = new System.Windows.Forms.Button();
            this.btnSysIsc = new System.Windows.Forms.Button();
            this.btnSysIsv = new System.Windows.Forms.Button();
            this.btnSysIcp = new System.Windows.Forms.Button();
            this.lblSysIrt = new System.Windows.Forms.Label();
            this.btnSysIrt = new System.Windows.Forms.Button();
            this.pnlSysClk = new System.Windows.Forms.Panel();
            this.lblSysClk = new System.Windows.Forms.Label();
            this.gbxSysCmr = new System.Windows.Forms.GroupBox();
            this.cbxSysCmr = new System.Windows.Forms.ComboBox();
            this.btnSysClk = new System.Windows.Forms.Button();
            this.gbxSysFrq = new System.Windows.Forms.GroupBox();
            this.gbxSysClk = new System.Windows.Forms.GroupBox();
            this.tabAppear = new System.Windows.Forms.TabPage();
            this.pnlAppMov = new System.Windows.Forms.Panel();
            this.lblAppBxID = new System.Windows.Forms.Label();
            this.pnlAppLwb = new System.Windows.Forms.Panel();
            this.lblAppId = new System.Windows.Forms.Label();
            this.pnlAppArrow = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.imgLstUDA = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splCtnr = new System.Windows.Forms.SplitContainer();
            this.pnlEmbBlk = new System.Windows.Forms.Panel();
            this.pnlMADIblk = new System.Windows.Forms.Panel();
            this.lblMadiBlk2 = new System.Windows.Forms.Label();
            this.lblMadiBlk1 = new System.Windows.Forms.Label();
            this.pnlMltRtng = new System.Windows.Forms.Panel();
            this.lblMrtSch = new System.Windows.Forms.Label();
            this.lblMrtTtl = new System.Windows.Forms.Label();
            this.rbnMrtSam = new System.Windows.Forms.RadioButton();
            this.rbnMrtCsc = new System.Windows.Forms.RadioButton();
            this.lblMrt3 = new System.Windows.Forms.Label();
            this.lblMrt2 = new System.Windows.Forms.Label();
            this.lblMrt1 = new System.Windows.Forms.Label();
            this.txtMrtRno = new System.Windows.Forms.TextBox();
            this.txtMrtEch = new System.Windows.Forms.TextBox();
            this.btnMrt = new System.Windows.Forms.Button();
            this.btnBoxApply = new System.Windows.Forms.Button();
            this.btnModApply = new System.Windows.Forms.Button();
            this.lblPn2Grp = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabTpg = new System.Windows.Forms.TabPage();
            this.pnlTpgMsg = new System.Windows.Forms.Panel();
            this.lblTpgX = new System.Windows.Forms.Label();
            this.lblTpgMsg = new System.Windows.Forms.Label();
            this.btnTpgRst = new System.Windows.Forms.Button();
            this.pnlTmp = new System.Windows.Forms.Panel();
            this.lblTpg = new System.Windows.Forms.Label();
            this.tabIoMod = new System.Windows.Forms.TabPage();
            this.pnlMADIPrm = new System.Windows.Forms.Panel();
            this.cbxMADIFs = new System.Windows.Forms.ComboBox();
            this.lblMADIFs2 = new System.Windows.Forms.Label();
            this.lblMADIFs = new System.Windows.Forms.Label();
            this.btnMADIPtnO = new System.Windows.Forms.Button();
            this.lblMADIPtnO = new System.Windows.Forms.Label();
            this.lblMADIOpt = new System.Windows.Forms.Label();
            this.lblMADILgcy = new System.Windows.Forms.Label();
            this.lblMADISRC = new System.Windows.Forms.Label();
            this.btnMADIOpt = new System.Windows.Forms.Button();
            this.btnMADILgcy = new System.Windows.Forms.Button();
            this.btnMADISRC = new System.Windows.Forms.Button();
            this.gpxMod = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkMod = new System.Windows.Forms.CheckBox();
            this.pnlMod5 = new System.Windows.Forms.Panel();
            this.lblModBtyp = new System.Windows.Forms.Label();
            this.lblMod16 = new System.Windows.Forms.Label();
            this.lblMod15 = new System.Windows.Forms.Label();
            this.pnlMod4 = new System.Windows.Forms.Panel();
            this.lblMod14 = new System.Windows.Forms.Label();
            this.lblMod13 = new System.Windows.Forms.Label();
            this.lblMod12 = new System.Windows.Forms.Label();
            this.pnlMod2 = new System.Windows.Forms.Panel();
            this.lblMod_fs2 = new System.Windows.Forms.Label();
            this.lblMod_fs = new System.Windows.Forms.Label();
            this.lblMod_io = new System.Windows.Forms.Label();
            this.lblMod_PA = new System.Windows.Forms.Label();
            this.lblMod_lmt = new System.Windows.Forms.Label();
            this.lblMod_gan = new System.Windows.Forms.Label();
            this.lblMod_pad = new System.Windows.Forms.Label();
            this.lblMod_48 = new System.Windows.Forms.Label();
            this.lblMod_rt = new System.Windows.Forms.Label();
            this.lblMod_grp = new System.Windows.Forms.Label();
            this.lblMod_lvl = new System.Windows.Forms.Label();
            this.lblMod_nam = new System.Windows.Forms.Label();
            this.lblMod_ch = new System.Windows.Forms.Label();
            this.lblMod6 = new System.Windows.Forms.Label();
            this.pnlMod1 = new System.Windows.Forms.Panel();
            this.lblModUnam = new System.Windows.Forms.Label();
            this.lblMod2 = new System.Windows.Forms.Label();
            this.lblModVer = new System.Windows.Forms.Label();
            this.lblModType = new System.Windows.Forms.Label();
            this.lblModSlot = new System.Windows.Forms.Label();
            this.lblMod5 = new System.Windows.Forms.Label();
            this.lblMod4 = new System.Windows.Forms.Label();
            this.lblMod3 = new System.Windows.Forms.Label();
            this.lblMod1 = new System.Windows.Forms.Label();
            this.tabBox2 = new System.Windows.Forms.TabPage();
            this.pnlBox4 = new System.Windows.Forms.Panel();
            this.lblBxGp0 = new System.Windows.Forms.Label();
            this.lblBxGp6 = new System.Windows.Forms.Label();
            this.lblBxGp5 = new System.Windows.Forms.Label();
            this.lblBxGp4 = new System.Windows.Forms.Label();
            this.lblBxGp3 = new System.Windows.Forms.Label();
            this.lblBxGp2 = new System.Windows.Forms.Label();
            this.lblBxGp1 = new System.Windows.Forms.Label();
            this.chkBox = new System.Windows.Forms.CheckBox();
            this.pnlBox3 = new System.Windows.Forms.Panel();
            this.lblBox26 = new System.Windows.Forms.Label();
            this.lblBox25 = new System.Windows.Forms.Label();
            this.lblBox21 = new System.Windows.Forms.Label();
            this.lblBox20 = new System.Windows.Forms.Label();
            this.lblBox19 = new System.Windows.Forms.Label();
            this.lblBox18 = new System.Windows.Forms.Label();
            this.lblBox24 = new System.Windows.Forms.Label();
            this.lblBox23 = new System.Windows.Forms.Label();
            this.lblBox22 = new System.Windows.Forms.Label();
            this.lblBox17 = new System.Windows.Forms.Label();
            this.lblBox16 = new System.Windows.Forms.Label();
            this.lblBox15 = new System.Windows.Forms.Label();
            this.pnlBox2 = new System.Windows.Forms.Panel();
            this.lblBox_PA = new System.Windows.Forms.Label();
            this.lblBox14 = new System.Windows.Forms.Label();
            this.lblBoxGain1 = new System.Windows.Forms.Label();
            this.lblBox12 = new System.Windows.Forms.Label();
            this.lblBoxPtm = new System.Windows.Forms.Label();
            this.lblBox10 = new System.Windows.Forms.Label();
            this.lblBox9 = new System.Windows.Forms.Label();
            this.lblBox8 = new System.Windows.Forms.Label();
            this.lblBox7 = new System.Windows.Forms.Label();
            this.lblBox6 = new System.Windows.Forms.Label();
            this.lblBox5 = new System.Windows.Forms.Label();
            this.pnlBox1 = new System.Windows.Forms.Panel();
            this.lblBoxType = new System.Windows.Forms.Label();
            this.lblBoxId = new System.Windows.Forms.Label();
            this.lblBoxUnm = new System.Windows.Forms.Label();
            this.lblBox4 = new System.Windows.Forms.Label();
            this.lblBox3 = new System.Windows.Forms.Label();
            this.lblBox2 = new System.Windows.Forms.Label();
            this.lblBox1 = new System.Windows.Forms.Label();
            this.tabTgn = new System.Windows.Forms.TabPage();
            this.pnlTgn2 = new System.Windows.Forms.Panel();
            this.lblTgn22 = new System.Windows.Forms.Label();
            this.lblTgn21 = new System.Windows.Forms.Label();
            this.lblTgn20 = new System.Windows.Forms.Label();
            this.lblTgn19 = new System.Windows.Forms.Label();
            this.lblTgn18 = new System.Windows.Forms.Label();
            this.lblTgn16 = new System.Windows.Forms.Label();
            this.lblTgn15 = new System.Windows.Forms.Label();
            this.lblTgn14 = new System.Windows.Forms.Label();
            this.lblTgn13 = new System.Windows.Forms.Label();
            this.lblTgn12 = new System.Windows.Forms.Label();
            this.lblTgn11 = new System.Windows.Forms.Label();
            this.lblTgn10 = new System.Windows.Forms.Label();
            this.lblTgn9 = new System.Windows.Forms.Label();
            this.lblTgn17 = new System.Windows.Forms.Label();
            this.lblTgn8 = new System.Windows.Forms.Label();
            this.lblTgn7 = new System.Windows.Forms.Label();
            this.lblTgn6 = new System.Windows.Forms.Label();
            this.lblTgn5 = new System.Windows.Forms.Label();
            this.lblTgn4 = new System.Windows.Forms.Label();
            this.pnlTgn1 = new System.Windows.Forms.Panel();
            this.lblTgn3 = new System.Windows.Forms.Label();
            this.lblTgn2 = new System.Windows.Forms.Label();
            this.lblTgn1 = new System.Windows.Forms.Label();
            this.tabFmd = new System.Windows.Forms.TabPage();
            this.pnlFmd3 = new System.Windows.Forms.Panel();
            this.lblFmd13 = new System.Windows.Forms.Label();
            this.cbxFmdInFs = new System.Windows.Forms.ComboBox();
            this.cbxFmdFs = new System.Windows.Forms.ComboBox();
            this.lblFmd12 = new System.Windows.Forms.Label();
            this.lblFmd11 = new System.Windows.Forms.Label();
            this.btnFmdPtnO = new System.Windows.Forms.Button();
            this.lblFmd10 = new System.Windows.Forms.Label();
            this.lblFmd8 = new System.Windows.Forms.Label();
            this.lblFmd9 = new System.Windows.Forms.Label();
            this.lblFmd7 = new System.Windows.Forms.Label();
            this.btnFmdOpt = new System.Windows.Forms.Button();
            this.btnFmdLgcy = new System.Windows.Forms.Button();
            this.btnFmdSRC = new System.Windows.Forms.Button();
            this.chkFmd = new System.Windows.Forms.CheckBox();
            this.pnlFmd2 = new System.Windows.Forms.Panel();
            this.lblFmd_PA = new System.Windows.Forms.Label();
            this.lblFmd_gan = new System.Windows.Forms.Label();
            this.lblFmd_lmt = new System.Windows.Forms.Label();
            this.lblFmd_pad = new System.Windows.Forms.Label();
            this.lblFmd_48 = new System.Windows.Forms.Label();
            this.lblFmd_rt = new System.Windows.Forms.Label();
            this.lblFmd_grp = new System.Windows.Forms.Label();
            this.lblFmd_lvl = new System.Windows.Forms.Label();
            this.lblFmd_nam = new System.Windows.Forms.Label();
            this.lblFmd_ch = new System.Windows.Forms.Label();
            this.lblFmd4 = new System.Windows.Forms.Label();
            this.pnlFmd1 = new System.Windows.Forms.Panel();
            this.lblFmd5 = new System.Windows.Forms.Label();
            this.lblFmd6 = new System.Windows.Forms.Label();
            this.lblFmd3 = new System.Windows.Forms.Label();
            this.lblFmd2 = new System.Windows.Forms.Label();
            this.lblFmd1 = new System.Windows.Forms.Label();
            this.tabDly = new System.Windows.Forms.TabPage();
            this.pnlDly3 = new System.Windows.Forms.Panel();
            this.cbxDlyFs = new System.Windows.Forms.ComboBox();
            this.lblDly7 = new System.Windows.Forms.Label();
            this.cbxDlyMUs = new System.Windows.Forms.ComboBox();
            this.txtDly1 = new System.Windows.Forms.TextBox();
            this.lblDly6 = new System.Windows.Forms.Label();
            this.lblDly5 = new System.Windows.Forms.Label();
            this.pnlDly2 = new System.Windows.Forms.Panel();
            this.lblDly14 = new System.Windows.Forms.Label();
            this.lblDly13 = new System.Windows.Forms.Label();
            this.lblDly12 = new System.Windows.Forms.Label();
            this.lblDly11 = new System.Windows.Forms.Label();
            this.lblDly10 = new System.Windows.Forms.Label();
            this.lblDly9 = new System.Windows.Forms.Label();
            this.lblDly8 = new System.Windows.Forms.Label();
            this.pnlDly1 = new System.Windows.Forms.Panel();
            this.rbnDly2 = new System.Windows.Forms.RadioButton();
            this.rbnDly1 = new System.Windows.Forms.RadioButton();
            this.lblDly3 = new System.Windows.Forms.Label();
            this.lblDly4 = new System.Windows.Forms.Label();
            this.lblDly2 = new System.Windows.Forms.Label();
            this.lblDly1 = new System.Windows.Forms.Label();
            this.tabEmb = new System.Windows.Forms.TabPage();
            this.chkEmb = new System.Windows.Forms.CheckBox();
            this.pnlEmb3 = new System.Windows.Forms.Panel();
            this.btnEmbSrc_old = new System.Windows.Forms.Button();
            this.lblEmb5 = new System.Windows.Forms.Label();
            this.cbxEmbFs = new System.Windows.Forms.ComboBox();
            this.lblEmb7 = new System.Windows.Forms.Label();
            this.lblEmb6 = new System.Windows.Forms.Label();
            this.pnlEmb2 = new System.Windows.Forms.Panel();
            this.lblEmb_src = new System.Windows.Forms.Label();
            this.lblEmb_io = new System.Windows.Forms.Label();
            this.lblEmb_PA = new System.Windows.Forms.Label();
            this.lblEmb_gan = new System.Windows.Forms.Label();
            this.lblEmb_lmt = new System.Windows.Forms.Label();
            this.lblEmb_pad = new System.Windows.Forms.Label();
            this.lblEmb_48 = new System.Windows.Forms.Label();
            this.lblEmb_rt = new System.Windows.Forms.Label();
            this.lblEmb_grp = new System.Windows.Forms.Label();
            this.lblEmb_lvl = new System.Windows.Forms.Label();
            this.lblEmb_nam = new System.Windows.Forms.Label();
            this.lblEmb_ch = new System.Windows.Forms.Label();
            this.lblEmb4 = new System.Windows.Forms.Label();
            this.pnlEmb1 = new System.Windows.Forms.Panel();
            this.lblEmb10 = new System.Windows.Forms.Label();
            this.lblEmb9 = new System.Windows.Forms.Label();
            this.lblEmb8 = new System.Windows.Forms.Label();
            this.lblEmb3 = new System.Windows.Forms.Label();
            this.lblEmb2 = new System.Windows.Forms.Label();
            this.lblEmb1 = new System.Windows.Forms.Label();
            this.tabSdi = new System.Windows.Forms.TabPage();
            this.gpxSdi = new System.Windows.Forms.GroupBox();
            this.lblSdiYer = new System.Windows.Forms.Label();
            this.picSdiYer = new System.Windows.Forms.PictureBox();
            this.lblSdiOff = new System.Windows.Forms.Label();
            this.lblSdiWht = new System.Windows.Forms.Label();
            this.lblSdiRed = new System.Windows.Forms.Label();
            this.lblSdiBlu = new System.Windows.Forms.Label();
            this.lblSdiGrn = new System.Windows.Forms.Label();
            this.picSdiOff = new System.Windows.Forms.PictureBox();
            this.picSdiRed = new System.Windows.Forms.PictureBox();
            this.picSdiWht = new System.Windows.Forms.PictureBox();
            this.picSdiBlu = new System.Windows.Forms.PictureBox();
            this.picSdiGrn = new System.Windows.Forms.PictureBox();
            this.pnlSdi3 = new System.Windows.Forms.Panel();
            this.cbxSdiChNum = new System.Windows.Forms.ComboBox();
            this.cbxSdiFmt = new System.Windows.Forms.ComboBox();
            this.lblSdi_vcn = new System.Windows.Forms.Label();
            this.lblSdi_fmt = new System.Windows.Forms.Label();
            this.pnlSdi2 = new System.Windows.Forms.Panel();
            this.lblSdi_stt = new System.Windows.Forms.Label();
            this.lblSdiCh4 = new System.Windows.Forms.Label();
            this.lblSdiCh3 = new System.Windows.Forms.Label();
            this.lblSdiCh2 = new System.Windows.Forms.Label();
            this.lblSdiCh1 = new System.Windows.Forms.Label();
            this.lblSdi_unt2 = new System.Windows.Forms.Label();
            this.chkSdi = new System.Windows.Forms.CheckBox();
            this.lblSdi_unt = new System.Windows.Forms.Label();
            this.lblSdi_src = new System.Windows.Forms.Label();
            this.lblSdi_vg = new System.Windows.Forms.Label();
            this.lblSdi_dir = new System.Windows.Forms.Label();
            this.lblSdi_ch = new System.Windows.Forms.Label();
            this.lblSdi4 = new System.Windows.Forms.Label();
            this.pnlSdi1 = new System.Windows.Forms.Panel();
            this.lblSdi6 = new System.Windows.Forms.Label();
            this.lblSdi5 = new System.Windows.Forms.Label();
            this.lblSdi3 = new System.Windows.Forms.Label();
            this.lblSdi2 = new System.Windows.Forms.Label();
            this.lblSdi1 = new System.Windows.Forms.Label();
            this.tabSer = new System.Windows.Forms.TabPage();
            this.lblSer4 = new System.Windows.Forms.Label();
            this.pnlSer1 = new System.Windows.Forms.Panel();
            this.lblSer6 = new System.Windows.Forms.Label();
            this.lblSer5 = new System.Windows.Forms.Label();
            this.lblSer3 = new System.Windows.Forms.Label();
            this.lblSer2 = new System.Windows.Forms.Label();
            this.lblSer1 = new System.Windows.Forms.Label();
            this.pnlSer2 = new System.Windows.Forms.Panel();
            this.btnSer422 = new System.Windows.Forms.Button();
            this.lblSer_md = new System.Windows.Forms.Label();
            this.lblSerCh1Md = new System.Windows.Forms.Label();
            this.lblSerCh3 = new System.Windows.Forms.Label();
            this.lblSerCh2 = new System.Windows.Forms.Label();
            this.lblSerCh1 = new System.Windows.Forms.Label();
            this.lblSer_485 = new System.Windows.Forms.Label();
            this.lblSer_422 = new System.Windows.Forms.Label();
            this.lblSer_ch = new System.Windows.Forms.Label();
            this.tabFgi = new System.Windows.Forms.TabPage();
            this.gpxGpi = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlGpi2 = new System.Windows.Forms.Panel();
            this.lblGpi_Sg3 = new System.Windows.Forms.Label();
            this.lblGpi_Sg2 = new System.Windows.Forms.Label();
            this.lblGpi_Sg1 = new System.Windows.Forms.Label();
            this.lblGpiCh12 = new System.Windows.Forms.Label();
            this.lblGpiCh11 = new System.Windows.Forms.Label();
            this.lblGpiCh10 = new System.Windows.Forms.Label();
            this.lblGpiCh9 = new System.Windows.Forms.Label();
            this.lblGpiCh8 = new System.Windows.Forms.Label();
            this.lblGpiCh7 = new System.Windows.Forms.Label();
            this.lblGpiCh6 = new System.Windows.Forms.Label();
            this.lblGpiCh5 = new System.Windows.Forms.Label();
            this.lblGpi_IO3 = new System.Windows.Forms.Label();
            this.lblGpi_Rt3 = new System.Windows.Forms.Label();
            this.lblGpi_IO1 = new System.Windows.Forms.Label();
            this.lblGpiCh4 = new System.Windows.Forms.Label();
            this.lblGpiCh3 = new System.Windows.Forms.Label();
            this.lblGpiCh2 = new System.Windows.Forms.Label();
            this.lblGpiCh1 = new System.Windows.Forms.Label();
            this.lblGpi_ch3 = new System.Windows.Forms.Label();
            this.lblGpi_Rt2 = new System.Windows.Forms.Label();
            this.lblGpi_IO2 = new System.Windows.Forms.Label();
            this.lblGpi_ch2 = new System.Windows.Forms.Label();
            this.lblGpi_Rt1 = new System.Windows.Forms.Label();
            this.lblGpi_ch1 = new System.Windows.Forms.Label();
            this.lblGpi5 = new System.Windows.Forms.Label();
            this.pnlGpi1 = new System.Windows.Forms.Panel();
            this.chkGpi3 = new System.Windows.Forms.CheckBox();
            this.chkGpi2 = new System.Windows.Forms.CheckBox();
            this.chkGpi1 = new System.Windows.Forms.CheckBox();
            this.lblGpi4 = new System.Windows.Forms.Label();
            this.lblGpi3 = new System.Windows.Forms.Label();
            this.lblGpi2 = new System.Windows.Forms.Label();
            this.lblGpi1 = new System.Windows.Forms.Label();
            this.tabUnit.SuspendLayout();
            this.pnlUnt0.SuspendLayout();
            this.pnlAppBtn.SuspendLayout();
            this.tabOptTemp.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.pnlSysIcp.SuspendLayout();
            this.pnlSysInm.SuspendLayout();
            this.pnlSysIrt.SuspendLayout();
            this.pnlSysClk.SuspendLayout();
            this.gbxSysCmr.SuspendLayout();
            this.tabAppear.SuspendLayout();
            this.pnlAppMov.SuspendLayout();
            this.pnlAppLwb.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splCtnr)).BeginInit();
            this.splCtnr.Panel1.SuspendLayout();
            this.splCtnr.Panel2.SuspendLayout();
            this.splCtnr.SuspendLayout();
            this.pnlMADIblk.SuspendLayout();
            this.pnlMltRtng.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabTpg.SuspendLayout();
            this.pnlTpgMsg.SuspendLayout();
            this.pnlTmp.SuspendLayout();
            this.tabIoMod.SuspendLayout();
            this.pnlMADIPrm.SuspendLayout();
            this.gpxMod.SuspendLayout();
            this.pnlMod5.SuspendLayout();
            this.pnlMod4.SuspendLayout();
            this.pnlMod2.SuspendLayout();
            this.pnlMod1.SuspendLayout();
            this.tabBox2.SuspendLayout();
            this.pnlBox4.SuspendLayout();
            this.pnlBox3.SuspendLayout();
            this.pnlBox2.SuspendLayout();
            this.pnlBox1.SuspendLayout();
            this.tabTgn.SuspendLayout();
            this.pnlTgn2.SuspendLayout();
            this.pnlTgn1.SuspendLayout();
            this.tabFmd.SuspendLayout();
            this.pnlFmd3.SuspendLayout();
            this.pnlFmd2.SuspendLayout();
            this.pnlFmd1.SuspendLayout();
            this.tabDly.SuspendLayout();
            this.pnlDly3.SuspendLayout();
            this.pnlDly2.SuspendLayout();
            this.pnlDly1.SuspendLayout();
            this.tabEmb.SuspendLayout();
            this.pnlEmb3.SuspendLayout();
            this.pnlEmb2.SuspendLayout();
            this.pnlEmb1.SuspendLayout();
            this.tabSdi.SuspendLayout();
            this.gpxSdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiYer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiWht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiBlu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSdiGrn)).BeginInit();
            this.pnlSdi3.SuspendLayout();
            this.pnlSdi2.SuspendLayout();
            this.pnlSdi1.SuspendLayout();
            this.tabSer.SuspendLayout();
            this.pnlSer1.SuspendLayout();
            this.pnlSer2.SuspendLayout();
            this.tabFgi.SuspendLayout();
            this.gpxGpi.SuspendLayout();
            this.pnlGpi2.SuspendLayout();
            this.pnlGpi1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgLstMod
            // 
            this.imgLstMod.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstMod.ImageStream")));
            this.imgLstMod.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLstMod.Images.SetKeyName(0, "Mic4ChF.gif");
            this.imgLstMod.Images.SetKeyName(1, "LineIn4Ch.gif");
            this.imgLstMod.Images.SetKeyName(2, "LineOut4Ch.gif");
            this.imgLstMod.Images.SetKeyName(3, "Aes3In4ch.gif");
            this.imgLstMod.Images.SetKeyName(4, "Aes3Out4Ch.gif");
            this.imgLstMod.Images.SetKeyName(5, "Aes3Bid4Ch.gif");
            this.imgLstMod.Images.SetKeyName(6, "IntCm2W_SF.gif");
            this.imgLstMod.Images.SetKeyName(7, "IntCm2W_DF.gif");
            this.imgLstMod.Images.SetKeyName(8, "IntCm4W_F.gif");
            this.imgLstMod.Images.SetKeyName(9, "Mic4ChR.gif");
            this.imgLstMod.Images.SetKeyName(10, "LineIn8Ch.gif");
            this.imgLstMod.Images.SetKeyName(11, "LineOut8Ch.gif");
            this.imgLstMod.Images.SetKeyName(12, "Aes3In8ch.gif");
            this.imgLstMod.Images.SetKeyName(13, "Aes3Out8Ch.gif");
            this.imgLstMod.Images.SetKeyName(14, "Aes3Bid8Ch.gif");
            this.imgLstMod.Images.SetKeyName(15, "IntCm4W_R.gif");
            this.imgLstMod.Images.SetKeyName(16, "CommFor16.gif");
            this.imgLstMod.Images.SetKeyName(17, "CommFor64.gif");
            this.imgLstMod.Images.SetKeyName(18, "BlankFor16.gif");
            this.imgLstMod.Images.SetKeyName(19, "BlankFor64.gif");
            this.imgLstMod.Images.SetKeyName(20, "MadiF.gif");
            this.imgLstMod.Images.SetKeyName(21, "MadiR.gif");
            this.imgLstMod.Images.SetKeyName(22, "Gpi4Ch.gif");
            this.imgLstMod.Images.SetKeyName(23, "GpiF10Ch.gif");
            this.imgLstMod.Images.SetKeyName(24, "GpiR10Ch.gif");
            this.imgLstMod.Images.SetKeyName(25, "Mic4ChF_n.gif");
            this.imgLstMod.Images.SetKeyName(26, "Mic4ChR_n.gif");
            this.imgLstMod.Images.SetKeyName(27, "LineIn8ChF_n.gif");
            this.imgLstMod.Images.SetKeyName(28, "LineIn8ChR_n.gif");
            this.imgLstMod.Images.SetKeyName(29, "LineOut4ChF_n.gif");
            this.imgLstMod.Images.SetKeyName(30, "LineOut4ChR_n.gif");
            this.imgLstMod.Images.SetKeyName(31, "LineOut8ChF_n.gif");
            this.imgLstMod.Images.SetKeyName(32, "LineOut8ChR_n.gif");
            this.imgLstMod.Images.SetKeyName(33, "Aes3id8Ch_f.gif");
            this.imgLstMod.Images.SetKeyName(34, "Aes3Io8ChF_n.gif");
            this.imgLstMod.Images.SetKeyName(35, "Aes3Io8ChR_n.gif");
            this.imgLstMod.Images.SetKeyName(36, "BlankForSlt_n.gif");
            this.imgLstMod.Images.SetKeyName(37, "Sdi.gif");
            this.imgLstMod.Images.SetKeyName(38, "SerMadi.gif");
            this.imgLstMod.Images.SetKeyName(39, "Serial.gif");
            this.imgLstMod.Images.SetKeyName(40, "BlankForFm_n.gif");
            // 
            // imgLstB7s
            // 
            this.imgLstB7s.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstB7s.ImageStream")));
            this.imgLstB7s.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLstB7s.Images.SetKeyName(0, "Box7Seg0Gif.gif");
            this.imgLstB7s.Images.SetKeyName(1, "Box7Seg1Gif.gif");
            this.imgLstB7s.Images.SetKeyName(2, "Box7Seg2Gif.gif");
            this.imgLstB7s.Images.SetKeyName(3, "Box7Seg3Gif.gif");
            this.imgLstB7s.Images.SetKeyName(4, "Box7Seg4Gif.gif");
            this.imgLstB7s.Images.SetKeyName(5, "Box7Seg5Gif.gif");
            this.imgLstB7s.Images.SetKeyName(6, "Box7Seg6Gif.gif");
            this.imgLstB7s.Images.SetKeyName(7, "Box7Seg7Gif.gif");
            this.imgLstB7s.Images.SetKeyName(8, "Box7Seg8Gif.gif");
            this.imgLstB7s.Images.SetKeyName(9, "Box7Seg9Gif.gif");
            this.imgLstB7s.Images.SetKeyName(10, "Box7SegAGif.gif");
            this.imgLstB7s.Images.SetKeyName(11, "Box7SegBGif.gif");
            this.imgLstB7s.Images.SetKeyName(12, "Box7SegCGif.gif");
            this.imgLstB7s.Images.SetKeyName(13, "Box7SegDGif.gif");
            this.imgLstB7s.Images.SetKeyName(14, "Box7SegEGif.gif");
            this.imgLstB7s.Images.SetKeyName(15, "Box7SegFGif.gif");
            // 
            // tabUnit
            // 
            this.tabUnit.AutoScroll = true;
            this.tabUnit.BackColor = System.Drawing.Color.Transparent;
            this.tabUnit.Controls.Add(this.pnlUnt0);
            this.tabUnit.Controls.Add(this.btnUntApply);
            this.tabUnit.Location = new System.Drawing.Point(4, 22);
            this.tabUnit.Name = "tabUnit";
            this.tabUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnit.Size = new System.Drawing.Size(795, 237);
            this.tabUnit.TabIndex = 8;
            this.tabUnit.Tag = "";
            this.tabUnit.Text = "Unit";
            this.tabUnit.Click += new System.EventHandler(this.tabUnit_Click);
            // 
            // pnlUnt0
            // 
            this.pnlUnt0.BackColor = System.Drawing.Color.Transparent;
            this.pnlUnt0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUnt0.BackgroundImage")));
            this.pnlUnt0.Controls.Add(this.lblUnt5);
            this.pnlUnt0.Controls.Add(this.LblUnt4);
            this.pnlUnt0.Controls.Add(this.lblUnt3);
            this.pnlUnt0.Controls.Add(this.lblUnt1);
            this.pnlUnt0.Controls.Add(this.lblUnt2);
            this.pnlUnt0.Controls.Add(this.lblUnt7);
            this.pnlUnt0.Location = new System.Drawing.Point(15, 18);
            this.pnlUnt0.Name = "pnlUnt0";
            this.pnlUnt0.Size = new System.Drawing.Size(620, 30);
            this.pnlUnt0.TabIndex = 13;
            // 
            // lblUnt5
            // 
            this.lblUnt5.BackColor = System.Drawing.Color.Transparent;
            this.lblUnt5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnt5.ForeColor = System.Drawing.Color.Khaki;
            this.lblUnt5.Location = new System.Drawing.Point(510, 0);
            this.lblUnt5.Name = "lblUnt5";
            this.lblUnt5.Size = new System.Drawing.Size(55, 30);
            this.lblUnt5.TabIndex = 8;
            this.lblUnt5.Text = "Unit No.";
            this.lblUnt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblUnt4
            // 
            this.LblUnt4.BackColor = System.Drawing.Color.Transparent;
            this.LblUnt4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.LblUnt4.ForeColor = System.Drawing.Color.Khaki;
            this.LblUnt4.Location = new System.Drawing.Point(450, 0);
            this.LblUnt4.Name = "LblUnt4";
            this.LblUnt4.Size = new System.Drawing.Size(55, 30);
            this.LblUnt4.TabIndex = 7;
            this.LblUnt4.Text = "Legacy Mdl Fs";
            this.LblUnt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnt3
            // 
            this.lblUnt3.BackColor = System.Drawing.Color.Transparent;
            this.lblUnt3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnt3.ForeColor = System.Drawing.Color.Khaki;
            this.lblUnt3.Location = new System.Drawing.Point(350, 0);
            this.lblUnt3.Name = "lblUnt3";
            this.lblUnt3.Size = new System.Drawing.Size(95, 30);
            this.lblUnt3.TabIndex = 6;
            this.lblUnt3.Text = "Out Clock";
            this.lblUnt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnt1
            // 
            this.lblUnt1.BackColor = System.Drawing.Color.Transparent;
            this.lblUnt1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUnt1.ForeColor = System.Drawing.Color.Khaki;
            this.lblUnt1.Location = new System.Drawing.Point(5, 0);
            this.lblUnt1.Name = "lblUnt1";
            this.lblUnt1.Size = new System.Drawing.Size(45, 30);
            this.lblUnt1.TabIndex = 3;
            this.lblUnt1.Text = "ID";
            this.lblUnt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnt2
            // 
            this.lblUnt2.BackColor = System.Drawing.Color.Transparent;
            this.lblUnt2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnt2.ForeColor = System.Drawing.Color.Khaki;
            this.lblUnt2.Location = new System.Drawing.Point(55, 0);
            this.lblUnt2.Name = "lblUnt2";
            this.lblUnt2.Size = new System.Drawing.Size(290, 30);
            this.lblUnt2.TabIndex = 0;
            this.lblUnt2.Text = "Unit Name";
            this.lblUnt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnt7
            // 
            this.lblUnt7.BackColor = System.Drawing.Color.Transparent;
            this.lblUnt7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUnt7.ForeColor = System.Drawing.Color.Khaki;
            this.lblUnt7.Location = new System.Drawing.Point(570, 0);
            this.lblUnt7.Name = "lblUnt7";
            this.lblUnt7.Size = new System.Drawing.Size(40, 30);
            this.lblUnt7.TabIndex = 5;
            this.lblUnt7.Text = "Key- Lock";
            this.lblUnt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUntApply
            // 
            this.btnUntApply.Enabled = false;
            this.btnUntApply.Location = new System.Drawing.Point(655, 48);
            this.btnUntApply.Name = "btnUntApply";
            this.btnUntApply.Size = new System.Drawing.Size(50, 20);
            this.btnUntApply.TabIndex = 7;
            this.btnUntApply.UseVisualStyleBackColor = true;
            this.btnUntApply.Click += new System.EventHandler(this.btnUntApply_Click);
            // 
            // pnlAppBtn
            // 
            this.pnlAppBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlAppBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAppBtn.BackgroundImage")));
            this.pnlAppBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlAppBtn.Controls.Add(this.btnAppRt);
            this.pnlAppBtn.Controls.Add(this.btnAppUpdate);
            this.pnlAppBtn.Controls.Add(this.btnAppSrc);
            this.pnlAppBtn.Controls.Add(this.btnAppGrp);
            this.pnlAppBtn.Controls.Add(this.btnApp48);
            this.pnlAppBtn.Controls.Add(this.btnAppGan);
            this.pnlAppBtn.Controls.Add(this.btnAppPad);
            this.pnlAppBtn.Controls.Add(this.btnAppLmt);
            this.pnlAppBtn.Location = new System.Drawing.Point(670, 40);
            this.pnlAppBtn.Name = "pnlAppBtn";
            this.pnlAppBtn.Size = new System.Drawing.Size(100, 162);
            this.pnlAppBtn.TabIndex = 12;
            this.pnlAppBtn.Visible = false;
            // 
            // btnAppRt
            // 
            this.btnAppRt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAppRt.Location = new System.Drawing.Point(4, 4);
            this.btnAppRt.Name = "btnAppRt";
            this.btnAppRt.Size = new System.Drawing.Size(52, 22);
            this.btnAppRt.TabIndex = 4;
            this.btnAppRt.Text = "Routing";
            this.btnAppRt.UseVisualStyleBackColor = true;
            this.btnAppRt.Click += new System.EventHandler(this.btnAppRt_Click);
            // 
            // btnAppUpdate
            // 
            this.btnAppUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnAppUpdate.Location = new System.Drawing.Point(4, 136);
            this.btnAppUpdate.Name = "btnAppUpdate";
            this.btnAppUpdate.Size = new System.Drawing.Size(92, 22);
            this.btnAppUpdate.TabIndex = 10;
            this.btnAppUpdate.Text = "Update";
            this.btnAppUpdate.UseVisualStyleBackColor = false;
            this.btnAppUpdate.Click += new System.EventHandler(this.btnAppUpdate_Click);
            // 
            // btnAppSrc
            // 
            this.btnAppSrc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAppSrc.Location = new System.Drawing.Point(58, 56);
            this.btnAppSrc.Name = "btnAppSrc";
            this.btnAppSrc.Size = new System.Drawing.Size(38, 22);
            this.btnAppSrc.TabIndex = 11;
            this.btnAppSrc.Text = "SRC";
            this.btnAppSrc.UseVisualStyleBackColor = false;
            this.btnAppSrc.Click += new System.EventHandler(this.btnAppSrc_Click);
            // 
            // btnAppGrp
            // 
            this.btnAppGrp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAppGrp.Location = new System.Drawing.Point(58, 4);
            this.btnAppGrp.Name = "btnAppGrp";
            this.btnAppGrp.Size = new System.Drawing.Size(38, 22);
            this.btnAppGrp.TabIndex = 5;
            this.btnAppGrp.Text = "Grp";
            this.btnAppGrp.UseVisualStyleBackColor = true;
            this.btnAppGrp.Click += new System.EventHandler(this.btnAppGrp_Click);
            // 
            // btnApp48
            // 
            this.btnApp48.Location = new System.Drawing.Point(4, 32);
            this.btnApp48.Name = "btnApp48";
            this.btnApp48.Size = new System.Drawing.Size(52, 22);
            this.btnApp48.TabIndex = 6;
            this.btnApp48.Text = "+48v";
            this.btnApp48.UseVisualStyleBackColor = true;
            this.btnApp48.Click += new System.EventHandler(this.btnApp48_Click);
            // 
            // btnAppGan
            // 
            this.btnAppGan.Location = new System.Drawing.Point(4, 104);
            this.btnAppGan.Name = "btnAppGan";
            this.btnAppGan.Size = new System.Drawing.Size(52, 22);
            this.btnAppGan.TabIndex = 9;
            this.btnAppGan.Text = "Gain";
            this.btnAppGan.UseVisualStyleBackColor = true;
            this.btnAppGan.Click += new System.EventHandler(this.btnAppGan_Click);
            // 
            // btnAppPad
            // 
            this.btnAppPad.Location = new System.Drawing.Point(4, 56);
            this.btnAppPad.Name = "btnAppPad";
            this.btnAppPad.Size = new System.Drawing.Size(52, 22);
            this.btnAppPad.TabIndex = 7;
            this.btnAppPad.Text = "Pad";
            this.btnAppPad.UseVisualStyleBackColor = true;
            this.btnAppPad.Click += new System.EventHandler(this.btnAppPad_Click);
            // 
            // btnAppLmt
            // 
            this.btnAppLmt.Location = new System.Drawing.Point(4, 80);
            this.btnAppLmt.Name = "btnAppLmt";
            this.btnAppLmt.Size = new System.Drawing.Size(52, 22);
            this.btnAppLmt.TabIndex = 8;
            this.btnAppLmt.Text = "Limiter";
            this.btnAppLmt.UseVisualStyleBackColor = true;
            this.btnAppLmt.Click += new System.EventHandler(this.btnAppLmt_Click);
            // 
            // tabOptTemp
            // 
            this.tabOptTemp.AutoScroll = true;
            this.tabOptTemp.BackColor = System.Drawing.Color.Transparent;
            this.tabOptTemp.Controls.Add(this.lblOpt17);
            this.tabOptTemp.Controls.Add(this.lblOpt16);
            this.tabOptTemp.Controls.Add(this.lblOpt15);
            this.tabOptTemp.Controls.Add(this.lblOpt14);
            this.tabOptTemp.Controls.Add(this.lblOpt13);
            this.tabOptTemp.Controls.Add(this.lblOpt12);
            this.tabOptTemp.Controls.Add(this.lblOptMsg);
            this.tabOptTemp.Controls.Add(this.txtOpt);
            this.tabOptTemp.Controls.Add(this.lblOpt4);
            this.tabOptTemp.Controls.Add(this.lblOpt7);
            this.tabOptTemp.Controls.Add(this.lblOpt6);
            this.tabOptTemp.Controls.Add(this.lblOpt11);
            this.tabOptTemp.Controls.Add(this.lblOpt10);
            this.tabOptTemp.Controls.Add(this.lblOpt9);
            this.tabOptTemp.Controls.Add(this.lblOpt8);
            this.tabOptTemp.Controls.Add(this.lblOpt5);
            this.tabOptTemp.Controls.Add(this.lblOpt3);
            this.tabOptTemp.Controls.Add(this.lblOpt2);
            this.tabOptTemp.Controls.Add(this.lblOpt1);
            this.tabOptTemp.Location = new System.Drawing.Point(4, 22);
            this.tabOptTemp.Name = "tabOptTemp";
            this.tabOptTemp.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptTemp.Size = new System.Drawing.Size(795, 237);
            this.tabOptTemp.TabIndex = 7;
            this.tabOptTemp.Tag = "";
            this.tabOptTemp.Text = "Optic, Temp. & Power";
            this.tabOptTemp.Click += new System.EventHandler(this.tabOptTemp_Click);
            // 
            // lblOpt17
            // 
            this.lblOpt17.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt17.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt17.Image")));
            this.lblOpt17.Location = new System.Drawing.Point(788, 58);
            this.lblOpt17.Name = "lblOpt17";
            this.lblOpt17.Size = new System.Drawing.Size(60, 15);
            this.lblOpt17.TabIndex = 37;
            this.lblOpt17.Text = "2";
            this.lblOpt17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt16
            // 
            this.lblOpt16.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt16.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt16.Image")));
            this.lblOpt16.Location = new System.Drawing.Point(728, 58);
            this.lblOpt16.Name = "lblOpt16";
            this.lblOpt16.Size = new System.Drawing.Size(60, 15);
            this.lblOpt16.TabIndex = 36;
            this.lblOpt16.Text = "1";
            this.lblOpt16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt15
            // 
            this.lblOpt15.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt15.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt15.Image")));
            this.lblOpt15.Location = new System.Drawing.Point(728, 43);
            this.lblOpt15.Name = "lblOpt15";
            this.lblOpt15.Size = new System.Drawing.Size(120, 15);
            this.lblOpt15.TabIndex = 35;
            this.lblOpt15.Text = "20v Switching PS (A)";
            this.lblOpt15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt14
            // 
            this.lblOpt14.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOpt14.ForeColor = System.Drawing.Color.Khaki;
            this.lblOpt14.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt14.Image")));
            this.lblOpt14.Location = new System.Drawing.Point(676, 23);
            this.lblOpt14.Name = "lblOpt14";
            this.lblOpt14.Size = new System.Drawing.Size(172, 20);
            this.lblOpt14.TabIndex = 34;
            this.lblOpt14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt13
            // 
            this.lblOpt13.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt13.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt13.Image")));
            this.lblOpt13.Location = new System.Drawing.Point(519, 58);
            this.lblOpt13.Name = "lblOpt13";
            this.lblOpt13.Size = new System.Drawing.Size(53, 15);
            this.lblOpt13.TabIndex = 33;
            this.lblOpt13.Text = "up/down";
            this.lblOpt13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt12
            // 
            this.lblOpt12.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt12.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt12.Image")));
            this.lblOpt12.Location = new System.Drawing.Point(519, 43);
            this.lblOpt12.Name = "lblOpt12";
            this.lblOpt12.Size = new System.Drawing.Size(53, 15);
            this.lblOpt12.TabIndex = 32;
            this.lblOpt12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOptMsg
            // 
            this.lblOptMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblOptMsg.ForeColor = System.Drawing.Color.Red;
            this.lblOptMsg.Location = new System.Drawing.Point(15, 6);
            this.lblOptMsg.Name = "lblOptMsg";
            this.lblOptMsg.Size = new System.Drawing.Size(765, 12);
            this.lblOptMsg.TabIndex = 31;
            this.lblOptMsg.Text = "lblOptMsg";
            this.lblOptMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOptMsg.Visible = false;
            // 
            // txtOpt
            // 
            this.txtOpt.BackColor = System.Drawing.SystemColors.Info;
            this.txtOpt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpt.Location = new System.Drawing.Point(715, 98);
            this.txtOpt.Name = "txtOpt";
            this.txtOpt.ReadOnly = true;
            this.txtOpt.Size = new System.Drawing.Size(65, 19);
            this.txtOpt.TabIndex = 29;
            this.txtOpt.TabStop = false;
            this.txtOpt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOpt.Visible = false;
            this.txtOpt.WordWrap = false;
            // 
            // lblOpt4
            // 
            this.lblOpt4.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt4.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt4.Image")));
            this.lblOpt4.Location = new System.Drawing.Point(195, 43);
            this.lblOpt4.Name = "lblOpt4";
            this.lblOpt4.Size = new System.Drawing.Size(220, 15);
            this.lblOpt4.TabIndex = 27;
            this.lblOpt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt7
            // 
            this.lblOpt7.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt7.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt7.Image")));
            this.lblOpt7.Location = new System.Drawing.Point(676, 43);
            this.lblOpt7.Name = "lblOpt7";
            this.lblOpt7.Size = new System.Drawing.Size(52, 30);
            this.lblOpt7.TabIndex = 26;
            this.lblOpt7.Text = "Up-Pow (ACV)";
            this.lblOpt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt6
            // 
            this.lblOpt6.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt6.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt6.Image")));
            this.lblOpt6.Location = new System.Drawing.Point(572, 43);
            this.lblOpt6.Name = "lblOpt6";
            this.lblOpt6.Size = new System.Drawing.Size(104, 30);
            this.lblOpt6.TabIndex = 25;
            this.lblOpt6.Text = "Main FPGA";
            this.lblOpt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt11
            // 
            this.lblOpt11.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt11.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt11.Image")));
            this.lblOpt11.Location = new System.Drawing.Point(467, 58);
            this.lblOpt11.Name = "lblOpt11";
            this.lblOpt11.Size = new System.Drawing.Size(52, 15);
            this.lblOpt11.TabIndex = 24;
            this.lblOpt11.Text = "down";
            this.lblOpt11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt10
            // 
            this.lblOpt10.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt10.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt10.Image")));
            this.lblOpt10.Location = new System.Drawing.Point(415, 58);
            this.lblOpt10.Name = "lblOpt10";
            this.lblOpt10.Size = new System.Drawing.Size(52, 15);
            this.lblOpt10.TabIndex = 23;
            this.lblOpt10.Text = "up";
            this.lblOpt10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt9
            // 
            this.lblOpt9.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt9.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt9.Image")));
            this.lblOpt9.Location = new System.Drawing.Point(305, 58);
            this.lblOpt9.Name = "lblOpt9";
            this.lblOpt9.Size = new System.Drawing.Size(110, 15);
            this.lblOpt9.TabIndex = 22;
            this.lblOpt9.Text = "down";
            this.lblOpt9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt8
            // 
            this.lblOpt8.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt8.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt8.Image")));
            this.lblOpt8.Location = new System.Drawing.Point(195, 58);
            this.lblOpt8.Name = "lblOpt8";
            this.lblOpt8.Size = new System.Drawing.Size(110, 15);
            this.lblOpt8.TabIndex = 21;
            this.lblOpt8.Text = "up";
            this.lblOpt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt5
            // 
            this.lblOpt5.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt5.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt5.Image")));
            this.lblOpt5.Location = new System.Drawing.Point(415, 43);
            this.lblOpt5.Name = "lblOpt5";
            this.lblOpt5.Size = new System.Drawing.Size(104, 15);
            this.lblOpt5.TabIndex = 20;
            this.lblOpt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt3
            // 
            this.lblOpt3.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOpt3.ForeColor = System.Drawing.Color.Khaki;
            this.lblOpt3.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt3.Image")));
            this.lblOpt3.Location = new System.Drawing.Point(572, 23);
            this.lblOpt3.Name = "lblOpt3";
            this.lblOpt3.Size = new System.Drawing.Size(104, 20);
            this.lblOpt3.TabIndex = 18;
            this.lblOpt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt2
            // 
            this.lblOpt2.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOpt2.ForeColor = System.Drawing.Color.Khaki;
            this.lblOpt2.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt2.Image")));
            this.lblOpt2.Location = new System.Drawing.Point(195, 23);
            this.lblOpt2.Name = "lblOpt2";
            this.lblOpt2.Size = new System.Drawing.Size(377, 20);
            this.lblOpt2.TabIndex = 17;
            this.lblOpt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpt1
            // 
            this.lblOpt1.BackColor = System.Drawing.Color.Transparent;
            this.lblOpt1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOpt1.ForeColor = System.Drawing.Color.Khaki;
            this.lblOpt1.Image = ((System.Drawing.Image)(resources.GetObject("lblOpt1.Image")));
            this.lblOpt1.Location = new System.Drawing.Point(15, 23);
            this.lblOpt1.Name = "lblOpt1";
            this.lblOpt1.Size = new System.Drawing.Size(180, 50);
            this.lblOpt1.TabIndex = 16;
            this.lblOpt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabSystem
            // 
            this.tabSystem.AutoScroll = true;
            this.tabSystem.BackColor = System.Drawing.Color.Transparent;
            this.tabSystem.Controls.Add(this.pnlSysIcp);
            this.tabSystem.Controls.Add(this.pnlSysInm);
            this.tabSystem.Controls.Add(this.pnlSysIrt);
            this.tabSystem.Controls.Add(this.pnlSysClk);
            this.tabSystem.Location = new System.Drawing.Point(4, 22);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(795, 237);
            this.tabSystem.TabIndex = 6;
            this.tabSystem.Tag = "";
            this.tabSystem.Text = "System";
            this.tabSystem.Click += new System.EventHandler(this.tabSystem_Click);
            // 
            // pnlSysIcp
            // 
            this.pnlSysIcp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSysIcp.BackgroundImage")));
            this.pnlSysIcp.Controls.Add(this.lblDfs);
            this.pnlSysIcp.Controls.Add(this.cbxSysDfs);
            this.pnlSysIcp.Controls.Add(this.btnSysDfs);
            this.pnlSysIcp.Controls.Add(this.lblSysDfs);
            this.pnlSysIcp.Location = new System.Drawing.Point(420, 219);
            this.pnlSysIcp.Name = "pnlSysIcp";
            this.pnlSysIcp.Size = new System.Drawing.Size(317, 67);
            this.pnlSysIcp.TabIndex = 2;
            this.pnlSysIcp.Click += new System.EventHandler(this.pnlSysIcp_Click);
            // 
            // lblDfs
            // 
            this.lblDfs.AutoSize = true;
            this.lblDfs.BackColor = System.Drawing.Color.Transparent;
            this.lblDfs.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDfs.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDfs.Location = new System.Drawing.Point(15, 43);
            this.lblDfs.Name = "lblDfs";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
