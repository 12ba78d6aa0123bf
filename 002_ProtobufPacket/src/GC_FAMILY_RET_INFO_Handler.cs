/*
 * Stores the family info from the server and refreshes the family UI, if it is open.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FAMILY_RET_INFO_Handler
{
    public static void ReceivePacket(GC_FAMILY_RET_INFO packet)
    {
        if (GameManager.PlayerDataPool.FamilyInfo != null)
        {
            GameManager.PlayerDataPool.FamilyInfo.UpdateData(packet);
        }

        if (FamilyController.Instance())
        {
            FamilyController.Instance().initView();
        }
    }
}
