/*
 * Stores the result packet on TianDiBaoKuResult and opens TianDiResult for scene 35 or
 * ShenWuResult for scene 184. Other ids open nothing, and a packet without a scene id is not
 * stored.
 */
using ProtobufPacket;


public class GC_TDBK_RESULT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_TDBK_RESULT packet)
    {
        if (packet.has_SceneId == false)
        {
            return;
        }

        TianDiBaoKuResult.m_Packet = packet;
        if (packet.SceneId == 35)
        {
            UIManager.ShowUI(UIInfo.TianDiResult);
        }
        else if (packet.SceneId == 184)
        {
            UIManager.ShowUI(UIInfo.ShenWuResult);
        }
    }
}
