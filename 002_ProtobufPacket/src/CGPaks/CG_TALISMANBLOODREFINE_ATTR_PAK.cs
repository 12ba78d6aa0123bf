/// <summary>
/// Wraps CG_TALISMANBLOODREFINE_ATTR; its message ID is MessageID.CGMessageID.CG_TALISMANBLOODREFINE_ATTR.
/// </summary>
public class CG_TALISMANBLOODREFINE_ATTR_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline, so a new pak holds an empty message ready to be filled.
    /// </summary>
    ProtobufPacket.CG_TALISMANBLOODREFINE_ATTR m_packet = new ProtobufPacket.CG_TALISMANBLOODREFINE_ATTR();

    public ProtobufPacket.CG_TALISMANBLOODREFINE_ATTR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMANBLOODREFINE_ATTR;
    }

    /// <summary>
    /// Bytes reflect the current m_packet, including any changes made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMANBLOODREFINE_ATTR.SerializeToBytes(m_packet);
    }
}
