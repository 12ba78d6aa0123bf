/// <summary>
/// Wraps CG_NEATEN_ITEMPACK; its message ID is MessageID.CGMessageID.CG_NEATEN_ITEMPACK.
/// </summary>
public class CG_NEATEN_ITEMPACK_PAK : ProtoPacket
{
    ProtobufPacket.CG_NEATEN_ITEMPACK m_packet = new ProtobufPacket.CG_NEATEN_ITEMPACK();

    /// <summary>
    /// Read-only access to m_packet; without a setter the message object stays the one built with
    /// the packet.
    /// </summary>
    public ProtobufPacket.CG_NEATEN_ITEMPACK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Under the default unchecked context, only the low 16 bits of the enum value survive this
        // cast.
        return (System.Int16)MessageID.CGMessageID.CG_NEATEN_ITEMPACK;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_NEATEN_ITEMPACK.SerializeToBytes(m_packet);
    }
}
