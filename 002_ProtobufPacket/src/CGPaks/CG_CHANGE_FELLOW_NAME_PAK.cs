/// <summary>
/// Wraps CG_CHANGE_FELLOW_NAME; its message ID is MessageID.CGMessageID.CG_CHANGE_FELLOW_NAME.
/// </summary>
public class CG_CHANGE_FELLOW_NAME_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly created; data has no setter, so callers edit fields on this instance.
    /// </summary>
    ProtobufPacket.CG_CHANGE_FELLOW_NAME m_packet = new ProtobufPacket.CG_CHANGE_FELLOW_NAME();

    public ProtobufPacket.CG_CHANGE_FELLOW_NAME data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is the enum member cast to Int16, independent of the payload contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHANGE_FELLOW_NAME;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes come from the message at call time, so populate its fields through data first.
        return ProtobufPacket.CG_CHANGE_FELLOW_NAME.SerializeToBytes(m_packet);
    }
}
