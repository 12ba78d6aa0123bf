/*
 * Builds the bounty daily-mission panel. UpdateMisInfo resets state and blanks the detail pane.
 * UpdateRightList then creates one section and one mission row for each scene circle entry the
 * player qualifies for, and auto-clicks one of those rows. MisItemClick stores MisID, and
 * ShowMisInfo uses it to fill the trace text, circle progress, description and up to four reward
 * slots. The static instance is set in Start and cleared in OnDestroy, and NotifyUI defers
 * rebuilds to the end of the frame through a coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Mission;
using Games.Table;
using Games.GlobeDefine;

//---[ 赏金日常任务 ]------------------------------------------------------------
public class MisCircleInfo : MonoBehaviour
{
	/// <summary>
	/// Number of reward slots. ShowMisInfo stops filling once this many are active, and fills them
	/// in the order exp, silver, items.
	/// </summary>
	private const int MAX_AWARDITEM_COUNT = 4;

    private static MisCircleInfo m_Instance = null;
    Dictionary<int, List<int>> DicSectionMisID = new Dictionary<int, List<int>>();
    private int m_nMisID;
    public int MisID { get { return m_nMisID; } set { m_nMisID = value; } }

    public GameObject m_ResSectionItem;
    public GameObject m_ResMisItem;
    public UILabel m_TraceLabel;
    public UILabel m_DecLabel;
    public UIGrid m_AwardItemsGrids;
    /// <summary>
    /// InitUI dereferences every element, so each slot must be assigned.
    /// </summary>
    public AwardItemSlot[] m_AwardList = new AwardItemSlot[MAX_AWARDITEM_COUNT];
    public UISprite m_StateSprit;
    public GameObject m_ButtonAbandon;
    public UILabel m_CircleLabel;
    public UITable m_NodeTable;
    public UIScrollView m_ScriollView;

    /// <summary>
    /// Stays true until UpdateRightList has picked its first row. CleanUp sets it back, so every
    /// refresh picks a row anew.
    /// </summary>
    private bool m_bIsFirstOpen = true;

    public static MisCircleInfo Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        // Sets the static handle that Instance() returns; OnDestroy clears it.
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
        MissionManager.MisItemClickOpt(MisID);
    }

    public void BottonAbandon()
    {
        MissionManager.MisAbandon(MisID);
    }

    //---------------------------------------------------------
    public void NotifyUI()
    {
        // The coroutine is only started while the panel is active in the hierarchy, because a
        // coroutine cannot run on an inactive GameObject.
        if (gameObject.activeInHierarchy) StartCoroutine(UpdateMisMainInfoUI());
    }
    IEnumerator UpdateMisMainInfoUI()
    {
        // Defers the rebuild to the end of the frame. The checks after the wait cover the panel
        // being destroyed or hidden in the meantime.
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
        // Order matters: CleanUp resets MisID and the first-open flag, InitUI blanks the detail
        // pane, and only then does UpdateRightList rebuild the list and select a row.
        CleanUp();
        InitUI();

        UpdateRightList();
    }
    void CleanUp()
    {
        // -1 marks that no mission is selected until a row is clicked.
        MisID = -1;
        DicSectionMisID.Clear();

        m_bIsFirstOpen = true;
    }
    void InitUI()
    {
        m_TraceLabel.text = string.Empty;
        m_DecLabel.text = string.Empty;
        for (int i = 0; i < m_AwardList.Length; i++)
        {
            m_AwardList[i].gameObject.SetActive(false);
        }

        m_ButtonAbandon.SetActive(false);
        m_CircleLabel.text = string.Empty;
    }

    //右边的列表
    void UpdateRightList()
    {
        // Removes the previous rows first, so the list is rebuilt from scratch on every refresh.
        // If the player is missing, the list stays empty.
        Utils.CleanGrid(m_NodeTable.gameObject);

        if (ObjManager.MainPlayer == null) return;

        // Counter used as each section's object name. It advances before any skip, so names can
        // have gaps; for example, 1 and 3 appear when the second entry is filtered out.
        int nSerialNum = 0;
        MisCircleSectionItem circleSectionItem = null;
        MisCircleInfoItem misCircleInfoItem = null;
        // Only the dictionary keys are used. Each key is looked up again at index 0 to get the row
        // that is checked.
        foreach (KeyValuePair<int, List<Tab_SceneCircleMis>> k in TableManager.GetSceneCircleMis())
        {
            nSerialNum++;
            Tab_SceneCircleMis circleMis = TableManager.GetSceneCircleMisByID(k.Key, 0);
            if (circleMis == null) continue;

            // A ProID of -1 or less means any profession; otherwise the entry is listed only for
            // the matching profession.
            if (circleMis.ProID > -1 && circleMis.ProID != ObjManager.MainPlayer.Profession) continue;
            int nSceneID = circleMis.Id;
            if (!MissionManager.CircleDataMap.ContainsKey(nSceneID)) continue;

            CircleData circleData = MissionManager.CircleDataMap[nSceneID];
            int nMisID = circleData.CurMisID;
            int nCircleID = circleData.CircleID;
            // A scene whose current mission is -1 or less, or whose circle ID is 0 or less, is not
            // shown.
            if (nMisID <= -1 || nCircleID <= 0) continue;

            Tab_SceneClass sceneClassData = TableManager.GetSceneClassByID(nSceneID, 0);
            if (sceneClassData == null) continue;

            MisCircleSectionItem misCircleSectionItem = CreateSection(m_ResSectionItem, nSerialNum);
            if (misCircleSectionItem == null || misCircleSectionItem.ChildGrid == null) continue;

            misCircleSectionItem.UpdateUI(sceneClassData.Name, true);

            MisCircleInfoItem infoItem = CreateMisItem(m_ResMisItem, circleData.CurMisID, misCircleSectionItem.ChildGrid.gameObject);
            if (infoItem != null)
            {
                infoItem.IntUI(circleData.CurMisID);
                // The first row built is taken. Every later row whose LowLevel the player meets
                // then replaces it, so the last qualifying row wins. For example, with rows A, B
                // and C where the player meets only B's LowLevel, A is taken, then B replaces it,
                // and C is passed over.
                if (m_bIsFirstOpen)
                {
                    circleSectionItem = misCircleSectionItem;
                    misCircleInfoItem = infoItem;
                    m_bIsFirstOpen = false;
                }
                else if (ObjManager.MainPlayer.Level >= circleMis.LowLevel)
                {
                    circleSectionItem = misCircleSectionItem;
                    misCircleInfoItem = infoItem;
                }
            }
        }
        if (circleSectionItem != null && misCircleInfoItem != null)
        {
            // The chosen section is renamed from its serial number to "0" before Reposition lays
            // out the table. It is then unfolded and its row clicked to fill the detail pane.
            circleSectionItem.gameObject.name = "0";
            circleSectionItem.PlayUnfold();
            misCircleInfoItem.ItemClicK();
        }

        m_NodeTable.Reposition();
    }

    //点击任务条目
    public void MisItemClick(int nMisID)
    {
        MisID = nMisID;

        ShowMisInfo();

    }

    public void ShowMisInfo()
    {
        // Blanks the labels and hides all slots first. A mission whose table rows are missing
        // therefore leaves an empty pane after the early returns.
        InitUI();

        // 获得当前人物
        if (ObjManager.MainPlayer == null) return;

        Tab_MisBase missBase = TableManager.GetMisBaseByID(MisID, 0);
        if (missBase == null) return;

        Tab_MisDictionary missDic = TableManager.GetMisDictionaryByID(MisID, 0);
        if (missDic == null) return;

        m_StateSprit.gameObject.SetActive(false);
        m_ButtonAbandon.SetActive(false);

        // 任务追踪
        int nParam = MissionManager.GetMisParam(MisID, 0);
        // Placeholder {0} of TraceText gets an empty string and {1} gets the first mission
        // parameter. The parameter is clamped, so a negative value shows as 0.
        string strTrace = string.Format(missDic.TraceText, string.Empty, nParam > 0 ? nParam : 0);

        m_TraceLabel.text = strTrace;

        int nSceneID = MissionManager.GetSceneCircleSceneID();
        // With no circle scene (ID 0 or less), both values default to 20, giving "0/20" and bonus
        // row 1. With max 20 and current 15, the label reads "5/20" and bonus row 6 is used.
        int nMaxCircle = nSceneID <= 0 ? 20 : MissionManager.GetSceneMaxCircleID(nSceneID);
        int nCircleID = nSceneID <= 0 ? 20 : MissionManager.GetSceneCircleID(nSceneID);
        
        m_CircleLabel.text = (nMaxCircle - nCircleID).ToString() + "/" + nMaxCircle;

        //---- 任务说明 ----
        string strHistory = string.Empty;
        MISSTATE eMissState = MissionManager.GetMisState(MisID);
        int nProfession = ObjManager.MainPlayer.Profession;
        // Each state first takes the shared description at index 0 and, when that is empty, the
        // profession-specific one at Profession + 1. Accepted, failed and completed missions also
        // show the abandon button, and completed ones show the state sprite.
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

        //---- 个人赏金 ----
        Tab_SceneCircleMisBonus bonus = TableManager.GetSceneCircleMisBonusByID(nMaxCircle - nCircleID + 1, 0);
        if (bonus == null) return;
        Tab_LevelBonusBase baseBonus = TableManager.GetLevelBonusBaseByID((int)ObjManager.MainPlayer.Level, 0);
        if (baseBonus == null) return;

        int nItemIndex = 0;

        // The exp reward is the circle factor times the per-level base, truncated to int. A result
        // of 0 or less takes no slot; silver is handled the same way.
        int nTotalExp = (int)(bonus.ExpFactor * baseBonus.CircleMisExp);
        if (nItemIndex < MAX_AWARDITEM_COUNT && nTotalExp > 0)
        {
            m_AwardList[nItemIndex].gameObject.SetActive(true);
            m_AwardList[nItemIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_EXP, nTotalExp, -1);
            nItemIndex++;
        }
        int nTotalSilver = (int)(bonus.SilverCoinFactor * baseBonus.CircleMisSilverCoin);
        if (nItemIndex < MAX_AWARDITEM_COUNT && nTotalSilver > 0)
        {
            m_AwardList[nItemIndex].gameObject.SetActive(true);
            m_AwardList[nItemIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_SILVER, nTotalSilver, -1);
            nItemIndex++;
        }

        // Item rewards fill the remaining slots in table order. IDs of 0 or less, and IDs with no
        // common item row, are skipped without using a slot.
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

    public void SectionClick(int nID)
    {

    }

    /// <summary>
    /// Instantiates the section prefab under the node table, named by nNameID. Returns null if the
    /// prefab, the instance or the component is missing.
    /// </summary>
    private MisCircleSectionItem CreateSection(GameObject resSection, int nNameID)
    {
        if (resSection != null)
        {
            GameObject goChild = AssetManager.InstantiateObjToParent(resSection, m_NodeTable.gameObject.transform, nNameID.ToString());
            if (goChild != null)
            {
                MisCircleSectionItem unit = goChild.GetComponent<MisCircleSectionItem>();
                if (unit != null)
                {
                    return unit;
                }
            }
        }

        return null;
    }
    /// <summary>
    /// Same pattern as CreateSection, but the mission row is parented under the given section grid
    /// and named by mission ID.
    /// </summary>
    private MisCircleInfoItem CreateMisItem(GameObject resMisItem, int nMisID, GameObject parentChapter)
    {
        if (resMisItem != null)
        {
            GameObject goChild = AssetManager.InstantiateObjToParent(resMisItem, parentChapter.transform, nMisID.ToString());
            if (goChild != null)
            {
                MisCircleInfoItem unit = goChild.GetComponent<MisCircleInfoItem>();
                if (unit != null)
                {
                    return unit;
                }
            }
        }

        return null;
    }
}
