/// <summary>
/// Wraps CG_POWERUPTIPS_OPT; its message ID is MessageID.CGMessageID.CG_POWERUPTIPS_OPT.
/// </summary>
public class CG_POWERUPTIPS_OPT_PAK : ProtoPacket
{
    ProtobufPacket.CG_POWERUPTIPS_OPT m_packet = new ProtobufPacket.CG_POWERUPTIPS_OPT();

    // optType 0 asks to open the power-up tips (KnapsackWindow sends 0 when it opens them)
    public enum OptType
    {
        REQUEST_OPEN = 0,
    }

    public ProtobufPacket.CG_POWERUPTIPS_OPT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_POWERUPTIPS_OPT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_POWERUPTIPS_OPT.SerializeToBytes(m_packet);
    }
}
