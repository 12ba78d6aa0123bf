/*
 * Runs the Lantern Festival question panel. Every FixedUpdate calls UpState, which takes the phase
 * (closed, waiting, answering or interval) from server time and config, or keeps the phase last
 * pushed by the server while mIsSet is true, and then shows the start-time text, a countdown or
 * the result view. AskCurExam requests the current question and ReceiveExam handles the reply.
 * OnOkClick sends an answer, AnswerRet handles its verdict, and UpExamRank fills the ranking grid.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using System;
using System.Collections.Generic;

/// <summary>
/// One ranking row; InitItem writes a character name into its label.
/// </summary>
public class LanternExamItem : MonoBehaviour
{
    public UILabel m_CharName = null;

    public void InitItem(string charname)
    {
        m_CharName.text = charname;
    }
}

public class LanternFestivalExam : MonoBehaviour
{
    /// <summary>
    /// Minimum number of seconds between two answer submissions, compared against Time.time.
    /// </summary>
    private const float mAnswerCD = 1f;

    /// <summary>
    /// The phases are stored as plain ints in mCurDate and compared by casting.
    /// </summary>
    private enum ExamState
    {
        EState_Close = 0,                       // 关闭
        EState_WaitExam = 1,                    // 等待考试
        EState_ExamAnswering = 2,               // 考试阶段
        EState_ExamInterval = 3,                // 考试间隔阶段
    }

    public GameObject m_DescObj = null;
    public UILabel m_LeftTime = null;

    public GameObject m_AnswerObj = null;
    public UILabel m_CurOrder = null;
    public UILabel m_LeftAnswerTime = null;
    public UILabel m_Exam = null;
    public GameObject m_OKButton = null;
    public UIInput m_Answer = null;
    public UILabel m_NextFreshTime = null;

    public UIScrollView m_Panel = null;
    public UIGrid m_Grid = null;
    public GameObject m_ExamItem = null;

    private int mCurDate = 0;                   // 0=close 1=no start 2=answering 3=interval
    /// <summary>
    /// Zero-based question index from the server, -1 until a question arrives; it is displayed as
    /// order + 1.
    /// </summary>
    private int mExamOrder = -1;
    private int mResult = -1;                   // -1=no result 0=fail 1=pass
    private float mLastAnswerTime = 0;
    private bool mIsAnswered = false;
    /// <summary>
    /// While true, UpState keeps the server-supplied phase instead of recomputing it. ReceiveExam
    /// sets it; UpExamRank clears it, and so does GetCurState when it lands in an interval.
    /// </summary>
    private bool mIsSet = false;                // 避免重复请求

    void OnEnable()
    {
        m_DescObj.SetActive(false);
        m_AnswerObj.SetActive(false);
        mLastAnswerTime = 0;
        // Registers with the festival controller, if one exists, and hides its lantern red marker.
        if (UIControllerBase<FestivalController>.Instance() != null)
        {
            UIControllerBase<FestivalController>.Instance().LanternExam = this;
            UIControllerBase<FestivalController>.Instance().m_LanternRed.SetActive(false);
        }
        
        // The init pass is the only caller that may send a question request; FixedUpdate passes
        // only redraw.
        UpState(true);

        // Records that the player has opened the lantern panel.
        GameManager.PlayerDataPool.ClickLantern = true;
    }

    /// <summary>
    /// 状态检查
    /// </summary>
    void UpState(bool isinit)
    {
        if (GameManager.IsInBigWorld)
        {
            return;
        }
        if (GlobeVar._GameConfig.m_bOpenLanternFestival)
        {
            if (!mIsSet)
            {
                mCurDate = GetCurState();
            }
            if (mCurDate == (int)ExamState.EState_WaitExam)
            {
                ShowDesc();
            }
            else if (mCurDate == (int)ExamState.EState_ExamAnswering)
            {
                if (isinit)
                {
                    AskCurExam();
                }
                else
                {
                    if (!mIsAnswered)
                    {
                        // The countdown is shown only until the question is answered; after that
                        // the result view is shown instead.
                        int lefttime = GetLeftAnswerTime();
                        m_LeftAnswerTime.gameObject.SetActive(true);
                        m_LeftAnswerTime.text = StrDictionary.GetClientDictionaryString("#{7627}", lefttime);
                    }
                    else
                    {
                        ShowRefresh(true);
                    }
                }
            }
            else if (mCurDate == (int)ExamState.EState_ExamInterval)
            {
                // In an interval, a question is requested only on the init pass and only if none
                // is known yet. Otherwise the next-refresh countdown is shown without a result
                // line.
                if (mExamOrder == -1 && isinit)
                {
                    AskCurExam();
                }
                else
                {
                    ShowRefresh(false);
                }
            }
        }
    }

    /// <summary>
    /// 获取当前状态
    /// </summary>
    private int GetCurState()
    {
        System.DateTime curdate = Utils.GetServerDateTime();
        System.DateTime start_date = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalStartDate);
        System.DateTime end_date = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalEndDate);

        // The exam runs in rounds that each last the answer time plus the refresh time, counted
        // from today's start time, for m_nMaxLanternEaxmPerDay rounds. A zero round length closes
        // it.
        if (curdate >= start_date && curdate < end_date)
        {
            int diff_time = GlobeVar._GameConfig.m_nLanternExamAnswerTime + GlobeVar._GameConfig.m_nLanternExamRefreshTime;
            if (diff_time == 0)
            {
                return (int)ExamState.EState_Close;
            }
            // The start time is configured as HHMM, so 2030 splits into hour 20 and minute 30.
            // Example: a 60 s answer time plus 240 s refresh time gives a 300 s round, and 3
            // rounds from 20:00 end at 20:15.
            System.DateTime start_time = new System.DateTime(curdate.Year, curdate.Month, curdate.Day, GlobeVar._GameConfig.m_nLanternFestivalStarTime / 100, GlobeVar._GameConfig.m_nLanternFestivalStarTime % 100, 0);
            System.DateTime end_time = start_time.AddSeconds(GlobeVar._GameConfig.m_nMaxLanternEaxmPerDay * diff_time);
            if (curdate >= start_time && curdate < end_time)
            {
                double timediff = (curdate - start_time).TotalSeconds;
                // Example with a 300 s round and 60 s answer time: 320 s after the start gives 320
                // % 300 = 20, still answering; 400 s gives 100, an interval.
                if (timediff % diff_time < GlobeVar._GameConfig.m_nLanternExamAnswerTime)
                {
                    return (int)ExamState.EState_ExamAnswering;
                }
                else
                {
                    // Reaching an interval clears mIsSet, so the server-supplied phase stops
                    // overriding the clock.
                    mIsSet = false;
                    return (int)ExamState.EState_ExamInterval;
                }
            }
            else
            {
                // Within the festival dates but outside today's exam window, whether before it or
                // after it.
                return (int)ExamState.EState_WaitExam;
            }
        }
        return (int)ExamState.EState_Close;
    }

    /// <summary>
    /// 显示开启时间
    /// </summary>
    void ShowDesc()
    {
        m_DescObj.SetActive(true);
        m_AnswerObj.SetActive(false);

        System.DateTime curdate = Utils.GetServerDateTime();
        System.DateTime start_time = new System.DateTime(curdate.Year, curdate.Month, curdate.Day, GlobeVar._GameConfig.m_nLanternFestivalStarTime / 100, GlobeVar._GameConfig.m_nLanternFestivalStarTime % 100, 0);
        System.DateTime end_date = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalEndDate);
        // Before today's start time it shows the time left, or a separate notice on the festival's
        // end day. After the start time it checks whether tomorrow is the end day.
        if (curdate < start_time)
        {
            if (curdate.Year == end_date.Year && curdate.Month == end_date.Month && curdate.Day == end_date.Day)
            {
                m_LeftTime.text = StrDictionary.GetClientDictionaryString("#{7901}");
            }
            else
            {
                // Only the Hours, Minutes and Seconds parts are shown, which is enough because
                // start_time is on the same day as curdate, so the span is under 24 hours.
                TimeSpan ts1 = start_time - curdate;
                m_LeftTime.text = StrDictionary.GetClientDictionaryString("#{7624}", ts1.Hours, ts1.Minutes, ts1.Seconds);
            }
        }
        else
        {
            System.DateTime cur_date = curdate.AddDays(1);
            if (cur_date.Year == end_date.Year && cur_date.Month == end_date.Month && cur_date.Day == end_date.Day)
            {
                m_LeftTime.text = StrDictionary.GetClientDictionaryString("#{7901}");
            }
            else
            {
				m_LeftTime.text = StrDictionary.GetClientDictionaryString("#{7808}");
            }
        }
    }

    /// <summary>
    /// 显示考试
    /// </summary>
    void AskCurExam()
    {
        if (GameManager.IsInBigWorld)
        {
            return;
        }
        // Everything is hidden until the server's reply reaches ReceiveExam.
        m_DescObj.SetActive(false);
        m_AnswerObj.SetActive(false);
        m_Exam.gameObject.SetActive(false);

        CG_ASK_LANTERN_EXAM_PAK msg = new CG_ASK_LANTERN_EXAM_PAK();
        msg.SendPacket();

        // Clears the answered flag and the result before the reply; ReceiveExam sets them again.
        mIsAnswered = false;        
        mResult = -1;
    }

    /// <summary>
    /// 接受考题
    /// </summary>
    public void ReceiveExam(int exam_order, bool isanswered, bool isok, int curstate)
    {
        // A curstate of -1 means the server sent no phase, so mCurDate keeps its value. mIsSet
        // becomes true either way.
        if (curstate != -1)
        {
            mCurDate = curstate;
        }
        else
        {
            curstate = GetCurState();
        }

        mIsSet = true;
        mExamOrder = exam_order;
        mIsAnswered = isanswered;
        // An answered question or a negative order shows the result and refresh view instead of
        // the question; isok picks pass or fail.
        if (mIsAnswered || mExamOrder < 0)
        {
            if (isok)
            {
                mResult = 1;
            }
            else
            {
                mResult = 0;
            }
            ShowRefresh(true);
        }
        else
        {
            System.DateTime curdate = Utils.GetServerDateTime();
            System.DateTime start_date = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalStartDate);
            // Festival day number, 1 on the start date. For example, 2 days and 5 hours after the
            // start gives Days = 2, so table row 3.
            int cur_day = (curdate - start_date).Days + 1;

            Tab_LanternFestivalExam examdata = TableManager.GetLanternFestivalExamByID(cur_day, 0);
            if (examdata != null)
            {
                m_DescObj.SetActive(false);
                m_AnswerObj.SetActive(true);

                // For an out-of-range order the answer panel is shown, but the question widgets
                // keep their previous state.
                if (exam_order >= 0 && exam_order < examdata.getExamCount())
                {
                    m_OKButton.SetActive(true);
                    m_Answer.gameObject.SetActive(true);

                    m_Exam.gameObject.SetActive(true);
                    m_NextFreshTime.gameObject.SetActive(false);

                    m_CurOrder.text = StrDictionary.GetClientDictionaryString("#{7626}", exam_order + 1);
                    m_Exam.text = examdata.GetExambyIndex(exam_order);
                    m_Answer.value = string.Empty;
                    int lefttime = GetLeftAnswerTime();
                    m_LeftAnswerTime.text = StrDictionary.GetClientDictionaryString("#{7627}", lefttime);
                }

                //刷新排行榜
                Utils.CleanGrid(m_Grid.gameObject);
                // Repositions the now empty grid; UpExamRank fills it later.
                m_Grid.Reposition();
            }
        }
    }

    /// <summary>
    /// Result-and-wait view: hides the input, the OK button and the answer countdown, and shows the
    /// time until the next question.
    /// </summary>
    void ShowRefresh(bool showresult)
    {
        m_DescObj.SetActive(false);
        m_AnswerObj.SetActive(true);
        m_OKButton.SetActive(false);
        m_Answer.gameObject.SetActive(false);
        m_LeftAnswerTime.gameObject.SetActive(false);

        m_CurOrder.text = StrDictionary.GetClientDictionaryString("#{7626}", mExamOrder + 1);
        if (showresult)
        {
            if (mResult == 1)
            {
                m_Exam.text = StrDictionary.GetClientDictionaryString("#{7629}");
                m_Exam.gameObject.SetActive(true);
            }
            else if (mResult == 0)
            {
                m_Exam.text = StrDictionary.GetClientDictionaryString("#{7630}");
                m_Exam.gameObject.SetActive(true);
            }
            else
            {
                m_Exam.gameObject.SetActive(false);
            }
        }
        else
        {
            m_Exam.gameObject.SetActive(false);
        }

        int diff_time = GlobeVar._GameConfig.m_nLanternExamAnswerTime + GlobeVar._GameConfig.m_nLanternExamRefreshTime;
        System.DateTime curdate = Utils.GetServerDateTime();
        System.DateTime startdate = new System.DateTime(curdate.Year, curdate.Month, curdate.Day, GlobeVar._GameConfig.m_nLanternFestivalStarTime / 100, GlobeVar._GameConfig.m_nLanternFestivalStarTime % 100, 0);
        // The next refresh is the start of round mExamOrder + 1. Example: with a 300 s round,
        // order 0 and a 20:00 start, that is 20:05, so at 20:03 the label receives 120 seconds.
        System.DateTime nextdate = startdate.AddSeconds(diff_time * (mExamOrder + 1));
        m_NextFreshTime.text = StrDictionary.GetClientDictionaryString("#{7628}", (nextdate - curdate).TotalSeconds);
        m_NextFreshTime.gameObject.SetActive(true);
    }

    /// <summary>
    /// 获取剩余答题时间
    /// </summary>
    int GetLeftAnswerTime()
    {
        int leftanswertime = 0;
        System.DateTime curdate = Utils.GetServerDateTime();
        System.DateTime startdate = new System.DateTime(curdate.Year, curdate.Month, curdate.Day, GlobeVar._GameConfig.m_nLanternFestivalStarTime / 100, GlobeVar._GameConfig.m_nLanternFestivalStarTime % 100, 0);
        int diff_time = GlobeVar._GameConfig.m_nLanternExamAnswerTime + GlobeVar._GameConfig.m_nLanternExamRefreshTime;
        if (diff_time != 0)
        {
            // The cast to int happens before the modulo. Example: 60 s answer time and a 300 s
            // round, 330 s after the start gives 60 − 30 = 30. At 400 s it gives 60 − 100, which
            // is clamped to 0 below.
            leftanswertime = GlobeVar._GameConfig.m_nLanternExamAnswerTime - (int)(curdate - startdate).TotalSeconds % diff_time;
        }
        if (leftanswertime < 0)
        {
            leftanswertime = 0;
        }
        return leftanswertime;
    }

    /// <summary>
    /// 点击确定
    /// </summary>
    public void OnOkClick()
    {
        if (GameManager.IsInBigWorld)
        {
            return;
        }
        // Answers are only sent during the answering phase.
        if (mCurDate != (int)ExamState.EState_ExamAnswering)
        {
            return;
        }

        // Answers that are blank or only whitespace are rejected with a notice.
        if (m_Answer.value.Trim().Length <= 0)
        {
            Utils.CentreNotice(7631, false);
            return;
        }
        // A second answer within one second shows a notice and sends nothing. mLastAnswerTime is
        // reset to 0 on each enable, so the first answer is not throttled.
        if (Time.time - mLastAnswerTime < mAnswerCD)
        {
            Utils.CentreNotice(5433, false);
            return;
        }
        //发送请求
        CG_ANSWER_LANTERN_EXAM_PAK msg = new CG_ANSWER_LANTERN_EXAM_PAK();
        msg.data.answer = m_Answer.value.Trim();
        msg.data.examorder = mExamOrder;
        msg.SendPacket();
        // Stamped only after a packet is actually sent.
        mLastAnswerTime = Time.time;
    }

    /// <summary>
    /// 回答问题后的返回
    /// </summary>
    public void AnswerRet(bool isok)
    {
        m_Exam.gameObject.SetActive(true);
        if (isok)
        {
            m_Exam.text = StrDictionary.GetClientDictionaryString("#{7629}");
            mResult = 1;
        }
        else
        {
            m_Exam.text = StrDictionary.GetClientDictionaryString("#{7630}");
            mResult = 0;
        }
        // Marks the question answered, so later UpState passes show the result view instead of the
        // countdown.
        mIsAnswered = true;
        ShowRefresh(true);
    }

    void FixedUpdate()
    {
        if (GameManager.IsInBigWorld)
        {
            return;
        }
        // Recomputes the phase and redraws the countdowns on every fixed step while the panel is
        // enabled.
        UpState(false);
    }

    public void UpExamRank(List<string> rankinfo)
    {
        //创建排名
        Utils.CleanGrid(m_Grid.gameObject);
        for (int i = 0; i < rankinfo.Count; ++i)
        {
            // Rows are named 1000, 1001 and so on, so the names have equal length and follow rank
            // order.
            GameObject retObject = AssetManager.InstantiateObjToParent(m_ExamItem, m_Grid.gameObject.transform, (i + 1000).ToString());
            if (null != retObject)
            {
                LanternExamItem exaritem = retObject.GetComponent<LanternExamItem>();
                if (null != exaritem)
                {
                    exaritem.InitItem(rankinfo[i]);
                }
            }
        }

        // Lets the next UpState take the phase from the clock again.
        mIsSet = false;

        m_Grid.Reposition();
        // Lays out the rows and scrolls the view back to its start.
        m_Panel.ResetPosition();
    }
}
