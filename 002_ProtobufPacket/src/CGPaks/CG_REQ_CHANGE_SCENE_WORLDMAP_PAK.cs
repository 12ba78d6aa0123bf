/// <summary>
/// Wraps CG_REQ_CHANGE_SCENE_WORLDMAP; its message ID is MessageID.CGMessageID.CG_REQ_CHANGE_SCENE_WORLDMAP.
/// </summary>
public class CG_REQ_CHANGE_SCENE_WORLDMAP_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQ_CHANGE_SCENE_WORLDMAP m_packet = new ProtobufPacket.CG_REQ_CHANGE_SCENE_WORLDMAP();

    /// <summary>
    /// Has no setter, so outside code can reach the message but cannot assign a different one to
    /// this packet.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHANGE_SCENE_WORLDMAP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Under C#'s default unchecked context, the explicit cast to Int16 keeps only the low 16
        // bits of the enum value.
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHANGE_SCENE_WORLDMAP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHANGE_SCENE_WORLDMAP.SerializeToBytes(m_packet);
    }
}
