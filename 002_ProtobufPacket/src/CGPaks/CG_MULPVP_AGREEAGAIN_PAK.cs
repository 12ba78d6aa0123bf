/// <summary>
/// Wraps CG_MULPVP_AGREEAGAIN; its message ID is MessageID.CGMessageID.CG_MULPVP_AGREEAGAIN.
/// </summary>
public class CG_MULPVP_AGREEAGAIN_PAK : ProtoPacket
{
    /// <summary>
    /// One message per packet object; data and GetPacketArray both read this field.
    /// </summary>
    ProtobufPacket.CG_MULPVP_AGREEAGAIN m_packet = new ProtobufPacket.CG_MULPVP_AGREEAGAIN();

    public ProtobufPacket.CG_MULPVP_AGREEAGAIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MULPVP_AGREEAGAIN;
    }

    /// <summary>
    /// Serializes again on every call, picking up whatever m_packet's fields hold at that moment.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MULPVP_AGREEAGAIN.SerializeToBytes(m_packet);
    }
}
