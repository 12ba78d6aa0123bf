/// <summary>
/// Wraps CG_BWPVPFINAL_ASKGROUPINFO; its message ID is MessageID.CGMessageID.CG_BWPVPFINAL_ASKGROUPINFO.
/// </summary>
public class CG_BWPVPFINAL_ASKGROUPINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly built payload; data has no setter, so callers change fields on this instance.
    /// </summary>
    ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO m_packet = new ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO();

    public ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16, fixed per wrapper type regardless of the payload.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BWPVPFINAL_ASKGROUPINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current message state; later edits through data need another call.
        return ProtobufPacket.CG_BWPVPFINAL_ASKGROUPINFO.SerializeToBytes(m_packet);
    }
}
