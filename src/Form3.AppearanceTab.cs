#define T1

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	partial class Form3
	{
#region Designer Routins
        private void tabAppearanceInitializeComponent()
        {
            byte i;

            lblAppChp = new Label[72];                    // idx of module
            lblAppBxp = new Label[36];                    // idx of module on box
            pnlAppBx = new Panel[4];
            lblAppArwBx = new Label[4];
            btnAppBx = new Button[4];

            //
            // insert Light Weight box on AppearDialog
            for (i = 0; i < 72; i++)
            {
                lblAppChp[i] = new Label();
                pnlAppLwb.Controls.Add(lblAppChp[i]);
            }
            for (i = 0; i < 4; i++)
            {
                pnlAppBx[i] = new Panel();
                tabAppear.Controls.Add(pnlAppBx[i]);

                lblAppArwBx[i] = new Label();
                pnlAppBx[i].Controls.Add(lblAppArwBx[i]);

                btnAppBx[i] = new Button();
                pnlAppBx[i].Controls.Add(btnAppBx[i]);
            }
            for (i = 0; i < 36; i++)
            {                
                lblAppBxp[i] = new Label();
                pnlAppBx[i / 9].Controls.Add(lblAppBxp[i]);
            }

            imgAppCut = new PictureBox[4];                 // Cut Sw
            imgAppMon = new PictureBox[32];                // Monitor Sw
            imgAppTlk = new PictureBox[32];                // Talk Sw
            for (i = 0; i < 32; i++)
            {
                if (i < 4)
                {
                    imgAppCut[i] = new PictureBox();
                    pnlAppBx[i].Controls.Add(imgAppCut[i]);
                }

                imgAppMon[i] = new PictureBox();
                pnlAppBx[i >> 3].Controls.Add(imgAppMon[i]);

                imgAppTlk[i] = new PictureBox();
                pnlAppBx[i >> 3].Controls.Add(imgAppTlk[i]);
            }

            // idx of module
            for (i = 0; i < 72; i++)
            {
                lblAppChp[i].Visible = false;
                lblAppChp[i].AutoSize = false;
                lblAppChp[i].Location = new Point((i >> 2) * 60 + 58, (i % 4 + 1) * 34);
                lblAppChp[i].Name = "lblAppChp" + i;
                lblAppChp[i].Size = new Size(24, 12);
                lblAppChp[i].TabStop = false;
                lblAppChp[i].Text = i.ToString(); 
                lblAppChp[i].Tag = i;
                lblAppChp[i].TextAlign = ContentAlignment.MiddleCenter;
                lblAppChp[i].BackColor = Color.Transparent;
                lblAppChp[i].Font = new Font("MS UI Gothic", 9F,
                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
                lblAppChp[i].ForeColor = Color.WhiteSmoke;
                lblAppChp[i].BackgroundImage = ((Image)(rmImg.GetObject("chmonOn.gif")));
#if T1
                //control each module location and size, for Drag-Drog
                lblAppChp[i].MouseDown += new MouseEventHandler(lblAppChp_MouseDown);
#endif
            }
            
            //appearance dialog
            tabAppear.SuspendLayout();
            tabControl1.SuspendLayout();
            splCtnr.Panel1.SuspendLayout();
            splCtnr.SuspendLayout();
            this.SuspendLayout();

            // box, number of box
            for (i = 0; i < 4; i++)
            {
                pnlAppBx[i].BackColor = Color.WhiteSmoke;
                pnlAppBx[i].Location = new Point(0, 0);
                pnlAppBx[i].Visible = false;
                pnlAppBx[i].Name = "pnlAppBx" + i;
                pnlAppBx[i].Size = new Size(10, 10);
                pnlAppBx[i].TabStop = false;
                pnlAppBx[i].Tag = i;
                pnlAppBx[i].Paint += new PaintEventHandler(pnlAppBx_Paint);
                pnlAppBx[i].Click += new EventHandler(pnlAppBx_Click);
#if T1
                pnlAppBx[i].MouseMove += new MouseEventHandler(pnlAppBx_MouseMove);
                pnlAppBx[i].MouseDown += new MouseEventHandler(pnlAppBx_MouseDown);
                pnlAppBx[i].MouseUp += new MouseEventHandler(pnlAppBx_MouseUp);
#endif
            }
            for (i = 0; i < 4; i++)
            {
                pnlAppBx[i].SuspendLayout();
            }

            // number of module on box
            for (i = 0; i < 36; i++)
            {
                //number of module on boxes
                lblAppBxp[i].Visible = false;
                lblAppBxp[i].AutoSize = false;
                lblAppBxp[i].Location = new Point((i) * 25, 0);
                lblAppBxp[i].Name = "lblAppBxp" + i;
                lblAppBxp[i].Size = new Size(24, 12);
                lblAppBxp[i].TabStop = false;
                int idxAdr = i + 200;
                lblAppBxp[i].Text = idxAdr.ToString();
                lblAppBxp[i].Tag = i;
                lblAppBxp[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lblAppBxp[i].BackColor = Color.Transparent;
                lblAppBxp[i].Font = new System.Drawing.Font( "MS UI Gothic", 9F,
                    FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
                lblAppBxp[i].ForeColor = Color.WhiteSmoke;
                lblAppBxp[i].BackgroundImage = ((Image)(rmImg.GetObject("chmonOn.gif")));
#if T1
                lblAppBxp[i].MouseDown += new MouseEventHandler(lblAppBxp_MouseDown);
#endif
                if (i < 4)
                {
                    ((ISupportInitialize)(imgAppCut[i])).BeginInit();
                    imgAppCut[i].Visible = false;
                    imgAppCut[i].TabStop = false;
                    imgAppCut[i].Location = new Point(71, 163);
                    imgAppCut[i].Name = "imgAppCut" + i;
                    imgAppCut[i].Size = new Size(19, 19);
                    imgAppCut[i].BackColor = Color.Transparent;
                    imgAppCut[i].TabStop = false;
                    imgAppCut[i].Image = ((Image)(rmImg.GetObject("CutSwRed.gif")));
                }
                if (i < 32)
                {
                    //control monitor switches
                    ((ISupportInitialize)(imgAppMon[i])).BeginInit();
                    imgAppMon[i].Visible = false;
                    imgAppMon[i].TabStop = false;
                    imgAppMon[i].Location = new Point(0, 0);
                    imgAppMon[i].Name = "imgAppMon" + i;
                    imgAppMon[i].Size = new Size(11, 11);
                    imgAppMon[i].BackColor = Color.Transparent;
                    imgAppMon[i].TabStop = false;
                    imgAppMon[i].Image = ((Image)(rmImg.GetObject("MonTlkGrn.gif")));
                    //control tk switches
                    ((ISupportInitialize)(imgAppTlk[i])).BeginInit();
                    imgAppTlk[i].Visible = false;
                    imgAppTlk[i].TabStop = false;
                    imgAppTlk[i].Location = new Point(0, 0);
                    imgAppTlk[i].Name = "imgAppTlk" + i;
                    imgAppTlk[i].Size = new Size(11, 11);
                    imgAppTlk[i].BackColor = Color.Transparent;
                    imgAppTlk[i].TabStop = false;
                    imgAppTlk[i].Image = ((Image)(rmImg.GetObject("MonTlkGrn.gif")));
                }
            }

            for (i = 0; i < 4; i++)
            {
                //box number and its name on pnlAppBx
                lblAppArwBx[i].Visible = false;
                lblAppArwBx[i].Location = new Point(0, 15);
                lblAppArwBx[i].Name = "lblAppArwBx" + i;
                lblAppArwBx[i].Size = new Size(17, 10);
                lblAppArwBx[i].TabStop = false;
                lblAppArwBx[i].Text = "";
                lblAppArwBx[i].Tag = i;
                lblAppArwBx[i].BackColor = Color.Transparent;
                lblAppArwBx[i].BackgroundImage = ((Image)(rmImg.GetObject("arrow.gif")));
            }
            for (i = 0; i < 4; i++)
            {                
                //control bigbox location and size, for Drag-Drop
                btnAppBx[i].Location = new Point(0,0);
                btnAppBx[i].Name = "btnAppBx" + i;
                btnAppBx[i].Size = new Size(59, 22);
                btnAppBx[i].TabIndex = i;
                btnAppBx[i].AutoSize = false;
                btnAppBx[i].Text = "Mic ON";
                btnAppBx[i].Tag = i;
                btnAppBx[i].UseVisualStyleBackColor = true;
                btnAppBx[i].Visible = false;
                btnAppBx[i].Click += new EventHandler(btnAppBx_Click);
            }
            for (i = 0; i < 4; i++)
            {
                pnlAppBx[i].ResumeLayout(false);
            }

            for (i = 0; i < 32; i++)
            {
                ((ISupportInitialize)(imgAppMon[i])).EndInit();
                ((ISupportInitialize)(imgAppTlk[i])).EndInit();
            }

            //appearance dialog
            tabAppear.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            splCtnr.Panel1.ResumeLayout(false);
            splCtnr.ResumeLayout(false);
            this.ResumeLayout(false);

#if T1
            //initialize and load compenrnt
            modImg = new Image[9];
            boxImg = new Image[4];
            bIdImg = new Image[4];
            fdrImg = new Image[4];                //insupport for autofader's faderUp.jpg
            onImg = new Image[4];                 //insupport for OnStatus.jpg
            for (i = 0; i < 4; i++)
            {
                fdrImg[i] = ((Image)(rmImg.GetObject("FaderUp.gif")));
                onImg[i] = ((Image)(rmImg.GetObject("OnSts.gif")));
            }
#endif
        }
#endregion
    }
}
