/// <summary>
/// Wraps CG_TALISMAN_GUANMO; its message ID is MessageID.CGMessageID.CG_TALISMAN_GUANMO.
/// </summary>
public class CG_TALISMAN_GUANMO_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline, so data always yields a message ready to fill.
    /// </summary>
    ProtobufPacket.CG_TALISMAN_GUANMO m_packet = new ProtobufPacket.CG_TALISMAN_GUANMO();

    public ProtobufPacket.CG_TALISMAN_GUANMO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMAN_GUANMO;
    }

    /// <summary>
    /// Serializes the current m_packet; set its fields through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMAN_GUANMO.SerializeToBytes(m_packet);
    }
}
