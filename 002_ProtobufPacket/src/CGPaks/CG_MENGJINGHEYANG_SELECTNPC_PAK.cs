/// <summary>
/// Wraps CG_MENGJINGHEYANG_SELECTNPC; its message ID is MessageID.CGMessageID.CG_MENGJINGHEYANG_SELECTNPC.
/// </summary>
public class CG_MENGJINGHEYANG_SELECTNPC_PAK : ProtoPacket
{
    ProtobufPacket.CG_MENGJINGHEYANG_SELECTNPC m_packet = new ProtobufPacket.CG_MENGJINGHEYANG_SELECTNPC();

    /// <summary>
    /// There is no setter, so outside code can read the message but cannot assign a different one
    /// to this packet.
    /// </summary>
    public ProtobufPacket.CG_MENGJINGHEYANG_SELECTNPC data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The explicit enum-to-Int16 cast keeps only the low 16 bits under C#'s default unchecked
        // context.
        return (System.Int16)MessageID.CGMessageID.CG_MENGJINGHEYANG_SELECTNPC;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MENGJINGHEYANG_SELECTNPC.SerializeToBytes(m_packet);
    }
}
