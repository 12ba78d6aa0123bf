/*
 * Holds equipment-side data and the calculation of inherited refine and polish levels: a talisman
 * attribute record, a static inheritance calculator, a polish state enum and a collect-skill
 * record. The calculator runs in two steps. GetInheritRefineLevel and GetInheritPolishLevel each
 * call their matching lose method. That method loads the main item's Tab_EquipAttr row, follows
 * its lose-table id into Tab_RefineLose or Tab_PolishLose, and picks one column by the material's
 * quality and exact level. The caller then subtracts that discount from the material's level and
 * keeps whichever is higher, the main item's level or the discounted one. The calculator methods
 * are static and keep no state of their own; their result depends only on the arguments and table
 * data.
 */
using UnityEngine;
using Games.Item;
using Games.Table;

using Network;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Mutable record for one talisman: an exp count, three numbered GuanMo skill-id/Zengyi pairs,
    /// a level and two three-slot arrays. It has only getters and setters, so any range or
    /// consistency rule must be kept by whoever fills it.
    /// </summary>
    public class TalismanAttribute
    {
        /// <summary>
        /// Until set, this and every other int field here reads 0.
        /// </summary>
        private int m_JuqiExp;
        //关墨 
        private int m_GuanMoSkillId1;
        /// <summary>
        /// Each Zengyi field pairs with the GuanMoSkillId field of the same number, but nothing
        /// here ties them together, so updating one slot means writing both fields of that slot.
        /// </summary>
        private int m_GuanMoSkill1Zengyi;
        private int m_GuanMoSkillId2;
        private int m_GuanMoSkill2Zengyi;
        private int m_GuanMoSkillId3;
        private int m_GuanMoSkill3Zengyi;
        private int m_TalismanLevel;
        /// <summary>
        /// The two arrays are parallel: element i of the type array belongs with element i of the
        /// value array. Both start as three zeros, so an object that was never filled reports three
        /// zero slots rather than null.
        /// </summary>
        private int[] m_TalismanBloodAttrType = new int[3] { 0, 0, 0 };
        private int[] m_TalismanBloodAttrValue = new int[3] { 0, 0, 0 };

        public int JuqiExp
        {
            get { return m_JuqiExp; }
            set { m_JuqiExp = value; }

        }
        public int GuanMoSkillId1
        {
            get { return m_GuanMoSkillId1; }
            set { m_GuanMoSkillId1 = value; }
        }

        public int GuanMoSkill1Zengyi
        {
            get { return m_GuanMoSkill1Zengyi; }
            set { m_GuanMoSkill1Zengyi = value; }
        }

        public int GuanMoSkillId2
        {
            get { return m_GuanMoSkillId2; }
            set { m_GuanMoSkillId2 = value; }
        }

        public int GuanMoSkill2Zengyi
        {
            get { return m_GuanMoSkill2Zengyi; }
            set { m_GuanMoSkill2Zengyi = value; }
        }

        public int GuanMoSkillId3
        {
            get { return m_GuanMoSkillId3; }
            set { m_GuanMoSkillId3 = value; }
        }

        public int GuanMoSkill3Zengyi
        {
            get { return m_GuanMoSkill3Zengyi; }
            set { m_GuanMoSkill3Zengyi = value; }
        }

        public int TalismanLevel
        {
            get { return m_TalismanLevel; }
            set { m_TalismanLevel = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so writing to its elements changes this
        /// object. The setter stores whatever reference it is given, including null or an array of
        /// another length, after which the type and value arrays may no longer match in size.
        /// </summary>
        public int[] TalismanBloodAttrType
        {
            get { return m_TalismanBloodAttrType; }
            set { m_TalismanBloodAttrType = value; }
        }

        public int[] TalismanBloodAttrValue
        {
            get { return m_TalismanBloodAttrValue; }
            set { m_TalismanBloodAttrValue = value; }
        }
    }

    /// <summary>
    /// 装备洗练所涉及到物品的随机数据
    /// </summary>
    public class ItemRandAttr
    {
        /// <summary>
        /// 洗练后的数值
        /// </summary>
        public int AttrVal;
        /// <summary>
        /// 洗练后的数值类型　如果是－１　则代表没有
        /// </summary>
        public int AttrId = -1;
    }

    /// <summary>
    /// Static helpers that work out which refine or polish level a main item ends up with when it
    /// inherits a material item's level. Each lose method reads a discount from table data, and
    /// each GetInherit method applies that discount.
    /// </summary>
    public class EquipInheritCalc
    {
        /// <summary>
        /// 装备等级强化
        /// </summary>
        public enum EquipLevel
        {
            /// <summary>
            /// These are the only material levels the lose methods recognise, and they must match
            /// exactly. A material at level 16 or 39 falls to the default branch and gets a
            /// discount of 0. Adding a value here has no effect until a matching case and table
            /// column are added to all eight switches.
            /// </summary>
            EquipLevel1 = 1,
            EquipLevel15 = 15,
            EquipLevel40 = 40,
            EquipLevel70 = 70,
            EquipLevel100 = 100,
            EquipLevel130 = 130,
            EquipLevel150 = 150,
            EquipLevel171 = 171,
            EquipLevel191 = 191,
            EquipLevel211 = 211,
            EquipLevel226 = 226,
            EquipLevel236 = 236,
            EquipLevel246 = 246,
        }

        /// <summary>
        /// Returns the polish level after inheritance, which is never lower than main_rlevel.
        /// Example: main_rlevel 3, stuf_rlv 10, discount 4 gives 10 − 4 = 6, and max(3, 6) returns
        /// 6. With a discount of 12 the result is −2, which is clamped to 1, and max(3, 1) returns
        /// 3.
        /// </summary>
        public static int GetInheritPolishLevel(int main_id, int main_rlevel, int stuf_quality, int stuf_level, int stuf_rlv)
        {
            // The discount depends on the main item's table row and on the material's quality and
            // equipment level. It does not depend on stuf_rlv.
            int stufpolishlv = GetPolishLoseLevel(main_id, main_rlevel, stuf_quality, stuf_level); //被继承方炼
            int new_rlv = stuf_rlv;
            new_rlv -= stufpolishlv;                                                    //被打折
            // A material that had any polish keeps at least 1 after the discount. The clamp only
            // applies when stuf_rlv > 0: with stuf_rlv 0 and a discount of 2 the value becomes −2,
            // and the max below then discards it.
            if (stuf_rlv > 0 && new_rlv <= 0) new_rlv = 1;
            int new_lv = main_rlevel;
            // The main item's level acts as a floor, so inheritance can only keep or raise it.
            if (new_rlv > new_lv) new_lv = new_rlv;
            return new_lv;
        }

        /// <summary>
        /// Finds how many polish levels a material loses when inherited into main_id. The result is
        /// 0 when the main item's row is missing, when that row's PolishId is −1, when the lose row
        /// is missing, or when quality or level matches no case.
        /// </summary>
        public static int GetPolishLoseLevel(int main_id, int main_rlevel, int stuf_quality, int stuf_level)
        {
            Tab_EquipAttr main_item = TableManager.GetEquipAttrByID(main_id, 0);
            if (main_item == null)
                return 0;
            // A PolishId of −1 on the main item's row means no discount. This check happens before
            // the lose table is read.
            if (main_item.PolishId == -1)
                return 0;
            // The main row's PolishLoseId selects the Tab_PolishLose row that holds every
            // quality/level column used below.
            Tab_PolishLose toWeaponTab = TableManager.GetPolishLoseByID(main_item.PolishLoseId, 0);
            if (toWeaponTab == null)
                return 0;
            // loseLevel stays 0 for any quality outside 4–7, because no branch assigns it in that
            // case.
            int loseLevel = 0;
            // Quality 4 reads the Putong columns, 5 the SanXian columns, 6 the ZhenXian columns
            // and 7 the ShenMo columns. Each set has one column per EquipLevel value. For example,
            // quality 5 at level 70 reads SanXian70Lose.
            if (stuf_quality == 4)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.Putong1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.Putong15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.Putong40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.Putong70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.Putong100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.Putong130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.Putong150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.Putong171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.Putong191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.Putong211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.Putong226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.Putong236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.Putong246Lose;
                        break;
                    // An unrecognised level leaves the discount at 0. The material then keeps its
                    // full level in GetInheritPolishLevel.
                    default:
                        break;
                }
            }
            else if (stuf_quality == 5)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.SanXian1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.SanXian15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.SanXian40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.SanXian70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.SanXian100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.SanXian130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.SanXian150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.SanXian171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.SanXian191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.SanXian211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.SanXian226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.SanXian236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.SanXian246Lose;
                        break;
                    default:
                        break;
                }
            }
            else if (stuf_quality == 6)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.ZhenXian1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.ZhenXian15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.ZhenXian40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.ZhenXian70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.ZhenXian100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.ZhenXian130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.ZhenXian150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.ZhenXian171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.ZhenXian191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.ZhenXian211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.ZhenXian226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.ZhenXian236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.ZhenXian246Lose;
                        break;
                    default:
                        break;
                }
            }
            else if (stuf_quality == 7)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.ShenMo1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.ShenMo15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.ShenMo40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.ShenMo70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.ShenMo100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.ShenMo130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.ShenMo150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.ShenMo171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.ShenMo191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.ShenMo211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.ShenMo226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.ShenMo236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.ShenMo246Lose;
                        break;
                    default:
                        break;
                }
            }
            // The table value is returned as read, without any limit. A negative entry would
            // therefore raise the inherited level in the caller, because it is subtracted there.
            return loseLevel;
        }

        /// <summary>
        /// Refine counterpart of GetInheritPolishLevel, with the same steps and the same floor.
        /// Example: main_rlevel 8, stuf_rlv 12, discount 3 gives 9, and max(8, 9) returns 9. With
        /// stuf_rlv 5 and discount 5 the result is 0, which is clamped to 1, and max(8, 1) returns
        /// 8.
        /// </summary>
        public static int GetInheritRefineLevel(int main_id, int main_rlevel, int stuf_quality, int stuf_level, int stuf_rlv)
        {
            int stuflevel = GetInheritLoseLevel(main_id, main_rlevel, stuf_quality, stuf_level); //被继承方强化折
            int new_rlv = stuf_rlv;
            new_rlv -= stuflevel; //被打折
            // This clamp only rescues a material that started above 0. Without it, a fully
            // discounted material would count as 0 or below instead of 1.
            if (stuf_rlv > 0 && new_rlv <= 0) new_rlv = 1;
            int new_lv = main_rlevel;
            // The result is never below main_rlevel, so a weak material cannot lower the main
            // item's refine level.
            if (new_rlv > new_lv) new_lv = new_rlv;
            return new_lv;
        }

        /// <summary>
        /// Refine counterpart of GetPolishLoseLevel. It reads Tab_RefineLose through the main row's
        /// RefineLoseId and uses the same quality-to-column and level-to-column mapping. Missing
        /// rows, a RefineLoseId of −1, or an unmatched quality or level all give 0.
        /// </summary>
        public static int GetInheritLoseLevel(int main_id, int main_rlevel, int stuf_quality, int stuf_level)
        {
            Tab_EquipAttr main_item = TableManager.GetEquipAttrByID(main_id, 0);
            if (main_item == null)
                return 0;
            // A RefineLoseId of −1 on the main item's row means that item's inheritance has no
            // refine discount.
            if (main_item.RefineLoseId == -1)
                return 0;
            Tab_RefineLose toWeaponTab = TableManager.GetRefineLoseByID(main_item.RefineLoseId, 0);
            if (toWeaponTab == null)
                return 0;
            int loseLevel = 0;
            // Same column families as the polish table, selected by the same quality values 4 to
            // 7. For example, quality 7 at level 246 reads ShenMo246Lose.
            if (stuf_quality == 4)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.Putong1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.Putong15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.Putong40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.Putong70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.Putong100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.Putong130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.Putong150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.Putong171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.Putong191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.Putong211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.Putong226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.Putong236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.Putong246Lose;
                        break;
                    default:
                        break;
                }
            }
            else if (stuf_quality == 5)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.SanXian1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.SanXian15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.SanXian40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.SanXian70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.SanXian100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.SanXian130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.SanXian150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.SanXian171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.SanXian191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.SanXian211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.SanXian226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.SanXian236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.SanXian246Lose;
                        break;
                    default:
                        break;
                }
            }
            else if (stuf_quality == 6)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.ZhenXian1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.ZhenXian15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.ZhenXian40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.ZhenXian70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.ZhenXian100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.ZhenXian130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.ZhenXian150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.ZhenXian171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.ZhenXian191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.ZhenXian211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.ZhenXian226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.ZhenXian236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.ZhenXian246Lose;
                        break;
                    default:
                        break;
                }
            }
            else if (stuf_quality == 7)
            {
                switch (stuf_level)
                {
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel1:
                        loseLevel = toWeaponTab.ShenMo1Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel15:
                        loseLevel = toWeaponTab.ShenMo15Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel40:
                        loseLevel = toWeaponTab.ShenMo40Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel70:
                        loseLevel = toWeaponTab.ShenMo70Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel100:
                        loseLevel = toWeaponTab.ShenMo100Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel130:
                        loseLevel = toWeaponTab.ShenMo130Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel150:
                        loseLevel = toWeaponTab.ShenMo150Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel171:
                        loseLevel = toWeaponTab.ShenMo171Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel191:
                        loseLevel = toWeaponTab.ShenMo191Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel211:
                        loseLevel = toWeaponTab.ShenMo211Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel226:
                        loseLevel = toWeaponTab.ShenMo226Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel236:
                        loseLevel = toWeaponTab.ShenMo236Lose;
                        break;
                    case (int)EquipInheritCalc.EquipLevel.EquipLevel246:
                        loseLevel = toWeaponTab.ShenMo246Lose;
                        break;
                    default:
                        break;
                }
            }
            // As in the polish lookup, the value is not clamped. A caller receives exactly what
            // the table row holds for that column.
            return loseLevel;
        }
    }

    /// <summary>
    /// Serves only as a container that scopes the enum below.
    /// </summary>
    public class PolishEquipGetState
    {
        /// <summary>
        /// NoGet is 0 and the remaining members take 1, 2 and 3 by declaration order. Inserting a
        /// member between them would shift every later value, which matters wherever these are
        /// compared or stored as ints.
        /// </summary>
        public enum EPolishEquipGetState
        {
            NoGet = 0,//没拿
            AllShow,//全部显示
            MenuHide,//隐藏功能菜单栏
            AllHide,//隐藏所有按钮
        }
    }

    /// <summary>
    /// Level and exp pair that starts at 0/0 when constructed. CleanUp restores that state so the
    /// same instance can be reused.
    /// </summary>
    public class CollectSkill
    {
        public int mLevel;
        public int mExp;

        /// <summary>
        /// Resets both fields and nothing else; callers that cache values derived from them must
        /// refresh those values themselves.
        /// </summary>
        public void CleanUp()
        {
            mLevel = 0;
            mExp = 0;
        }
    }
}
