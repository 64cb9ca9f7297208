/*
 * Drives the channel, unit and system commands of Acfrm13 against a Form1 inside Ui.Run, choosing
 * the target the way Form3 does by setting SeldUnit, SeldSlot and SeldBoxIdx before each call.
 * AddUnit builds a unit with four fitted slots, and Select points the selection at one of them.
 * Most commands stage a value in a T twin and commit it to the live field, so the tests check
 * both. Dialogs raised along the way are answered through Ui.Answer.
 */
using System;
using System.Windows.Forms;
using LwcV3;
using Xunit;

// Channel, unit and system commands, reached through the Acfrm13 bridges as Form3 reaches them.
public class CommandTests
{
    // Unit id: slot 0 mic module (8 ch), 1 MADI module, 2 AES3 module (8 ch), 3 N-MUX4 box host
    private static LwbUnit AddUnit(Form1 f1, string type, ushort id)
    {
        f1.LWBs.Insert(type, id);
        LwbUnit u = f1.LWBs.Units.Find(x => x.Id == id);
        u.SetNos(4);
        // The last argument is the channel count; the box host gets 0 because its channels live in
        // the boxes that Add attaches later.
        u.InitUnitConfig(0, 0x01, 0, 8);
        u.InitUnitConfig(1, 0x17, 0, 64);
        u.InitUnitConfig(2, 27, 0, 8);
        u.InitUnitConfig(3, 0x16, 0, 0);
        // Name and NameT start equal, so a staged name can be told from a committed one; for
        // 0x1001 this gives "N4097", which InitNames later keeps or replaces.
        u.Name = u.NameT = "N" + id;
        return u;
    }

    private static LwbUnit Select(Form1 f1, ushort id, byte slot)
    {
        // Commands read the selection from Form1, so it must be set before each Acfrm13 call; the
        // returned unit is only for asserting.
        f1.SeldUnit = id;
        f1.SeldSlot = slot;
        return f1.LWBs.Units.Find(x => x.Id == id);
    }

    [Fact]
    public void HeadAmpTogglesSetOneBitAndItsTwinAndRefuseMissingChannels()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            LwbUnit u = Select(f1, 0x1001, 0);
            Module m = u.LwbMod[0];
            // Kind 8 on channel 3 sets bit 3 (value 8) of ptm_emp_pow_bxt and its twin. The two
            // kind-2 calls on channel 3 cancel out, leaving lmt_dir_typ_rmt at 0. Channel 8 is
            // past index 7 of the 8-channel module and changes nothing.
            Acfrm13.frm3ContMicParamMod(8, 3);
            Acfrm13.frm3ContMicParamMod(2, 3);
            Acfrm13.frm3ContMicParamMod(2, 3);
            Acfrm13.frm3ContMicParamMod(8, 8);          // no channel 8 on this module
            Assert.Equal(8, m.ptm_emp_pow_bxt);
            Assert.Equal(8, m.ptm_emp_pow_bxtT);
            Assert.Equal(0, m.lmt_dir_typ_rmt);

            // The MADI module keeps its MADI parameters where the head-amp bits would be
            Select(f1, 0x1001, 1);
            Acfrm13.frm3ContMicParamMod(4, 2);
            Acfrm13.frm3ContMADI_Param(4, false);
            Assert.Equal(4, u.LwbMod[1].pad_src_trm_nob);
            Assert.Equal(4, u.LwbMod[1].pad_src_trm_nobT);

            // Fixed-module head amps are 64-bit masks per unit in FxdMic: kind 4 at channel 40
            // sets bit 40 of Pad[0], and kind 8 with 6 and 1 sets bit 1 (value 2) of P48[1].
            Acfrm13.frm3ContMicParamFxdMdl(4, 4, 40);
            Acfrm13.frm3ContMicParamFxdMdl(8, 6, 1);
            Assert.Equal(1UL << 40, f1.FxdMic[0x1001].Pad[0]);
            Assert.Equal(2UL, f1.FxdMic[0x1001].P48[1]);

            u.Add(4, 5, 3, 0);
            f1.SeldSlot = 3;
            f1.SeldBoxIdx = 0;
            // Kind 8 on channel 2 sets bit 2 (value 4) of Boxes[0].Ptm; kind 4 on channel 9 is
            // refused, so Pad stays 0.
            Acfrm13.frm3ContMicParamBox(8, 2);
            Acfrm13.frm3ContMicParamBox(4, 9);          // boxes have 8 channels
            Assert.Equal(4, u.Boxes[0].Ptm);
            Assert.Equal(0, u.Boxes[0].Pad);
        });
    }

    [Fact]
    public void GainStepsStopAtTheirLimitsAndCommitTheStep()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            Module m = Select(f1, 0x1001, 0).LwbMod[0];
            // The step starts from gain_bxiT and commits the result to gain_bxi. A raise from 255
            // commits 255 and a drop from 0 commits 0, so neither passes its limit.
            m.gain_bxiT[2] = 255;
            Acfrm13.frm3Chg1dBModGain(4);               // ch 2 up, at the top
            Assert.Equal(255, m.gain_bxi[2]);
            m.gain_bxiT[2] = 0;
            Acfrm13.frm3Chg1dBModGain(5);               // ch 2 down, at the bottom
            Assert.Equal(0, m.gain_bxi[2]);
            Acfrm13.frm3Chg1dBModGain(4);
            Assert.Equal(1, m.gain_bxi[2]);
            Assert.Equal(1, m.gain_bxiT[2]);

            Acfrm13.frm3Chg1dBFxdMdlGain(6, 1);
            Acfrm13.frm3Chg1dBFxdMdlGain(6, 2);
            Assert.Equal(0, f1.FxdMic[0x1001].Gain[1, 0]);
            Assert.Equal(1, f1.FxdMic[0x1001].Gain[1, 1]);
        });
    }

    [Fact]
    public void ApplyCommitsOnlyTheStagedValues()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            LwbUnit u = Select(f1, 0x1001, 0);
            Module m = u.LwbMod[0];
            // Live values are preset and only channel 1 is staged, so Apply must copy channel 1's
            // rtno, gain and name and leave channel 0's live name alone.
            m.name[0] = "Kept";
            m.rtnoT[1] = 12;
            m.gain_bxiT[1] = 50;
            m.nameT[1] = "Vox";
            Acfrm13.frm3ApplyPushedMod(1);
            Assert.Equal(12, m.rtno[1]);
            Assert.Equal(50, m.gain_bxi[1]);
            Assert.Equal("Vox", m.name[1]);
            Assert.Equal("Kept", m.name[0]);            // nothing staged for ch 0

            u.NameT = "Stage";
            u.No_dotT = 3;
            // The clock format is only staged; frm3ExecuteChangeUnitStatus commits it with NameT
            // and No_dotT, returns 0, raises the first two ref flags, leaves fs false and sets
            // set_changed.
            Acfrm13.frm3UntOutClkChanged(0, 2);
            Assert.Equal(0, u.OutClkFmt);
            bool un = false, no = false, fs = false;
            Assert.Equal(0, Acfrm13.frm3ExecuteChangeUnitStatus(ref un, ref no, ref fs));
            Assert.True(un && no && !fs);
            Assert.Equal("Stage", u.Name);
            Assert.Equal(3, u.No_dot);
            Assert.Equal(2, u.OutClkFmt);
            Assert.True(f1.set_changed);
        });
    }

    [Fact]
    public void UnitTogglesAndTheirRefusals()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            Assert.Equal(-1, Acfrm13.frm3ContTVG(true));   // no unit selected
            LwbUnit u = Select(f1, 0x1001, 2);
            Assert.Equal(0, Acfrm13.frm3ContTVG(true));
            Assert.True(u.SdiGen && u.SdiGenT);

            Acfrm13.frm3ContFgiIo(5);                   // port 1 not fitted
            Assert.Equal(0xFFFF, u.GpiO_Dir);
            // With GpiO_Ins 2, port 1 counts as fitted: bit 5 is cleared, so 0xFFFF becomes 0xFFDF
            // in both live and twin.
            u.GpiO_Ins = 2;
            Acfrm13.frm3ContFgiIo(5);
            Assert.Equal(0xFFDF, u.GpiO_Dir);
            Assert.Equal(0xFFDF, u.GpiO_DirT);

            // EmbIo(3) clears bit 3 (0xFFF7); AES pair 1 sets bit 1 (value 2) of slot 2's
            // lmt_dir_typ_rmt, and pair 4 is refused.
            Acfrm13.frm3ContEmbIo(3);
            Acfrm13.frm3Cont422Mode();
            Acfrm13.frm3ContAes3Dir(1);
            Acfrm13.frm3ContAes3Dir(4);                 // 8 channels: pairs 0-3
            Acfrm13.frm3ContSrc(100);
            Acfrm13.frm3ContMADI_Param(1, true);
            Acfrm13.frm3UntChkBoxChanged(0, true);
            Assert.Equal(0xFFF7, u.EmbDir);
            Assert.Equal(2, u.Rs422Mode);
            Assert.Equal(2, u.LwbMod[2].lmt_dir_typ_rmt);
            Assert.Equal(2, u.LwbMod[2].lmt_dir_typT);
            Assert.Equal(1, u.MO_Src);
            Assert.Equal(1, u.MO_96kPatt);
            Assert.Equal(1, u.Lock);
        });
    }

    [Fact]
    public void InitialisationsResetTheirPartOnEveryUnit()
    {
        Ui.Run(f1 =>
        {
            foreach (ushort id in new ushort[] { 0x1001, 0x1002 })
            {
                LwbUnit u = AddUnit(f1, "LWB-24", id);
                Module m = u.LwbMod[0];
                m.rtno[0] = m.rtnoT[0] = 7;
                m.grp_exslt_dir[0] = 2;
                m.gain_bxi[0] = 90;
                m.ptm_emp_pow_bxt = 1;
                m.name[0] = "A";
                u.MO_Rtno[5] = 9;
                u.SdiFmt = 1;
                u.Rs422Mode = 2;
                u.GpiO_Dir = 0;
                u.GpiO_Rtno[0] = 4;
                u.OptnBM = 1;
                u.No_dot = 2;
                u.MO_Src = 1;
            }
            LwbUnit u0 = f1.LWBs.Units[0], u1 = f1.LWBs.Units[1];
            Select(f1, 0x1001, 0);

            // each asks to save the unnamed configuration first: No
            Ui.Answer(DialogResult.No, () =>
            {
                // Scope 1 clears only staged routing: u1's rtnoT is 0 while u0's live rtno is
                // still 7. Scope 255 then clears live routing, directions and MO_Rtno on every
                // unit, but leaves gains.
                Assert.Equal(0, Acfrm13.frm3DelAllRoutings(1));
                Assert.Equal(7, u0.LwbMod[0].rtno[0]);
                Assert.Equal(0, u1.LwbMod[0].rtnoT[0]);
                Assert.Equal(0, Acfrm13.frm3DelAllRoutings(255));
                Assert.Equal(0, u0.LwbMod[0].rtno[0]);
                Assert.Equal(0, u0.LwbMod[0].grp_exslt_dir[0]);
                Assert.Equal(0, u1.MO_Rtno[5]);
                Assert.Equal(90, u1.LwbMod[0].gain_bxi[0]);

                // Parameter init clears gains, head-amp bits and MO_Src on every unit, but keeps
                // channel names.
                Assert.Equal(0, Acfrm13.frm3InitAllChParams(255, false));
                Assert.Equal(0, u1.LwbMod[0].gain_bxi[0]);
                Assert.Equal(0, u1.LwbMod[0].ptm_emp_pow_bxt);
                Assert.Equal(0, u1.MO_Src);
                Assert.Equal("A", u1.LwbMod[0].name[0]);

                Assert.Equal(0, Acfrm13.frm3InitSdiVideo());
                Assert.Equal(0, Acfrm13.frm3InitSerialCom());
                Assert.Equal(0, Acfrm13.frm3InitFxdGPI());
                Assert.Equal(0, Acfrm13.frm3PresetDefFs(2));
                foreach (LwbUnit u in new[] { u0, u1 })
                {
                    Assert.Equal(0x0C, u.SdiFmt);
                    Assert.Equal(1, u.Rs422Mode);
                    Assert.Equal(0xFFFF, u.GpiO_DirT);
                    Assert.Equal(0, u.GpiO_Rtno[0]);
                    Assert.Equal(2, u.DefFs);
                }

                bool chg = false;
                f1.RtNoName[4] = "Mix";
                // The first argument picks what is renamed and the second is a mask. Kind 1 with
                // 0xFFFFFF clears channel names and sets chg. Kind 0 with mask 2 resets only unit
                // index 1 to its type name, so u0 keeps "N4097". Kind 2 clears routing-number
                // names.
                Assert.Equal(0, Acfrm13.frm3InitNames(1, 0xFFFFFF, ref chg));
                Assert.True(chg);
                Assert.Equal("", u1.LwbMod[0].name[0]);
                Acfrm13.frm3InitNames(0, 2, ref chg);
                Assert.Equal("N4097", u0.Name);
                Assert.Equal("LWB-24", u1.Name);
                Acfrm13.frm3InitNames(2, 0, ref chg);
                Assert.Equal("", f1.RtNoName[4]);

                u1.SdiFmt = 1;
                u1.LwbMod[0].gain_bxi[0] = 90;
                // The default set redoes SDI and channel parameters and returns DefFs to 0, but
                // OptnBM and No_dot survive.
                Assert.Equal(0, Acfrm13.frm3InitDefaultSet());
                Assert.Equal(0x0C, u1.SdiFmt);
                Assert.Equal(0, u1.LwbMod[0].gain_bxi[0]);
                Assert.Equal(1, u1.OptnBM);
                Assert.Equal(2, u1.No_dot);
                Assert.Equal(0, u1.DefFs);
            });
        });
    }

    [Fact]
    public void SystemPageLogsCompletedOnlyForWorkDone()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            // DoEvents lets the system tab and Form4's log come up before lookup; len marks where
            // this test's log text begins.
            f1.frm3.tabControl1.SelectedIndex = 1;
            Application.DoEvents();
            var log = ((Form4)Application.OpenForms["Form4"]).richTextBox1;
            Func<string, Button> btn = n => (Button)f1.frm3.Controls.Find(n, true)[0];
            int len = log.Text.Length;
            // Cancel at "save first?", and a clock change with no master
            Ui.Answer(DialogResult.Cancel, () => btn("btnSysIds").PerformClick());
            // No master is chosen, so the clock button logs no completion. The completion line
            // appears only once No lets the IDs command run.
            f1.frm3.cbxSysCmr.SelectedIndex = -1;
            btn("btnSysClk").PerformClick();
            Assert.DoesNotContain(ConstData.CurrStsStrs[59], log.Text.Substring(len));
            Ui.Answer(DialogResult.No, () => btn("btnSysIds").PerformClick());
            Assert.Contains(ConstData.CurrStsStrs[59], log.Text.Substring(len));
        });
    }

    [Fact]
    public void ClockMasterChangesAndRefusesNoMaster()
    {
        Ui.Run(f1 =>
        {
            AddUnit(f1, "LWB-24", 0x1001);
            AddUnit(f1, "LWB-16S", 0x1002);
            byte bm = 0;
            // Index -1 returns -90 and keeps ClkMstrUnit at 0xEEEE. Index 1 picks the second unit
            // (0x1002) with source 2 and bm 3; repeating the same setting gives bm 0.
            Assert.Equal(-90, Acfrm13.frm3ChangeClockSetting(-1, 1, ref bm));
            Assert.Equal(0xEEEE, f1.sysParams.ClkMstrUnit);
            Assert.Equal(0, Acfrm13.frm3ChangeClockSetting(1, 2, ref bm));
            Assert.Equal(0x1002, f1.sysParams.ClkMstrUnit);
            Assert.Equal(2, f1.sysParams.ClkSrc);
            Assert.Equal(3, bm);
            Assert.False(f1.MainBusy || f1.ClkMstrChanging);
            Assert.True(f1.set_changed);
            Acfrm13.frm3ChangeClockSetting(1, 2, ref bm);
            Assert.Equal(0, bm);
            f1.MainBusy = true;
            Assert.True(Acfrm13.frm3ChkBusy2(true));
        });
    }
}
