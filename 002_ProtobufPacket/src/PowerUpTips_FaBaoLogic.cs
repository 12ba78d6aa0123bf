/*
 * Drives a tip panel that compares the player's item in the FABAO wear slot with a target built
 * from tables, in one of two modes held in the static m_nCurType. Callers set the mode with
 * SetShowType before the panel is enabled. OnEnable then picks a target row from the player's VIP,
 * level and current combat value, builds a virtual target Item from that row's per-profession
 * entry, and fills the target half and the self half of the panel. The static GetCurTarId,
 * GetTarCombatValue, IsReachPower and IsShowTab repeat the row lookup from live player data and
 * need no panel instance. TYPE_JQ measures naked combat value and shows a level, while the other
 * mode measures blood combat value and shows blood attributes.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

public class PowerUpTips_FaBaoLogic : UIControllerBase<PowerUpTips_FaBaoLogic>
{
    /// <summary>
    /// Chooses both the combat measure (naked or talisman blood) and which info root OnEnable
    /// shows.
    /// </summary>
    public enum PowerUpType
    {
        TYPE_JQ = 0,
        TYPE_XL = 1
    }

    /// <summary>
    /// Static, so the value outlives a single opening and is shared by every caller. It must be set
    /// before the panel is enabled, because OnEnable reads it first.
    /// </summary>
    public static PowerUpType m_nCurType;

    public UILabel m_needCombatLabel;
    public UILabel m_NoticeLabel;
    public UILabel m_TarDecLabel;
    public UILabel m_TarJQLevLabel;
    public UILabel[] m_TarAttrTypeDecLabel;
    public UILabel[] m_TarAttrValueDecLabel;
    public KnapsackItem m_TarKnapsackItem;

    public UILabel m_SelfDecLabel;
    public UILabel m_curCombatLabel;
    public UISprite m_combatSpri;
    public KnapsackItem m_MyKnapsackItem;
    public UISprite m_EnoughSpri;
    public UILabel m_EnoughLabel;
    public UILabel m_SelfJQLevLabel;
    public UILabel[] m_SelfAttrTypeDecLabel;
    public UILabel[] m_SelfAttrValueDecLabel;

    public GameObject m_JQInfoRoot;
    public GameObject m_XLInfoRoot;

    /// <summary>
    /// Holds -1 when GetCurTarId finds no matching row; every table lookup below is null-checked
    /// for that case.
    /// </summary>
    private int m_nTarId = 0;
    /// <summary>
    /// Created once and reused across openings. CreatTarFaBaoData writes into it only when a target
    /// row is found, so otherwise it keeps the values from an earlier opening.
    /// </summary>
    private Item m_TarFabaoItem = new Item();

    public static void SetShowType(PowerUpType showType)
    {
        m_nCurType = showType;
    }

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        // The id is resolved first because CreatTarFaBaoData, UpdateTarInfo and UpdateSelfInfo all
        // read m_nTarId.
        m_nTarId = GetCurTarId(m_nCurType);
        // Both roots are hidden before filling, and only the root for the current mode is shown
        // afterwards.
        m_JQInfoRoot.SetActive(false);
        m_XLInfoRoot.SetActive(false);

        // Must run before the two Update calls, since both read m_TarFabaoItem for the target slot
        // and the enough mark.
        CreatTarFaBaoData();
        UpdateTarInfo();
        UpdateSelfInfo();
        if (m_nCurType == PowerUpType.TYPE_JQ)
        {
            m_JQInfoRoot.SetActive(true);
        }
        else
        {
            m_XLInfoRoot.SetActive(true);
        }
    }

    // 虚拟装备数据
    void CreatTarFaBaoData()
    {
        if (ObjManager.MainPlayer != null)
        {
            int tarId = -1;
            if (m_nCurType == PowerUpType.TYPE_JQ)
            {
                Tab_PowerUpTipsMagicWeaponJQAll tabData = TableManager.GetPowerUpTipsMagicWeaponJQAllByID(m_nTarId, 0);
                if (tabData != null)
                {
                    // The player's profession, cast to int, indexes the row's per-profession
                    // column. If the row is missing, tarId stays -1.
                    tarId = tabData.GetTypeMagicWeaponIdbyIndex((int)ObjManager.MainPlayer.Profession);
                }
            }
            else
            {
                Tab_PowerUpTipsMagicWeaponXLAll tabData = TableManager.GetPowerUpTipsMagicWeaponXLAllByID(m_nTarId, 0);
                if (tabData != null)
                {
                    tarId = tabData.GetTypeMagicWeaponIdbyIndex((int)ObjManager.MainPlayer.Profession);
                }
            }

            Tab_PowerUpTipsMagicWeapon tarTabData = TableManager.GetPowerUpTipsMagicWeaponByID(tarId, 0);
            if (tarTabData != null)
            {
                m_TarFabaoItem.DataID = tarTabData.DataId;
                m_TarFabaoItem.TalismanAttr.TalismanLevel = tarTabData.JuQiLv;
                // Copies up to the shorter of the type and value columns, index by index, into the
                // item's blood attribute arrays. Those arrays must be at least that long.
                for (int i = 0; i < tarTabData.getBloodAttrTypeCount() && i < tarTabData.getBloodAttrValueCount(); ++i)
                {
                    m_TarFabaoItem.TalismanAttr.TalismanBloodAttrType[i] = tarTabData.GetBloodAttrTypebyIndex(i);
                    m_TarFabaoItem.TalismanAttr.TalismanBloodAttrValue[i] = tarTabData.GetBloodAttrValuebyIndex(i);
                }
            }
        }
    }

    // 当前Id 程序内部调用
    static int GetCurTarId(PowerUpType powerUpType)
    {
        // Computed once, before the scan, in the measure that matches the mode.
        int curCombatVal = GetCurCombatVaule(powerUpType);
        if (ObjManager.MainPlayer != null)
        {
            if (powerUpType == PowerUpType.TYPE_JQ)
            {
                // Returns the first row in enumeration order whose first entry has VIP, level and
                // combat ranges that all contain the player's values, bounds included. Example:
                // VIP 3, level 50, combat 1200 matches MinVip 0, MaxVip 5, MinLevel 40, MaxLevel
                // 60, TypeCombatValueMin 1000, TypeCombatValueMax 2000.
                foreach (KeyValuePair<int, List<Tab_PowerUpTipsMagicWeaponJQAll>> item in TableManager.GetPowerUpTipsMagicWeaponJQAll())
                {
                    if (item.Value != null && item.Value[0] != null && item.Value[0].MinVip <= ObjManager.MainPlayer.VipLevel && item.Value[0].MaxVip >= ObjManager.MainPlayer.VipLevel && item.Value[0].MinLevel <= ObjManager.MainPlayer.Level && item.Value[0].MaxLevel >= ObjManager.MainPlayer.Level && item.Value[0].TypeCombatValueMin <= curCombatVal && item.Value[0].TypeCombatValueMax >= curCombatVal)
                    {
                        return item.Value[0].Id;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, List<Tab_PowerUpTipsMagicWeaponXLAll>> item in TableManager.GetPowerUpTipsMagicWeaponXLAll())
                {
                    if (item.Value != null && item.Value[0] != null && item.Value[0].MinVip <= ObjManager.MainPlayer.VipLevel && item.Value[0].MaxVip >= ObjManager.MainPlayer.VipLevel && item.Value[0].MinLevel <= ObjManager.MainPlayer.Level && item.Value[0].MaxLevel >= ObjManager.MainPlayer.Level && item.Value[0].TypeCombatValueMin <= curCombatVal && item.Value[0].TypeCombatValueMax >= curCombatVal)
                    {
                        return item.Value[0].Id;
                    }
                }
            }
        }

        // Returned when there is no main player or no row matches.
        return -1;
    }

    // 获取目标战斗力值 完成的情况下 为表中的值
    static int GetTarCombatValue(PowerUpType powerUpType)
    {
        if (powerUpType == PowerUpType.TYPE_JQ)
        {
            // Resolves the id again through GetCurTarId instead of m_nTarId, so this works from
            // static callers that have no open panel.
            Tab_PowerUpTipsMagicWeaponJQAll TabData = TableManager.GetPowerUpTipsMagicWeaponJQAllByID(GetCurTarId(powerUpType), 0);

            if (TabData != null)
            {
                return TabData.TargetCombatValue;
            }
        }
        else
        {
            Tab_PowerUpTipsMagicWeaponXLAll TabData = TableManager.GetPowerUpTipsMagicWeaponXLAllByID(GetCurTarId(powerUpType), 0);

            if (TabData != null)
            {
                return TabData.TargetCombatValue;
            }
        }

        // With no matching row the target is 0. IsReachPower then returns true whenever the
        // current value is at least 0.
        return 0;
    }

    // 是否达到战力要求 
    // 给强化类型
    public static bool IsReachPower(PowerUpType powerUpType)
    {
        int curCombatVal = GetCurCombatVaule(powerUpType);
        // Reached means the current value is at or above the target. Example: target 1500, current
        // 1500 gives true.
        if (GetTarCombatValue(powerUpType) <= curCombatVal)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// GetCurTarId already requires MinLevel &lt;= Level, so this returns true whenever any row
    /// matches, and false otherwise or with no main player.
    /// </summary>
    public static bool IsShowTab(PowerUpType powerUpType)
    {
        if (ObjManager.MainPlayer != null)
        {
            if (powerUpType == PowerUpType.TYPE_JQ)
            {
                Tab_PowerUpTipsMagicWeaponJQAll TabData = TableManager.GetPowerUpTipsMagicWeaponJQAllByID(GetCurTarId(powerUpType), 0);
                if (TabData != null)
                {
                    return TabData.MinLevel <= ObjManager.MainPlayer.Level ? true : false;
                }
            }
            else
            {
                Tab_PowerUpTipsMagicWeaponXLAll TabData = TableManager.GetPowerUpTipsMagicWeaponXLAllByID(GetCurTarId(powerUpType), 0);
                if (TabData != null)
                {
                    return TabData.MinLevel <= ObjManager.MainPlayer.Level ? true : false;
                }
            }
        }

        return false;
    }


    /// <summary>
    /// Reads the item in the FABAO wear slot and takes its naked combat value for TYPE_JQ,
    /// otherwise its blood combat value. Returns 0 when the pool or pack is missing or the item is
    /// invalid.
    /// </summary>
    static int GetCurCombatVaule(PowerUpType powerUpType)
    {
        int curCombatVal = 0;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.EquipPack != null)
        {
            Item equipItem = GameManager.PlayerDataPool.EquipPack.GetItem((int)EquipTable.eWearPos.FABAO);
            if (equipItem != null && equipItem.IsValid())
            {
                if (powerUpType == PowerUpType.TYPE_JQ)
                {
                    curCombatVal = equipItem.GetNakedCombatVal();
                }
                else
                {
                    curCombatVal = equipItem.GetTalismanBloodCombatVal();
                }
            }
        }

        return curCombatVal;
    }

    void UpdateTarInfo()
    {
        int needCombatVal = 0;
        string tarDec = string.Empty;
        if (m_nCurType == PowerUpType.TYPE_JQ)
        {
            Tab_PowerUpTipsMagicWeaponJQAll TabData = TableManager.GetPowerUpTipsMagicWeaponJQAllByID(m_nTarId, 0);
            if (TabData == null)
            {
                return;
            }

            needCombatVal = TabData.TargetCombatValue;
            tarDec = TabData.TargetDec;
        }
        else
        {
            Tab_PowerUpTipsMagicWeaponXLAll TabData = TableManager.GetPowerUpTipsMagicWeaponXLAllByID(m_nTarId, 0);
            if (TabData == null)
            {
                return;
            }

            needCombatVal = TabData.TargetCombatValue;
            tarDec = TabData.TargetDec;
        }

        m_needCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", needCombatVal);
        // The notice is cleared while the target is at or above the current value, and it appears
        // only once the current value is strictly higher.
        if (needCombatVal >= GetCurCombatVaule(m_nCurType))
        {
            m_NoticeLabel.text = string.Empty;
        }
        else
        {
            m_NoticeLabel.text = StrDictionary.GetClientDictionaryString("#{6556}");
        }

        m_TarDecLabel.text = tarDec;
        // A valid built item fills the target slot and its labels. Otherwise the slot is emptied
        // and only the labels for the current mode are cleared.
        if (m_TarFabaoItem != null && m_TarFabaoItem.IsValid())
        {
            m_TarKnapsackItem.Init_Item(m_TarFabaoItem, Click_Template_Equip);
            if (m_nCurType == PowerUpType.TYPE_JQ)
            {
                m_TarJQLevLabel.text = StrDictionary.GetClientDictionaryString("#{6571}", m_TarFabaoItem.TalismanAttr.TalismanLevel);
            }
            else
            {
                // Bounded by the two label arrays and both blood arrays, so extra labels past the
                // shortest array keep their old text.
                for (int i = 0; i < m_TarAttrTypeDecLabel.Length && i < m_TarAttrValueDecLabel.Length && i < m_TarFabaoItem.TalismanAttr.TalismanBloodAttrType.Length && i < m_TarFabaoItem.TalismanAttr.TalismanBloodAttrValue.Length; ++i)
                {
                    m_TarAttrTypeDecLabel[i].text = GlobeVar.GetCombatAttrNameByType(m_TarFabaoItem.TalismanAttr.TalismanBloodAttrType[i]);
                    m_TarAttrValueDecLabel[i].text = m_TarFabaoItem.TalismanAttr.TalismanBloodAttrValue[i].ToString();
                }
            }
        }
        else
        {
            m_TarKnapsackItem.Init_Empty();
            if (m_nCurType == PowerUpType.TYPE_JQ)
            {
                m_TarJQLevLabel.text = string.Empty;
            }
            else
            {
                for (int i = 0; i < m_TarAttrTypeDecLabel.Length && i < m_TarAttrValueDecLabel.Length; ++i)
                {
                    m_TarAttrTypeDecLabel[i].text = string.Empty;
                    m_TarAttrValueDecLabel[i].text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Uses the same table target as UpdateTarInfo for the rise/decline arrow. The
    /// enough/not-enough mark compares instead with the built target talisman's own combat value
    /// of the same kind.
    /// </summary>
    void UpdateSelfInfo()
    {
        int needCombatVal = 0;
        if (m_nCurType == PowerUpType.TYPE_JQ)
        {
            m_SelfDecLabel.text = StrDictionary.GetClientDictionaryString("#{6558}");
            Tab_PowerUpTipsMagicWeaponJQAll TabData = TableManager.GetPowerUpTipsMagicWeaponJQAllByID(m_nTarId, 0);
            if (TabData == null)
            {
                return;
            }

            needCombatVal = TabData.TargetCombatValue;
        }
        else
        {
            m_SelfDecLabel.text = StrDictionary.GetClientDictionaryString("#{6558}");
            Tab_PowerUpTipsMagicWeaponXLAll TabData = TableManager.GetPowerUpTipsMagicWeaponXLAllByID(m_nTarId, 0);
            if (TabData == null)
            {
                return;
            }

            needCombatVal = TabData.TargetCombatValue;
        }

        // Reads the same FABAO slot that GetCurCombatVaule uses, here to fill the self slot.
        Item equipItem = GameManager.PlayerDataPool.EquipPack.GetItem((int)EquipTable.eWearPos.FABAO);
        if (equipItem != null && equipItem.IsValid())
        {
            m_MyKnapsackItem.Init_Item(equipItem, Click_Self_Equip);
            if (m_nCurType == PowerUpType.TYPE_JQ)
            {
                m_SelfJQLevLabel.text = StrDictionary.GetClientDictionaryString("#{6571}", equipItem.TalismanAttr.TalismanLevel);
            }
            else
            {
                for (int i = 0; i < m_SelfAttrTypeDecLabel.Length && i < m_SelfAttrValueDecLabel.Length && i < m_TarFabaoItem.TalismanAttr.TalismanBloodAttrType.Length && i < m_TarFabaoItem.TalismanAttr.TalismanBloodAttrValue.Length; ++i)
                {
                    m_SelfAttrTypeDecLabel[i].text = GlobeVar.GetCombatAttrNameByType(equipItem.TalismanAttr.TalismanBloodAttrType[i]);
                    // Shows the equipped item's blood combat contribution for each attribute type,
                    // not the raw attribute value stored on the item.
                    m_SelfAttrValueDecLabel[i].text = equipItem.GetTalismanBloodCombatAttr(equipItem.TalismanAttr.TalismanBloodAttrType[i]).ToString();
                }
            }
        }
        else
        {
            m_MyKnapsackItem.Init_Empty();
            if (m_nCurType == PowerUpType.TYPE_JQ)
            {
                m_SelfJQLevLabel.text = string.Empty;
            }
            else
            {
                for (int i = 0; i < m_SelfAttrTypeDecLabel.Length && i < m_SelfAttrValueDecLabel.Length; ++i)
                {
                    m_SelfAttrTypeDecLabel[i].text = string.Empty;
                    m_SelfAttrValueDecLabel[i].text = string.Empty;
                }
            }
        }

        // 战力差值
        int curCombatVal = GetCurCombatVaule(m_nCurType);
        // This uses the same kind of combat value as curCombatVal: naked for TYPE_JQ, blood
        // otherwise.
        int tarCombatVal = 0;
        if(m_TarFabaoItem != null)
        {
            // Measured the same way as curCombatVal, so the enough mark compares like with like.
            tarCombatVal = m_nCurType == PowerUpType.TYPE_JQ ? m_TarFabaoItem.GetNakedCombatVal() : m_TarFabaoItem.GetTalismanBloodCombatVal();
        }

        m_curCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", curCombatVal);
        // The arrow shows rise only when the current value is strictly above the table target.
        // Example: target 1500 and current 1500 shows decline.
        if (curCombatVal > needCombatVal)
        {
            m_combatSpri.spriteName = "rise";
        }
        else
        {
            m_combatSpri.spriteName = "decline";
        }

        // Enough when the current value reaches the built target item's own value. Example:
        // current 900 against a target item value of 900 shows the enough sprite and text.
        if (curCombatVal >= tarCombatVal)
        {
            m_EnoughSpri.spriteName = "23";
            // The bracketed hex prefix is an NGUI color tag placed before the dictionary text.
            m_EnoughLabel.text = "[3E1803FF]" + StrDictionary.GetClientDictionaryString("#{6555}");
        }
        else
        {
            m_EnoughSpri.spriteName = "113";
            m_EnoughLabel.text = "[FF4141FF]" + StrDictionary.GetClientDictionaryString("#{6554}");
        }
    }

    /// <summary>
    /// Callback for the target slot; opens the info tooltip only for a valid item.
    /// </summary>
    public void Click_Template_Equip(Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
    }

    /// <summary>
    /// Callback for the player's own slot, with the same validity check and tooltip type as the
    /// target slot.
    /// </summary>
    public void Click_Self_Equip(Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
    }

}
