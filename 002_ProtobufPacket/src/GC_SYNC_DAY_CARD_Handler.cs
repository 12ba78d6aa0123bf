/*
 * Copies the day card state into the game config and the player data pool, then rebuilds the day
 * card window and sets the charge window's day card red dot.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_DAY_CARD_Handler
{
    /// <summary>Day card state: which of the three layouts are open, their taken flags and needs, and today's recharge.</summary>
    public static void ReceivePacket(GC_SYNC_DAY_CARD packet)
    {
        // GC_SYNC_GAMECONFIG also writes m_bOpenDayCard, m_bOpenDayCard2 and m_bOpenDayCard3, so
        // whichever of the two packets is handled last decides these switches.
        GlobeVar._GameConfig.m_bOpenDayCard = packet.isopen;
        GameManager.PlayerDataPool.GetDayCardAward = packet.getaward;
        GlobeVar._GameConfig.m_bOpenDayCard2 = packet.is2open;
        GameManager.PlayerDataPool.GetDayCard2Award = packet.is2get;
        GlobeVar._GameConfig.m_nDayCard2NeedNum = packet.neednum;
        GlobeVar._GameConfig.m_bOpenDayCard3 = packet.is3open;
        GameManager.PlayerDataPool.GetDayCard3Award = packet.is3get;
        GlobeVar._GameConfig.m_nDayCard3NeedNum = packet.need3num;
        GameManager.PlayerDataPool.RechargeNumToday = packet.todaynum;
        // InitWin runs only after every field is stored, so the window is rebuilt from the new
        // values.
        if (DayCard.Instance() != null)
        {
            DayCard.Instance().InitWin();
        }
        if (ChargeController.Instance() != null)
        {
            // DayCard.IsNeedClickToday is called after the stored state changes, so the red dot
            // follows the new state.
            ChargeController.Instance().m_DayCardRedDot.SetActive(DayCard.IsNeedClickToday());
        }
    }
}
