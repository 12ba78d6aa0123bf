/// <summary>
/// Wraps CG_GET_DAILYDRAWBONUS; its message ID is MessageID.CGMessageID.CG_GET_DAILYDRAWBONUS.
/// </summary>
public class CG_GET_DAILYDRAWBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the single message that this wrapper sends, and it is created by the field initializer
    /// whenever a wrapper is constructed.
    /// </summary>
    ProtobufPacket.CG_GET_DAILYDRAWBONUS m_packet = new ProtobufPacket.CG_GET_DAILYDRAWBONUS();

    public ProtobufPacket.CG_GET_DAILYDRAWBONUS data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this class, and the explicit cast narrows the enum member to the Int16
    /// that the base class expects.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GET_DAILYDRAWBONUS;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GET_DAILYDRAWBONUS.SerializeToBytes(m_packet);
    }
}
