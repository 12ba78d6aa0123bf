/*
 * Shows short centre-screen notices in two stacked slots. Add queues text in a static list, so
 * notices added before this component is enabled wait there. Each frame, Update takes one queued
 * notice into the lower slot and pushes the previous text into the upper slot. Each slot is hidden
 * five seconds after it was last set.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;

public class CentreNoticeController : MonoBehaviour
{
    private static CentreNoticeController m_Instance = null;
    const int ShowDuration = 5;
    const int NoticeCount = 2;

    public GameObject[] m_Notice;
    public UILabel[] m_NoticeLabel;
    float[] m_ShowTime = new float[NoticeCount];

    /// <summary>
    /// Static, so the queue outlives this component and is shared by every instance.
    /// </summary>
    static List<string> NoticeList = new List<string>();
    /// <summary>
    /// True once both slots have expired, which lets Update skip the timer checks.
    /// </summary>
    bool m_bNoNotice = true;

    public static CentreNoticeController Instance() { return m_Instance; }
    void Awake() { m_Instance = this; }
    void OnDestroy() { m_Instance = null; }

    void OnEnable()
    {
        if (m_Notice.Length != NoticeCount || m_NoticeLabel.Length != NoticeCount)
        {
            return;
        }

        for (int i = 0; i < NoticeCount; ++i )
        {
            m_ShowTime[i] = Time.time;
            m_Notice[i].SetActive(false);
            m_NoticeLabel[i].text = string.Empty;
        }

        if (NoticeList.Count > 0)
        {
            m_bNoNotice = false;
        }
    }

    void Update()
    {
        string szNotice = GetNextNotice();
        if (!string.IsNullOrEmpty(szNotice))
        {
            ShowNextNotice(szNotice);
        }

        if (m_bNoNotice)
        {
            return;
        }

        if (m_Notice.Length != NoticeCount || m_NoticeLabel.Length != NoticeCount)
        {
            return;
        }

        // Assumes every slot has expired, then clears the flag again if any slot is still within
        // ShowDuration.
        m_bNoNotice = true;
        for (int i = 0; i < NoticeCount; ++i)
        {
            if (Time.time - m_ShowTime[i] > ShowDuration)
            {
                m_Notice[i].SetActive(false);
                m_NoticeLabel[i].text = string.Empty;
                continue;
            }

            if (m_bNoNotice)
            {
                m_bNoNotice = false;
            }
        }
    }

    public void Add(string szNotice, bool bFilterRepeat = false)
    {
        string szStr = string.Empty;
        if (!string.IsNullOrEmpty(szNotice))
        {
            // Text starting with '#' is a dictionary key formatted through StrDictionary; other
            // text is used as is. Null or empty input adds an empty string, which Update later
            // drops.
            char c = szNotice[0];
            if (c != '#')
            {
                szStr = szNotice;
            }
            else
            {
                szStr = StrDictionary.GetServerDictionaryFormatString(szNotice);
            }
        }

        // Repeat filtering compares only with the last queued entry; with an empty queue the
        // notice is always added.
        if (NoticeList.Count > 0 && bFilterRepeat)
        {
            if (NoticeList[NoticeList.Count - 1] != szStr)
            {
                NoticeList.Add(szStr);
            }
        }
        else
        {
                NoticeList.Add(szStr);
        }

        m_bNoNotice = false;
    }

    string GetNextNotice()
    {
        string achievementLogInfo = string.Empty;
        if (NoticeList.Count <= 0)
        {
            achievementLogInfo = string.Empty;
        }
        else
        {
            achievementLogInfo = NoticeList[0];
            NoticeList.RemoveAt(0);
        }

        return achievementLogInfo;
    }

    void ShowNextNotice(string szNotice)
    {
        // 滚动上去的有两条
        if(m_Notice[0].activeSelf)
        {
            // Slot 1 holds the newest notice. Its text moves up into slot 0 and slot 0's timer
            // restarts. If neither slot is active, only slot 1 is shown.
            m_NoticeLabel[0].text = m_NoticeLabel[1].text;
            m_ShowTime[0] = Time.time;
        }
        else if(m_Notice[1].activeSelf)
        {
            m_NoticeLabel[0].text = m_NoticeLabel[1].text;
            m_Notice[0].SetActive(true);
            m_ShowTime[0] = Time.time;
        }

        m_NoticeLabel[1].text = szNotice;
        m_Notice[1].SetActive(true);
        m_ShowTime[1] = Time.time;
    }
}
