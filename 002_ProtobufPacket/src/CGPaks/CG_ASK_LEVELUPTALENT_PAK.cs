/// <summary>
/// Wraps CG_ASK_LEVELUPTALENT; its message ID is MessageID.CGMessageID.CG_ASK_LEVELUPTALENT.
/// </summary>
public class CG_ASK_LEVELUPTALENT_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created up front and shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_ASK_LEVELUPTALENT m_packet = new ProtobufPacket.CG_ASK_LEVELUPTALENT();

    public ProtobufPacket.CG_ASK_LEVELUPTALENT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_LEVELUPTALENT;
    }

    public override byte[] GetPacketArray()
    {
        // Produces the bytes from the live field, so any field changes must come before this call.
        return ProtobufPacket.CG_ASK_LEVELUPTALENT.SerializeToBytes(m_packet);
    }
}
