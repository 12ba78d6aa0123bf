/*
 * Fills the paged icon grid with spirit IDs, listing owned spirits first and unowned ones after,
 * each group ordered by the table's ShowIndex. It shows them through the SpiritsIconItem on each
 * slot. Clicking an icon may first raise a level-up prompt. After that, or instead of it,
 * SpiritsDetailWindow opens, on the train tab when the spirit qualifies. OnSpiritsUpdate rebuilds
 * the list when a new spirit arrives, then refreshes either the open detail window or the icons.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;

public class SpiritsIconWindow : SpiritsIconBaseWindow
{
    public SpiritsDetailWindow spiritsDetailWindow;
    public UILabel labelCombatValue;

    List<int> m_spiritsIDList = new List<int>();

    SpiritsIconItem[] m_iconItems;
    int m_curSelectSpiritID = -1;

    void Awake()
    {
        // m_iconItems runs parallel to spiritsIcons, so every slot object needs a SpiritsIconItem
        // component.
        m_iconItems = new SpiritsIconItem[spiritsIcons.Length];
        for (int i = 0; i < spiritsIcons.Length; i++)
        {
            m_iconItems[i] = spiritsIcons[i].GetComponent<SpiritsIconItem>();
        }
        ResignList();
    }

    void ResignList()
    {
        // Keyed by ShowIndex, so each group comes out sorted; ShowIndex must be unique within a
        // group because Add throws on a duplicate key.
        SortedDictionary<int, int> sortOwnedMap = new SortedDictionary<int, int>();
        SortedDictionary<int, int> sortUnownedMap = new SortedDictionary<int, int>();

        foreach (KeyValuePair<int, List<Tab_Spirits>> kvp in TableManager.GetSpirits())
        {
            // The first row of each table entry supplies the ID and ShowIndex; spirits with no
            // entry in spiritsMap are left out of the list.
            int nID = kvp.Value[0].Id;
            if (SpiritsData.spiritsMap.ContainsKey(nID))
            {
                SpiritsInfo info = SpiritsData.spiritsMap[nID];

                if (SpiritsData.spiritsMap[nID].isOwned )
                {
                    sortOwnedMap.Add(kvp.Value[0].ShowIndex, nID);
                }
                else
                {
                    sortUnownedMap.Add(kvp.Value[0].ShowIndex, nID);
                }
            }
        }
        m_spiritsIDList.Clear();
        foreach (int nSpiritsID in sortOwnedMap.Values)
        {
            m_spiritsIDList.Add(nSpiritsID);
        }

        foreach (int nSpiritsID in sortUnownedMap.Values)
        {
            m_spiritsIDList.Add(nSpiritsID);
        }
    }

    public override void onOnEnable()
    {
        FreshPage();
    }
    public override int getItemCount()
    {
        return m_spiritsIDList.Count;
    }

    public override int getPageMax()
    {
        return 8;
    }

    public override void onIconClick(int spiritsID)
    {
        Tab_SpiritsFragmentCost tabFrag = TableManager.GetSpiritsFragmentCostByID(spiritsID, 0);

        m_curSelectSpiritID = spiritsID;

        bool bHasUpgrade = false;
        bool bUpgradeTypeDan = false;
        bool bTypeTrain = false;
        bool bHasLingGan = false;
        // With no fragment-cost row or no map entry, all flags stay false and the detail window
        // opens directly.
        if (SpiritsData.spiritsMap.ContainsKey(spiritsID) && tabFrag != null)
        {
            SpiritsInfo info = SpiritsData.spiritsMap[spiritsID];
            if (info.IsCanLevelup())
            {
                bUpgradeTypeDan = info.isOwned;
                bHasUpgrade = true;
            }
            if (info.IsCanGather())
            {
                bHasLingGan = true;
            }
            // A spirit qualifies for the train tab only if it is owned and has no extra attributes
            // or affections yet.
            bTypeTrain = info.additionAttrList.Count == 0 && info.additionLoveList.Count == 0 && info.isOwned;

        }
        if (NewGuide.NewGuid_IsInZhenLinGuide() == false)
        {
            // The upgrade prompt appears at most once a day, because the day is stamped into
            // SpiritsLevelTipDay. The gather prompt appears on every click, and it stamps the day
            // as well.
            if (((bHasUpgrade && PlayerPreferenceData.SpiritsLevelTipDay != Utils.DateToNumeralDay(System.DateTime.Now)) ||
                (bHasLingGan)))
            {
                PlayerPreferenceData.SpiritsLevelTipDay = Utils.DateToNumeralDay(System.DateTime.Now);
                string str = string.Empty;
                if (bUpgradeTypeDan)
                {
                    str = StrDictionary.GetDicByID(5637);
                }
                else
                {
                    str = StrDictionary.GetDicByID(5636);
                }
                // Both boxes share the OK path; only the cancel callback differs, deciding whether
                // the details open on the train tab.
                if (bTypeTrain)
                {
                    MessageBoxController.OpenOKCancelBox(
                    str,
                        string.Empty,
                            OnClickDoLevelup, OnClickCancelLevelupTrain);

                }
                else
                {
                    MessageBoxController.OpenOKCancelBox(
                    str,
                        string.Empty,
                            OnClickDoLevelup, OnClickCancelLevelup);
                }


                // Accepting sends the level-up request without opening the detail window;
                // cancelling opens it.
                return;
            }

        }
        if (NewGuide.NewGuid_IsInZhenLinGuide() == false && bTypeTrain)
        {
            spiritsDetailWindow.ShowSpirits(m_curSelectSpiritID, true);
        }
        else
        {
            spiritsDetailWindow.ShowSpirits(m_curSelectSpiritID);
        }
    }

    void OnClickDoLevelup()
    {
        if (SpiritsData.spiritsMap.ContainsKey(m_curSelectSpiritID))
        {
            SpiritsInfo info = SpiritsData.spiritsMap[m_curSelectSpiritID];
            Tab_SpiritsLevelupCost costData = TableManager.GetSpiritsLevelupCostByID(info.orgLevel, 0);
            if (costData == null)
            {
                return;
            }
            // DoLevelup is passed on as the step to run for the level's silver cost.
            MessageBoxController.TryCostSilver(costData.Cost, DoLevelup);
        }
    }
    void DoLevelup()
    {
        CG_SPIRITS_UPDATE_PAK pak = new CG_SPIRITS_UPDATE_PAK();
        pak.data.spiritsID = m_curSelectSpiritID;
        pak.data.isUseSutff = false;
        pak.SendPacket();

    }
    void OnClickCancelLevelup()
    {
        spiritsDetailWindow.ShowSpirits(m_curSelectSpiritID);
    }
    void OnClickCancelLevelupTrain()
    {
        spiritsDetailWindow.ShowSpirits(m_curSelectSpiritID, true);
    }

    public override void onShowPage(int startIndex, int endIndex)
    {
        for (int i = 0; i < m_iconItems.Length; i++)
        {
            // Only slots inside the range get data; ShowPage has already hidden the rest.
            if (i + startIndex < endIndex)
                m_iconItems[i].SetSpiritsData(m_spiritsIDList[i + startIndex]);
        }
    }

    public void FreshPage()
    {
        for (int i = 0; i < m_iconItems.Length; i++)
        {
            // Only visible items are refreshed; the total combat value is cast to int and so
            // truncated.
            if (m_iconItems[i].gameObject.activeSelf)
                m_iconItems[i].FreshData();
        }

        labelCombatValue.text = ((int)SpiritsData.GetTotalCombatValue()).ToString();
    }

    public void OnSpiritsUpdate(bool bGetNewSpirits)
    {
        if (bGetNewSpirits)
        {
            // A new spirit changes the owned-first order, so the list is rebuilt and the current
            // page redrawn (false forces the redraw).
            ResignList();
            ShowPage(m_curPage,false);
        }
        if (spiritsDetailWindow.gameObject.activeSelf)
        {
            spiritsDetailWindow.UpdateCurrentSpirits();
        }
        else
        {
            FreshPage();
        }
    }

    public void OnClickHelpButton()
    {
        HelpTipsController.ShowTips(
            StrDictionary.GetDicByID(5873),
            StrDictionary.GetDicByID(5888));
    }

}
