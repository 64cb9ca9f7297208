using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        //---------------------------------------------------------------------
        //  バージョン情報 (version window: Form10 through Acfrm110)
        //---------------------------------------------------------------------

        // ヘルプ > バージョン: modal, titled "LWB-LWC - Version"
        private void menuHelpVer_Click(object sender, EventArgs e)
        {
            using (Form10 f10 = new Form10())
            {
                f10.makeNewAddWindow(AppName, " - " + ConstData.MenuTexts[33]);
                f10.StartPosition = FormStartPosition.CenterParent;
                f10.ShowDialog(this);
            }
        }

        // The 28 version cells of a unit: [0] main FPGA, [1] sync, [2] power, [3..11] slots A-I,
        // [12..27] boxes 0-F by box Id. Version bytes keep the unit's coding (0 not read, 16 none,
        // 254 unreadable, 17 and up = A, B, ...); 255 = no slot or box there, 16 = empty slot.
        public void GetFPGA_Versions(byte uidx, ref byte[] fV)
        {
            LwbUnit lu = LWBs.Units[uidx];
            fV[0] = lu.Fver;
            fV[1] = lu.Sver;
            fV[2] = lu.PWver;
            for (byte s = 0; s < 9; s++)
                fV[3 + s] = (s >= lu.Nos) ? (byte)255 : (lu.LwbMod[s].type == 0) ? (byte)16 : lu.LwbMod[s].ver;
            for (byte b = 0; b < 16; b++)
                fV[12 + b] = 255;
            // RevReal is the box's version byte; Rev is only the revision step the channel layout uses
            foreach (CcsBox cb in lu.Boxes)
                fV[12 + cb.Id] = cb.RevReal;
        }

        // Firmware version of the unit uid, or of LWBs.Units[uidx] when uid is 0xEEEE
        public void FirmwareVersion(byte uidx, ushort uid, ref byte maj, ref byte mid, ref byte min)
        {
            LwbUnit lu = LWBs.Units[(uid == 0xEEEE) ? uidx : IndexOfUnitId(uid)];
            maj = lu.SverMaj;
            mid = lu.SverMid;
            min = lu.SverMin;
        }

        // Form10 の「CSV保存」: the version table of every unit, one row a unit
        public void SaveVerAsCSV()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = ConstData.MenuTexts[12];
                dlg.Filter = "CSV (*.csv)|*.csv";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    WriteVerCSV(dlg.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    ShowWarningDialog(ConstData.WarMsgs[48], 1, 1, false);
                }
            }
        }

        // The rows of Form10's grid ("XXXX: name", firmware, 28 cells) under its column names
        internal void WriteVerCSV(string path)
        {
            StringBuilder sb = new StringBuilder("Unit,Firmware,Main FPGA,Sync,Power");
            foreach (char c in "ABCDEFGHI")
                sb.Append(",Slot " + c);
            foreach (char c in "0123456789AbCdEF")
                sb.Append(",Box " + c);
            sb.AppendLine();
            byte[] fV = new byte[28];
            byte maj = 0, mid = 0, min = 0;
            for (byte i = 0; i < LWBs.uNum; i++)
            {
                LwbUnit lu = LWBs.Units[i];
                GetFPGA_Versions(i, ref fV);
                FirmwareVersion(i, 0xEEEE, ref maj, ref mid, ref min);
                string unm = lu.Id.ToString("X4") + ": " + lu.Name;
                sb.Append("\"" + unm.Replace("\"", "\"\"") + "\"," + ((lu.M_Fpga == 3) ? maj - 2 : maj) + "." + mid + "." + min);
                foreach (byte v in fV)
                    sb.Append("," + ((v == 255) ? "" : (v == 254) ? "xx" : (v == 16) ? "-" : (v == 0) ? "?" : Acfrm110.frm110GetASCII((byte)(v - 17))));
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
