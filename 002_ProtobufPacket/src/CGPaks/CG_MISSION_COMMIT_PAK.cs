/// <summary>
/// Wraps CG_MISSION_COMMIT; its message ID is MessageID.CGMessageID.CG_MISSION_COMMIT.
/// </summary>
public class CG_MISSION_COMMIT_PAK : ProtoPacket
{
    ProtobufPacket.CG_MISSION_COMMIT m_packet = new ProtobufPacket.CG_MISSION_COMMIT();

    /// <summary>
    /// Read-only property with no setter, so the packet keeps the message it was constructed with.
    /// </summary>
    public ProtobufPacket.CG_MISSION_COMMIT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // In the default unchecked context, the cast to Int16 keeps only the low 16 bits of the
        // enum value.
        return (System.Int16)MessageID.CGMessageID.CG_MISSION_COMMIT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MISSION_COMMIT.SerializeToBytes(m_packet);
    }
}
