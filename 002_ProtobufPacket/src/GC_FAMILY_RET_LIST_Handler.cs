/*
 * Stores the received family list and refreshes the family list window, if it is open.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FAMILY_RET_LIST_Handler
{
	public static void ReceivePacket(GC_FAMILY_RET_LIST packet)
	{
        if (GameManager.PlayerDataPool.familyList != null)
        {
            GameManager.PlayerDataPool.familyList.UpdateData(packet);
        }

		// Called only after the data update above, so the window reads the new list.
		if(null != FamilyListLogic.Instance())
			FamilyListLogic.Instance().UpdateFamilyListData(string.Empty);
	}
}
