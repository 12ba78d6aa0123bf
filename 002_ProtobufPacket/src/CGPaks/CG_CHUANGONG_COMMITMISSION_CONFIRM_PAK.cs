/// <summary>
/// Wraps CG_CHUANGONG_COMMITMISSION_CONFIRM; its message ID is MessageID.CGMessageID.CG_CHUANGONG_COMMITMISSION_CONFIRM.
/// </summary>
public class CG_CHUANGONG_COMMITMISSION_CONFIRM_PAK : ProtoPacket
{
    /// <summary>
    /// Made along with the wrapper and never reassigned, so data cannot hand out null.
    /// </summary>
    ProtobufPacket.CG_CHUANGONG_COMMITMISSION_CONFIRM m_packet = new ProtobufPacket.CG_CHUANGONG_COMMITMISSION_CONFIRM();

    public ProtobufPacket.CG_CHUANGONG_COMMITMISSION_CONFIRM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID and the bytes from GetPacketArray both name CG_CHUANGONG_COMMITMISSION_CONFIRM;
        // change one and the other must change with it, and the ID must fit in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_CHUANGONG_COMMITMISSION_CONFIRM;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet at the moment of the call, so set its fields through data before
        // calling.
        return ProtobufPacket.CG_CHUANGONG_COMMITMISSION_CONFIRM.SerializeToBytes(m_packet);
    }
}
