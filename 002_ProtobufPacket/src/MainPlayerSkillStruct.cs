/// <summary>
/// 玩家技能结构
/// </summary>


public struct MainPlayerSkillStruct
{
    /// <summary>
    /// 技能ID
    /// </summary>
    private int m_nSkillExId;
    public int SkillExId
    {
        get { return m_nSkillExId; }
        set { m_nSkillExId = value; }
    }

    /// <summary>
    /// CD时间
    /// </summary>
    private int m_nCDTime;
    public int CDTime
    {
        get { return m_nCDTime; }
        set { m_nCDTime = value; }
    }

    /// <summary>
    /// 技能增加点
    /// </summary>
    private int m_nSkillAddPoint;
    public int SkillAddPoint
    {
        get { return m_nSkillAddPoint; }
        set { m_nSkillAddPoint = value; }
    }

    /// <summary>
    /// 技能学习点
    /// </summary>
    private int m_nSkillLayer;
    public int SkillLayer
    {
        get { return m_nSkillLayer; }
        set { m_nSkillLayer = value; }
    }

    /// <summary>
    /// A default instance has SkillExId 0, which passes this check; CleanUp must be called to reach
    /// the -1 empty state.
    /// </summary>
    public bool IsValid()
    {
        return (m_nSkillExId != -1);
    }

    /// <summary>
    /// As a struct, this resets only the instance it is called on, so calling it on a copied local
    /// leaves the original unchanged.
    /// </summary>
    public void CleanUp()
    {
        m_nSkillExId = -1;
        m_nCDTime = 0;
        m_nSkillAddPoint = 0;
        m_nSkillLayer = -1;

    }
}
