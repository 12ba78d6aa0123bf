/*
 * Shows and hides the red-packet reward panel. Each enable rebinds the tab-changed callback and
 * selects the "PlayerRich" tab, while OnOpenAwardUI and OnCloseUI only toggle the GameObject when
 * its active state differs. The tab callback has no effect beyond a null check.
 */
using UnityEngine;
using Games.GlobeDefine;

public class HongBaoRewardLogic : MonoBehaviour
{
    public TabController m_TabController = null;
    public GameObject m_PlayerRichAward = null;
    public GameObject m_GuildRichAward = null;

    void OnEnable()
    {
        m_TabController.delTabChanged = OnTabChange;
        m_TabController.ChangeTab("PlayerRich");
    }

    public void OnTabChange(TabButton _tabBt)
    {
        if (null == _tabBt)
        {
            return;
        }
    }

    public void OnOpenAwardUI()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            this.gameObject.SetActive(true);
        }
    }

    public void OnCloseUI()
    {
        if (this.gameObject.activeInHierarchy)
        {
            this.gameObject.SetActive(false);
        }
    }
}
