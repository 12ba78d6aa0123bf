/// <summary>
/// Wraps CG_ASK_ELITENPCCREATECD; its message ID is MessageID.CGMessageID.CG_ASK_ELITENPCCREATECD.
/// </summary>
public class CG_ASK_ELITENPCCREATECD_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and exposed through the getter-only data property for filling in.
    /// </summary>
    ProtobufPacket.CG_ASK_ELITENPCCREATECD m_packet = new ProtobufPacket.CG_ASK_ELITENPCCREATECD();

    public ProtobufPacket.CG_ASK_ELITENPCCREATECD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrowing cast: the enum value must lie in Int16 range to serve as this message's ID.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_ELITENPCCREATECD;
    }

    public override byte[] GetPacketArray()
    {
        // Returns the serialized body of m_packet as it stands; no ID is included.
        return ProtobufPacket.CG_ASK_ELITENPCCREATECD.SerializeToBytes(m_packet);
    }
}
