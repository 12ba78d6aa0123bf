/// <summary>
/// Wraps CG_TALISMAN_INHERIT; its message ID is MessageID.CGMessageID.CG_TALISMAN_INHERIT.
/// </summary>
public class CG_TALISMAN_INHERIT_PAK : ProtoPacket
{
    /// <summary>
    /// Each pak owns its own message, reachable only through the getter-only data property.
    /// </summary>
    ProtobufPacket.CG_TALISMAN_INHERIT m_packet = new ProtobufPacket.CG_TALISMAN_INHERIT();

    public ProtobufPacket.CG_TALISMAN_INHERIT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMAN_INHERIT;
    }

    /// <summary>
    /// The bytes capture m_packet at call time, after any edits made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMAN_INHERIT.SerializeToBytes(m_packet);
    }
}
