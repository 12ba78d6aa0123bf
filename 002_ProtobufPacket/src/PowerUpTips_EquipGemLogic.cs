/*
 * Builds a tips panel that compares the main player's equipped gems with a target gem layout taken
 * from tables. On enable, it first picks a target tier by matching the player's VIP level, level
 * and current gem combat value against the EquipGemAll rows. From that tier's per-profession row
 * it builds six template items and a target GemData, then fills the target panel and the player's
 * own panel. Combat value is the sum of the four gem slots at each of six equipment positions plus
 * GemData.GetGemSetCombatValue for each position. The same per-position sums drive the "enough"
 * markers. m_nTarId is shared state written first in OnEnable, so every later step depends on that
 * order.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;


public class PowerUpTips_EquipGemLogic : UIControllerBase<PowerUpTips_EquipGemLogic>
{
    public UILabel m_needCombatLabel;
    public UILabel m_NoticeLabel; 
    public UILabel m_TarDecLabel;
    public KnapsackItem[] m_TarKnapsackItems;

    public UILabel m_curCombatLabel;
    public UISprite m_combatSpri;   
    public UILabel m_SelfDecLabel;
    public KnapsackItem[] m_MyKnapsackItems;
    public UISprite[] m_EnoughSpri;
    public UILabel[] m_EnoughLabel;

    /// <summary>
    /// Holds -1 when GetCurTarId finds no matching tier.
    /// </summary>
    private int m_nTarId = 0;
    /// <summary>
    /// Six template items in the order weapon, hat, armor, pants, glove, shoes; the widget arrays
    /// and the IsSoltEnough index use the same order.
    /// </summary>
    private Games.Item.Item[] m_TarItem = new Games.Item.Item[6];
    /// <summary>
    /// Target gem ids per equipment position and slot, written by CreatTarGemData and read by
    /// IsSoltEnough.
    /// </summary>
    private GemData m_TarGemData = new GemData();
    public GemData TarGemData
    {
        set
        {
            m_TarGemData = value;
        }
        get
        {
            return m_TarGemData;
        }
    }
    void Awake()
    {
        SetInstance(this);
    }
    void OnEnable()
    {
        // The tier id must be set first because CreatTarGemData and both Update methods look it
        // up. CreatTarGemData must run before UpdateTarInfo, which displays m_TarItem.
        m_nTarId = GetCurTarId();
        CreatTarGemData();
        UpdateTarInfo();
        UpdateSelfInfo();
    }

    /// <summary>
    /// Overwrites an existing item's DataID, refine level and perfusion attributes from a
    /// PowerUpTipsEquip row. It returns with the item unchanged if there is no main player, the
    /// item is null, or no row is found.
    /// </summary>
    public void BuildEquipFromTable(ref Games.Item.Item item, int nEquipId)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (item == null)
        {
            return;
        }
        Tab_PowerUpTipsEquip tab = TableManager.GetPowerUpTipsEquipByID(nEquipId, 0);
        if (tab == null)
        {
            return;
        }
        item.DataID = tab.DataId;
        item.RefineLevel = tab.RefineLv;
        // Attributes are cleared and then rebuilt, so each PFAttr index gets a fresh PerfusionAttr
        // with the attribute id and level at the same index of the row.
        item.ClearPerfusionAttr();
        for (int i = 0; i < item.PFAttr.Length; ++i)
        {
            PerfusionAttr ra = new PerfusionAttr();
            ra.AttrId = tab.GetPerfusionbyIndex(i);
            ra.CurLevel = tab.GetPerfusionLvbyIndex(i);
            item.PFAttr[i] = ra;
        }
    }

    void CreatTarGemData()
    {
        if (ObjManager.MainPlayer != null)
        {
            Tab_PowerUpTipsEquipGemAll allTab = TableManager.GetPowerUpTipsEquipGemAllByID(m_nTarId, 0);
            if (allTab != null)
            {
                // The player's Profession indexes the tier's per-type gem ids, so each profession
                // gets its own target layout.
                int nGemId = allTab.GetTypeGemIdbyIndex(ObjManager.MainPlayer.Profession);
                Tab_PowerUpTipsEquipGem tab = TableManager.GetPowerUpTipsEquipGemByID(nGemId, 0);
                if (tab != null)
                {
                    for (int i = 0; i < m_TarItem.Length; i++)
                    {
                        // Index i picks the equipment id for that position; the array has six
                        // entries, so every index 0 to 5 is matched.
                        int nEquipId = -1;
                        if (i == 0)
                        {
                            nEquipId = tab.WeaponId;
                        }
                        else if (i == 1)
                        {
                            nEquipId = tab.HatId;
                        }
                        else if (i == 2)
                        {
                            nEquipId = tab.ArmorId;
                        }
                        else if (i == 3)
                        {
                            nEquipId = tab.PantsId; ;
                        }
                        else if (i == 4)
                        {
                            nEquipId = tab.GloveId;
                        }
                        else if (i == 5)
                        {
                            nEquipId = tab.ShoesId;
                        }
                        // A new Item is created on every rebuild, replacing the template left by
                        // the previous enable.
                        m_TarItem[i] = new Games.Item.Item();
                        BuildEquipFromTable(ref m_TarItem[i], nEquipId);
                    }

                    // Reset before the refill below writes 6 positions × 4 slots from the tier
                    // row.
                    m_TarGemData.CleanUp();
                    // Four gem slots per position, the same count summed in GetCurCombatVaule and
                    // IsSoltEnough.
                    for (int j = 0; j < 4; ++j)
                    {
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Weapon, j, tab.GetWeaponGemDataIdbyIndex(j));
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Hat, j, tab.GetHatGemDataIdbyIndex(j));
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Armor, j, tab.GetArmorGemDataIdbyIndex(j));
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Pants, j, tab.GetPantsGemDataIdbyIndex(j));
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Glove, j, tab.GetGloveGemDataIdbyIndex(j));
                        m_TarGemData.SetGemId((int)EEquipPos.Hand_Shoes, j, tab.GetShoesGemDataIdbyIndex(j));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Walks the table dictionary and checks only the first row of each entry. It returns that
    /// row's Id when the player's VIP level, level and current combat value all fall inside the
    /// row's inclusive ranges. For example, VIP 3, level 50 and combat 1200 match a row with VIP
    /// 0–5, level 40–60 and combat 1000–2000. The first match in enumeration order wins. Returns -1
    /// if nothing matches or there is no main player.
    /// </summary>
    static int GetCurTarId()
    {
        int nCurCombateVaule = GetCurCombatVaule();
        if (ObjManager.MainPlayer != null)
        {
            Dictionary<int, List<Tab_PowerUpTipsEquipGemAll>> allTable = TableManager.GetPowerUpTipsEquipGemAll();
            foreach (KeyValuePair<int, List<Tab_PowerUpTipsEquipGemAll>> tmpItem in allTable)
            {
                if (tmpItem.Value != null)
                {
                    if (tmpItem.Value[0] != null)
                    {
                        if (tmpItem.Value[0].MinVip <= ObjManager.MainPlayer.VipLevel &&
                        tmpItem.Value[0].MaxVip >= ObjManager.MainPlayer.VipLevel)
                        {
                            if (tmpItem.Value[0].MinLevel <= ObjManager.MainPlayer.Level &&
                               tmpItem.Value[0].MaxLevel >= ObjManager.MainPlayer.Level)
                            {
                                if (tmpItem.Value[0].TypeCombatValueMin <= nCurCombateVaule &&
                                tmpItem.Value[0].TypeCombatValueMax >= nCurCombateVaule)
                                {
                                    return tmpItem.Value[0].Id;
                                }
                            }
                        }
                    }
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// True when the current tier's TargetCombatValue is at or below the current value; a target of
    /// 1500 with a current value of 1500 returns true. Returns false when no tier row is found.
    /// </summary>
    static public bool IsReachPower()
    {
        int nCurTarId = GetCurTarId();
        int nCurCombatValue = GetCurCombatVaule();
        Tab_PowerUpTipsEquipGemAll tab = TableManager.GetPowerUpTipsEquipGemAllByID(nCurTarId, 0);
        if (tab != null)
        {
            if (tab.TargetCombatValue <= nCurCombatValue)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Requires a main player whose level is at least the configured opening level, and a matched
    /// tier whose MinLevel the player has reached.
    /// </summary>
    static public bool IsShowTab()
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_OpenEquipGemLevel)
        {
            int nCurTarId = GetCurTarId();
            Tab_PowerUpTipsEquipGemAll gemAllTab = TableManager.GetPowerUpTipsEquipGemAllByID(nCurTarId, 0);
            if (gemAllTab != null && gemAllTab.MinLevel <= ObjManager.MainPlayer.Level)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns 0 when PlayerDataPool is null. Otherwise it adds GetGemCombatValue for 24 gem ids
    /// (six positions × four slots) and one GetGemSetCombatValue per position.
    /// </summary>
    static int GetCurCombatVaule()
    {
        int nCurCombatValue = 0;
        if (GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Weapon, i));
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Hat, i));
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Armor, i));
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Pants, i));
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Glove, i));
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId((int)EEquipPos.Hand_Shoes, i));
            }
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Weapon);
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Hat);
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Armor);
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Pants);
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Glove);
            nCurCombatValue += GemData.GetGemSetCombatValue((int)EEquipPos.Hand_Shoes);
        }
        return nCurCombatValue;      
    }

    void UpdateTarInfo()
    {
        Tab_PowerUpTipsEquipGemAll allTab = TableManager.GetPowerUpTipsEquipGemAllByID(m_nTarId, 0);
        if (allTab == null)
        {
            return;
        }

        m_needCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", allTab.TargetCombatValue);

        // The notice appears only when the current value is strictly above the target; an equal or
        // lower value clears it.
        if (allTab.TargetCombatValue >= GetCurCombatVaule())
        {
            m_NoticeLabel.text = string.Empty;
        }
        else
        {
            m_NoticeLabel.text = StrDictionary.GetClientDictionaryString("#{6556}");
        }
        m_TarDecLabel.text = allTab.TargetDec;
        // The loop is bounded by both array lengths. A slot whose template item or widget is null
        // keeps its previous display.
        for (int i = 0; i < m_TarKnapsackItems.Length && i < m_TarItem.Length; ++i)
        {
            if (m_TarItem[i] != null && m_TarKnapsackItems[i] != null)
            {
                if (m_TarItem[i].IsValid())
                {
                    m_TarKnapsackItems[i].Init_Item(m_TarItem[i], Click_Template_Equip);
                }
                else
                {
                    m_TarKnapsackItems[i].Init_Empty();
                }
            }  
        }
    }

    /// <summary>
    /// Click handler for template items; it opens the tooltip in PowerUpTemplate mode.
    /// </summary>
    public void Click_Template_Equip(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {      
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.PowerUpTemplate);
        }
    }

    void UpdateSelfInfo()
    {
        // This label is set before the tier check, so it is filled even when no tier matches.
        m_SelfDecLabel.text = StrDictionary.GetClientDictionaryString("#{6557}");
        Tab_PowerUpTipsEquipGemAll allTab = TableManager.GetPowerUpTipsEquipGemAllByID(m_nTarId, 0);
        if (allTab == null)
        {
            return;
        }

        // Maps widget index to equipment position in the same order as m_TarItem, so each own slot
        // lines up with the template slot above it.
        for (int i = 0; i < m_MyKnapsackItems.Length; ++i)
        {
            int pos = -1;
            if (i == 0)
            {
                pos = (int)EEquipPos.Hand_Weapon;
            }
            else if (i == 1)
            {
                pos = (int)EEquipPos.Hand_Hat;
            }
            else if (i == 2)
            {
                pos = (int)EEquipPos.Hand_Armor;
            }
            else if (i == 3)
            {
                pos = (int)EEquipPos.Hand_Pants;
            }
            else if (i == 4)
            {
                pos = (int)EEquipPos.Hand_Glove;
            }
            else if (i == 5)
            {
                pos = (int)EEquipPos.Hand_Shoes;
            }
                Games.Item.Item item = GameManager.PlayerDataPool.EquipPack.GetItem(pos);           
                // A null item leaves the widget untouched, while an invalid item is shown as
                // empty.
                if (item != null)
                {
                    if (item.IsValid())
                    {
                        m_MyKnapsackItems[i].Init_Item(item, Click_Self_Equip);
                    }
                    else
                    {
                        m_MyKnapsackItems[i].Init_Empty();
                    }
                }          
        }

        int nCurCombatValue = GetCurCombatVaule();
        m_curCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", nCurCombatValue);
        // "rise" is shown only when the value is strictly above the target; an equal value shows
        // "decline".
        if (nCurCombatValue > allTab.TargetCombatValue)
        {
            m_combatSpri.spriteName = "rise";
        }
        else
        {
            m_combatSpri.spriteName = "decline";
        }

        // One marker per equipment position. The label prefixes are NGUI color tags that give
        // "enough" and "not enough" different colors.
        for (int i = 0; i < m_EnoughLabel.Length && i < m_EnoughSpri.Length; i++)
        {
            if (IsSoltEnough(i))
            {
                m_EnoughSpri[i].spriteName = "23";
                m_EnoughLabel[i].text = "[3E1803FF]" + StrDictionary.GetClientDictionaryString("#{6555}");
            }
            else
            {
                m_EnoughSpri[i].spriteName = "113";
                m_EnoughLabel[i].text = "[FF4141FF]" + StrDictionary.GetClientDictionaryString("#{6554}");
            }
        }
    }

    /// <summary>
    /// Sums the combat values of the player's four gems at the position for nIndex and compares
    /// them with the four target gems there. It returns true only if the current total is at least
    /// the target and above zero. Current 300 against target 300 gives true, but 0 against 0 gives
    /// false. An index outside 0 to 5 leaves the position at -1.
    /// </summary>
    bool IsSoltEnough(int nIndex)
    {
        int nCurCombatValue = 0;
        int nTarCombatValue = 0;
        int equipPos = -1;

        if (nIndex == 0)
        {
            equipPos = (int)EEquipPos.Hand_Weapon;
        }
        else if (nIndex == 1)
        {
            equipPos = (int)EEquipPos.Hand_Hat;
        }
        else if (nIndex == 2)
        {
             equipPos = (int)EEquipPos.Hand_Armor;
        }
        else if (nIndex == 3)
        {
            equipPos = (int)EEquipPos.Hand_Pants;
        }
        else if (nIndex == 4)
        {
            equipPos = (int)EEquipPos.Hand_Glove;
        }
        else if (nIndex == 5)
        {
            equipPos = (int)EEquipPos.Hand_Shoes;
        }
        if (GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                nCurCombatValue += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(equipPos, i));
                nTarCombatValue += GemData.GetGemCombatValue(m_TarGemData.GetGemId(equipPos, i)); 
            }
        }
        return (nCurCombatValue >= nTarCombatValue && nCurCombatValue > 0);
    }

    /// <summary>
    /// Click handler for the player's own items; it opens the tooltip in Info mode.
    /// </summary>
    public void Click_Self_Equip(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
    }
}
