/// <summary>
/// Wraps CG_MIS_XIAOSHINIUDAO; its message ID is MessageID.CGMessageID.CG_MIS_XIAOSHINIUDAO.
/// </summary>
public class CG_MIS_XIAOSHINIUDAO_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the packet object and never reassigned here, so every read of data yields this
    /// same field.
    /// </summary>
    ProtobufPacket.CG_MIS_XIAOSHINIUDAO m_packet = new ProtobufPacket.CG_MIS_XIAOSHINIUDAO();

    public ProtobufPacket.CG_MIS_XIAOSHINIUDAO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MIS_XIAOSHINIUDAO;
    }

    public override byte[] GetPacketArray()
    {
        // Delegates to the generated type's static serializer, passing the current m_packet.
        return ProtobufPacket.CG_MIS_XIAOSHINIUDAO.SerializeToBytes(m_packet);
    }
}
