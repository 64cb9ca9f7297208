/*
 * A fixed-size dialog that shows text in a read-only box and a progress bar, and follows a text
 * exchange by checking received chunks against expected text. Outside code hands in each received
 * chunk by setting the hidden public txtFirmRcv box. Its TextChanged handler uses fudSts to pick
 * how to check the chunk, trims the expected text in bufStr as chunks agree, and advances fudSts
 * once bufStr is used up. On a mismatch the handler either reloads the expected text for a retry
 * or sets errF. ReplaceStr_us_To_uh picks the wording of the expected text from FirmFPGA, and
 * StrOfUid and MakeUnitIdString turn colon- and space-separated number text into two-character
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Security.Permissions;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace LwcV3
{
    public class Form9 : System.Windows.Forms.Form
    {
        private System.IO.StreamReader reader;
        private string[] pointShowStr = { " ", "intel-hex", "us", "motorola-s", "motorola-s", "uh", "please ", "please send intel hex file.", "motorola-s", "please send motorola-s file.", "\r\nhit any key to transfer file." };
        private int[] pointLen = { 1, 5, 8, 6, 6, 1, 7, 6, 7, 22, 1};
        private int pointLenStartPos = 0;

        /// <summary>
        /// State of the TextChanged handler: it reacts only in states 1, 3, 6 and 14 and ignores
        /// chunks in any other state; steps 1→2, 3→4, 6→7 and 14→15 happen there.
        /// </summary>
        private Byte fudSts = 0;

        private Byte uNum = 0;
        /// <summary>
        /// Expected text still to arrive in the current state; each matching chunk removes its
        /// length from the front, and an empty remainder ends the state.
        /// </summary>
        private string bufStr = "";
        /// <summary>
        /// Received check-code line gathered across chunks in state 1, read once all 15 characters
        /// are in.
        /// </summary>
        private string bufStr2 = "";
        private string uidStr;

        private int last_len = 0;
        private int shown_bm = 0;
        /// <summary>
        /// Set when a chunk disagrees with the expected text in states 6 and 14; the handler never
        /// clears it.
        /// </summary>
        private bool errF = false;
        /// <summary>
        /// When false, ReplaceStr_us_To_uh rewrites the expected text to the uh/intel-hex wording.
        /// </summary>
        private bool FirmFPGA = false;
        private int goodErrCnt = 0;


        /// <summary>
        /// Static, so this flag and the counter below are shared by every Form9 instance rather
        /// than kept per dialog.
        /// </summary>
        private static bool frm9Busy = false;
        private static Byte timOutCnt = 0;

        private string catchedErrStr;

        /// <summary>
        /// Write-only property; it has no getter.
        /// </summary>
        public string CatchedErrStr
        {
            set { catchedErrStr = value; }
        }

        private System.Windows.Forms.Label lblFirm;

        private System.Windows.Forms.PictureBox picFirm;

        private System.Windows.Forms.Button btnFirmSta;

        private System.Windows.Forms.ProgressBar barFirm;

        private System.Windows.Forms.TextBox txtFirm;

        private System.Windows.Forms.Button btnFirmCc;

        private System.Windows.Forms.Timer timFirm;

        /// <summary>
        /// Public so outside code can hand in each received chunk by setting Text; the control
        /// stays hidden and its TextChanged handler does the work.
        /// </summary>
        public System.Windows.Forms.TextBox txtFirmRcv;

        private Byte fudStsStopCnt = 0;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// If building the controls fails, the form is disposed before the exception is rethrown,
        /// so controls created so far are released.
        /// </summary>
        public Form9()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Lays out the dialog: Start begins disabled yet is the AcceptButton, Cancel returns
        /// DialogResult.Cancel and is the CancelButton so Esc closes the form, the 1000 ms timer is
        /// created but not started, and the hidden receive box gets its TextChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LwcV3.Form9));
            this.btnFirmSta = new System.Windows.Forms.Button();
            this.barFirm = new System.Windows.Forms.ProgressBar();
            this.txtFirm = new System.Windows.Forms.TextBox();
            this.btnFirmCc = new System.Windows.Forms.Button();
            this.timFirm = new System.Windows.Forms.Timer(this.components);
            this.txtFirmRcv = new System.Windows.Forms.TextBox();
            this.lblFirm = new System.Windows.Forms.Label();
            this.picFirm = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFirm)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFirmSta
            // 
            this.btnFirmSta.Enabled = false;
            this.btnFirmSta.Location = new System.Drawing.Point(261, 326);
            this.btnFirmSta.Name = "btnFirmSta";
            this.btnFirmSta.Size = new System.Drawing.Size(75, 23);
            this.btnFirmSta.TabIndex = 0;
            this.btnFirmSta.Text = "Start";
            this.btnFirmSta.UseVisualStyleBackColor = true;
            // 
            // barFirm
            // 
            this.barFirm.Location = new System.Drawing.Point(156, 302);
            this.barFirm.Name = "barFirm";
            this.barFirm.Size = new System.Drawing.Size(271, 18);
            this.barFirm.Step = 1;
            this.barFirm.TabIndex = 2;
            // 
            // txtFirm
            // 
            this.txtFirm.BackColor = System.Drawing.SystemColors.Info;
            this.txtFirm.Location = new System.Drawing.Point(12, 12);
            this.txtFirm.Multiline = true;
            this.txtFirm.Name = "txtFirm";
            this.txtFirm.ReadOnly = true;
            this.txtFirm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFirm.Size = new System.Drawing.Size(415, 283);
            this.txtFirm.TabIndex = 3;
            this.txtFirm.TabStop = false;
            // 
            // btnFirmCc
            // 
            this.btnFirmCc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFirmCc.Location = new System.Drawing.Point(352, 326);
            this.btnFirmCc.Name = "btnFirmCc";
            this.btnFirmCc.Size = new System.Drawing.Size(75, 23);
            this.btnFirmCc.TabIndex = 1;
            this.btnFirmCc.Text = "Cancel";
            this.btnFirmCc.UseVisualStyleBackColor = true;
            // 
            // timFirm
            // 
            this.timFirm.Interval = 1000;
            // 
            // txtFirmRcv
            // 
            this.txtFirmRcv.Location = new System.Drawing.Point(39, 330);
            this.txtFirmRcv.Name = "txtFirmRcv";
            this.txtFirmRcv.Size = new System.Drawing.Size(140, 19);
            this.txtFirmRcv.TabIndex = 6;
            this.txtFirmRcv.Visible = false;
            this.txtFirmRcv.TextChanged += new System.EventHandler(this.txtFirmRcv_TextChanged);
            // 
            // lblFirm
            // 
            this.lblFirm.AutoSize = true;
            this.lblFirm.Location = new System.Drawing.Point(20, 305);
            this.lblFirm.Name = "lblFirm";
            this.lblFirm.Size = new System.Drawing.Size(40, 12);
            this.lblFirm.TabIndex = 7;
            this.lblFirm.Text = "lblFirm";
            // 
            // picFirm
            // 
            this.picFirm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picFirm.BackgroundImage")));
            this.picFirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picFirm.Location = new System.Drawing.Point(235, 332);
            this.picFirm.Name = "picFirm";
            this.picFirm.Size = new System.Drawing.Size(10, 10);
            this.picFirm.TabIndex = 8;
            this.picFirm.TabStop = false;
            this.picFirm.Visible = false;
            // 
            // Form9
            // 
            this.AcceptButton = this.btnFirmSta;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnFirmCc;
            this.ClientSize = new System.Drawing.Size(439, 356);
            this.Controls.Add(this.picFirm);
            this.Controls.Add(this.lblFirm);
            this.Controls.Add(this.txtFirmRcv);
            this.Controls.Add(this.btnFirmCc);
            this.Controls.Add(this.txtFirm);
            this.Controls.Add(this.barFirm);
            this.Controls.Add(this.btnFirmSta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.picFirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Closes the form on request from other code.
        /// </summary>
        public void Form9CompulsiveClose()
        {
            Close();
        }
        /// <summary>
        /// Drops a leading zero from a two-character field: "07" gives "7", and "12" comes back
        /// unchanged. With a leading '0' only the second character is returned, and an empty string
        /// throws on the index.
        /// </summary>
        string StrOfUid(string uidAsD2)
        {
            // if uidAsD2[0] == 0, return uidAsD2[1] else return uidAsD2
            if (uidAsD2[0] == '0')
            {
                return uidAsD2.Substring(1, 1);
            }
            else
            {
                return uidAsD2;
            }
        }
        /// <summary>
        /// With FirmFPGA false, "us\r\nplease send motorola-s format file.\r\n" becomes
        /// "uh\r\nplease send intel-hex format file.\r\n"; every "us" in the text is replaced, not
        /// just the leading word.
        /// </summary>
        string ReplaceStr_us_To_uh(string str)
        {
            // replace "us" to "uh" and "motorola-s" to "intel-hex" if FirmFPGA == false;
            string retStr;
            if (FirmFPGA)
            {
                retStr = str;
            }
            else
            {
                retStr = str.Replace("us", "uh");
                retStr = retStr.Replace("motorola-s", "intel-hex");
            }
            return retStr;
        }
        /// <summary>
        /// Builds a string of two-character fields. A 3-character input yields "0" plus its first
        /// character, and a 4-character input its first two characters. Longer input is scanned:
        /// the text before the first ':' gives the first field, and each later space or carriage
        /// return closes a field. Example "3:12 4\r\n": ':' at 1 gives "03", the space at 4 adds
        /// "12", '\r' at 6 adds "04", giving "031204".
        /// </summary>
        string MakeUnitIdString(string muStr)
        {
            string retUniStr = null;

            byte ixx;
            byte pStart = 0;
            bool Yet_1 = true;
            if (muStr.Length == 3)
            {
                retUniStr = "0" + muStr.Substring(0, 1);
            }
            else if (muStr.Length == 4)
            {
                retUniStr = muStr.Substring(0, 2);
            }
            else
            {
                // The last character is never examined, so a delimiter there closes no field; with
                // no ':' in the scanned part the result stays null.
                for (ixx = 0; ixx < muStr.Length - 1; ixx++)
                {
                    if (Yet_1)
                    {
                        if (muStr.Substring(ixx, 1) == ":")
                        {
                            // A colon at index 1 means a one-character field, padded to two with
                            // '0'.
                            if (ixx == 1)
                            {
                                retUniStr = "0" + muStr.Substring(0, 1);
                            }
                            else
                            {
                                retUniStr = muStr.Substring(0, 2);
                            }
                            Yet_1 = false;
                            pStart = ixx;
                        }
                    }
                    else
                    {
                        if ((muStr.Substring(ixx, 1) == " ") || (muStr.Substring(ixx, 1) == "\r"))
                        {
                            // A gap of 2 from the previous delimiter means one character lies
                            // between them; otherwise the two characters just before the delimiter
                            // are taken, so longer fields keep only their last two.
                            if (ixx - pStart == 2)
                            {
                                retUniStr = retUniStr + "0" + muStr.Substring(ixx - 1, 1);
                            }
                            else
                            {
                                retUniStr = retUniStr + muStr.Substring(ixx - 2, 2);
                            }
                            pStart = ixx;
                        }
                    }

                }
            }
            return retUniStr;
        }

        /// <summary>
        /// Treats the whole Text as the newest chunk, so the sender must replace Text with each
        /// chunk rather than append to it. A chunk longer than what remains expected counts as a
        /// mismatch in each handled state.
        /// </summary>
        private void txtFirmRcv_TextChanged(object sender, System.EventArgs e)
        {
            int rcvLen = txtFirmRcv.Text.Length;
            switch (fudSts)
            {
                // Waits for a line made of "rc", CRLF, two 4-character fields split by a space,
                // and CRLF; the field contents are not fixed, only their equality is checked. Any
                // mismatch restarts from the full 15-character template.
                case 1:
                    // error wait
                    if (rcvLen <= bufStr.Length)
                    {
                        // Length 15 is the full "rc\r\n0000 0000\r\n" line, so a chunk arriving
                        // here starts the check-code line and must begin with "rc", or be "r" alone.
                        if (bufStr.Length == 15)
                        {
                            if ((rcvLen > 1) ? (txtFirmRcv.Text.Substring(0, 2) == "rc") : (txtFirmRcv.Text == "r"))
                            {
                                bufStr2 = txtFirmRcv.Text;
                                if (bufStr.Length - rcvLen == 0)
                                {
                                    // The whole line came in one chunk, so both fields can be
                                    // compared right away.
                                    if (bufStr2.Substring(4, 4) == bufStr2.Substring(9, 4))
                                    {
                                        bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                                        fudSts++;
                                    }
                                    else
                                    {
                                        bufStr = "rc\r\n0000 0000\r\n";
                                    }
                                }
                                else
                                {
                                    bufStr = bufStr.Substring(rcvLen, bufStr.Length - rcvLen);
                                }
                            }
                            else
                            {
                                bufStr = "rc\r\n0000 0000\r\n";
                            }
                        }
                        else
                        {
                            // Later chunks of the line are appended without checking their
                            // content; only their length is tracked through bufStr.
                            bufStr2 = bufStr2 + txtFirmRcv.Text;
                            if (bufStr.Length - rcvLen == 0)
                            {
                                // Characters 4-7 and 9-12 are the two fields. With chunks
                                // "rc\r\n12" then "34 1234\r\n", bufStr2 is "rc\r\n1234 1234\r\n",
                                // both fields read "1234", and the state moves to 2 with the next
                                // expected text loaded.
                                if (bufStr2.Substring(4, 4) == bufStr2.Substring(9, 4))
                                {
                                    bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                                    fudSts++;
                                }
                                else
                                {
                                    bufStr = "rc\r\n0000 0000\r\n";
                                }
                            }
                            else
                            {
                                bufStr = bufStr.Substring(rcvLen, bufStr.Length - rcvLen);
                            }
                        }
                    }
                    else
                    {
                        bufStr = "rc\r\n0000 0000\r\n";
                    }
                    break;
                // Each chunk must match the front of the remaining expected text; when all of it
                // has matched, the state moves to 4.
                case 3:
                    // wait upper
                    if (rcvLen <= bufStr.Length)
                    {
                        if (txtFirmRcv.Text.Substring(0, rcvLen) == bufStr.Substring(0, rcvLen))
                        {
                            if (bufStr.Length - rcvLen == 0)
                            {
                                fudSts++;
                            }
                            else
                            {
                                bufStr = bufStr.Substring(rcvLen, bufStr.Length - rcvLen);
                            }
                        }
                        else
                        {
                            // On a mismatch the expected text is reloaded and the state drops back
                            // to 2, which this handler does not process, so further chunks are
                            // ignored until fudSts is set to a handled value.
                            bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                            if (fudSts != 3)
                            {
                                errF = true;
                            }
                            else
                            {
                                fudSts = 2;
                            }
                        }
                    }
                    else
                    {
                        bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                        if (fudSts != 3)
                        {
                            errF = true;
                        }
                        else
                        {
                            fudSts = 2;
                        }
                    }
                    break;
                // Same prefix matching as state 3, but a mismatch only sets errF and leaves bufStr
                // as it was.
                case 6:
                    // wait sa
                    if (rcvLen <= bufStr.Length)
                    {
                        if (txtFirmRcv.Text.Substring(0, rcvLen) == bufStr.Substring(0, rcvLen))
                        {
                            if (bufStr.Length - rcvLen == 0)
                            {
                                fudSts++;
                            }
                            else
                            {
                                bufStr = bufStr.Substring(rcvLen, bufStr.Length - rcvLen);
                            }
                        }
                        else
                        {
                            errF = true;
                        }
                    }
                    else
                    {
                        errF = true;
                    }
                    break;
                // Matches like state 3; since fudSts is 14 here, a mismatch reloads the expected
                // text and then takes the errF branch, while a full match moves to 15.
                case 14:
                    // wait actform
                    if (rcvLen <= bufStr.Length)
                    {
                        if (txtFirmRcv.Text.Substring(0, rcvLen) == bufStr.Substring(0, rcvLen))
                        {
                            if (bufStr.Length - rcvLen == 0)
                            {
                                fudSts++;
                            }
                            else
                            {
                                bufStr = bufStr.Substring(rcvLen, bufStr.Length - rcvLen);
                            }
                        }
                        else
                        {
                            bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                            if (fudSts != 3)
                            {
                                errF = true;
                            }
                            else
                            {
                                fudSts = 2;
                            }
                        }
                    }
                    else
                    {
                        bufStr = ReplaceStr_us_To_uh("us\r\nplease send motorola-s format file.\r\n");
                        if (fudSts != 3)
                        {
                            errF = true;
                        }
                        else
                        {
                            fudSts = 2;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Disposing the container also releases the timer created with it, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
