using ProtobufPacket;

public class GC_GIVESIGN_FORPICDEL_Handler
{
    /// <summary>The server's signature for deleting the head picture; the relation window deletes it.</summary>
    public static void ReceivePacket(GC_GIVESIGN_FORPICDEL packet)
    {
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().ServerSignForDelGenerated(packet.bucketname, packet.appid, packet.sign, packet.fileId, packet.reqSignType);
        }
    }
}
