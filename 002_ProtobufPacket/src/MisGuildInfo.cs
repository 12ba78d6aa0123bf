/*
 * Drives the guild mission panel, which lists at most one mission. The mission ID is taken from
 * the player's guild mission common data, and a row is created only if that mission is of guild
 * type; the first build after CleanUp auto-clicks it. MisItemClick stores MisID, and ShowMisInfo
 * fills the trace text, round progress, description and up to four reward slots from the guild
 * bonus tables. A static instance is set in Start and cleared in OnDestroy, and NotifyUI defers
 * rebuilds to the end of the frame through a coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Mission;
using Games.Table;
using Games.GlobeDefine;

//---[ 帮会任务 ]------------------------------------------------------------
public class MisGuildInfo : MonoBehaviour
{
	private const int MAX_AWARDITEM_COUNT = 4;

    private static MisGuildInfo m_Instance = null;
    Dictionary<int, List<int>> DicSectionMisID = new Dictionary<int, List<int>>();
    private int m_nMisID;
    public int MisID { get { return m_nMisID; } set { m_nMisID = value; } }

    public GameObject m_ResMisItem;
    public UILabel m_TraceLabel;
    public UILabel m_DecLabel;
    public UIGrid m_AwardItemsGrids;
    public AwardItemSlot[] m_AwardList = new AwardItemSlot[MAX_AWARDITEM_COUNT];
    public UISprite m_StateSprit;
    public GameObject m_ButtonAbandon;
    public UILabel m_CircleLabel;
    public UITable m_NodeTable;
    public UIScrollView m_ScriollView;

    private bool m_bIsFirstOpen = true;

    public static MisGuildInfo Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        m_Instance = this;

        m_bIsFirstOpen = true;

        UpdateMisInfo();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    //--------------------------------------------------------------------------------
    public void BottonGoahead()
    {
        // Shows a centre notice instead of proceeding when the guild circle counter is 0 or less,
        // or when no mission is selected (CleanUp sets MisID to 0).
        if (MissionManager.GetGuildCircleID() <= 0 || MisID <= 0)
        {
            Utils.CentreNotice("#{5220}", false);
            return;
        }

        MissionManager.MisItemClickOpt(MisID);
    }

    public void BottonAbandon()
    {
        MissionManager.MisAbandon(MisID);
    }

    //---------------------------------------------------------
    public void NotifyUI()
    {
        // The coroutine is only started while the panel is active, because a coroutine cannot run
        // on an inactive GameObject.
        if (gameObject.activeInHierarchy) StartCoroutine(UpdateMisMainInfoUI());
    }
    IEnumerator UpdateMisMainInfoUI()
    {
        // Waits until the end of the frame, then bails out if the panel was destroyed or hidden in
        // the meantime.
        yield return new WaitForEndOfFrame();
        if (m_Instance == null) yield break;
        if (gameObject.activeInHierarchy)
        {
            UpdateMisInfo();
        }
    }

    //---------------------------------------------------------
    public void UpdateMisInfo()
    {
        // CleanUp does all the resetting here, including clearing the list grid, before
        // UpdateRightList rebuilds it.
        CleanUp();

        UpdateRightList();
    }

    void CleanUp()
    {
        // 0 means nothing is selected; BottonGoahead checks for it.
        MisID = 0;
        DicSectionMisID.Clear();

        m_bIsFirstOpen = true;

        m_TraceLabel.text = string.Empty;
        m_DecLabel.text = string.Empty;
        for (int i = 0; i < m_AwardList.Length; i++)
        {
            m_AwardList[i].gameObject.SetActive(false);
        }

        Utils.CleanGrid(m_NodeTable.gameObject);
        m_ButtonAbandon.SetActive(false);
        m_CircleLabel.text = string.Empty; 

    }

    int GetGuildMisID()
    {
        // Keeps the low four decimal digits of the stored value as the mission ID; for example,
        // 1230456 gives 456.
        return (int)PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDMIS_DATA) % 10000;
    }

    //右边的列表
    void UpdateRightList()
    {
        int nMisID = GetGuildMisID();
        // A zero ID, or a mission of another type, leaves the list empty.
        if (nMisID > 0 && MissionManager.GetMisType(nMisID) == MISTYPE.MISTYPE_GUILD)
        {
            MisGuildInfoItem infoItem = CreateMisItem(m_ResMisItem, nMisID, m_NodeTable.gameObject);
            if (infoItem != null)
            {
                infoItem.IntUI(nMisID);
                // Only the first build after CleanUp auto-clicks the row. CleanUp resets the flag,
                // so each UpdateMisInfo does this again.
                if (m_bIsFirstOpen)
                {
                    infoItem.ItemClicK();
                    m_bIsFirstOpen = false;
                }
            }
        }
        m_NodeTable.Reposition();
    }

    //点击任务条目
    public void MisItemClick(int nMisID)
    {
        MisID = nMisID;

        ShowMisInfo(MisID);

    }

    public void ShowMisInfo(int nMisID)
    {
        // 获得当前人物
        if (ObjManager.MainPlayer == null) return;

        // Lookups use the MisID property, which MisItemClick sets just before calling this method.
        Tab_MisBase missBase = TableManager.GetMisBaseByID(MisID, 0);
        if (missBase == null) return;

        Tab_MisDictionary missDic = TableManager.GetMisDictionaryByID(MisID, 0);
        if (missDic == null) return;

        m_StateSprit.gameObject.SetActive(false);
        m_ButtonAbandon.SetActive(false);

        // 任务追踪

        int nParam = MissionManager.GetMisParam(MisID, 0);
        // Placeholder {0} of TraceText gets an empty string and {1} gets the first mission
        // parameter, with negative values shown as 0.
        string strTrace = string.Format(missDic.TraceText, string.Empty, nParam > 0 ? nParam : 0);

        m_TraceLabel.text = strTrace;

        //---- 任务说明 ----
        string strHistory = string.Empty;
        MISSTATE eMissState = MissionManager.GetMisState(MisID);
        int nProfession = ObjManager.MainPlayer.Profession;
        // Falls back from the shared description at index 0 to the profession-specific one at
        // Profession + 1. Accepted, failed and completed states show the abandon button, and
        // completed also shows the state sprite.
        switch (eMissState)
        {
            case MISSTATE.MISSTATE_NONE:
                strHistory = missDic.GetAceptDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetAceptDescbyIndex(nProfession + 1);
                break;
            case MISSTATE.MISSTATE_ACCEPTED:
            case MISSTATE.MISSTATE_FAILED:
                strHistory = missDic.GetAceptDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetAceptDescbyIndex(nProfession + 1);
                m_ButtonAbandon.SetActive(true);
                break;
            case MISSTATE.MISSTATE_COMPLETED:
                strHistory = missDic.GetComitDescbyIndex(0);
                if (strHistory == string.Empty) strHistory = missDic.GetComitDescbyIndex(nProfession + 1);
                m_StateSprit.gameObject.SetActive(true);
                m_ButtonAbandon.SetActive(true);
                break;
            default:
                break;
        }
        m_DecLabel.text = StrDictionary.GetClientString_WithNameSex(strHistory);
        m_CircleLabel.text = (20 - MissionManager.GetGuildCircleID()).ToString() + "/" + 20;  //20是指20轮

        // The round counter drives both the label above and the bonus row. With a counter of 15,
        // the label reads "5/20" and row 6 (20 - 15 + 1) is used.
        int nCircleID = MissionManager.GetGuildCircleID();

        //---- 个人赏金 ----
        Tab_GuildMisBonus bonus = TableManager.GetGuildMisBonusByID(20 - nCircleID + 1, 0);
        if (bonus == null) return;
        Tab_LevelBonusBase baseBonus = TableManager.GetLevelBonusBaseByID((int)ObjManager.MainPlayer.Level, 0);
        if (baseBonus == null) return;

        int nItemIndex = 0;

        // Exp and silver are the guild factor times the per-level base, truncated to int. Each
        // takes a slot only when its result is above 0.
        int nTotalExp = (int)(bonus.ExpFactor * baseBonus.GuildMisExp);
        if (nItemIndex < MAX_AWARDITEM_COUNT && nTotalExp > 0)
        {
            m_AwardList[nItemIndex].gameObject.SetActive(true);
            m_AwardList[nItemIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_EXP, nTotalExp, -1);
            nItemIndex++;
        }
        int nTotalSilver = (int)(bonus.SilverCoinFactor * baseBonus.GuildMisSilverCoin);
        if (nItemIndex < MAX_AWARDITEM_COUNT && nTotalSilver > 0)
        {
            m_AwardList[nItemIndex].gameObject.SetActive(true);
            m_AwardList[nItemIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_SILVER, nTotalSilver, -1);
            nItemIndex++;
        }

        // Item rewards fill the remaining slots in table order. IDs of 0 or less, and IDs without
        // a common item row, are skipped without using a slot.
        for (int i = 0; i < bonus.getItemIDCount(); i++)
        {
            if (nItemIndex < MAX_AWARDITEM_COUNT && 0 < bonus.GetItemIDbyIndex(i))
            {
                int nItemID = bonus.GetItemIDbyIndex(i);
                int nCount = bonus.GetItemCountbyIndex(i);
                Tab_CommonItem pCommonItemData = TableManager.GetCommonItemByID(nItemID, 0);
                if (pCommonItemData != null)
                {
                    m_AwardList[nItemIndex].gameObject.SetActive(true);
                    m_AwardList[nItemIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_ITEM, nCount, nItemID);
                    nItemIndex++;
                }
            }
        }
        m_AwardItemsGrids.Reposition();

    }

    /// <summary>
    /// Instantiates the mission row prefab under parentChapter, named by mission ID. Returns null
    /// if the prefab, the instance or the component is missing.
    /// </summary>
    private MisGuildInfoItem CreateMisItem(GameObject resMisItem, int nMisID, GameObject parentChapter)
    {
        if (resMisItem != null)
        {
            GameObject goChild = AssetManager.InstantiateObjToParent(resMisItem, parentChapter.transform, nMisID.ToString());
            if (goChild != null)
            {
                MisGuildInfoItem unit = goChild.GetComponent<MisGuildInfoItem>();
                if (unit != null)
                {
                    return unit;
                }
            }
        }

        return null;
    }
}
