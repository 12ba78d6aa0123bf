/*
 * Drives a gem tip panel that compares the player's summed gem combat value with a table target.
 * OnEnable resolves a target row from VIP, level and current gem combat value. From the row's
 * per-profession entry it builds four virtual accessory items and a target GemData. It then fills
 * the target slots, the player's four equipped accessories and a per-slot enough mark. The static
 * GetCurTarId, IsReachPower and IsShowTab redo the row lookup from live data and need no open
 * panel.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;


public class PowerUpTips_GemLogic : UIControllerBase<PowerUpTips_GemLogic>
{
    public UILabel  m_needCombatLabel;
    public UILabel m_NoticeLabel;
    public UILabel m_TarDecLabel;
    public KnapsackItem[] m_TarKnapsackItems;

    public UILabel m_curCombatLabel;
    public UISprite m_combatSpri;
    public UILabel m_SelfDecLabel;
    public KnapsackItem[] m_MyKnapsackItems;
    public UISprite [] m_EnoughSpri;
    public UILabel [] m_EnoughLabel;

    private int m_nTarId = 0;
    /// <summary>
    /// Target gem layout built by CreatTarGemData; IsSoltEnough compares the player's gems against
    /// it slot by slot.
    /// </summary>
    private GemData m_TarGemData = new GemData();
    /// <summary>
    /// Four virtual accessories, filled by index in ring, necklace, amulet, jade order.
    /// </summary>
    private Item[] m_TarItem = new Item[4];

    /// <summary>
    /// Exposes the built target gem data. Assigning a new object changes what IsSoltEnough compares
    /// against.
    /// </summary>
    public GemData TarGemData
    {
        get
        {
            return m_TarGemData;
        }
        set
        {
            m_TarGemData = value;
        }
    }

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        m_nTarId = GetCurTarId();
        CreatTarGemData();
        UpdateTarInfo();
        UpdateSelfInfo();
    }

    /// <summary>
    /// Overwrites the given item from an attach table row: data id, maker name, random attributes,
    /// refine level and perfusion attributes. The item is left untouched when there is no main
    /// player, the item is null or the row is not found.
    /// </summary>
    public void BuildAttachFromTable(ref Item item, int nAttachId)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (item == null)
        {
            return;
        }
        Tab_PowerUpTipsAttach Data = TableManager.GetPowerUpTipsAttachByID(nAttachId, 0);
        if (Data == null)
        {
            return;
        }

        item.DataID = Data.DataId;
        item.MakerName = ObjManager.MainPlayer.RoleName;
        // Cleared first so no attribute from earlier data survives before each index is rewritten.
        item.ClearRandAttr();
        // Runs over the item's own RandAttr length and reads the table entry at the same index, so
        // the row must supply that many entries.
        for (int i = 0; i < item.RandAttr.Length; ++i)
        {
            ItemRandAttr attrData = new ItemRandAttr();
            attrData.AttrId = Data.GetAttrKeybyIndex(i);
            attrData.AttrVal = Data.GetAttrValuebyIndex(i);

            item.RandAttr[i] = attrData;
        }
        item.RefineLevel = Data.RefineLv;
        item.ClearPerfusionAttr();
        // Perfusion attributes follow the same pattern: the item's PFAttr length drives how many
        // table entries are read.
        for (int i = 0; i < item.PFAttr.Length; ++i)
        {
            PerfusionAttr pfAttr = new PerfusionAttr();
            pfAttr.AttrId = Data.GetPerfusionbyIndex(i);
            pfAttr.CurLevel = Data.GetPerfusionLvbyIndex(i);
            item.PFAttr[i] = pfAttr;
        }
    }

    // 虚拟装备数据
    void CreatTarGemData()
    {
        if (ObjManager.MainPlayer != null)
        {
            Tab_PowerUpTipsGemAll gemTabData = TableManager.GetPowerUpTipsGemAllByID(m_nTarId, 0);
            if (gemTabData != null)
            {
                int tarGemId = gemTabData.GetTypeGemIdbyIndex((int)ObjManager.MainPlayer.Profession);
                Tab_PowerUpTipsGem TarData = TableManager.GetPowerUpTipsGemByID(tarGemId, 0);
                if (TarData != null)
                {
                    // Index 0 maps to the ring id, 1 to the necklace, 2 to the amulet and 3 to the
                    // jade. Any other index keeps attach id -1.
                    for (int i = 0; i < m_TarItem.Length; ++i)
                    {
                        int tarAttachId = -1;

                        if (i == 0)
                        {
                            tarAttachId = TarData.RingId;
                        }
                        else if (i == 1)
                        {
                            tarAttachId = TarData.NakelaceId;
                        }
                        else if (i == 2)
                        {
                            tarAttachId = TarData.AmuletId;
                        }
                        else if (i == 3)
                        {
                            tarAttachId = TarData.JadeId;
                        }

                        // A fresh Item per slot, so data built during an earlier opening cannot
                        // carry over.
                        m_TarItem[i] = new Item();
                        BuildAttachFromTable(ref m_TarItem[i], tarAttachId);

                    }

                    // Reset before the four gem positions of each of the four groups are written.
                    m_TarGemData.CleanUp();
                    for (int i = 0; i < 4; ++i)
                    {
                        m_TarGemData.SetGemId(6, i, TarData.GetRingGemDataIdbyIndex(i));
                        m_TarGemData.SetGemId(7, i, TarData.GetNakelaceGemDataIdbyIndex(i));
                        m_TarGemData.SetGemId(8, i, TarData.GetAmuletGemDataIdbyIndex(i));
                        m_TarGemData.SetGemId(10, i, TarData.GetJadeGemDataIdbyIndex(i));
                    }
                }
            }
        }
    }

    // 当前Id 程序内部调用
    static int GetCurTarId()
    {
        // Same first-match rule as the talisman version: VIP, level and combat ranges, bounds
        // included, returning -1 when nothing fits.
        int curCombatVal = GetCurCombatVaule();
        if (ObjManager.MainPlayer != null)
        {
            foreach (KeyValuePair<int, List<Tab_PowerUpTipsGemAll>> item in TableManager.GetPowerUpTipsGemAll())
            {
                if (item.Value != null && item.Value[0] != null && item.Value[0].MinVip <= ObjManager.MainPlayer.VipLevel && item.Value[0].MaxVip >= ObjManager.MainPlayer.VipLevel && item.Value[0].MinLevel <= ObjManager.MainPlayer.Level && item.Value[0].MaxLevel >= ObjManager.MainPlayer.Level && item.Value[0].TypeCombatValueMin <= curCombatVal && item.Value[0].TypeCombatValueMax >= curCombatVal )
                {
                    return item.Value[0].Id;
                }
            }
        }

        return -1;
    }

    // 是否达到战力要求 
    public static bool IsReachPower()
    {
        // Unlike the talisman version, a missing row gives false here rather than comparing
        // against 0.
        int tarId = GetCurTarId();
        int curCombatVal = GetCurCombatVaule();
        Tab_PowerUpTipsGemAll TabData = TableManager.GetPowerUpTipsGemAllByID(tarId, 0);
        if(TabData != null)
        {
            if (TabData.TargetCombatValue <= curCombatVal)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true whenever a row matches, because GetCurTarId already checks MinLevel.
    /// </summary>
    public static bool IsShowTab()
    {
        if (ObjManager.MainPlayer != null)
        {
            int tarId = GetCurTarId();
            Tab_PowerUpTipsGemAll TabData = TableManager.GetPowerUpTipsGemAllByID(tarId, 0);
            if (TabData != null)
            {
                return TabData.MinLevel <= ObjManager.MainPlayer.Level ? true : false;
            }
        }

        return false;
    }

    /// <summary>
    /// Adds the combat value of four gem positions in each of four groups, plus each group's set
    /// value. Example: sixteen gems worth 100 each and four set values of 50 give 1800. Returns 0
    /// when the pool is missing.
    /// </summary>
    static int GetCurCombatVaule()
    {
        int curCombatVal = 0;
        if (GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                curCombatVal += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(6, i));
                curCombatVal += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(7, i));
                curCombatVal += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(8, i));
                curCombatVal += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(10, i));
            }

            curCombatVal += GemData.GetGemSetCombatValue(6);
            curCombatVal += GemData.GetGemSetCombatValue(7);
            curCombatVal += GemData.GetGemSetCombatValue(8);
            curCombatVal += GemData.GetGemSetCombatValue(10);
        }

        return curCombatVal;
    }

    void UpdateTarInfo()
    {
        Tab_PowerUpTipsGemAll TabData = TableManager.GetPowerUpTipsGemAllByID(m_nTarId, 0);
        if (TabData == null)
        {
            return;
        }

        m_needCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", TabData.TargetCombatValue);

        // The notice is cleared while the target is at or above the current value, and shown only
        // when the current value is strictly higher.
        if (TabData.TargetCombatValue >= GetCurCombatVaule())
        {
            m_NoticeLabel.text = string.Empty;
        }
        else
        {
            m_NoticeLabel.text = StrDictionary.GetClientDictionaryString("#{6556}");
        }
        m_TarDecLabel.text = TabData.TargetDec;
        // A slot whose item or UI element is null is left as it was.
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

    public void Click_Template_Equip(Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.PowerUpTemplate);
        }
    }

    // 替代宝石数据更新
    void UpdateSelfInfo()
    {
        // Set before the null return, so the heading shows even when no target row exists.
        m_SelfDecLabel.text = StrDictionary.GetClientDictionaryString("#{6557}");
        Tab_PowerUpTipsGemAll TabData = TableManager.GetPowerUpTipsGemAllByID(m_nTarId, 0);
        if (TabData == null)
        {
            return;
        }

        for (int i = 0; i < m_MyKnapsackItems.Length; ++i)
        {
            int equipIdx = -1;
            if (i == 0)
            {
                equipIdx = (int)EquipTable.eWearPos.RING;
            }
            else if (i == 1)
            {
                equipIdx = (int)EquipTable.eWearPos.NECKLACE;
            }
            else if (i == 2)
            {
                equipIdx = (int)EquipTable.eWearPos.AMULET;
            }
            else if (i == 3)
            {
                equipIdx = (int)EquipTable.eWearPos.JADE;
            }
            
            Item item = GameManager.PlayerDataPool.EquipPack.GetItem(equipIdx);
            // A null item leaves that slot showing whatever it held before.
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

        // 战力差值
        int curCombatVal = GetCurCombatVaule();
        m_curCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", curCombatVal);

        // Strictly greater shows rise, so equal values show decline.
        if (curCombatVal > TabData.TargetCombatValue)
        {
            m_combatSpri.spriteName = "rise";
        }
        else
        {
            m_combatSpri.spriteName = "decline";
        }


        // Each mark index is judged by IsSoltEnough for the accessory with the same index.
        for (int i = 0; i < m_EnoughLabel.Length && i < m_EnoughSpri.Length; ++i)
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
    /// Sums the gem combat values of the player's four gems and the target's four gems for one
    /// accessory position. The player is enough only when that sum reaches the target's and is
    /// above 0. Example: 300 against 300 is true, but 0 against 0 is false, so an empty slot never
    /// counts as enough.
    /// </summary>
    bool IsSoltEnough(int nIndex)
    {
        int slotLev = 0;
        int tarLev = 0;
        int equipIdx = -1;
        if (nIndex == 0)
        {
            equipIdx = (int)EquipTable.eWearPos.RING;
        }
        else if (nIndex == 1)
        {
            equipIdx = (int)EquipTable.eWearPos.NECKLACE;
        }
        else if (nIndex == 2)
        {
            equipIdx = (int)EquipTable.eWearPos.AMULET;
        }
        else if (nIndex == 3)
        {
            equipIdx = (int)EquipTable.eWearPos.JADE;
        }

        if (GameManager.PlayerDataPool != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                slotLev += GemData.GetGemCombatValue(GameManager.PlayerDataPool.GemData.GetGemId(equipIdx, i));
                tarLev += GemData.GetGemCombatValue(m_TarGemData.GetGemId(equipIdx, i));
            }
        }

        return slotLev >= tarLev && slotLev > 0;
    }

    public void Click_Self_Equip(Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
    }

    public void ClickShowRank()
    {

    }

    public void ClickGoTo()
    {

    }
}
