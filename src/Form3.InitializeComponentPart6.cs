/*
 * Sets position, size, font, color and text of SDI, serial and GPI tab controls, then resumes
 * layout on the form and its containers.
 */
using System;
using System.Drawing;
using System.Media;
using System.IO.Ports;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form3 : Form
    {
        private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LwcV3.Form3));
			System.Drawing.Color color158;
			System.Drawing.Color color159;
			System.Drawing.Color color160;
			System.Drawing.Color color161;
			System.Drawing.Color color162;
			System.Drawing.Color color163;
			System.Drawing.Color color164;
			System.Drawing.Color color165;
			System.Drawing.Color color166;
			System.Drawing.Color color167;
			System.Drawing.Color color168;
			System.Drawing.Color color169;
			System.Drawing.Color color170;
			System.Drawing.Color color171;
			System.Drawing.Color color172;
			System.Drawing.Color color173;
			System.Drawing.Color color174;
			System.Drawing.Color color175;
			System.Drawing.Color color176;
			System.Drawing.Color color177;
			System.Drawing.Color color178;
			System.Drawing.Color color179;
			System.Drawing.Color color180;
			System.Drawing.Color color181;
			System.Drawing.Color color182;
			System.Drawing.Color color183;
			System.Drawing.Color color184;
			System.Drawing.Color color185;
			System.Drawing.Color color186;
			System.Drawing.Color color187;
			System.Drawing.Color color188;
			System.Drawing.Color color189;
			System.Drawing.Color color190;
			System.Drawing.Color color191;
			System.Drawing.Color color192;
			System.Drawing.Color color193;
			System.Drawing.Color color194;
			System.Drawing.Color color195;
			System.Drawing.Color color196;
			System.Drawing.Color color197;
			System.Drawing.Color color198;
			System.Drawing.Color color199;
			System.Drawing.Color color200;
			System.Drawing.Color color201;
			System.Drawing.Color color202;
			System.Drawing.Color color203;
			System.Drawing.Color color204;
			System.Drawing.Color color205;
			System.Drawing.Color color206;
			System.Drawing.Color color207;
			System.Drawing.Color color208;
			System.Drawing.Color color209;
			System.Drawing.Color color210;
			System.Drawing.Color color211;
			System.Drawing.Color color212;
			System.Drawing.Color color213;
			System.Drawing.Color color214;
			System.Drawing.Color color215;
			System.Drawing.Color color216;
			System.Drawing.Color color217;
			System.Drawing.Color color218;
			System.Drawing.Color color219;
			System.Drawing.Color color220;
			System.Drawing.Color color221;
			System.Drawing.Color color222;
			System.Drawing.Color color223;
			System.Drawing.Color color224;
			System.Drawing.Color color225;
			System.Drawing.Color color226;
			System.Drawing.Color color227;
			System.Drawing.Color color228;
			System.Drawing.Color color229;
			System.Drawing.Color color230;
			System.Drawing.Color color231;
			System.Drawing.Color color232;
			System.Drawing.Color color233;
			System.Drawing.Color color234;
			System.Drawing.Color color235;
			System.Drawing.Color color236;
			System.Drawing.Color color237;
			System.Drawing.Color color238;
			System.Drawing.Color color239;
			System.Drawing.Color color240;
			System.Drawing.Color color241;
			System.Drawing.Color color242;
			System.Drawing.Color color243;
			System.Drawing.Color color244;
			System.Drawing.Color color245;
			System.Drawing.Color color246;
			System.Drawing.Color color247;
			System.Drawing.Color color248;
			System.Drawing.Color color249;
			System.Drawing.Color color250;
			System.Drawing.Color color251;
			System.Drawing.Color color252;
			System.Drawing.Color color253;
			System.Drawing.Color color254;
			System.Drawing.Color color255;
			System.Drawing.Color color256;
			System.Drawing.Color color257;
			System.Drawing.Color color258;
			System.Drawing.Color color259;
			System.Drawing.Color color260;
			System.Drawing.Color color261;
			System.Drawing.Color color262;
			System.Drawing.Color color263;
			System.Drawing.Color color264;
			this.lblSdi_dir.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color264 = System.Drawing.Color.Khaki;
			this.lblSdi_dir.ForeColor = color264;
			System.Drawing.Point location79 = new System.Drawing.Point(80, 0);
			this.lblSdi_dir.Location = location79;
			this.lblSdi_dir.Name = "lblSdi_dir";
			System.Drawing.Size size100 = new System.Drawing.Size(70, 30);
			this.lblSdi_dir.Size = size100;
			this.lblSdi_dir.TabIndex = 2;
			this.lblSdi_dir.Text = "Direction / disable";
			this.lblSdi_dir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSdi_ch
			// 
			color263 = System.Drawing.Color.Transparent;
			this.lblSdi_ch.BackColor = color263;
			this.lblSdi_ch.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color262 = System.Drawing.Color.Khaki;
			this.lblSdi_ch.ForeColor = color262;
			System.Drawing.Point location78 = new System.Drawing.Point(10, 0);
			this.lblSdi_ch.Location = location78;
			this.lblSdi_ch.Name = "lblSdi_ch";
			System.Drawing.Size size99 = new System.Drawing.Size(30, 30);
			this.lblSdi_ch.Size = size99;
			this.lblSdi_ch.TabIndex = 0;
			this.lblSdi_ch.Text = "SDI";
			this.lblSdi_ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSdi4
			// 
			this.lblSdi4.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color261 = System.Drawing.Color.MidnightBlue;
			this.lblSdi4.ForeColor = color261;
			this.lblSdi4.Image = ((System.Drawing.Image)(resources.GetObject("lblSdi4.Image")));
			System.Drawing.Point location77 = new System.Drawing.Point(15, 118);
			this.lblSdi4.Location = location77;
			this.lblSdi4.Name = "lblSdi4";
			System.Drawing.Size size98 = new System.Drawing.Size(160, 20);
			this.lblSdi4.Size = size98;
			this.lblSdi4.TabIndex = 5;
			this.lblSdi4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlSdi1
			// 
			this.pnlSdi1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSdi1.BackgroundImage")));
			this.pnlSdi1.Controls.Add(this.lblSdi6);
			this.pnlSdi1.Controls.Add(this.lblSdi5);
			this.pnlSdi1.Controls.Add(this.lblSdi3);
			this.pnlSdi1.Controls.Add(this.lblSdi2);
			System.Drawing.Point location76 = new System.Drawing.Point(15, 48);
			this.pnlSdi1.Location = location76;
			this.pnlSdi1.Name = "pnlSdi1";
			System.Drawing.Size size97 = new System.Drawing.Size(350, 50);
			this.pnlSdi1.Size = size97;
			this.pnlSdi1.TabIndex = 4;
			// 
			// lblSdi6
			// 
			color260 = System.Drawing.Color.Transparent;
			this.lblSdi6.BackColor = color260;
			this.lblSdi6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			color259 = System.Drawing.Color.WhiteSmoke;
			this.lblSdi6.ForeColor = color259;
			System.Drawing.Point location75 = new System.Drawing.Point(250, 30);
			this.lblSdi6.Location = location75;
			this.lblSdi6.Name = "lblSdi6";
			System.Drawing.Size size96 = new System.Drawing.Size(90, 20);
			this.lblSdi6.Size = size96;
			this.lblSdi6.TabIndex = 6;
			this.lblSdi6.Text = "Not detected";
			this.lblSdi6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSdi5
			// 
			color258 = System.Drawing.Color.Transparent;
			this.lblSdi5.BackColor = color258;
			this.lblSdi5.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color257 = System.Drawing.Color.Khaki;
			this.lblSdi5.ForeColor = color257;
			System.Drawing.Point location74 = new System.Drawing.Point(250, 0);
			this.lblSdi5.Location = location74;
			this.lblSdi5.Name = "lblSdi5";
			System.Drawing.Size size95 = new System.Drawing.Size(90, 30);
			this.lblSdi5.Size = size95;
			this.lblSdi5.TabIndex = 5;
			this.lblSdi5.Text = "SDI Option";
			this.lblSdi5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSdi3
			// 
			color256 = System.Drawing.Color.Transparent;
			this.lblSdi3.BackColor = color256;
			this.lblSdi3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			color255 = System.Drawing.Color.WhiteSmoke;
			this.lblSdi3.ForeColor = color255;
			System.Drawing.Point location73 = new System.Drawing.Point(10, 30);
			this.lblSdi3.Location = location73;
			this.lblSdi3.Name = "lblSdi3";
			System.Drawing.Size size94 = new System.Drawing.Size(234, 20);
			this.lblSdi3.Size = size94;
			this.lblSdi3.TabIndex = 1;
			this.lblSdi3.Text = "lblSdi3";
			this.lblSdi3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSdi2
			// 
			color254 = System.Drawing.Color.Transparent;
			this.lblSdi2.BackColor = color254;
			this.lblSdi2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color253 = System.Drawing.Color.Khaki;
			this.lblSdi2.ForeColor = color253;
			System.Drawing.Point location72 = new System.Drawing.Point(10, 0);
			this.lblSdi2.Location = location72;
			this.lblSdi2.Name = "lblSdi2";
			System.Drawing.Size size93 = new System.Drawing.Size(240, 30);
			this.lblSdi2.Size = size93;
			this.lblSdi2.TabIndex = 0;
			this.lblSdi2.Text = "Unit Name";
			this.lblSdi2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSdi1
			// 
			this.lblSdi1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color252 = System.Drawing.Color.MidnightBlue;
			this.lblSdi1.ForeColor = color252;
			this.lblSdi1.Image = ((System.Drawing.Image)(resources.GetObject("lblSdi1.Image")));
			System.Drawing.Point location71 = new System.Drawing.Point(15, 18);
			this.lblSdi1.Location = location71;
			this.lblSdi1.Name = "lblSdi1";
			System.Drawing.Size size92 = new System.Drawing.Size(160, 20);
			this.lblSdi1.Size = size92;
			this.lblSdi1.TabIndex = 3;
			this.lblSdi1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabSer
			// 
			this.tabSer.AutoScroll = true;
			color251 = System.Drawing.Color.Transparent;
			this.tabSer.BackColor = color251;
			this.tabSer.Controls.Add(this.lblSer4);
			this.tabSer.Controls.Add(this.pnlSer1);
			this.tabSer.Controls.Add(this.lblSer1);
			this.tabSer.Controls.Add(this.pnlSer2);
			System.Drawing.Point location70 = new System.Drawing.Point(4, 22);
			this.tabSer.Location = location70;
			this.tabSer.Name = "tabSer";
			System.Drawing.Size size91 = new System.Drawing.Size(795, 240);
			this.tabSer.Size = size91;
			this.tabSer.TabIndex = 3;
			this.tabSer.Text = "Serial COM";
			this.tabSer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabSer_Scroll);
			this.tabSer.Click += new System.EventHandler(this.tabSer_Click);
			this.tabSer.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabSer_MouseWheel);
			// 
			// lblSer4
			// 
			this.lblSer4.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color250 = System.Drawing.Color.MidnightBlue;
			this.lblSer4.ForeColor = color250;
			this.lblSer4.Image = ((System.Drawing.Image)(resources.GetObject("lblSer4.Image")));
			System.Drawing.Point location69 = new System.Drawing.Point(15, 118);
			this.lblSer4.Location = location69;
			this.lblSer4.Name = "lblSer4";
			System.Drawing.Size size90 = new System.Drawing.Size(160, 20);
			this.lblSer4.Size = size90;
			this.lblSer4.TabIndex = 10;
			this.lblSer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlSer1
			// 
			this.pnlSer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSer1.BackgroundImage")));
			this.pnlSer1.Controls.Add(this.lblSer6);
			this.pnlSer1.Controls.Add(this.lblSer5);
			this.pnlSer1.Controls.Add(this.lblSer3);
			this.pnlSer1.Controls.Add(this.lblSer2);
			System.Drawing.Point location68 = new System.Drawing.Point(15, 48);
			this.pnlSer1.Location = location68;
			this.pnlSer1.Name = "pnlSer1";
			System.Drawing.Size size89 = new System.Drawing.Size(350, 50);
			this.pnlSer1.Size = size89;
			this.pnlSer1.TabIndex = 9;
			// 
			// lblSer6
			// 
			color249 = System.Drawing.Color.Transparent;
			this.lblSer6.BackColor = color249;
			this.lblSer6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			color248 = System.Drawing.Color.WhiteSmoke;
			this.lblSer6.ForeColor = color248;
			System.Drawing.Point location67 = new System.Drawing.Point(250, 30);
			this.lblSer6.Location = location67;
			this.lblSer6.Name = "lblSer6";
			System.Drawing.Size size88 = new System.Drawing.Size(90, 20);
			this.lblSer6.Size = size88;
			this.lblSer6.TabIndex = 5;
			this.lblSer6.Text = "Not detected";
			this.lblSer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer5
			// 
			color247 = System.Drawing.Color.Transparent;
			this.lblSer5.BackColor = color247;
			this.lblSer5.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color246 = System.Drawing.Color.Khaki;
			this.lblSer5.ForeColor = color246;
			System.Drawing.Point location66 = new System.Drawing.Point(250, 0);
			this.lblSer5.Location = location66;
			this.lblSer5.Name = "lblSer5";
			System.Drawing.Size size87 = new System.Drawing.Size(90, 30);
			this.lblSer5.Size = size87;
			this.lblSer5.TabIndex = 4;
			this.lblSer5.Text = "Serial COM Option";
			this.lblSer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer3
			// 
			color245 = System.Drawing.Color.Transparent;
			this.lblSer3.BackColor = color245;
			this.lblSer3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			color244 = System.Drawing.Color.WhiteSmoke;
			this.lblSer3.ForeColor = color244;
			System.Drawing.Point location65 = new System.Drawing.Point(10, 30);
			this.lblSer3.Location = location65;
			this.lblSer3.Name = "lblSer3";
			System.Drawing.Size size86 = new System.Drawing.Size(234, 20);
			this.lblSer3.Size = size86;
			this.lblSer3.TabIndex = 1;
			this.lblSer3.Text = "lblSer3";
			this.lblSer3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSer2
			// 
			color243 = System.Drawing.Color.Transparent;
			this.lblSer2.BackColor = color243;
			this.lblSer2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color242 = System.Drawing.Color.Khaki;
			this.lblSer2.ForeColor = color242;
			System.Drawing.Point location64 = new System.Drawing.Point(10, 0);
			this.lblSer2.Location = location64;
			this.lblSer2.Name = "lblSer2";
			System.Drawing.Size size85 = new System.Drawing.Size(240, 30);
			this.lblSer2.Size = size85;
			this.lblSer2.TabIndex = 0;
			this.lblSer2.Text = "Unit Name";
			this.lblSer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer1
			// 
			this.lblSer1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color241 = System.Drawing.Color.MidnightBlue;
			this.lblSer1.ForeColor = color241;
			this.lblSer1.Image = ((System.Drawing.Image)(resources.GetObject("lblSer1.Image")));
			System.Drawing.Point location63 = new System.Drawing.Point(15, 18);
			this.lblSer1.Location = location63;
			this.lblSer1.Name = "lblSer1";
			System.Drawing.Size size84 = new System.Drawing.Size(160, 20);
			this.lblSer1.Size = size84;
			this.lblSer1.TabIndex = 8;
			this.lblSer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlSer2
			// 
			color240 = System.Drawing.Color.Transparent;
			this.pnlSer2.BackColor = color240;
			this.pnlSer2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSer2.BackgroundImage")));
			this.pnlSer2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pnlSer2.Controls.Add(this.btnSer422);
			this.pnlSer2.Controls.Add(this.lblSer_md);
			this.pnlSer2.Controls.Add(this.lblSerCh1Md);
			this.pnlSer2.Controls.Add(this.lblSerCh3);
			this.pnlSer2.Controls.Add(this.lblSerCh2);
			this.pnlSer2.Controls.Add(this.lblSerCh1);
			this.pnlSer2.Controls.Add(this.lblSer_485);
			this.pnlSer2.Controls.Add(this.lblSer_422);
			this.pnlSer2.Controls.Add(this.lblSer_ch);
			System.Drawing.Point location62 = new System.Drawing.Point(15, 148);
			this.pnlSer2.Location = location62;
			this.pnlSer2.Name = "pnlSer2";
			System.Drawing.Size size83 = new System.Drawing.Size(290, 95);
			this.pnlSer2.Size = size83;
			this.pnlSer2.TabIndex = 7;
			// 
			// btnSer422
			// 
			System.Drawing.Point location61 = new System.Drawing.Point(190, 30);
			this.btnSer422.Location = location61;
			this.btnSer422.Name = "btnSer422";
			System.Drawing.Size size82 = new System.Drawing.Size(60, 19);
			this.btnSer422.Size = size82;
			this.btnSer422.TabIndex = 118;
			this.btnSer422.Text = "Master";
			this.btnSer422.UseVisualStyleBackColor = true;
			this.btnSer422.Click += new System.EventHandler(this.btnSer422_Click);
			// 
			// lblSer_md
			// 
			color239 = System.Drawing.Color.Transparent;
			this.lblSer_md.BackColor = color239;
			this.lblSer_md.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color238 = System.Drawing.Color.Khaki;
			this.lblSer_md.ForeColor = color238;
			System.Drawing.Point location60 = new System.Drawing.Point(45, 0);
			this.lblSer_md.Location = location60;
			this.lblSer_md.Name = "lblSer_md";
			System.Drawing.Size size81 = new System.Drawing.Size(110, 30);
			this.lblSer_md.Size = size81;
			this.lblSer_md.TabIndex = 117;
			this.lblSer_md.Text = "Protocol";
			this.lblSer_md.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerCh1Md
			// 
			color237 = System.Drawing.Color.Transparent;
			this.lblSerCh1Md.BackColor = color237;
			this.lblSerCh1Md.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color236 = System.Drawing.Color.WhiteSmoke;
			this.lblSerCh1Md.ForeColor = color236;
			System.Drawing.Point location59 = new System.Drawing.Point(45, 30);
			this.lblSerCh1Md.Location = location59;
			this.lblSerCh1Md.Name = "lblSerCh1Md";
			System.Drawing.Size size80 = new System.Drawing.Size(110, 20);
			this.lblSerCh1Md.Size = size80;
			this.lblSerCh1Md.TabIndex = 116;
			this.lblSerCh1Md.Text = "RS422";
			this.lblSerCh1Md.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerCh3
			// 
			color235 = System.Drawing.Color.Transparent;
			this.lblSerCh3.BackColor = color235;
			this.lblSerCh3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color234 = System.Drawing.Color.Khaki;
			this.lblSerCh3.ForeColor = color234;
			System.Drawing.Point location58 = new System.Drawing.Point(10, 70);
			this.lblSerCh3.Location = location58;
			this.lblSerCh3.Name = "lblSerCh3";
			System.Drawing.Size size79 = new System.Drawing.Size(30, 20);
			this.lblSerCh3.Size = size79;
			this.lblSerCh3.TabIndex = 115;
			this.lblSerCh3.Text = "3";
			this.lblSerCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerCh2
			// 
			color233 = System.Drawing.Color.Transparent;
			this.lblSerCh2.BackColor = color233;
			this.lblSerCh2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color232 = System.Drawing.Color.Khaki;
			this.lblSerCh2.ForeColor = color232;
			System.Drawing.Point location57 = new System.Drawing.Point(10, 50);
			this.lblSerCh2.Location = location57;
			this.lblSerCh2.Name = "lblSerCh2";
			System.Drawing.Size size78 = new System.Drawing.Size(30, 20);
			this.lblSerCh2.Size = size78;
			this.lblSerCh2.TabIndex = 114;
			this.lblSerCh2.Text = "2";
			this.lblSerCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerCh1
			// 
			color231 = System.Drawing.Color.Transparent;
			this.lblSerCh1.BackColor = color231;
			this.lblSerCh1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color230 = System.Drawing.Color.Khaki;
			this.lblSerCh1.ForeColor = color230;
			System.Drawing.Point location56 = new System.Drawing.Point(10, 30);
			this.lblSerCh1.Location = location56;
			this.lblSerCh1.Name = "lblSerCh1";
			System.Drawing.Size size77 = new System.Drawing.Size(30, 20);
			this.lblSerCh1.Size = size77;
			this.lblSerCh1.TabIndex = 113;
			this.lblSerCh1.Text = "1";
			this.lblSerCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer_485
			// 
			color229 = System.Drawing.Color.Transparent;
			this.lblSer_485.BackColor = color229;
			this.lblSer_485.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color228 = System.Drawing.Color.Khaki;
			this.lblSer_485.ForeColor = color228;
			System.Drawing.Point location55 = new System.Drawing.Point(155, 15);
			this.lblSer_485.Location = location55;
			this.lblSer_485.Name = "lblSer_485";
			System.Drawing.Size size76 = new System.Drawing.Size(130, 15);
			this.lblSer_485.Size = size76;
			this.lblSer_485.TabIndex = 111;
			this.lblSer_485.Text = "RS485 Termination";
			this.lblSer_485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer_422
			// 
			color227 = System.Drawing.Color.Transparent;
			this.lblSer_422.BackColor = color227;
			this.lblSer_422.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color226 = System.Drawing.Color.Khaki;
			this.lblSer_422.ForeColor = color226;
			System.Drawing.Point location54 = new System.Drawing.Point(155, 0);
			this.lblSer_422.Location = location54;
			this.lblSer_422.Name = "lblSer_422";
			System.Drawing.Size size75 = new System.Drawing.Size(130, 15);
			this.lblSer_422.Size = size75;
			this.lblSer_422.TabIndex = 5;
			this.lblSer_422.Text = "RS422 Mode /";
			this.lblSer_422.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSer_ch
			// 
			color225 = System.Drawing.Color.Transparent;
			this.lblSer_ch.BackColor = color225;
			this.lblSer_ch.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color224 = System.Drawing.Color.Khaki;
			this.lblSer_ch.ForeColor = color224;
			System.Drawing.Point location53 = new System.Drawing.Point(10, 0);
			this.lblSer_ch.Location = location53;
			this.lblSer_ch.Name = "lblSer_ch";
			System.Drawing.Size size74 = new System.Drawing.Size(35, 30);
			this.lblSer_ch.Size = size74;
			this.lblSer_ch.TabIndex = 0;
			this.lblSer_ch.Text = "COM";
			this.lblSer_ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabFgi
			// 
			this.tabFgi.AutoScroll = true;
			color223 = System.Drawing.Color.Transparent;
			this.tabFgi.BackColor = color223;
			this.tabFgi.Controls.Add(this.gpxGpi);
			this.tabFgi.Controls.Add(this.pnlGpi2);
			this.tabFgi.Controls.Add(this.lblGpi5);
			this.tabFgi.Controls.Add(this.pnlGpi1);
			this.tabFgi.Controls.Add(this.lblGpi1);
			System.Drawing.Point location52 = new System.Drawing.Point(4, 22);
			this.tabFgi.Location = location52;
			this.tabFgi.Name = "tabFgi";
			System.Drawing.Size size73 = new System.Drawing.Size(795, 240);
			this.tabFgi.Size = size73;
			this.tabFgi.TabIndex = 9;
			this.tabFgi.Text = "Fixed GPI";
			this.tabFgi.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabFgi_Scroll);
			this.tabFgi.Click += new System.EventHandler(this.tabFgi_Click);
			this.tabFgi.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabFgi_MouseWheel);
			// 
			// gpxGpi
			// 
			color222 = System.Drawing.Color.PaleGoldenrod;
			this.gpxGpi.BackColor = color222;
			this.gpxGpi.Controls.Add(this.label3);
			this.gpxGpi.Controls.Add(this.label4);
			this.gpxGpi.Controls.Add(this.label5);
			this.gpxGpi.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color221 = System.Drawing.Color.MidnightBlue;
			this.gpxGpi.ForeColor = color221;
			System.Drawing.Point location51 = new System.Drawing.Point(614, 148);
			this.gpxGpi.Location = location51;
			this.gpxGpi.Name = "gpxGpi";
			System.Drawing.Size size72 = new System.Drawing.Size(164, 77);
			this.gpxGpi.Size = size72;
			this.gpxGpi.TabIndex = 17;
			this.gpxGpi.TabStop = false;
			this.gpxGpi.Text = "Out Routing Special No.";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			System.Drawing.Point location50 = new System.Drawing.Point(12, 57);
			this.label3.Location = location50;
			this.label3.Name = "label3";
			System.Drawing.Size size71 = new System.Drawing.Size(135, 12);
			this.label3.Size = size71;
			this.label3.TabIndex = 7;
			this.label3.Text = "67: Error (ERR/INFO)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			System.Drawing.Point location49 = new System.Drawing.Point(12, 38);
			this.label4.Location = location49;
			this.label4.Name = "label4";
			System.Drawing.Size size70 = new System.Drawing.Size(113, 12);
			this.label4.Size = size70;
			this.label4.TabIndex = 6;
			this.label4.Text = "66: POWER 2 (P2)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			System.Drawing.Point location48 = new System.Drawing.Point(12, 19);
			this.label5.Location = location48;
			this.label5.Name = "label5";
			System.Drawing.Size size69 = new System.Drawing.Size(113, 12);
			this.label5.Size = size69;
			this.label5.TabIndex = 5;
			this.label5.Text = "65: POWER 1 (P1)";
			// 
			// pnlGpi2
			// 
			this.pnlGpi2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGpi2.BackgroundImage")));
			this.pnlGpi2.Controls.Add(this.lblGpi_Sg3);
			this.pnlGpi2.Controls.Add(this.lblGpi_Sg2);
			this.pnlGpi2.Controls.Add(this.lblGpi_Sg1);
			this.pnlGpi2.Controls.Add(this.lblGpiCh12);
			this.pnlGpi2.Controls.Add(this.lblGpiCh11);
			this.pnlGpi2.Controls.Add(this.lblGpiCh10);
			this.pnlGpi2.Controls.Add(this.lblGpiCh9);
			this.pnlGpi2.Controls.Add(this.lblGpiCh8);
			this.pnlGpi2.Controls.Add(this.lblGpiCh7);
			this.pnlGpi2.Controls.Add(this.lblGpiCh6);
			this.pnlGpi2.Controls.Add(this.lblGpiCh5);
			this.pnlGpi2.Controls.Add(this.lblGpi_IO3);
			this.pnlGpi2.Controls.Add(this.lblGpi_Rt3);
			this.pnlGpi2.Controls.Add(this.lblGpi_IO1);
			this.pnlGpi2.Controls.Add(this.lblGpiCh4);
			this.pnlGpi2.Controls.Add(this.lblGpiCh3);
			this.pnlGpi2.Controls.Add(this.lblGpiCh2);
			this.pnlGpi2.Controls.Add(this.lblGpiCh1);
			this.pnlGpi2.Controls.Add(this.lblGpi_ch3);
			this.pnlGpi2.Controls.Add(this.lblGpi_Rt2);
			this.pnlGpi2.Controls.Add(this.lblGpi_IO2);
			this.pnlGpi2.Controls.Add(this.lblGpi_ch2);
			this.pnlGpi2.Controls.Add(this.lblGpi_Rt1);
			this.pnlGpi2.Controls.Add(this.lblGpi_ch1);
			System.Drawing.Point location47 = new System.Drawing.Point(15, 148);
			this.pnlGpi2.Location = location47;
			this.pnlGpi2.Name = "pnlGpi2";
			System.Drawing.Size size68 = new System.Drawing.Size(585, 115);
			this.pnlGpi2.Size = size68;
			this.pnlGpi2.TabIndex = 12;
			// 
			// lblGpi_Sg3
			// 
			color220 = System.Drawing.Color.Transparent;
			this.lblGpi_Sg3.BackColor = color220;
			this.lblGpi_Sg3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color219 = System.Drawing.Color.Khaki;
			this.lblGpi_Sg3.ForeColor = color219;
			System.Drawing.Point location46 = new System.Drawing.Point(430, 0);
			this.lblGpi_Sg3.Location = location46;
			this.lblGpi_Sg3.Name = "lblGpi_Sg3";
			System.Drawing.Size size67 = new System.Drawing.Size(30, 30);
			this.lblGpi_Sg3.Size = size67;
			this.lblGpi_Sg3.TabIndex = 130;
			this.lblGpi_Sg3.Text = "Sig.";
			this.lblGpi_Sg3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_Sg2
			// 
			color218 = System.Drawing.Color.Transparent;
			this.lblGpi_Sg2.BackColor = color218;
			this.lblGpi_Sg2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color217 = System.Drawing.Color.Khaki;
			this.lblGpi_Sg2.ForeColor = color217;
			System.Drawing.Point location45 = new System.Drawing.Point(235, 0);
			this.lblGpi_Sg2.Location = location45;
			this.lblGpi_Sg2.Name = "lblGpi_Sg2";
			System.Drawing.Size size66 = new System.Drawing.Size(30, 30);
			this.lblGpi_Sg2.Size = size66;
			this.lblGpi_Sg2.TabIndex = 129;
			this.lblGpi_Sg2.Text = "Sig.";
			this.lblGpi_Sg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_Sg1
			// 
			color216 = System.Drawing.Color.Transparent;
			this.lblGpi_Sg1.BackColor = color216;
			this.lblGpi_Sg1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color215 = System.Drawing.Color.Khaki;
			this.lblGpi_Sg1.ForeColor = color215;
			System.Drawing.Point location44 = new System.Drawing.Point(40, 0);
			this.lblGpi_Sg1.Location = location44;
			this.lblGpi_Sg1.Name = "lblGpi_Sg1";
			System.Drawing.Size size65 = new System.Drawing.Size(30, 30);
			this.lblGpi_Sg1.Size = size65;
			this.lblGpi_Sg1.TabIndex = 128;
			this.lblGpi_Sg1.Text = "Sig.";
			this.lblGpi_Sg1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh12
			// 
			color214 = System.Drawing.Color.Transparent;
			this.lblGpiCh12.BackColor = color214;
			this.lblGpiCh12.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color213 = System.Drawing.Color.Khaki;
			this.lblGpiCh12.ForeColor = color213;
			System.Drawing.Point location43 = new System.Drawing.Point(400, 90);
			this.lblGpiCh12.Location = location43;
			this.lblGpiCh12.Name = "lblGpiCh12";
			System.Drawing.Size size64 = new System.Drawing.Size(30, 20);
			this.lblGpiCh12.Size = size64;
			this.lblGpiCh12.TabIndex = 127;
			this.lblGpiCh12.Text = "12";
			this.lblGpiCh12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh11
			// 
			color212 = System.Drawing.Color.Transparent;
			this.lblGpiCh11.BackColor = color212;
			this.lblGpiCh11.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color211 = System.Drawing.Color.Khaki;
			this.lblGpiCh11.ForeColor = color211;
			System.Drawing.Point location42 = new System.Drawing.Point(400, 70);
			this.lblGpiCh11.Location = location42;
			this.lblGpiCh11.Name = "lblGpiCh11";
			System.Drawing.Size size63 = new System.Drawing.Size(30, 20);
			this.lblGpiCh11.Size = size63;
			this.lblGpiCh11.TabIndex = 126;
			this.lblGpiCh11.Text = "11";
			this.lblGpiCh11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh10
			// 
			color210 = System.Drawing.Color.Transparent;
			this.lblGpiCh10.BackColor = color210;
			this.lblGpiCh10.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color209 = System.Drawing.Color.Khaki;
			this.lblGpiCh10.ForeColor = color209;
			System.Drawing.Point location41 = new System.Drawing.Point(400, 50);
			this.lblGpiCh10.Location = location41;
			this.lblGpiCh10.Name = "lblGpiCh10";
			System.Drawing.Size size62 = new System.Drawing.Size(30, 20);
			this.lblGpiCh10.Size = size62;
			this.lblGpiCh10.TabIndex = 125;
			this.lblGpiCh10.Text = "10";
			this.lblGpiCh10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh9
			// 
			color208 = System.Drawing.Color.Transparent;
			this.lblGpiCh9.BackColor = color208;
			this.lblGpiCh9.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color207 = System.Drawing.Color.Khaki;
			this.lblGpiCh9.ForeColor = color207;
			System.Drawing.Point location40 = new System.Drawing.Point(400, 30);
			this.lblGpiCh9.Location = location40;
			this.lblGpiCh9.Name = "lblGpiCh9";
			System.Drawing.Size size61 = new System.Drawing.Size(30, 20);
			this.lblGpiCh9.Size = size61;
			this.lblGpiCh9.TabIndex = 124;
			this.lblGpiCh9.Text = "9";
			this.lblGpiCh9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh8
			// 
			color206 = System.Drawing.Color.Transparent;
			this.lblGpiCh8.BackColor = color206;
			this.lblGpiCh8.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color205 = System.Drawing.Color.Khaki;
			this.lblGpiCh8.ForeColor = color205;
			System.Drawing.Point location39 = new System.Drawing.Point(205, 90);
			this.lblGpiCh8.Location = location39;
			this.lblGpiCh8.Name = "lblGpiCh8";
			System.Drawing.Size size60 = new System.Drawing.Size(30, 20);
			this.lblGpiCh8.Size = size60;
			this.lblGpiCh8.TabIndex = 123;
			this.lblGpiCh8.Text = "8";
			this.lblGpiCh8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh7
			// 
			color204 = System.Drawing.Color.Transparent;
			this.lblGpiCh7.BackColor = color204;
			this.lblGpiCh7.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color203 = System.Drawing.Color.Khaki;
			this.lblGpiCh7.ForeColor = color203;
			System.Drawing.Point location38 = new System.Drawing.Point(205, 70);
			this.lblGpiCh7.Location = location38;
			this.lblGpiCh7.Name = "lblGpiCh7";
			System.Drawing.Size size59 = new System.Drawing.Size(30, 20);
			this.lblGpiCh7.Size = size59;
			this.lblGpiCh7.TabIndex = 122;
			this.lblGpiCh7.Text = "7";
			this.lblGpiCh7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh6
			// 
			color202 = System.Drawing.Color.Transparent;
			this.lblGpiCh6.BackColor = color202;
			this.lblGpiCh6.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color201 = System.Drawing.Color.Khaki;
			this.lblGpiCh6.ForeColor = color201;
			System.Drawing.Point location37 = new System.Drawing.Point(205, 50);
			this.lblGpiCh6.Location = location37;
			this.lblGpiCh6.Name = "lblGpiCh6";
			System.Drawing.Size size58 = new System.Drawing.Size(30, 20);
			this.lblGpiCh6.Size = size58;
			this.lblGpiCh6.TabIndex = 121;
			this.lblGpiCh6.Text = "6";
			this.lblGpiCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh5
			// 
			color200 = System.Drawing.Color.Transparent;
			this.lblGpiCh5.BackColor = color200;
			this.lblGpiCh5.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color199 = System.Drawing.Color.Khaki;
			this.lblGpiCh5.ForeColor = color199;
			System.Drawing.Point location36 = new System.Drawing.Point(205, 30);
			this.lblGpiCh5.Location = location36;
			this.lblGpiCh5.Name = "lblGpiCh5";
			System.Drawing.Size size57 = new System.Drawing.Size(30, 20);
			this.lblGpiCh5.Size = size57;
			this.lblGpiCh5.TabIndex = 120;
			this.lblGpiCh5.Text = "5";
			this.lblGpiCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_IO3
			// 
			color198 = System.Drawing.Color.Transparent;
			this.lblGpi_IO3.BackColor = color198;
			this.lblGpi_IO3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color197 = System.Drawing.Color.Khaki;
			this.lblGpi_IO3.ForeColor = color197;
			System.Drawing.Point location35 = new System.Drawing.Point(460, 0);
			this.lblGpi_IO3.Location = location35;
			this.lblGpi_IO3.Name = "lblGpi_IO3";
			System.Drawing.Size size56 = new System.Drawing.Size(60, 30);
			this.lblGpi_IO3.Size = size56;
			this.lblGpi_IO3.TabIndex = 119;
			this.lblGpi_IO3.Text = "In/Out";
			this.lblGpi_IO3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_Rt3
			// 
			color196 = System.Drawing.Color.Transparent;
			this.lblGpi_Rt3.BackColor = color196;
			this.lblGpi_Rt3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color195 = System.Drawing.Color.Khaki;
			this.lblGpi_Rt3.ForeColor = color195;
			System.Drawing.Point location34 = new System.Drawing.Point(520, 0);
			this.lblGpi_Rt3.Location = location34;
			this.lblGpi_Rt3.Name = "lblGpi_Rt3";
			System.Drawing.Size size55 = new System.Drawing.Size(60, 30);
			this.lblGpi_Rt3.Size = size55;
			this.lblGpi_Rt3.TabIndex = 118;
			this.lblGpi_Rt3.Text = "Routing";
			this.lblGpi_Rt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_IO1
			// 
			color194 = System.Drawing.Color.Transparent;
			this.lblGpi_IO1.BackColor = color194;
			this.lblGpi_IO1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color193 = System.Drawing.Color.Khaki;
			this.lblGpi_IO1.ForeColor = color193;
			System.Drawing.Point location33 = new System.Drawing.Point(70, 0);
			this.lblGpi_IO1.Location = location33;
			this.lblGpi_IO1.Name = "lblGpi_IO1";
			System.Drawing.Size size54 = new System.Drawing.Size(60, 30);
			this.lblGpi_IO1.Size = size54;
			this.lblGpi_IO1.TabIndex = 117;
			this.lblGpi_IO1.Text = "In/Out";
			this.lblGpi_IO1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh4
			// 
			color192 = System.Drawing.Color.Transparent;
			this.lblGpiCh4.BackColor = color192;
			this.lblGpiCh4.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color191 = System.Drawing.Color.Khaki;
			this.lblGpiCh4.ForeColor = color191;
			System.Drawing.Point location32 = new System.Drawing.Point(10, 90);
			this.lblGpiCh4.Location = location32;
			this.lblGpiCh4.Name = "lblGpiCh4";
			System.Drawing.Size size53 = new System.Drawing.Size(30, 20);
			this.lblGpiCh4.Size = size53;
			this.lblGpiCh4.TabIndex = 116;
			this.lblGpiCh4.Text = "4";
			this.lblGpiCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh3
			// 
			color190 = System.Drawing.Color.Transparent;
			this.lblGpiCh3.BackColor = color190;
			this.lblGpiCh3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color189 = System.Drawing.Color.Khaki;
			this.lblGpiCh3.ForeColor = color189;
			System.Drawing.Point location31 = new System.Drawing.Point(10, 70);
			this.lblGpiCh3.Location = location31;
			this.lblGpiCh3.Name = "lblGpiCh3";
			System.Drawing.Size size52 = new System.Drawing.Size(30, 20);
			this.lblGpiCh3.Size = size52;
			this.lblGpiCh3.TabIndex = 115;
			this.lblGpiCh3.Text = "3";
			this.lblGpiCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh2
			// 
			color188 = System.Drawing.Color.Transparent;
			this.lblGpiCh2.BackColor = color188;
			this.lblGpiCh2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color187 = System.Drawing.Color.Khaki;
			this.lblGpiCh2.ForeColor = color187;
			System.Drawing.Point location30 = new System.Drawing.Point(10, 50);
			this.lblGpiCh2.Location = location30;
			this.lblGpiCh2.Name = "lblGpiCh2";
			System.Drawing.Size size51 = new System.Drawing.Size(30, 20);
			this.lblGpiCh2.Size = size51;
			this.lblGpiCh2.TabIndex = 114;
			this.lblGpiCh2.Text = "2";
			this.lblGpiCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpiCh1
			// 
			color186 = System.Drawing.Color.Transparent;
			this.lblGpiCh1.BackColor = color186;
			this.lblGpiCh1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color185 = System.Drawing.Color.Khaki;
			this.lblGpiCh1.ForeColor = color185;
			System.Drawing.Point location29 = new System.Drawing.Point(10, 30);
			this.lblGpiCh1.Location = location29;
			this.lblGpiCh1.Name = "lblGpiCh1";
			System.Drawing.Size size50 = new System.Drawing.Size(30, 20);
			this.lblGpiCh1.Size = size50;
			this.lblGpiCh1.TabIndex = 113;
			this.lblGpiCh1.Text = "1";
			this.lblGpiCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_ch3
			// 
			color184 = System.Drawing.Color.Transparent;
			this.lblGpi_ch3.BackColor = color184;
			this.lblGpi_ch3.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color183 = System.Drawing.Color.Khaki;
			this.lblGpi_ch3.ForeColor = color183;
			System.Drawing.Point location28 = new System.Drawing.Point(400, 0);
			this.lblGpi_ch3.Location = location28;
			this.lblGpi_ch3.Name = "lblGpi_ch3";
			System.Drawing.Size size49 = new System.Drawing.Size(30, 30);
			this.lblGpi_ch3.Size = size49;
			this.lblGpi_ch3.TabIndex = 111;
			this.lblGpi_ch3.Text = "CH";
			this.lblGpi_ch3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_Rt2
			// 
			color182 = System.Drawing.Color.Transparent;
			this.lblGpi_Rt2.BackColor = color182;
			this.lblGpi_Rt2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color181 = System.Drawing.Color.Khaki;
			this.lblGpi_Rt2.ForeColor = color181;
			System.Drawing.Point location27 = new System.Drawing.Point(325, 0);
			this.lblGpi_Rt2.Location = location27;
			this.lblGpi_Rt2.Name = "lblGpi_Rt2";
			System.Drawing.Size size48 = new System.Drawing.Size(60, 30);
			this.lblGpi_Rt2.Size = size48;
			this.lblGpi_Rt2.TabIndex = 5;
			this.lblGpi_Rt2.Text = "Routing";
			this.lblGpi_Rt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_IO2
			// 
			color180 = System.Drawing.Color.Transparent;
			this.lblGpi_IO2.BackColor = color180;
			this.lblGpi_IO2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color179 = System.Drawing.Color.Khaki;
			this.lblGpi_IO2.ForeColor = color179;
			System.Drawing.Point location26 = new System.Drawing.Point(265, 0);
			this.lblGpi_IO2.Location = location26;
			this.lblGpi_IO2.Name = "lblGpi_IO2";
			System.Drawing.Size size47 = new System.Drawing.Size(60, 30);
			this.lblGpi_IO2.Size = size47;
			this.lblGpi_IO2.TabIndex = 4;
			this.lblGpi_IO2.Text = "In/Out";
			this.lblGpi_IO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_ch2
			// 
			color178 = System.Drawing.Color.Transparent;
			this.lblGpi_ch2.BackColor = color178;
			this.lblGpi_ch2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color177 = System.Drawing.Color.Khaki;
			this.lblGpi_ch2.ForeColor = color177;
			System.Drawing.Point location25 = new System.Drawing.Point(205, 0);
			this.lblGpi_ch2.Location = location25;
			this.lblGpi_ch2.Name = "lblGpi_ch2";
			System.Drawing.Size size46 = new System.Drawing.Size(30, 30);
			this.lblGpi_ch2.Size = size46;
			this.lblGpi_ch2.TabIndex = 3;
			this.lblGpi_ch2.Text = "CH";
			this.lblGpi_ch2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_Rt1
			// 
			color176 = System.Drawing.Color.Transparent;
			this.lblGpi_Rt1.BackColor = color176;
			this.lblGpi_Rt1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color175 = System.Drawing.Color.Khaki;
			this.lblGpi_Rt1.ForeColor = color175;
			System.Drawing.Point location24 = new System.Drawing.Point(130, 0);
			this.lblGpi_Rt1.Location = location24;
			this.lblGpi_Rt1.Name = "lblGpi_Rt1";
			System.Drawing.Size size45 = new System.Drawing.Size(60, 30);
			this.lblGpi_Rt1.Size = size45;
			this.lblGpi_Rt1.TabIndex = 2;
			this.lblGpi_Rt1.Text = "Routing";
			this.lblGpi_Rt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi_ch1
			// 
			color174 = System.Drawing.Color.Transparent;
			this.lblGpi_ch1.BackColor = color174;
			this.lblGpi_ch1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color173 = System.Drawing.Color.Khaki;
			this.lblGpi_ch1.ForeColor = color173;
			System.Drawing.Point location23 = new System.Drawing.Point(10, 0);
			this.lblGpi_ch1.Location = location23;
			this.lblGpi_ch1.Name = "lblGpi_ch1";
			System.Drawing.Size size44 = new System.Drawing.Size(30, 30);
			this.lblGpi_ch1.Size = size44;
			this.lblGpi_ch1.TabIndex = 0;
			this.lblGpi_ch1.Text = "CH";
			this.lblGpi_ch1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi5
			// 
			this.lblGpi5.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color172 = System.Drawing.Color.MidnightBlue;
			this.lblGpi5.ForeColor = color172;
			this.lblGpi5.Image = ((System.Drawing.Image)(resources.GetObject("lblGpi5.Image")));
			System.Drawing.Point location22 = new System.Drawing.Point(15, 118);
			this.lblGpi5.Location = location22;
			this.lblGpi5.Name = "lblGpi5";
			System.Drawing.Size size43 = new System.Drawing.Size(160, 20);
			this.lblGpi5.Size = size43;
			this.lblGpi5.TabIndex = 11;
			this.lblGpi5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlGpi1
			// 
			this.pnlGpi1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGpi1.BackgroundImage")));
			this.pnlGpi1.Controls.Add(this.chkGpi3);
			this.pnlGpi1.Controls.Add(this.chkGpi2);
			this.pnlGpi1.Controls.Add(this.chkGpi1);
			this.pnlGpi1.Controls.Add(this.lblGpi4);
			this.pnlGpi1.Controls.Add(this.lblGpi3);
			this.pnlGpi1.Controls.Add(this.lblGpi2);
			System.Drawing.Point location21 = new System.Drawing.Point(15, 48);
			this.pnlGpi1.Location = location21;
			this.pnlGpi1.Name = "pnlGpi1";
			System.Drawing.Size size42 = new System.Drawing.Size(445, 50);
			this.pnlGpi1.Size = size42;
			this.pnlGpi1.TabIndex = 10;
			// 
			// chkGpi3
			// 
			color171 = System.Drawing.Color.Transparent;
			this.chkGpi3.BackColor = color171;
			this.chkGpi3.Font = new System.Drawing.Font(
				"Microsoft Sans Serif",
				8.25F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			color170 = System.Drawing.Color.WhiteSmoke;
			this.chkGpi3.ForeColor = color170;
			System.Drawing.Point location20 = new System.Drawing.Point(375, 32);
			this.chkGpi3.Location = location20;
			this.chkGpi3.Name = "chkGpi3";
			System.Drawing.Size size41 = new System.Drawing.Size(60, 17);
			this.chkGpi3.Size = size41;
			this.chkGpi3.TabIndex = 15;
			this.chkGpi3.Tag = 3;
			this.chkGpi3.Text = "9 - 12";
			this.chkGpi3.UseVisualStyleBackColor = false;
			this.chkGpi3.CheckedChanged += new System.EventHandler(this.chkGpi_CheckedChanged);
			// 
			// chkGpi2
			// 
			color169 = System.Drawing.Color.Transparent;
			this.chkGpi2.BackColor = color169;
			this.chkGpi2.Font = new System.Drawing.Font(
				"Microsoft Sans Serif",
				8.25F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			color168 = System.Drawing.Color.WhiteSmoke;
			this.chkGpi2.ForeColor = color168;
			System.Drawing.Point location19 = new System.Drawing.Point(315, 32);
			this.chkGpi2.Location = location19;
			this.chkGpi2.Name = "chkGpi2";
			System.Drawing.Size size40 = new System.Drawing.Size(60, 17);
			this.chkGpi2.Size = size40;
			this.chkGpi2.TabIndex = 14;
			this.chkGpi2.Tag = 2;
			this.chkGpi2.Text = "5 - 8";
			this.chkGpi2.UseVisualStyleBackColor = false;
			this.chkGpi2.CheckedChanged += new System.EventHandler(this.chkGpi_CheckedChanged);
			// 
			// chkGpi1
			// 
			color167 = System.Drawing.Color.Transparent;
			this.chkGpi1.BackColor = color167;
			this.chkGpi1.Font = new System.Drawing.Font(
				"Microsoft Sans Serif",
				8.25F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			color166 = System.Drawing.Color.WhiteSmoke;
			this.chkGpi1.ForeColor = color166;
			System.Drawing.Point location18 = new System.Drawing.Point(255, 32);
			this.chkGpi1.Location = location18;
			this.chkGpi1.Name = "chkGpi1";
			System.Drawing.Size size39 = new System.Drawing.Size(60, 17);
			this.chkGpi1.Size = size39;
			this.chkGpi1.TabIndex = 13;
			this.chkGpi1.Tag = 1;
			this.chkGpi1.Text = "1 - 4";
			this.chkGpi1.UseVisualStyleBackColor = false;
			this.chkGpi1.CheckedChanged += new System.EventHandler(this.chkGpi_CheckedChanged);
			// 
			// lblGpi4
			// 
			color165 = System.Drawing.Color.Transparent;
			this.lblGpi4.BackColor = color165;
			this.lblGpi4.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color164 = System.Drawing.Color.Khaki;
			this.lblGpi4.ForeColor = color164;
			System.Drawing.Point location17 = new System.Drawing.Point(250, 0);
			this.lblGpi4.Location = location17;
			this.lblGpi4.Name = "lblGpi4";
			System.Drawing.Size size38 = new System.Drawing.Size(180, 30);
			this.lblGpi4.Size = size38;
			this.lblGpi4.TabIndex = 4;
			this.lblGpi4.Text = "GPI Option (detected)";
			this.lblGpi4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi3
			// 
			color163 = System.Drawing.Color.Transparent;
			this.lblGpi3.BackColor = color163;
			this.lblGpi3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			color162 = System.Drawing.Color.WhiteSmoke;
			this.lblGpi3.ForeColor = color162;
			System.Drawing.Point location16 = new System.Drawing.Point(10, 30);
			this.lblGpi3.Location = location16;
			this.lblGpi3.Name = "lblGpi3";
			System.Drawing.Size size37 = new System.Drawing.Size(234, 20);
			this.lblGpi3.Size = size37;
			this.lblGpi3.TabIndex = 1;
			this.lblGpi3.Text = "lblGpi3";
			this.lblGpi3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGpi2
			// 
			color161 = System.Drawing.Color.Transparent;
			this.lblGpi2.BackColor = color161;
			this.lblGpi2.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color160 = System.Drawing.Color.Khaki;
			this.lblGpi2.ForeColor = color160;
			System.Drawing.Point location15 = new System.Drawing.Point(10, 0);
			this.lblGpi2.Location = location15;
			this.lblGpi2.Name = "lblGpi2";
			System.Drawing.Size size36 = new System.Drawing.Size(240, 30);
			this.lblGpi2.Size = size36;
			this.lblGpi2.TabIndex = 0;
			this.lblGpi2.Text = "Unit Name";
			this.lblGpi2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGpi1
			// 
			this.lblGpi1.Font = new System.Drawing.Font(
				"MS UI Gothic",
				9F,
				((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)),
				System.Drawing.GraphicsUnit.Point,
				((byte)(128)));
			color159 = System.Drawing.Color.MidnightBlue;
			this.lblGpi1.ForeColor = color159;
			this.lblGpi1.Image = ((System.Drawing.Image)(resources.GetObject("lblGpi1.Image")));
			System.Drawing.Point location14 = new System.Drawing.Point(15, 18);
			this.lblGpi1.Location = location14;
			this.lblGpi1.Name = "lblGpi1";
			System.Drawing.Size size35 = new System.Drawing.Size(160, 20);
			this.lblGpi1.Size = size35;
			this.lblGpi1.TabIndex = 9;
			this.lblGpi1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Form3
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			color158 = System.Drawing.Color.WhiteSmoke;
			this.BackColor = color158;
			System.Drawing.Size size34 = new System.Drawing.Size(803, 533);
			this.ClientSize = size34;
			this.Controls.Add(this.splCtnr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			System.Drawing.Point location13 = new System.Drawing.Point(0, 354);
			this.Location = location13;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Main";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
			this.tabUnit.ResumeLayout(false);
			this.pnlUnt0.ResumeLayout(false);
			this.pnlAppBtn.ResumeLayout(false);
			this.tabOptTemp.ResumeLayout(false);
			this.tabOptTemp.PerformLayout();
			this.tabSystem.ResumeLayout(false);
			this.pnlSysIcp.ResumeLayout(false);
			this.pnlSysIcp.PerformLayout();
			this.pnlSysInm.ResumeLayout(false);
			this.pnlSysInm.PerformLayout();
			this.pnlSysIrt.ResumeLayout(false);
			this.pnlSysClk.ResumeLayout(false);
			this.gbxSysCmr.ResumeLayout(false);
			this.tabAppear.ResumeLayout(false);
			this.pnlAppMov.ResumeLayout(false);
			this.pnlAppLwb.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.splCtnr.Panel1.ResumeLayout(false);
			this.splCtnr.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splCtnr)).EndInit();
			this.splCtnr.ResumeLayout(false);
			this.pnlMADIblk.ResumeLayout(false);
			this.pnlMltRtng.ResumeLayout(false);
			this.pnlMltRtng.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabTpg.ResumeLayout(false);
			this.pnlTpgMsg.ResumeLayout(false);
			this.pnlTmp.ResumeLayout(false);
			this.tabIoMod.ResumeLayout(false);
			this.tabIoMod.PerformLayout();
			this.pnlMADIPrm.ResumeLayout(false);
			this.gpxMod.ResumeLayout(false);
			this.gpxMod.PerformLayout();
			this.pnlMod5.ResumeLayout(false);
			this.pnlMod4.ResumeLayout(false);
			this.pnlMod2.ResumeLayout(false);
			this.pnlMod1.ResumeLayout(false);
			this.tabBox2.ResumeLayout(false);
			this.tabBox2.PerformLayout();
			this.pnlBox4.ResumeLayout(false);
			this.pnlBox3.ResumeLayout(false);
			this.pnlBox2.ResumeLayout(false);
			this.pnlBox1.ResumeLayout(false);
			this.tabTgn.ResumeLayout(false);
			this.pnlTgn2.ResumeLayout(false);
			this.pnlTgn1.ResumeLayout(false);
			this.tabFmd.ResumeLayout(false);
			this.tabFmd.PerformLayout();
			this.pnlFmd3.ResumeLayout(false);
			this.pnlFmd2.ResumeLayout(false);
			this.pnlFmd1.ResumeLayout(false);
			this.tabDly.ResumeLayout(false);
			this.pnlDly3.ResumeLayout(false);
			this.pnlDly3.PerformLayout();
			this.pnlDly2.ResumeLayout(false);
			this.pnlDly1.ResumeLayout(false);
			this.tabEmb.ResumeLayout(false);
			this.tabEmb.PerformLayout();
			this.pnlEmb3.ResumeLayout(false);
			this.pnlEmb2.ResumeLayout(false);
			this.pnlEmb1.ResumeLayout(false);
			this.tabSdi.ResumeLayout(false);
			this.gpxSdi.ResumeLayout(false);
			this.gpxSdi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSdiYer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSdiOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSdiRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSdiWht)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSdiBlu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSdiGrn)).EndInit();
			this.pnlSdi3.ResumeLayout(false);
			this.pnlSdi2.ResumeLayout(false);
			this.pnlSdi1.ResumeLayout(false);
			this.tabSer.ResumeLayout(false);
			this.pnlSer1.ResumeLayout(false);
			this.pnlSer2.ResumeLayout(false);
			this.tabFgi.ResumeLayout(false);
			this.gpxGpi.ResumeLayout(false);
			this.gpxGpi.PerformLayout();
			this.pnlGpi2.ResumeLayout(false);
			this.pnlGpi1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
