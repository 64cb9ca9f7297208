using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        private MenuStrip menuStrip1;
        public ToolStripMenuItem menuFile;
        public ToolStripMenuItem menuFileNew;
        public ToolStripMenuItem menuFileOpen;
        public ToolStripMenuItem menuFileSave;
        public ToolStripMenuItem menuFileSaveAs;
        public ToolStripMenuItem menuFileExit;
        public ToolStripMenuItem menuTool;
        public ToolStripMenuItem menuToolCopyLWB;
        public ToolStripMenuItem menuToolCopyOutCh;
        public ToolStripMenuItem menuToolPasteOutCh;
        public ToolStripMenuItem menuToolWinSz;
        public ToolStripMenuItem menuToolFirmUp;
        public ToolStripMenuItem menuWin;
        public ToolStripMenuItem menuWinRouting;
        public ToolStripMenuItem menuWinGrp;
        public ToolStripMenuItem menuWinMic;
        public ToolStripMenuItem menuWinStatus;
        public ToolStripMenuItem menuPref;
        public ToolStripMenuItem menuPrefKlk;
        public ToolStripMenuItem menuPrefClip;
        public ToolStripMenuItem menuPrefFud;
        public ToolStripMenuItem menuPrefOpt;
        public ToolStripMenuItem menuPrefMic;
        public ToolStripMenuItem menuPrefCpCpg;
        public ToolStripMenuItem menuPrefABup;
        public ToolStripMenuItem menuPrefPrRn;
        public ToolStripMenuItem menuPrefAtUpd;
        public ToolStripMenuItem menuPrefOpen;
        public ToolStripMenuItem menuHelp;
        public ToolStripMenuItem menuHelpVer;
        private StatusStrip statusStrip1;
        public ToolStripStatusLabel stsBarMode;
        public ToolStripStatusLabel stsBarFile;

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.menuFile = new ToolStripMenuItem();
            this.menuFileNew = new ToolStripMenuItem();
            this.menuFileOpen = new ToolStripMenuItem();
            this.menuFileSave = new ToolStripMenuItem();
            this.menuFileSaveAs = new ToolStripMenuItem();
            this.menuFileExit = new ToolStripMenuItem();
            this.menuTool = new ToolStripMenuItem();
            this.menuToolCopyLWB = new ToolStripMenuItem();
            this.menuToolCopyOutCh = new ToolStripMenuItem();
            this.menuToolPasteOutCh = new ToolStripMenuItem();
            this.menuToolWinSz = new ToolStripMenuItem();
            this.menuToolFirmUp = new ToolStripMenuItem();
            this.menuWin = new ToolStripMenuItem();
            this.menuWinRouting = new ToolStripMenuItem();
            this.menuWinGrp = new ToolStripMenuItem();
            this.menuWinMic = new ToolStripMenuItem();
            this.menuWinStatus = new ToolStripMenuItem();
            this.menuPref = new ToolStripMenuItem();
            this.menuPrefKlk = new ToolStripMenuItem();
            this.menuPrefClip = new ToolStripMenuItem();
            this.menuPrefFud = new ToolStripMenuItem();
            this.menuPrefOpt = new ToolStripMenuItem();
            this.menuPrefMic = new ToolStripMenuItem();
            this.menuPrefCpCpg = new ToolStripMenuItem();
            this.menuPrefABup = new ToolStripMenuItem();
            this.menuPrefPrRn = new ToolStripMenuItem();
            this.menuPrefAtUpd = new ToolStripMenuItem();
            this.menuPrefOpen = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuHelpVer = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.stsBarMode = new ToolStripStatusLabel();
            this.stsBarFile = new ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuFile, this.menuTool, this.menuWin, this.menuPref, this.menuHelp });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] { this.menuFileNew, this.menuFileOpen, this.menuFileSave, this.menuFileSaveAs, new ToolStripSeparator(), this.menuFileExit });
            this.menuFile.Name = "menuFile";
            this.menuFileNew.Name = "menuFileNew";
            this.menuFileNew.Click += new EventHandler(this.menuFileNew_Click);
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.Click += new EventHandler(this.menuFileOpen_Click);
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Click += new EventHandler(this.menuFileSave_Click);
            this.menuFileSaveAs.Name = "menuFileSaveAs";
            this.menuFileSaveAs.Click += new EventHandler(this.menuFileSaveAs_Click);
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Click += new EventHandler(this.menuFileExit_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new ToolStripItem[] { this.menuToolCopyLWB, this.menuToolCopyOutCh, this.menuToolPasteOutCh, new ToolStripSeparator(), this.menuToolWinSz, this.menuToolFirmUp });
            this.menuTool.Name = "menuTool";
            this.menuToolCopyLWB.Name = "menuToolCopyLWB";
            this.menuToolCopyLWB.Click += new EventHandler(this.menuToolCopyLWB_Click);
            this.menuToolCopyOutCh.Name = "menuToolCopyOutCh";
            this.menuToolCopyOutCh.Click += new EventHandler(this.menuToolCopyOutCh_Click);
            this.menuToolPasteOutCh.Name = "menuToolPasteOutCh";
            this.menuToolPasteOutCh.Click += new EventHandler(this.menuToolPasteOutCh_Click);
            this.menuToolWinSz.Name = "menuToolWinSz";
            this.menuToolWinSz.Click += new EventHandler(this.menuToolWinSz_Click);
            this.menuToolFirmUp.Name = "menuToolFirmUp";
            this.menuToolFirmUp.Click += new EventHandler(this.menuToolFirmUp_Click);
            // 
            // menuWin
            // 
            this.menuWin.DropDownItems.AddRange(new ToolStripItem[] { this.menuWinRouting, this.menuWinGrp, this.menuWinMic, this.menuWinStatus });
            this.menuWin.Name = "menuWin";
            this.menuWinRouting.Name = "menuWinRouting";
            this.menuWinRouting.Click += new EventHandler(this.menuWinRouting_Click);
            this.menuWinGrp.Name = "menuWinGrp";
            this.menuWinGrp.Click += new EventHandler(this.menuWinGrp_Click);
            this.menuWinMic.Name = "menuWinMic";
            this.menuWinMic.Click += new EventHandler(this.menuWinMic_Click);
            this.menuWinStatus.Name = "menuWinStatus";
            this.menuWinStatus.Click += new EventHandler(this.menuWinStatus_Click);
            // 
            // menuPref
            // 
            this.menuPref.DropDownItems.AddRange(new ToolStripItem[] { this.menuPrefKlk, this.menuPrefClip, this.menuPrefFud, this.menuPrefOpt, this.menuPrefMic, this.menuPrefCpCpg, this.menuPrefABup, this.menuPrefPrRn, this.menuPrefAtUpd, new ToolStripSeparator(), this.menuPrefOpen });
            this.menuPref.Name = "menuPref";
            this.menuPrefKlk.Name = "menuPrefKlk";
            this.menuPrefKlk.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefClip.Name = "menuPrefClip";
            this.menuPrefClip.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefFud.Name = "menuPrefFud";
            this.menuPrefFud.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefOpt.Name = "menuPrefOpt";
            this.menuPrefOpt.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefMic.Name = "menuPrefMic";
            this.menuPrefMic.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefCpCpg.Name = "menuPrefCpCpg";
            this.menuPrefCpCpg.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefABup.Name = "menuPrefABup";
            this.menuPrefABup.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefPrRn.Name = "menuPrefPrRn";
            this.menuPrefPrRn.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefAtUpd.Name = "menuPrefAtUpd";
            this.menuPrefAtUpd.Click += new EventHandler(this.menuPrefFlag_Click);
            this.menuPrefOpen.Name = "menuPrefOpen";
            this.menuPrefOpen.Click += new EventHandler(this.menuPrefOpen_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.menuHelpVer });
            this.menuHelp.Name = "menuHelp";
            this.menuHelpVer.Name = "menuHelpVer";
            this.menuHelpVer.Click += new EventHandler(this.menuHelpVer_Click);
            this.menuFileNew.ShortcutKeys = Keys.Control | Keys.N;
            this.menuFileOpen.ShortcutKeys = Keys.Control | Keys.O;
            this.menuFileSave.ShortcutKeys = Keys.Control | Keys.S;
            this.menuToolCopyLWB.Enabled = false;
            this.menuToolCopyOutCh.Enabled = false;
            this.menuToolPasteOutCh.Enabled = false;
            this.menuToolWinSz.Enabled = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.stsBarMode, this.stsBarFile });
            this.statusStrip1.Name = "statusStrip1";
            this.stsBarMode.Name = "stsBarMode";
            this.stsBarMode.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.stsBarMode.Click += new EventHandler(this.stsBarMode_Click);
            this.stsBarFile.Name = "stsBarFile";
            this.stsBarFile.Spring = true;
            this.stsBarFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 35, 78);
            this.ClientSize = new Size(1030, 700);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(0, 0);
            this.Text = "LWB-LWC";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.Resize += new EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
