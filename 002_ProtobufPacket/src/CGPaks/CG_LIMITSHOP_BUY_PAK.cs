/// <summary>
/// Wraps CG_LIMITSHOP_BUY; its message ID is MessageID.CGMessageID.CG_LIMITSHOP_BUY.
/// </summary>
public class CG_LIMITSHOP_BUY_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper allocates its own message in this initializer, and both members below work on
    /// that one object.
    /// </summary>
    ProtobufPacket.CG_LIMITSHOP_BUY m_packet = new ProtobufPacket.CG_LIMITSHOP_BUY();

    public ProtobufPacket.CG_LIMITSHOP_BUY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIMITSHOP_BUY;
    }

    /// <summary>
    /// Serializes the current m_packet on every call through the static SerializeToBytes of its
    /// type.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIMITSHOP_BUY.SerializeToBytes(m_packet);
    }
}
