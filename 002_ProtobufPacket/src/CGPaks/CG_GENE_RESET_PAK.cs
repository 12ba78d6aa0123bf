/// <summary>
/// Wraps CG_GENE_RESET; its message ID is MessageID.CGMessageID.CG_GENE_RESET.
/// </summary>
public class CG_GENE_RESET_PAK : ProtoPacket
{
    /// <summary>
    /// The message object is built once per wrapper, and data returns this field while
    /// GetPacketArray encodes it.
    /// </summary>
    ProtobufPacket.CG_GENE_RESET m_packet = new ProtobufPacket.CG_GENE_RESET();

    public ProtobufPacket.CG_GENE_RESET data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GENE_RESET;
    }

    /// <summary>
    /// Each call runs the static SerializeToBytes of the message type on the current m_packet, so
    /// it returns fresh bytes.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GENE_RESET.SerializeToBytes(m_packet);
    }
}
