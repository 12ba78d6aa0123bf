/// <summary>
/// Wraps CG_FELLOW_FLY; its message ID is MessageID.CGMessageID.CG_FELLOW_FLY.
/// </summary>
public class CG_FELLOW_FLY_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, made once and never swapped.
    /// </summary>
    ProtobufPacket.CG_FELLOW_FLY m_packet = new ProtobufPacket.CG_FELLOW_FLY();

    public ProtobufPacket.CG_FELLOW_FLY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must fit in Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_FELLOW_FLY;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state; set fields through data first.
        return ProtobufPacket.CG_FELLOW_FLY.SerializeToBytes(m_packet);
    }
}
