namespace LwcV3
{
    public partial class Form3
    {
        // tabControl2 のページ番号
        public const byte TABINDEX_MODEL = 1;
        public const byte TABINDEX_BOXPLUG = 2;
        public const byte TABINDEX_MADI = 4;
        public const byte TABINDEX_EMBEDDED = 6;

        // Head-amp product kinds that Form1.GetMdlType reports for a module's mic inputs
        public enum PROD_TYP : byte
        {
            AC_LY_ZE = 0xE0,
            AC_LY_WB,
            AC_AT_WZ,
            M6_M6_HE,
            M6L_HE,
            AC_MA_WZ,
        }

        // Copy/paste buffer of output-channel settings
        public class CP_BUFF
        {
            public string[] LRN;    // routing numbers
            public string[] CPG;    // intercom gains
            public byte ioType;     // 0xFF = empty
            public byte chNum;
        }

        // Optical neighbours of a unit in the topology
        public class NEXT_UNIT
        {
            public ushort myId = 0xEEEE;    // 0xEEEE = disconnected
            public ushort upId = 0xEEEE;
            public ushort dnId = 0xEEEE;
            public byte opt;                // bit0 up link, bit1 down link
        }
    }
}
