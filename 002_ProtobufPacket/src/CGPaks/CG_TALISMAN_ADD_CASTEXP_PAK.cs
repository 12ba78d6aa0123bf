/// <summary>
/// Wraps CG_TALISMAN_ADD_CASTEXP; its message ID is MessageID.CGMessageID.CG_TALISMAN_ADD_CASTEXP.
/// </summary>
public class CG_TALISMAN_ADD_CASTEXP_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed along with the pak and never replaced, so data is never null.
    /// </summary>
    ProtobufPacket.CG_TALISMAN_ADD_CASTEXP m_packet = new ProtobufPacket.CG_TALISMAN_ADD_CASTEXP();

    public ProtobufPacket.CG_TALISMAN_ADD_CASTEXP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMAN_ADD_CASTEXP;
    }

    /// <summary>
    /// Output reflects fields set through data before this call, not those set after.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMAN_ADD_CASTEXP.SerializeToBytes(m_packet);
    }
}
