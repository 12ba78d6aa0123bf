/// <summary>
/// Wraps CG_SUCCESS_DEL_PERSONALSIGN; its message ID is MessageID.CGMessageID.CG_SUCCESS_DEL_PERSONALSIGN.
/// </summary>
public class CG_SUCCESS_DEL_PERSONALSIGN_PAK : ProtoPacket
{
    /// <summary>
    /// The message is created with the wrapper and kept as the only instance it sends.
    /// </summary>
    ProtobufPacket.CG_SUCCESS_DEL_PERSONALSIGN m_packet = new ProtobufPacket.CG_SUCCESS_DEL_PERSONALSIGN();

    /// <summary>
    /// Returns that same instance on every call; callers fill its fields before serialization.
    /// </summary>
    public ProtobufPacket.CG_SUCCESS_DEL_PERSONALSIGN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SUCCESS_DEL_PERSONALSIGN;
    }

    /// <summary>
    /// Bytes reflect whatever was set on m_packet beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SUCCESS_DEL_PERSONALSIGN.SerializeToBytes(m_packet);
    }
}
