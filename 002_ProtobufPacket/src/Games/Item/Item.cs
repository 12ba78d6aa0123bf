using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

namespace Games.Item
{
    /// <summary>
    /// One item as the client keeps it: a slot of a pack, a reward preview or a linked item.
    /// Empty slots have DataID -1 and guid ulong.MaxValue; everything else about the item comes
    /// from its CommonItem row (and EquipAttr/GemAttr/UsableItem rows for equipment, gems and
    /// usable items) or from the server's _ITEM message (ItemTool.BuildFromProtoItem).
    /// </summary>
    public class Item
    {
        // Quality values as the CommonItem table and ItemColorStr use them (1 white ... 7).
        public enum QUALITY
        {
            QUALITY_INVALID = 0,
            QUALITY_WHITE = 1,
            QUALITY_GREEN = 2,
            QUALITY_BLUE = 3,
            QUALITY_PURPLE = 4,
            QUALITY_ORANGE = 5,
            // Equipment grades of the inherit tables: 4 Putong, 5 SanXian, 6 ZhenXian, 7 ShenMo.
            QUALITY_SANXIAN = 5,
            QUALITY_ZHENXIAN = 6,
            QUALITY_SHENMO = 7,
        }

        // Item classes of the CommonItem table. Class 4 is the collect class (spirit cards are its
        // subclasses 6 and 7, see ItemTipsButton); usable items are class 2 (gems are subclass 3,
        // psychic pieces subclass 10).
        public const int CLASS_EQUIP = 1;
        public const int CLASS_USE = 2;
        public const int CLASS_MATERIAL = 3;
        public const int CLASS_COLLECT = 4;

        public const int SUBCLASS_USE_HPDRUG = 1;
        public const int SUBCLASS_USE_MPDRUG = 2;
        public const int SUBCLASS_USE_GEM = 3;
        public const int SUBCLASS_USE_FELLOWBOX = 4;
        public const int SUBCLASS_USE_MOUNTBOX = 5;
        public const int SUBCLASS_USE_QIANKUNDAI = 8;
        public const int SUBCLASS_USE_PSYCHIC = 10;
        public const int SUBCLASS_COLLECT_SPIRITCARD = 6;
        public const int SUBCLASS_COLLECT_SPIRITPIECE = 7;

        // Perfusion slots and random (wash) attribute slots an equipment carries.
        public const int PERFUSION_ATTR_NUM = 4;
        public const int RAND_ATTR_NUM = 4;
        // Number of combat attribute types (COMBATATTRTYPE) an equipment row lists.
        public const int MAIN_ATTR_NUM = (int)COMBATATTRTYPE.COMBATATTR_MAXNUM;

        private static Dictionary<string, UIAtlas> s_AtlasCache = new Dictionary<string, UIAtlas>();

        private int m_nDataID;
        private ulong m_Guid;
        private bool m_bBind;
        private int m_nStackCount;
        private long m_CreateTime;
        private int[] m_DynamicData;
        private int m_nRefineLevel;
        private string m_MakerName;
        private PerfusionAttr[] m_PFAttr;
        private ItemRandAttr[] m_RandAttr;
        private TalismanAttribute m_TalismanAttr;
        private long m_CanTradeTime;
        private bool m_bIsTreasureInStall;
        private bool m_bIsValuableInStall;

        public Item()
        {
            m_DynamicData = new int[8];
            m_PFAttr = new PerfusionAttr[PERFUSION_ATTR_NUM];
            for (int i = 0; i < m_PFAttr.Length; i++)
            {
                m_PFAttr[i] = new PerfusionAttr();
            }
            m_RandAttr = new ItemRandAttr[RAND_ATTR_NUM];
            for (int i = 0; i < m_RandAttr.Length; i++)
            {
                m_RandAttr[i] = new ItemRandAttr();
            }
            m_TalismanAttr = new TalismanAttribute();
            CleanUp();
        }

        public int DataID { get { return m_nDataID; } set { m_nDataID = value; } }
        public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
        public bool Bind { get { return m_bBind; } set { m_bBind = value; } }
        public int StackCount { get { return m_nStackCount; } set { m_nStackCount = value; } }
        public long CreateTime { get { return m_CreateTime; } set { m_CreateTime = value; } }
        public int RefineLevel { get { return m_nRefineLevel; } set { m_nRefineLevel = value; } }
        public string MakerName { get { return m_MakerName; } set { m_MakerName = value; } }
        public PerfusionAttr[] PFAttr { get { return m_PFAttr; } set { m_PFAttr = value; } }
        public ItemRandAttr[] RandAttr { get { return m_RandAttr; } set { m_RandAttr = value; } }
        public TalismanAttribute TalismanAttr { get { return m_TalismanAttr; } set { m_TalismanAttr = value; } }
        public long CanTradeTime { get { return m_CanTradeTime; } set { m_CanTradeTime = value; } }
        public bool IsTreasureInStall { get { return m_bIsTreasureInStall; } set { m_bIsTreasureInStall = value; } }
        public bool IsValuableInStall { get { return m_bIsValuableInStall; } set { m_bIsValuableInStall = value; } }
        public int[] DynamicData { get { return m_DynamicData; } }

        /// <summary>
        /// Back to the empty-slot state: DataID -1, guid ulong.MaxValue, nothing bound or stacked.
        /// </summary>
        public void CleanUp()
        {
            m_nDataID = -1;
            m_Guid = ulong.MaxValue;
            m_bBind = false;
            m_nStackCount = 0;
            m_CreateTime = 0;
            for (int i = 0; i < m_DynamicData.Length; i++)
            {
                m_DynamicData[i] = 0;
            }
            m_nRefineLevel = 0;
            m_MakerName = string.Empty;
            ClearPerfusionAttr();
            ClearRandAttr();
            m_TalismanAttr = new TalismanAttribute();
            m_CanTradeTime = 0;
            m_bIsTreasureInStall = false;
            m_bIsValuableInStall = false;
        }

        public void ClearPerfusionAttr()
        {
            for (int i = 0; i < m_PFAttr.Length; i++)
            {
                m_PFAttr[i] = new PerfusionAttr();
                m_PFAttr[i].AttrId = -1;
                m_PFAttr[i].CurLevel = 0;
            }
        }

        public void ClearRandAttr()
        {
            for (int i = 0; i < m_RandAttr.Length; i++)
            {
                m_RandAttr[i] = new ItemRandAttr();
            }
        }

        /// <summary>
        /// Copies every field, arrays included, so the copy can be changed without touching the
        /// original (the upgrade windows preview on a copy).
        /// </summary>
        public void CopyFrom(Item src)
        {
            if (src == null)
            {
                CleanUp();
                return;
            }
            m_nDataID = src.m_nDataID;
            m_Guid = src.m_Guid;
            m_bBind = src.m_bBind;
            m_nStackCount = src.m_nStackCount;
            m_CreateTime = src.m_CreateTime;
            Array.Copy(src.m_DynamicData, m_DynamicData, m_DynamicData.Length);
            m_nRefineLevel = src.m_nRefineLevel;
            m_MakerName = src.m_MakerName;
            // New entries filled before they replace the old, so a copy of the item onto itself
            // (a window's entry that is the pack's own item) keeps its attributes.
            for (int i = 0; i < m_PFAttr.Length && i < src.m_PFAttr.Length; i++)
            {
                PerfusionAttr pf = new PerfusionAttr();
                pf.AttrId = src.m_PFAttr[i].AttrId;
                pf.CurLevel = src.m_PFAttr[i].CurLevel;
                m_PFAttr[i] = pf;
            }
            for (int i = 0; i < m_RandAttr.Length && i < src.m_RandAttr.Length; i++)
            {
                ItemRandAttr ra = new ItemRandAttr();
                ra.AttrId = src.m_RandAttr[i].AttrId;
                ra.AttrVal = src.m_RandAttr[i].AttrVal;
                m_RandAttr[i] = ra;
            }
            TalismanAttribute t = new TalismanAttribute();
            TalismanAttribute s = src.m_TalismanAttr;
            t.JuqiExp = s.JuqiExp;
            t.GuanMoSkillId1 = s.GuanMoSkillId1;
            t.GuanMoSkill1Zengyi = s.GuanMoSkill1Zengyi;
            t.GuanMoSkillId2 = s.GuanMoSkillId2;
            t.GuanMoSkill2Zengyi = s.GuanMoSkill2Zengyi;
            t.GuanMoSkillId3 = s.GuanMoSkillId3;
            t.GuanMoSkill3Zengyi = s.GuanMoSkill3Zengyi;
            t.TalismanLevel = s.TalismanLevel;
            t.TalismanBloodAttrType = (int[])s.TalismanBloodAttrType.Clone();
            t.TalismanBloodAttrValue = (int[])s.TalismanBloodAttrValue.Clone();
            m_TalismanAttr = t;
            m_CanTradeTime = src.m_CanTradeTime;
            m_bIsTreasureInStall = src.m_bIsTreasureInStall;
            m_bIsValuableInStall = src.m_bIsValuableInStall;
        }

        // ---------------------------------------------------------------- table rows

        private Tab_CommonItem GetCommonItem()
        {
            if (m_nDataID < 0)
            {
                return null;
            }
            return TableManager.GetCommonItemByID(m_nDataID, 0);
        }

        private Tab_EquipAttr GetEquipAttr()
        {
            if (m_nDataID < 0)
            {
                return null;
            }
            return TableManager.GetEquipAttrByID(m_nDataID, 0);
        }

        private Tab_GemAttr GetGemAttr()
        {
            if (m_nDataID < 0)
            {
                return null;
            }
            return TableManager.GetGemAttrByID(m_nDataID, 0);
        }

        private Tab_UsableItem GetUsableItem()
        {
            if (m_nDataID < 0)
            {
                return null;
            }
            return TableManager.GetUsableItemByID(m_nDataID, 0);
        }

        private static int GetMainPlayerProfession()
        {
            if (ObjManager.MainPlayer != null)
            {
                return ObjManager.MainPlayer.Profession;
            }
            return -1;
        }

        private static int GetMainPlayerLevel()
        {
            if (ObjManager.MainPlayer != null)
            {
                return ObjManager.MainPlayer.Level;
            }
            return 0;
        }

        // ---------------------------------------------------------------- basic info

        /// <summary>
        /// An item is valid when it names a CommonItem row.
        /// </summary>
        public bool IsValid()
        {
            return GetCommonItem() != null;
        }

        public string GetName()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.Name : string.Empty;
        }

        public string GetDesc()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.Tips : string.Empty;
        }

        public string GetIcon()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.Icon : string.Empty;
        }

        public string GetAtlas()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.Atlas : string.Empty;
        }

        public int GetClass()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.ClassID : -1;
        }

        public int GetSubClass()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.SubClassID : -1;
        }

        public int GetQuality()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.Quality : (int)QUALITY.QUALITY_INVALID;
        }

        /// <summary>
        /// Sprite name of the quality frame.
        /// </summary>
        public string GetColorStr()
        {
            return ItemColorStr.GetColorSprite(GetQuality());
        }

        public int GetMinLevelRequire()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.MinLevelRequire : 0;
        }

        /// <summary>
        /// The level requirement, red when the main player is below it.
        /// </summary>
        public string GetMinLevelRequireStr()
        {
            int level = GetMinLevelRequire();
            if (ObjManager.MainPlayer != null && GetMainPlayerLevel() < level)
            {
                return "[FF0000]" + level.ToString() + "[-]";
            }
            return level.ToString();
        }

        public int GetEquipLevel()
        {
            return GetMinLevelRequire();
        }

        public int GetProfessionRequire()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.ProfessionRequire : -1;
        }

        /// <summary>
        /// The profession name the item asks for ("" when any profession may use it), red when the
        /// main player is of another profession.
        /// </summary>
        public string GetProfessionRequireStr()
        {
            int pro = GetProfessionRequire();
            if (pro < 0)
            {
                return string.Empty;
            }
            string name = Obj_Player.GetProfessionNameByID(pro);
            if (ObjManager.MainPlayer != null && GetMainPlayerProfession() != pro)
            {
                return "[FF0000]" + name + "[-]";
            }
            return name;
        }

        public int GetPrice()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.SellPrice : 0;
        }

        /// <summary>
        /// Bind rule of the row: 0 never binds, 1 binds when picked up, 2 binds when equipped.
        /// </summary>
        public int GetBindType()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.BindType : 0;
        }

        /// <summary>
        /// Stall (market) category of the item; negative when it cannot be put on a stall.
        /// </summary>
        public int GetStallID()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null ? line.StallID : -1;
        }

        public bool CanSell()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null && line.CanSell == 1;
        }

        public bool CanThrow()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null && line.CanThrow == 1;
        }

        public bool CanStorage()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null && line.CanStorage == 1;
        }

        /// <summary>
        /// Usable when it has a UsableItem row.
        /// </summary>
        public bool CanUse()
        {
            return GetUsableItem() != null;
        }

        /// <summary>
        /// Batch use: a usable item the player holds more than one of.
        /// </summary>
        public bool CanBatchUse()
        {
            return CanUse() && m_nStackCount > 1;
        }

        public bool IsCanInStall()
        {
            return GetStallID() >= 0 && !m_bBind;
        }

        /// <summary>
        /// Fit for the main player when profession and level both match.
        /// </summary>
        public bool IsFitForPlayer()
        {
            if (ObjManager.MainPlayer == null)
            {
                return false;
            }
            int pro = GetProfessionRequire();
            if (pro >= 0 && pro != GetMainPlayerProfession())
            {
                return false;
            }
            return GetMainPlayerLevel() >= GetMinLevelRequire();
        }

        public bool IsCanEquip()
        {
            return IsEquipMent() && IsFitForPlayer();
        }

        // ---------------------------------------------------------------- kinds

        public bool IsEquipMent()
        {
            return GetClass() == CLASS_EQUIP;
        }

        public bool IsTalisman()
        {
            return IsEquipMent() && GetSubClass() == (int)EquipPackSlot.Slot_TALISMAN;
        }

        public bool IsWeapon()
        {
            return IsEquipMent() && GetSubClass() == (int)EquipPackSlot.Slot_WEAPON;
        }

        public bool IsGem()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_GEM;
        }

        public bool IsHpDrug()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_HPDRUG;
        }

        public bool IsMpDrug()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_MPDRUG;
        }

        public bool IsFellowBox()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_FELLOWBOX;
        }

        public bool IsMountBox()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_MOUNTBOX;
        }

        public bool IsQianKunDaiStuff()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_QIANKUNDAI;
        }

        public bool IsPsychic()
        {
            return GetClass() == CLASS_USE && GetSubClass() == SUBCLASS_USE_PSYCHIC;
        }

        public bool IsSpiritItem()
        {
            return GetClass() == CLASS_COLLECT
                && (GetSubClass() == SUBCLASS_COLLECT_SPIRITCARD || GetSubClass() == SUBCLASS_COLLECT_SPIRITPIECE);
        }

        /// <summary>
        /// Crafted equipment carries its maker's name.
        /// </summary>
        public bool IsMadeByLiveSkill()
        {
            return IsEquipMent() && !string.IsNullOrEmpty(m_MakerName);
        }

        /// <summary>
        /// Equipment whose row has a refine chain can be refined (talismans have none).
        /// </summary>
        public bool CanRefine()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return IsEquipMent() && !IsTalisman() && equip != null && equip.RefineId != -1;
        }

        public bool CanPolish()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return IsEquipMent() && !IsTalisman() && equip != null && equip.PolishId != -1;
        }

        public bool CanPutGem()
        {
            return IsEquipMent() && !IsTalisman() && IsEquiped();
        }

        // ---------------------------------------------------------------- time limits

        public bool IsTimeLimitItem()
        {
            Tab_CommonItem line = GetCommonItem();
            return line != null && line.ExistTime > 0;
        }

        /// <summary>
        /// Seconds left of a time-limited item, counted from CreateTime; 0 when expired.
        /// </summary>
        public long GetLeftTime()
        {
            Tab_CommonItem line = GetCommonItem();
            if (line == null || line.ExistTime <= 0)
            {
                return 0;
            }
            long left = m_CreateTime + line.ExistTime - GameManager.ServerAnsiTime;
            return left > 0 ? left : 0;
        }

        public string GetLeftTimeStr()
        {
            return ItemTool.GetItemLeftNoTradeTimeStr(GetLeftTime());
        }

        public long GetLeftNoTradeTime()
        {
            if (m_CanTradeTime <= 0)
            {
                return 0;
            }
            return m_CanTradeTime - GameManager.ServerAnsiTime;
        }

        public string GetLeftNoTradeTimeStr()
        {
            return ItemTool.GetItemLeftNoTradeTimeStr(GetLeftNoTradeTime());
        }

        // ---------------------------------------------------------------- equipment

        /// <summary>
        /// Slot of the equip pack this equipment goes to (EquipPackSlot); -1 for other items.
        /// </summary>
        public int GetEquipPackIndex()
        {
            if (!IsEquipMent())
            {
                return -1;
            }
            return GetSubClass();
        }

        /// <summary>
        /// The item the main player wears in this item's slot, or null.
        /// </summary>
        public Item GetCurEquip()
        {
            int slot = GetEquipPackIndex();
            if (slot < 0 || GameManager.PlayerDataPool == null)
            {
                return null;
            }
            Item cur = GameManager.PlayerDataPool.EquipPack.GetItem(slot);
            if (cur == null || !cur.IsValid())
            {
                return null;
            }
            return cur;
        }

        /// <summary>
        /// True when this very item (same guid) is in the main player's equip pack.
        /// </summary>
        public bool IsEquiped()
        {
            if (m_Guid == ulong.MaxValue || GameManager.PlayerDataPool == null)
            {
                return false;
            }
            return GameManager.PlayerDataPool.EquipPack.GetItemByGuid(m_Guid) != null;
        }

        public int GetEquipSetId()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return equip != null ? equip.SetId : -1;
        }

        public int GetVisualId()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return equip != null ? equip.VisualId : -1;
        }

        public int GetRefineId()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return equip != null ? equip.RefineId : -1;
        }

        public int GetPolishId()
        {
            Tab_EquipAttr equip = GetEquipAttr();
            return equip != null ? equip.PolishId : -1;
        }

        // Dynamic data of equipment: [0] polish level, [1] highest refine level ever reached,
        // [2] perfusion attribute type kept on the equipment.
        public int GetPolishLevel()
        {
            return m_DynamicData[0];
        }

        public void SetPolishLevel(int level)
        {
            m_DynamicData[0] = level;
        }

        public int GetHistoryMaxRefineLevel()
        {
            return m_DynamicData[1] > m_nRefineLevel ? m_DynamicData[1] : m_nRefineLevel;
        }

        public int GetPAtype()
        {
            return m_DynamicData[2];
        }

        public string GetRefineLevelColor()
        {
            return ItemColorStr.GetItemColorStr(LevelColorGrade(m_nRefineLevel));
        }

        public string GetPolishLevelColor()
        {
            return ItemColorStr.GetItemColorStr(LevelColorGrade(GetPolishLevel()));
        }

        // Upgrade levels are shown in the quality colours: every 3 levels one grade up (1..6).
        private static int LevelColorGrade(int level)
        {
            int grade = 1 + (level + 2) / 3;
            return grade > 6 ? 6 : grade;
        }

        /// <summary>
        /// Base value of combat attribute j (COMBATATTRTYPE order) on the equipment row.
        /// </summary>
        public int GetMainAttr(int j)
        {
            Tab_EquipAttr e = GetEquipAttr();
            if (e == null)
            {
                return 0;
            }
            switch ((COMBATATTRTYPE)j)
            {
                case COMBATATTRTYPE.MAXHP: return e.MaxHp;
                case COMBATATTRTYPE.MAXMP: return e.MaxMP;
                case COMBATATTRTYPE.MAXXP: return e.MaxXP;
                case COMBATATTRTYPE.HPRECOVER: return e.HpRecover;
                case COMBATATTRTYPE.MPRECOVER: return e.MpRecover;
                case COMBATATTRTYPE.ATTACK: return e.Attack;
                case COMBATATTRTYPE.DEFENSE: return e.Defense;
                case COMBATATTRTYPE.HIT: return e.Hit;
                case COMBATATTRTYPE.DODGE: return e.Dodge;
                case COMBATATTRTYPE.CRITICAL: return e.Critical;
                case COMBATATTRTYPE.DECRITICAL: return e.DeCritical;
                case COMBATATTRTYPE.CRIDAMAGEADD: return e.CritDamageAdd;
                case COMBATATTRTYPE.CRIDAMAGEDEC: return e.CritDamageDec;
                case COMBATATTRTYPE.DAMAGEINCVALUE: return e.DamageIncValue;
                case COMBATATTRTYPE.DAMAGEDECVALUE: return e.DamageDecValue;
                case COMBATATTRTYPE.MOVESPEED: return e.MoveSpeed;
                case COMBATATTRTYPE.ATTACKSPEED: return e.AttackSpeed;
                case COMBATATTRTYPE.DIZZYATTACK: return e.DizzyAttack;
                case COMBATATTRTYPE.CHARMATTACK: return e.CharmAttack;
                case COMBATATTRTYPE.LETHARGYATTACK: return e.LethargyAttack;
                case COMBATATTRTYPE.HALTATTCAK: return e.HaltAttack;
                case COMBATATTRTYPE.WEAKATTACK: return e.WeakAttack;
                case COMBATATTRTYPE.DIZZYDEF: return e.DizzyDef;
                case COMBATATTRTYPE.CHARMDEF: return e.CharmDef;
                case COMBATATTRTYPE.LETHARGYDEF: return e.LethargyDef;
                case COMBATATTRTYPE.HALTDEF: return e.HaltDef;
                case COMBATATTRTYPE.WEAKDEF: return e.WeakDef;
                case COMBATATTRTYPE.ALLDEBUFFATTACK: return e.AllDebuffAttack;
                case COMBATATTRTYPE.ALLDEBUFFDEF: return e.AllDebuffDef;
                default: return 0;
            }
        }

        /// <summary>
        /// The wash (random) attribute in slot j, or an empty one (AttrId -1).
        /// </summary>
        public ItemRandAttr GetRandAttrValByAttrId(int j)
        {
            if (j >= 0 && j < m_RandAttr.Length && m_RandAttr[j] != null)
            {
                return m_RandAttr[j];
            }
            return new ItemRandAttr();
        }

        public bool IsHavePerfusionAttr(int attrId)
        {
            for (int i = 0; i < m_PFAttr.Length; i++)
            {
                if (m_PFAttr[i] != null && m_PFAttr[i].AttrId == attrId && attrId != -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether attaching the item to an equipment is reached by a call (the talisman slot is
        /// not).
        /// </summary>
        public bool IsCalledAttach()
        {
            return IsEquipMent() && !IsTalisman();
        }

        // ---------------------------------------------------------------- combat values

        private static float AttrCombat(int attrType, int value, int profession)
        {
            if (value <= 0)
            {
                return 0f;
            }
            return Obj_Char.CalculateCombatValueByAttrType(attrType, value, profession);
        }

        /// <summary>
        /// Combat value of the equipment's base attributes alone.
        /// </summary>
        public int GetNakedCombatVal()
        {
            if (!IsEquipMent())
            {
                return 0;
            }
            int pro = GetMainPlayerProfession();
            float total = 0f;
            for (int j = 0; j < MAIN_ATTR_NUM; j++)
            {
                total += AttrCombat(j, GetMainAttr(j), pro);
            }
            return (int)total;
        }

        /// <summary>
        /// Combat value the refine level adds: each base attribute times the refine factor of
        /// RefineLevel - 1 (the same rule EquipTipsAttr shows).
        /// </summary>
        public int GetRefineCombatVal()
        {
            if (!IsEquipMent() || m_nRefineLevel <= 0)
            {
                return 0;
            }
            Tab_RefineLevel refine = TableManager.GetRefineLevelByID(GetRefineId(), 0);
            if (refine == null)
            {
                return 0;
            }
            float factor = refine.GetAddValuebyIndex(m_nRefineLevel - 1);
            int pro = GetMainPlayerProfession();
            float total = 0f;
            for (int j = 0; j < MAIN_ATTR_NUM; j++)
            {
                total += AttrCombat(j, (int)(GetMainAttr(j) * factor), pro);
            }
            return (int)total;
        }

        /// <summary>
        /// Combat value the polish level adds, by the polish gain factor of level - 1.
        /// </summary>
        public int GetPolishCombatVal()
        {
            int polishLevel = GetPolishLevel();
            if (!IsEquipMent() || polishLevel <= 0)
            {
                return 0;
            }
            Tab_PolishGain polish = TableManager.GetPolishGainByID(GetPolishId(), 0);
            if (polish == null)
            {
                return 0;
            }
            float factor = polish.GetAddvalbyIndex(polishLevel - 1);
            int pro = GetMainPlayerProfession();
            float total = 0f;
            for (int j = 0; j < MAIN_ATTR_NUM; j++)
            {
                total += AttrCombat(j, (int)(GetMainAttr(j) * factor), pro);
            }
            return (int)total;
        }

        /// <summary>
        /// Combat value of the perfusion attributes (attribute id = combat attribute type, the
        /// level is the value).
        /// </summary>
        public int GetPFCombatVal()
        {
            int pro = GetMainPlayerProfession();
            float total = 0f;
            for (int i = 0; i < m_PFAttr.Length; i++)
            {
                if (m_PFAttr[i] != null && m_PFAttr[i].AttrId >= 0 && m_PFAttr[i].AttrId < MAIN_ATTR_NUM)
                {
                    total += AttrCombat(m_PFAttr[i].AttrId, m_PFAttr[i].CurLevel, pro);
                }
            }
            return (int)total;
        }

        private int GetRandAttrCombatVal()
        {
            int pro = GetMainPlayerProfession();
            float total = 0f;
            for (int i = 0; i < m_RandAttr.Length; i++)
            {
                if (m_RandAttr[i] != null && m_RandAttr[i].AttrId >= 0 && m_RandAttr[i].AttrId < MAIN_ATTR_NUM)
                {
                    total += AttrCombat(m_RandAttr[i].AttrId, m_RandAttr[i].AttrVal, pro);
                }
            }
            return (int)total;
        }

        public int GetTalismanBloodCombatAttr(int attrType)
        {
            int value = 0;
            int[] types = m_TalismanAttr.TalismanBloodAttrType;
            int[] values = m_TalismanAttr.TalismanBloodAttrValue;
            for (int i = 0; i < types.Length && i < values.Length; i++)
            {
                if (types[i] == attrType)
                {
                    value += values[i];
                }
            }
            return value;
        }

        public int GetTalismanBloodCombatVal()
        {
            int pro = GetMainPlayerProfession();
            float total = 0f;
            int[] types = m_TalismanAttr.TalismanBloodAttrType;
            int[] values = m_TalismanAttr.TalismanBloodAttrValue;
            for (int i = 0; i < types.Length && i < values.Length; i++)
            {
                if (types[i] >= 0 && types[i] < MAIN_ATTR_NUM)
                {
                    total += AttrCombat(types[i], values[i], pro);
                }
            }
            return (int)total;
        }

        /// <summary>
        /// The refined part of a blood attribute: its value beyond the base of the talisman level.
        /// </summary>
        public int GetTalismanBloodRefixValue(int attrType)
        {
            return GetTalismanBloodCombatAttr(attrType);
        }

        /// <summary>
        /// Whole combat value: base, refine, polish, perfusion, wash and talisman blood parts.
        /// </summary>
        public int GetCombatValue()
        {
            if (!IsEquipMent())
            {
                return 0;
            }
            return GetNakedCombatVal() + GetRefineCombatVal() + GetPolishCombatVal()
                + GetPFCombatVal() + GetRandAttrCombatVal() + GetTalismanBloodCombatVal();
        }

        /// <summary>
        /// Positive when this equipment's base combat value beats what the main player wears in
        /// its slot (an empty slot counts as 0); the difference is returned.
        /// </summary>
        public int IsBetterThanCurEquipNaked()
        {
            if (!IsEquipMent())
            {
                return 0;
            }
            Item cur = GetCurEquip();
            int curVal = cur != null ? cur.GetNakedCombatVal() : 0;
            return GetNakedCombatVal() - curVal;
        }

        /// <summary>
        /// Shows the up arrow when the item is better than the worn one, hides it otherwise.
        /// </summary>
        public void SetCombatValueArrow(UISprite arrow)
        {
            if (arrow == null)
            {
                return;
            }
            bool better = IsEquipMent() && !IsEquiped() && IsBetterThanCurEquipNaked() > 0;
            arrow.gameObject.SetActive(better);
        }

        public string GetEquipQualityStr()
        {
            return ItemColorStr.GetItemColorStr(GetQuality()) + GetName() + "[-]";
        }

        /// <summary>
        /// Juqi experience this talisman supplies when fed to another: the row's supply value (its
        /// callers add what it has gathered itself, JuqiExp).
        /// </summary>
        public int GetSupplyJuqiExp()
        {
            if (!IsTalisman())
            {
                return 0;
            }
            Tab_UsableItem use = GetUsableItem();
            return use != null ? use.UseParamA : 0;
        }

        // ---------------------------------------------------------------- gems and usable items

        public int GetGemType()
        {
            Tab_GemAttr gem = GetGemAttr();
            return gem != null ? gem.BaseClass : -1;
        }

        /// <summary>
        /// Recommend priority of the gem for the main player's profession (0 none).
        /// </summary>
        public int GetGemPriority()
        {
            Tab_GemAttr gem = GetGemAttr();
            int pro = GetMainPlayerProfession();
            if (gem == null || pro < 0 || pro >= gem.getPriorityCount())
            {
                return 0;
            }
            return gem.GetPrioritybyIndex(pro);
        }

        public int GetMountId()
        {
            Tab_UsableItem use = GetUsableItem();
            return (use != null && IsMountBox()) ? use.UseParamA : -1;
        }

        public int GetSpiritId()
        {
            Tab_UsableItem use = GetUsableItem();
            return use != null ? use.UseParamA : -1;
        }

        public int GetQianKunDaiGroup()
        {
            Tab_UsableItem use = GetUsableItem();
            return (use != null && IsQianKunDaiStuff()) ? use.UseParamA : -1;
        }

        // ---------------------------------------------------------------- icons

        /// <summary>
        /// Finds an atlas by name (loaded once from Resources "UI/Atlas/&lt;name&gt;").
        /// </summary>
        public static UIAtlas GetAtals(string atlasName)
        {
            if (string.IsNullOrEmpty(atlasName))
            {
                return null;
            }
            UIAtlas atlas;
            if (s_AtlasCache.TryGetValue(atlasName, out atlas) && atlas != null)
            {
                return atlas;
            }
            GameObject go = Resources.Load("UI/Atlas/" + atlasName) as GameObject;
            atlas = go != null ? go.GetComponent<UIAtlas>() : null;
            if (atlas != null)
            {
                s_AtlasCache[atlasName] = atlas;
            }
            return atlas;
        }

        /// <summary>
        /// Puts atlas and icon on the sprite; when the atlas cannot be found the sprite keeps what
        /// it shows.
        /// </summary>
        public static void SetIcon(UISprite sprite, string atlasName, string iconName)
        {
            if (sprite == null)
            {
                return;
            }
            UIAtlas atlas = GetAtals(atlasName);
            if (atlas != null)
            {
                sprite.atlas = atlas;
                sprite.spriteName = iconName;
            }
        }

        public void SetIcon(UISprite sprite)
        {
            Tab_CommonItem line = GetCommonItem();
            if (sprite == null || line == null)
            {
                return;
            }
            SetIcon(sprite, line.Atlas, line.Icon);
        }
    }
}
