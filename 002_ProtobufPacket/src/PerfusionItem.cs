/*
 * A single row in an equipment list for perfusion. InitEquip fills icons, markers, the name and
 * per-slot attribute icons from an EquipPlayItem and stores that entry. Clicks are forwarded to
 * the EquipPerfusion set through SetPerfusionInstance, so clicking does nothing until that has
 * been called. While an equipment tooltip is open the owner's button effect is hidden, and
 * ShowUIEffect, passed as the tooltip callback, shows it again.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;

public class PerfusionItem : MonoBehaviour
{
    public UISprite m_backGroundSp;

    public UILabel m_EquipName;
    public UISprite[] m_AttrIcon;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UISprite m_New;
    public UISprite m_Up;
    public UISprite m_Disable;
    public UISprite m_Lock;
    public UILabel m_Count;
    public UISprite m_ZhuangBei;
    public UISprite m_Bind;

    private EquipIntensityController.EquipPlayItem m_CurEquipItem;
    private bool m_IsEquiped;
    private EquipPerfusion m_PerfusionInstance;

    public EquipIntensityController.EquipPlayItem CurEquipItem
    {
        get { return m_CurEquipItem; }
        set { m_CurEquipItem = value; }
    }
    public bool IsEquiped
    {
        get { return m_IsEquiped; }
        set { m_IsEquiped = value; }
    }

    public void SetPerfusionInstance(EquipPerfusion ins)
    {
        m_PerfusionInstance = ins;
    }

    /// <summary>
    /// Clicks are swallowed while the owner reports an automatic perfusion in progress.
    /// </summary>
    public void OnClickItemInfo()
    {
        if (null != m_PerfusionInstance)
        {
            if (m_PerfusionInstance.IsInAutoPerfusion(true))
            {
                return;
            }
            m_PerfusionInstance.OnPerfusionEquipBeSelected(m_CurEquipItem);
        }
    }

    /// <summary>
    /// A null entry changes nothing, and the previously stored item stays. Profession handling
    /// matches the refine list: a requirement of -1 never disables, and any other mismatch does.
    /// </summary>
    public void InitEquip(EquipIntensityController.EquipPlayItem equip, int player_profesion)
    {
        if (null != equip)
        {
            m_IsEquiped = equip.mIsEquiped;

            m_Icon.gameObject.SetActive(true);
            equip.mItem.SetIcon(m_Icon);

            m_Quality.gameObject.SetActive(true);
            m_Quality.spriteName = equip.mItem.GetColorStr();
            m_Up.gameObject.SetActive(false);
            bool isDisable = false;
            Int32 prof_id = equip.mItem.GetProfessionRequire();
            if (prof_id != -1)
            {
                isDisable = (prof_id != player_profesion);
            }
            m_Disable.gameObject.SetActive(isDisable);
            m_Lock.gameObject.SetActive(false);
            m_Count.gameObject.SetActive(false);
            // The equipped marker and the new marker are exclusive. The new marker shows only for
            // unequipped items whose Guid is in the backpack's new-item list.
            if (equip.mIsEquiped)
            {
                m_ZhuangBei.gameObject.SetActive(true);
                m_New.gameObject.SetActive(false);
            }
            else
            {
                m_ZhuangBei.gameObject.SetActive(false);
                if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(equip.mItem.Guid))
                {
                    m_New.gameObject.SetActive(true);
                }
                else
                {
                    m_New.gameObject.SetActive(false);
                }
            }
            int min_level = equip.mItem.GetMinLevelRequire();
            int samsara = 0;
            int level = 0;
            // CalcSamsara splits the minimum level requirement; a samsara of 0 picks one
            // dictionary suffix and any other value picks a second, both given the level.
            Utils.CalcSamsara(min_level, ref samsara, ref level);
            if (samsara == 0)
            {
                m_EquipName.text = equip.mItem.GetName() + StrDictionary.GetClientDictionaryString("#{1932}", level);
            }
            else
            {
                m_EquipName.text = equip.mItem.GetName() + StrDictionary.GetClientDictionaryString("#{1933}", level);
            }
            if (equip.mItem.Bind)
            {
                m_Bind.gameObject.SetActive(true);
            }
            else
            {
                m_Bind.gameObject.SetActive(false);
            }
            PerfusionAttr[] attrs = equip.mItem.PFAttr;
            // Bounded by both arrays. A slot with no attribute or AttrId -1 is hidden. When the
            // table has no row, the icon is left in whatever state it had, and icons past the
            // attribute array are not touched at all.
            for (int i = 0; i < attrs.Length && i < m_AttrIcon.Length; i++)
            {
                if(null == attrs[i] || attrs[i].AttrId == -1)
                {
                    m_AttrIcon[i].gameObject.SetActive(false);
                }
                else
                {
                    Int32 type = attrs[i].AttrId;
                    Tab_PerfusionLevelAttr item_ref = TableManager.GetPerfusionLevelAttrByID(type, 0);
                    if (null != item_ref)
                    {
                        m_AttrIcon[i].gameObject.SetActive(true);
                        Games.Item.Item.SetIcon(m_AttrIcon[i], item_ref.Atlas, item_ref.Icon);
                    }
                }
            }
            m_CurEquipItem = equip;
        }
    }

    public void SetSelected(bool isSelected)
    {
        if (isSelected)
        {
            m_backGroundSp.spriteName = "Button03Pus";
        }
        else
        {
            m_backGroundSp.spriteName = "Button03Nor";
        }
    }

    /// <summary>
    /// Equipment opens the equipment tooltip and hides the owner's button effect until the tooltip
    /// calls back ShowUIEffect. Other items open a plain item tooltip and leave the effect alone.
    /// </summary>
    public void ShowTips()
    {
        if (null == m_CurEquipItem)
        {
            return;
        }
        if (m_CurEquipItem.mItem.IsEquipMent())
        {
            if (null != m_PerfusionInstance)
            {
                m_PerfusionInstance.m_ButtonEffect.SetActive(false);
            }

            EquipTipsController.ShowEquipTooltip(m_CurEquipItem.mItem, EquipTipsController.ShowType.Info, ShowUIEffect);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(m_CurEquipItem.mItem, ItemTipsController.ShowType.Info);
        }
    }

    public void ShowUIEffect()
    {
        if ( null != m_PerfusionInstance )
        {
            m_PerfusionInstance.m_ButtonEffect.SetActive(true);
        }
    }
}
