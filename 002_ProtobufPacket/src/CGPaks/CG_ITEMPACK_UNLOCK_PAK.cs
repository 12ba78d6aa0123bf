/// <summary>
/// Wraps CG_ITEMPACK_UNLOCK; its message ID is MessageID.CGMessageID.CG_ITEMPACK_UNLOCK.
/// </summary>
public class CG_ITEMPACK_UNLOCK_PAK : ProtoPacket
{
    /// <summary>
    /// One message object per wrapper instance is created here, and the data getter and serializer
    /// both refer to it.
    /// </summary>
    ProtobufPacket.CG_ITEMPACK_UNLOCK m_packet = new ProtobufPacket.CG_ITEMPACK_UNLOCK();

    public ProtobufPacket.CG_ITEMPACK_UNLOCK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ITEMPACK_UNLOCK;
    }

    /// <summary>
    /// Serializes m_packet at the time of the call, so the returned bytes follow its current state.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ITEMPACK_UNLOCK.SerializeToBytes(m_packet);
    }
}
