/// <summary>
/// Wraps CG_DRAW_DAILYDRAWBONUS; its message ID is MessageID.CGMessageID.CG_DRAW_DAILYDRAWBONUS.
/// </summary>
public class CG_DRAW_DAILYDRAWBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// Built once per wrapper and never replaced, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_DRAW_DAILYDRAWBONUS m_packet = new ProtobufPacket.CG_DRAW_DAILYDRAWBONUS();

    public ProtobufPacket.CG_DRAW_DAILYDRAWBONUS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value needs to lie within Int16 for this cast to keep it.
        return (System.Int16)MessageID.CGMessageID.CG_DRAW_DAILYDRAWBONUS;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes m_packet as it is now, so fill its fields through data beforehand.
        return ProtobufPacket.CG_DRAW_DAILYDRAWBONUS.SerializeToBytes(m_packet);
    }
}
