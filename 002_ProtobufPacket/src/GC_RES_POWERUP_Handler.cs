/// <summary>
/// GC_RES_POWERUP_Handler 的摘要说明 。

/// </summary>
public class GC_RES_POWERUP_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_RES_POWERUP packet )
	{
        BePowerData.ReciveResPowerData(packet);
	}

	#endregion
}
