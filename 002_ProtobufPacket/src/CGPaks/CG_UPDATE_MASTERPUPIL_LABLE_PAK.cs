/// <summary>
/// Wraps CG_UPDATE_MASTERPUPIL_LABLE; its message ID is MessageID.CGMessageID.CG_UPDATE_MASTERPUPIL_LABLE.
/// </summary>
public class CG_UPDATE_MASTERPUPIL_LABLE_PAK : ProtoPacket
{
    /// <summary>
    /// Each pak gets its own fresh message here, never reassigned afterwards.
    /// </summary>
    ProtobufPacket.CG_UPDATE_MASTERPUPIL_LABLE m_packet = new ProtobufPacket.CG_UPDATE_MASTERPUPIL_LABLE();

    public ProtobufPacket.CG_UPDATE_MASTERPUPIL_LABLE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_UPDATE_MASTERPUPIL_LABLE;
    }

    /// <summary>
    /// Produces bytes from m_packet as it stands; fields set later need another call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_UPDATE_MASTERPUPIL_LABLE.SerializeToBytes(m_packet);
    }
}
