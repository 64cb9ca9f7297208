using System.Windows.Forms;
using LwcV3;
using Xunit;

// The group monitor and the HA control window
public class GroupMicTests
{
    /// <summary>
    /// This looks only among the form's direct controls; Controls[name] gives null for a nested or
    /// missing one.
    /// </summary>
    private static T Ctl<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls[name];
    }

    [Fact]
    public void GroupMonitorShowsTheInputsOfTheGroupAndFollowsARename()
    {
        Ui.Run(f1 =>
        {
            f1.LWBs.Insert("LWB-24", 0x1001);
            f1.LWBs.Insert("LWB-72", 0x1002);
            LwbUnit a = f1.LWBs.Units[0], b = f1.LWBs.Units[1];
            a.OptnBM = 0b10;                            // fixed MADI
            b.OptnBM = 0b1000;                          // embedded audio
            a.MO_Grp[3] = 2;
            a.MO_NameT[3] = "Host";
            a.MO_Rtno[3] = 17;
            a.MO_Grp[4] = 3;
            a.MO_GrpT[6] = 2;                           // typed, not applied: no member
            b.EmbDir = 1;                               // embedded ch 0-3 are inputs
            b.Emb_Grp[1] = 2;
            b.Emb_NameT[1] = "Guest";
            b.Emb_Grp[5] = 2;                           // an output: no member
            // Members come from live group numbers of inputs whose option is set in OptnBM, with
            // names from the T fields. The unapplied MO_GrpT[6] and the output Emb_Grp[5] add no
            // row.
            f1.UpdateGrpGridView(2);
            DataGridView g = Ctl<DataGridView>(f1.frmGrp, "dgvGrp");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("Host", g.Rows[0].Cells[2].Value);
            Assert.Equal("17", g.Rows[0].Cells[3].Value);
            Assert.Equal("Guest", g.Rows[1].Cells[2].Value);

            a.MO_NameT[3] = "Anchor";
            // Refresh shows the new staged name in the same grid.
            f1.frmGrp.RefreshGroupMonitor();
            Assert.Equal("Anchor", g.Rows[0].Cells[2].Value);

            // Selector index 2 is group 3, which has only MO_Grp[4].
            AcfrmGrp.frmGrpIdxChanged(2);               // the selector's L3
            Assert.Equal(3, f1.frmGrp.GrpNo);
            Assert.Equal(1, g.Rows.Count);
        });
    }

    // Slots A and C hold 4-ch mic modules (entries 0-3, 4-7), B a MADI module
    [Fact]
    public void HaPatternGoesOnlyToTheCheckedMicChannels()
    {
        Ui.Run(f1 =>
        {
            f1.LWBs.Insert("LWB-24", 0x1001);
            LwbUnit u = f1.LWBs.Units[0];
            u.SetNos(3);
            u.InitUnitConfig(0, 0x01, 0, 4);
            u.InitUnitConfig(1, 0x17, 0, 64);
            u.InitUnitConfig(2, 0x01, 0, 4);
            Module a = u.LwbMod[0], c = u.LwbMod[2];
            a.ptm_emp_pow_bxt = a.ptm_emp_pow_bxtT = 1; // ch 1 +48 V on, unchecked
            f1.SeldUnit = 0x1001;
            f1.menuWinMic.PerformClick();
            var clb = Ctl<CheckedListBox>(f1.frmMic, "clbMicCh");
            // The MADI module in slot B adds no entries: 4 + 4 = 8.
            Assert.Equal(8, clb.Items.Count);
            clb.SetItemChecked(1, true);
            clb.SetItemChecked(5, true);
            var ptn = Ctl<DataGridView>(f1.frmMic, "dgvMicPtn");
            ptn.CurrentCell = ptn.Rows[2].Cells[0];     // +48 V, PAD, 30 dB
            Ctl<Button>(f1.frmMic, "btnMicApl").PerformClick();
            foreach (Module m in new[] { a, c })
            {
                // Checked entries 1 and 5 are channel 1 of A and of C. They get bit 1 of
                // ptm_emp_pow_bxt, PAD value 2 and gain 42, while channel 0 stays at 0.
                Assert.Equal(2, m.ptm_emp_pow_bxt & 6);
                Assert.Equal(m.ptm_emp_pow_bxt, m.ptm_emp_pow_bxtT);
                Assert.Equal(2, m.pad_src_trm_nobT);
                Assert.Equal(42, m.gain_bxi[1]);
                Assert.Equal(42, m.gain_bxiT[1]);
                Assert.Equal(0, m.gain_bxi[0]);
            }
            // Bit 0, for an unchecked channel, survives the pattern.
            Assert.Equal(1, a.ptm_emp_pow_bxt & 1);
            Assert.True(f1.set_changed);

            // +48 V only: the pattern without +48 V turns it off and leaves PAD and gain
            Assert.Equal(0, AcfrmMic.frmMicExeSetParams(1, 0, new[] { true }, true));
            // ptm_emp_pow_bxt goes from 3 to 2: only bit 0 is cleared.
            Assert.Equal(2, a.ptm_emp_pow_bxt);
            Assert.Equal(2, a.pad_src_trm_nob);
            Assert.Equal(0, a.gain_bxi[0]);
        });
    }
}
