///
/// GC_RETENEMYMEMINFO Handler
///
public class GC_RETENEMYMEMINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RETENEMYMEMINFO packet)
    {
        // Member updates are dropped when the enemy member list instance does not exist.
        if (null != EnemyMemList.Instance())
            EnemyMemList.Instance().UpdateMember(packet);
    }
}
