/// <summary>
/// Wraps CG_ASK_SELFROLEVIEWINFO; its message ID is MessageID.CGMessageID.CG_ASK_SELFROLEVIEWINFO.
/// </summary>
public class CG_ASK_SELFROLEVIEWINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper; data returns this object itself, so edits through it are kept.
    /// </summary>
    ProtobufPacket.CG_ASK_SELFROLEVIEWINFO m_packet = new ProtobufPacket.CG_ASK_SELFROLEVIEWINFO();

    public ProtobufPacket.CG_ASK_SELFROLEVIEWINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short message ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_SELFROLEVIEWINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message, so set the fields through data before this call.
        return ProtobufPacket.CG_ASK_SELFROLEVIEWINFO.SerializeToBytes(m_packet);
    }
}
