/*
 * Applies the five-element item update to TalismanFVElement when it exists. Then, if the panel
 * instance exists, it reinitialises the panel for the packet's talisman id.
 */
using ProtobufPacket;

public class GC_UPDATE_TALISMAN_FIVEELEMENTITEM_Handler
{
	public GC_UPDATE_TALISMAN_FIVEELEMENTITEM_Handler()
	{
		
	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_TALISMAN_FIVEELEMENTITEM packet)
	{
		if (GameManager.PlayerDataPool.TalismanFVElement != null)
		{
			GameManager.PlayerDataPool.TalismanFVElement.HandleUpdateFVElementItemPacket(packet);
		}
		
		if (null != TalismanFVElementsLogic.Instance())
		{
			TalismanFVElementsLogic.Instance().InitPanelInfo(packet.talismanid);
		}
	}

}
