/*
 * Loads the wedding scene configuration from the packet through
 * WeddingSceneData.UpdateConfigFromPacket.
 */
using ProtobufPacket;

public class GC_WEDDING_SYC_CONFIG_Handler
{
    public GC_WEDDING_SYC_CONFIG_Handler()
    {
		
    }
    
    public static void ReceivePacket(ProtobufPacket.GC_WEDDING_SYC_CONFIG packet)
    { 
        WeddingSceneData.UpdateConfigFromPacket(packet);
    }
}
