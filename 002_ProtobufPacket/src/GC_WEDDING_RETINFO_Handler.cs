/*
 * Copies wedding scene data from the packet through WeddingSceneData.UpdateDataFromPacket.
 */
using ProtobufPacket;

public class GC_WEDDING_RETINFO_Handler
{
    public GC_WEDDING_RETINFO_Handler()
    {
		
    }
    
    public static void ReceivePacket(ProtobufPacket.GC_WEDDING_RETINFO packet)
    { 
        WeddingSceneData.UpdateDataFromPacket(packet);
    }
}
