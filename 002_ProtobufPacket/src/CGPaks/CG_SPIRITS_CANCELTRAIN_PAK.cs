/// <summary>
/// Wraps CG_SPIRITS_CANCELTRAIN; its message ID is MessageID.CGMessageID.CG_SPIRITS_CANCELTRAIN.
/// </summary>
public class CG_SPIRITS_CANCELTRAIN_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper so the message is ready to fill through data.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_CANCELTRAIN m_packet = new ProtobufPacket.CG_SPIRITS_CANCELTRAIN();

    /// <summary>
    /// No setter exists; callers mutate this same object before serializing.
    /// </summary>
    public ProtobufPacket.CG_SPIRITS_CANCELTRAIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_CANCELTRAIN;
    }

    /// <summary>
    /// Output captures the fields set on m_packet at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_CANCELTRAIN.SerializeToBytes(m_packet);
    }
}
