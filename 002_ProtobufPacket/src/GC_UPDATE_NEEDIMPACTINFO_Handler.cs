/*
 * Updates the main player's impact list from the server. It then refreshes the player frame icons,
 * the debuff signs and, when its object is active, the relive panel.
 */
using Games.Item;
using ProtobufPacket;

public class GC_UPDATE_NEEDIMPACTINFO_Handler
{
	public GC_UPDATE_NEEDIMPACTINFO_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_NEEDIMPACTINFO packet)
	{
        if (GameManager.PlayerDataPool != null)
        {
            // Clearing runs before the update, so one packet can both empty the list and apply a
            // new impact. An impactId of 0 or less skips the update.
            if (packet.has_isClean && packet.isClean)
            {
                GameManager.PlayerDataPool.ImpactInfoList.Clear();
            }
            if (packet.impactId > 0)
            {
                GameManager.PlayerDataPool.UpdateMainPlayerImpactInfo(packet);
            }
        }

		if (PlayerFrameController.Instance() != null)
		{
			PlayerFrameController.Instance().UpdateImpactIconShow();
		}

		if (DebuffSignController.Instance() != null)
		{
			DebuffSignController.Instance().UpdateDebuffSign();
		}

		if (ReliveController.Instance() != null && ReliveController.Instance().gameObject.activeInHierarchy)
		{
			ReliveController.Instance().UpdateImpactReliveInfo();
		}
	}
}
