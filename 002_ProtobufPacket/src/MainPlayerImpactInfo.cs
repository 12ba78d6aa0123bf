/// <summary>
/// 主角Buff信息
/// </summary>
using System;

/// <summary>
/// IComparable lets Array.Sort or List.Sort order buffs through CompareTo.
/// </summary>
public class MainPlayerImpactInfo : IComparable
{
    /// <summary>
    /// BuffID
    /// </summary>
    private int m_nImpactId;
    public int ImpactId
    {
        get { return m_nImpactId; }
        set { m_nImpactId = value; }
    }

    /// <summary>
    /// Buff的逻辑ID
    /// </summary>
    private int m_nImpactLogicId;
    public int ImpactLogicId
    {
        get { return m_nImpactLogicId; }
        set { m_nImpactLogicId = value; }
    }

    /// <summary>
    /// 是否永久性
    /// </summary>
    private bool m_bIsForever;
    public bool IsForever
    {
        get { return m_bIsForever; }
        set { m_bIsForever = value; }
    }

    /// <summary>
    /// 添加时间
    /// </summary>
    private System.DateTime m_AddTime;
    public System.DateTime AddTime
    {
        get { return m_AddTime; }
        set { m_AddTime = value; }
    }

    /// <summary>
    /// 剩余时间
    /// </summary>
    private float m_fRemainTime;
    /// <summary>
    /// The getter does not return the stored value; it subtracts the seconds elapsed since AddTime,
    /// using the local clock. Example: set to 10 with AddTime three seconds ago, it reads 7, and it
    /// goes negative once the time has run out. Set AddTime together with this value, since
    /// changing either one alone shifts the result.
    /// </summary>
    public float RemainTime
    {
        get
        {
            TimeSpan ts = DateTime.Now - m_AddTime;
            return m_fRemainTime - (float)ts.TotalSeconds;
        }
        set { m_fRemainTime = value; }
    }

    /// <summary>
    /// 是否禁移
    /// </summary>
    private bool m_bIsDisableMove;
    public bool IsDisableMove
    {
        get { return m_bIsDisableMove; }
        set { m_bIsDisableMove = value; }
    }

    /// <summary>
    /// 是否禁止技能
    /// </summary>
    private bool m_bIsDisableSkill;
    public bool IsDisableSkill
    {
        get { return m_bIsDisableSkill; }
        set { m_bIsDisableSkill = value; }
    }

    /// <summary>
    /// Buff主分类ID
    /// </summary>
    private int m_nImpactClass;
    public int ImpactClass
    {
        get { return m_nImpactClass; }
        set { m_nImpactClass = value; }
    }

    /// <summary>
    /// Buff子分类ID
    /// </summary>
    private int m_nImpactSubClass;
    public int ImpactSubClass
    {
        get { return m_nImpactSubClass; }
        set { m_nImpactSubClass = value; }
    }

    /// <summary>
    /// Buff图标
    /// </summary>
    private string m_ImpactIcon;
    public string ImpactIcon
    {
        get { return m_ImpactIcon; }
        set { m_ImpactIcon = value; }
    }

    /// <summary>
    /// 持续时间
    /// </summary>
    private float m_fContinueTime;
    public float ContinueTime
    {
        get { return m_fContinueTime; }
        set { m_fContinueTime = value; }
    }

    /// <summary>
    /// 死亡时是否继续读条
    /// </summary>
    private bool m_bIsReliveContine;
    public bool IsReliveContine
    {
        get { return m_bIsReliveContine; }
        set { m_bIsReliveContine = value; }
    }

    /// <summary>
    /// 施放者名字
    /// </summary>
    private string m_ReliveSenderName;
    public string ReliveSenderName
    {
        get { return m_ReliveSenderName; }
        set { m_ReliveSenderName = value; }
    }

    /// <summary>
    /// 是否技能图标常驻显示
    /// </summary>
    private bool m_bIsIconAlwaysShow;
    public bool IsIconAlwaysShow
    {
        get { return m_bIsIconAlwaysShow; }
        set { m_bIsIconAlwaysShow = value; }
    }

    /// <summary>
    /// 技能图标优先级
    /// </summary>
    private int m_nIconProi;
    public int IconProi
    {
        get { return m_nIconProi; }
        set { m_nIconProi = value; }
    }

    public MainPlayerImpactInfo()
    {
        CleanUp();
    }
    
    public void CleanUp()
    {
        m_nImpactId = -1;
        m_nImpactLogicId = -1;
        m_bIsForever = false;
        m_fRemainTime = 0.0f;
        m_bIsDisableMove = false;
        // After a reset, AddTime is now and the stored time is 0, so RemainTime reads zero or
        // slightly negative.
        m_AddTime = DateTime.Now;
        m_nImpactClass = -1;
        m_nImpactSubClass = -1;
        // The icon resets to the string "-1", not an empty string, so a check for an empty icon
        // will not treat a reset instance as empty.
        m_ImpactIcon = "-1";
        m_fContinueTime = 0.0f;
        m_bIsDisableSkill = false;
        m_bIsReliveContine = false;
        m_ReliveSenderName = string.Empty;
        m_bIsIconAlwaysShow = false;
        m_nIconProi = -1;
    }

    /// <summary>
    /// 排序比较器
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public int CompareTo(object obj)
    {
        // Sorts ascending by IconProi, then by the current RemainTime. Example: priorities 2 and 5
        // put the 2 first; with equal priority, a buff with 4 s left comes before one with 9 s.
        // Equal keys, null, or an argument of another type return 0 instead of throwing.
        MainPlayerImpactInfo rValue = obj as MainPlayerImpactInfo;
        if (rValue != null)
        {
            if (this.IconProi > rValue.IconProi)
            {
                return 1;
            }
            else if (this.IconProi < rValue.IconProi)
            {
                return -1;
            }
            else if (this.IconProi == rValue.IconProi)
            {
                if (this.RemainTime > rValue.RemainTime)
                {
                    return 1;
                }
                else if (this.RemainTime < rValue.RemainTime)
                {
                    return -1;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Only ImpactId decides validity; -1 is the value CleanUp gives it.
    /// </summary>
    public bool IsVaild()
    {
        return (m_nImpactId != -1);
    }
}
