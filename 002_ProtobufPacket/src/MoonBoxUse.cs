/*
 * Drives a panel that lowers an equipment piece's refine level back up to its recorded history
 * maximum by spending one of two tool items plus silver. InitInfo rebuilds the left list from the
 * equip pack and backpack, then selects an entry, and the right side shows before/after combat
 * values and attributes for the selection. OnClickRevert runs a chain of checks and confirmation
 * boxes (gold top-up, revert confirm, bind warning) that ends in RealRevert sending the packet.
 * The m_UseBind toggle's active state is shared by the count, tooltip and packet code and decides
 * which tool item id is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using Games.Table;

public class MoonBoxUse : MonoBehaviour
{
    /// <summary>
    /// Item data ids for the two tool variants; m_UseBind active selects the first one, inactive
    /// the second.
    /// </summary>
    private const int mMoonBoxItem1 = 3050;
    private const int mMoonBoxItem2 = 3051;
    public UIGrid m_LeftGrid;
    public UIScrollView m_LeftPanel;
    public GameObject m_RefineItem;
    public UILabel m_DefEquipList;
    public UISprite m_SelectEquipIcon;
    public UISprite m_SelectEquipColor;
    public UISprite m_ToolIcon;
    public UISprite m_ToolColor;
    public UILabel m_ToolCount;
    public UILabel m_ToolName;
    public UILabel m_AfterRevertLevel;
    public UILabel m_BeforeRevertLevel;
    public UILabel m_OldCombat;
    public UILabel m_NewCombat;
    public UILabel[] m_OldAttr;
    public UILabel[] m_NewAttr;
    public GameObject[] m_UpObj;
    public UILabel m_CostSilver;
    public UILabel m_OwnSilver;
    public GameObject m_UseBind;

    /// <summary>
    /// One RefineItem per left-list row, in the same order as the valid entries of m_EquipList.
    /// </summary>
    private List<RefineItem> m_RefineItemObjects = new List<RefineItem>();
    private List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();
    private EquipRefine mEquipRefine;
    /// <summary>
    /// Currently highlighted row; null until a selection succeeds, and every action below returns
    /// early while it or its item is null.
    /// </summary>
    private RefineItem m_CurSelEquip;

    /// <summary>
    /// Resets all list and selection state before rebuilding. The list must be built before
    /// InitRightInfo, which searches m_RefineItemObjects for the row to select.
    /// </summary>
    public void InitInfo(EquipRefine ins, RefineItem slitem)
    {
        mEquipRefine = ins;
        m_RefineItemObjects.Clear();
        m_EquipList.Clear();
        m_CurSelEquip = null;
        InitEquipList();
        InitRightInfo(slitem);
    }

    /// <summary>
    /// Children are named 1000 + index (row 0 becomes "1000"). If there is no main player the
    /// profession stays -1, so every item that has a profession requirement shows as disabled.
    /// </summary>
    private void InitEquipList()
    {
        GetEquipList();
        Utils.CleanGrid(m_LeftGrid.gameObject);
        int player_profesion = -1;
        if (ObjManager.MainPlayer != null)
        {
            player_profesion = ObjManager.MainPlayer.Profession;
        }
        for (int i = 0; i < m_EquipList.Count; i++)
        {
            if (null != m_EquipList[i].mItem)
            {
                bool isDisable = false;
                Int32 prof_id = m_EquipList[i].mItem.GetProfessionRequire();
                // A requirement of -1 skips the check, so such items are never disabled.
                if (prof_id != -1)
                {
                    isDisable = (prof_id != player_profesion);
                }
                GameObject newEquipInfo = AssetManager.InstantiateObjToParent(m_RefineItem, m_LeftGrid.gameObject.transform, (1000 + i).ToString());
                if (newEquipInfo != null)
                {
                    RefineItem eq = newEquipInfo.GetComponent<RefineItem>();
                    if (null != eq)
                    {
                        eq.InitMoonBoxItem(m_EquipList[i].mItem, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE, m_EquipList[i].mIsEquiped, isDisable);
                        eq.SetRefineInstance(mEquipRefine);
                        m_RefineItemObjects.Add(eq);
                    }
                }
            }
        }
        m_LeftGrid.Reposition();
        m_LeftPanel.ResetPosition();
        // An empty list shows the placeholder label in place of rows.
        if (m_RefineItemObjects.Count <= 0)
        {
            m_DefEquipList.gameObject.SetActive(true);
        }
        else
        {
            m_DefEquipList.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// With no slitem the first row is chosen. Otherwise the row whose item Guid matches slitem's
    /// is chosen, and if none matches nothing is selected and the right side falls back to its
    /// hidden state.
    /// </summary>
    private void InitRightInfo(RefineItem slitem)
    {
        if (m_RefineItemObjects.Count>0)
        {
            if (null == slitem)
            {
                EquipBeSelected(m_RefineItemObjects[0]);
            }
            else
            {
                for (int i = 0; i < m_RefineItemObjects.Count; i++)
                {
                    if (null != m_RefineItemObjects[i] && null != m_RefineItemObjects[i].CurItem 
                        && null != m_RefineItemObjects[i].CurItem.mItem && null != slitem.CurItem 
                        && null != slitem.CurItem.mItem && m_RefineItemObjects[i].CurItem.mItem.Guid == slitem.CurItem.mItem.Guid)
                    {
                        EquipBeSelected(m_RefineItemObjects[i]);
                        break;
                    }
                }
            }
        }
        UpEquipAttrInfo();

        // A fresh Item with only DataID set is used just to look up icon, color and name. It
        // always uses the first tool id, whatever the toggle state.
        Games.Item.Item tool = new Games.Item.Item();
        tool.DataID = mMoonBoxItem1;
        m_ToolIcon.spriteName = tool.GetIcon();
        m_ToolColor.spriteName = tool.GetColorStr();
        m_ToolName.text = tool.GetName();
        UpToolCount();
        UpCoinCostDesc();
    }

    private void UpCoinCostDesc()
    {
        m_CostSilver.text = GlobeVar._GameConfig.m_RevertRefineCost.ToString();
        m_OwnSilver.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    /// <summary>
    /// Counts whichever tool id the toggle selects in the backpack. The count and 1 go to the
    /// dictionary string, and the leading color tag and outline color switch on whether any tool is
    /// owned.
    /// </summary>
    private void UpToolCount()
    {
        int tool_count = 0;
        if (m_UseBind.activeSelf)
        {
            tool_count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mMoonBoxItem1);
        }
        else
        {
            tool_count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mMoonBoxItem2);
        }
        if (tool_count > 0)
        {
            m_ToolCount.effectStyle = UILabel.Effect.Outline;
            m_ToolCount.effectColor = EquipIntensityController.EnoughColor;
            m_ToolCount.text = "[7eff00]" + StrDictionary.GetClientDictionaryString("#{6617}", tool_count, 1);
        }
        else
        {
            m_ToolCount.effectStyle = UILabel.Effect.Outline;
            m_ToolCount.effectColor = EquipIntensityController.NotEnoughColor;
            m_ToolCount.text = "[ffa8a8]" + StrDictionary.GetClientDictionaryString("#{6617}", tool_count, 1);
        }
    }

    /// <summary>
    /// Hides every attribute row and up-arrow first so rows from an earlier selection do not
    /// linger, then fills the left (current) and right (after revert) columns. The right column
    /// uses a copy of the item whose RefineLevel is raised to the history maximum, so the original
    /// item is not modified.
    /// </summary>
    private void UpEquipAttrInfo()
    {
        for (int i = 0; i < m_OldAttr.Length; i++)
        {
            m_OldAttr[i].gameObject.SetActive(false);
        }
        for (int j = 0; j < m_NewAttr.Length&&j<m_UpObj.Length; j++)
        {
            m_NewAttr[j].gameObject.SetActive(false);
            m_UpObj[j].gameObject.SetActive(false);
        }
        if (null == m_CurSelEquip || null == m_CurSelEquip.CurItem || null == m_CurSelEquip.CurItem.mItem)
        {
            m_SelectEquipIcon.gameObject.SetActive(false);
            m_SelectEquipColor.gameObject.SetActive(false);
            m_OldCombat.gameObject.SetActive(false);
            m_NewCombat.gameObject.SetActive(false);
            m_AfterRevertLevel.gameObject.SetActive(false);
            m_BeforeRevertLevel.gameObject.SetActive(false);
        }
        else
        {
            m_SelectEquipIcon.gameObject.SetActive(true);
            m_CurSelEquip.CurItem.mItem.SetIcon(m_SelectEquipIcon);
            m_SelectEquipColor.gameObject.SetActive(true);
            m_SelectEquipColor.spriteName = m_CurSelEquip.CurItem.mItem.GetColorStr();
            m_BeforeRevertLevel.gameObject.SetActive(true);
            m_BeforeRevertLevel.text = StrDictionary.GetClientDictionaryString("#{6756}", m_CurSelEquip.CurItem.mItem.RefineLevel);
            Games.Item.Item RevertItem = new Games.Item.Item();
            RevertItem.CopyFrom(m_CurSelEquip.CurItem.mItem);
            RevertItem.RefineLevel = RevertItem.GetHistoryMaxRefineLevel();
            m_OldCombat.gameObject.SetActive(true);
            m_OldCombat.effectStyle = UILabel.Effect.Outline;
            m_OldCombat.text = StrDictionary.GetClientDictionaryString("#{6789}", m_CurSelEquip.CurItem.mItem.GetCombatValue());
            m_NewCombat.gameObject.SetActive(true);
            m_NewCombat.effectStyle = UILabel.Effect.Outline;
            m_NewCombat.text = StrDictionary.GetClientDictionaryString("#{6789}", RevertItem.GetCombatValue());
            m_AfterRevertLevel.gameObject.SetActive(true);
            m_AfterRevertLevel.text = StrDictionary.GetClientDictionaryString("#{6756}", RevertItem.RefineLevel);
            int index = 0;

            Tab_RefineLevel refine_ref = TableManager.GetRefineLevelByID(m_CurSelEquip.CurItem.mItem.GetRefineId(), 0);
            // With no refine table row the function stops here, leaving the icons and combat
            // labels shown but every attribute row hidden.
            if (refine_ref == null) return;
            // One row per main attribute with a positive value, up to the label count. The bonus
            // is value times the table factor for RefineLevel - 1: value 200 with a factor of 0.15
            // shows +30, truncated by the int cast.
            for (int i = 0; i < (int)EQUIP_MAIN_ATTR.EQUIP_MAIN_ATTR_END; i++)
            {
                int value = m_CurSelEquip.CurItem.mItem.GetMainAttr(i);
                if (value > 0 && index < m_OldAttr.Length)
                {
                    string attr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[i]);
                    m_OldAttr[index].text = string.Format("[6d3d27]{0} +{1}", attr, value);
                    if (m_CurSelEquip.CurItem.mItem.RefineLevel > 0 && refine_ref.GetAddValuebyIndex(m_CurSelEquip.CurItem.mItem.RefineLevel - 1) > 0)
                    {
                        float add_value = m_CurSelEquip.CurItem.mItem.GetMainAttr(i) * refine_ref.GetAddValuebyIndex(m_CurSelEquip.CurItem.mItem.RefineLevel- 1);
                        m_OldAttr[index].text += "[2aff00]+" + ((int)add_value).ToString();
                    }
                    m_OldAttr[index].gameObject.SetActive(true);
                    index++;
                }
            }

            // Extra attributes from the table, skipping invalid types, entries with level 0 or
            // less, and overflow past the label array. Entries whose unlock level is above the
            // item's current level get a different color tag than reached ones.
            for (int i = 0; i < refine_ref.getAddAttrCount(); ++i)
            {
                int type = refine_ref.GetAddAttrbyIndex(i);
                if (type < 0 || type >= GlobeVar.CombatAttrDic.Length)
                    continue;
                if (refine_ref.GetLevelbyIndex(i) <= 0)
                    continue;
                if (index >= m_OldAttr.Length || index < 0)
                    continue;
                string attr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[type]);

                if (m_CurSelEquip.CurItem.mItem.RefineLevel < refine_ref.GetLevelbyIndex(i))
                {
                    m_OldAttr[index].text = string.Format("[8c8c8c](+{0}){1}+{2}", refine_ref.GetLevelbyIndex(i), attr, refine_ref.GetAddAttrValbyIndex(i));
                }
                else
                {
                    m_OldAttr[index].text = string.Format("[6d3d27](+{0}){1}+{2}", refine_ref.GetLevelbyIndex(i), attr, refine_ref.GetAddAttrValbyIndex(i));
                }
                m_OldAttr[index].gameObject.SetActive(true);
                index++;
            }

            // The right column restarts at row 0. Unlike the left column, a main attribute row is
            // only shown, with its up marker, when the factor at the reverted level is positive.
            index = 0;
            for (int i = 0; i < (int)EQUIP_MAIN_ATTR.EQUIP_MAIN_ATTR_END; i++)
            {
                int value = RevertItem.GetMainAttr(i);
                if (value > 0 && index < m_NewAttr.Length)
                {
                    string attr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[i]);
                    m_NewAttr[index].text = string.Format("[6d3d27]{0} +{1}", attr, value);
                    // The list only holds items whose history maximum is above their current
                    // level, so the reverted RefineLevel is at least 1 and the index here is at
                    // least 0.
                    if (refine_ref.GetAddValuebyIndex(RevertItem.RefineLevel - 1) > 0)
                    {
                        float add_value = RevertItem.GetMainAttr(i) * refine_ref.GetAddValuebyIndex(RevertItem.RefineLevel - 1);
                        m_NewAttr[index].text += "[2aff00]+" + ((int)add_value).ToString();
                        m_NewAttr[index].gameObject.SetActive(true);
                        m_UpObj[index].SetActive(true);
                        index++;
                    }
                }
            }

            // Same extra-attribute rows as the left column, but compared against the reverted
            // level, so entries unlocked by the revert switch to the reached color.
            for (int i = 0; i < refine_ref.getAddAttrCount(); ++i)
            {
                int type = refine_ref.GetAddAttrbyIndex(i);
                if (type < 0 || type >= GlobeVar.CombatAttrDic.Length)
                    continue;
                if (refine_ref.GetLevelbyIndex(i) <= 0)
                    continue;
                if (index >= m_NewAttr.Length || index < 0)
                    continue;
                string attr = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[type]);

                if (RevertItem.RefineLevel < refine_ref.GetLevelbyIndex(i))
                {
                    m_NewAttr[index].text = string.Format("[8c8c8c](+{0}){1}+{2}", refine_ref.GetLevelbyIndex(i), attr, refine_ref.GetAddAttrValbyIndex(i));
                }
                else
                {
                    m_NewAttr[index].text = string.Format("[6d3d27](+{0}){1}+{2}", refine_ref.GetLevelbyIndex(i), attr, refine_ref.GetAddAttrValbyIndex(i));
                }
                m_NewAttr[index].gameObject.SetActive(true);
                index++;
            }
        }
    }

    /// <summary>
    /// Scans the equip pack first and then the backpack, so worn items come first in the list. An
    /// item is kept only if it is valid, refinable, and has a history maximum above its current
    /// level. mIsEquiped later decides which pack type the packet names.
    /// </summary>
    private void GetEquipList()
    {
        m_EquipList.Clear();
        ItemPack equipPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_EQUIPPACK);
        for (int i=0;i<equipPack.ContainerSize;i++)
        {
            Games.Item.Item item = equipPack.GetItem(i);
            if (item != null && item.IsValid() && 
                item.CanRefine() && item.GetHistoryMaxRefineLevel() > item.RefineLevel)
            {
                EquipIntensityController.EquipPlayItem play_item = new EquipIntensityController.EquipPlayItem();
                play_item.mItem = item;
                play_item.mIsEquiped = true;
                m_EquipList.Add(play_item);
            }
        }
        ItemPack backPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < backPack.ContainerSize; i++)
        {
            Games.Item.Item item = backPack.GetItem(i);
            if (item != null && item.IsValid() && 
                item.CanRefine() && item.GetHistoryMaxRefineLevel() > item.RefineLevel)
            {
                EquipIntensityController.EquipPlayItem play_item = new EquipIntensityController.EquipPlayItem();
                play_item.mItem = item;
                play_item.mIsEquiped = false;
                m_EquipList.Add(play_item);
            }
        }
    }

    /// <summary>
    /// Rows with no item are ignored. The previous row is unhighlighted only when it is a different
    /// row, then the right side is refreshed for the new one.
    /// </summary>
    public void EquipBeSelected(RefineItem item)
    {
        if (null == item || null == item.CurItem || null == item.CurItem.mItem)
        {
            return;
        }
        if (null != m_CurSelEquip && m_CurSelEquip != item)
        {
            m_CurSelEquip.SetSelected(false);
        }
        m_CurSelEquip = item;
        UpEquipAttrInfo();
        item.SetSelected(true);
    }
    #region UI回调
    public void OnClickTool()
    {
        if (m_UseBind.activeSelf)
        {
            ItemTipsController.ShowItemTooltip(mMoonBoxItem1, ItemTipsController.ShowType.Info);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(mMoonBoxItem2, ItemTipsController.ShowType.Info);
        }
    }
    public void OnClickTopEquip()
    {
        if (null == m_CurSelEquip || null == m_CurSelEquip.CurItem || null == m_CurSelEquip.CurItem.mItem)
        {
            return;
        }
        EquipTipsController.ShowEquipTooltip(m_CurSelEquip.CurItem.mItem, EquipTipsController.ShowType.Info, null);
    }
    /// <summary>
    /// The checks run in order: feature switch, live-show host in a talk-type room, selection,
    /// level gap, cooldown, tool count, then silver. The first one that fails shows its notice or
    /// returns silently.
    /// </summary>
    public void OnClickRevert()
    {
        if (!GlobeVar._GameConfig.m_IsOpenRevertRefine)
        {
            Utils.CentreNotice("#{6785}", false);
            return;
        }
        if (GameManager.PlayerDataPool.IsLiveShowHost() && GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == ccLiveShowCommonDefine.LSROOMTYPE.LSROOMTYPE_TALK)
        {
            Utils.CentreNotice(6846, false);
            return;
        }
        if (null==m_CurSelEquip||null==m_CurSelEquip.CurItem||null==m_CurSelEquip.CurItem.mItem)
        {
            return;
        }
        if (m_CurSelEquip.CurItem.mItem.GetHistoryMaxRefineLevel() <= m_CurSelEquip.CurItem.mItem.RefineLevel)
        {
            return;
        }
        // Remaining cooldown is the configured CD minus the seconds since the stored last use; a
        // positive value blocks the action.
        int mInterval = GlobeVar._GameConfig.m_MoonBoxUseCD - (GameManager.ServerAnsiTime - (int)PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_MOONBOX_USE));
        if (mInterval > 0)
        {
            // Splits the remaining seconds into whole days and whole hours, rounding hours up to
            // at least 1. With 504800 seconds left, day is 5 and hour is (504800 - 432000) / 3600
            // = 20.
            int day = mInterval / (24 * 3600);
            int hour = (mInterval - day * 24 * 3600) / 3600;
            if (hour <= 0)
            {
                hour = 1;
            }
            string desc = StrDictionary.GetClientDictionaryString("#{6753}", day, hour);
            Utils.CentreNotice(desc, false);
            return; 
        }
        int tool_count = 0;
        if (m_UseBind.activeSelf)
        {
            tool_count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mMoonBoxItem1);
        }
        else
        {
            tool_count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mMoonBoxItem2);
        }
        if (tool_count <= 0)
        {
            Utils.CentreNotice("#{6786}", false);
            return;
        }
        long own_silver = GameManager.PlayerDataPool.GetMoney_SilverCoin();

        // A silver shortfall is rounded up to whole units of 100: a shortfall of 250 gives 3, and
        // the box is shown 3 and 300. Confirming goes through OkGoldUse instead of straight to the
        // confirm box.
        if (own_silver < GlobeVar._GameConfig.m_RevertRefineCost)
        {
            long mNeedGold = GlobeVar._GameConfig.m_RevertRefineCost - own_silver;
            long mGoldNum = 0;
            if (mNeedGold % 100 == 0)
            {
                mGoldNum = mNeedGold / 100;
            }
            else
            {
                mGoldNum = mNeedGold / 100 + 1;
            }
            string content = StrDictionary.GetClientDictionaryString("#{394}", mGoldNum, mGoldNum * 100);
            MessageBoxController.OpenOKCancelBox(content, string.Empty, OkGoldUse, OpCancel, MessageBoxController.PASSWORD.INVALID);
            return;
        }
        MoonBoxUseConfirm();
    }
    /// <summary>
    /// Flips the toggle and refreshes the count, since the toggle decides which tool id is counted.
    /// </summary>
    public void OnClickUseBind()
    {
        if (m_UseBind.activeSelf)
        {
            m_UseBind.SetActive(false);
        }
        else
        {
            m_UseBind.SetActive(true);
        }
        UpToolCount();
    }
    #endregion
    #region 处理逻辑
    private void OpCancel()
    {
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);
    }
    /// <summary>
    /// Re-checks the selection and compares the cost with the total available silver coin rather
    /// than plain silver, then continues the same confirm chain.
    /// </summary>
    private void OkGoldUse()
    {
        if (null == m_CurSelEquip || null == m_CurSelEquip.CurItem || null == m_CurSelEquip.CurItem.mItem)
            return;
        if (GlobeVar._GameConfig.m_RevertRefineCost > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice("#{6787}", false);
            return;
        }
        MoonBoxUseConfirm();
    }
    /// <summary>
    /// Second box, naming the item and the level it will return to; OK leads to BindConfirm.
    /// </summary>
    private void MoonBoxUseConfirm()
    {
        if (null == m_CurSelEquip || null == m_CurSelEquip.CurItem || null == m_CurSelEquip.CurItem.mItem)
            return;
        string content = StrDictionary.GetClientDictionaryString("#{6754}",
            m_CurSelEquip.CurItem.mItem.GetName(), m_CurSelEquip.CurItem.mItem.GetHistoryMaxRefineLevel());
        MessageBoxController.OpenOKCancelBox(content, string.Empty, BindConfirm, OpCancel, MessageBoxController.PASSWORD.INVALID);
    }
    /// <summary>
    /// When the first tool id is in use and the equipment's Bind flag is false, one more
    /// confirmation is required before the revert is sent; otherwise it is sent straight away.
    /// </summary>
    private void BindConfirm()
    {
        if (m_UseBind.activeSelf && !m_CurSelEquip.CurItem.mItem.Bind)
        {
            string content = StrDictionary.GetClientDictionaryString("#{6788}",
                m_CurSelEquip.CurItem.mItem.GetName());
            MessageBoxController.OpenOKCancelBox(content, string.Empty, RealRevert, OpCancel, MessageBoxController.PASSWORD.INVALID);
            return;
        }
        RealRevert();
    }
    /// <summary>
    /// Sends the equipment Guid, the toggle state, and the pack type taken from mIsEquiped. It then
    /// calls PowerUpLogic.WaitValueChange and asks the owning EquipRefine to close this panel.
    /// </summary>
    private void RealRevert()
    {
        if (null == m_CurSelEquip || null == m_CurSelEquip.CurItem || null == m_CurSelEquip.CurItem.mItem)
            return;

        CG_REVERT_REFEINE_LEVEL_PAK packet = new CG_REVERT_REFEINE_LEVEL_PAK();
        packet.data.equipguid = m_CurSelEquip.CurItem.mItem.Guid;
        packet.data.isusesysget = m_UseBind.activeSelf;
        if (m_CurSelEquip.CurItem.mIsEquiped)
        {
            packet.data.packettype = (int)PacketType.PACKET_EX_EQUIP;
        }
        else
        {
            packet.data.packettype = (int)PacketType.PACKET_EX_BACKPACK;
        }
        packet.SendPacket();
        PowerUpLogic.WaitValueChange();
        if (null != mEquipRefine)
        {
            mEquipRefine.CloseMoonBox();
        }
    }
    #endregion
}
