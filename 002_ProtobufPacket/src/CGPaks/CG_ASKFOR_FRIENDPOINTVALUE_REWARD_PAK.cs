/// <summary>
/// Wraps CG_ASKFOR_FRIENDPOINTVALUE_REWARD; its message ID is MessageID.CGMessageID.CG_ASKFOR_FRIENDPOINTVALUE_REWARD.
/// </summary>
public class CG_ASKFOR_FRIENDPOINTVALUE_REWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message body for this wrapper; it is allocated inline and never reassigned by the
    /// class.
    /// </summary>
    ProtobufPacket.CG_ASKFOR_FRIENDPOINTVALUE_REWARD m_packet = new ProtobufPacket.CG_ASKFOR_FRIENDPOINTVALUE_REWARD();

    public ProtobufPacket.CG_ASKFOR_FRIENDPOINTVALUE_REWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast turns the enum member into the Int16 the override returns, so its value must
        // fit 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASKFOR_FRIENDPOINTVALUE_REWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes only the message body; the ID travels separately through GetMessageID.
        return ProtobufPacket.CG_ASKFOR_FRIENDPOINTVALUE_REWARD.SerializeToBytes(m_packet);
    }
}
