/// <summary>
/// Wraps CG_FINDPLAYER; its message ID is MessageID.CGMessageID.CG_FINDPLAYER.
/// </summary>
public class CG_FINDPLAYER_PAK : ProtoPacket
{
    /// <summary>
    /// Made once per wrapper and never reassigned.
    /// </summary>
    ProtobufPacket.CG_FINDPLAYER m_packet = new ProtobufPacket.CG_FINDPLAYER();

    public ProtobufPacket.CG_FINDPLAYER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast is exact only while the ID fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_FINDPLAYER;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values, so set them through data first.
        return ProtobufPacket.CG_FINDPLAYER.SerializeToBytes(m_packet);
    }
}
