/// <summary>
/// Wraps CG_TITLE_UNEQUIP; its message ID is MessageID.CGMessageID.CG_TITLE_UNEQUIP.
/// </summary>
public class CG_TITLE_UNEQUIP_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized with the wrapper; data exposes it without a setter.
    /// </summary>
    ProtobufPacket.CG_TITLE_UNEQUIP m_packet = new ProtobufPacket.CG_TITLE_UNEQUIP();

    public ProtobufPacket.CG_TITLE_UNEQUIP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TITLE_UNEQUIP;
    }

    /// <summary>
    /// The bytes capture m_packet as it stands when this method runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TITLE_UNEQUIP.SerializeToBytes(m_packet);
    }
}
