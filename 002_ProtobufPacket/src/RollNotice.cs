/*
 * Scrolls notices across a label one at a time, drawing them from five priority queues kept in
 * PlayerDataPool. AddRollNotice appends to the queue chosen by priority and tries to start
 * playback. ShowRollNotice takes the head of the highest-priority non-empty queue, and InitInfo
 * places it at the right edge and sets the playing flag. A repeating timer moves the label left
 * each tick; once it has passed the left edge, the next notice starts or, with all queues empty,
 * the background is hidden.
 */
using System.Collections.Generic;
using UnityEngine;

public class RollNotice : MonoBehaviour
{
    public UILabel objNoticeLables;
    public GameObject BackGround;
    // Position
    Transform m_NoticTransform;
    public float ClipWidth ;
    public float RollSpeed;
    // Singleton
    static RollNotice m_instance = null;
    // State
    bool bPlayRollFlag;

    public enum NOTICE_PRIORITY
    {
        FIRST = 0,
        SECOND = 1,
        THIRD = 2,
        FOURTH = 3,
        FIFTH = 4
    }

    // singleton instance
    public static RollNotice Instance()
    {
        return m_instance;
    }

    // outer api
    public void AddRollNotice(string strNotice, int priority)
    {
        // Null and empty strings are never queued.
        if (string.IsNullOrEmpty(strNotice))
            return;
        

        List<string> kNoticeList0 = GameManager.PlayerDataPool.RollNoticeList0;
        List<string> kNoticeList1 = GameManager.PlayerDataPool.RollNoticeList1;
        List<string> kNoticeList2 = GameManager.PlayerDataPool.RollNoticeList2;
        List<string> kNoticeList3 = GameManager.PlayerDataPool.RollNoticeList3;
        List<string> kNoticeList4 = GameManager.PlayerDataPool.RollNoticeList4;

        // Priority values outside 0 to 4 match no branch and the notice is dropped, but
        // ShowRollNotice still runs.
        if (priority == (int)NOTICE_PRIORITY.FIRST)
        {
            kNoticeList0.Add(strNotice);
        }
        else if (priority == (int)NOTICE_PRIORITY.SECOND)
        {
            kNoticeList1.Add(strNotice);
        }
        else if (priority == (int)NOTICE_PRIORITY.THIRD)
        {
            kNoticeList2.Add(strNotice);
        }
        else if (priority == (int)NOTICE_PRIORITY.FOURTH)
        {
            kNoticeList3.Add(strNotice);
        }
        else if (priority == (int)NOTICE_PRIORITY.FIFTH)
        {
            kNoticeList4.Add(strNotice);
        }

        // Does nothing if a notice is already scrolling; the new one waits until that one ends.
        ShowRollNotice();
    }
    // mono

    void Awake()
    {
        m_instance = this;
        if (objNoticeLables != null)
        {
            // The cached transform is what UpdateRoll moves; if the label is missing it stays null
            // and UpdateRoll returns early.
            m_NoticTransform = objNoticeLables.gameObject.transform;
        }
    }
    void Start()
    {
        // Starts hidden with the flag off.
        CleanUp();
        // UpdateRoll runs every 0.02 s, about 50 ticks a second, so RollSpeed is units per tick:
        // RollSpeed 2 moves about 100 units a second.
        InvokeRepeating("UpdateRoll", 0.1f, 0.02f);
    }
    void UpdateRoll()
    {
        if (!bPlayRollFlag)
        {
            return;
        }

        if (objNoticeLables == null || m_NoticTransform == null)
        {
            return;
        }

        Vector3 v3Pos = m_NoticTransform.localPosition;
        v3Pos.x -= RollSpeed;
        m_NoticTransform.localPosition = v3Pos;

        // roll end
        if (v3Pos.x < -ClipWidth - objNoticeLables.width)
        {
            List<string> kNoticeList0 = GameManager.PlayerDataPool.RollNoticeList0;
            List<string> kNoticeList1 = GameManager.PlayerDataPool.RollNoticeList1;
            List<string> kNoticeList2 = GameManager.PlayerDataPool.RollNoticeList2;
            List<string> kNoticeList3 = GameManager.PlayerDataPool.RollNoticeList3;
            List<string> kNoticeList4 = GameManager.PlayerDataPool.RollNoticeList4;

            if (kNoticeList0.Count > 0)
            {
                // continue
                bPlayRollFlag = false;
                ShowRollNotice();
            }
            else if (kNoticeList1.Count > 0)
            {
                // continue
                bPlayRollFlag = false;
                ShowRollNotice();
            }
            else if (kNoticeList2.Count > 0)
            {
                // continue
                bPlayRollFlag = false;
                ShowRollNotice();
            }
            else if (kNoticeList3.Count > 0)
            {
                // continue
                bPlayRollFlag = false;
                ShowRollNotice();
            }
            else if (kNoticeList4.Count > 0)
            {
                // continue
                bPlayRollFlag = false;
                ShowRollNotice();
            }
            else
            {
                // All queues empty: hide the background and stop.
                CleanUp();
            }
            return;
        }
    }
    void OnDestroy()
    {
        m_instance = null;
    }

    // rool control
    void Init()
    {
        if (objNoticeLables
        && BackGround)
        {
            // Starts at x = ClipWidth, from where UpdateRoll pulls it left.
            m_NoticTransform.localPosition = new Vector3(ClipWidth, 0, 0);
            objNoticeLables.text = string.Empty;

            if (!BackGround.activeInHierarchy)
            {
                BackGround.SetActive(true);
            }
        }
    }
    void CleanUp()
    {
        bPlayRollFlag = false;
        if (objNoticeLables
        && BackGround)
        {
            objNoticeLables.text = string.Empty;
            BackGround.SetActive(false);
        }
    }
    // Roll Mechanism
    public void ShowRollNotice()
    {
        if (bPlayRollFlag)
        {
            return;
        }
        List<string> kNoticeList0 = GameManager.PlayerDataPool.RollNoticeList0;
        List<string> kNoticeList1 = GameManager.PlayerDataPool.RollNoticeList1;
        List<string> kNoticeList2 = GameManager.PlayerDataPool.RollNoticeList2;
        List<string> kNoticeList3 = GameManager.PlayerDataPool.RollNoticeList3;
        List<string> kNoticeList4 = GameManager.PlayerDataPool.RollNoticeList4;
        if (kNoticeList0.Count <= 0 && kNoticeList1.Count <= 0 && kNoticeList2.Count <= 0 && kNoticeList3.Count <= 0 && kNoticeList4.Count <= 0)
        {
            return;
        }
        if (kNoticeList0.Count > 0)
        {
            InitInfo(kNoticeList0);
            // The head is read by InitInfo before it is removed, so each notice plays once,
            // first-in first-out within its queue.
            kNoticeList0.RemoveAt(0);
        }
        else if (kNoticeList1.Count > 0)
        {
            InitInfo(kNoticeList1);
            kNoticeList1.RemoveAt(0);
        }
        else if (kNoticeList2.Count > 0)
        {
            InitInfo(kNoticeList2);
            kNoticeList2.RemoveAt(0);
        }
        else if (kNoticeList3.Count > 0)
        {
            InitInfo(kNoticeList3);
            kNoticeList3.RemoveAt(0);
        }
        else if (kNoticeList4.Count > 0)
        {
            InitInfo(kNoticeList4);
            kNoticeList4.RemoveAt(0);
        }
    }

    public void InitInfo(List<string> NoticeList)
    {
        string strNotice = NoticeList[0];

        if (objNoticeLables && !string.IsNullOrEmpty(strNotice))
        {
            Init();
            string strNoticeInfo = string.Empty;
            // A leading '#' marks a server dictionary string that is formatted into text; any
            // other string is shown as it is.
            if (strNotice[0]=='#')
            {
                strNoticeInfo = StrDictionary.GetServerDictionaryFormatString(strNotice);
            }
            else
            {
                strNoticeInfo = strNotice;
            }
            objNoticeLables.text = strNoticeInfo;

        }
        
        // Set even when the label is missing or the text is empty.
        bPlayRollFlag = true;
    }
}
