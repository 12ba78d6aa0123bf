/// <summary>
/// Wraps CG_CATCH_NPC; its message ID is MessageID.CGMessageID.CG_CATCH_NPC.
/// </summary>
public class CG_CATCH_NPC_PAK : ProtoPacket
{
    /// <summary>
    /// Created eagerly, so data never returns null and always returns this instance.
    /// </summary>
    ProtobufPacket.CG_CATCH_NPC m_packet = new ProtobufPacket.CG_CATCH_NPC();

    public ProtobufPacket.CG_CATCH_NPC data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CATCH_NPC;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever was set through data up to this call, so fill fields first.
        return ProtobufPacket.CG_CATCH_NPC.SerializeToBytes(m_packet);
    }
}
