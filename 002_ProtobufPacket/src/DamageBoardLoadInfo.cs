/*
 * Stores one floating damage display request: a type code, the text to show, a position and a
 * profession-skill flag, all fixed by the public constructor and exposed read-only; the private
 * parameterless constructor keeps callers from creating an instance without them.
 */
using UnityEngine;

/// \cond HIDDEN
//加载刷新飘血数据
public class DamageBoardLoadInfo
{
    private int m_nType;
    private string m_szValue;
    private Vector3 m_pos;
    private bool m_IsProfessionSkill;

    private DamageBoardLoadInfo()
    {
    }

    public DamageBoardLoadInfo(int nType, string szValue, Vector3 pos, bool isProfessionSkill)
    {
        m_nType = nType;
        m_szValue = szValue;
        m_pos = pos;
        m_IsProfessionSkill = isProfessionSkill;
    }

    public int Type
    {
        get { return m_nType; }
    }
    public string Value
    {
        get { return m_szValue; }
    }
    public Vector3 Pos
    {
        get { return m_pos; }
    }
    public bool IsProfessionSkill
    {
        get { return m_IsProfessionSkill; }
    }
}
/// \endcond
