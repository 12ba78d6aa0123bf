/// <summary>
/// Wraps CG_STALL_ASKRECORD; its message ID is MessageID.CGMessageID.CG_STALL_ASKRECORD.
/// </summary>
public class CG_STALL_ASKRECORD_PAK : ProtoPacket
{
    /// <summary>
    /// The message is created along with the wrapper, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_STALL_ASKRECORD m_packet = new ProtobufPacket.CG_STALL_ASKRECORD();

    public ProtobufPacket.CG_STALL_ASKRECORD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The constant cast to Int16 is compile-time checked, so the enum value must fit.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_ASKRECORD;
    }

    /// <summary>
    /// Output reflects fields set through data before the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_ASKRECORD.SerializeToBytes(m_packet);
    }
}
