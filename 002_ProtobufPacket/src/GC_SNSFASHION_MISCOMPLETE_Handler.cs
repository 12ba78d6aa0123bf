/*
 * Marks one fashion mission complete in the cached flag list and refreshes the fashion window's
 * mission button. An index outside the list is ignored, so nothing changes until a sync has filled
 * the list.
 */
using UnityEngine;
using ProtobufPacket;


public class GC_SNSFASHION_MISCOMPLETE_Handler
{
    public static void ReceivePacket(GC_SNSFASHION_MISCOMPLETE packet)
    {
        if (packet.MisIndex < 0 || packet.MisIndex >= GameManager.PlayerDataPool.SNSFashion_MisComplete.Count)
            return;

        GameManager.PlayerDataPool.SNSFashion_MisComplete[packet.MisIndex] = true;

        if (SNSFashionWindow.Instance() != null)
        {
            SNSFashionWindow.Instance().UpdateMissionBtn();
        }
    }

}
