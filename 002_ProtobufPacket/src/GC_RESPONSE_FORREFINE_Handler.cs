/// <summary>
/// GC_RESPONSE_FORREFINE_Handler 的摘要说明 。

/// </summary>
public class GC_RESPONSE_FORREFINE_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_RESPONSE_FORREFINE packet )
	{
        if (packet == null)
            return;

        // isoperator equal to 1 marks this client as the operator. Any other value shows the
        // non-operator view.
        ForRefineController.ShowForRefine(packet.isoperator == 1);
    }

	#endregion
}
