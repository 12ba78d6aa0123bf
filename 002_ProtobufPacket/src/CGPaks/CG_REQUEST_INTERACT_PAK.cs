/// <summary>
/// Wraps CG_REQUEST_INTERACT; its message ID is MessageID.CGMessageID.CG_REQUEST_INTERACT.
/// </summary>
public class CG_REQUEST_INTERACT_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQUEST_INTERACT m_packet = new ProtobufPacket.CG_REQUEST_INTERACT();

    /// <summary>
    /// No setter is declared, so the message object cannot be swapped from outside the packet.
    /// </summary>
    public ProtobufPacket.CG_REQUEST_INTERACT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The result depends only on the packet type, not on the message's contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQUEST_INTERACT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQUEST_INTERACT.SerializeToBytes(m_packet);
    }
}
