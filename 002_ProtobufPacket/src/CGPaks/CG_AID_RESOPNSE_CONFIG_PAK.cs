/// <summary>
/// Wraps CG_AID_RESOPNSE_CONFIG; its message ID is MessageID.CGMessageID.CG_AID_RESOPNSE_CONFIG.
/// </summary>
public class CG_AID_RESOPNSE_CONFIG_PAK : ProtoPacket
{
    /// <summary>
    /// Set up inline at construction; the class never replaces it, so data and GetPacketArray
    /// always work on this one field.
    /// </summary>
    ProtobufPacket.CG_AID_RESOPNSE_CONFIG m_packet = new ProtobufPacket.CG_AID_RESOPNSE_CONFIG();

    public ProtobufPacket.CG_AID_RESOPNSE_CONFIG data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum member is cast to Int16, so its numeric value must fit the signed 16-bit range.
        return (System.Int16)MessageID.CGMessageID.CG_AID_RESOPNSE_CONFIG;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_AID_RESOPNSE_CONFIG.SerializeToBytes(m_packet);
    }
}
