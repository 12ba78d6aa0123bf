using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_FIRSTCHARGEFLAG_Handler
{
    /// <summary>First-charge offer: whether it is open, whether its award was taken, and the rewards shown by the first-charge window.</summary>
    public static void ReceivePacket(GC_SYNC_FIRSTCHARGEFLAG packet)
    {
        GlobeVar._GameConfig.m_bOpenFirstCharge = packet.isopen;
        GameManager.PlayerDataPool.GetFirstChargeAward = packet.firstget;
        FirstCharge.m_WeaponId = packet.weaponid;
        FirstCharge.m_ToolId = packet.toolid;
        FirstCharge.m_ToolCount = packet.toolcount;
        FirstCharge.m_SilverCount = packet.silver;
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().m_FirstChargeRedDot.SetActive(FirstCharge.IsNeedClickToday());
        }
    }
}
