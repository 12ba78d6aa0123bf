/*
 * One cell in the equipment enhancement lists: it renders an item's icon, quality frame, name with
 * level requirement, bound, equipped and new markers, and a refine or polish level, then routes
 * clicks to whichever panel owns it. Each public Init method first sets the notify type, then
 * fills the cell; the notify type decides which level labels appear and, together with the current
 * tab, which panel's handler a click reaches. Owning panels are attached through the Set methods
 * or passed into the polish and for-refine initializers, and the call to an unattached owner is
 * skipped.
 */
using UnityEngine;
using System;

using Games;
using Games.Item;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;
using ProtoBuf;

public class RefineItem : MonoBehaviour
{
    /// <summary>
    /// Wrapper of the item and its equipped flag, handed to owning panels on selection.
    /// </summary>
    private EquipIntensityController.EquipPlayItem m_CurItem;
    /// <summary>
    /// Set by each public Init method before the cell is filled, because InitEquip's revert section
    /// and UpPolishLevel both read it.
    /// </summary>
    private RefineItemNotifyType m_NotifyType;
    /// <summary>
    /// The tab the cell belongs to; OnClickItemInfo switches on it for every notify type except
    /// Notify_For_Refine, whose cells are given CUR_TAB_INVALID.
    /// </summary>
    private EquipIntensityController.CUR_TAB_TYPE m_CurPage;

    /// <summary>
    /// Owner panels; each stays null until set, and OnClickItemInfo checks the relevant one before
    /// calling it.
    /// </summary>
    private EquipRefine m_RefineInstance;
    private EquipInherit m_InheritInstance;
    private EquipLevelUp m_LevelUpInstance;
    private ForRefineOperator m_ForRefineInstance;

    public UISprite m_backGroundSp;
    public UILabel m_EquipName;
    public UILabel m_Level;
    public UILabel m_PolishLevel;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UISprite m_New;
    public UISprite m_Up;
    public UISprite m_Disable;
    public UISprite m_Lock;
    public UILabel m_Count;
    public UISprite m_ZhuangBei;
    public UISprite m_Bind;
    public GameObject m_Revert;
    public UILabel m_RevertLevel;

    /// <summary>
    /// Assigned only by InitPolishItem, even when its item is null.
    /// </summary>
    private EquipPolish m_PolishInstance = null;

    public EquipIntensityController.EquipPlayItem CurItem
    {
        get { return m_CurItem; }
        set { m_CurItem = value; }
    }

    /// <summary>
    /// Fills the cell for an equipment item; a null item leaves the cell unchanged. The new marker
    /// shows only for unequipped items whose Guid is in the backpack's new item list, while
    /// equipped items show the equipped marker instead.
    /// </summary>
    private void InitEquip(Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped,bool isDisable)
    {
		if(equip != null)
        {
            // A fresh wrapper per init means a wrapper handed to a panel earlier keeps pointing at
            // the earlier item.
            m_CurItem = new EquipIntensityController.EquipPlayItem();
            m_CurItem.mItem = equip;
            m_CurItem.mIsEquiped = isEquiped;
            m_CurPage = curPage;
			
			m_Icon.gameObject.SetActive(true);
			equip.SetIcon(m_Icon);
			
			m_Quality.gameObject.SetActive(true);
			m_Quality.spriteName = equip.GetColorStr();
			
			m_Up.gameObject.SetActive(false);
            // The disabled overlay follows isDisable directly; the up, lock and count widgets are
            // hidden on every init.
            m_Disable.gameObject.SetActive(isDisable);
			
			m_Lock.gameObject.SetActive(false);
			
			m_Count.gameObject.SetActive(false);
			
			if (isEquiped)
			{
				m_ZhuangBei.gameObject.SetActive(true);
				m_New.gameObject.SetActive(false);
			}
			else
			{
				m_ZhuangBei.gameObject.SetActive(false);
				if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(equip.Guid))
				{
					m_New.gameObject.SetActive(true);
				}
				else
				{
					m_New.gameObject.SetActive(false);
				}
			}

            // Utils.CalcSamsara splits the minimum level requirement into a samsara count and a
            // level; the name suffix uses string #{1932} when the count is zero and #{1933}
            // otherwise, both formatted with that level.
            int minLevel = equip.GetMinLevelRequire();
            int samsara = 0;
            int level = 0;
            Utils.CalcSamsara(minLevel, ref samsara, ref level);
            if (samsara == 0)
            {
                m_EquipName.text = equip.GetName() + StrDictionary.GetClientDictionaryString("#{1932}", level);
            }
            else
            {
                m_EquipName.text = equip.GetName() + StrDictionary.GetClientDictionaryString("#{1933}", level);
            }
			if (equip.Bind)
			{
				m_Bind.gameObject.SetActive(true);
			}
			else
			{
				m_Bind.gameObject.SetActive(false);
			}

            // Depends on m_NotifyType already set by the calling Init method.
            UpPolishLevel(equip);
            // The revert badge shows only on refine cells with revert enabled in config and only
            // when the current refine level is below the item's historical maximum, e.g. current 5
            // with maximum 8 shows "+8"; in every other case the badge is cleared, provided both
            // revert widgets exist.
            if (m_NotifyType == RefineItemNotifyType.Notify_Refine_Equip && GlobeVar._GameConfig.m_IsOpenRevertRefine)
            {
                int nMaxLevel = equip.GetHistoryMaxRefineLevel();
                if (equip.RefineLevel < nMaxLevel)
                {
                    m_RevertLevel.text = string.Format("+{0}", nMaxLevel);
                    m_Revert.SetActive(true);
                }
                else
                {
                    m_RevertLevel.text = string.Empty;
                    m_Revert.SetActive(false);
                }
            }
            else if (null != m_RevertLevel && null != m_Revert)
            {
                m_RevertLevel.text = string.Empty;
                m_Revert.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Picks which level labels appear from the notify type: refine, for-refine and moon box cells
    /// show only the refine level; inherit and level-up cells add the polish level when the item
    /// can be polished and samsara is enabled; polish cells show only the polish level. Any other
    /// notify type leaves both labels as they were.
    /// </summary>
    private void UpPolishLevel(Item equip)
    {
        if (equip == null)
        {
            return;
        }
        switch(m_NotifyType)
        {
            case RefineItemNotifyType.Notify_Refine_Equip:
            case RefineItemNotifyType.Notify_For_Refine:
            case RefineItemNotifyType.Notify_MoonBox:
                m_Level.gameObject.SetActive(true);
                // Text is the refine colour prefix, dictionary string #{402}, then "+" and the
                // level, so an item at refine level 7 ends in "+7".
                m_Level.text = equip.GetRefineLevelColor() + StrDictionary.GetClientDictionaryString("#{402}") + "+" + equip.RefineLevel.ToString();
                if(m_PolishLevel != null)
                {
                    m_PolishLevel.gameObject.SetActive(false);
                }
                break;
            case RefineItemNotifyType.Notify_Inherit_Main:
            case RefineItemNotifyType.Notify_Inherit_Stuf:      
            case RefineItemNotifyType.Notify_Equip_Levelup:
                m_Level.gameObject.SetActive(true);
                m_Level.text = equip.GetRefineLevelColor() + StrDictionary.GetClientDictionaryString("#{402}") + "+" + equip.RefineLevel.ToString();
                if(m_PolishLevel != null)
                {
                    if(equip.CanPolish() && GlobeVar._GameConfig.m_bOpenSamsara)
                    {
                        m_PolishLevel.gameObject.SetActive(true);
                        m_PolishLevel.text = equip.GetPolishLevelColor() +StrDictionary.GetClientDictionaryString("#{6845}", equip.GetPolishLevel());
                    }
                    else
                    {
                        m_PolishLevel.gameObject.SetActive(false);
                    }
                }
                break;
            case RefineItemNotifyType.Notify_Polish:
                m_Level.gameObject.SetActive(false);
                m_PolishLevel.gameObject.SetActive(true);
                m_PolishLevel.text = equip.GetPolishLevelColor() +StrDictionary.GetClientDictionaryString("#{6845}", equip.GetPolishLevel());
                break;

        default:
            break;
        }
    }
    /// <summary>
    /// Fills the cell for a non-equipment item, as InitInheritStuf does for upgrade tools: never
    /// marked equipped or disabled, plain name with no level suffix, and the level label hidden.
    /// Unlike InitEquip it leaves the polish and revert widgets as they were.
    /// </summary>
    private void InitItem(Item item, EquipIntensityController.CUR_TAB_TYPE curPage)
    {
        if (item != null)
        {
            m_CurItem = new EquipIntensityController.EquipPlayItem();
            m_CurItem.mItem = item;
            m_CurItem.mIsEquiped = false;
            m_CurPage = curPage;

            m_Icon.gameObject.SetActive(true);
            item.SetIcon(m_Icon);

            m_Quality.gameObject.SetActive(true);
            m_Quality.spriteName = item.GetColorStr();

            m_Up.gameObject.SetActive(false);
            m_Disable.gameObject.SetActive(false);

            m_Lock.gameObject.SetActive(false);

            m_Count.gameObject.SetActive(false);

            m_ZhuangBei.gameObject.SetActive(false);

            if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(item.Guid))
            {
                m_New.gameObject.SetActive(true);
            }
            else
            {
                m_New.gameObject.SetActive(false);
            }

            m_EquipName.text = item.GetName();
            if (item.Bind)
            {
                m_Bind.gameObject.SetActive(true);
            }
            else
            {
                m_Bind.gameObject.SetActive(false);
            }

            m_Level.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Each of these wrappers ignores a null item, leaving the previous notify type and contents in
    /// place.
    /// </summary>
    public void InitInheritMain(Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped,bool isDisable)
    {
		if(equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_Inherit_Main;

            InitEquip(equip, curPage, isEquiped, isDisable);
        }
    }

    public void InitEquipLevelUp(Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped, bool isDisable)
    {
        if (equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_Equip_Levelup;

            InitEquip(equip, curPage, isEquiped, isDisable);
        }
    }

    /// <summary>
    /// isUpTool selects the plain item layout, otherwise the item is shown as equipment; the notify
    /// type is Notify_Inherit_Stuf either way, so clicks on the inherit tab reach
    /// OnInheritStufBeSelected.
    /// </summary>
    public void InitInheritStuf(Item item, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped, bool isUpTool,bool isDisable)
    {
        if (item != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_Inherit_Stuf;

            if (isUpTool)
            {
                InitItem(item, curPage);
            }
            else
            {
                InitEquip(item, curPage, isEquiped,isDisable);
            }
        }
    }

    public void InitMoonBoxItem(Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped, bool isDisable)
    {
        if (equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_MoonBox;

            InitEquip(equip, curPage, isEquiped, isDisable);
        }
    }

    public void InitRefineItem(Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped,bool isDisable)
    {
        if (equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_Refine_Equip;

            InitEquip(equip, curPage, isEquiped, isDisable);
        }
    }

    /// <summary>
    /// The operator is stored even when the item is null; the tab is CUR_TAB_INVALID because
    /// for-refine clicks are handled before the tab switch.
    /// </summary>
    public void InitForRefineItem(Item equip, bool isEquiped, ForRefineOperator ins)
    {
        m_ForRefineInstance = ins;
        if (equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_For_Refine;

            InitEquip(equip, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INVALID, isEquiped, false);
        }
    }

    /// <summary>
    /// Repeats InitEquip's layout but clears the revert widgets on every call instead of checking
    /// config, then shows the polish level through UpPolishLevel.
    /// </summary>
    public void InitPolishItem(EquipPolish ins, Item equip, EquipIntensityController.CUR_TAB_TYPE curPage, bool isEquiped, bool isDisable)
    {
        m_PolishInstance = ins;
        if (equip != null)
        {
            m_NotifyType = RefineItemNotifyType.Notify_Polish;

            m_CurItem = new EquipIntensityController.EquipPlayItem();
            m_CurItem.mItem = equip;
            m_CurItem.mIsEquiped = isEquiped;
            m_CurPage = curPage;

            m_Icon.gameObject.SetActive(true);
            equip.SetIcon(m_Icon);

            m_Quality.gameObject.SetActive(true);
            m_Quality.spriteName = equip.GetColorStr();

            m_Up.gameObject.SetActive(false);
            m_Disable.gameObject.SetActive(isDisable);

            m_Lock.gameObject.SetActive(false);

            m_Count.gameObject.SetActive(false);

            if (isEquiped)
            {
                m_ZhuangBei.gameObject.SetActive(true);
                m_New.gameObject.SetActive(false);
            }
            else
            {
                m_ZhuangBei.gameObject.SetActive(false);
                if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(equip.Guid))
                {
                    m_New.gameObject.SetActive(true);
                }
                else
                {
                    m_New.gameObject.SetActive(false);
                }
            }
            int minLevel = equip.GetMinLevelRequire();
            int samsara = 0;
            int level = 0;
            Utils.CalcSamsara(minLevel, ref samsara, ref level);
            if (samsara == 0)
            {
                m_EquipName.text = equip.GetName() + StrDictionary.GetClientDictionaryString("#{1932}", level);
            }
            else
            {
                m_EquipName.text = equip.GetName() + StrDictionary.GetClientDictionaryString("#{1933}", level);
            }
            if (equip.Bind)
            {
                m_Bind.gameObject.SetActive(true);
            }
            else
            {
                m_Bind.gameObject.SetActive(false);
            }
            if (null != m_RevertLevel && null != m_Revert)
            {
                m_RevertLevel.text = string.Empty;
                m_Revert.SetActive(false);
            }
            UpPolishLevel(equip);
        }
    }
    /// <summary>
    /// Clicks on the refine, inherit or level-up tab only reach an owner once the matching setter
    /// has been called.
    /// </summary>
    public void SetRefineInstance(EquipRefine ins)
    {
        m_RefineInstance = ins;
    }

    public void SetInheritInstance(EquipInherit ins)
    {
        m_InheritInstance = ins;
    }

    public void SetLevelupInstance(EquipLevelUp ins)
    {
        m_LevelUpInstance = ins;
    }

    /// <summary>
    /// For-refine cells check the item and its refine table and then pass the wrapper to the
    /// for-refine operator; all other cells are routed by tab. Missing table rows end the click
    /// silently.
    /// </summary>
    public void OnClickItemInfo()
    {
        if (m_NotifyType == RefineItemNotifyType.Notify_For_Refine)
        {
            if(m_CurItem == null || m_CurItem.mItem == null)
            {
                return;
            }

            Games.Table.Tab_EquipAttr equipAttr = Games.Table.TableManager.GetEquipAttrByID(m_CurItem.mItem.DataID, 0);
            if (null == equipAttr)
            {
                return;
            }

            Games.Table.Tab_RefineLevel tabRefineLevel = Games.Table.TableManager.GetRefineLevelByID(equipAttr.RefineId, 0);
            if (null == tabRefineLevel)
            {
                return;
            }

            // The cap comes from the item's refine table row: with RefineLevel 10 and MaxLevel 10
            // the click shows notice 387 and nothing is selected.
            if (m_CurItem.mItem.RefineLevel >= tabRefineLevel.MaxLevel)
            {
                Utils.CentreNotice(387);
                return;
            }

            if(m_ForRefineInstance != null)
            {
                m_ForRefineInstance.OnEquipBeSelected(m_CurItem);
            }
        }
        else
        {
            switch (m_CurPage)
            {
                case EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE:
                    {
                        if (m_NotifyType == RefineItemNotifyType.Notify_Refine_Equip)
                        {
                            // While IsInAutoRefine(true) reports true, clicks on refine cells are
                            // ignored before any other check.
                            if (m_RefineInstance != null && m_RefineInstance.IsInAutoRefine(true))
                            {
                                return;
                            }

                            if (m_CurItem == null || m_CurItem.mItem == null)
                            {
                                return;
                            }

                            Games.Table.Tab_EquipAttr equipAttr = Games.Table.TableManager.GetEquipAttrByID(m_CurItem.mItem.DataID, 0);
                            if (null == equipAttr)
                            {
                                return;
                            }

                            Games.Table.Tab_RefineLevel tabRefineLevel = Games.Table.TableManager.GetRefineLevelByID(equipAttr.RefineId, 0);
                            if (null == tabRefineLevel) 
                            {
                                return;
                            }

                            if (m_CurItem.mItem.RefineLevel >= tabRefineLevel.MaxLevel)
                            {
                                Utils.CentreNotice(387);
                                return;
                            }

                            if (m_RefineInstance != null)
                            {
                                m_RefineInstance.OnRefineItemBeSelected(this);
                            }
                        }
                        else if (m_NotifyType == RefineItemNotifyType.Notify_MoonBox)
                        {
                            if (null != m_RefineInstance)
                            {
                                m_RefineInstance.OnMoonBoxItemBeSelected(this);
                            }
                        }
                        break;
                    }
                // Clicks on the perfusion tab have no effect.
                case EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_PERFUSION:
                    break;
                case EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT:
                    {
                        if (m_NotifyType == RefineItemNotifyType.Notify_Inherit_Main)
                        {
                            if (m_InheritInstance != null)
                            {
                                m_InheritInstance.OnInheritMainBeSelected(this);
                            }
                        }
                        else if (m_NotifyType == RefineItemNotifyType.Notify_Inherit_Stuf)
                        {
                            if (m_InheritInstance != null)
                            {
                                m_InheritInstance.OnInheritStufBeSelected(this);
                            }
                        }
                        break;
                    }
                case EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_LEVELUP:
                    {
                        if (m_LevelUpInstance != null)
                        {
                            // The level-up owner receives the item wrapper, while the other owners
                            // receive the cell itself.
                            m_LevelUpInstance.OnEquipBeSelected(CurItem);
                        }
                        break;
                    }
                case EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH:
                    {
                        if (m_PolishInstance != null)
                        {
                            m_PolishInstance.OnPolishItemBeSelected(this);
                        }
                        break;
                    }
                default:
                    break;
            }
        }
    }
	
	/// <summary>
	/// Only the background sprite changes; the cell keeps no selection state of its own.
	/// </summary>
	public void SetSelected(bool isSelected)
	{
		if(isSelected)
		{
			m_backGroundSp.spriteName = "Button03Pus";
		}
		else
		{
			m_backGroundSp.spriteName = "Button03Nor";
		}
	}
	
	public void SetGray()
	{
		Utils.FadeToGray(true,gameObject);
	}

    /// <summary>
    /// Equipment opens the equipment tooltip and first hides the refine panel's button effect,
    /// passing ShowUIEffect, which asks that panel to show the effect again; other items open the
    /// plain item tooltip with no callback.
    /// </summary>
    public void ShowTips()
    {
        if (m_CurItem == null || m_CurItem.mItem == null) {return;}
        if (m_CurItem.mItem.IsEquipMent())
        {
            if (m_RefineInstance != null)
            {
                m_RefineInstance.m_ButtonEffect.SetActive(false);
            }
            EquipTipsController.ShowEquipTooltip(m_CurItem.mItem, EquipTipsController.ShowType.Info, ShowUIEffect);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(m_CurItem.mItem, ItemTipsController.ShowType.Info);
        }
    }

    public void ShowUIEffect()
    {
        if (m_RefineInstance != null)
        {
            m_RefineInstance.ShowButtonEffect();
        }
    }

    /// <summary>
    /// Reverting does nothing when the config switch is off and shows notice 6846 for a live show
    /// host in a PK room; otherwise the refine panel opens its moon box view for this cell.
    /// </summary>
    public void RevertRefineLevel()
    {
        if(!GlobeVar._GameConfig.m_IsOpenRevertRefine)
        {
            return;
        }
        if(GameManager.PlayerDataPool.IsLiveShowHost() && GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == ROOM_TYPE.ROOM_TYPE_PK)// PK中不能有追溯
        {
            Utils.CentreNotice(6846);
            return;
        }
        if(null != m_RefineInstance)
        {
            m_RefineInstance.ShowMoonBox(this);
        }
    }
}
