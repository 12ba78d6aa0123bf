/// <summary>
/// Wraps CG_REQ_CLICK_JUSTICEOREVIL; its message ID is MessageID.CGMessageID.CG_REQ_CLICK_JUSTICEOREVIL.
/// </summary>
public class CG_REQ_CLICK_JUSTICEOREVIL_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns exactly one message object, created here and returned by data.
    /// </summary>
    ProtobufPacket.CG_REQ_CLICK_JUSTICEOREVIL m_packet = new ProtobufPacket.CG_REQ_CLICK_JUSTICEOREVIL();

    public ProtobufPacket.CG_REQ_CLICK_JUSTICEOREVIL data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casting a constant enum member is checked at compile time, so the value must fit in Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CLICK_JUSTICEOREVIL;
    }

    /// <summary>
    /// Output follows the current state of the object held in m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CLICK_JUSTICEOREVIL.SerializeToBytes(m_packet);
    }
}
