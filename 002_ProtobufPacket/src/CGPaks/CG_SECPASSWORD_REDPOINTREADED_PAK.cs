/// <summary>
/// Wraps CG_SECPASSWORD_REDPOINTREADED; its message ID is MessageID.CGMessageID.CG_SECPASSWORD_REDPOINTREADED.
/// </summary>
public class CG_SECPASSWORD_REDPOINTREADED_PAK : ProtoPacket
{
    /// <summary>
    /// Field initializer guarantees a non-null message before any caller touches data.
    /// </summary>
    ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED m_packet = new ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED();

    /// <summary>
    /// Returns the stored instance, so edits through it are what gets serialized.
    /// </summary>
    public ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SECPASSWORD_REDPOINTREADED;
    }

    /// <summary>
    /// Produces bytes from m_packet's current field values at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED.SerializeToBytes(m_packet);
    }
}
