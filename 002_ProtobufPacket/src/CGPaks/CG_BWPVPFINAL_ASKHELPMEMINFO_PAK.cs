/// <summary>
/// Wraps CG_BWPVPFINAL_ASKHELPMEMINFO; its message ID is MessageID.CGMessageID.CG_BWPVPFINAL_ASKHELPMEMINFO.
/// </summary>
public class CG_BWPVPFINAL_ASKHELPMEMINFO_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction so data is never null and never changes
    /// identity.
    /// </summary>
    ProtobufPacket.CG_BWPVPFINAL_ASKHELPMEMINFO m_packet = new ProtobufPacket.CG_BWPVPFINAL_ASKHELPMEMINFO();

    public ProtobufPacket.CG_BWPVPFINAL_ASKHELPMEMINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is the enum member narrowed to Int16 to match the base method's return type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BWPVPFINAL_ASKHELPMEMINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet at call time, including every field set through data beforehand.
        return ProtobufPacket.CG_BWPVPFINAL_ASKHELPMEMINFO.SerializeToBytes(m_packet);
    }
}
