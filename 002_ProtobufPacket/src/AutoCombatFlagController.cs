/*
 * Shows a child panel whose label cycles through one of two localized texts with one, two and
 * three trailing dots, advancing once per second. Start builds both three-entry arrays and hides
 * the panel. Show then picks the team or single set and starts the repeating UpdateFlagLabel call,
 * and Close hides the panel and stops it. The static instance is set in Awake and cleared in
 * OnDestroy.
 */
using UnityEngine;
using Games.GlobeDefine;

public class AutoCombatFlagController : MonoBehaviour
{
    // 单例类
    private static AutoCombatFlagController m_Instance = null;
    public static AutoCombatFlagController Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }

    string[] m_FlagContent_Single = new string[3];
    string[] m_FlagContent_Team = new string[3];

    void Start()
    {
        m_FlagContent_Single[0] = StrDictionary.GetClientDictionaryString("#{4222}") + ".";
        m_FlagContent_Single[1] = StrDictionary.GetClientDictionaryString("#{4222}") + "..";
        m_FlagContent_Single[2] = StrDictionary.GetClientDictionaryString("#{4222}") + "...";

        m_FlagContent_Team[0] = StrDictionary.GetClientDictionaryString("#{5187}") + ".";
        m_FlagContent_Team[1] = StrDictionary.GetClientDictionaryString("#{5187}") + "..";
        m_FlagContent_Team[2] = StrDictionary.GetClientDictionaryString("#{5187}") + "...";
        m_FlagContent = m_FlagContent_Single;

        m_FirstChild.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public GameObject m_FirstChild;
    public UILabel m_FlagLabel;
    string[] m_FlagContent;
    int m_FlagIndex;

    public void Show()
    {
        m_FirstChild.SetActive(true);
        UpdateSingleFlag();
        // The first tick runs at once (0 delay), then every second until Close cancels it.
        InvokeRepeating("UpdateFlagLabel", 0.0f, 1.0f);
    }

    public void Close()
    {
        m_FirstChild.SetActive(false);
        CancelInvoke("UpdateFlagLabel");
    }

    public void UpdateSingleFlag()
    {
        // The team text is used only when the player has a team with at least 2 members online.
        // This is checked only when Show calls it, unless it is called again later.
        if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.TeamInfo.GetTeamMemberOnlineCount() >= 2)
        {
            m_FlagContent = m_FlagContent_Team;
        }
        else
        {
            m_FlagContent = m_FlagContent_Single;
        }
    }

    void UpdateFlagLabel()
    {
        if (null == m_FlagContent)
        {
            return;
        }
        m_FlagLabel.text = m_FlagContent[m_FlagIndex];
        // The index steps 0, 1, 2 and then wraps to 0, so the label reads ".", "..", "...". It is
        // not reset by Show, so a reopened panel resumes from where it stopped.
        m_FlagIndex++;
        if (m_FlagIndex == m_FlagContent.Length)
        {
            m_FlagIndex = 0;
        }
    }
}
