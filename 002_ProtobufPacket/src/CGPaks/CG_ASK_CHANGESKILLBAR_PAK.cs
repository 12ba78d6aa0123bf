/// <summary>
/// Wraps CG_ASK_CHANGESKILLBAR; its message ID is MessageID.CGMessageID.CG_ASK_CHANGESKILLBAR.
/// </summary>
public class CG_ASK_CHANGESKILLBAR_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline, so data is non-null and GetPacketArray always has a message to
    /// serialize.
    /// </summary>
    ProtobufPacket.CG_ASK_CHANGESKILLBAR m_packet = new ProtobufPacket.CG_ASK_CHANGESKILLBAR();

    public ProtobufPacket.CG_ASK_CHANGESKILLBAR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast means this enum member's value must lie within Int16's range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_CHANGESKILLBAR;
    }

    public override byte[] GetPacketArray()
    {
        // Serialization reads m_packet at call time, so set its fields before this call.
        return ProtobufPacket.CG_ASK_CHANGESKILLBAR.SerializeToBytes(m_packet);
    }
}
