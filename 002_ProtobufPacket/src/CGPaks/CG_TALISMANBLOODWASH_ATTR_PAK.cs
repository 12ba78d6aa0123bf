/// <summary>
/// Wraps CG_TALISMANBLOODWASH_ATTR; its message ID is MessageID.CGMessageID.CG_TALISMANBLOODWASH_ATTR.
/// </summary>
public class CG_TALISMANBLOODWASH_ATTR_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the pak and reachable only through data, which has no setter.
    /// </summary>
    ProtobufPacket.CG_TALISMANBLOODWASH_ATTR m_packet = new ProtobufPacket.CG_TALISMANBLOODWASH_ATTR();

    public ProtobufPacket.CG_TALISMANBLOODWASH_ATTR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMANBLOODWASH_ATTR;
    }

    /// <summary>
    /// Serializes the message at call time; later changes need a fresh call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMANBLOODWASH_ATTR.SerializeToBytes(m_packet);
    }
}
