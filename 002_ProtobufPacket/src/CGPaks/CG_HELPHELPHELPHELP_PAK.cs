/// <summary>
/// Wraps CG_HELPHELPHELPHELP; its message ID is MessageID.CGMessageID.CG_HELPHELPHELPHELP.
/// </summary>
public class CG_HELPHELPHELPHELP_PAK : ProtoPacket
{
    /// <summary>
    /// Every wrapper instance allocates its own message here, and that object is what data returns
    /// and what GetPacketArray encodes.
    /// </summary>
    ProtobufPacket.CG_HELPHELPHELPHELP m_packet = new ProtobufPacket.CG_HELPHELPHELPHELP();

    public ProtobufPacket.CG_HELPHELPHELPHELP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HELPHELPHELPHELP;
    }

    /// <summary>
    /// Serializes the current m_packet on each call, and no bytes are kept in the wrapper
    /// afterwards.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HELPHELPHELPHELP.SerializeToBytes(m_packet);
    }
}
