/// <summary>
/// Wraps CG_CHANGE_MAJORCITY; its message ID is MessageID.CGMessageID.CG_CHANGE_MAJORCITY.
/// </summary>
public class CG_CHANGE_MAJORCITY_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction so data is never null.
    /// </summary>
    ProtobufPacket.CG_CHANGE_MAJORCITY m_packet = new ProtobufPacket.CG_CHANGE_MAJORCITY();

    public ProtobufPacket.CG_CHANGE_MAJORCITY data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrows the enum member to Int16 to match the base method's short return type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHANGE_MAJORCITY;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state of m_packet, including changes made through data.
        return ProtobufPacket.CG_CHANGE_MAJORCITY.SerializeToBytes(m_packet);
    }
}
