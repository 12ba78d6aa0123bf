/// <summary>
/// Wraps CG_CLIENT_BEHAVIOR; its message ID is MessageID.CGMessageID.CG_CLIENT_BEHAVIOR.
/// </summary>
public class CG_CLIENT_BEHAVIOR_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never replaced, so data is never null.
    /// </summary>
    ProtobufPacket.CG_CLIENT_BEHAVIOR m_packet = new ProtobufPacket.CG_CLIENT_BEHAVIOR();

    public ProtobufPacket.CG_CLIENT_BEHAVIOR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must fit in Int16, or this cast will not keep it.
        return (System.Int16)MessageID.CGMessageID.CG_CLIENT_BEHAVIOR;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the message as filled at call time; set fields through data first.
        return ProtobufPacket.CG_CLIENT_BEHAVIOR.SerializeToBytes(m_packet);
    }
}
