/// <summary>
/// Wraps CG_CHALLENGERANKLIST_REQ; its message ID is MessageID.CGMessageID.CG_CHALLENGERANKLIST_REQ.
/// </summary>
public class CG_CHALLENGERANKLIST_REQ_PAK : ProtoPacket
{
    /// <summary>
    /// The single payload, built up front so data and serialization always share it.
    /// </summary>
    ProtobufPacket.CG_CHALLENGERANKLIST_REQ m_packet = new ProtobufPacket.CG_CHALLENGERANKLIST_REQ();

    public ProtobufPacket.CG_CHALLENGERANKLIST_REQ data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the enum member cast to Int16, the same for every instance of this type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHALLENGERANKLIST_REQ;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is now; later edits through data need another call.
        return ProtobufPacket.CG_CHALLENGERANKLIST_REQ.SerializeToBytes(m_packet);
    }
}
