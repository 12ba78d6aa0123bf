/*
 * Supplies ascending comparers for int, long and uint that never return 0, so a tie reports -1 and
 * equal keys compare as smaller.
 */
using System.Collections;
using System.Collections.Generic;

public class MySort : IComparer<int>
{
    public MySort()
    {
    }

    public int Compare(int x, int y)
    {
        int result = x - y;
        if (result == 0)
        {
            result = -1;
        }
        return result;
    }
}
public class MySortL : IComparer<long>
{
    public MySortL()
    {
    }

    public int Compare(long x, long y)
    {
        if (x > y)
            return 1;

        // Reached when x is less than or equal to y, so ties also give -1.
        return -1;
    }
}

public class MySortU : IComparer<uint>
{
    public MySortU()
    {
    }

    public int Compare(uint x, uint y)
    {
        int result = (int)(x - y);
        if (result == 0)
        {
            result = -1;
        }
        return result;
    }
}
