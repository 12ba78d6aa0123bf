/// <summary>
/// Wraps CG_GMCMDSTR; its message ID is MessageID.CGMessageID.CG_GMCMDSTR.
/// </summary>
public class CG_GMCMDSTR_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is allocated by the field initializer, so data never sees an unset
    /// field on a constructed wrapper.
    /// </summary>
    ProtobufPacket.CG_GMCMDSTR m_packet = new ProtobufPacket.CG_GMCMDSTR();

    public ProtobufPacket.CG_GMCMDSTR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GMCMDSTR;
    }

    /// <summary>
    /// Encodes the current m_packet on every call, since this class keeps no cached byte array.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GMCMDSTR.SerializeToBytes(m_packet);
    }
}
