/// <summary>
/// GC_PUT_GEM_RET_Handler 的摘要说明 镶嵌宝石返回
/// </summary>
public class GC_PUT_GEM_RET_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_PUT_GEM_RET packet)
	{
		if (null == packet) return;

        int gemClassID = packet.dataid;
        // The gem's combat value is the gain. The power-up display gets the pool's value plus that
        // gain, and the gain alone; for example, 1000 and 50 give 1050 and 50.
        int gemCombatValue = GemData.GetGemCombatValue(gemClassID);

        PowerUpLogic.InitPowerInfo( GameManager.PlayerDataPool.CombatValue + gemCombatValue, gemCombatValue);        
	}
}
