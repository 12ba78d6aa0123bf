/// <summary>
/// Wraps CG_STALL_ASKINFO; its message ID is MessageID.CGMessageID.CG_STALL_ASKINFO.
/// </summary>
public class CG_STALL_ASKINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created by the field initializer, so each wrapper has its own message ready to fill.
    /// </summary>
    ProtobufPacket.CG_STALL_ASKINFO m_packet = new ProtobufPacket.CG_STALL_ASKINFO();

    /// <summary>
    /// Returns the same instance each time; edits through it reach serialization.
    /// </summary>
    public ProtobufPacket.CG_STALL_ASKINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_ASKINFO;
    }

    /// <summary>
    /// Serializes m_packet as it stands.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_ASKINFO.SerializeToBytes(m_packet);
    }
}
