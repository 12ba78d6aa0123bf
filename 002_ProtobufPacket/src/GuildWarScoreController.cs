/*
 * Shows the local guild's and the rival guild's guild-war scores, each with a description label,
 * and forwards a request for war statistics. The live instance is published through Instance(),
 * set in Awake and cleared in OnDestroy, so other code can call UpdateScore when the scores
 * change. OnEnable also refreshes the scores each time the panel is shown.
 */
using UnityEngine;

public class GuildWarScoreController : MonoBehaviour {

    public UILabel          m_SelfScoreLabel;
    public UILabel          m_RivalScoreLabel;

    public UILabel          m_SelfScoreDescLabel;
    public UILabel          m_RivalScoreDescLabel;

    /// <summary>
    /// Null until Awake runs and again after OnDestroy, so callers of Instance() must check for
    /// null.
    /// </summary>
    private static GuildWarScoreController m_Instance = null;
    public static GuildWarScoreController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateScore();
    }

    public void UpdateScore()
    {
        // When there is no clash info, the labels keep whatever text they held before.
        if (GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo != null)
        {
            // The two colour tags swap sides by camp: the local guild's labels take the tag that
            // matches its camp, and the rival's labels take the other. In both branches the scores
            // come from the same clash info.
            if (GuildWarClashInfo.IsRedCamp())
            {
                m_SelfScoreLabel.text = "[FF2400]" + GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.m_SelfGuildWarScore.ToString();
                m_SelfScoreDescLabel.text = "[FF2400]" + StrDictionary.GetClientDictionaryString("#{5066}");

                m_RivalScoreLabel.text = "[1180D3]" + GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.m_RivalGuildWArScore.ToString();
                m_RivalScoreDescLabel.text = "[1180D3]" + StrDictionary.GetClientDictionaryString("#{5067}");
            }
            else
            {
                m_SelfScoreLabel.text = "[1180D3]" + GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.m_SelfGuildWarScore.ToString();
                m_SelfScoreDescLabel.text = "[1180D3]" + StrDictionary.GetClientDictionaryString("#{5066}");

                m_RivalScoreLabel.text = "[FF2400]" + GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.m_RivalGuildWArScore.ToString();
                m_RivalScoreDescLabel.text = "[FF2400]" + StrDictionary.GetClientDictionaryString("#{5067}");
            }
        }
    }

    public void OnClickGuildWarStatistic()
    {
        // Without a main player object the click does nothing.
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildWarStatistic();
        }
    }
}
