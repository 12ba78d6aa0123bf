/// <summary>
/// Wraps CG_ASKCHANGETOELITENPC; its message ID is MessageID.CGMessageID.CG_ASKCHANGETOELITENPC.
/// </summary>
public class CG_ASKCHANGETOELITENPC_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline; since no setter exists, every call to data returns this same field.
    /// </summary>
    ProtobufPacket.CG_ASKCHANGETOELITENPC m_packet = new ProtobufPacket.CG_ASKCHANGETOELITENPC();

    public ProtobufPacket.CG_ASKCHANGETOELITENPC data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKCHANGETOELITENPC;
    }

    public override byte[] GetPacketArray()
    {
        // Produces bytes from m_packet's current contents, so any field left unset is serialized
        // with whatever value it holds.
        return ProtobufPacket.CG_ASKCHANGETOELITENPC.SerializeToBytes(m_packet);
    }
}
