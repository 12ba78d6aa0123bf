/// <summary>
/// Wraps CG_SWORDTEAM_INVITE_CONFIRM; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_INVITE_CONFIRM.
/// </summary>
public class CG_SWORDTEAM_INVITE_CONFIRM_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; there is no setter, so the wrapped message cannot be swapped.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_INVITE_CONFIRM m_packet = new ProtobufPacket.CG_SWORDTEAM_INVITE_CONFIRM();

    public ProtobufPacket.CG_SWORDTEAM_INVITE_CONFIRM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_INVITE_CONFIRM;
    }

    /// <summary>
    /// Serializes the message as filled in through data, at the moment this is called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_INVITE_CONFIRM.SerializeToBytes(m_packet);
    }
}
