/// <summary>
/// Wraps CG_ENTER_SHENWUTIANJITA; its message ID is MessageID.CGMessageID.CG_ENTER_SHENWUTIANJITA.
/// </summary>
public class CG_ENTER_SHENWUTIANJITA_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created up front; with no setter, it is never swapped or null.
    /// </summary>
    ProtobufPacket.CG_ENTER_SHENWUTIANJITA m_packet = new ProtobufPacket.CG_ENTER_SHENWUTIANJITA();

    public ProtobufPacket.CG_ENTER_SHENWUTIANJITA data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only if it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_ENTER_SHENWUTIANJITA;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values, so fill data before calling.
        return ProtobufPacket.CG_ENTER_SHENWUTIANJITA.SerializeToBytes(m_packet);
    }
}
