/*
 * Drives the growth-fund panel, which lists one entry per level from 20 to 150 in steps of 5, for
 * 27 entries in all. Awake builds the entries once from GameManager.PlayerDataPool.mPayActData and
 * stores them by level in m_DicItem. Each OnEnable then refreshes the two totals and every stored
 * entry from the same data. Per-level values come from 27 fixed fields on GC_SYNC_PAYACT_DATA, and
 * every array of them must stay in level order because index i is read as level 20 + 5 * i.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class ChengZhangJiJin : UIControllerBase<ChengZhangJiJin>
{
    /// <summary>
    /// Together these three constants fix the level grid, and (150 - 20) / 5 + 1 = 27 must keep
    /// matching the 27 growUp fields read below, or levels and values fall out of step.
    /// </summary>
    public const int PA_GROWUP_MINLEVEL = 20;
    public const int PA_GROWUP_MAXLEVEL = 150;
    public const int PA_GROWUP_SPACELEVEL = 5;
    public GameObject m_ChengZhangItem;
    public UILabel m_AllAccrual;
    public UILabel m_AlreadyAccrual;
    public UIGrid m_ItemGrid;
    public GameObject m_BuyBt;
    /// <summary>
    /// Keyed by the real level, not by the offset name given to the object, so UpdateThisUI can
    /// pass the key straight to SetData.
    /// </summary>
    private Dictionary<int, GameObject> m_DicItem = new Dictionary<int,GameObject>();
    /// <summary>
    /// Only ever cleared in this class; while true, an unbought fund still asks for attention in
    /// IsNeedClickToday, and opening the panel clears it.
    /// </summary>
    public static bool bFirstLogin = false;
    void Awake()
    {
        SetInstance(this);
        // Awake runs before the first OnEnable, so the entries already exist when UpdateThisUI
        // first walks m_DicItem.
        InitThisUI();
    }
    void OnEnable()
    {
        UpdateThisUI();
        // Cleared after the refresh and before the red dot update, so that update runs with the
        // flag already false.
        bFirstLogin = false;

        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().UpdateChengZhangJiJinRedDot();
        }
    }


    /// <summary>
    /// Called from Awake; it adds children under m_ItemGrid and removes none, so a second call
    /// would leave the first set in place while m_DicItem tracks only the new one.
    /// </summary>
    private void InitThisUI()
    {
        if (m_DicItem == null)
        {
            m_DicItem = new Dictionary<int, GameObject>();
        }
        m_DicItem.Clear();

        if (GameManager.PlayerDataPool == null)
        {
            // With no pay data the panel stays empty and the buy button keeps its scene state;
            // later refreshes then find an empty dictionary.
            return;
        }
       
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return;
        }
        // The buy button shows only while the fund is not bought.
        m_BuyBt.SetActive(!GameManager.PlayerDataPool.mPayActData.growUp);
        


        for (int i = PA_GROWUP_MINLEVEL; i <= PA_GROWUP_MAXLEVEL; i += PA_GROWUP_SPACELEVEL)
        {
            int nChangeLevel = 0;
            // A level counts as claimed when it is at or below growUpAlreadyLevel and that value
            // is positive, and claimed entries are named level + 1000. Example: with
            // growUpAlreadyLevel 35, levels 20 to 35 are named 1020 to 1035 and level 40 stays 40.
            // Names are set only here, so entries claimed later keep their old names until the
            // panel is built again.
            if (i <= GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel && GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel > 0)
            {
                nChangeLevel = i + 1000;
            }
            else
            {
                nChangeLevel = i;
            }

            GameObject obj = AssetManager.InstantiateObjToParent(m_ChengZhangItem, m_ItemGrid.transform, nChangeLevel.ToString());
            if (obj == null)
            {
                // A failed instantiation leaves that level out of m_DicItem, so later refreshes
                // skip it.
                continue;
            }
            if (m_DicItem.ContainsKey(i))
            {
                m_DicItem[i] = obj;
            }
            else
            {
                m_DicItem.Add(i, obj);
            }
           

            ChengZhangItem item = obj.GetComponent<ChengZhangItem>();
            if (item != null)
            {
                item.SetData(i);
            }
        }
        m_ItemGrid.repositionNow = true;
    }

    /// <summary>
    /// Rewrites both totals and calls SetData on each stored entry; it creates and removes no
    /// entries, so names and the set of levels stay as InitThisUI left them.
    /// </summary>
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
            ChengZhangItem item = itemObj.GetComponent<ChengZhangItem>();
            if (item != null)
            {
                item.SetData(nLevel);
            }
        }
    }

    /// <summary>
    /// Sums all 27 per-level values, whether claimed or not; returns 0 without pay data.
    /// </summary>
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
        nAllAccrual = data.growUp_20 + 
            data.growUp_25 +
            data.growUp_30 +
            data.growUp_35 +
            data.growUp_40 +
            data.growUp_45 +
            data.growUp_50 +
            data.growUp_55 +
            data.growUp_60 +
            data.growUp_65 +
            data.growUp_70 +
            data.growUp_75 +
            data.growUp_80 +
            data.growUp_85 +
            data.growUp_90 +
            data.growUp_95 +
            data.growUp_100 +
            
            data.growUp_105 +
            data.growUp_110 +
            data.growUp_115 +
            data.growUp_120 +
            data.growUp_125 +
            data.growUp_130 +
            data.growUp_135 +
            data.growUp_140 +
            data.growUp_145 +
            data.growUp_150;
        return nAllAccrual;
    }

    /// <summary>
    /// Sums the values of levels already claimed, using the same rule as the entry names in
    /// InitThisUI.
    /// </summary>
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
        int[] arrGrowUp = new int[] {
            data.growUp_20, 
            data.growUp_25,
            data.growUp_30,
            data.growUp_35,
            data.growUp_40,
            data.growUp_45,
            data.growUp_50,
            data.growUp_55,
            data.growUp_60,
            data.growUp_65,
            data.growUp_70,
            data.growUp_75,
            data.growUp_80,
            data.growUp_85,
            data.growUp_90,
            data.growUp_95,
            data.growUp_100,
            
            data.growUp_105,
            data.growUp_110,
            data.growUp_115,
            data.growUp_120,
            data.growUp_125,
            data.growUp_130,
            data.growUp_135,
            data.growUp_140,
            data.growUp_145,
            data.growUp_150
        };
        for (int i = 0; i < arrGrowUp.Length; i++)
        {
            // Index to level: i = 0 gives 20, i = 3 gives 35, i = 26 gives 150. Example:
            // growUpAlreadyLevel 30 adds growUp_20, growUp_25 and growUp_30; a value of 0 adds
            // nothing.
            int nLevel = PA_GROWUP_MINLEVEL + i * PA_GROWUP_SPACELEVEL;
            if (nLevel <= data.growUpAlreadyLevel && data.growUpAlreadyLevel > 0)
            {
                nAlreadyAccrual += arrGrowUp[i];
            }
        }

        return nAlreadyAccrual;
    }

    public void OnClickGouMai()
    {
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.Charge);
    }



    /// <summary>
    /// Returns a fresh level-to-value map that is first filled with zeros for every level from 20
    /// to 150, so callers always get all 27 keys even when pay data is missing.
    /// </summary>
    public static Dictionary<int, int> GetGrowUpValues()
    {
        Dictionary<int, int> dicData = new Dictionary<int,int>();
        dicData.Clear();
        for (int i = PA_GROWUP_MINLEVEL; i <= PA_GROWUP_MAXLEVEL; i += PA_GROWUP_SPACELEVEL)
        {
            dicData.Add(i, 0);
        }

        if (GameManager.PlayerDataPool == null)
        {
            return dicData;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return dicData;
        }

        GC_SYNC_PAYACT_DATA data = GameManager.PlayerDataPool.mPayActData;


        int[] arrGrowUp = new int[] {
            data.growUp_20, 
            data.growUp_25,
            data.growUp_30,
            data.growUp_35,
            data.growUp_40,
            data.growUp_45,
            data.growUp_50,
            data.growUp_55,
            data.growUp_60,
            data.growUp_65,
            data.growUp_70,
            data.growUp_75,
            data.growUp_80,
            data.growUp_85,
            data.growUp_90,
            data.growUp_95,
            data.growUp_100,
            
            data.growUp_105,
            data.growUp_110,
            data.growUp_115,
            data.growUp_120,
            data.growUp_125,
            data.growUp_130,
            data.growUp_135,
            data.growUp_140,
            data.growUp_145,
            data.growUp_150
        };
        for (int i = 0; i < arrGrowUp.Length; i++)
        {
            int nLevel = PA_GROWUP_MINLEVEL + i * PA_GROWUP_SPACELEVEL;
            if (dicData.ContainsKey(nLevel))
            {
                dicData[nLevel] = arrGrowUp[i];
            }
        }

        return dicData;
    }

    /// <summary>
    /// Same shape as GetGrowUpValues but reads the _A fields, again with all 27 keys present and
    /// zeros when data is missing.
    /// </summary>
    public static Dictionary<int, int> GetGrowUpValuesA()
    {
        Dictionary<int, int> dicData = new Dictionary<int, int>();
        dicData.Clear();
        for (int i = PA_GROWUP_MINLEVEL; i <= PA_GROWUP_MAXLEVEL; i += PA_GROWUP_SPACELEVEL)
        {
            dicData.Add(i, 0);
        }

        if (GameManager.PlayerDataPool == null)
        {
            return dicData;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return dicData;
        }

        GC_SYNC_PAYACT_DATA data = GameManager.PlayerDataPool.mPayActData;

        int[] arrGrowUp = new int[] 
        {
            data.growUp_20_A, 
            data.growUp_25_A,
            data.growUp_30_A,
            data.growUp_35_A,
            data.growUp_40_A,
            data.growUp_45_A,
            data.growUp_50_A,
            data.growUp_55_A,
            data.growUp_60_A,
            data.growUp_65_A,
            data.growUp_70_A,
            data.growUp_75_A,
            data.growUp_80_A,
            data.growUp_85_A,
            data.growUp_90_A,
            data.growUp_95_A,
            data.growUp_100_A,
            
            data.growUp_105_A,
            data.growUp_110_A,
            data.growUp_115_A,
            data.growUp_120_A,
            data.growUp_125_A,
            data.growUp_130_A,
            data.growUp_135_A,
            data.growUp_140_A,
            data.growUp_145_A,
            data.growUp_150_A
        };
        for (int i = 0; i < arrGrowUp.Length; i++)
        {
            int nLevel = PA_GROWUP_MINLEVEL + i * PA_GROWUP_SPACELEVEL;
            if (dicData.ContainsKey(nLevel))
            {
                dicData[nLevel] = arrGrowUp[i];
            }
        }

        return dicData;
    }
    /// <summary>
    /// Decides whether the entry point needs attention. A switched-off feature or missing data
    /// gives false, and an unbought fund gives true only while bFirstLogin is set. A bought fund
    /// also needs the player at level 20 or more.
    /// </summary>
    public static bool IsNeedClickToday()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPAGrowUp)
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
        if (!GameManager.PlayerDataPool.mPayActData.growUp)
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
        if (GameManager.PlayerDataPool.mPayActData.growUp && ObjManager.MainPlayer.Level >= PA_GROWUP_MINLEVEL)
        {
            if (GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel == 0)
            {
                return true;
            }

            // True when the player is at least one step (5 levels) past the last claimed level and
            // that level is below 150. Example: with 40 claimed, a player at 44 gives false and
            // one at 45 gives true; with 150 claimed the result is always false.
            if (ObjManager.MainPlayer.Level >= GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel + PA_GROWUP_SPACELEVEL
                && GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel > 0
                && GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel < PA_GROWUP_MAXLEVEL)
            {
                return true;
            }
        }
        return false;
    }
}
