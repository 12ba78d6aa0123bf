/// <summary>
/// Wraps CG_EXAM_ASKSTATE; its message ID is MessageID.CGMessageID.CG_EXAM_ASKSTATE.
/// </summary>
public class CG_EXAM_ASKSTATE_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created up front and never reassigned.
    /// </summary>
    ProtobufPacket.CG_EXAM_ASKSTATE m_packet = new ProtobufPacket.CG_EXAM_ASKSTATE();

    public ProtobufPacket.CG_EXAM_ASKSTATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only while it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_EXAM_ASKSTATE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state; set fields through data first.
        return ProtobufPacket.CG_EXAM_ASKSTATE.SerializeToBytes(m_packet);
    }
}
