/*
 * Fills a ranking row from a RankData.RankDataItem: position, name, level name, a tier value and a
 * time. SetData first clears everything through CleanUp, then calls the base UpdateNomalBK, stores
 * the Guid and lights the top-position sprite. Each label is filled only if it is assigned.
 */
using UnityEngine;

public class TdbkRankItem : RankItem
{
    public UILabel m_TDBK_Rank;
    public UILabel m_TDBK_Name;
    public UILabel m_TDBK_LV;
    public UILabel m_TDBK_Tier;
    public UILabel m_TDBK_Time;
    public GameObject[] m_PosSpr;

    void CleanUp()
    {
        // ulong.MaxValue marks the row as holding no entry until SetData stores a real Guid.
        Guid = ulong.MaxValue;
        if (m_TDBK_Rank)
        {
            m_TDBK_Rank.text = string.Empty;
        }
        if (m_TDBK_Name)
        {
            m_TDBK_Name.text = string.Empty;
        }
        if (m_TDBK_LV)
        {
            m_TDBK_LV.text = string.Empty;
        }
        if (m_TDBK_Tier)
        {
            m_TDBK_Tier.text = string.Empty;
        }
        if (m_TDBK_Time)
        {
            m_TDBK_Time.text = string.Empty;
        }
        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    void UpdatePos(int pos)
    {
        // Only positions 1 to 3 light a sprite, at index pos - 1, for example m_PosSpr[0] for
        // first place.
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
        UpdatePos(data.RankPos);
        if (m_TDBK_Rank)
        {
            m_TDBK_Rank.text = data.RankPos.ToString();
        }
        if (m_TDBK_Name)
        {
            m_TDBK_Name.text = data.Name;
        }
        if (m_TDBK_LV)
        {
            m_TDBK_LV.text = Utils.GetLevelName(data.Lv);
        }
        if (m_TDBK_Tier)
        {
            // The tier label shows Val, while the time label below is built from Val2.
            m_TDBK_Tier.text = data.Val.ToString();
        }
        if (m_TDBK_Time)
        {
            // Val2 is split into minutes and seconds, with the seconds padded to two digits: 125
            // gives 2:05 and 600 gives 10:00.
            string valstr = (data.Val2%60).ToString();
            if (data.Val2%60 < 10)
            {
                valstr = "0" + (data.Val2%60).ToString();
            }
            string val = (data.Val2/60) + ":" + valstr;

            m_TDBK_Time.text = val;
        }
    }
}
