/// <summary>
/// Wraps CG_SAVE_PERSONALSPACEINFO; its message ID is MessageID.CGMessageID.CG_SAVE_PERSONALSPACEINFO.
/// </summary>
public class CG_SAVE_PERSONALSPACEINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per wrapper by this initializer and never reassigned afterwards.
    /// </summary>
    ProtobufPacket.CG_SAVE_PERSONALSPACEINFO m_packet = new ProtobufPacket.CG_SAVE_PERSONALSPACEINFO();

    /// <summary>
    /// Read-only: callers mutate the returned message rather than assigning a new one.
    /// </summary>
    public ProtobufPacket.CG_SAVE_PERSONALSPACEINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SAVE_PERSONALSPACEINFO;
    }

    /// <summary>
    /// The bytes capture m_packet's state at the time GetPacketArray is called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SAVE_PERSONALSPACEINFO.SerializeToBytes(m_packet);
    }
}
