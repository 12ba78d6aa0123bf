/*
 * Rebuilds the fellow at the packet's pack index and picks either a light or a full UI refresh,
 * depending on what changed. A null packet or an empty index does nothing.
 */
using Games.Table;
using ProtobufPacket;

public class GC_UPDATE_FELLOW_Handler
{
	public GC_UPDATE_FELLOW_Handler()
	{
		
	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_FELLOW packet)
	{
		if (packet == null)
			return;

		int packindex = packet.packindex;
		
		Fellow fellow = GameManager.PlayerDataPool.FellowPack.GetFellow(packindex);
		
		if (fellow != null)
        {
		    // This is evaluated before BuildFromProtoFellow so that it sees the fellow's state
		    // before the rebuild.
		    bool OnlyChangeExp = fellow.IsOnlyChangeExp(packet.fellow);
			
			fellow.BuildFromProtoFellow(packet.fellow);
			
			if (OnlyChangeExp)
			{
			    if (PetWindow_Base.Instance() != null)
			    {
			        PetWindow_Base.Instance().UpdateData();
			    }
			}
			else
			{
				// The click delegate fires only when PetController exists.
				if (PetController.Instance() != null)
				{
                    PetController.Instance().UpdateFellowList();
					if (PetController.delFellowClick != null)
					{
						PetController.delFellowClick();
					}
				}
			}
		}

	}

}
