/// <summary>
/// Wraps CG_GENE_INCEXP; its message ID is MessageID.CGMessageID.CG_GENE_INCEXP.
/// </summary>
public class CG_GENE_INCEXP_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper instance creates its own message object when it is constructed, and both data
    /// and GetPacketArray read this one field.
    /// </summary>
    ProtobufPacket.CG_GENE_INCEXP m_packet = new ProtobufPacket.CG_GENE_INCEXP();

    public ProtobufPacket.CG_GENE_INCEXP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GENE_INCEXP;
    }

    /// <summary>
    /// Encodes m_packet as it stands at the moment of the call, since no bytes are cached between
    /// calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GENE_INCEXP.SerializeToBytes(m_packet);
    }
}
