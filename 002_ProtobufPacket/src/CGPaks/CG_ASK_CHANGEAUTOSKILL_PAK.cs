/// <summary>
/// Wraps CG_ASK_CHANGEAUTOSKILL; its message ID is MessageID.CGMessageID.CG_ASK_CHANGEAUTOSKILL.
/// </summary>
public class CG_ASK_CHANGEAUTOSKILL_PAK : ProtoPacket
{
    /// <summary>
    /// The single message this wrapper holds, allocated inline so data is usable straight after
    /// construction.
    /// </summary>
    ProtobufPacket.CG_ASK_CHANGEAUTOSKILL m_packet = new ProtobufPacket.CG_ASK_CHANGEAUTOSKILL();

    public ProtobufPacket.CG_ASK_CHANGEAUTOSKILL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrowing cast from the enum to Int16, as the override requires; the member's value must
        // fit.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_CHANGEAUTOSKILL;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever m_packet holds when called, so fill it through data first.
        return ProtobufPacket.CG_ASK_CHANGEAUTOSKILL.SerializeToBytes(m_packet);
    }
}
