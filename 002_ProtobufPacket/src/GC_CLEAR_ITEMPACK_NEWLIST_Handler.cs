/*
 * Clears the new-item markers of one item pack, either all of them or one item GUID, then
 * refreshes the backpack window if it is open.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;

public class GC_CLEAR_ITEMPACK_NEWLIST_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CLEAR_ITEMPACK_NEWLIST packet)
	{        
        if(null == packet)
            return;

        int type = packet.PackType;
        // Only a ClearAll of exactly 1 clears everything, so a value of 2 falls through to the
        // single-GUID path.
        bool bClearAll = packet.ClearAll == 1;
        ulong guid = packet.ClearGuid;

        ItemPack pack = GameManager.PlayerDataPool.GetItemPack((ItemPack.Type)type);
        if (null != pack)
        {
            if (bClearAll)
            {
                pack.NewItemList.Clear();
            }
            else if (guid != ulong.MaxValue)
            {
                pack.NewItemList.Remove(guid);
            }
        }

        // 更新界面
        if (null != KnapsackWindow.Instance())
        {
            KnapsackWindow.Instance().UpdateData_BackPack();
        }
	}
}
