/// <summary>
/// Wraps CG_CHANGE_DAILYDRAWBONUS; its message ID is MessageID.CGMessageID.CG_CHANGE_DAILYDRAWBONUS.
/// </summary>
public class CG_CHANGE_DAILYDRAWBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never reassigned, so data returns this same message.
    /// </summary>
    ProtobufPacket.CG_CHANGE_DAILYDRAWBONUS m_packet = new ProtobufPacket.CG_CHANGE_DAILYDRAWBONUS();

    public ProtobufPacket.CG_CHANGE_DAILYDRAWBONUS data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast narrows the enum member to Int16, the type the base method returns.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHANGE_DAILYDRAWBONUS;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message, reflecting fields set through data before this call.
        return ProtobufPacket.CG_CHANGE_DAILYDRAWBONUS.SerializeToBytes(m_packet);
    }
}
