/// <summary>
/// GC_RET_FRIEND_USERINFO_Handler 的摘要说明 。

/// </summary>
public class GC_RET_FRIEND_USERINFO_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_RET_FRIEND_USERINFO packet )
	{
	}

	#endregion
}
