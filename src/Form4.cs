/*
 * Shows status messages in a read-only, dark-themed RichTextBox inside a tool window, and writes
 * debug messages into a hidden second box. Both append methods build each entry the same way from
 * mode bits. Each one remembers the last chunk it wrote, so the next timestamped entry can start
 * on a fresh line, and each ignores a NullReferenceException from its box. Moves and resizes are
 * reported to Acfrm14.frm4IsResized. Closing is cancelled and reported to Acfrm14.frm4IsClosed
 * instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public class Form4 : Form
    {
        /// <summary>
        /// Static and shared by every instance: ten empty strings set in MyInitializeComponent, and
        /// only entries 0 and 1 are cleared when rpt is false.
        /// </summary>
        private static string[] RptStr;

        /// <summary>
        /// Starts as "\n" so the first timestamped line adds no leading line break.
        /// </summary>
        private static string lastStr;

        /// <summary>
        /// Plays the same role as lastStr, but for the hidden debug box.
        /// </summary>
        private static string lastStrDbg;

        private RichTextBox richTextBox2;

        public RichTextBox richTextBox1;

        private Container components;

        public Form4()
        {
            InitializeComponent();
            // Runs after InitializeComponent; it hooks Closing and resets the static strings, so
            // each new Form4 resets the shared state.
            MyInitializeComponent();
            richTextBox1.LanguageOption = RichTextBoxLanguageOptions.UIFonts;
        }

        private void ReleaseComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new RichTextBox();
            this.richTextBox2 = new RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = Color.FromArgb(31, 35, 78);
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.ForeColor = Color.WhiteSmoke;
            this.richTextBox1.Location = new Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.richTextBox1.Size = new Size(795, 88);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.Resize += new EventHandler(this.richTextBox1_Resize);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new Point(0, 0);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new Size(795, 44);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            this.richTextBox2.Visible = false;
            // 
            // Form4
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(795, 88);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.richTextBox1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Status & Messages";
            this.Move += new EventHandler(this.Form4_Move);
            this.Resize += new EventHandler(this.Form4_Resize);
            this.ResumeLayout(false);
        }

        private void MyInitializeComponent()
        {
            RptStr = new string[10];
            Closing += new CancelEventHandler(Form4_Cancel);
            for (int i = 0; i < 10; i++)
            {
                RptStr[i] = "";
            }
            lastStr = "\n";
            lastStrDbg = "\n";
        }

        /// <summary>
        /// Mode bits: 32 indents with a tab, 16 prefixes a timestamp, 1 ends the line with "\n" (Mono's RichTextBox breaks no line at "\r").
        /// Mode 49 yields "\t(time) text\n".
        /// </summary>
        public void AddStatusComment(string comment, byte mode, string color, bool rpt)
        {
            if (!rpt)
            {
                RptStr[0] = "";
                RptStr[1] = "";
            }
            string text = "";
            if ((mode & 32) != 0)
            {
                text = "\t";
            }
            if ((mode & 16) != 0)
            {
                // The tab from bit 32 is overwritten here, so mode 48 after an unterminated line
                // yields "\n(time) text" rather than "\t(time) text".
                if (!lastStr.EndsWith("\n"))
                {
                    text = "\n";
                }
                text += "(" + DateTime.Now.ToString() + ") ";
            }
            // Only CRLF pairs become a space, so a message stays on one line; a lone "\n" passes
            // through unchanged.
            text += comment.Replace("\r\n", " ");
            if ((mode & 1) != 0)
            {
                text += "\n";
            }
            try
            {
                // The caret is moved to the end first so the colour applies to the appended text;
                // an empty color keeps the current selection colour.
                if (color != "")
                {
                    richTextBox1.SelectionStart = richTextBox1.TextLength;
                    richTextBox1.SelectionLength = 0;
                    richTextBox1.SelectionColor = Color.FromName(color);
                }
                richTextBox1.AppendText(text);
                richTextBox1.SelectionStart = richTextBox1.TextLength;
                richTextBox1.ScrollToCaret();
            }
            catch (NullReferenceException)
            {
            }
            // Only the latest chunk is kept, which is all the EndsWith check above needs.
            lastStr = text;
        }

        public void AddStatusCommentDbg(string comment, byte mode, string color, bool rpt)
        {
            if (!rpt)
            {
                RptStr[0] = "";
                RptStr[1] = "";
            }
            string text = "";
            if ((mode & 32) != 0)
            {
                text = "\t";
            }
            if ((mode & 16) != 0)
            {
                if (!lastStrDbg.EndsWith("\n"))
                {
                    text = "\n";
                }
                text += "(" + DateTime.Now.ToString() + ") ";
            }
            text += comment.Replace("\r\n", " ");
            if ((mode & 1) != 0)
            {
                text += "\n";
            }
            try
            {
                // Clearing first means the hidden box only ever holds the most recent debug
                // message.
                richTextBox2.Clear();
                if (color != "")
                {
                    richTextBox2.SelectionColor = Color.FromName(color);
                }
                richTextBox2.AppendText(text);
                richTextBox2.SelectionStart = richTextBox2.TextLength;
                richTextBox2.ScrollToCaret();
            }
            catch (NullReferenceException)
            {
            }
            lastStrDbg = text;
        }

        private void Form4_Move(object sender, EventArgs e)
        {
            Acfrm14.frm4IsResized();
        }

        private void Form4_Resize(object sender, EventArgs e)
        {
            Acfrm14.frm4IsResized();
        }

        private void richTextBox1_Resize(object sender, EventArgs e)
        {
            // Keeps richTextBox1 matching the form's client area whenever it resizes.
            richTextBox1.Size = new Size(ClientSize.Width, ClientSize.Height);
        }

        private void Form4_Cancel(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the form and its text alive, so the window can be shown again.
            e.Cancel = true;
            Acfrm14.frm4IsClosed();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
