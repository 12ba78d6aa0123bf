/// <summary>
/// Wraps CG_HONGBAO_ROB; its message ID is MessageID.CGMessageID.CG_HONGBAO_ROB.
/// </summary>
public class CG_HONGBAO_ROB_PAK : ProtoPacket
{
    /// <summary>
    /// A new message object is created for each wrapper instance, and both members below use this
    /// field.
    /// </summary>
    ProtobufPacket.CG_HONGBAO_ROB m_packet = new ProtobufPacket.CG_HONGBAO_ROB();

    public ProtobufPacket.CG_HONGBAO_ROB data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HONGBAO_ROB;
    }

    /// <summary>
    /// Serializes m_packet as it is when called, because the wrapper holds no cached byte array
    /// between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HONGBAO_ROB.SerializeToBytes(m_packet);
    }
}
