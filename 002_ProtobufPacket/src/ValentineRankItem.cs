/*
 * Fills a clickable ranking row from a RankData.RankDataItem: position, name, a text chosen by
 * Val2, level name and value. SetData first clears everything through CleanUp, then calls the base
 * UpdateNomalBK, stores the Guid and the name, and lights the top-position sprite. A click hands
 * the row to ValentineLogic, which can then read the stored name and Guid.
 */
using UnityEngine;

public class ValentineRankItem : RankItem
{
    public UILabel m_Valentine_Rank;
    public UILabel m_Valentine_Name;
    public UILabel m_Valentine_Sex;
    public UILabel m_Valentine_Lv;
    public UILabel m_Valentine_Val;
    public GameObject[] m_PosSpr;
    /// <summary>
    /// Name of the entry on display, kept here so click handling can read it; CleanUp empties it.
    /// </summary>
    public string m_NameVal;

    void CleanUp()
    {
        // ulong.MaxValue marks the row as holding no entry until SetData stores a real Guid.
        Guid = ulong.MaxValue;
        m_NameVal = string.Empty;
        if (m_Valentine_Rank)
        {
            m_Valentine_Rank.text = string.Empty;
        }
        if (m_Valentine_Name)
        {
            m_Valentine_Name.text = string.Empty;
        }
        if (m_Valentine_Sex)
        {
            m_Valentine_Sex.text = string.Empty;
        }
        if (m_Valentine_Lv)
        {
            m_Valentine_Lv.text = string.Empty;
        }
        if (m_Valentine_Val)
        {
            m_Valentine_Val.text = string.Empty;
        }
        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Passes this row to the ValentineLogic instance when one exists; otherwise the click does
    /// nothing.
    /// </summary>
    public void OnClickValentineItem()
    {
        if (ValentineLogic.Instance() != null)
        {
            ValentineLogic.Instance().OnClickItem(this);
        }
    }

    void UpdatePos(int pos)
    {
        // Only positions 1 to 3 light a sprite, at index pos - 1. Indexes past the array and null
        // entries are skipped.
        if (pos <= 3 && pos >= 1)
        {
            int nIndex = pos - 1;
            if (nIndex >= 0 && nIndex < m_PosSpr.Length)
            {
                if (m_PosSpr[nIndex] == null)
                {
                    return;
                }
                m_PosSpr[nIndex].SetActive(true);
            }
        }
    }

    public void SetData(RankData.RankDataItem data)
    {
        CleanUp();
        UpdateNomalBK(data.RankPos);
        Guid = data.Guid;
        m_NameVal = data.Name;
        UpdatePos(data.RankPos);
        if (m_Valentine_Rank)
        {
            m_Valentine_Rank.text = data.RankPos.ToString();
        }
        if (m_Valentine_Name)
        {
            m_Valentine_Name.text = data.Name;
        }
        if (m_Valentine_Sex)
        {
            // Only Val2 values 0 and 1 pick a dictionary entry. Any other value leaves the label
            // empty from CleanUp.
            if(data.Val2 == 0)
            {
                m_Valentine_Sex.text = StrDictionary.GetDicByID(4529);
            }
            else if(data.Val2 == 1)
            {
                m_Valentine_Sex.text = StrDictionary.GetDicByID(4528);
            }
        }
        if (m_Valentine_Lv)
        {
            m_Valentine_Lv.text = Utils.GetLevelName(data.Lv);
        }
        if (m_Valentine_Val)
        {
            m_Valentine_Val.text = data.Val.ToString();
        }
    }
}
