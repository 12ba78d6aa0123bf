/*
 * Orders transfer stone ids for display. Ids without a table row come first, then new stones, then
 * owned stones, then the rest. Within one group, ShowSort sorts in ascending order, and -1 counts
 * as last.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.Table;
using System.Collections.Generic;
using Games.LogicObj;

public class TransStoneCompare : IComparer<int>
{
    public int Compare(int left, int right)
    {
        // A missing left row sorts the left id first. A missing right row, when the left row
        // exists, sorts the left id after.
        Tab_TransStoneData left_info = TableManager.GetTransStoneDataByID(left, 0);
        if (left_info == null)
            return -1;

        Tab_TransStoneData right_info = TableManager.GetTransStoneDataByID(right, 0);
        if (right_info == null)
            return 1;

        bool left_new = GameManager.PlayerDataPool.PlayerTransStone.IsHaveNewTransStoneId(left);
        bool right_new = GameManager.PlayerDataPool.PlayerTransStone.IsHaveNewTransStoneId(right);
        bool left_have = GameManager.PlayerDataPool.PlayerTransStone.IsHaveTransStone(left);
        bool right_have = GameManager.PlayerDataPool.PlayerTransStone.IsHaveTransStone(right);

        // bool_result becomes true only when both ids fall in the same group, whether both new,
        // both owned or neither. Each mixed case returns at once.
        bool bool_result = false;
        if (left_new)
        {
            if (right_new)
            {
                bool_result = true;
            }
            else
            {
                return -1;
            }
        }
        else
        {
            if (right_new)
            {
                return 1;
            }
            else
            {
                if (left_have)
                {
                    if (right_have)
                    {
                        bool_result = true;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (right_have)
                    {
                        return 1;
                    }
                    else
                    {
                        bool_result = true;
                    }
                }
            }
        }

        if (bool_result)
        {
            // Two -1 values are equal. A single -1 places its id after the other.
            if (left_info.ShowSort == -1)
            {
                return right_info.ShowSort == -1 ? 0 : 1;
            }

            if (right_info.ShowSort == -1)
            {
                return -1;
            }

            // Equal ShowSort values return 0.
            return left_info.ShowSort.CompareTo(right_info.ShowSort);
        }
        
        return -1;
    }
}
