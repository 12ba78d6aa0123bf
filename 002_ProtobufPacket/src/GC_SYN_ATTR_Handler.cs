/*
 * Feeds the attribute packet first to the main player's UpdateSyncAttr, then to the pool's
 * UpdateSyncMoney. The packet, pool and main player must all exist, otherwise nothing happens.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_SYN_ATTR_Handler
{
    public static void ReceivePacket(GC_SYN_ATTR packet)
    {
        // 数据 
        if (packet != null && GameManager.PlayerDataPool != null && ObjManager.MainPlayer != null)
        {
            Obj_MainPlayer objMainPlayer = ObjManager.MainPlayer;
            objMainPlayer.UpdateSyncAttr(packet);
            GameManager.PlayerDataPool.UpdateSyncMoney(packet);
        }
    }
}
