/*
 * Displays one player impact's icon and its remaining time, and refreshes the time label every
 * frame while an impact is assigned.
 */
using UnityEngine;

public class PlayerFrameBuffItem : MonoBehaviour {

    public UISprite m_IconSpr;
    public UILabel m_TimeLabel;

    private MainPlayerImpactInfo m_ImpactInfo;

    public void InitItemInfo( MainPlayerImpactInfo _info)
    {
        // Stored even when the slot is hidden, so Update keeps refreshing the label.
        m_ImpactInfo = _info;

        if (m_ImpactInfo != null && m_ImpactInfo.ImpactIcon != "-1")
        {
            //load icon sprite
            m_IconSpr.spriteName = m_ImpactInfo.ImpactIcon;

            UpdateTimeShow((int)(m_ImpactInfo.RemainTime));

            this.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }
    void Update()
    {
        if (m_ImpactInfo != null)
        {
            UpdateTimeShow((int)(m_ImpactInfo.RemainTime));
        }
    }
    /// <summary>
    /// The caller truncates fractional seconds, and negative values show as 0s. For example, 3700
    /// gives 1h, 3600 gives 60m because only values above 3600 switch to hours, 90 gives 1m, and 60
    /// gives 60s.
    /// </summary>
    private void UpdateTimeShow(int nTime)
    {
        if (nTime < 0)
        {
            nTime = 0;
        }
        //set time
        if (nTime > 60 * 60)
        {
            m_TimeLabel.text = (nTime / (60 * 60)).ToString() + "h";
        }
        else if (nTime > 60)
        {
            m_TimeLabel.text = (nTime / 60).ToString() + "m";
        }
        else
        {
            m_TimeLabel.text = (nTime).ToString() + "s";
        }
    }
}
