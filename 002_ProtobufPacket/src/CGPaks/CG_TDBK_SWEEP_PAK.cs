/// <summary>
/// Wraps CG_TDBK_SWEEP; its message ID is MessageID.CGMessageID.CG_TDBK_SWEEP.
/// </summary>
public class CG_TDBK_SWEEP_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated per pak and exposed only through data, which has no setter.
    /// </summary>
    ProtobufPacket.CG_TDBK_SWEEP m_packet = new ProtobufPacket.CG_TDBK_SWEEP();

    public ProtobufPacket.CG_TDBK_SWEEP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TDBK_SWEEP;
    }

    /// <summary>
    /// Serialization reads the current fields, so set them through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TDBK_SWEEP.SerializeToBytes(m_packet);
    }
}
