/// <summary>
/// Wraps CG_WORLDBOSS_FIGHT; its message ID is MessageID.CGMessageID.CG_WORLDBOSS_FIGHT.
/// </summary>
public class CG_WORLDBOSS_FIGHT_PAK : ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_FIGHT m_packet = new ProtobufPacket.CG_WORLDBOSS_FIGHT();

    /// <summary>
    /// Returns the same m_packet that GetPacketArray encodes, so fields must be set through it
    /// before that call.
    /// </summary>
    public ProtobufPacket.CG_WORLDBOSS_FIGHT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WORLDBOSS_FIGHT;
    }

    public override byte[] GetPacketArray()
    {
        // Encoding runs on every call, so a later change made through data shows up in the next
        // result.
        return ProtobufPacket.CG_WORLDBOSS_FIGHT.SerializeToBytes(m_packet);
    }
}
