/*
 * Owns the list of slot panels: it builds them under a parent panel, refreshes their channel list
 * boxes and disposes their controls when cleared. GC.KeepAlive(this) keeps this object reachable
 * to the end of each method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LwcV3
{
    public class SPLst
    {
	    private List<SlotPanel> sltpnls;

	    // コンストラクタ
	    public SPLst()
	    { 
		    this.sltpnls = new List<SlotPanel>();
	    }

	    // スロットパネル全ての実体を削除
	    public void Clear()
	    {
		    for(int i = 0; i < this.sltpnls.Count; ++i )
		    {
                // Null-conditional calls skip controls that were never created, and the base panel
                // is disposed after the other four.
                this.sltpnls[i].LblSltBoxID?.Dispose();
                this.sltpnls[i].LblMdBxType?.Dispose();
                this.sltpnls[i].BtnChOpen?.Dispose();
                this.sltpnls[i].LbxChInfo?.Dispose();
                this.sltpnls[i].PnlSltBase?.Dispose(); 
            }
            this.sltpnls.Clear();   // 内容全てを消去．

            GC.KeepAlive(this);
        }

	    // スロットパネルを１つ追加
	    public void Add(SlotPanel sltpnl)
	    { 
		    this.sltpnls.Add(sltpnl);

            GC.KeepAlive(this);
        }

	    // スロットパネルを１つ追加
	    public int Add(
                    ref Panel parent_pnl,   // スロットパネルの親となるパネル
                    int code,               // スロットパネルのID付帯情報
                    string sltbxStr,        // スロットパネルのID表記
                    string typeStr,         // スロットパネルのタイプ表記
                    string[] ch_names,      // チャンネル名
                    byte type  // チャンネルタイプ
                    )
	    { 
		    SlotPanel sltpnl;
            // The id packs the code and the position: code 3 with two panels already held gives
            // 3002. The two parts stay apart only while fewer than 1000 panels exist.
            int id = this.sltpnls.Count + code * 1000;
            // The index passed is the count before adding, so indexes start at 0.
            sltpnl = new SlotPanel(ref parent_pnl, this.sltpnls.Count,
                                    id, sltbxStr, typeStr, ch_names, type);
        this.sltpnls.Add(sltpnl);     // 最後に追加

            GC.KeepAlive(this);

            // Returns the count after adding, which is one more than the new panel's index.
            return this.sltpnls.Count;
	    }

        // 全スロットパネルを更新;（新機能の追加時は要変更）
        public void Refresh()
        {
            for(ushort i = 0; i < this.pNum; ++i)
            {
                // Only each panel's channel list box is redrawn.
                this.sltpnls[i].LbxChInfo.Refresh();
            }

            GC.KeepAlive(this);
        }

        public List<SlotPanel> Sltpnls
	    {
            // Hands out the live list, so callers' changes affect this collection.
            get { return this.sltpnls; }
        }

        public ushort pNum
        {
            // The count is cast to ushort and would wrap above 65535.
            get { ushort num = (ushort)this.sltpnls.Count;
                
                GC.KeepAlive(this);
                return num; }
        }
    }
}
