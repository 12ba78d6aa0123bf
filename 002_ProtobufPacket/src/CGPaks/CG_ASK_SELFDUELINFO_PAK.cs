/// <summary>
/// Wraps CG_ASK_SELFDUELINFO; its message ID is MessageID.CGMessageID.CG_ASK_SELFDUELINFO.
/// </summary>
public class CG_ASK_SELFDUELINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created eagerly, so data always hands back this same non-null message.
    /// </summary>
    ProtobufPacket.CG_ASK_SELFDUELINFO m_packet = new ProtobufPacket.CG_ASK_SELFDUELINFO();

    public ProtobufPacket.CG_ASK_SELFDUELINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The returned ID is fixed per wrapper type: the enum member cast to Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_SELFDUELINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current field values, so fill them through data beforehand.
        return ProtobufPacket.CG_ASK_SELFDUELINFO.SerializeToBytes(m_packet);
    }
}
