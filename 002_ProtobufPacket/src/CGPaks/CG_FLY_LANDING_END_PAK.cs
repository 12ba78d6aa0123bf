/// <summary>
/// Wraps CG_FLY_LANDING_END; its message ID is MessageID.CGMessageID.CG_FLY_LANDING_END.
/// </summary>
public class CG_FLY_LANDING_END_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and kept unchanged, since data has no setter.
    /// </summary>
    ProtobufPacket.CG_FLY_LANDING_END m_packet = new ProtobufPacket.CG_FLY_LANDING_END();

    public ProtobufPacket.CG_FLY_LANDING_END data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must lie within Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_FLY_LANDING_END;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as set when called, so populate data first.
        return ProtobufPacket.CG_FLY_LANDING_END.SerializeToBytes(m_packet);
    }
}
