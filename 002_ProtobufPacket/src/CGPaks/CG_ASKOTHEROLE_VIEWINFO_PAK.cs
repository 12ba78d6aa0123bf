/// <summary>
/// Wraps CG_ASKOTHEROLE_VIEWINFO; its message ID is MessageID.CGMessageID.CG_ASKOTHEROLE_VIEWINFO.
/// </summary>
public class CG_ASKOTHEROLE_VIEWINFO_PAK : ProtoPacket
{
    /// <summary>
    /// A new wrapper holds this empty message until the caller sets its fields through data.
    /// </summary>
    ProtobufPacket.CG_ASKOTHEROLE_VIEWINFO m_packet = new ProtobufPacket.CG_ASKOTHEROLE_VIEWINFO();

    public ProtobufPacket.CG_ASKOTHEROLE_VIEWINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKOTHEROLE_VIEWINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet at the moment of the call; edits made afterwards need another call.
        return ProtobufPacket.CG_ASKOTHEROLE_VIEWINFO.SerializeToBytes(m_packet);
    }
}
