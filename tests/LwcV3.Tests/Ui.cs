using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LwcV3;

// Runs a test body on an STA thread with the main window started as Module1 starts it.
static class Ui
{
    public static void Run(Action<Form1> body)
    {
        Exception err = null;
        var t = new Thread(() =>
        {
            Form1 f1 = null;
            try
            {
                File.Delete(Form1.PrefPath);    // each test starts from the default settings
                f1 = new Form1();
                f1.Show();
                Application.DoEvents();
                body(f1);
            }
            catch (Exception e)
            {
                err = e;
            }
            finally
            {
                if (f1 != null)
                {
                    f1.set_changed = false;
                    f1.Close();
                    f1.Dispose();
                    File.Delete(Form1.PrefPath);
                }
                Application.DoEvents();
            }
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        t.Join();
        if (err != null)
            ExceptionDispatchInfo.Capture(err).Throw();
    }

    // Answers every modal window (message boxes, dialogs) that opens while body runs with the
    // given result; returns the captions and texts of those windows.
    public static System.Collections.Generic.List<string> Answer(DialogResult result, Action body)
    {
        var seen = new System.Collections.Generic.List<string>();
        var t = new System.Windows.Forms.Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
            var open = new System.Collections.Generic.List<Form>();
            foreach (Form f in Application.OpenForms)
                open.Add(f);
            foreach (Form f in open)
            {
                if (!f.Modal)
                    continue;
                seen.Add(f.Text + ": " + TextOf(f));
                f.DialogResult = result;
                f.Close();
            }
        };
        t.Start();
        try
        {
            body();
        }
        finally
        {
            t.Stop();
            t.Dispose();
        }
        return seen;
    }

    private static string TextOf(Control c)
    {
        string s = "";
        foreach (Control k in c.Controls)
            s += k.Text + " " + TextOf(k);
        return s;
    }
}
