/// <summary>
/// GC_REQ_CHANGETOBIGWORLD_Handler 的摘要说明 。

/// </summary>
public class GC_REQ_CHANGETOBIGWORLD_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_REQ_CHANGETOBIGWORLD packet )
	{
        // Each request type from 0 to 4 picks its own dictionary text; any other type shows
        // nothing. Every box sends the same request on OK.
        if (packet.reqType == 0)
        {
            MessageBoxController.OpenOKCancelBox(7160, 2, OnClickOK, null);
        }
        else if (packet.reqType == 1)
        {
            MessageBoxController.OpenOKCancelBox(7137, 2, OnClickOK, null);
        }
        if (packet.reqType == 2)
        {
            MessageBoxController.OpenOKCancelBox(7138, 2, OnClickOK, null);
        }
        if (packet.reqType == 3)
        {
            MessageBoxController.OpenOKCancelBox(7396, 2, OnClickOK, null);
        }
        if (packet.reqType == 4)
        {
            // Only type 4 uses a countdown box, with 10 passed as its countdown.
            MessageBoxController.OpenOKCancelCountDownBox(7431, 2, OnClickOK, null, null, 10);
        }
	}

    /// <summary>
    /// Sends the ask packet with no fields set. Cancel has no callback, so declining sends nothing.
    /// </summary>
    private static void OnClickOK()
    {
        CG_BWPVPFINAL_ASKGOTOBIGWORLD_PAK packet = new CG_BWPVPFINAL_ASKGOTOBIGWORLD_PAK();
        packet.SendPacket();
    }
	#endregion
}
