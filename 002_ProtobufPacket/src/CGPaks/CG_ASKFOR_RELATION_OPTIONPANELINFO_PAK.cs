/// <summary>
/// Wraps CG_ASKFOR_RELATION_OPTIONPANELINFO; its message ID is MessageID.CGMessageID.CG_ASKFOR_RELATION_OPTIONPANELINFO.
/// </summary>
public class CG_ASKFOR_RELATION_OPTIONPANELINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Built at construction, so data always returns a message object ready to be filled in.
    /// </summary>
    ProtobufPacket.CG_ASKFOR_RELATION_OPTIONPANELINFO m_packet = new ProtobufPacket.CG_ASKFOR_RELATION_OPTIONPANELINFO();

    public ProtobufPacket.CG_ASKFOR_RELATION_OPTIONPANELINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Cast from the enum member to Int16; the member's value must stay within the signed
        // 16-bit range.
        return (System.Int16)MessageID.CGMessageID.CG_ASKFOR_RELATION_OPTIONPANELINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Reads m_packet at call time, so set its fields through data before calling this.
        return ProtobufPacket.CG_ASKFOR_RELATION_OPTIONPANELINFO.SerializeToBytes(m_packet);
    }
}
