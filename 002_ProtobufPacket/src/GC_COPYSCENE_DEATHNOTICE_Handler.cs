/*
 * Opens the death notice, but while the relive window is open it sets
 * DeathNoticeController.ShowAfterDeath instead.
 */
using UnityEngine;

public class GC_COPYSCENE_DEATHNOTICE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_COPYSCENE_DEATHNOTICE packet)
    {
        if (null != ReliveController.Instance())
        {
            DeathNoticeController.ShowAfterDeath = true;
            return;
        }
        UIManager.ShowUI(UIInfo.DeathNoticeRoot);
    }
}
