/// <summary>
/// Wraps CG_HELP_TIANYIN; its message ID is MessageID.CGMessageID.CG_HELP_TIANYIN.
/// </summary>
public class CG_HELP_TIANYIN_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction, this single message object is the shared state behind both data and
    /// GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_HELP_TIANYIN m_packet = new ProtobufPacket.CG_HELP_TIANYIN();

    public ProtobufPacket.CG_HELP_TIANYIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HELP_TIANYIN;
    }

    /// <summary>
    /// The bytes come from m_packet as it stands at call time, encoded through the type's static
    /// SerializeToBytes.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HELP_TIANYIN.SerializeToBytes(m_packet);
    }
}
