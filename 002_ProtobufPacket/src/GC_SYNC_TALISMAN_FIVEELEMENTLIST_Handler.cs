/*
 * Passes the list packet to the pool's TalismanFVElement handler, dropping it when that object is
 * null; no UI refresh follows.
 */
using Games.GlobeDefine;
using Games.Item;
using ProtobufPacket;

/// <summary>
/// 五行合成列表
/// </summary>
public class GC_SYNC_TALISMAN_FIVEELEMENTLIST_Handler
{
    public static void ReceivePacket(GC_SYNC_TALISMAN_FIVEELEMENTLIST packet)
    {
        if (GameManager.PlayerDataPool.TalismanFVElement != null)
        {
            GameManager.PlayerDataPool.TalismanFVElement.HandleFVElementListPacket(packet);
        }
    }
}
