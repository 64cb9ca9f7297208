using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Aladdin.HASP;

namespace LwcV3
{
    /// <summary>
    /// Main window: holds the system configuration (LWBs), the selection and the operating state,
    /// and lays out the tree (Form2), the property window (Form3) and the status log (Form4) in
    /// its client area. The other windows reach it through OpenForms["Form1"].
    /// </summary>
    public partial class Form1 : Form
    {
        //---------------------------------------------------------------------
        //  構成データ (configuration)
        //---------------------------------------------------------------------
        public LwbList LWBs;
        public SYS_PARAMS sysParams;
        public SYS_PARAMS sysParams_tmp;
        public RT_LIST RtLst;
        public RT_LIST RtLstBk;
        public string[] RtNoName;               // routing-number names (NRN), index = rtno-1
        public Dictionary<ushort, FXD_MIC> FxdMic; // head-amp values of fixed MADI / embedded audio, by unit Id

        //---------------------------------------------------------------------
        //  選択状態 (selection); 0xEEEE / 255 = none
        //---------------------------------------------------------------------
        public ushort SeldUnit;
        public ushort SeldUnitBk;
        public byte SeldSlot;
        public byte SeldSlotBk;
        public byte SeldBoxIdx;
        public ushort LvlUnit;
        public byte LvlSlot;
        public byte LvlCh;
        public disp_param dispParam;
        public TreeNode[] lwbTreeUnit;

        //---------------------------------------------------------------------
        //  動作状態 (operating state)
        //---------------------------------------------------------------------
        public byte Mode;                       // 0 offline, 1 online monitor, 2 online control
        public byte DnglConn;                   // 1 = HASP key logged in
        public byte SysSts;                     // main loop state
        public bool StopPolling;
        public bool MainBusy;
        public bool ClkMstrChanging;
        public bool SyncClkChanged;
        public byte U_InfoVer;
        public byte firmUp;
        public bool UpdDenied;
        public bool updFrm;
        public bool Frm7Opened;
        public ushort ConnUnitId;
        public ushort CantConnUid;
        public static ushort AutoAssignNo;
        public Form3.NEXT_UNIT[] unitTplgyMap;
        public byte[] arrowsDirMap;
        public ushort[] LvlTbl;
        public int[] usrSetMicParams;
        public Point FrmMicPt;

        //---------------------------------------------------------------------
        //  ファイル (configuration file)
        //---------------------------------------------------------------------
        public string Filename;
        public bool set_changed;

        public string AppName { get { return "LWB-LWC"; } }
        public string AppNameWarning { get { return AppName + " - Warning"; } }

        //---------------------------------------------------------------------
        //  子ウィンドウ (child windows)
        //---------------------------------------------------------------------
        public Form2 frm2;
        public Form3 frm3;
        public Form4 frm4;
        public FormGrp frmGrp;
        public FormMic frmMic;
        private bool layoutBusy;
        private bool frm4Hidden;

        public Form1()
        {
            LWBs = new LwbList();
            sysParams = new SYS_PARAMS();
            sysParams_tmp = new SYS_PARAMS();
            RtNoName = new string[2048];
            for (int i = 0; i < RtNoName.Length; i++)
                RtNoName[i] = "";
            FxdMic = new Dictionary<ushort, FXD_MIC>();
            SeldUnit = 0xEEEE;
            SeldUnitBk = 0xEEEE;
            SeldSlot = 255;
            SeldSlotBk = 255;
            SeldBoxIdx = 255;
            LvlUnit = 0xEEEE;
            LvlSlot = 255;
            LvlCh = 255;
            lwbTreeUnit = new TreeNode[ConstData.UNIT_NUM];
            ConnUnitId = 0xEEEE;
            CantConnUid = 0xEEEE;
            Filename = "";
            InitializeComponent();
            InitMenuText();
        }

        private static readonly byte[] ModeTxtIdx = { 1, 7, 10 }; // MenuTexts of Mode 0, 1, 2

        //---------------------------------------------------------------------
        //  メニューの表示文字列 (ConstData.MenuTexts)
        //---------------------------------------------------------------------
        private void InitMenuText()
        {
            menuPrefKlk.Text = ConstData.MenuTexts[0];
            menuPrefClip.Text = ConstData.MenuTexts[2];
            menuPrefFud.Text = ConstData.MenuTexts[3];
            menuPrefOpt.Text = ConstData.MenuTexts[4];
            menuPrefMic.Text = ConstData.MenuTexts[5];
            menuPrefCpCpg.Text = ConstData.MenuTexts[8];
            menuFile.Text = ConstData.MenuTexts[13];
            menuFileNew.Text = ConstData.MenuTexts[14];
            menuFileOpen.Text = ConstData.MenuTexts[15];
            menuFileSave.Text = ConstData.MenuTexts[16];
            menuFileSaveAs.Text = ConstData.MenuTexts[17];
            menuFileExit.Text = ConstData.MenuTexts[18];
            menuTool.Text = ConstData.MenuTexts[19];
            menuToolCopyLWB.Text = ConstData.MenuTexts[20];
            menuToolCopyOutCh.Text = ConstData.MenuTexts[21];
            menuToolPasteOutCh.Text = ConstData.MenuTexts[22];
            menuToolWinSz.Text = ConstData.MenuTexts[23];
            menuToolFirmUp.Text = ConstData.MenuTexts[24];
            menuWin.Text = ConstData.MenuTexts[25];
            menuWinRouting.Text = ConstData.MenuTexts[26];
            menuWinGrp.Text = ConstData.MenuTexts[27];
            menuWinMic.Text = ConstData.MenuTexts[28];
            menuWinStatus.Text = ConstData.MenuTexts[29];
            menuPref.Text = ConstData.MenuTexts[30];
            menuPrefOpen.Text = ConstData.MenuTexts[31];
            menuHelp.Text = ConstData.MenuTexts[32];
            menuHelpVer.Text = ConstData.MenuTexts[33];
            menuPrefABup.Text = ConstData.MenuTexts[34];
            menuPrefPrRn.Text = ConstData.MenuTexts[42];
            menuPrefAtUpd.Text = ConstData.MenuTexts[43];
            stsBarMode.Text = ConstData.MenuTexts[ModeTxtIdx[Mode]];
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ChkHaspKey();
            InitPref();

            frm4 = (Form4)ShowInside(new Form4());
            frm2 = (Form2)ShowInside(new Form2());
            frm3 = (Form3)ShowInside(new Form3());
            ResizeAllForms(0);
            frm4.AddStatusComment(ConstData.CurrStsStrs[0], 17, "WhiteSmoke", false);

            // Created hidden at start: the routing window calls them without a null check.
            frmGrp = new FormGrp();
            frmMic = new FormMic();
            foreach (Form f in new Form[] { frmGrp, frmMic })
            {
                f.Show(this);
                f.Hide();
            }
        }

        // Places a child window in the client area of the main window.
        private Form ShowInside(Form f)
        {
            f.TopLevel = false;
            f.Parent = this;
            f.Show();
            return f;
        }

        //---------------------------------------------------------------------
        //  HASP キー確認: DnglConn = 1 only when the key logs in
        //---------------------------------------------------------------------
        private void ChkHaspKey()
        {
            DnglConn = (byte)(new HaspKey().Login() ? 1 : 0);
            Mode = 0;
        }

        private class HaspKey : HaspCheck
        {
            public bool Login()
            {
                Hasp hasp = LoginDemo(new HaspFeature(0));
                if (hasp == null)
                    return false;
                LogoutDemo(ref hasp);
                return true;
            }
        }

        //---------------------------------------------------------------------
        //  子ウィンドウの配置: tree left, property window right, status log at the bottom
        //---------------------------------------------------------------------
        public void ResizeAllForms(int reason)
        {
            if (layoutBusy || frm4 == null)
                return;
            layoutBusy = true;
            Rectangle area = ClientRectangle;
            int top = menuStrip1.Bottom;
            int bottom = statusStrip1.Visible ? statusStrip1.Top : area.Bottom;
            int h4 = frm4Hidden ? 0 : Math.Min(frm4.Height, Math.Max(0, bottom - top - 100));
            if (!frm4Hidden)        // hidden, it keeps its height for when it is shown again
                frm4.Bounds = new Rectangle(0, bottom - h4, area.Width, h4);
            int w2 = Math.Min(frm2.Width, area.Width / 2);
            frm2.Bounds = new Rectangle(0, top, w2, bottom - h4 - top);
            frm3.Bounds = new Rectangle(w2, top, area.Width - w2, bottom - h4 - top);
            layoutBusy = false;
        }

        public void HeightOfFrm4ToZero()
        {
            frm4Hidden = true;
            frm4.Hide();
            ResizeAllForms(0);
        }

        // 表示 > ステータス: shows the status log again after it was closed
        private void menuWinStatus_Click(object sender, EventArgs e)
        {
            frm4Hidden = false;
            frm4.Show();
            ResizeAllForms(0);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            ResizeAllForms(0);
        }
    }

    //---------------------------------------------------------------------
    //  System settings (sysParams / sysParams_tmp)
    //---------------------------------------------------------------------
    public class SYS_PARAMS
    {
        public bool dispByUnitNo;       // show unit numbers instead of IDs
        public bool LoopConnection;     // the optical ring is closed
        public byte Fs;                 // system sample-rate mode
        public ushort ClkMstrUnit = 0xEEEE; // Id of the clock master unit
        public byte ClkSrc;             // clock source of the master
    }

    //---------------------------------------------------------------------
    //  Routing list: entry i is routing number i+1, with its source and destinations
    //---------------------------------------------------------------------
    public class RT_CH
    {
        public byte Uidx = 0xFF;        // unit index, 0xFF = none
        public byte SltBx;              // slot, box id+50 or fixed function code
        public byte Ch;
        public byte Subch;
    }

    public class RT_INFO
    {
        public RT_CH Src = new RT_CH();
        public int dNum;                // number of destinations
        public List<RT_CH> Dsn = new List<RT_CH>();
    }

    public class RT_LIST
    {
        public RT_INFO[] Rtgs = new RT_INFO[2048];

        public RT_LIST()
        {
            for (int i = 0; i < Rtgs.Length; i++)
                Rtgs[i] = new RT_INFO();
        }
    }

    //---------------------------------------------------------------------
    //  Head-amp values that LwbUnit has no field for: [0] fixed MADI, [1] embedded audio
    //---------------------------------------------------------------------
    public class FXD_MIC
    {
        public byte[,] Gain = new byte[2, 64];
        public byte[,] GainT = new byte[2, 64];
        public ulong[] P48 = new ulong[2];
        public ulong[] Pad = new ulong[2];
        public ulong[] Lmt = new ulong[2];
    }
}
