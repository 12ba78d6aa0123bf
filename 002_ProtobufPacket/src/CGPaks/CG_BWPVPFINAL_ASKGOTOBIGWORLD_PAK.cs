/// <summary>
/// Wraps CG_BWPVPFINAL_ASKGOTOBIGWORLD; its message ID is MessageID.CGMessageID.CG_BWPVPFINAL_ASKGOTOBIGWORLD.
/// </summary>
public class CG_BWPVPFINAL_ASKGOTOBIGWORLD_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never replaced, so data always returns this same object.
    /// </summary>
    ProtobufPacket.CG_BWPVPFINAL_ASKGOTOBIGWORLD m_packet = new ProtobufPacket.CG_BWPVPFINAL_ASKGOTOBIGWORLD();

    public ProtobufPacket.CG_BWPVPFINAL_ASKGOTOBIGWORLD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The enum member is narrowed to Int16 to satisfy the base signature for the message ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BWPVPFINAL_ASKGOTOBIGWORLD;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect m_packet as it stands now, so set its fields through data beforehand.
        return ProtobufPacket.CG_BWPVPFINAL_ASKGOTOBIGWORLD.SerializeToBytes(m_packet);
    }
}
