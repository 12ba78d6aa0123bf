/// <summary>
/// Wraps CG_REQ_CHANGE_SCENE_FEITIAN; its message ID is MessageID.CGMessageID.CG_REQ_CHANGE_SCENE_FEITIAN.
/// </summary>
public class CG_REQ_CHANGE_SCENE_FEITIAN_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the packet object and never reassigned here, so data and GetPacketArray always
    /// share this one message.
    /// </summary>
    ProtobufPacket.CG_REQ_CHANGE_SCENE_FEITIAN m_packet = new ProtobufPacket.CG_REQ_CHANGE_SCENE_FEITIAN();

    public ProtobufPacket.CG_REQ_CHANGE_SCENE_FEITIAN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHANGE_SCENE_FEITIAN;
    }

    public override byte[] GetPacketArray()
    {
        // Uses the static serializer of m_packet's own generated type on its state at call time.
        return ProtobufPacket.CG_REQ_CHANGE_SCENE_FEITIAN.SerializeToBytes(m_packet);
    }
}
