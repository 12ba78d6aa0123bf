/// <summary>
/// Wraps CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS; its message ID is MessageID.CGMessageID.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS.
/// </summary>
public class CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline with the wrapper and exposed read-only, so this field is the only message
    /// GetPacketArray ever serializes.
    /// </summary>
    ProtobufPacket.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS m_packet = new ProtobufPacket.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS();

    public ProtobufPacket.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS;
    }

    public override byte[] GetPacketArray()
    {
        // Returns the generated serializer's bytes for m_packet as it stands, with no header or
        // message ID added.
        return ProtobufPacket.CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS.SerializeToBytes(m_packet);
    }
}
