/*
 * Drives a second fund panel whose levels and values come from two parallel server lists,
 * samsaraGrowUp_Levels and samsaraGrowUp_YBs, not from fixed fields. Awake builds one entry per
 * index up to the shorter list's length and stores it by its level in m_DicItem, and OnEnable
 * refreshes the totals and entries. A listed level counts as claimed when it is at or below
 * samsaraGrowUp_AlreadyLevel and that value is positive. The static helpers expose the
 * level-to-value map, the next claimable level and whether the entry point needs attention.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class ChengZhangJiJin_Fei : UIControllerBase<ChengZhangJiJin_Fei>
{
    /// <summary>
    /// In this class they serve only as bounds in IsNeedClickToday and CalcNextCanGetLevel; the
    /// entries themselves come from the lists.
    /// </summary>
    public const int PA_SAMSARAGROWUP_MINLEVEL = 151;
    public const int PA_SAMSARAGROWUP_MAXLEVEL = 251;
    public GameObject m_ChengZhangItem;
    public UILabel m_AllAccrual;
    public UILabel m_AlreadyAccrual;
    public UIGrid m_ItemGrid;
    public GameObject m_BuyBt;
    private Dictionary<int, GameObject> m_DicItem = new Dictionary<int, GameObject>();
    public static bool bFirstLogin = false;
    void Awake()
    {
        SetInstance(this);
        InitThisUI();
    }
    void OnEnable()
    {
        UpdateThisUI();
        bFirstLogin = false;

        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().UpdateChengZhangJiJin_FeiRedDot();
        }
    }


    private void InitThisUI()
    {
        if (m_DicItem == null)
        {
            m_DicItem = new Dictionary<int, GameObject>();
        }
        m_DicItem.Clear();

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return;
        }
        m_BuyBt.SetActive(!GameManager.PlayerDataPool.mPayActData.samsaraGrowUp);

        // Index i pairs Levels[i] with YBs[i], and any extra entries in the longer list are
        // ignored here.
        int nCount = Mathf.Min(GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_Levels.Count, GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_YBs.Count);
        for (int i = 0; i < nCount; i++)
        {
            int nNormalLevel = GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_Levels[i];
            int nChangeLevel = 0;
            if (nNormalLevel <= GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel 
                && GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel > 0)
            {
                // Claimed entries are named level + 1000; for example, 161 becomes 1161 once
                // samsaraGrowUp_AlreadyLevel is 161 or more.
                nChangeLevel = nNormalLevel + 1000;
            }
            else
            {
                nChangeLevel = nNormalLevel;
            }
            GameObject obj = AssetManager.InstantiateObjToParent(m_ChengZhangItem, m_ItemGrid.transform, nChangeLevel.ToString());
            if (obj == null)
            {
                continue;
            }
            // A level listed twice gets two objects, but only the later one stays in m_DicItem and
            // is refreshed.
            if (m_DicItem.ContainsKey(nNormalLevel))
            {
                m_DicItem[nNormalLevel] = obj;
            }
            else
            {
                m_DicItem.Add(nNormalLevel, obj);
            }


            ChengZhangItem_Fei item = obj.GetComponent<ChengZhangItem_Fei>();
            if (item != null)
            {
                item.SetData(nNormalLevel);
            }
        }
        m_ItemGrid.repositionNow = true;
    }

    public void UpdateThisUI()
    {
        m_AllAccrual.text = CalcAllAccrual().ToString();
        m_AlreadyAccrual.text = CalcAlreadyAccrual().ToString();

        foreach (int nLevel in m_DicItem.Keys)
        {
            if (!m_DicItem.ContainsKey(nLevel))
            {
                continue;
            }
            GameObject itemObj = m_DicItem[nLevel];
            if (itemObj == null)
            {
                continue;
            }
            ChengZhangItem_Fei item = itemObj.GetComponent<ChengZhangItem_Fei>();
            if (item != null)
            {
                item.SetData(nLevel);
            }
        }
    }

    int CalcAllAccrual()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return 0;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return 0;
        }
        GC_SYNC_PAYACT_DATA data = GameManager.PlayerDataPool.mPayActData;
        if (data == null)
        {
            return 0;
        }

        int nAllAccrual = 0;
        // Sums the whole YBs list, not just the part paired with a level. With 3 levels and 4
        // values, the fourth value is counted here but never in CalcAlreadyAccrual.
        for (int i = 0; i < data.samsaraGrowUp_YBs.Count; i++)
        {
            nAllAccrual += data.samsaraGrowUp_YBs[i];
        }
        return nAllAccrual;
    }

    int CalcAlreadyAccrual()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return 0;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return 0;
        }
        GC_SYNC_PAYACT_DATA data = GameManager.PlayerDataPool.mPayActData;
        if (data == null)
        {
            return 0;
        }

        int nAlreadyAccrual = 0;
        int nCount = Mathf.Min(data.samsaraGrowUp_Levels.Count, data.samsaraGrowUp_YBs.Count);
        for (int i = 0; i < nCount; i++)
        {
            int nLevel = data.samsaraGrowUp_Levels[i];
            // Example: Levels 151, 161, 171 with AlreadyLevel 161 adds the first two values.
            if (nLevel <= data.samsaraGrowUp_AlreadyLevel && data.samsaraGrowUp_AlreadyLevel > 0)
            {
                nAlreadyAccrual += data.samsaraGrowUp_YBs[i];
            }
        }

        return nAlreadyAccrual;
    }

    public void OnClickGouMai()
    {
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.Charge);
    }



    /// <summary>
    /// Unlike the fixed fund, the keys are only the listed levels, so the map is empty without
    /// data, and a repeated level keeps the later value.
    /// </summary>
    public static Dictionary<int, int> GetGrowUpValues()
    {
        Dictionary<int, int> dicData = new Dictionary<int, int>();
        dicData.Clear();

        if (GameManager.PlayerDataPool == null)
        {
            return dicData;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return dicData;
        }

        GC_SYNC_PAYACT_DATA data = GameManager.PlayerDataPool.mPayActData;

        int nCount = Mathf.Min(data.samsaraGrowUp_Levels.Count, data.samsaraGrowUp_YBs.Count);
        for (int i = 0; i < nCount; i++)
        {
            int nLevel = data.samsaraGrowUp_Levels[i];
            int nYB = data.samsaraGrowUp_YBs[i];
            if (!dicData.ContainsKey(nLevel))
            {
                dicData.Add(nLevel, nYB);
            }
            else
            {
                dicData[nLevel] = nYB;
            }
        }

        return dicData;
    }
    /// <summary>
    /// Makes the same decision as the fixed fund, but adds two config switches and a level 145
    /// floor when the player is known, and uses CalcNextCanGetLevel in place of a fixed step.
    /// </summary>
    public static bool IsNeedClickToday()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPASamsaraGrowUp)
        {
            return false;
        }
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPASamsaraGrowUp_Show)
        {
            return false;
        }
        // Skipped when MainPlayer is null, so an unbought fund can still return true from
        // bFirstLogin below.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 145)
        {
            return false;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return false;
        }
        if (!GameManager.PlayerDataPool.mPayActData.samsaraGrowUp)
        {
            if (bFirstLogin)
            {
                return true;
            }
            return false;
        }
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp
            && ObjManager.MainPlayer.Level >= PA_SAMSARAGROWUP_MINLEVEL)
        {
            if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel == 0)
            {
                return true;
            }
            // Only reached with AlreadyLevel positive, so this is the smallest listed level above
            // it, or 251 if there is none.
            int nNeedLevel = CalcNextCanGetLevel();
            if (ObjManager.MainPlayer.Level >= nNeedLevel
                && GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel > 0
                && GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel < PA_SAMSARAGROWUP_MAXLEVEL)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Returns 251 when anything needed is missing or the fund is not bought, and 151 when nothing
    /// is claimed. Otherwise it scans the list for the smallest level above AlreadyLevel and no
    /// higher than 251. Example: Levels 151, 161, 171 with AlreadyLevel 161 gives 171, and
    /// AlreadyLevel 171 gives 251.
    /// </summary>
    public static int CalcNextCanGetLevel()
    {
        if (ObjManager.MainPlayer == null)
        {
            return PA_SAMSARAGROWUP_MAXLEVEL;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return PA_SAMSARAGROWUP_MAXLEVEL;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return PA_SAMSARAGROWUP_MAXLEVEL;
        }
        if (!GameManager.PlayerDataPool.mPayActData.samsaraGrowUp)
        {
            return PA_SAMSARAGROWUP_MAXLEVEL;
        }
        if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel == 0)
        {
            return PA_SAMSARAGROWUP_MINLEVEL;
        }

        int nNowGetLevel = GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel;
        int nResultLevel = PA_SAMSARAGROWUP_MAXLEVEL;
        for (int i = 0; i < GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_Levels.Count; i++)
        {
            int nTempLevel = GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_Levels[i];
            // Because the scan starts at 251 and compares with <=, list levels above 251 are never
            // returned, while a level of exactly 251 can be.
            if (nTempLevel > nNowGetLevel && nTempLevel <= nResultLevel)
            {
                nResultLevel = nTempLevel;
            }
        }
        return nResultLevel;
    }
}
