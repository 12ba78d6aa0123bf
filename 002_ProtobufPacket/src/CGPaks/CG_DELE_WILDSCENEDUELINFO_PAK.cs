/// <summary>
/// Wraps CG_DELE_WILDSCENEDUELINFO; its message ID is MessageID.CGMessageID.CG_DELE_WILDSCENEDUELINFO.
/// </summary>
public class CG_DELE_WILDSCENEDUELINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and never replaced, since data has no setter, so it is never null.
    /// </summary>
    ProtobufPacket.CG_DELE_WILDSCENEDUELINFO m_packet = new ProtobufPacket.CG_DELE_WILDSCENEDUELINFO();

    public ProtobufPacket.CG_DELE_WILDSCENEDUELINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID intact only if the enum value fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_DELE_WILDSCENEDUELINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is when called; fill its fields through data beforehand.
        return ProtobufPacket.CG_DELE_WILDSCENEDUELINFO.SerializeToBytes(m_packet);
    }
}
