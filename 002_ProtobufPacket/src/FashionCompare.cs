/*
 * Orders fashion ids for display: new fashions first, then owned ones, then the rest. Within one
 * group, ids follow the table's ShowSort in ascending order, with -1 sorted last. The new and
 * owned flags come from the player's fashion info, and the sort keys from the fashion table.
 */
using System.Collections.Generic;
using Games.GlobeDefine;

//时装排序类（新得的时装放在最前面）
public class FashionCompare : IComparer<int>
{
    public int Compare(int left, int right)
    {
        Games.Table.Tab_FashionData leftData = Games.Table.TableManager.GetFashionDataByID(left, 0);
        // A missing table row for either id returns -1, whichever side it is on.
        if (leftData == null)
        {
            return -1;
        }

        Games.Table.Tab_FashionData rightData = Games.Table.TableManager.GetFashionDataByID(right, 0);
        if (rightData == null)
        {
            return -1;
        }

        bool leftNew = GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionId(left);
        bool rightNew = GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionId(right);
        bool leftHave = GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(left);
        bool rightHave = GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(right);

        // Set only when both ids fall in the same group; every other path returns early.
        bool bReturn = false;

        // Two new ids form one group even if their ownership differs.
        if (leftNew)
        {
            if (rightNew)
            {
                bReturn = true;
            }
            else
            {
                return -1;
            }
        }
        else
        {
            if (rightNew)
            {
                return 1;
            }
            else
            {
                if (leftHave)
                {
                    if (rightHave)
                    {
                        bReturn = true;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (rightHave)
                    {
                        return 1;
                    }
                    else
                    {
                        bReturn = true;
                    }
                }
            }
        }

        if (bReturn)
        {
            // Examples: ShowSort 3 against 7 gives -1; -1 against 5 gives 1, since -1 goes after
            // any real value; two -1 values tie.
            if (leftData.ShowSort == -1)
            {
                return (rightData.ShowSort == -1) ? 0 : 1;
            }
            else if (rightData.ShowSort == -1)
            {
                return -1;
            }
            else
            {
                // Equal ShowSort values return 0.
                return (leftData.ShowSort < rightData.ShowSort) ? -1 : ((leftData.ShowSort > rightData.ShowSort) ? 1 : 0);
            }
        }
        else
        {
            return -1;
        }
    }
}
