/// <summary>
/// Wraps CG_REBATE_ASKINFO; its message ID is MessageID.CGMessageID.CG_REBATE_ASKINFO.
/// </summary>
public class CG_REBATE_ASKINFO_PAK : ProtoPacket
{
    ProtobufPacket.CG_REBATE_ASKINFO m_packet = new ProtobufPacket.CG_REBATE_ASKINFO();

    /// <summary>
    /// Exposes m_packet without a setter, so callers cannot assign another message to the packet.
    /// </summary>
    public ProtobufPacket.CG_REBATE_ASKINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed per type and does not depend on anything stored in m_packet.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REBATE_ASKINFO;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REBATE_ASKINFO.SerializeToBytes(m_packet);
    }
}
