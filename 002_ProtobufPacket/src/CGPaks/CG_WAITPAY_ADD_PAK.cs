/// <summary>
/// Wraps CG_WAITPAY_ADD; its message ID is MessageID.CGMessageID.CG_WAITPAY_ADD.
/// </summary>
public class CG_WAITPAY_ADD_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the pak and never reassigned within this class.
    /// </summary>
    ProtobufPacket.CG_WAITPAY_ADD m_packet = new ProtobufPacket.CG_WAITPAY_ADD();

    public ProtobufPacket.CG_WAITPAY_ADD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WAITPAY_ADD;
    }

    /// <summary>
    /// The bytes capture m_packet's fields as set through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WAITPAY_ADD.SerializeToBytes(m_packet);
    }
}
