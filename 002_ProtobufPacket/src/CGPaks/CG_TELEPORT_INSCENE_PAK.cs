/// <summary>
/// Wraps CG_TELEPORT_INSCENE; its message ID is MessageID.CGMessageID.CG_TELEPORT_INSCENE.
/// </summary>
public class CG_TELEPORT_INSCENE_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline, so each new pak carries an empty message ready to fill.
    /// </summary>
    ProtobufPacket.CG_TELEPORT_INSCENE m_packet = new ProtobufPacket.CG_TELEPORT_INSCENE();

    public ProtobufPacket.CG_TELEPORT_INSCENE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TELEPORT_INSCENE;
    }

    /// <summary>
    /// Output reflects the fields set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TELEPORT_INSCENE.SerializeToBytes(m_packet);
    }
}
