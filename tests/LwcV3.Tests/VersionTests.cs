using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class VersionTests
{
    // Two units: 0012 with 6 slots (slot C empty), main FPGA "C", sync unreadable, power not read,
    // a box 2 of version "B" and a box B not read; 003A with all 9 slots.
    private static void AddUnits(Form1 f1)
    {
        // 003A is inserted first, yet the asserts expect 0012 in the first row, so the grid must
        // not follow insertion order.
        ushort[] ids = { 0x3A, 0x12 };
        foreach (ushort id in ids)
        {
            f1.LWBs.Insert("LWB-24", id);
            LwbUnit u = f1.LWBs.Units[f1.LWBs.Units.FindIndex(x => x.Id == id)];
            u.Name = (id == 0x12) ? "Studio A" : "OB, \"Main\"";
            u.SetNos((byte)((id == 0x12) ? 6 : 9));
            for (byte s = 0; s < u.Nos; s++)
                u.InitUnitConfig(s, (byte)((s == 2) ? 0 : 1), 0, 4);
            u.LwbMod[0].ver = 17;
            u.Fver = 19;
            u.Sver = 254;
            u.SverMaj = 5;
            u.SverMid = 2;
            u.SverMin = 7;
            // 0012 gets 3, shown as firmware 3.2.7 (SverMaj 5 minus 2); 003A keeps 5.2.7.
            u.M_Fpga = (byte)((id == 0x12) ? 3 : 1);
            u.Boxes.Add(new CcsBox(1, 2, 0, 0) { RevReal = 18 });
            u.Boxes.Add(new CcsBox(4, 0xB, 0, 0));
        }
    }

    // Help > Version, Details: the grid rows as the window shows them
    private static List<string[]> VersionGrid(Form1 f1, ref string title)
    {
        var rows = new List<string[]>();
        string ttl = null;
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
            // The tick polls every 200 ms until the version window is open, then reads it and
            // closes it, so the blocking menu click below can return.
            var f10 = (Form10)Application.OpenForms["Form10"];
            if (f10 == null)
                return;
            // Stopped first so a later tick cannot read the grid a second time and add its rows
            // twice.
            t.Stop();
            ttl = f10.Text;
            ((Button)f10.Controls["btnVerDet"]).PerformClick();
            foreach (DataGridViewRow r in ((DataGridView)f10.Controls["dgvVer"]).Rows)
            {
                var cells = new string[r.Cells.Count];
                for (int i = 0; i < cells.Length; i++)
                    cells[i] = (string)r.Cells[i].Value;
                rows.Add(cells);
            }
            f10.Close();
        };
        t.Start();
        f1.menuHelpVer.PerformClick();
        t.Dispose();
        title = ttl;
        return rows;
    }

    [Fact]
    public void VersionWindowAndCsvCodeBlankXxDashQuestionAndLetter()
    {
        Ui.Run(f1 =>
        {
            string title = null;
            Assert.Empty(VersionGrid(f1, ref title));
            Assert.Equal("LWB-LWC - Version", title);

            AddUnits(f1);
            List<string[]> rows = VersionGrid(f1, ref title);
            Assert.Equal(2, rows.Count);
            // Unit, firmware (major - 2 for M_Fpga 3), main FPGA, sync, power, slots A-I, boxes 0-F
            Assert.Equal(new[] { "0012: Studio A", "3.2.7", "C", "xx", "?", "A", "?", "-", "?", "?", "?", "", "", "",
                                 "", "", "B", "", "", "", "", "", "", "", "", "?", "", "", "", "" }, rows[0]);
            Assert.Equal(new[] { "003A: OB, \"Main\"", "5.2.7", "C", "xx", "?", "A", "?", "-", "?", "?", "?", "?", "?",
                                 "?", "", "", "B", "", "", "", "", "", "", "", "", "?", "", "", "", "" }, rows[1]);

            // CSV save: the grid's rows under its column names
            string path = Path.GetTempFileName();
            try
            {
                f1.WriteVerCSV(path);
                string[] lines = File.ReadAllLines(path);
                // One header line plus one line per unit.
                Assert.Equal(3, lines.Length);
                // Boxes B and D appear in lower case in the header.
                Assert.Equal("Unit,Firmware,Main FPGA,Sync,Power,Slot A,Slot B,Slot C,Slot D,Slot E,Slot F,Slot G,Slot H,"
                             + "Slot I,Box 0,Box 1,Box 2,Box 3,Box 4,Box 5,Box 6,Box 7,Box 8,Box 9,Box A,Box b,Box C,Box d,"
                             + "Box E,Box F", lines[0]);
                for (int i = 0; i < 2; i++)
                {
                    // Only the unit cell is quoted, with inner quotes doubled: OB, "Main" becomes
                    // "003A: OB, ""Main""".
                    rows[i][0] = "\"" + rows[i][0].Replace("\"", "\"\"") + "\"";
                    Assert.Equal(string.Join(",", rows[i]), lines[i + 1]);
                }
            }
            finally
            {
                File.Delete(path);
            }
        });
    }
}
