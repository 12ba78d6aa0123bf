/// <summary>
/// Wraps CG_UPGRADE_FELLOW_STARLEVEL; its message ID is MessageID.CGMessageID.CG_UPGRADE_FELLOW_STARLEVEL.
/// </summary>
public class CG_UPGRADE_FELLOW_STARLEVEL_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the pak; data exposes it without offering a setter.
    /// </summary>
    ProtobufPacket.CG_UPGRADE_FELLOW_STARLEVEL m_packet = new ProtobufPacket.CG_UPGRADE_FELLOW_STARLEVEL();

    public ProtobufPacket.CG_UPGRADE_FELLOW_STARLEVEL data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Cast to System.Int16, the return type the ProtoPacket override requires.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_UPGRADE_FELLOW_STARLEVEL;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_UPGRADE_FELLOW_STARLEVEL.SerializeToBytes(m_packet);
    }
}
