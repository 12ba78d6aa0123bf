/*
 * Builds the main-storyline mission panel: a tree of sections, chapters and the one current
 * mission under the node table, plus a detail pane for whatever is selected. UpdateMisInfo resets
 * everything in CleanUp and then rebuilds the tree in UpdateRightList. UpdateRightList works out
 * the current main mission from the player's common data and clicks either that mission or its
 * chapter. Clicks come back through MisItemClick or ChapterClick, which decide whether ShowMisInfo
 * fills the detail pane or the chapter's description is shown instead. The MisID property is
 * shared state: ShowMisInfo and both buttons act on it, so it must be set before they run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using Games.Mission;

public class MisMainInfo : MonoBehaviour
{
    /// <summary>
    /// Number of award slots the detail pane can show. ShowMisInfo stops adding rewards once this
    /// many are filled, and m_AwardList is sized to it.
    /// </summary>
    private const int MAX_AWARDITEM_COUNT = 4;

    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Instance() returns null before the panel starts
    /// and after it is destroyed. The deferred refresh also checks it.
    /// </summary>
    private static MisMainInfo m_Instance = null;
    /// <summary>
    /// Mission whose details and buttons are active. After CleanUp it is -1, meaning none.
    /// </summary>
    private int m_nMisID;

    public GameObject m_ResSectionItem;
    public GameObject m_ResChapterItem;
    public GameObject m_ResMisItem;

    public GameObject m_MisInfoUI;
    public UILabel m_TraceLabel;
    public UILabel m_DecLabel;
    public UIGrid m_AwardItemsGrids;
    public UISprite m_StateSprit;
    public GameObject m_ButtonAbandon;
    public UIButton m_ButtonAcept;
    public UILabel m_LimitLevelLabel;
    public UITable m_NodeTable;

    public GameObject m_ChapterDecUI;
    public UILabel m_ChapterDecLabel;

    public UIScrollView m_ScriollView;

    /// <summary>
    /// Chapter item that holds the current main mission, recorded by UpdateRightList. ChapterClick
    /// shows mission details only when the clicked chapter is this one, and does nothing while it
    /// is null.
    /// </summary>
    private MisChapterItem m_CurtMisChapterItem;
    /// <summary>
    /// Chapter currently highlighted. It is used to clear the old highlight and to ignore a repeat
    /// click on the same chapter.
    /// </summary>
    private MisChapterItem m_LastChooseChapterItem;

    /// <summary>
    /// ShowMisInfo fills these slots from index 0 upward, and CleanUp hides all of them again.
    /// </summary>
    public AwardItemSlot[] m_AwardList = new AwardItemSlot[MAX_AWARDITEM_COUNT];

    public int MisID
    {
        get { return m_nMisID; }
        set { m_nMisID = value; }
    }

    public static MisMainInfo Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        m_Instance = this;

        UpdateMisInfo();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Acts on the MisID property, which is -1 when no mission is selected.
    /// </summary>
    public void BottonGoahead()
    {
        MissionManager.MisItemClickOpt(MisID);
    }

    public void BottonAbandon()
    {
        MissionManager.MisAbandon(MisID);
    }

    /// <summary>
    /// No refresh is queued while the panel is inactive, since a coroutine cannot be started on an
    /// inactive object.
    /// </summary>
    public void NotifyUI()
    {
        if (this.gameObject.activeInHierarchy)
        {
            StartCoroutine(UpdateMisMainInfoUI());
        }        
    }

    IEnumerator UpdateMisMainInfoUI()
    {
        // The rebuild is deferred to the end of the frame. The panel may have been destroyed or
        // hidden in the meantime, so both conditions are checked again.
        yield return new WaitForEndOfFrame();
        if (m_Instance != null && this.gameObject.activeInHierarchy)
        {
            UpdateMisInfo();
        }
        
    }

    // 更新任务信息界面
    public void UpdateMisInfo()
    {
        // Order matters: CleanUp resets MisID to -1 and hides the panes before UpdateRightList
        // sets MisID again.
        CleanUp();
        UpdateRightList();
    }

    // 清空
    void CleanUp()
    {
        MisID = -1;
        m_TraceLabel.text = string.Empty;
        m_DecLabel.text = string.Empty;
        for (int i = 0; i < m_AwardList.Length; i++ )
        {
            m_AwardList[i].gameObject.SetActive(false);
        }
        m_ChapterDecLabel.text = string.Empty;

        m_MisInfoUI.SetActive(false);
        m_ChapterDecUI.SetActive(false);

        Utils.CleanGrid(m_NodeTable.gameObject);
        m_ButtonAbandon.SetActive(false);
        // The accept button is re-enabled here because ShowMisInfo only ever disables it, for the
        // level limit.
        m_ButtonAcept.gameObject.SetActive(true);
        m_ButtonAcept.isEnabled = true;
        m_LimitLevelLabel.text = string.Empty;
    }

    void UpdateRightList()
    {
        // Starts from the player's stored main mission. A missing table row leaves the tree empty.
        MisID = PlayerCommonData.GetCommonData(COMMONDATA.CD_MIS_MAINMIS_MISID);
        Tab_MisBase vMisBase = TableManager.GetMisBaseByID(MisID, 0);
        if (vMisBase == null)
        {
            return;
        }

        int nEndChapterID = vMisBase.ChapterID;
        // If that mission is already done, the next one is shown instead. Column 0 holds a next
        // mission shared by all professions; when it is -1 or lower, the column at Profession + 1
        // is tried, e.g. profession 2 reads index 3. The end chapter moves only if the next
        // mission has a table row. Otherwise MisID may be -1 and the old chapter stays the target.
        if (MissionManager.IsMisDone(MisID))
        {
            int nMisID = vMisBase.GetNextMisIDbyIndex(0);
            if (nMisID <= -1 && ObjManager.MainPlayer != null)
            {
                nMisID = vMisBase.GetNextMisIDbyIndex(ObjManager.MainPlayer.Profession + 1);
            }
            MisID = nMisID;
            Tab_MisBase vNextMisBase = TableManager.GetMisBaseByID(MisID, 0);
            if (vNextMisBase != null)
            {
                nEndChapterID = vNextMisBase.ChapterID;
            }
        }

        if (nEndChapterID    <= -1)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        //寻找最终章节序号
        int nSectionID = -1;
        // Finds the section whose chapter list contains the end chapter. nSectionID stays -1 if
        // none does, and then the loop below builds nothing.
        foreach (KeyValuePair<int, List<Tab_MisChapter>> Pair in TableManager.GetMisChapter())
        {
            bool IsOK = false;
            foreach (Tab_MisChapter Record in Pair.Value)
            {
                if (nEndChapterID == Record.ChapterID)
                {
                    nSectionID = Pair.Key;
                    IsOK = true;
                    break;
                }
            }
            if (IsOK)
            {
                break;
            }
        }

        int Temp = 0;
        // Sections 0 up to the end section are built in order. Sections not marked as main
        // (IsInMain != 1) or tied to another profession are skipped, so they neither appear nor
        // count in Temp. Only each section's first record is checked for these flags.
        for (int j = 0; j <= nSectionID; j++)
        {
            List<Tab_MisChapter> Record = TableManager.GetMisChapterByID(j);
            if (Record == null)
            {
                continue;
            }
            if (Record[0].IsInMain != 1)
            {
                continue;
            }
            if (Record[0].ProID > -1 && ObjManager.MainPlayer.Profession != Record[0].ProID)
            {
                continue;
            }
            MisSectionItem SectionItem = CreateSection(m_ResSectionItem, j);
            if (SectionItem == null || SectionItem.ChildGrid == null)
            {
                continue;
            }
            for (int i = 0; i < Record.Count; i++)
            {
                Tab_MisChapter ChapterRecord = TableManager.GetMisChapterByID(j, i);
                if (ChapterRecord == null)
                {
                    continue;
                }
                MisChapterItem ChapterItem = CreateChapter(m_ResChapterItem, i, SectionItem.ChildGrid.gameObject);
                if (ChapterItem == null || ChapterItem.ChildGrid == null)
                {
                    continue;
                }
                // Reaching the end chapter finishes the build. Later chapters and sections are
                // never created, and the return below also skips the Reposition and scroll at the
                // end of the method.
                if (nEndChapterID == ChapterRecord.ChapterID)
                {
                    // With a current mission, a mission item is placed under the chapter and
                    // clicked. Without one, the chapter itself is clicked so its description
                    // shows. In both cases m_CurtMisChapterItem is set before the click, because
                    // ChapterClick returns early while it is null.
                    if (MisID > -1)
                    {
                        // 最终
                        MisInfoItem MisItem = CreateMisItem(m_ResMisItem, MisID, ChapterItem.ChildGrid.gameObject);
                        if (MisItem != null)
                        {
                            MisItem.IntUI(MisID, MISTYPE.MISTYPE_MAIN);
                            ChapterItem.UpdateUI(j, i, false, false);
                            SectionItem.UpdateUI(Record[0].Section, false);
                            m_CurtMisChapterItem = ChapterItem;
                            SectionItem.PlayUnfold();
                            ChapterItem.PlayUnfold();
                            MisItem.ItemClicK();
                        }
                    }
                    else
                    {
                        ChapterItem.UpdateUI(j, i, false, false);
                        SectionItem.UpdateUI(Record[0].Section, false);
                        m_CurtMisChapterItem = ChapterItem;
                        SectionItem.PlayUnfold();
                        ChapterItem.PlayUnfold();
                        ChapterItem.ItemClick();
                    }
                    
                    return;
                }
                else
                {
                    // Chapters before the end chapter are drawn with both flags true, unlike the
                    // end chapter.
                    ChapterItem.UpdateUI(j, i, true, true);
                }
                
            }
            // Reached only for sections that finished before the end chapter was found; Temp
            // counts them.
            SectionItem.UpdateUI(Record[0].Section, true);
            Temp++;

        }

        m_NodeTable.Reposition();

        // Scrolls by 64 units per completed section; e.g. three sections move the view 192 units.
        m_ScriollView.MoveRelative(new Vector3(0, Temp * 64, 0));
    }

    /// <summary>
    /// MisID is set before ChapterClick because ShowMisInfo reads the property. If the current
    /// chapter is already the highlighted one, ChapterClick returns early and the details are not
    /// redrawn.
    /// </summary>
    public void MisItemClick(int nMisID)
    {
        MisID = nMisID;

        ChapterClick(m_CurtMisChapterItem);
    }

    // 展示任务信息
    public void ShowMisInfo(int nMisID)
    {
        // Reads the MisID property, not the nMisID argument, so the property must be set first. It
        // needs the player, the mission's base row and its dictionary row; if any is missing,
        // nothing changes.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Tab_MisBase vMisBase = TableManager.GetMisBaseByID(MisID, 0);      
        if (vMisBase == null)
        {
            return;
        }

        Tab_MisDictionary vMisDictionary = TableManager.GetMisDictionaryByID(MisID, 0);

        if (vMisDictionary == null)
        {
            return;
        }

        m_MisInfoUI.SetActive(true);
        m_ChapterDecUI.SetActive(false);
        m_StateSprit.gameObject.SetActive(false);

        int nMisParam = MissionManager.GetMisParam(MisID);
        // The trace text is a format string. {0} gets an empty string and {1} gets the mission
        // parameter clamped so negatives show as 0; e.g. -1 shows 0 and 3 shows 3.
        string nWorldID = string.Format(vMisDictionary.TraceText, string.Empty, nMisParam > 0 ? nMisParam : 0);
        m_TraceLabel.text = nWorldID;

        string TempDesc = string.Empty;
        MISSTATE curMisState = MissionManager.GetMisState(MisID);
        int nPlayerProfession = ObjManager.MainPlayer.Profession;
        // Each state picks a description. Index 0 is the shared text, and an empty one falls back
        // to the profession's column at Profession + 1. Unaccepted missions also check the level
        // limit. Accepted, failed and completed missions reveal the abandon button, and completed
        // ones also show the state sprite.
        switch (curMisState)
        {
            case MISSTATE.MISSTATE_NONE:
                TempDesc = vMisDictionary.GetAceptDescbyIndex(0);
                if (TempDesc == string.Empty)
                {
                    TempDesc = vMisDictionary.GetAceptDescbyIndex(nPlayerProfession + 1);
                }               
                int nLimitLevel = MissionManager.GetMisLimitLvl(MisID);
                // Below the level limit the accept button is greyed out and the label shows the
                // required level. Only CleanUp re-enables the button.
                if (ObjManager.MainPlayer.Level < nLimitLevel)
                {
                    m_ButtonAcept.isEnabled = false;
                    m_LimitLevelLabel.text = StrDictionary.GetClientDictionaryString("#{5440}", nLimitLevel);
                }
                break;
            case MISSTATE.MISSTATE_ACCEPTED:
            case MISSTATE.MISSTATE_FAILED:
                TempDesc = vMisDictionary.GetAceptDescbyIndex(0);
                if (TempDesc == string.Empty)
                {
                    TempDesc = vMisDictionary.GetAceptDescbyIndex(nPlayerProfession + 1);
                }                
                
                m_ButtonAbandon.SetActive(true);
               
                break;
            case MISSTATE.MISSTATE_COMPLETED:
                TempDesc = vMisDictionary.GetComitDescbyIndex(0);
                if (TempDesc == string.Empty)
                {
                    TempDesc = vMisDictionary.GetComitDescbyIndex(nPlayerProfession + 1);
                }              
                    
                m_StateSprit.gameObject.SetActive(true);
                m_ButtonAbandon.SetActive(true);
                    
                break;
            default:
                break;
        }        
        m_DecLabel.text = StrDictionary.GetClientString_WithNameSex(TempDesc);

        // 奖励ICON
        Tab_MisBonus vMisBonus = TableManager.GetMisBonusByID(vMisBase.BonusID, 0);
        // Without a bonus row, no slots are shown and the award grid is not repositioned.
        if (null == vMisBonus)
        {
            return;
        }
        // Rewards fill slots in a fixed order: experience, money, bound currency, tool items, the
        // profession item, then the chosen item, stopping at MAX_AWARDITEM_COUNT. E.g. a bonus
        // with experience, money and three tools shows experience, money and the first two tools.
        // Zero amounts, and items without a common-item row, take no slot.
        int nCurrentIndex = 0;
        if (nCurrentIndex < MAX_AWARDITEM_COUNT && vMisBonus.Exp > 0)
        {
            m_AwardList[nCurrentIndex].gameObject.SetActive(true);
            m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_EXP, vMisBonus.Exp, -1);
            nCurrentIndex++;
        }
        if (nCurrentIndex < MAX_AWARDITEM_COUNT && vMisBonus.Money > 0)
        {
            m_AwardList[nCurrentIndex].gameObject.SetActive(true);
            m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_SILVER, vMisBonus.Money, -1);
            nCurrentIndex++;
        }
        if (nCurrentIndex < MAX_AWARDITEM_COUNT && vMisBonus.BindYuanBao > 0)
        {
            m_AwardList[nCurrentIndex].gameObject.SetActive(true);
            m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_YUANBAOBIND, vMisBonus.BindYuanBao, -1);
            nCurrentIndex++;
        }

        // 通用奖励物品
        for (int i = 0; i < vMisBonus.getToolIDCount(); i++)
        {
            if (nCurrentIndex < MAX_AWARDITEM_COUNT && 0 < vMisBonus.GetToolNumbyIndex(i))
            {
                int nItemID = vMisBonus.GetToolIDbyIndex(i);
                int nItemNum = vMisBonus.GetToolNumbyIndex(i);
                Tab_CommonItem vCommonItem = TableManager.GetCommonItemByID(nItemID, 0);
                if (vCommonItem != null)
                {
                    m_AwardList[nCurrentIndex].gameObject.SetActive(true);
                    m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_ITEM, nItemNum, nItemID);
                    nCurrentIndex++;
                }
            }
        }

        // 装备前缀奖励
        if (nCurrentIndex < MAX_AWARDITEM_COUNT && 0 < vMisBonus.GetProNumbyIndex(nPlayerProfession))
        {
            // The profession reward is indexed by Profession itself, not Profession + 1 as the
            // description columns are.
            int nItemID = vMisBonus.GetProItemIDbyIndex(nPlayerProfession);
            int nItemNum = vMisBonus.GetProNumbyIndex(nPlayerProfession);
            Tab_CommonItem vCommonItem = TableManager.GetCommonItemByID(nItemID, 0);
            if (vCommonItem != null)
            {
                m_AwardList[nCurrentIndex].gameObject.SetActive(true);
                m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_ITEM, nItemNum, nItemID);
                nCurrentIndex++;
            }        
        }

        // 自选物品
        if (nCurrentIndex < MAX_AWARDITEM_COUNT && -1 < vMisBonus.ChoosedID && vMisBonus.GetItemNumbyIndex(vMisBonus.ChoosedID) > 0)
        {
            // ChoosedID picks the optional reward column. The check above requires it to be 0 or
            // more, with a positive count.
            int nItemID = vMisBonus.GetItemIDbyIndex(vMisBonus.ChoosedID);
            int nItemNum = vMisBonus.GetItemNumbyIndex(vMisBonus.ChoosedID);
            Tab_CommonItem vCommonItem = TableManager.GetCommonItemByID(nItemID, 0);
			if (vCommonItem != null)
            {
                m_AwardList[nCurrentIndex].gameObject.SetActive(true);
                m_AwardList[nCurrentIndex].InitSlot(AwardItemSlot.AWARDSLOT_TYPE.TYPE_ITEM, nItemNum, nItemID);
                nCurrentIndex++;
            }            
        }

        // Lays out the award grid once the visible slots are set.
        m_AwardItemsGrids.Reposition();
    }

    /// <summary>
    /// Highlights the clicked chapter and decides what the pane shows. Nothing happens before
    /// UpdateRightList has recorded m_CurtMisChapterItem, or when the same chapter is clicked twice
    /// in a row. Mission details appear only for the current mission's chapter while MisID is set.
    /// Any other chapter shows its description from the chapter table.
    /// </summary>
    public void ChapterClick(MisChapterItem curChooseChapterItem)
    {
        if (curChooseChapterItem == null || m_CurtMisChapterItem == null)
        {
            return;
        }
        if (m_LastChooseChapterItem == curChooseChapterItem)
        {
            return;
        }

        if (m_LastChooseChapterItem)
        {
            m_LastChooseChapterItem.SetChooseState(false);
        }
        curChooseChapterItem.SetChooseState(true);
        m_LastChooseChapterItem = curChooseChapterItem;

        if (m_CurtMisChapterItem == curChooseChapterItem && MisID > -1)
        {
            ShowMisInfo(MisID);
        }
        else
        {
            Tab_MisChapter vMisChapter = TableManager.GetMisChapterByID(curChooseChapterItem.SectionID, curChooseChapterItem.IndexID);
            if (vMisChapter == null)
            {
                return;
            }
            
            m_MisInfoUI.SetActive(false);
            m_ChapterDecUI.SetActive(true);

            m_ChapterDecLabel.text = StrDictionary.GetClientString_WithNameSex(vMisChapter.ChapterDec);
        }
    }

    /// <summary>
    /// Empty; section clicks change nothing in this panel.
    /// </summary>
    public void SectionClick(int nID)
    {

    }

    // 创建Section
    MisSectionItem CreateSection(GameObject resSection, int nSectionID)
    {
        // Instantiates the section prefab under the node table, named by the section ID, and
        // returns its MisSectionItem. Returns null if the prefab, the instance or the component is
        // missing.
        if (resSection != null)
        {
            GameObject item = AssetManager.InstantiateObjToParent(resSection, m_NodeTable.gameObject.transform, nSectionID.ToString());
            if (item != null)
            {
                MisSectionItem SectionItem = item.GetComponent<MisSectionItem>();
                if (SectionItem != null)
                {
                    return SectionItem;
                }
            }
        }

        return null;
    }

    // 创建Chapter
    MisChapterItem CreateChapter(GameObject resChapter, int nIndexID, GameObject parentSection)
    {
        // Works like CreateSection, but the chapter is parented to the given section's child grid
        // and named by its index in the section.
        if (resChapter != null)
        {
            GameObject item = AssetManager.InstantiateObjToParent(resChapter, parentSection.transform, nIndexID.ToString());
            if (item != null)
            {
                MisChapterItem ChapterItem = item.GetComponent<MisChapterItem>();
                if (ChapterItem != null)
                {
                    return ChapterItem;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Creates a mission item under the chapter's grid, named by the mission ID. A negative ID
    /// yields null without instantiating anything.
    /// </summary>
    MisInfoItem CreateMisItem(GameObject resMisItem, int nMisID, GameObject parentChapter)
    {
        if (resMisItem != null && nMisID > -1)
        {
            GameObject item = AssetManager.InstantiateObjToParent(resMisItem, parentChapter.transform, nMisID.ToString());
            if (item != null)
            {
                MisInfoItem MisItem = item.GetComponent<MisInfoItem>();
                if (MisItem != null)
                {
                    return MisItem;
                }
            }
        }

        return null;
    }
}
