/*
 * Receives the copy scene reward packet and does nothing with it.
 */
using Games.GlobeDefine;
using Games.Mission;

public class GC_RET_COPYSCENE_REWARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_COPYSCENE_REWARD packet)
    {
    }

}
