/*
 * Round-trips a configuration through the config file. Build fills two units, which are written
 * with SaveConfigFile, cleared with File New and read back with OpenConfigFile. Its Form8 keyword
 * dialog is answered through Ui.Answer. Values read back land in the staged T fields, and
 * WriteConfig must reproduce the saved text exactly. Other tests cover a partial open by keyword,
 * and broken files that must leave the loaded configuration as it was.
 */
using System.IO;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class FileTests
{
    // Two units; a mic module with names and routing, a box host with a commentary box, groups,
    // a routing-number name, fixed-MADI head amps and the system Fs
    private static void Build(Form1 f1)
    {
        // The reopened Units[0] is 0x0101 and holds "Stage, A", so Insert orders Units by Id and a
        // here is 0x0101 although it was inserted second.
        f1.LWBs.Insert("LWB-24", 0x0102);
        f1.LWBs.Insert("LWB-16S", 0x0101);
        LwbUnit a = f1.LWBs.Units[0], c = f1.LWBs.Units[1];
        a.SetNos(5);
        // The comma and quotes exercise the file's quoting, and 2048 is a routing number wider
        // than one byte.
        a.Name = "Stage, A";
        a.InitUnitConfig(0, 0x01, 0, 8);
        Module m = a.LwbMod[0];
        m.name[0] = "Vocal \"1\"";
        m.rtno[0] = 12;
        m.rtno[7] = 2048;
        m.gain_bxi[3] = 40;
        m.grp_exslt_dir[0] = 3;
        a.InitUnitConfig(1, 0x16, 0, 9);
        a.Add(1, 3, 1, 34);
        a.Boxes[0].Name[0] = "Desk";
        a.Boxes[0].RtNo[1] = 7;
        a.Boxes[0].Grp[0] = 2;
        c.SetNos(6);
        c.Name = "Hall";
        c.Dly_Rtno[5, 1] = 99;
        c.MO_Name[3] = "mon";
        foreach (LwbUnit u in f1.LWBs.Units)     // the other slots are empty, as the program makes them
            for (byte s = 0; s < u.Nos; s++)
                if (u.LwbMod[s] == null)
                    u.InitUnitConfig(s, 0, 0, 0);
        f1.RtNoName[11] = "Vocal main";
        f1.FxdMic[0x0102] = new FXD_MIC();
        f1.FxdMic[0x0102].Gain[1, 5] = 20;
        f1.sysParams.Fs = 1;
    }

    [Fact]
    public void SavedConfigurationOpensToTheSameAndBacksUp()
    {
        string path = Path.GetTempFileName();
        Ui.Run(f1 =>
        {
            Build(f1);
            Assert.True(f1.SaveConfigFile(path));
            string text = File.ReadAllText(path);
            // With unsaved changes, File New asks first and Cancel keeps both units; with none it
            // clears at once, including RtNoName.
            f1.set_changed = true;
            Ui.Answer(DialogResult.Cancel, () => f1.menuFileNew.PerformClick());
            Assert.Equal(2, f1.LWBs.uNum);
            f1.set_changed = false;
            f1.menuFileNew.PerformClick();
            Assert.Equal(0, f1.LWBs.uNum);
            Assert.Equal("", f1.RtNoName[11]);

            f1.KeyKept = true;                      // Form8 comes up with the kept keywords
            // KEY_ALL preselects every keyword, so answering OK loads the whole file.
            f1.KeyBmSvd = Form1.KEY_ALL;
            Ui.Answer(DialogResult.OK, () => Assert.Equal(0, f1.OpenConfigFile(path)));
            Assert.Equal(text, f1.WriteConfig());
            LwbUnit a = f1.LWBs.Units[0];
            Assert.Equal(0x0101, a.Id);
            Assert.Equal("Stage, A", a.NameT);
            Assert.Equal("Vocal \"1\"", a.LwbMod[0].nameT[0]);
            Assert.Equal(2048, a.LwbMod[0].rtnoT[7]);
            Assert.Equal(40, a.LwbMod[0].gain_bxiT[3]);
            Assert.Equal(2, a.Boxes[0].GrpT[0]);
            Assert.Equal(99, f1.LWBs.Units[1].Dly_RtnoT[5, 1]);
            Assert.Equal(20, f1.FxdMic[0x0102].GainT[1, 5]);
            Assert.Equal("Vocal main", f1.RtNoName[11]);
            Assert.Equal(1, f1.sysParams.Fs);
            Assert.Equal(path, f1.Filename);
            Assert.False(f1.set_changed);

            // The backup is written only while menuPrefABup is checked, and it holds exactly the
            // saved file's text.
            string bak = f1.BackupPath();
            File.Delete(bak);
            f1.menuPrefABup.Checked = false;
            f1.SaveFileAuto(true, false);
            Assert.False(File.Exists(bak));
            f1.menuPrefABup.Checked = true;
            f1.SaveFileAuto(true, false);
            Assert.Equal(text, File.ReadAllText(bak));
            File.Delete(bak);
            f1.menuPrefABup.Checked = false;
        });
        File.Delete(path);
    }

    [Fact]
    public void OpenTakesOnlyTheChosenKeywords()
    {
        string path = Path.GetTempFileName();
        Ui.Run(f1 =>
        {
            Build(f1);
            f1.SaveConfigFile(path);
            f1.ResetFileNameAndChanged();
            Module m = f1.LWBs.Units[0].LwbMod[0];
            // Live values are edited after saving, so the partial open shows which of them the
            // file overwrote.
            m.rtno[0] = 5;
            m.name[0] = "X";
            f1.RtNoName[11] = "Y";

            f1.KeyKept = true;
            // Only the ART bit is set. Routing returns in both rtno and rtnoT while names stay as
            // edited, and the partial open clears Filename and sets set_changed.
            f1.KeyBmSvd = 1 << System.Array.IndexOf(Form1.KeyWd, "ART");
            Ui.Answer(DialogResult.OK, () => Assert.Equal(0, f1.OpenConfigFile(path)));
            m = f1.LWBs.Units[0].LwbMod[0];
            Assert.Equal(12, m.rtno[0]);
            Assert.Equal(12, m.rtnoT[0]);
            Assert.Equal("X", m.name[0]);
            Assert.Equal("Y", f1.RtNoName[11]);
            Assert.Equal("", f1.Filename);
            Assert.True(f1.set_changed);

            // Form8's NRN button takes the routing-number names only
            Ui.Answer(DialogResult.Yes, () => f1.OpenConfigFile(path));
            Assert.Equal("Vocal main", f1.RtNoName[11]);
            Assert.Equal("X", f1.LWBs.Units[0].LwbMod[0].name[0]);
        });
        File.Delete(path);
    }

    [Fact]
    public void BrokenFileLeavesTheConfigurationAndSaysWhy()
    {
        string path = Path.GetTempFileName();
        Ui.Run(f1 =>
        {
            Build(f1);
            f1.SaveConfigFile(path);
            string[] lines = File.ReadAllLines(path);

            string[] read;
            // A two-line file fails with WarMsgs[25]; OpenConfigFile turns the exception into one
            // dialog and returns -1.
            File.WriteAllText(path, "Unit,Name\r\n0101,Stage\r\n");
            Assert.Equal(ConstData.WarMsgs[25], Assert.Throws<System.FormatException>(() => f1.ReadConfig(path, out read)).Message);
            Assert.Single(Ui.Answer(DialogResult.OK, () => Assert.Equal(-1, f1.OpenConfigFile(path))));

            // lines[2] is the third line, so the message ends with the 1-based number 3, and the
            // failed open keeps the edited name and both units.
            lines[2] += ",1";           // one value too many
            File.WriteAllLines(path, lines);
            Assert.Equal(ConstData.WarMsgs[26] + "3", Assert.Throws<System.FormatException>(() => f1.ReadConfig(path, out read)).Message);
            f1.LWBs.Units[0].Name = "kept";
            Assert.Single(Ui.Answer(DialogResult.OK, () => Assert.Equal(-1, f1.OpenConfigFile(path))));
            Assert.Equal("kept", f1.LWBs.Units[0].Name);
            Assert.Equal(2, f1.LWBs.uNum);
        });
        File.Delete(path);
    }
}
