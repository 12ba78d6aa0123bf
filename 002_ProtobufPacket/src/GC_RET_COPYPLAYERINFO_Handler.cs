/// <summary>
/// GC_RET_COPYPLAYERINFO_Handler 的摘要说明 。
/// </summary>
public class GC_RET_COPYPLAYERINFO_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_COPYPLAYERINFO packet)
	{
        // Copies the target's GUID, combat value, level, name and profession into PlayerCopyInfo,
        // overwriting any earlier copy. It then shows notice 405, all only when the data pool
        // exists.
        if (null != GameManager.PlayerDataPool)
        {
            GameManager.PlayerDataPool.PlayerCopyInfo.PlayerGuid = packet.CopyPlayerGuid;
            GameManager.PlayerDataPool.PlayerCopyInfo.PlayerCombatValue = packet.CopyPlayerCombat;
            GameManager.PlayerDataPool.PlayerCopyInfo.PlayerLev = packet.CopyPlayerLev;
            GameManager.PlayerDataPool.PlayerCopyInfo.PlayerName = packet.CopyPlayerName;
            GameManager.PlayerDataPool.PlayerCopyInfo.PlayerProId = packet.CopyPlayerProId;
            Utils.CentreNotice("#{405}", false);
        }
	}
}
