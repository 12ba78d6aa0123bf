using System;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// The item compensation offer the server sent last (GC_ITEMCOMPENSATE_SYNCINFO): two tiers, each
/// claimable once a day while days are left and the day's activeness reaches the tier's need. The
/// welfare red dot shows while a tier can be claimed and the window was not opened today.
/// </summary>
public static class ItemCompensateData
{
    private static GC_ITEMCOMPENSATE_SYNCINFO m_Info = null;

    public static GC_ITEMCOMPENSATE_SYNCINFO Info
    {
        get { return m_Info; }
    }

    public static void UpdateData(GC_ITEMCOMPENSATE_SYNCINFO packet)
    {
        m_Info = packet;
    }

    /// <summary>
    /// Whether some tier can be claimed now.
    /// </summary>
    public static bool HasItemToGet()
    {
        if (m_Info == null || m_Info.totalDay <= 0 || GameManager.PlayerDataPool == null)
        {
            return false;
        }
        int activeness = GameManager.PlayerDataPool.ActivenessValue;
        if (!m_Info.bGetItem1 && activeness >= GlobeVar._GameConfig.m_ItemCompensateActiveness1)
        {
            return true;
        }
        if (!m_Info.bGetItem2 && activeness >= GlobeVar._GameConfig.m_ItemCompensateActiveness2)
        {
            return true;
        }
        return false;
    }

    public static bool IsTipItem()
    {
        if (!HasItemToGet())
        {
            return false;
        }
        return PlayerPreferenceData.ItemCompensateTipDay != Utils.DateToNumeralDay(DateTime.Now);
    }

    public static void UpdateRedDotShow()
    {
        if (FuLiRootController.Instance() != null)
        {
            FuLiRootController.Instance().UpdateItemCompensateRedDot();
        }
        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
    }
}
