/// <summary>
/// Wraps CG_ACTIVE_TALISMAN; its message ID is MessageID.CGMessageID.CG_ACTIVE_TALISMAN.
/// </summary>
public class CG_ACTIVE_TALISMAN_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created inline; the class exposes no setter, so callers fill in
    /// this object rather than replace it.
    /// </summary>
    ProtobufPacket.CG_ACTIVE_TALISMAN m_packet = new ProtobufPacket.CG_ACTIVE_TALISMAN();

    public ProtobufPacket.CG_ACTIVE_TALISMAN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ACTIVE_TALISMAN;
    }

    public override byte[] GetPacketArray()
    {
        // The bytes show m_packet's contents at call time; changes made after this call are not in
        // the returned array.
        return ProtobufPacket.CG_ACTIVE_TALISMAN.SerializeToBytes(m_packet);
    }
}
