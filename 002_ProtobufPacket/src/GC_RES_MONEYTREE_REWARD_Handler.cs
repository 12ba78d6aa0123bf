/// <summary>
/// GC_RES_MONEYTREE_REWARD_Handler 的摘要说明 。

/// </summary>
public class GC_RES_MONEYTREE_REWARD_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>

	public static void ReceivePacket( ProtobufPacket.GC_RES_MONEYTREE_REWARD packet )
	{
		GameManager.PlayerDataPool.HandlePacket(packet);
	}

	#endregion
}
