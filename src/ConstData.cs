/*
 * Holds the program's fixed lookup data: text tables for windows, status lines and warnings,
 * module and box type tables keyed by hardware type code, and small enums that name selector
 * values. In each text table a string's array position is the numeric id the caller passes, so
 * inserting or removing an entry shifts every later id in that table. MOD_STR and IOTYPE_TBL both
 * hold 28 entries for type codes 0 to 27 and are read with the same code: code 23 gives "MADI" and
 * I/O class 3, and code 6 gives class 4. BOX_STR[0..4] repeat MOD_STR[14..18], the box codes
 * 0x0E-0x12, so box code b names the same type as BOX_STR[b - 14]. ASCII_ABC turns a version byte
 * into a letter through an offset of 17: byte 17 shows "A" and byte 42 shows "Z", the 26th letter.
 */
namespace LwcV3
{
    /// <summary>
    /// Shared text tables (captions, status lines, warnings) and module/box type tables. Every
    /// member is static; callers make a throw-away instance before reading them.
    /// </summary>
    public class ConstData
    {
        /// <summary>
        /// 24 is also the width of the unit bitmaps the commands take: bit i selects Units[i], and
        /// InitNames treats 0xFFFFFF, all 24 bits set, as every unit. A bitmap in an int therefore
        /// covers a full system with bits to spare.
        /// </summary>
        public const int UNIT_NUM = 24;         // units in a system
        public const int LBL_CHR_NUM = 8;

        // Tree window context menu, by menu id (Acfrm12.frm2GetText4MyControl)
        public static string[] TextForFrm2 =
        {
            /*  0 */ "Add LWB-24",
            /*  1 */ "Add LWB-72",
            /*  2 */ "Add LWB-16S",
            /*  3 */ "Add LWB-64S",
            /*  4 */ "Copy Unit",
            /*  5 */ "Delete Unit",
            /*  6 */ "Change Unit ID",
            /*  7 */ "Change Module",
            /*  8 */ "",
            /*  9 */ "",
            /* 10 */ "Add Commentary Box",
            /* 11 */ "Add Remote Box",
            /* 12 */ "Add 4in/4out Audio Box",
            /* 13 */ "Add 8in Audio Box",
            /* 14 */ "Add 8out Audio Box",
            /* 15 */ "",
            /* 16 */ "",
            /* 17 */ "",
            /* 18 */ "",
            /* 19 */ "",
            /* 20 */ "",
            /* 21 */ "",
            /* 22 */ "",
            /* 23 */ "",
            /* 24 */ "",
            /* 25 */ "",
            /* 26 */ "",
            /* 27 */ "",
            /* 28 */ "",
            /* 29 */ "",
            /* 30 */ "",
            /* 31 */ "",
            /* 32 */ "",
            /* 33 */ "",
            /* 34 */ "",
            /* 35 */ "",
            /* 36 */ "",
            /* 37 */ "",
            /* 38 */ "",
            /* 39 */ "",
            /* 40 */ "",
            /* 41 */ "",
            /* 42 */ "",
            /* 43 */ "",
            /* 44 */ "",
            /* 45 */ "",
            /* 46 */ "",
            /* 47 */ "",
            /* 48 */ "",
            /* 49 */ "",
        };

        // Property window captions (Form3.InitText4MyControl, Acfrm13)
        public static string[] TextForFrm3 =
        {
            /*  0 */ "Initialize (Clear) Routings and other Settings",
            /*  1 */ "Channel Parameters",
            /*  2 */ "Set Master Clock",
            /*  3 */ "Initialize Names",
            /*  4 */ "Serial Protocol and Settings",
            /*  5 */ "Initialize All: Default Settings",
            /*  6 */ "Routing and Group Settings",
            /*  7 */ "Unit name",
            /*  8 */ "Channel name",
            /*  9 */ "Routing No. name",
            /* 10 */ "Preset Default Fs",
            /* 11 */ "Reset",
            /* 12 */ "Module Information",
            /* 13 */ "Box Information",
            /* 14 */ "Settings",
            /* 15 */ "Unit",
            /* 16 */ "Optical Power (dBm)",
            /* 17 */ "Temperature (°C)",
            /* 18 */ "Receive",
            /* 19 */ "Transmit",
            /* 20 */ "2-Wire",
            /* 21 */ "",
            /* 22 */ "Not routed",
            /* 23 */ "Run",
            /* 24 */ "When checked, each output channel takes the name of the input channel routed to it.",
            /* 25 */ "Pair && Group",
            /* 26 */ "",
            /* 27 */ "Fiber",
            /* 28 */ "Power Supply",
            /* 29 */ "Hardware Information",
            /* 30 */ "Input: HD-SDI Detected",
            /* 31 */ "Input: No Signal",
            /* 32 */ "Input: Test Generator On",
            /* 33 */ "Output: (Blink = No Signal)",
            /* 34 */ "Disable",
            /* 35 */ "Fixed GPI Settings",
            /* 36 */ "",
            /* 37 */ "consecutive",
            /* 38 */ "same",
            /* 39 */ "Input: 3G-SDI Detected",
            /* 40 */ "Internal",
            /* 41 */ "Word Clock",
            /* 42 */ "Video Sync",
            /* 43 */ "MADI",
            /* 44 */ "",
            /* 45 */ "",
            /* 46 */ "The optical connection of some units could not be read.",
            /* 47 */ "",
            /* 48 */ "",
            /* 49 */ "",
            /* 50 */ "",
        };

        // Error dialog option button (Acfrm15.frm5GetStrMsg)
        public static string[] TextForFrm5 =
        {
            /*  0 */ "OK",
            /*  1 */ "Show Channel",
            /*  2 */ "Close All Similar Messages",
            /*  3 */ "Close All Similar Messages",
            /*  4 */ "Close All Similar Messages",
        };

        // Routing window captions (Acfrm17.frm7Str4Control ids 0-39)
        public static string[] TextForFrm7 =
        {
            /*  0 */ "Edit ",
            /*  1 */ "Close ",
            /*  2 */ "modified",
            /*  3 */ "Sort ",
            /*  4 */ "Routing No. Order",
            /*  5 */ "Channel Order",
            /*  6 */ "Monitor",
            /*  7 */ "Edit",
            /*  8 */ "Status",
            /*  9 */ "Input Ch Name",
            /* 10 */ "Output Ch Name",
            /* 11 */ "Print",
            /* 12 */ "Page Setup",
            /* 13 */ "Print Preview",
            /* 14 */ "Print",
        };

        // Keyword dialog: descriptions after "XXX: " (Acfrm18)
        public static string[] TextForFrm8 =
        {
            /*  0 */ "The following keywords were detected.",
            /*  1 */ "Units, modules, boxes and unit settings",
            /*  2 */ "Box host module (GPIO) settings",
            /*  3 */ "Clock settings and sample rates",
            /*  4 */ "Routing numbers",
            /*  5 */ "Head amps (mic modules, fixed MADI, embedded audio)",
            /*  6 */ "Other I/O module settings",
            /*  7 */ "Intercom settings of modules",
            /*  8 */ "Intercom settings of boxes",
            /*  9 */ "Head amps of commentary and remote boxes",
            /* 10 */ "Head amps of audio boxes",
            /* 11 */ "Groups",
            /* 12 */ "Embedded audio settings",
            /* 13 */ "MADI settings",
            /* 14 */ "Routing No. names",
            /* 15 */ "Channel names",
            /* 16 */ "Keep this setting",
            /* 17 */ "NRN Only",
            /* 18 */ "Delay settings",
            /* 19 */ "SDI Video Settings",
            /* 20 */ "Serial protocol and settings",
            /* 21 */ "Fixed GPI settings",
            /* 22 */ "Fs of module channels, boxes and tone generator",
        };

        // Standard words; [0] is part of CurrStsStrs[51]
        public static string[] LwbStdText =
        {
            /*  0 */ "Firmware",
            /*  1 */ "FPGA",
            /*  2 */ "",
            /*  3 */ "Remove",
            /*  4 */ "USB1",
            /*  5 */ "",
            /*  6 */ "",
            /*  7 */ "",
            /*  8 */ "Apply",
            /*  9 */ "Copy Channel Name (Input -> Output)",
            /* 10 */ "Cancel",
            /* 11 */ "USB2",
            /* 12 */ "",
            /* 13 */ "",
            /* 14 */ "",
            /* 15 */ "",
            /* 16 */ "",
            /* 17 */ "",
        };

        public static string[] TextOther =
        {
            /*  0 */ "Add",
            /*  1 */ "Start",
            /*  2 */ "Copyright (C) The LWB-LWC developers. All rights reserved.",
            /*  3 */ "Input Ch",
            /*  4 */ "+48V Only",
            /*  5 */ "",
            /*  6 */ "",
            /*  7 */ "",
            /*  8 */ "Details",
            /*  9 */ "Select All",
            /* 10 */ "Change",
            /* 11 */ "",
            /* 12 */ "",
        };

        // Main menu, status bar mode ([1]/[7]/[10] = Mode 0/1/2), FormPref and Form10 captions
        public static string[] MenuTexts =
        {
            /*  0 */ "Show Channel Information",
            /*  1 */ "Offline",
            /*  2 */ "Show Clip Indicators",
            /*  3 */ "Notify Firmware Updates",
            /*  4 */ "Show Optical Warnings",
            /*  5 */ "Remote Mic (HA) Control",
            /*  6 */ "Auto-Assign Routing No. From",
            /*  7 */ "Online (Monitor)",
            /*  8 */ "Copy/Paste Includes Intercom Gain",
            /*  9 */ "",
            /* 10 */ "Online (Control)",
            /* 11 */ "Overwrite the HA Settings",
            /* 12 */ "Save as CSV",
            /* 13 */ "File",
            /* 14 */ "New",
            /* 15 */ "Open...",
            /* 16 */ "Save",
            /* 17 */ "Save As...",
            /* 18 */ "Exit",
            /* 19 */ "Tool",
            /* 20 */ "Copy LWB Picture",
            /* 21 */ "Copy Output Channel Settings",
            /* 22 */ "Paste Output Channel Settings",
            /* 23 */ "Restore Window Size",
            /* 24 */ "Firmware Update...",
            /* 25 */ "Window",
            /* 26 */ "Routing",
            /* 27 */ "Group Monitor",
            /* 28 */ "HA Control",
            /* 29 */ "Status && Messages",
            /* 30 */ "Preferences",
            /* 31 */ "Preferences...",
            /* 32 */ "Help",
            /* 33 */ "Version",
            /* 34 */ "Auto Backup",
            /* 35 */ "",
            /* 36 */ "Connection Unit",
            /* 37 */ "Options",
            /* 38 */ "Routing",
            /* 39 */ "Level Meter && Thresholds",
            /* 40 */ "",
            /* 41 */ "",
            /* 42 */ "Pre-Renewal Check",
            /* 43 */ "Auto Update",
        };

        // Status lines for Form4; "ABCDE"/"FGHIJ" in [16] and "LWB-LWC" in [61] are replaced by callers
        public static string[] CurrStsStrs =
        {
            /*  0 */ "LWB-LWC started.",
            /*  1 */ "Unit ABCDE was added.",
            /*  2 */ "Unit ABCDE was deleted.",
            /*  3 */ "Unit ID ABCDE was changed to FGHIJ.",
            /*  4 */ "The module of ABCDE was changed to FGHIJ.",
            /*  5 */ "The boxes of ABCDE were changed.",
            /*  6 */ "",
            /*  7 */ "",
            /*  8 */ "",
            /*  9 */ "",
            /* 10 */ "",
            /* 11 */ "",
            /* 12 */ "",
            /* 13 */ "",
            /* 14 */ "",
            /* 15 */ "Unit: Apply button pushed.",
            /* 16 */ "ABCDE: FGHIJ button pushed.",
            /* 17 */ "Routing window opened.",
            /* 18 */ "Channel names copied to routing-number names.",
            /* 19 */ "",
            /* 20 */ "HA Control: Apply button pushed.",
            /* 21 */ "I/O Module: Apply button pushed.",
            /* 22 */ "Box: Apply button pushed.",
            /* 23 */ "Routing: Apply button pushed.",
            /* 24 */ "",
            /* 25 */ "",
            /* 26 */ "",
            /* 27 */ "",
            /* 28 */ "",
            /* 29 */ "Configuration saved: ",
            /* 30 */ "Configuration opened: ",
            /* 31 */ "New configuration.",
            /* 32 */ "Auto backup written: ",
            /* 33 */ "Auto backup failed: ",
            /* 34 */ "",
            /* 35 */ "",
            /* 36 */ "",
            /* 37 */ "The unit picture was copied to the clipboard.",
            /* 38 */ "The output channel settings were copied.",
            /* 39 */ "The output channel settings were pasted; press Apply to send them.",
            /* 40 */ "",
            /* 41 */ "",
            /* 42 */ "",
            /* 43 */ "",
            /* 44 */ "",
            /* 45 */ "Going online: connecting to the units...",
            /* 46 */ "Online: the units answer.",
            /* 47 */ "A unit does not answer; the program stays offline.",
            /* 48 */ "Offline.",
            /* 49 */ "Going online refused: no licence key (HASP).",
            /* 50 */ "",
            /* 51 */ "Firmware update ended.",
            /* 52 */ "",
            /* 53 */ "",
            /* 54 */ "",
            /* 55 */ "",
            /* 56 */ "",
            /* 57 */ "",
            /* 58 */ "",
            /* 59 */ "Completed.",
            /* 60 */ "",
            /* 61 */ "LWB-LWC window closed.",
        };

        // Warning dialogs
        public static string[] WarMsgs =
        {
            /*  0 */ "The unit ID ABCDE is already in use.",
            /*  1 */ "Enter the unit ID as 1 to 4 hexadecimal digits (not EEEE or FFFF).",
            /*  2 */ "",
            /*  3 */ "",
            /*  4 */ "",
            /*  5 */ "",
            /*  6 */ "",
            /*  7 */ "The current settings have not been saved. Save them before initializing?",
            /*  8 */ "",
            /*  9 */ "",
            /* 10 */ "",
            /* 11 */ "",
            /* 12 */ "",
            /* 13 */ "",
            /* 14 */ "",
            /* 15 */ "A group has more than 9 members. Remove members from the group before applying.",
            /* 16 */ "",
            /* 17 */ "",
            /* 18 */ "",
            /* 19 */ "",
            /* 20 */ "",
            /* 21 */ "",
            /* 22 */ "The configuration has been changed. Save it first?",
            /* 23 */ "The settings of the connected units will be initialized. Continue?",
            /* 24 */ "The file was not opened; the current configuration is kept. ",
            /* 25 */ "It is not a configuration file of this program (its first line is not the header).",
            /* 26 */ "Invalid entry in line ",
            /* 27 */ "The configuration file could not be saved. ",
            /* 28 */ "",
            /* 29 */ "",
            /* 30 */ "",
            /* 31 */ "The module in this slot cannot be changed.",
            /* 32 */ "The copied output channel settings do not fit the selected device.",
            /* 33 */ "",
            /* 34 */ "",
            /* 35 */ "",
            /* 36 */ "",
            /* 37 */ "The GPI ports cannot be removed while routing numbers are set on them.",
            /* 38 */ "",
            /* 39 */ "",
            /* 40 */ "",
            /* 41 */ "",
            /* 42 */ "No licence key (HASP) is connected: going online and the firmware update are not possible. The program goes on offline.",
            /* 43 */ "Connect the key and start the program again.",
            /* 44 */ "The firmware update works online only. Go online first (click the mode in the status bar).",
            /* 45 */ "",
            /* 46 */ "",
            /* 47 */ "",
            /* 48 */ "The file could not be saved.",
            /* 49 */ "",
            /* 50 */ "",
            /* 51 */ "",
            /* 52 */ "",
            /* 53 */ "",
            /* 54 */ "",
            /* 55 */ "",
            /* 56 */ "",
            /* 57 */ "",
            /* 58 */ "",
            /* 59 */ "",
            /* 60 */ "",
            /* 61 */ "",
            /* 62 */ "",
            /* 63 */ "",
            /* 64 */ "",
            /* 65 */ "",
            /* 66 */ "",
            /* 67 */ "",
            /* 68 */ "The up and down optical links of this unit both go to the same unit.",
        };

        // Routing window warnings (Acfrm17.frm7GetWarMsg)
        public static string[] WarMsgsFrm7 =
        {
            /*  0 */ "The routing list has been edited but not applied. Leave edit mode and discard the changes?",
            /*  1 */ "The routing window is in edit mode. Leave edit mode and discard the changes that have not been applied?",
            /*  2 */ "Choose A3 or A4 paper for the routing list.",
            /*  3 */ "The routing list has been edited but not applied. Switch to monitor mode and discard the changes?",
            /*  4 */ "This channel is already connected to this routing number.",
            /*  5 */ "This channel already has a routing number.",
            /*  6 */ "This routing number already has an input.",
            /*  7 */ "The channel cannot be dropped here.",
            /*  8 */ "Some of the dropped outputs may already be routed.\rYes: skip the routed outputs.\rNo: move them to this routing.",
            /*  9 */ "Skip this channel and continue with the remaining channels?",
            /* 10 */ "Continue with the next free routing number?",
            /* 11 */ "This input belongs to a group. Remove it from the group?",
            /* 12 */ "The changes that have not been applied will be lost. Continue?",
            /* 13 */ "The routing list has been edited but not applied. Leave edit mode and discard the changes?",
            /* 14 */ "The routing window will be closed. Discard the changes that have not been applied?",
            /* 15 */ "In channel order, channels can only be dropped on a routed row.",
            /* 16 */ "All 2048 routing numbers are in use.",
            /* 17 */ "The routing was not found in the list.",
            /* 18 */ "Copy the channel names to the routing No. names?\rYes: copy blank names too.\rNo: skip blank names.",
        };

        // Firmware update messages (Acfrm19.frm9GetFrmUpMsg)
        public static string[] FrmUpMsg =
        {
            /*  0 */ "Select the firmware file to send.",
            /*  1 */ "The selected file is not a firmware file.",
            /*  2 */ "Waiting for the unit to get ready...",
            /*  3 */ "Erasing the flash memory...",
            /*  4 */ "Sending the firmware file...",
            /*  5 */ "Verifying the written data...",
            /*  6 */ "The firmware update has been completed.",
            /*  7 */ "The firmware update has failed.",
            /*  8 */ "The firmware update has been canceled.",
            /*  9 */ "The unit does not respond.",
            /* 10 */ "Check code error. Retrying...",
            /* 11 */ "Restarting the unit...",
            /* 12 */ "Do not turn off the unit during the update.",
            /* 13 */ "Start the firmware update?",
            /* 14 */ "The firmware can only be updated online in control mode.",
            /* 15 */ "Another update is already running.",
            /* 16 */ "The file could not be read.",
            /* 17 */ "Updating the FPGA...",
            /* 18 */ "Update the remaining units as well?",
            /* 19 */ "All units have been updated.",
        };

        // Module type names, index = module type code; [14]-[18] are the box codes 0x0E-0x12
        public static string[] MOD_STR =
        {
            /*  0 */ "Empty",
            /*  1 */ "NM2300-MIB",
            /*  2 */ "NM2300-CBx8",
            /*  3 */ "Mic/Line I/O Module",
            /*  4 */ "NM2300-CBx16",
            /*  5 */ "Mic Input Module",
            /*  6 */ "NM2284 N-MUX3",
            /*  7 */ "NM2300-CBx8H",
            /*  8 */ "",
            /*  9 */ "",
            /* 10 */ "",
            /* 11 */ "",
            /* 12 */ "N-MUX5x24",
            /* 13 */ "NM2286",
            /* 14 */ "Commentary Box",
            /* 15 */ "Remote Box",
            /* 16 */ "4in/4out Audio Box",
            /* 17 */ "8in Audio Box",
            /* 18 */ "8out Audio Box",
            /* 19 */ "",
            /* 20 */ "",
            /* 21 */ "",
            /* 22 */ "NM2283 N-MUX4",
            /* 23 */ "MADI",
            /* 24 */ "Front/Rear Output Module",
            /* 25 */ "NM2200-IT",
            /* 26 */ "NM2200-OP",
            /* 27 */ "NM2200-MADI",
        };

        // Box type names, index 0-4 = box codes 0x0E-0x12 (Add dialog contexts 10-14)
        public static string[] BOX_STR =
        {
            /*  0 */ "Commentary Box",
            /*  1 */ "Remote Box",
            /*  2 */ "4in/4out Audio Box",
            /*  3 */ "8in Audio Box",
            /*  4 */ "8out Audio Box",
        };

        // Fixed function names: [0]-[3] = codes 70-73 (TG, fixed MADI, delay 1, embedded audio), [4] = 82 (delay 2)
        public static string[] FXDMDL_STR_LVL =
        {
            /*  0 */ "Tone Generator",
            /*  1 */ "Fixed MADI",
            /*  2 */ "Delay 1",
            /*  3 */ "Embedded Audio",
            /*  4 */ "Delay 2",
        };

        // Version letters: a version byte v shows as ASCII_ABC[v - 17]
        public static string[] ASCII_ABC = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

        // I/O class of each module type code: 0 no channels, 1 inputs, 2 outputs, 3 inputs (first
        // half) and outputs, 4 intercom (9 entries a channel), 5 no outputs
        public static byte[] IOTYPE_TBL =
        {
            0, 1, 1, 3, 1, 5, 4, 3, 0, 0, 0, 0, 4, 4,
            0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 2, 1, 2, 3,
        };
    }

    // Appearance-page display selector (Form1.dispParam)
    public enum disp_param
    {
        /// <summary>
        /// None is 0, the value default(disp_param) gives, so a field of this type reads None until
        /// it is assigned.
        /// </summary>
        None = 0,
        Rt = 1,
        Grp = 2,
        /// <summary>
        /// P48, Pad and Lmt are numbered 3, 4 and 5. The head-amp toggle commands (ContMicParamMod,
        /// ContMicParamBox, ContMicParamFxdMdl) take the codes 8, 4 and 2 instead, so a value of
        /// this enum cannot be passed to them as their param byte.
        /// </summary>
        P48 = 3,
        Pad = 4,
        Lmt = 5,
        Gain = 6,
        Src = 7,
        Verse = 8,
    }

    // Ids of Form3's indicator buttons (Form3.TargetButton)
    public enum ButtonNo : byte
    {
        /// <summary>
        /// Values follow declaration order from 0 with no explicit numbers: btn48ID = 0 and
        /// btnMiOSRC = 9. Adding or moving a member renumbers every member after it, which changes
        /// any stored or compared byte.
        /// </summary>
        btn48ID, btnPadID, btnLmtID, btnSrcID, btnBox48, btnBoxPad, btnBoxLmt, btnMiOLgcy, btnMiOOpt, btnMiOSRC,
        /// <summary>
        /// The second row continues the count: btnModIO = 10 and btnEmbSRC = 19.
        /// </summary>
        btnModIO, btnMiOPtnO, btnFMD48, btnFMDPad, btnFMDLmt, btnEmbOut, btnEmb48, btnEmbPad, btnEmbLmt, btnEmbSRC,
        /// <summary>
        /// Third row: btnFMDLgcy = 20 and btnSerID = 24. That gives 25 members in all, well within
        /// the byte base type.
        /// </summary>
        btnFMDLgcy, btnFMDPtnO, btnFMDOpt, btnFMDSRC, btnSerID,
    }

    // Values of Form1.Mode
    public enum MODE : byte
    {
        /// <summary>
        /// Byte-backed, so a stored byte casts straight to MODE. A byte other than 0 or 1 still
        /// casts without error but matches neither name, so code that tests it with a switch falls
        /// to its default case.
        /// </summary>
        NORMAL = 0,
        MADILOOP = 1,
    }

    /// <summary>
    /// Only Run = 1 has a name. A new field of this type holds 0, which matches no member, so a
    /// test for Run is false until the value is set.
    /// </summary>
    public enum logic_mode : byte
    {
        Run = 1,
    }

    // Kinds of mic page for the PAD-added gain offset
    public enum STA_PARATYP : byte
    {
        /// <summary>
        /// Numbering starts at 0xF0 (240) and counts up, so MIC_FMDL is 0xF1 (241) and MIC_STD is
        /// 0xF2 (242). The PAD-added offsets in the commands are 25 dB for boxes and fixed modules
        /// and 25 or 30 dB for module mics, depending on whether the mic is new.
        /// </summary>
        MIC_BOX = 0xF0,
        MIC_FMDL,
        MIC_STD,
    }

    /// <summary>
    /// Three states counted from 0: off = 0, on = 1, Search = 2. off is also
    /// default(PADAdded_SetType), the value an unassigned field holds.
    /// </summary>
    public enum PADAdded_SetType : byte
    {
        PADAdded_off,
        PADAdded_on,
        PADAdded_Search,
    }

    // Named indexes of ConstData.TextForFrm3
    public enum Txt3Num
    {
        /// <summary>
        /// An index into ConstData.TextForFrm3 used through a cast: (int)Txt3Num.TXT3_DBG_GEN_HELP
        /// is 24, and TextForFrm3[24] is the text about output channels taking the routed input
        /// channel's name. Moving entries in that array means changing this value to match.
        /// </summary>
        TXT3_DBG_GEN_HELP = 24,
    }
}
