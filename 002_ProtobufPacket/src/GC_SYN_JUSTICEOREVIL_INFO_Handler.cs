using ProtobufPacket;

/// <summary>
/// 只用于轻功技能
/// 在使用轻功技能时，如果被玩家、怪物或NPC打到需要告诉客户端一段时间内轻功技能不可用
/// 此协议作为轻功技能不可用的开始时间
/// 其结束时间在协议集合中找到轻功技能的描述为JusticeOrEvilCD的数值
/// 时间单位为秒
/// </summary>
public class GC_SYN_JUSTICEOREVIL_INFO_Handler
{
    public static void ReceivePacket(GC_SYN_JUSTICEOREVIL_INFO packet)
    {
        // Hands the packet to the player data pool. The time unit is seconds, as described above.
        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
