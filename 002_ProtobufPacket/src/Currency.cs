/*
 * Holds one long balance per currency type in a four-slot array indexed by the enum's integer
 * value. Setting an out-of-range type is ignored, and reading one returns 0.
 */
using UnityEngine;
using Games.GlobeDefine;

public class Currency
{
    private long[] m_Money;

    public Currency()
    {
        m_Money = new long[4];

        for (int i = 0; i < 4; i++)
        {
            m_Money[i] = 0;
        }
    }

    public void SetMoney(Games.GlobeDefine.CURRENCY_TYPE nType, long lValue)
    {
        if ((int)nType > -1 && (int)nType < 4)
        {
            m_Money[(int)nType] = lValue;
        }
    }

    public long GetMoney(Games.GlobeDefine.CURRENCY_TYPE nType)
    {
        if ((int)nType > -1 && (int)nType < 4)
        {
            return m_Money[(int)nType];
        }

        return 0;
    }
}
