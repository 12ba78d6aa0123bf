/*
 * Copies the recharge-double state from the packet into the player data pool, then asks the
 * recharge window to re-sign its items if that window exists. The fields fall into two groups. The
 * base group holds LeftTime values for each fixed price tier plus one any-amount value. The
 * activity group holds an in-activity flag, begin and end values, and its own per-tier LeftTime
 * values. Every field is overwritten on each packet, and a null packet returns before anything is
 * written.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_RECHARGEDOUBLE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_RECHARGEDOUBLE packet)
    {
        if (packet == null)
            return;

        GameManager.PlayerDataPool.IsOpenRechargeDouble = packet.isopen;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan1_LeftTime = packet.baseleftyuan1;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan6_LeftTime = packet.baseleftyuan6;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan30_LeftTime = packet.baseleftyuan30;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan50_LeftTime = packet.baseleftyuan50;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan98_LeftTime = packet.baseleftyuan98;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan198_LeftTime = packet.baseleftyuan198;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan328_LeftTime = packet.baseleftyuan328;
        GameManager.PlayerDataPool.Rechargedouble_Base_Yuan648_LeftTime = packet.baseleftyuan648;
        // The any-amount entry is a left value rather than a LeftTime, and the activity group has
        // no matching field.
        GameManager.PlayerDataPool.Rechargedouble_Base_Anynum_LeftValue = packet.baseleftanynum;

        GameManager.PlayerDataPool.IsInRechargedoubleActivity = packet.isinact;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Begin = packet.actbegin;
        GameManager.PlayerDataPool.Rechargedouble_Activity_End = packet.actend;

        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan1_LeftTime = packet.actleftyuan1;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan6_LeftTime = packet.actleftyuan6;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan30_LeftTime = packet.actleftyuan30;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan50_LeftTime = packet.actleftyuan50;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan98_LeftTime = packet.actleftyuan98;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan198_LeftTime = packet.actleftyuan198;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan328_LeftTime = packet.actleftyuan328;
        GameManager.PlayerDataPool.Rechargedouble_Activity_Yuan648_LeftTime = packet.actleftyuan648;

        // The window refresh comes last, so it reads the values just written.
        if (null != RechargeWindow.Instance())
        {
            RechargeWindow.Instance().ResignRechargeItems();
        }
    }
}
