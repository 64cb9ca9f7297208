/*
 * Drives Form1 and Form3 as a user would: units are added offline to Form1's list, selected
 * through the tree and the lower tabs, edited by typing and by buttons and menus, and the tests
 * then read the page texts, the light-green marks and the unit picture. Each test gets a new main
 * window from Ui.Run. In the model, the arrays ending in T hold staged values, which the pages
 * write and apply copies into the plain arrays. The tests expect a box to be marked while its
 * staged value differs from its applied one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LwcV3;
using Xunit;

// Form3's pages and unit picture as Form1 fills them, driven through Form3's handlers.
public class PageTests
{
    /// <summary>
    /// Adds a unit under a hex Id and returns it from Form1's list; "1234" parses as 0x1234 (4660),
    /// and that number, not the text, finds the unit's index.
    /// </summary>
    static LwbUnit AddUnit(Form1 f1, string hexId)
    {
        f1.AddCopyDeleteUnit(0, hexId, "U" + hexId, false, false, false, false, 7, "", 1);
        return f1.LWBs.Units[f1.IndexOfUnitId(Convert.ToUInt16(hexId, 16))];
    }

    // Selects a module slot in the tree and shows the lower tab.
    static void Select(Form1 f1, LwbUnit u, byte slot, int tab)
    {
        // The tree selection is made in code, so the pages follow the chosen slot without a mouse
        // click.
        f1.ModIdxOfTreeView(u.Id, slot, false);
        // WinForms raises no SelectedIndexChanged when the index is set to the value it already
        // holds, so the tab passes through 0 first and its page is always refilled, even when that
        // tab was already showing.
        f1.frm3.tabControl2.SelectedIndex = 0;
        f1.frm3.tabControl2.SelectedIndex = tab;
        Application.DoEvents();
    }

    static void Type(TextBox t, string s)
    {
        // The box takes focus and pending messages are handled before the text changes, so the
        // edit arrives with the box focused, as a typed edit would.
        t.Focus();
        Application.DoEvents();
        t.Text = s;
    }

    static Button[] Btns(Form3 f3, string field)
    {
        // Reads one of Form3's private button arrays by reflection.
        return (Button[])typeof(Form3).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f3);
    }

    static bool Marked(TextBox t)
    {
        // Light green is the mark the tests expect on a box whose staged value has not been
        // applied.
        return t.BackColor == Color.LightGreen;
    }

    [Fact]
    public void ModulePageShowsRoutingStagedMarksTogglesAndGains()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            u.InitUnitConfig(0, 1, 0, 4);
            Module m = u.LwbMod[0];
            // Channel 0 has equal applied and staged routing, so it is unmarked; channel 1 is
            // staged to 7 while its applied value is left as initialised, so it is marked.
            m.rtno[0] = m.rtnoT[0] = 5;
            m.rtnoT[1] = 7;
            m.gain_bxi[0] = m.gain_bxiT[0] = 40;
            m.ptm_emp_pow_bxt = 1;
            m.name[0] = m.nameT[0] = "Mic A";
            Select(f1, u, 0, 1);
            Form3 f3 = f1.frm3;
            Assert.Equal("Mic A", f3.txtModNam[0].Text);
            Assert.Equal("5", f3.txtModRt[0].Text);
            Assert.False(Marked(f3.txtModRt[0]));
            Assert.Equal("7", f3.txtModRt[1].Text);
            Assert.True(Marked(f3.txtModRt[1]));
            // The stored gain 40 shows as "28"; the next test stores 42 for "30" and 43 for "31",
            // the same offset of 12.
            Assert.Equal("28", f3.txtModGan[0].Text);
            // ptm_emp_pow_bxt = 1 sets only bit 0, so channel 0 shows ON and channel 1 OFF.
            Assert.Equal("ON", Btns(f3, "btnMod48")[0].Text);
            Assert.Equal("OFF", Btns(f3, "btnMod48")[1].Text);
        });
    }

    [Fact]
    public void GainTypedIsStagedThenApplied()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            u.InitUnitConfig(0, 1, 0, 4);
            Select(f1, u, 0, 1);
            TextBox t = f1.frm3.txtModGan[0];
            // Typing only stages the value: gain_bxiT changes and the box is marked, while
            // gain_bxi waits for the apply button.
            Type(t, "30");
            Assert.Equal(42, u.LwbMod[0].gain_bxiT[0]);
            Assert.True(Marked(t));
            ((Button)f1.frm3.splCtnr.Panel2.Controls.Find("btnModApply", true)[0]).PerformClick();
            // After apply, the applied gain equals the staged one, so the mark clears and the box
            // keeps showing "30".
            Assert.Equal(42, u.LwbMod[0].gain_bxi[0]);
            Assert.False(Marked(t));
            Assert.Equal("30", t.Text);
            Type(t, "３１");                                    // full-width digits
            // The full-width input is shown back as plain "31" and staged as 43.
            Assert.Equal("31", t.Text);
            Assert.Equal(43, u.LwbMod[0].gain_bxiT[0]);
        });
    }

    [Fact]
    public void PictureLabelsFollowTheChosenParameter()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            u.InitUnitConfig(0, 1, 0, 4);
            Module m = u.LwbMod[0];
            m.rtno[1] = 9;
            m.gain_bxi[0] = 40;
            m.lmt_dir_typ_rmt = 2;
            Select(f1, u, 0, 1);
            Control pnl = f1.frm3.pnlAppLwb;
            Func<int, Label> lbl = i => (Label)pnl.Controls["lblAppChp" + i];
            Action<string> click = n => ((Button)f1.frm3.pnlAppBtn.Controls[n]).PerformClick();
            // Before any parameter button is pressed, the channel labels of the picture stay
            // hidden.
            Assert.False(lbl(0).Visible);
            click("btnAppRt");
            Assert.Equal(disp_param.Rt, f1.dispParam);
            // Channel 1 has routing 9 and shows "On"; channel 0 has none and shows "Off".
            Assert.Equal("Off", lbl(0).Text);
            Assert.Equal("On", lbl(1).Text);
            Assert.True(lbl(3).Visible);
            Assert.False(lbl(4).Visible);       // slot 2 is empty
            click("btnAppGan");
            Assert.Equal("28", lbl(0).Text);
            click("btnAppLmt");
            // lmt_dir_typ_rmt = 2 sets only bit 1, so channel 1 shows "On" and channel 2 "Off".
            Assert.Equal("On", lbl(1).Text);
            Assert.Equal("Off", lbl(2).Text);
            click("btnAppSrc");
            Assert.False(lbl(0).Visible);       // a mic module has no SRC
        });
    }

    [Fact]
    public void FixedPagesShowTheirFunctionAndThePictureMarksIt()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            u.Tg_RtnoT[2] = 12;
            // The page shows 250, the part below the top bit, which is also set here.
            u.Dly_Time[1] = u.Dly_TimeT[1] = 0x8000 | 250;
            u.MO_Name[3] = u.MO_NameT[3] = "Mon 4";
            Select(f1, u, 0, 3);
            // Choosing the fixed tab turns the selected slot into the fixed code 200; the delay
            // tab with its second radio button gives 212.
            Assert.Equal(200, f1.SeldSlot);
            Assert.Equal("12", f1.frm3.txtTgnRt[2].Text);
            // Only the staged array holds 12, so the test generator box is marked.
            Assert.True(Marked(f1.frm3.txtTgnRt[2]));
            f1.frm3.tabControl2.SelectedIndex = 4;
            Assert.Equal("Mon 4", f1.frm3.Controls.Find("txtFmdNam3", true)[0].Text);
            f1.frm3.tabControl2.SelectedIndex = 5;
            f1.frm3.rbnDly2.Focus();
            // The radio button takes focus before it is checked, so its handler sees a user's
            // choice and moves the selection to delay two.
            f1.frm3.rbnDly2.Checked = true;
            Application.DoEvents();
            Assert.Equal(212, f1.SeldSlot);
            Assert.Equal("250", f1.frm3.txtDly1.Text);
        });
    }

    [Fact]
    public void OutputChannelSettingsCopyAndPasteAsStagedValues()
    {
        Ui.Run(f1 =>
        {
            LwbUnit a = AddUnit(f1, "1234"), b = AddUnit(f1, "2345");
            a.InitUnitConfig(0, 6, 0, 2);
            b.InitUnitConfig(0, 6, 0, 2);
            a.LwbMod[0].intcmRtno[1] = a.LwbMod[0].intcmRtnoT[1] = 21;
            a.LwbMod[0].intcmGain[2] = a.LwbMod[0].intcmGainT[2] = 50;
            // With this preference checked the test expects intercom gains to be copied too, not
            // just routing.
            f1.menuPrefCpCpg.Checked = true;
            Select(f1, a, 0, 1);
            Assert.True(f1.menuToolCopyOutCh.Enabled);
            f1.menuToolCopyOutCh.PerformClick();
            Select(f1, b, 0, 1);
            f1.menuToolPasteOutCh.PerformClick();
            Assert.Equal(21, b.LwbMod[0].intcmRtnoT[1]);
            // Pasting writes only the staged arrays; the applied routing of unit b stays 0 and its
            // output box is marked.
            Assert.Equal(0, b.LwbMod[0].intcmRtno[1]);
            Assert.Equal(50, b.LwbMod[0].intcmGainT[2]);
            Assert.Equal("21", f1.frm3.txtModOrt[0].Text);
            Assert.True(Marked(f1.frm3.txtModOrt[0]));
        });
    }

    [Fact]
    public void OfflineTopologyIsAChainClosedByLoopConnection()
    {
        Ui.Run(f1 =>
        {
            LwbUnit a = AddUnit(f1, "1234"), b = AddUnit(f1, "2345");
            a.InitUnitConfig(1, 0x01, 0, 4);
            Select(f1, a, 0, 1);
            // Offline, the units form a chain in list order: a's down neighbour is b, and a's up
            // end holds 0xEEEE.
            Assert.Equal(b.Id, f1.unitTplgyMap[0].dnId);
            Assert.Equal(0xEEEE, f1.unitTplgyMap[0].upId);
            Assert.Equal("2345", f1.frm3.Controls.Find("lblUnitId1", true)[0].Text);   // drawn on the topology page
            Assert.Equal(1, f1.arrowsDirMap[1]);     // slot B holds an input module
            f1.sysParams.LoopConnection = true;
            f1.UpdateLwbPicture();
            // With LoopConnection set and the picture redrawn, a's up neighbour becomes b, which
            // closes the chain into a ring.
            Assert.Equal(b.Id, f1.unitTplgyMap[0].upId);
            Assert.Equal(0xEEEE, f1.unitTplgyMap[2].myId);
        });
    }

    [Fact]
    public void UnitPictureIsCopiedToTheClipboard()
    {
        Ui.Run(f1 =>
        {
            LwbUnit a = AddUnit(f1, "1234");
            Select(f1, a, 0, 1);
            f1.frm3.tabControl1.SelectedIndex = 1;
            // The parameter buttons are shown only while the upper tab 0 is chosen.
            Assert.False(f1.frm3.pnlAppBtn.Visible);     // it lies over the other upper pages
            f1.frm3.tabControl1.SelectedIndex = 0;
            Assert.True(f1.frm3.pnlAppBtn.Visible);
            Assert.True(f1.menuToolCopyLWB.Enabled);
            Clipboard.Clear();
            f1.menuToolCopyLWB.PerformClick();
            // The copy logs status string 37 in Form4's text and puts an image on the clipboard.
            Assert.Contains(ConstData.CurrStsStrs[37], ((Form4)Application.OpenForms["Form4"]).richTextBox1.Text);
            Assert.True(Clipboard.ContainsImage());
        });
    }

    [Fact]
    public void ApplyAndStepsRedrawThePictureOfSlotsAndAudioBoxes()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            u.InitUnitConfig(0, 1, 0, 4);
            f1.SeldSlot = 1;
            // The module change is expected to return false here; the test goes on to add a box
            // and rebuild the tree.
            Assert.False(f1.ChgModule(Form1.MOD_MENU_ID + 0x16));
            f1.AddDeleteBox(13, "3", 0, false);
            f1.UpdateTreeView();
            Select(f1, u, 0, 1);
            Func<bool, int, Label> lbl = (bx, i) => (Label)f1.frm3.Controls.Find((bx ? "lblAppBxp" : "lblAppChp") + i, true)[0];
            ((Button)f1.frm3.pnlAppBtn.Controls["btnAppRt"]).PerformClick();
            Type(f1.frm3.txtModRt[1], "5");
            Acfrm13.frm3ApplyPushedMod(1);
            // Applying routing 5 on channel 1 turns its picture label to "On".
            Assert.Equal("On", lbl(false, 1).Text);
            Acfrm13.frm3ShowParamsSupplement(1);     // mouse down on the label: its routing as tooltip
            var tip = (ToolTip)typeof(Form3).GetField("toolTip1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f1.frm3);
            // The tooltip text begins with that channel's routing number.
            Assert.StartsWith("[ RtNo.: 5 ]", tip.GetToolTip(lbl(false, 1)));
            ((Button)f1.frm3.pnlAppBtn.Controls["btnAppGan"]).PerformClick();
            Acfrm13.frm3Chg1dBModGain(0);
            Assert.Equal("-11", lbl(false, 0).Text);
            // the picture leaves the display buttons free
            Rectangle r = Form3.AppSlotRect(u.Nos, u.Nos - 1);
            // In screen coordinates, the right edge of the last slot lies left of the button
            // panel, so the drawing never covers the buttons.
            Assert.True(f1.frm3.pnlAppLwb.PointToScreen(new Point(r.Right, 0)).X < f1.frm3.pnlAppBtn.PointToScreen(Point.Empty).X);

            f1.frm2.treeView1.SelectedNode = f1.lwbTreeUnit[0].Nodes[1].Nodes[0];
            f1.frm3.tabControl2.SelectedIndex = 2;
            Assert.Equal(ConstData.BOX_STR[3], f1.frm3.lblBoxType.Text);
            Assert.Equal("29", f1.frm3.txtBoxGan[0].Text);  // a new box starts at the lowest step
            Acfrm13.frm3Chg1dBBoxGain(1);
            // One 1 dB step on box gain 1 leaves the stored gain at 101.
            Assert.Equal(101, u.Boxes[0].Gain[0]);
            ((Button)f1.frm3.pnlAppBtn.Controls["btnAppRt"]).PerformClick();
            Type(f1.frm3.txtBoxArt[0], "6");
            Acfrm13.frm3ApplyPushedBox();
            Assert.Equal("On", lbl(true, 0).Text);
            // PAD added with PAD on and one gain box emptied: the others show 25 dB less
            Btns(f1.frm3, "btnBoxPad")[0].PerformClick();
            Btns(f1.frm3, "btnBoxPad")[1].PerformClick();
            Type(f1.frm3.txtBoxGan[0], "");
            typeof(Form3).GetMethod("lblPadAdded_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f1.frm3, new object[] { null, EventArgs.Empty });
            // The emptied box stays empty, and box 1 drops from the starting 29 by 25 to 4.
            Assert.Equal("", f1.frm3.txtBoxGan[0].Text);
            Assert.Equal("4", f1.frm3.txtBoxGan[1].Text);
        });
    }

    [Fact]
    public void DelayOnePickedAfterDelayTwoShowsDelayOne()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "0D01");
            u.Dly_FsT[1] = 2;
            foreach (int code in new[] { 212, 0, 202 })
            {
                // Codes are chosen in order 212, 0, 202, so delay one is picked right after delay
                // two.
                f1.ModIdxOfTreeView(u.Id, code, false);
                Application.DoEvents();
            }
            Assert.Equal(5, f1.frm3.tabControl2.SelectedIndex);
            Assert.Equal(202, f1.SeldSlot);
            // Even though delay two's staged Fs is 2, the page shows delay one with Fs index 0,
            // not the values left from delay two.
            Assert.True(f1.frm3.rbnDly1.Checked);
            Assert.Equal(0, Fld<ComboBox>(f1.frm3, "cbxDlyFs").SelectedIndex);
        });
    }

    [Fact]
    public void IntercomNameTypedOnTheBoxPageIsThePanelsName()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "0D02");
            f1.SeldSlot = 0;
            Assert.False(f1.ChgModule(Form1.MOD_MENU_ID + 0x16));
            f1.AddDeleteBox(10, "0", 2, false);     // commentary box, 2 intercom panels
            f1.UpdateTreeView();
            f1.frm2.treeView1.SelectedNode = f1.lwbTreeUnit[0].Nodes[0].Nodes[0];
            f1.frm3.tabControl2.SelectedIndex = 2;
            Application.DoEvents();
            Type(f1.frm3.txtBoxInm[0], "ICM1");
            Acfrm13.frm3ApplyPushedBox();
            CcsBox b = u.Boxes[0];
            // The name typed for the first intercom panel is applied at Name[2], while Name[1]
            // still matches its staged value.
            Assert.Equal("ICM1", b.Name[2]);
            Assert.Equal(b.Name[1], b.NameT[1]);
            Assert.Equal("ICM1", f1.frm3.txtBoxInm[0].Text);
        });
    }

    /// <summary>
    /// Reads any private Form3 field by reflection, for the generic checks below.
    /// </summary>
    static T Fld<T>(Form3 f3, string n) => (T)typeof(Form3).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f3);

    [Fact]
    public void FixedPagesFollowTheUnitOptionsAndTheirFs()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");        // SDI, fixed MADI and COM, no embedded audio
            f1.UpdateFPGAver_SeriFmtInfo(false);    // as the tree does after an add
            Form3 f3 = f1.frm3;
            Select(f1, u, 200, 3);
            // The fixed tab's first Fs box is enabled for this unit.
            Assert.True(f3.cbxTgnFs[0].Enabled);
            // 96 kHz: 32 inputs, the 32 remote head amps on the rows of the outputs
            u.MO_Fs = u.MO_FsT = 1;
            Select(f1, u, 201, 4);
            Button[] b48 = Btns(f3, "btnFmd48");
            // At 96 kHz only the first 32 head amp buttons show: index 31 is visible and index 32
            // hidden.
            Assert.True(b48[31].Visible);
            Assert.False(b48[32].Visible);
            // The first head amp button sits on the row of channel label 64, where the outputs
            // begin.
            Assert.Equal(Fld<Label[]>(f3, "lblFmdCh")[64].Top, b48[0].Top);
            Assert.False(Fld<ComboBox>(f3, "cbxFmdInFs").Enabled);
            Fld<Button>(f3, "btnFmdSRC").PerformClick();
            // Pressing SRC enables the input Fs box that was disabled before.
            Assert.True(Fld<ComboBox>(f3, "cbxFmdInFs").Enabled);
            u.Dly_Fs[0] = u.Dly_FsT[0] = 1;
            Select(f1, u, 202, 5);
            // With delay one's Fs set to 1, only 32 delay routing boxes show.
            Assert.True(f3.txtDlyRt[31].Visible);
            Assert.False(f3.txtDlyRt[32].Visible);
            f3.tabControl2.SelectedIndex = 6;
            Assert.True(f3.lblEmb10.Visible);       // "Not detected"
            f3.tabControl2.SelectedIndex = 8;
            // The serial page offers 16 formats and shows "0C" for this unit.
            Assert.Equal(16, f3.cbxSerFmt[0].Items.Count);
            Assert.Equal("0C", f3.cbxSerFmt[0].Text);
        });
    }

    [Fact]
    public void UnitNamesAppliedOrInitialisedShowInTheTree()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, "1234");
            f1.UpdateFPGAver_SeriFmtInfo(false);
            Form3 f3 = f1.frm3;
            f3.tabControl1.SelectedIndex = 3;
            Type(Fld<TextBox[]>(f3, "txtUnit")[0], "Stage");
            Fld<Button>(f3, "btnUntApply").PerformClick();
            // Applying the typed name shows in the tree as "Id: name".
            Assert.Equal("1234: Stage", f1.lwbTreeUnit[0].Text);
            f3.tabControl1.SelectedIndex = 1;
            Fld<CheckBox>(f3, "chkSysInmU").Checked = true;
            Fld<Button>(f3, "btnSysInm").PerformClick();
            // Initialising the unit names returns the tree to the model name "LWB-24", and the
            // camera list shows it as "Id name" without a colon.
            Assert.Equal("1234: LWB-24", f1.lwbTreeUnit[0].Text);
            Assert.Equal("1234 LWB-24", Fld<ComboBox>(f3, "cbxSysCmr").Items[0]);
        });
    }
}
