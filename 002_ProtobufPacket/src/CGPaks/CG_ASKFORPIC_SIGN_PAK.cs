/// <summary>
/// Wraps CG_ASKFORPIC_SIGN; its message ID is MessageID.CGMessageID.CG_ASKFORPIC_SIGN.
/// </summary>
public class CG_ASKFORPIC_SIGN_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper so data is usable at once; callers fill the message in through
    /// data.
    /// </summary>
    ProtobufPacket.CG_ASKFORPIC_SIGN m_packet = new ProtobufPacket.CG_ASKFORPIC_SIGN();

    public ProtobufPacket.CG_ASKFORPIC_SIGN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKFORPIC_SIGN;
    }

    public override byte[] GetPacketArray()
    {
        // Serialization reads m_packet when called, so the bytes cover only changes made before
        // this call.
        return ProtobufPacket.CG_ASKFORPIC_SIGN.SerializeToBytes(m_packet);
    }
}
