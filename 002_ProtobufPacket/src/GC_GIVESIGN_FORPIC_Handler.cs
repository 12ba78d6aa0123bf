using ProtobufPacket;

public class GC_GIVESIGN_FORPIC_Handler
{
    /// <summary>The server's signature for uploading the picked head picture; the relation window uploads it.</summary>
    public static void ReceivePacket(GC_GIVESIGN_FORPIC packet)
    {
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().ServerSignGenerated(packet.bucketname, packet.appid, packet.sign, packet.filePath, packet.fileId, packet.reqSignType);
        }
    }
}
