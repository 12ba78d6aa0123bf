/// <summary>
/// GC_RESIZE_FELLOW_PACK_Handler 的摘要说明 。

/// </summary>
public class GC_RESIZE_FELLOW_PACK_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_RESIZE_FELLOW_PACK packet )
	{
        if (packet == null)
            return;

        int newPackSize = packet.size;

        int oldPackSize = GameManager.PlayerDataPool.FellowPack.ContainerSize;
        // Only growth is applied, by the difference: 20 to 25 adds 5. An equal or smaller size
        // changes nothing.
        if (newPackSize > oldPackSize)
        {
            int expandSize = newPackSize - oldPackSize;
            GameManager.PlayerDataPool.FellowPack.AddContainerSize(expandSize);

            // The pet list is refreshed only after a real resize, and only if its controller
            // exists.
            if (PetController.Instance() != null)
            {
                PetController.Instance().UpdateFellowList();
            }
		}
	}

	#endregion
}
