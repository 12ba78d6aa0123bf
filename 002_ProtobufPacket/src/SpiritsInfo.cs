/*
 * Holds one spirit's client-side state (ID, level, ownership, fragment count, formation slot, and
 * trained bond and attribute bonuses) and derives costs, eligibility checks and combat values from
 * it by reading table rows through TableManager. The level-up and gather checks compare table
 * costs against the shared SpiritsData.stuff balance and this object's fragmentCount. The bond and
 * combat methods look up partner spirits in the shared SpiritsData.spiritsMap. Bond bonuses count
 * only when the partner has the same matrixID, and for combat values that matrix must also be
 * listed in SpiritsData.activeMatrixIDList. A static overload computes a combat value for another
 * player's spirit list without any formation check.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

/// <summary>
/// Bond and formation code finds instances by id in SpiritsData.spiritsMap, so the matrixID and
/// isOwned of other instances affect this one's results.
/// </summary>
public class SpiritsInfo
{
    public int id; //精灵ID
    /// <summary>
    /// orgLevel is 1-based: every per-level table lookup below reads index orgLevel - 1, so level 1
    /// maps to the first entry.
    /// </summary>
    public int orgLevel; //精灵原等级
    public bool isOwned; //精灵是否已拥有
    public int fragmentCount; //精灵碎片数量
    public int matrixID = -1; //精灵矩阵ID（-1表示不属于任何矩阵）
    public int matrixIndex = -1; //精灵矩阵位置坐标（-1表示不属于任何矩阵）
    /// <summary>
    /// Each entry's loveID selects a Tab_SpiritsTrainLove row that gives the partner spirit and the
    /// attribute type, while the entry itself carries the trained attrValue.
    /// </summary>
    public List<SpiritsTrainLove> additionLoveList = new List<SpiritsTrainLove>(); //培养增加玩家当前精灵的羁绊值
    /// <summary>
    /// These entries are added to combat values and attribute totals without any formation
    /// condition.
    /// </summary>
    public List<SpiritsTrainAttr> additionAttrList = new List<SpiritsTrainAttr>(); //培养增加玩家当前精灵的属性
    /// <summary>
    /// Write-only: assigning level stores the value into orgLevel, and reads must use orgLevel.
    /// </summary>
    public int level //精灵当前实际等级
    {
        set {
            orgLevel = value;
        }
    }
    /// <summary>
    /// 根据等级获取颜色等级
    /// </summary>
    public static int GetColorLevel(int level)
    {
        // Groups levels in blocks of ten: levels 1-10 give 1 and 11-20 give 2, so level 15 gives
        // 14/10+1 = 2. Level 0 gives 1 because integer division truncates -1/10 to 0.
        return (level-1)/10+1;
    }
    /// <summary>
    /// 根据等级获取子等级
    /// </summary>
    public static int GetSubLevel(int level)
    {
        // Position within the block of ten, from 1 to 10: level 15 gives 14%10+1 = 5 and level 20
        // gives 10. Level 0 gives 0, because the C# remainder keeps the sign of -1.
        return (level-1)%10+1;
    }
    /// <summary>
    /// 获取提升消耗精灵碎片数量
    /// </summary>
    public int GetFragmentCost()
    {
        int cost = 0;
        Tab_SpiritsFragmentCost ginfo = TableManager.GetSpiritsFragmentCostByID(id, 0);
        if(null == ginfo) return 0;
        // An unowned spirit pays the one-time gather cost instead of a level cost, whatever
        // orgLevel holds.
        if(!this.isOwned) return ginfo.GatherFragCost;
        // Level costs are indexed by the current level, so orgLevel 3 reads entry 2. A level past
        // the end of the list leaves cost at 0.
        if(this.orgLevel <= ginfo.getLevelFragCostCount())
            cost = ginfo.GetLevelFragCostbyIndex(this.orgLevel - 1);
        // Negative table values are reported as 0.
        if(cost < 0) return 0;
        return cost;
    }
    /// <summary>
    /// 获取提升消耗友情币数量
    /// </summary>
    public int GetStuffCost()
    {
        int cost = 0;
        Tab_SpiritsFragmentCost ginfo = TableManager.GetSpiritsFragmentCostByID(id, 0);
        if(null == ginfo) return 0;
        // This uses the same scheme as GetFragmentCost, but on the stuff cost column. Each getter
        // checks only its own list, so the two lists may differ in length.
        if(!this.isOwned) return ginfo.GatherStuffCost;
        if(this.orgLevel <= ginfo.getLevelStuffCostCount())
            cost = ginfo.GetLevelStuffCostbyIndex(this.orgLevel - 1);
        if(cost < 0) return 0;
        return cost;
    }
    /// <summary>
    /// 判断是否可提升等级
    /// </summary>
    public bool IsCanLevelup()
    {
        Tab_SpiritsFragmentCost ginfo = TableManager.GetSpiritsFragmentCostByID(id, 0);
        if(null == ginfo) return false;
        // -1 means no cost was found. It stays -1 for an owned spirit whose level is past either
        // cost list, so that case returns false below.
        int stuffCost = -1;
        int fragCost = -1;
        if(!this.isOwned)
        {
            stuffCost = ginfo.GatherStuffCost;
            fragCost = ginfo.GatherFragCost;
        }
        else if(this.orgLevel <= ginfo.getLevelStuffCostCount() && this.orgLevel <= ginfo.getLevelFragCostCount())
        {
            stuffCost = ginfo.GetLevelStuffCostbyIndex(this.orgLevel - 1);
            fragCost = ginfo.GetLevelFragCostbyIndex(this.orgLevel - 1);
        }
        
        // A negative table cost makes the spirit not upgradable here, while the cost getters
        // report the same value as 0.
        if(stuffCost < 0 || fragCost < 0) return false;
        // Both resources must suffice: the shared SpiritsData.stuff balance and this spirit's own
        // fragmentCount. For example, stuff 500 and fragmentCount 8 against costs of 300 and 10
        // give false.
        if(SpiritsData.stuff >= stuffCost && this.fragmentCount >= fragCost)
            return true;
        return false;
    }
    /// <summary>
    /// 判断是否可获得
    /// </summary>
    public bool IsCanGather()
    {
        Tab_SpiritsFragmentCost ginfo = TableManager.GetSpiritsFragmentCostByID(id, 0);
        if(null == ginfo) return false;
        int stuffCost = -1;
        int fragCost = -1;
        if(!this.isOwned)
        {
            stuffCost = ginfo.GatherStuffCost;
            fragCost = ginfo.GatherFragCost;
        }
        else
        {
            // An owned spirit is never gatherable.
            return false;
        }
        
        if(stuffCost < 0 || fragCost < 0) return false;
        // This is the same resource test as IsCanLevelup, using only the gather costs.
        if(SpiritsData.stuff >= stuffCost && this.fragmentCount >= fragCost)
            return true;
        return false;
    }
    /// <summary>
    /// 检查精灵羁绊是否激活
    /// </summary>
    public bool CheckLoveActive()
    {
        // Returns true as soon as any one bond partner, from the table's affection conditions or
        // from trained bonds, has this spirit's matrixID. Unlike the combat methods, it does not
        // require the partner to be owned or the matrix to be active.
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return false;
        // A creature outside any formation (matrixID -1) has no active bond.
        if(this.matrixID < 0) return false;

        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount(); ++i)
        {
            int targetSpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            // Negative entries in the condition list are skipped.
            if(targetSpiritsID < 0) continue;
            // Partners missing from the shared map are skipped rather than counted.
            if(!SpiritsData.spiritsMap.ContainsKey(targetSpiritsID)) continue;
            SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
            if(targetSpirits.matrixID == this.matrixID)
                return true;
        }
        // Trained bonds are checked second, and their partner comes from the Tab_SpiritsTrainLove
        // row named by loveID.
        for(int i=0; i<this.additionLoveList.Count; ++i)
        {
            int loveID = this.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            
            int targetSpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID < 0) continue;
            if(!SpiritsData.spiritsMap.ContainsKey(targetSpiritsID)) continue;
            SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
            if(targetSpirits.matrixID == this.matrixID)
                return true;
        }
        return false;
    }
    /// <summary>
    /// 检查精灵指定的羁绊是否激活
    /// </summary>
    public bool CheckTargetLoveActive(int targetSpiritsID)
    {
        // Runs the same search as CheckLoveActive, narrowed to entries whose partner equals
        // targetSpiritsID. A negative targetSpiritsID can match only negative entries, which are
        // then skipped, so it yields false.
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return false;
        // A creature outside any formation (matrixID -1) has no active bond.
        if(this.matrixID < 0) return false;
        
        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount(); ++i)
        {
            int SpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            if(targetSpiritsID != SpiritsID) continue;
            if(SpiritsID < 0) continue;
            if(!SpiritsData.spiritsMap.ContainsKey(SpiritsID)) continue;
            SpiritsInfo targetSpirits = SpiritsData.spiritsMap[SpiritsID];
            if(targetSpirits.matrixID == this.matrixID)
                return true;
        }
        for(int i=0; i<this.additionLoveList.Count; ++i)
        {
            int loveID = this.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            int SpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID != SpiritsID) continue;
            if(SpiritsID < 0) continue;
            if(!SpiritsData.spiritsMap.ContainsKey(SpiritsID)) continue;
            SpiritsInfo targetSpirits = SpiritsData.spiritsMap[SpiritsID];
            if(targetSpirits.matrixID == this.matrixID)
                return true;
        }
        return false;
    }
    /// <summary>
    /// 获得精灵战斗力（不含培养属性）
    /// </summary>
    public float GetCombatValueNoTrain()
    {
        // The main player's Profession weights each attribute's combat value, so with no main
        // player the result is 0.
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player) return 0;
        // This leaves out both additionAttrList and the trained bonds in additionLoveList;
        // GetCombatValue adds them.
        float combatValue = 0;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return 0;
        // Attribute types and their level-up row IDs are parallel lists, and the loop stops at the
        // shorter one.
        for(int i=0; i<spiritsInfo.getAttrTypeCount() && i<spiritsInfo.getAttrValueIDCount(); ++i)
        {
            int attrType = spiritsInfo.GetAttrTypebyIndex(i);
            int attrValueID = spiritsInfo.GetAttrValueIDbyIndex(i);
            Tab_SpiritsAttrLevelup attrlevelup = TableManager.GetSpiritsAttrLevelupByID(attrValueID, 0);
            if(null == attrlevelup) continue;
            // Skips an attribute whose level-up row has no entry for the current level, for
            // example orgLevel 12 against a row of 10 values.
            if((this.orgLevel -1) >= attrlevelup.getAttrValueCount()) continue;
            int attrValue = attrlevelup.GetAttrValuebyIndex(this.orgLevel -1);
            combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
        }
        //计算羁绊属性，精灵阵不激活无任何羁绊加成
        if(this.matrixID < 0 || !SpiritsData.activeMatrixIDList.Contains(this.matrixID))
            return combatValue;
        // Table bonds: entry i of the condition, gains-type and gains-value lists together form
        // one bond, so the loop stops at the shortest list. A bond adds its gain only when the
        // partner is in the shared map, is owned and has the same matrixID.
        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount() && i<spiritsInfo.getAffectionGainsTypeCount() && i<spiritsInfo.getAffectionGainsValueCount(); ++i)
        {
            int targetSpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = spiritsInfo.GetAffectionGainsTypebyIndex(i);
                    int attrValue = spiritsInfo.GetAffectionGainsValuebyIndex(i);
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
                }
            }
        }
        return combatValue;
    }
    /// <summary>
    /// 获得精灵战斗力
    /// </summary>
    public float GetCombatValue()
    {
        // Sums layers, each converted by Obj_Char.CalculateCombatValueByAttrType: level-based
        // attributes, then trained attributes, then, only in an active matrix, table bonds and
        // trained bonds.
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player) return 0;
        float combatValue = 0;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return 0;
        for(int i=0; i<spiritsInfo.getAttrTypeCount() && i<spiritsInfo.getAttrValueIDCount(); ++i)
        {
            int attrType = spiritsInfo.GetAttrTypebyIndex(i);
            int attrValueID = spiritsInfo.GetAttrValueIDbyIndex(i);
            Tab_SpiritsAttrLevelup attrlevelup = TableManager.GetSpiritsAttrLevelupByID(attrValueID, 0);
            if(null == attrlevelup) continue;
            if((this.orgLevel -1) >= attrlevelup.getAttrValueCount()) continue;
            int attrValue = attrlevelup.GetAttrValuebyIndex(this.orgLevel -1);
            combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
        }
        // Trained attributes are added before the matrix check, so they count even outside a
        // formation.
        foreach(SpiritsTrainAttr spiritsAttr in this.additionAttrList)
        {
            combatValue += Obj_Char.CalculateCombatValueByAttrType(spiritsAttr.attrType, spiritsAttr.attrValue, player.Profession);
        }
        //计算羁绊属性，精灵阵不激活无任何羁绊加成
        if(this.matrixID < 0 || !SpiritsData.activeMatrixIDList.Contains(this.matrixID))
            return combatValue;
        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount() && i<spiritsInfo.getAffectionGainsTypeCount() && i<spiritsInfo.getAffectionGainsValueCount(); ++i)
        {
            int targetSpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = spiritsInfo.GetAffectionGainsTypebyIndex(i);
                    int attrValue = spiritsInfo.GetAffectionGainsValuebyIndex(i);
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
                }
            }
        }
        // A trained bond takes its attribute type from the table row but its value from this
        // spirit's own entry, so two spirits with the same loveID can add different amounts.
        for(int i=0; i<this.additionLoveList.Count; ++i)
        {
            int loveID = this.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            
            int targetSpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = loveInfo.AttrType;
                    int attrValue = this.additionLoveList[i].attrValue;
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
                }
            }
        }
        return combatValue;
    }
    /// <summary>
    /// 获取精灵属性列表
    /// </summary>
    public Dictionary<int, int> GetCombatAttrList()
    {
        // Returns raw attribute totals keyed by attribute type instead of a combat value, with the
        // same layers and conditions as GetCombatValue. An empty dictionary is returned when there
        // is no main player or no spirit row.
        Dictionary<int, int> combatAttrs = new Dictionary<int, int>();
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player) return combatAttrs;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return combatAttrs;
        for(int i=0; i<spiritsInfo.getAttrTypeCount() && i<spiritsInfo.getAttrValueIDCount(); ++i)
        {
            int attrType = spiritsInfo.GetAttrTypebyIndex(i);
            int attrValueID = spiritsInfo.GetAttrValueIDbyIndex(i);
            Tab_SpiritsAttrLevelup attrlevelup = TableManager.GetSpiritsAttrLevelupByID(attrValueID, 0);
            if(null == attrlevelup) continue;
            if((this.orgLevel -1) >= attrlevelup.getAttrValueCount()) continue;
            int attrValue = attrlevelup.GetAttrValuebyIndex(this.orgLevel -1);
            // Several sources may share one attribute type, and their values are summed into one
            // entry. For example, a base 100 plus a trained 20 of the same type gives 120.
            if(combatAttrs.ContainsKey(attrType))
                combatAttrs[attrType] += attrValue;
            else
                combatAttrs.Add(attrType, attrValue);
        }
        foreach(SpiritsTrainAttr spiritsAttr in this.additionAttrList)
        {
            if(combatAttrs.ContainsKey(spiritsAttr.attrType))
                combatAttrs[spiritsAttr.attrType] += spiritsAttr.attrValue;
            else
                combatAttrs.Add(spiritsAttr.attrType, spiritsAttr.attrValue);
        }
        //计算羁绊属性，精灵阵不激活无任何羁绊加成
        if(this.matrixID < 0 || !SpiritsData.activeMatrixIDList.Contains(this.matrixID))
            return combatAttrs;
        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount() && i<spiritsInfo.getAffectionGainsTypeCount() && i<spiritsInfo.getAffectionGainsValueCount(); ++i)
        {
            int targetSpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = spiritsInfo.GetAffectionGainsTypebyIndex(i);
                    int attrValue = spiritsInfo.GetAffectionGainsValuebyIndex(i);
                    if(combatAttrs.ContainsKey(attrType))
                        combatAttrs[attrType] += attrValue;
                    else
                        combatAttrs.Add(attrType, attrValue);
                }
            }
        }
        for(int i=0; i<this.additionLoveList.Count; ++i)
        {
            int loveID = this.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            
            int targetSpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = loveInfo.AttrType;
                    int attrValue = this.additionLoveList[i].attrValue;
                    if(combatAttrs.ContainsKey(attrType))
                        combatAttrs[attrType] += attrValue;
                    else
                        combatAttrs.Add(attrType, attrValue);
                }
            }
        }
        return combatAttrs;
    }
    /// <summary>
    /// 获得精灵战斗力
    /// </summary>
    public static float GetCombatValue(List<OtherPlayerSpiritsData> spiritsDataList, int profession, int index)
    {
        // Reads another player's spirit at position index and weights values by the given
        // profession instead of the main player's. An index at or past the end of the list returns
        // 0; index must not be negative.
        if(index >= spiritsDataList.Count) return 0;
        OtherPlayerSpiritsData spiritsInfo1 = spiritsDataList[index];
        float combatValue = 0;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(spiritsInfo1.id, 0);
        if(null == spiritsInfo) return 0;
        for(int i=0; i<spiritsInfo.getAttrTypeCount() && i<spiritsInfo.getAttrValueIDCount(); ++i)
        {
            int attrType = spiritsInfo.GetAttrTypebyIndex(i);
            int attrValueID = spiritsInfo.GetAttrValueIDbyIndex(i);
            Tab_SpiritsAttrLevelup attrlevelup = TableManager.GetSpiritsAttrLevelupByID(attrValueID, 0);
            if(null == attrlevelup) continue;
            // Uses the other player's level field, with the same 1-based indexing as orgLevel.
            if((spiritsInfo1.level -1) >= attrlevelup.getAttrValueCount()) continue;
            int attrValue = attrlevelup.GetAttrValuebyIndex(spiritsInfo1.level -1);
            combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, profession);
        }
        foreach(SpiritsTrainAttr spiritsAttr in spiritsInfo1.additionAttrList)
        {
            combatValue += Obj_Char.CalculateCombatValueByAttrType(spiritsAttr.attrType, spiritsAttr.attrValue, profession);
        }
        //计算羁绊属性
        for(int i=0; i<spiritsInfo.getAffectionConditonValueCount() && i<spiritsInfo.getAffectionGainsTypeCount() && i<spiritsInfo.getAffectionGainsValueCount(); ++i)
        {
            int targetSpiritsID = spiritsInfo.GetAffectionConditonValuebyIndex(i);
            if(targetSpiritsID >= 0)
            {
                // For another player, a bond counts whenever the partner's ID appears anywhere in
                // the same list. Unlike the instance overload, there is no formation or
                // active-matrix test.
                bool isOwned = false;
                foreach(OtherPlayerSpiritsData targetSpirits1 in spiritsDataList)
                {
                    if(targetSpiritsID == targetSpirits1.id)
                    {
                        isOwned = true;
                        break;
                    }
                }
                if(isOwned)
                {
                    int attrType = spiritsInfo.GetAffectionGainsTypebyIndex(i);
                    int attrValue = spiritsInfo.GetAffectionGainsValuebyIndex(i);
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, profession);
                }
            }
        }
        // Trained bonds use the same presence-in-list test, taking the type from the table row and
        // the value from the entry.
        for(int i=0; i<spiritsInfo1.additionLoveList.Count; ++i)
        {
            int loveID = spiritsInfo1.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            
            int targetSpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID >= 0)
            {
                bool isOwned = false;
                foreach(OtherPlayerSpiritsData targetSpirits1 in spiritsDataList)
                {
                    if(targetSpiritsID == targetSpirits1.id)
                    {
                        isOwned = true;
                        break;
                    }
                }
                if(isOwned)
                {
                    int attrType = loveInfo.AttrType;
                    int attrValue = spiritsInfo1.additionLoveList[i].attrValue;
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, profession);
                }
            }
        }
        return combatValue;
    }
    
    /// <summary>
    /// 获得精灵战斗力（当前培养属性）
    /// </summary>
    public float GetCombatValueCurTrain()
    {
        // Counts only the training layer: trained attributes always, and trained bonds only inside
        // an active matrix with an owned partner in the same formation. Level-based attributes and
        // table bonds are left out, so comparing this with GetCombatValueNextTrain shows what a
        // pending training would change.
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player) return 0;
        float combatValue = 0;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return 0;
        foreach(SpiritsTrainAttr spiritsAttr in this.additionAttrList)
        {
            combatValue += Obj_Char.CalculateCombatValueByAttrType(spiritsAttr.attrType, spiritsAttr.attrValue, player.Profession);
        }
        //计算羁绊属性，精灵阵不激活无任何羁绊加成
        if(this.matrixID < 0 || !SpiritsData.activeMatrixIDList.Contains(this.matrixID))
            return combatValue;
        for(int i=0; i<this.additionLoveList.Count; ++i)
        {
            int loveID = this.additionLoveList[i].loveID;
            Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
            if(null == loveInfo) continue;
            
            int targetSpiritsID = loveInfo.TargetSpirits;
            if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
            {
                SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                {
                    int attrType = loveInfo.AttrType;
                    int attrValue = this.additionLoveList[i].attrValue;
                    combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
                }
            }
        }
        return combatValue;
    }
    /// <summary>
    /// 获得精灵战斗力（预览培养属性）
    /// </summary>
    public float GetCombatValueNextTrain()
    {
        // Covers the same layer as GetCombatValueCurTrain, but reads from the pending result in
        // the shared SpiritsData.trainInfo instead of this spirit's stored lists.
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if(null == player) return 0;
        float combatValue = 0;
        //计算自身属性
        Tab_Spirits spiritsInfo = TableManager.GetSpiritsByID(this.id, 0);
        if(null == spiritsInfo) return 0;
        // The preview applies to one spirit ID at a time, so for any other spirit this method
        // returns 0.
        if(SpiritsData.trainInfo.spiritsID == this.id)
        {
            foreach(SpiritsTrainAttr spiritsAttr in SpiritsData.trainInfo.attrList)
            {
                combatValue += Obj_Char.CalculateCombatValueByAttrType(spiritsAttr.attrType, spiritsAttr.attrValue, player.Profession);
            }
        }
        //计算羁绊属性，精灵阵不激活无任何羁绊加成
        if(this.matrixID < 0 || !SpiritsData.activeMatrixIDList.Contains(this.matrixID))
            return combatValue;
        if(SpiritsData.trainInfo.spiritsID == this.id)
        {
            for(int i=0; i<SpiritsData.trainInfo.loveList.Count; ++i)
            {
                int loveID = SpiritsData.trainInfo.loveList[i].loveID;
                Tab_SpiritsTrainLove loveInfo = TableManager.GetSpiritsTrainLoveByID(loveID, 0);
                if(null == loveInfo) continue;
                
                int targetSpiritsID = loveInfo.TargetSpirits;
                if(targetSpiritsID >= 0 && SpiritsData.spiritsMap.ContainsKey(targetSpiritsID))
                {
                    SpiritsInfo targetSpirits = SpiritsData.spiritsMap[targetSpiritsID];
                    if(targetSpirits.matrixID == this.matrixID && targetSpirits.isOwned)
                    {
                        int attrType = loveInfo.AttrType;
                        // The bond value comes from the preview entry, and the attribute type
                        // comes from the table row.
                        int attrValue = SpiritsData.trainInfo.loveList[i].attrValue;
                        combatValue += Obj_Char.CalculateCombatValueByAttrType(attrType, attrValue, player.Profession);
                    }
                }
            }
        }
        return combatValue;
    }
}
