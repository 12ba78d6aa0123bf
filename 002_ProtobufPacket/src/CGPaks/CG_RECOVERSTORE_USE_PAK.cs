/// <summary>
/// Wraps CG_RECOVERSTORE_USE; its message ID is MessageID.CGMessageID.CG_RECOVERSTORE_USE.
/// </summary>
public class CG_RECOVERSTORE_USE_PAK : ProtoPacket
{
    ProtobufPacket.CG_RECOVERSTORE_USE m_packet = new ProtobufPacket.CG_RECOVERSTORE_USE();

    /// <summary>
    /// Read-only access; without a setter the message stays the one built along with this packet.
    /// </summary>
    public ProtobufPacket.CG_RECOVERSTORE_USE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Under the default unchecked context, only the low 16 bits of the enum value survive this
        // cast.
        return (System.Int16)MessageID.CGMessageID.CG_RECOVERSTORE_USE;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RECOVERSTORE_USE.SerializeToBytes(m_packet);
    }
}
