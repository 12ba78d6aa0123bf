using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// The gems set into the main player's equipment: four sockets for each equip slot (EquipPackSlot
/// order), -1 for an empty socket. The static helpers answer gem questions from the gem tables:
/// GemAttr (level, attribute class, the equip slot kind it fits as BaseClass, attributes),
/// GemCompound (what three of a gem make), GemOpenLimit (level each socket opens at) and
/// GemSetAttr (bonus for several gems of a level in one piece).
/// </summary>
public class GemData
{
    public const int GEM_SLOT_NUM = 4;
    public const int EQUIP_SLOT_NUM = (int)EquipPackSlot.Slot_NUM;

    private int[,] m_GemId = new int[EQUIP_SLOT_NUM, GEM_SLOT_NUM];

    public GemData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        for (int i = 0; i < EQUIP_SLOT_NUM; i++)
        {
            for (int j = 0; j < GEM_SLOT_NUM; j++)
            {
                m_GemId[i, j] = -1;
            }
        }
    }

    public int GetGemId(int equipSlot, int gemIndex)
    {
        if (equipSlot < 0 || equipSlot >= EQUIP_SLOT_NUM || gemIndex < 0 || gemIndex >= GEM_SLOT_NUM)
        {
            return -1;
        }
        return m_GemId[equipSlot, gemIndex];
    }

    public void SetGemId(int equipSlot, int gemIndex, int gemId)
    {
        if (equipSlot < 0 || equipSlot >= EQUIP_SLOT_NUM || gemIndex < 0 || gemIndex >= GEM_SLOT_NUM)
        {
            return;
        }
        m_GemId[equipSlot, gemIndex] = gemId;
    }

    /// <summary>
    /// gemid lists every socket, equip slot by equip slot (slot * 4 + socket).
    /// </summary>
    public void HandleUpdatePacket(ProtobufPacket.GC_UPDATE_GEM_INFO packet)
    {
        if (packet == null)
        {
            return;
        }
        for (int i = 0; i < packet.gemid.Count && i < EQUIP_SLOT_NUM * GEM_SLOT_NUM; i++)
        {
            m_GemId[i / GEM_SLOT_NUM, i % GEM_SLOT_NUM] = packet.gemid[i];
        }
    }

    private static GemData Mine()
    {
        return GameManager.PlayerDataPool != null ? GameManager.PlayerDataPool.GemData : null;
    }

    private static int MainPlayerLevel()
    {
        return ObjManager.MainPlayer != null ? ObjManager.MainPlayer.Level : 0;
    }

    private static int MainPlayerProfession()
    {
        return ObjManager.MainPlayer != null ? ObjManager.MainPlayer.Profession : -1;
    }

    // ------------------------------------------------------------ one gem

    public static int GetGemLevel(int gemId)
    {
        Tab_GemAttr gem = TableManager.GetGemAttrByID(gemId, 0);
        return gem != null ? gem.Level : -1;
    }

    // attribute j (COMBATATTRTYPE order) of a gem row
    private static int GemAttrValue(Tab_GemAttr g, int j)
    {
        switch ((COMBATATTRTYPE)j)
        {
            case COMBATATTRTYPE.MAXHP: return g.MaxHp;
            case COMBATATTRTYPE.MAXMP: return g.MaxMP;
            case COMBATATTRTYPE.MAXXP: return g.MaxXP;
            case COMBATATTRTYPE.HPRECOVER: return g.HpRecover;
            case COMBATATTRTYPE.MPRECOVER: return g.MpRecover;
            case COMBATATTRTYPE.ATTACK: return g.Attack;
            case COMBATATTRTYPE.DEFENSE: return g.Defense;
            case COMBATATTRTYPE.HIT: return g.Hit;
            case COMBATATTRTYPE.DODGE: return g.Dodge;
            case COMBATATTRTYPE.CRITICAL: return g.Critical;
            case COMBATATTRTYPE.DECRITICAL: return g.DeCritical;
            case COMBATATTRTYPE.CRIDAMAGEADD: return g.CritDamageAdd;
            case COMBATATTRTYPE.CRIDAMAGEDEC: return g.CritDamageDec;
            case COMBATATTRTYPE.DAMAGEINCVALUE: return g.DamageIncValue;
            case COMBATATTRTYPE.DAMAGEDECVALUE: return g.DamageDecValue;
            case COMBATATTRTYPE.MOVESPEED: return g.MoveSpeed;
            case COMBATATTRTYPE.ATTACKSPEED: return g.AttackSpeed;
            case COMBATATTRTYPE.DIZZYATTACK: return g.DizzyAttack;
            case COMBATATTRTYPE.CHARMATTACK: return g.CharmAttack;
            case COMBATATTRTYPE.LETHARGYATTACK: return g.LethargyAttack;
            case COMBATATTRTYPE.HALTATTCAK: return g.HaltAttack;
            case COMBATATTRTYPE.WEAKATTACK: return g.WeakAttack;
            case COMBATATTRTYPE.DIZZYDEF: return g.DizzyDef;
            case COMBATATTRTYPE.CHARMDEF: return g.CharmDef;
            case COMBATATTRTYPE.LETHARGYDEF: return g.LethargyDef;
            case COMBATATTRTYPE.HALTDEF: return g.HaltDef;
            case COMBATATTRTYPE.WEAKDEF: return g.WeakDef;
            case COMBATATTRTYPE.ALLDEBUFFATTACK: return g.AllDebuffAttack;
            case COMBATATTRTYPE.ALLDEBUFFDEF: return g.AllDebuffDef;
        }
        return 0;
    }

    /// <summary>
    /// "name +value" of every attribute the gem gives, one per line.
    /// </summary>
    public static string GetGemAttrString(int gemId)
    {
        Tab_GemAttr gem = TableManager.GetGemAttrByID(gemId, 0);
        if (gem == null)
        {
            return string.Empty;
        }
        string text = string.Empty;
        for (int j = 0; j < (int)COMBATATTRTYPE.COMBATATTR_MAXNUM && j < GlobeVar.CombatAttrDic.Length; j++)
        {
            int value = GemAttrValue(gem, j);
            if (value > 0)
            {
                if (text.Length > 0)
                {
                    text += "\n";
                }
                text += StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[j]) + " +" + value.ToString();
            }
        }
        return text;
    }

    public static int GetGemCombatValue(int gemId)
    {
        Tab_GemAttr gem = TableManager.GetGemAttrByID(gemId, 0);
        if (gem == null)
        {
            return 0;
        }
        int pro = MainPlayerProfession();
        float total = 0f;
        for (int j = 0; j < (int)COMBATATTRTYPE.COMBATATTR_MAXNUM; j++)
        {
            int value = GemAttrValue(gem, j);
            if (value > 0)
            {
                total += Obj_Char.CalculateCombatValueByAttrType(j, value, pro);
            }
        }
        return (int)total;
    }

    public static int GetNextLevelGemId(int gemId)
    {
        Tab_GemCompound compound = TableManager.GetGemCompoundByID(gemId, 0);
        return compound != null ? compound.ProductId : -1;
    }

    public static int GetNeedNumByMaterialId(int gemId)
    {
        Tab_GemCompound compound = TableManager.GetGemCompoundByID(gemId, 0);
        return compound != null ? compound.NeedNum : 0;
    }

    public static int GetNeedSCoinByMaterialId(int gemId)
    {
        Tab_GemCompound compound = TableManager.GetGemCompoundByID(gemId, 0);
        return compound != null ? compound.NeedSCoin : 0;
    }

    /// <summary>
    /// Gem of the attribute class and level; -1 when there is none.
    /// </summary>
    public static int GetGemIdByAttrAndLevel(int attrClass, int level)
    {
        foreach (KeyValuePair<int, List<Tab_GemAttr>> pair in TableManager.GetGemAttr())
        {
            if (pair.Value.Count > 0 && pair.Value[0].AttrClass == attrClass && pair.Value[0].Level == level)
            {
                return pair.Value[0].Id;
            }
        }
        return -1;
    }

    /// <summary>
    /// How many level-1 gems of its class the gem is worth (the product of the compound counts up
    /// its chain); 0 for unknown gems.
    /// </summary>
    public static int GetEquivalentLevel1GemNum(int gemId)
    {
        Tab_GemAttr gem = TableManager.GetGemAttrByID(gemId, 0);
        if (gem == null)
        {
            return 0;
        }
        int level1Count = 1;
        int cur = GetGemIdByAttrAndLevel(gem.AttrClass, 1);
        int guard = 0;
        while (cur != -1 && cur != gemId && guard++ < 100)
        {
            int need = GetNeedNumByMaterialId(cur);
            int next = GetNextLevelGemId(cur);
            if (need <= 0 || next == -1)
            {
                return 0;
            }
            level1Count *= need;
            cur = next;
        }
        return cur == gemId ? level1Count : 0;
    }

    /// <summary>
    /// Compound material: the gem makes a higher one and the backpack holds enough of it.
    /// </summary>
    public static bool IsMaterialFitForLevelup(int gemId)
    {
        Tab_GemCompound compound = TableManager.GetGemCompoundByID(gemId, 0);
        if (compound == null || compound.ProductId == -1 || GameManager.PlayerDataPool == null)
        {
            return false;
        }
        return GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(gemId) >= compound.NeedNum;
    }

    /// <summary>
    /// The yuanbao shop's offer of the gem, if it sells it: price and shop id.
    /// </summary>
    public static bool IsSellInYBShop(int gemId, ref int price, ref int shopId, ref bool isBind)
    {
        foreach (KeyValuePair<int, List<Tab_YuanBaoShop>> pair in TableManager.GetYuanBaoShop())
        {
            if (pair.Value.Count == 0)
            {
                continue;
            }
            Tab_YuanBaoShop goods = pair.Value[0];
            if (goods.ItemId == gemId && goods.IsSell == 1)
            {
                price = goods.Price;
                shopId = goods.Id;
                // shop goods are delivered unbound
                isBind = false;
                return true;
            }
        }
        return false;
    }

    // ------------------------------------------------------------ sockets

    /// <summary>
    /// The gem kind (GemAttr.BaseClass) an equip slot takes: the slot itself.
    /// </summary>
    public static int GetSlotGemType(int equipSlot)
    {
        return equipSlot;
    }

    /// <summary>
    /// Level at which socket gemIndex of the equip slot opens.
    /// </summary>
    public static int GetGemOpenLevelByIndex(int equipSlot, int gemIndex)
    {
        Tab_GemOpenLimit line = TableManager.GetGemOpenLimitByID(gemIndex, 0);
        if (line == null)
        {
            return int.MaxValue;
        }
        switch ((EquipPackSlot)equipSlot)
        {
            case EquipPackSlot.Slot_RING: return line.RingOpenLevel;
            case EquipPackSlot.Slot_NECKLACE: return line.NecklaceOpenLevel;
            case EquipPackSlot.Slot_AMULET: return line.AmuletOpenLevel;
            case EquipPackSlot.Slot_JADE: return line.JadeOpenLevel;
            case EquipPackSlot.Slot_WEAPON: return line.WeaponOpenLevel;
            case EquipPackSlot.Slot_HAT: return line.HatOpenLevel;
            case EquipPackSlot.Slot_ARMOR: return line.ArmorOpenLevel;
            case EquipPackSlot.Slot_PANTS: return line.PantsOpenLevel;
            case EquipPackSlot.Slot_GLOVE: return line.GloveOpenLevel;
            case EquipPackSlot.Slot_SHOES: return line.ShoesOpenLevel;
        }
        return int.MaxValue;
    }

    public static bool IsGemIndexLevelOpen(int equipSlot, int gemIndex = 0)
    {
        return MainPlayerLevel() >= GetGemOpenLevelByIndex(equipSlot, gemIndex);
    }

    /// <summary>
    /// True when socket gemIndex is empty on every equip slot.
    /// </summary>
    public static bool IsGemIndexAllEmpty(int gemIndex)
    {
        GemData mine = Mine();
        if (mine == null)
        {
            return true;
        }
        for (int slot = 0; slot < EQUIP_SLOT_NUM; slot++)
        {
            if (mine.GetGemId(slot, gemIndex) != -1)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Whether the equip slot already holds a gem of the same attribute class as gemId.
    /// </summary>
    public static bool HaveSameAttrGem(int equipSlot, int gemId)
    {
        GemData mine = Mine();
        Tab_GemAttr gem = TableManager.GetGemAttrByID(gemId, 0);
        if (mine == null || gem == null)
        {
            return false;
        }
        for (int i = 0; i < GEM_SLOT_NUM; i++)
        {
            Tab_GemAttr set = TableManager.GetGemAttrByID(mine.GetGemId(equipSlot, i), 0);
            if (set != null && set.AttrClass == gem.AttrClass)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Number of gems on the equip slot of at least the level.
    /// </summary>
    public static int GemCountGreaterLevel(int equipSlot, int level)
    {
        GemData mine = Mine();
        if (mine == null)
        {
            return 0;
        }
        int count = 0;
        for (int i = 0; i < GEM_SLOT_NUM; i++)
        {
            int gemId = mine.GetGemId(equipSlot, i);
            if (gemId != -1 && GetGemLevel(gemId) >= level)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Whether the backpack holds a gem that fits the equip slot.
    /// </summary>
    public static bool HasGemFitForSlot(int equipSlot)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        Games.Item.ItemPack pack = GameManager.PlayerDataPool.BackPack;
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Games.Item.Item item = pack.GetItem(i);
            if (item != null && item.IsValid() && item.IsGem() && item.GetGemType() == GetSlotGemType(equipSlot))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Finds where the gem would go: an open empty socket of a fitting equip slot, else a socket
    /// holding a lower gem of the same class. False when it fits nowhere better.
    /// </summary>
    public static bool IsBetterThanSlot(Games.Item.Item gem, ref int equipSlot, ref int gemIndex)
    {
        GemData mine = Mine();
        if (mine == null || gem == null || !gem.IsValid() || !gem.IsGem())
        {
            return false;
        }
        Tab_GemAttr attr = TableManager.GetGemAttrByID(gem.DataID, 0);
        if (attr == null)
        {
            return false;
        }
        for (int slot = 0; slot < EQUIP_SLOT_NUM; slot++)
        {
            if (GetSlotGemType(slot) != attr.BaseClass)
            {
                continue;
            }
            bool sameClassSet = HaveSameAttrGem(slot, gem.DataID);
            for (int i = 0; i < GEM_SLOT_NUM; i++)
            {
                if (!IsGemIndexLevelOpen(slot, i))
                {
                    continue;
                }
                int cur = mine.GetGemId(slot, i);
                Tab_GemAttr curAttr = TableManager.GetGemAttrByID(cur, 0);
                if (cur == -1 && !sameClassSet)
                {
                    equipSlot = slot;
                    gemIndex = i;
                    return true;
                }
                if (curAttr != null && curAttr.AttrClass == attr.AttrClass && curAttr.Level < attr.Level)
                {
                    equipSlot = slot;
                    gemIndex = i;
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// The socket the gem is best set into (see IsBetterThanSlot); the first open socket of a
    /// fitting slot when none is better.
    /// </summary>
    public static void GetSlotFitForGem(Games.Item.Item gem, ref int equipSlot, ref int gemIndex)
    {
        if (IsBetterThanSlot(gem, ref equipSlot, ref gemIndex))
        {
            return;
        }
        if (gem == null)
        {
            return;
        }
        int type = gem.GetGemType();
        for (int slot = 0; slot < EQUIP_SLOT_NUM; slot++)
        {
            if (GetSlotGemType(slot) == type && IsGemIndexLevelOpen(slot, 0))
            {
                equipSlot = slot;
                gemIndex = 0;
                return;
            }
        }
    }

    /// <summary>
    /// Combat value of the gem set bonuses the equip slot meets: for each gem count the best
    /// level reached.
    /// </summary>
    public static int GetGemSetCombatValue(int equipSlot)
    {
        Dictionary<int, Tab_GemSetAttr> best = new Dictionary<int, Tab_GemSetAttr>();
        foreach (KeyValuePair<int, List<Tab_GemSetAttr>> pair in TableManager.GetGemSetAttr())
        {
            if (pair.Value.Count == 0)
            {
                continue;
            }
            Tab_GemSetAttr set = pair.Value[0];
            if (set.EquipSlot != equipSlot || GemCountGreaterLevel(equipSlot, set.GemLevel) < set.GemNum)
            {
                continue;
            }
            Tab_GemSetAttr old;
            if (!best.TryGetValue(set.GemNum, out old) || old.GemLevel < set.GemLevel)
            {
                best[set.GemNum] = set;
            }
        }
        int pro = MainPlayerProfession();
        float total = 0f;
        foreach (Tab_GemSetAttr set in best.Values)
        {
            for (int i = 0; i < set.getAttrTypeCount() && i < set.getAttrValueCount(); i++)
            {
                int type = set.GetAttrTypebyIndex(i);
                int value = set.GetAttrValuebyIndex(i);
                if (type >= 0 && value > 0)
                {
                    total += Obj_Char.CalculateCombatValueByAttrType(type, value, pro);
                }
            }
        }
        return (int)total;
    }
}
