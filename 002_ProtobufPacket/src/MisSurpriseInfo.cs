/*
 * Builds the side-mission panel: one chapter entry per chain that currently has something to show,
 * each with at most one mission, plus the same detail pane and award slots as the main panel.
 * UpdateMisInfo clears the panel, and then UpdateRightList walks each chain from its first mission
 * to find where the player stands. It collects ChapterInfo entries per section before any UI is
 * created. The first mission item created is clicked, and MisItemClick sets MisID and fills the
 * pane through ShowMisInfo; SectionClick shows a chapter's description instead. The buttons act on
 * MisID, so it must be set first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using Games.Mission;

public class MisSurpriseInfo : MonoBehaviour
{
    /// <summary>
    /// Award slot limit, shared by m_AwardList's size and the fill checks in ShowMisInfo.
    /// </summary>
    private const int MAX_AWARDITEM_COUNT = 4;

    private static MisSurpriseInfo m_Instance = null;
    private int m_nMisID;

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
    /// <summary>
    /// Shown only when no section yields a chapter; CleanUp hides it.
    /// </summary>
    public GameObject m_NoMisDec;

    public UIScrollView m_ScriollView;

    public AwardItemSlot[] m_AwardList = new AwardItemSlot[MAX_AWARDITEM_COUNT];

    /// <summary>
    /// Result of walking one chain: its chapter and, when the player holds or can accept one, the
    /// mission to show. A MisID of -1 marks a finished chain.
    /// </summary>
    public class ChapterInfo
    {
        public int ChapterID;
        public int MisID;

        public ChapterInfo()
        {
            ChapterID = -1;
            MisID = -1;
        }
    }

    public int MisID
    {
        get { return m_nMisID; }
        set { m_nMisID = value; }
    }

    public static MisSurpriseInfo Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// m_Instance is set here and cleared in OnDestroy, and the deferred refresh checks it.
    /// </summary>
    void Start()
    {
        m_Instance = this;

        UpdateMisInfo();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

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
            StartCoroutine(UpdateMisSurpriseInfoUI());
        }    
    }

    IEnumerator UpdateMisSurpriseInfoUI()
    {
        // After the end of the frame the panel may be gone or hidden, so both conditions are
        // checked again before rebuilding.
        yield return new WaitForEndOfFrame();
        if (m_Instance != null && this.gameObject.activeInHierarchy)
        {
            UpdateMisInfo();
        }
        
    }

    // 更新任务信息界面
    public void UpdateMisInfo()
    {
        // CleanUp resets MisID to -1 and hides the panes before the list is rebuilt.
        CleanUp();
        UpdateRightList();
    }

    // 清空
    void CleanUp()
    {
        MisID = -1;
        m_TraceLabel.text = string.Empty;
        m_DecLabel.text = string.Empty;
        for (int i = 0; i < m_AwardList.Length; i++)
        {
            m_AwardList[i].gameObject.SetActive(false);
        }
        m_ChapterDecLabel.text = string.Empty;

        m_MisInfoUI.SetActive(false);
        m_ChapterDecUI.SetActive(false);

        Utils.CleanGrid(m_NodeTable.gameObject);
        m_ButtonAbandon.SetActive(false);
        m_ButtonAcept.gameObject.SetActive(true);
        // The accept button is re-enabled here because ShowMisInfo only ever disables it.
        m_ButtonAcept.isEnabled = true;
        m_LimitLevelLabel.text = string.Empty;

        m_NoMisDec.SetActive(false);
    }

    void UpdateRightList()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Entries are collected first so that an empty result can show m_NoMisDec without creating
        // any chapter items. Each section's list keeps the table's row order.
        Dictionary<int, List<ChapterInfo>> Section2Chapters = new Dictionary<int,List<ChapterInfo>>();

        foreach (KeyValuePair<int, List<Tab_MisSurpriseInfo>> Pair in TableManager.GetMisSurpriseInfo())
        {
            List<ChapterInfo> ChapterInfo = new List<ChapterInfo>();

            foreach (Tab_MisSurpriseInfo vMisSurpriseInfo in Pair.Value)
            {
                // Rows for another profession are skipped; a ProID of -1 or lower means any
                // profession.
                if (vMisSurpriseInfo.ProID > -1 && ObjManager.MainPlayer.Profession != vMisSurpriseInfo.ProID)
                {
                    continue;
                }
                int nMid = vMisSurpriseInfo.FirstMisID;
                
                // Walks the chain for at most 50 steps, stopping at a non-positive ID, a missing
                // row or a non-surprise mission. A done mission advances to its next one (shared
                // column 0, else Profession + 1). Reaching LastMisID while it is done adds the
                // chapter with no mission. A held mission, or an acceptable one past the first, is
                // added. An unheld first mission ends the walk with nothing, so unstarted chains
                // stay hidden. Any other mission is checked again on each step until the cap ends
                // the loop.
                for (int i = 0; i < 50 && nMid > 0; i++)
                {
                	Tab_MisBase MisBase = TableManager.GetMisBaseByID(nMid, 0);
	                if(null == MisBase || MisBase.MisType != (int)MISTYPE.MISTYPE_SURPRISE)
	                {
						break;
					}
                	
                	if( MissionManager.IsMisDone(nMid) )
                	{
                		// Checked before advancing, so a finished chain is still listed, with
                		// MisID left at -1.
                		if (nMid == vMisSurpriseInfo.LastMisID)
						{
							ChapterInfo vChapterInfo = new ChapterInfo();
							vChapterInfo.ChapterID = vMisSurpriseInfo.ChapterID;
							ChapterInfo.Add(vChapterInfo);
							break;
						}
					
						int nNext = MisBase.GetNextMisIDbyIndex(0);
						if(nNext <= -1 && ObjManager.MainPlayer != null)
						{
							nNext = MisBase.GetNextMisIDbyIndex(ObjManager.MainPlayer.Profession + 1);	
						}
						nMid = nNext;
						continue;
					}
						
					if (MissionManager.IsHaveMis(nMid))
					{
						ChapterInfo vChapterInfo = new ChapterInfo();
						vChapterInfo.ChapterID = vMisSurpriseInfo.ChapterID;
						vChapterInfo.MisID = nMid;
						ChapterInfo.Add(vChapterInfo);
						break;
					}

					if (nMid == vMisSurpriseInfo.FirstMisID)
					{
						break;
					}

                	if (MissionManager.CanAceptMis(nMid))
                	{
                		ChapterInfo vChapterInfo = new ChapterInfo();
						vChapterInfo.ChapterID = vMisSurpriseInfo.ChapterID;
						vChapterInfo.MisID = nMid;
						ChapterInfo.Add(vChapterInfo);
						break;
					}
                }
            }

            // Sections with no chapter entries are left out of the dictionary.
            if (ChapterInfo.Count > 0)
            {
                Section2Chapters.Add(Pair.Key, ChapterInfo);
            }
        }

        if (Section2Chapters.Count <= 0)
        {
            m_NoMisDec.SetActive(true);
            return;
        }        

        // 只展开一个任务
        bool bFirstOne = true;

        // Only the first mission item created, in dictionary enumeration order, is clicked, so one
        // mission's details are shown; the others are just unfolded.
        foreach (KeyValuePair<int, List<ChapterInfo>> Pair in Section2Chapters)
        {
            // Record 0 of the section supplies the first chapter ID that the chapter index below
            // is counted from.
            Tab_MisSurpriseInfo vSectionRecord = TableManager.GetMisSurpriseInfoByID(Pair.Key, 0);
            if (vSectionRecord == null)
            {
                continue;
            }

            for (int i = 0; i < Pair.Value.Count; i++)
            {
                ChapterInfo vChapter = Pair.Value[i];
                if (vChapter == null)
                {
                    continue;
                }
                // The chapter item is named by its chapter ID and placed directly under the node
                // table, not under a section item.
                MisSurpriseChapterItem ChapterItem = CreateChapter(m_ResChapterItem, vChapter.ChapterID);
                if (ChapterItem == null || ChapterItem.ChildGrid == null)
                {
                    continue;
                }
                // The record index is the chapter's offset from the section's first chapter, which
                // assumes the chapter IDs in a section are consecutive. E.g. first chapter 10 and
                // chapter 12 give index 2. The chapter item keeps the same section and index for its click.
                int nChapterIndex = vChapter.ChapterID - vSectionRecord.ChapterID;
                Tab_MisSurpriseInfo vResRecord = TableManager.GetMisSurpriseInfoByID(Pair.Key, nChapterIndex);
                if (vResRecord == null)
                {
                    continue;
                }
                
                // Chains with a mission get a mission item and an unfolded chapter. A finished
                // chain, or one whose mission item failed to instantiate, falls through to the
                // other UpdateUI call, whose last argument is true.
                if (vChapter.MisID > -1)
                {
                    MisInfoItem MisItem = CreateMisItem(m_ResMisItem, vChapter.MisID, ChapterItem.ChildGrid.gameObject);
                    if (MisItem != null)
                    {
                        MisItem.IntUI(vChapter.MisID, MISTYPE.MISTYPE_SURPRISE);
                        ChapterItem.UpdateUI(Pair.Key, nChapterIndex, vResRecord.ChapterName, false);
                        ChapterItem.PlayUnfold();
                        if (bFirstOne)
                        {
                            bFirstOne = false;
                            MisItem.ItemClicK();
                        }
                        continue;
                    }
                }

                ChapterItem.UpdateUI(Pair.Key, nChapterIndex, vResRecord.ChapterName, true);
            }
        }

        // Lays out the node table; unlike the main panel, no scrolling follows.
        m_NodeTable.Reposition();
    }

    /// <summary>
    /// MisID is set before ShowMisInfo because that method reads the property, not its argument.
    /// </summary>
    public void MisItemClick(int nMisID)
    {
        MisID = nMisID;
        ShowMisInfo(MisID);
    }

    // 展示任务信息
    public void ShowMisInfo(int nMisID)
    {
        // Needs the player, the base row and the dictionary row for MisID; if any is missing, the
        // pane is left unchanged.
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
        // {0} is filled with an empty string and {1} with the mission parameter clamped at 0; e.g.
        // -2 shows 0.
        string nWorldID = string.Format(vMisDictionary.TraceText, string.Empty, nMisParam > 0 ? nMisParam : 0);
        m_TraceLabel.text = nWorldID;

        string TempDesc = string.Empty;
        MISSTATE curMisState = MissionManager.GetMisState(MisID);
        int nPlayerProfession = ObjManager.MainPlayer.Profession;
        // Descriptions fall back from the shared text at index 0 to the column at Profession + 1
        // when empty. Unlike the main panel, no state reveals the abandon button here. Completed
        // missions show the state sprite, and unaccepted ones below the level limit disable the
        // accept button.
        switch (curMisState)
        {
            case MISSTATE.MISSTATE_NONE:
                TempDesc = vMisDictionary.GetAceptDescbyIndex(0);
                if (TempDesc == string.Empty)
                {
                    TempDesc = vMisDictionary.GetAceptDescbyIndex(nPlayerProfession + 1);
                }               
                int nLimitLevel = MissionManager.GetMisLimitLvl(MisID);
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
                break;
            case MISSTATE.MISSTATE_COMPLETED:
                TempDesc = vMisDictionary.GetComitDescbyIndex(0);
                if (TempDesc == string.Empty)
                {
                    TempDesc = vMisDictionary.GetComitDescbyIndex(nPlayerProfession + 1);
                }              
                m_StateSprit.gameObject.SetActive(true);
                break;
            default:
                break;
        }        
        m_DecLabel.text = StrDictionary.GetClientString_WithNameSex(TempDesc);

        // 奖励ICON
        Tab_MisBonus vMisBonus = TableManager.GetMisBonusByID(vMisBase.BonusID, 0);
        // Without a bonus row, the award slots stay hidden and the grid is not repositioned.
        if (null == vMisBonus)
        {
            return;
        }
        // Slots fill in the order experience, money, bound currency, tools, profession item,
        // chosen item, up to four in all. E.g. money plus four tools shows money and the first
        // three tools.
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
            // This column is indexed by Profession itself, not Profession + 1.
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
    /// Shows a chapter's description in place of mission details. Its arguments are a section key
    /// and a record index, matching what UpdateRightList passes to each chapter item's UpdateUI.
    /// The text is shown as stored, without the name and sex substitution used for mission text.
    /// </summary>
    public void SectionClick(int nSectionID, int nChapterID)
    {
        Tab_MisSurpriseInfo vMisSection = TableManager.GetMisSurpriseInfoByID(nSectionID, nChapterID);
        if (vMisSection == null)
        {
            return;
        }
        
        m_MisInfoUI.SetActive(false);
        m_ChapterDecUI.SetActive(true);

        m_ChapterDecLabel.text = vMisSection.ChapterDec;
    }

    // 创建Chapter
    MisSurpriseChapterItem CreateChapter(GameObject resChapter, int nSectionID)
    {
        // Instantiates the chapter prefab under the node table, named by the second argument,
        // which the caller passes as a chapter ID. Returns null if the prefab, the instance or the
        // component is missing.
        if (resChapter != null)
        {
            GameObject item = AssetManager.InstantiateObjToParent(resChapter, m_NodeTable.gameObject.transform, nSectionID.ToString());
            if (item != null)
            {
                MisSurpriseChapterItem ChapterItem = item.GetComponent<MisSurpriseChapterItem>();
                if (ChapterItem != null)
                {
                    return ChapterItem;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Refuses negative mission IDs; otherwise it creates the mission item under the chapter's
    /// grid, named by the mission ID.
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
