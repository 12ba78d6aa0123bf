/// <summary>
/// Wraps CG_HONGBAO_SEND; its message ID is MessageID.CGMessageID.CG_HONGBAO_SEND.
/// </summary>
public class CG_HONGBAO_SEND_PAK : ProtoPacket
{
    /// <summary>
    /// This per-instance message, allocated by the field initializer, is what data exposes and what
    /// GetPacketArray encodes.
    /// </summary>
    ProtobufPacket.CG_HONGBAO_SEND m_packet = new ProtobufPacket.CG_HONGBAO_SEND();

    public ProtobufPacket.CG_HONGBAO_SEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HONGBAO_SEND;
    }

    /// <summary>
    /// Builds fresh bytes from m_packet on every call through its type's static SerializeToBytes
    /// method.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HONGBAO_SEND.SerializeToBytes(m_packet);
    }
}
