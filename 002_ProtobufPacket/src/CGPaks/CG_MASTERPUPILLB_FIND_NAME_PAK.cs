/// <summary>
/// Wraps CG_MASTERPUPILLB_FIND_NAME; its message ID is MessageID.CGMessageID.CG_MASTERPUPILLB_FIND_NAME.
/// </summary>
public class CG_MASTERPUPILLB_FIND_NAME_PAK : ProtoPacket
{
    /// <summary>
    /// Every wrapper instance creates its own message in this initializer, and this field is the
    /// state shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_MASTERPUPILLB_FIND_NAME m_packet = new ProtobufPacket.CG_MASTERPUPILLB_FIND_NAME();

    public ProtobufPacket.CG_MASTERPUPILLB_FIND_NAME data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MASTERPUPILLB_FIND_NAME;
    }

    /// <summary>
    /// Serializes the current m_packet each time it is called, so the bytes reflect its state at
    /// that moment rather than a cached result.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MASTERPUPILLB_FIND_NAME.SerializeToBytes(m_packet);
    }
}
