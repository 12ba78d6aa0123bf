/*
 * Holds the event's level limits and server level as statics with defaults until UpdateLevel
 * overwrites all four from the server packet.
 */
using ProtobufPacket;

public class MengJingHeYangData
{
    public static int memberLevelMin = 20;
    public static int memberLevelMax = 89;
    public static int leaderLevelMin = 90;
    public static int serverLevel = 1;

    public static void UpdateLevel(GC_MENGJINGHEYANG_LEVEL data)
    {
        memberLevelMin = data.memberLevelMin;
        memberLevelMax = data.memberLevelMax;
        leaderLevelMin = data.leaderLevelMin;
        serverLevel = data.serverLevel;
    }
}
