/// <summary>
/// 存储自动连招的信息
/// </summary>
public class AutoSkillInfo
{
    /// <summary>
    /// Any array assigned through SkillIdInfo must hold at least six entries, because every loop
    /// and index check in this class works on slots 0 to 5; -1 marks an empty slot.
    /// </summary>
    private int[] m_skillIdInfo;
    /// <summary>
    /// 自动连招的技能Id信息
    /// </summary>
    public int[] SkillIdInfo
    {
        get { return m_skillIdInfo; }
        set { m_skillIdInfo = value; }
    }

    private string m_AutoSkillName;
    /// <summary>
    /// 连招组合名字
    /// </summary>
    public string AutoSkillName
    {
        get { return m_AutoSkillName; }
        set { m_AutoSkillName = value; }
    }

    /// <summary>
    /// Slot that FindNexSkillId falls back to once the following slot is empty or past the end; -1
    /// or any value outside 0 to 5 means there is no fallback.
    /// </summary>
    private int m_nLoopIndex;
    /// <summary>
    /// 连招循环索引点
    /// </summary>
    public int LoopIndex
    {
        get { return m_nLoopIndex; }
        set { m_nLoopIndex = value; }
    }

    private int m_nIconIndex;
    /// <summary>
    /// 连招Icon信息索引
    /// </summary>
    public int IconIndex
    {
        get { return m_nIconIndex; }
        set { m_nIconIndex = value; }
    }

    /// <summary>
    /// Icon的图集列表
    /// </summary>
    private static string[] AutoSkillIconList = new string[]{
                                                   "mingzhong",
                                                   "zhenqi",
                                                   "xuanyunkangxing",
                                                   "jingtongdingshen",
                                                    "gongji"};

    public AutoSkillInfo()
    {
        // The array is allocated before CleanUp runs, because CleanUp only writes into the
        // existing array and does not create one.
        m_skillIdInfo = new int[6];
        CleanUp();
    }

    /// <summary>
    /// Resets to the empty state: all six slots to -1, an empty name, and -1 for the loop and icon
    /// indexes, reusing the same array.
    /// </summary>
    public void CleanUp()
    {
        for (int i = 0; i < 6; i++ )
        {
            m_skillIdInfo[i] = -1;
        }
        m_AutoSkillName = string.Empty;
        m_nLoopIndex = -1;
        m_nIconIndex = -1;
    }

    /// <summary>
    /// 是否有数据
    /// </summary>
    /// <returns></returns>
    public bool IsVaild()
    {
        // Only slot 0 is checked, so a combo whose first slot is -1 counts as empty even if later
        // slots hold ids.
        return (m_skillIdInfo[0] != -1);
    }

    /// <summary>
    /// 是否有该技能
    /// </summary>
    /// <param name="nSkillId"></param>
    /// <returns></returns>
    public bool IsHaveSkillId(int nSkillId)
    {
        // -1 is the empty-slot marker, so it is rejected up front instead of matching empty slots.
        if(nSkillId == -1)
        {
            return false;
        }
        for (int i = 0; i < 6; i++)
        {
            if (m_skillIdInfo[i] != -1)
            {
                if (m_skillIdInfo[i] == nSkillId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 找到下一个技能Id
    /// </summary>
    /// <param name="nCurIndex"></param>
    /// <param name="nNewIndex"></param>
    /// <returns></returns>
    public int FindNexSkillId(int nCurIndex, out int nNewIndex)
    {
        // Returns the skill in the slot after nCurIndex if that slot exists and is filled,
        // otherwise the skill at LoopIndex; nNewIndex receives the slot used. Example: slots
        // {10,11,12,-1,-1,-1} with LoopIndex 0: from 1 it returns 12 with nNewIndex 2; from 2 the
        // next slot is empty, so it returns 10 with nNewIndex 0. If the LoopIndex slot is itself
        // empty, the result is -1 while nNewIndex still holds LoopIndex.
        nNewIndex = -1;
        // A negative current index returns -1 with no fallback to LoopIndex, so a caller must
        // start from a real slot.
        if(nCurIndex < 0)
        {
            return -1;
        }

        int nFindIndex = nCurIndex + 1;

        if ((nFindIndex >= 0) && (nFindIndex < 6))
        {
            if (m_skillIdInfo[nFindIndex] != -1)
            {
                nNewIndex = nFindIndex;
                return m_skillIdInfo[nFindIndex];
            }
        }

        if ((m_nLoopIndex >= 0) && (m_nLoopIndex < 6))
        {
            nNewIndex = m_nLoopIndex;
            return m_skillIdInfo[m_nLoopIndex];
        }

        return -1;
    }

    /// <summary>
    /// 根据icon的索引获得该图标的名字
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public static string GetIconNameByIndex(int nIndex)
    {
        // Any out-of-range index, including the -1 left by CleanUp, returns the first icon name
        // instead of failing.
        if((nIndex >= 0) && (nIndex < AutoSkillIconList.Length))
        {
            return AutoSkillIconList[nIndex];
        }
        return AutoSkillIconList[0];
    }
}
