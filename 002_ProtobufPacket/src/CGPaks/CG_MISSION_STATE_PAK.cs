/// <summary>
/// Wraps CG_MISSION_STATE; its message ID is MessageID.CGMessageID.CG_MISSION_STATE.
/// </summary>
public class CG_MISSION_STATE_PAK : ProtoPacket
{
    ProtobufPacket.CG_MISSION_STATE m_packet = new ProtobufPacket.CG_MISSION_STATE();

    /// <summary>
    /// Exposes m_packet without a setter, so callers cannot swap in another message object.
    /// </summary>
    public ProtobufPacket.CG_MISSION_STATE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The returned ID is fixed per type and does not vary with the message contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MISSION_STATE;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MISSION_STATE.SerializeToBytes(m_packet);
    }
}
