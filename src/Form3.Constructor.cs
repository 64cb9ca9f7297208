/*
 * Builds the form's controls and each tab's controls, then sets the static selection state, a
 * 24-entry unit table, topology positions and the copy-paste buffer. If any step throws, the
 * finally block disposes the partly built form before the exception propagates. DisposeComponents
 * releases the control container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            this.CPbuff = new Form3.CP_BUFF();
            // Set true only after every step below finishes, so the finally block can tell a
            // complete build from a failed one.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.InitText4MyControl();
                // Static array shared by all Form3 instances, so each new form replaces the table
                // any earlier form filled.
                Form3.NextUnitFm3 = new Form3.NEXT_UNIT[24];
                int index = 0;
                do
                {
                    Form3.NextUnitFm3[index] = new Form3.NEXT_UNIT();
                    ++index;
                }
                while (index < 24);
                this.pnlMrMouseDown = false;
                // Created before the background image below is loaded from it.
                Form3.rmImg = new ResourceManager("bkpics", System.Reflection.Assembly.GetExecutingAssembly());
                this.tabAppearanceInitializeComponent();
                this.tabIoModuleInitializeComponent();
                this.tabBoxInitializeComponent();
                this.tabToneGen_InitializeComponent();
                this.tabFixedMADI_InitializeComponent();
                this.tabDelay_InitializeComponent();
                this.tabEmbeddedAudio_InitializeComponent();
                this.tabSDI_InitializeComponent();
                this.tabSerialCOM_InitializeComponent();
                this.tabFixedGpi_InitializeComponent();
                this.tabSystemInitializeComponent();
                this.tabOptTempInitializeComponent();
                this.tabUnitInitializeComponent();
                this.tabTopologyInitializeComponent();
                this.lblPn2Grp.BackgroundImage = (Image)Form3.rmImg.GetObject("slv74x20.gif");
                Form3.currId = 61166;
                Form3.currBxId = byte.MaxValue;
                // Copies currBxId, so both start at byte.MaxValue (255).
                Form3.currSlt = Form3.currBxId;
                Form3.currBxNum = 0;
                Form3.currLwb = "Clear";
                this.mvPnlIdx = byte.MaxValue;
                Form3.fdrOnBM = 0;
                Form3.fdrPOnBM = 0;
                Form3.currBxType = new byte[4];
                Form3.pnlTpgPos = new Point[24];
                this.InitUnitPosition4Topology();
                this.InitLastOptTempData();
                this.InitCopyPasteBuffer();
                this.Rmt_micNew = new bool[64];
                this.lastIo = byte.MaxValue;
                flag = true;
            }
            finally
            {
                // Runs only when an exception escaped the try block.
                if (!flag)
                    base.Dispose(true);
            }
        }

        private void DisposeComponents()
        {
            IContainer components = this.components;
            if (components != null)
                components.Dispose();
            // Keeps the form reachable until the container's Dispose call returns.
            GC.KeepAlive(this);
        }
    }
}
