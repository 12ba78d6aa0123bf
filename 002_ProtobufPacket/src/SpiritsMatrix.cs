/*
 * Models one spirit formation: a fixed number of slots holding spirit IDs, plus per-attribute
 * upgrade levels. From these it works out how many attribute bonuses are unlocked and what combat
 * value they give. The unlocked count depends on the lowest level among the spirits filling every
 * slot, read from the shared SpiritsData.spiritsMap.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// 精灵阵
/// </summary>
public class SpiritsMatrix
{
    public int id;
    public bool isActive; //是否激活（是否属性加成）
    public int[] spiritsIDs; //精灵ID列表（按照位置顺序）
    public int spiritsCount; //精灵数量（与表相同）
    public List<int> attrLevels = new List<int>(); //属性等级
    /// <summary>
    /// Slots start at -1, meaning empty, and all five attribute levels start at 0. Any empty slot
    /// keeps GetAttrActiveCount at 0.
    /// </summary>
    public SpiritsMatrix(int _id, bool _isActive, int _spiritsCount)
    {
        id = _id;
        isActive = _isActive;
        spiritsIDs = new int[_spiritsCount];
        for(int i=0; i<_spiritsCount; ++i)
            spiritsIDs[i] = -1;
        spiritsCount = _spiritsCount;
        for(int i=0; i<5; ++i)
            attrLevels.Add(0);    //目前最多只有0-4级属性
    }
    /// <summary>
    /// 获取指定等级和属性类型的属性加成
    /// </summary>
    public static int GetAttrValue(int matrixID, int index, List<int> attrLevels)
    {
        // attrLevels[index] is used as an index into the level row, so level 0 reads the first
        // value. A missing row, an out-of-range index or an out-of-range level yields 0.
        if(index >= attrLevels.Count) return 0;
        int attrLevel = attrLevels[index];
        Tab_SpiritsMatrix matrixInfo = TableManager.GetSpiritsMatrixByID(matrixID, 0);
        if(null == matrixInfo) return 0;
        if(index >= matrixInfo.getAttrLevelUpIDCount()) return 0;
        int attrLevelUpID = matrixInfo.GetAttrLevelUpIDbyIndex(index);
        Tab_SpiritsMatrixAttrLevel attrLevelInfo = TableManager.GetSpiritsMatrixAttrLevelByID(attrLevelUpID, 0);
        if(null == attrLevelInfo) return 0;
        if(attrLevel >= attrLevelInfo.getAttrValueCount()) return 0;
        return attrLevelInfo.GetAttrValuebyIndex(attrLevel);
    }
    public int GetAttrValue(int index)
    {
        return GetAttrValue(id, index, attrLevels);
    }
    /// <summary>
    /// 获取精灵属性的战斗力
    /// </summary>
    public float GetAttrCombatValue()
    {
        Tab_SpiritsMatrix matrixInfo = TableManager.GetSpiritsMatrixByID(id, 0);
        if(null == matrixInfo) return 0;
        float combatValue = 0;
        int activeCount = GetAttrActiveCount();
        for(int i=0; i<attrLevels.Count; ++i)
        {
            if(i >= matrixInfo.getAttrTypeCount()) continue;
            // Attributes unlock in list order, so with 3 active only entries 0 to 2 contribute. A
            // fixed profession argument of 0 is passed instead of the main player's.
            if(i >= activeCount) break;
            int type = matrixInfo.GetAttrTypebyIndex(i);
            int value = this.GetAttrValue(i);
            combatValue += Obj_Char.CalculateCombatValueByAttrType(type, value, 0);
        }
        return combatValue;
    }
    /// <summary>
    /// 获取精灵属性加成的激活数量
    /// </summary>
    public int GetAttrActiveCount()
    {
        Tab_SpiritsMatrix matrixInfo = TableManager.GetSpiritsMatrixByID(this.id, 0);
        if(null == matrixInfo) return 0;
        // Starts above any level read so far, so the first filled slot replaces it. If no slot is
        // examined, it stays 100 and the method returns 5.
        int minLevel = 100;//精灵中的最小等级
        for(int i=0; i<spiritsIDs.Length; ++i)
        {
            if(i >= matrixInfo.SpiritsCount) break;
            int sID = spiritsIDs[i];
            if(sID < 0) return 0;   //精灵位置有空，矩阵必不激活
            if(!SpiritsData.spiritsMap.ContainsKey(sID)) //不存在精灵信息
                return 0;
            if(SpiritsData.spiritsMap[sID].orgLevel < minLevel)
                minLevel = SpiritsData.spiritsMap[sID].orgLevel;
        }
        // Thresholds step every three levels: a minimum level of 2 gives 1, 7 gives 3, and 12 or
        // more gives 5.
        if(minLevel < 3) return 1;
        if(minLevel < 6) return 2;
        if(minLevel < 9) return 3;
        if(minLevel < 12) return 4;
       
        return 5;
    }
}
