/*
 * Passes the title update to TitleInfo.UpdateTitleInfo with no checks.
 */
using ProtobufPacket;

public class GC_UPDATE_TITLE_Handler
{
    public GC_UPDATE_TITLE_Handler()
    {
		
    }
    
    public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_TITLE packet)
    {
		GameManager.PlayerDataPool.TitleInfo.UpdateTitleInfo(packet);
    }
}
