/*
 * Fills one ranking row with position, name, value and a supplied difference, clearing all four
 * labels first.
 */
using UnityEngine;

public class RebateRankItem : MonoBehaviour
{
    public UILabel m_RankNo;
    public UILabel m_RankName;
    public UILabel m_RankValue;
    public UILabel m_RankValueDiff;

    public void InitRank(int no, RebateData.RebateRankOther data, long diff)
    {
        CleanUp();
        // no is zero-based, so index 0 is shown as rank 1.
        m_RankNo.text = (no + 1).ToString();
        m_RankName.text = data.m_Name;
        m_RankValue.text = data.m_Value.ToString();
        m_RankValueDiff.text = diff.ToString();
    }

    void CleanUp()
    {
        m_RankNo.text = string.Empty;
        m_RankName.text = string.Empty;
        m_RankValue.text = string.Empty;
        m_RankValueDiff.text = string.Empty;
    }
}
