/// <summary>
/// Wraps CG_ASK_BINDPHONEBONUS; its message ID is MessageID.CGMessageID.CG_ASK_BINDPHONEBONUS.
/// </summary>
public class CG_ASK_BINDPHONEBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// Created together with the wrapper and never reassigned by the class, so data always refers
    /// to this message.
    /// </summary>
    ProtobufPacket.CG_ASK_BINDPHONEBONUS m_packet = new ProtobufPacket.CG_ASK_BINDPHONEBONUS();

    public ProtobufPacket.CG_ASK_BINDPHONEBONUS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_BINDPHONEBONUS;
    }

    public override byte[] GetPacketArray()
    {
        // Returns the serialized bytes of m_packet at call time, so fill in the message before
        // calling.
        return ProtobufPacket.CG_ASK_BINDPHONEBONUS.SerializeToBytes(m_packet);
    }
}
