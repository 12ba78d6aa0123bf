using ProtobufPacket;

/// <summary>
/// 更新 封神台 梦境和洋 状态（是否可进入，以及上限等级）
/// </summary>
public class GC_SYNC_MENGJINGHEYANGSTATE_Handler
{
    public static void ReceivePacket(GC_SYNC_MENGJINGHEYANGSTATE packet)
    {
        // Only the limit level is stored. No screen is refreshed here.
        GameManager.PlayerDataPool.MengJingHeYangLimitLevel = packet.limitLevel;
    }
}
