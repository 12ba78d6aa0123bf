/// <summary>
/// Wraps CG_DRAW_DAILYDRAWBONUS_TENTIMES; its message ID is MessageID.CGMessageID.CG_DRAW_DAILYDRAWBONUS_TENTIMES.
/// </summary>
public class CG_DRAW_DAILYDRAWBONUS_TENTIMES_PAK : ProtoPacket
{
    /// <summary>
    /// Created together with the wrapper and never reassigned, so data always yields this one
    /// non-null message.
    /// </summary>
    ProtobufPacket.CG_DRAW_DAILYDRAWBONUS_TENTIMES m_packet = new ProtobufPacket.CG_DRAW_DAILYDRAWBONUS_TENTIMES();

    public ProtobufPacket.CG_DRAW_DAILYDRAWBONUS_TENTIMES data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Both this ID and the bytes from GetPacketArray name CG_DRAW_DAILYDRAWBONUS_TENTIMES, and
        // the value must fit in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_DRAW_DAILYDRAWBONUS_TENTIMES;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as set at call time; populate data first.
        return ProtobufPacket.CG_DRAW_DAILYDRAWBONUS_TENTIMES.SerializeToBytes(m_packet);
    }
}
