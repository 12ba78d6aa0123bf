using ProtobufPacket;

public class GC_GIVESIGN_FORPICDETECTION_Handler
{
    /// <summary>The server's signature for checking an uploaded picture; the relation window runs the check.</summary>
    public static void ReceivePacket(GC_GIVESIGN_FORPICDETECTION packet)
    {
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().ServerSignForDetectionGenerated(packet.bucketname, packet.appid, packet.sign, packet.fileId, packet.reqSignType);
        }
    }
}
