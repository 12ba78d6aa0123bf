/// <summary>
/// 野外元宝pk信息
/// </summary>
using System;

public class WildSceneDuelInfo : IComparable
{

    /// <summary>
    /// 挑战者职业
    /// </summary>
    private int m_nDuelProId;
    public int DuelProId
    {
        get { return m_nDuelProId; }
        set { m_nDuelProId = value; }
    }

    /// <summary>
    /// 挑战者等级
    /// </summary>
    private int m_nDuelLev;
    public int DuelLev
    {
        get { return m_nDuelLev; }
        set { m_nDuelLev = value; }
    }
   

    /// <summary>
    /// 挑战者GUID
    /// </summary>
    private ulong m_DuelGuid;
    public ulong DuelGuid
    {
        get { return m_DuelGuid; }
        set { m_DuelGuid = value; }
    }

    /// <summary>
    /// 挑战者姓名
    /// </summary>
    private string m_DuelName;
    public string DuelName
    {
        get { return m_DuelName; }
        set { m_DuelName = value; }
    }

    /// <summary>
    /// 开始时间
    /// </summary>
    private uint m_DuelTime;
    public uint DuelTime
    {
        get { return m_DuelTime; }
        set { m_DuelTime = value; }
    }

    public WildSceneDuelInfo()
    {
        m_nDuelProId = -1;
        // ulong.MaxValue and -1 mark an unfilled challenger, but no method here tests them.
        m_DuelGuid = ulong.MaxValue;
        m_DuelName = string.Empty;
        m_DuelTime = 0;
        m_nDuelLev = 0;
    }

    /// <summary>
    /// Sorts by DuelTime descending: a larger time compares as smaller, so the latest start comes
    /// first. Example: times 100 and 200 sort as 200 and then 100. Equal times, null, or an
    /// argument of another type return 0.
    /// </summary>
    public int CompareTo(object obj)
    {
        int nRes = 0;
        WildSceneDuelInfo other = obj as WildSceneDuelInfo;
        if (other != null)
        {
            if(m_DuelTime<other.m_DuelTime)
            {
                nRes = 1;
            }
            else if (m_DuelTime > other.m_DuelTime)
            {
                nRes = -1;
            }
        }

        return nRes;
    }
}
