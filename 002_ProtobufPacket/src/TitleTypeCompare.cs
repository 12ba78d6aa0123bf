/*
 * Sorts title types by ShowSort ascending, placing ShowSort -1 last and breaking ties by Id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class TitleTypeCompare : System.Collections.Generic.IComparer<Games.Table.Tab_TitleType>
{
    public int Compare(Games.Table.Tab_TitleType left, Games.Table.Tab_TitleType right)
    {
        if (left == null || right == null)
        {
            return -1;
        }

        if (left.ShowSort == right.ShowSort)
        {
            return left.Id.CompareTo(right.Id);
        }

        if (left.ShowSort == -1)
        {
            return 1;
        }

        if (right.ShowSort == -1)
        {
            return -1;
        }

        // Example: ShowSort 2 against 5 returns -1.
        return left.ShowSort < right.ShowSort ? -1 : 1;
    }
}
