/// <summary>
/// Wraps CG_WEDDING_JOIN; its message ID is MessageID.CGMessageID.CG_WEDDING_JOIN.
/// </summary>
public class CG_WEDDING_JOIN_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed with the wrapper; only its fields change, not the reference.
    /// </summary>
    ProtobufPacket.CG_WEDDING_JOIN m_packet = new ProtobufPacket.CG_WEDDING_JOIN();

    public ProtobufPacket.CG_WEDDING_JOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_JOIN;
    }

    /// <summary>
    /// The bytes capture m_packet as it stands at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_JOIN.SerializeToBytes(m_packet);
    }
}
