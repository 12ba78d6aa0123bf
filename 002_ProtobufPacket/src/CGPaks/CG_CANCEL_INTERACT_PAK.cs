/// <summary>
/// Wraps CG_CANCEL_INTERACT; its message ID is MessageID.CGMessageID.CG_CANCEL_INTERACT.
/// </summary>
public class CG_CANCEL_INTERACT_PAK : ProtoPacket
{
    /// <summary>
    /// The single payload per wrapper, shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_CANCEL_INTERACT m_packet = new ProtobufPacket.CG_CANCEL_INTERACT();

    public ProtobufPacket.CG_CANCEL_INTERACT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CANCEL_INTERACT;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect the message at call time, so edits through data must come first.
        return ProtobufPacket.CG_CANCEL_INTERACT.SerializeToBytes(m_packet);
    }
}
