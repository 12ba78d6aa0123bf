/// <summary>
/// Wraps CG_VERIFYCODE_INPUT; its message ID is MessageID.CGMessageID.CG_VERIFYCODE_INPUT.
/// </summary>
public class CG_VERIFYCODE_INPUT_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed per pak; callers fill its fields through the getter-only data property.
    /// </summary>
    ProtobufPacket.CG_VERIFYCODE_INPUT m_packet = new ProtobufPacket.CG_VERIFYCODE_INPUT();

    public ProtobufPacket.CG_VERIFYCODE_INPUT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_VERIFYCODE_INPUT;
    }

    /// <summary>
    /// Serializes whatever data holds now; later edits need another call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_VERIFYCODE_INPUT.SerializeToBytes(m_packet);
    }
}
