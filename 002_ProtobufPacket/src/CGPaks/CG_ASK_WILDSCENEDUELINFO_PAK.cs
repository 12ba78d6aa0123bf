/// <summary>
/// Wraps CG_ASK_WILDSCENEDUELINFO; its message ID is MessageID.CGMessageID.CG_ASK_WILDSCENEDUELINFO.
/// </summary>
public class CG_ASK_WILDSCENEDUELINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never reassigned, so data and serialization share this message.
    /// </summary>
    ProtobufPacket.CG_ASK_WILDSCENEDUELINFO m_packet = new ProtobufPacket.CG_ASK_WILDSCENEDUELINFO();

    public ProtobufPacket.CG_ASK_WILDSCENEDUELINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed per wrapper type, so it is the same whatever fields are set.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_WILDSCENEDUELINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Reads m_packet as it is now, so set its fields through data before calling.
        return ProtobufPacket.CG_ASK_WILDSCENEDUELINFO.SerializeToBytes(m_packet);
    }
}
