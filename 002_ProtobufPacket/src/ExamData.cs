/*
 * Tracks the client-side state of a multi-round quiz exam in static fields that server packets
 * overwrite. UpdateState applies a state packet and fills question, answer, timing and reward data
 * only while a round is running. UpdateAnswerResult applies each answer result, appends its reward
 * and advances the correct count. Both finish by refreshing the exam window when its controller
 * exists. The query methods read the stored state to pick notices, titles, highlight flags and a
 * correct-answer percentage.
 */
using UnityEngine;
using ProtobufPacket;

public class ExamData
{
    public const int EXAM_ACTIVENESS_INDEX = 15;
    /// <summary>
    /// Packet states are cast straight to this enum, so the numeric values (0 to 12 in declaration
    /// order) must match the server's, and ExamTitleName depends on this ordering.
    /// </summary>
    public enum ExamState
    {
        NOTBEGIN = 0,
        PREPAREROUND1,
        ROUND1,
        FAILROUND1,
        PREPAREROUND2,
        ROUND2,
        FINISHROUND2,
        FAILROUND2,
        PREPAREROUND3,
        NOTIFYROUND3,
        ROUND3,
        FAILROUND3,
        FINISHALL,
    }

	public static ExamState m_state = ExamState.NOTBEGIN;
	public static int m_questionIndex = -1;
	public static int m_questionCount = 0;
	public static string m_question = string.Empty;
	public static System.Collections.Generic.List<string> m_answers = new System.Collections.Generic.List<string>();
	public static int m_category = -1;
	public static System.Collections.Generic.List<EXAMREWARD> m_rewardList = new System.Collections.Generic.List<EXAMREWARD>();
    public static System.Collections.Generic.List<int> m_rightAnswers = new System.Collections.Generic.List<int>();
    public static System.Collections.Generic.List<int> m_errorAnswers = new System.Collections.Generic.List<int>();
    public static int m_rightAnswerCount = 0;
	public static long m_clientStartAnswerTime = 0;
    public static long m_clientLeftTime = 0;
    /// <summary>
    /// Starts at 1000 and is replaced only when a state packet carries an open level.
    /// </summary>
    public static int m_openLevel = 1000;

    public static bool IsExamTipRed()
    {
        // True for the preparation, running and notify states and for FINISHROUND2; false for
        // NOTBEGIN, the three fail states and FINISHALL.
        if (m_state == ExamState.PREPAREROUND1
            || m_state == ExamState.ROUND1
            || m_state == ExamState.PREPAREROUND2
            || m_state == ExamState.ROUND2
            || m_state == ExamState.FINISHROUND2
            || m_state == ExamState.PREPAREROUND3
            || m_state == ExamState.NOTIFYROUND3
            || m_state == ExamState.ROUND3 )
        {
            return true;
        }
        return false;
    }

    public static bool IsExamActive()
    {
        return m_state != ExamState.NOTBEGIN;
    }

    public static bool IsShowExamItem()
    {
        return true;
    }

    /// <summary>
    /// Returns true only for PREPAREROUND1, ROUND1, PREPAREROUND2, ROUND2, NOTIFYROUND3, ROUND3 or
    /// a value outside the enum. Every other state shows a centre notice by id and returns false,
    /// and FAILROUND3 and FINISHALL share one notice.
    /// </summary>
    public static bool TryTipExamState()
    {
        if (m_state == ExamState.NOTBEGIN)
        {
            Utils.CentreNotice(4683);
            return false;
        }
        if (m_state == ExamState.FAILROUND1)
        {
            Utils.CentreNotice(4684);
            return false;
        }
        if (m_state == ExamState.FAILROUND2)
        {
            Utils.CentreNotice(4686);
            return false;
        }
        if (m_state == ExamState.FAILROUND3)
        {
            Utils.CentreNotice(4688);
            return false;
        }
        if (m_state == ExamState.FINISHALL)
        {
            Utils.CentreNotice(4688);
            return false;
        }
        if (m_state == ExamState.FINISHROUND2)
        {
            Utils.CentreNotice(4685);
            return false;
        }
        if (m_state == ExamState.PREPAREROUND3)
        {
            Utils.CentreNotice(4687);
            return false;
        }

        return true;
    }

    public static string ExamTitleName()
    {
        // Relies on enum order: NOTBEGIN through FAILROUND1 get the first title, PREPAREROUND2
        // through PREPAREROUND3 the second, and NOTIFYROUND3 onward the third.
        if ((int)m_state < (int)ExamState.PREPAREROUND2)
        {
            return StrDictionary.GetDicByID(1664);
        }
        else if ((int)m_state < (int)ExamState.NOTIFYROUND3)
        {
            return StrDictionary.GetDicByID(1680);
        }
        else
        {
            return StrDictionary.GetDicByID(1698);
        }
    }

	public static void UpdateState(GC_EXAM_UPDATESTATE packet)
	{
		// Kept so that entering a round from PREPAREROUND1, PREPAREROUND3 or NOTIFYROUND3 opens
		// the window below.
		ExamState oldState = m_state;

		m_state = (ExamState)packet.state;
        if ( packet.has_openLevel )
        {
            m_openLevel = packet.openLevel;
        }

        if (m_state == ExamState.ROUND1 || m_state == ExamState.ROUND2 || m_state == ExamState.ROUND3)
		{
			if (packet.has_questionIndex)
			{
				m_questionIndex = packet.questionIndex;
			}
			if (packet.has_questionCount)
			{
				m_questionCount = packet.questionCount;
			}
			if (packet.has_question)
			{
				m_question = packet.question;
			}

			// An empty answers list leaves the previous answers in place rather than clearing
			// them.
			if (packet.answers.Count > 0)
			{
				m_answers.Clear();
				for (int i = 0; i < packet.answers.Count; ++i)
				{
					m_answers.Add(packet.answers[i]);
				}
			}
			if (packet.has_category)
			{
				m_category = packet.category;
			}
			if (packet.has_timeLeft)
			{
				// ROUND2 stores a start time and ROUND3 a deadline: with local time 1000 and
				// timeLeft 30, ROUND2 records 970 and ROUND3 records 1030.
				if (m_state == ExamState.ROUND2)
				{
					m_clientStartAnswerTime = Utils.GetLocalSeconds() - packet.timeLeft;
				}
                else if( m_state == ExamState.ROUND3)
                {
                    m_clientLeftTime = Utils.GetLocalSeconds() + packet.timeLeft;
                }
			}

            m_rewardList = packet.rewards;

            // The correct count is rebuilt from the reward list each time, adding one for each
            // reward marked correct.
            m_rightAnswerCount = 0;
            for (int i = 0; i < m_rewardList.Count; ++i)
            {
                if (m_rewardList[i].isCorrect)
                {
                    m_rightAnswerCount++;
                }
            }

			if ( (oldState == ExamState.PREPAREROUND1 || oldState == ExamState.PREPAREROUND3 || oldState == ExamState.NOTIFYROUND3))
			{
                ExamController.ShowWindow( ExamController.OpenType.TYPE_NPC );
			}
			
		}

		// Runs for every state, not only rounds, whenever the controller instance exists.
		if (null != ExamController.Instance())
		{
			ExamController.Instance().FreshWindow();
		}
	}

	public static void UpdateAnswerResult(GC_EXAM_ANSWERRESULT packet)
	{
		if (m_state == ExamState.ROUND3 && packet.has_timeInfo)
        {
            m_clientLeftTime = Utils.GetLocalSeconds() + packet.timeInfo;
        }

		// Question and answers are cleared first, so a result without a next question leaves both
		// empty.
		m_question = string.Empty;
		m_answers.Clear();
		if (packet.has_question)
		{
			for (int i = 0; i < packet.answers.Count; ++i )
			{
				m_answers.Add(packet.answers[i]);
			}
			m_question = packet.question;
		}
		// questionIndex
		m_questionIndex = packet.questionIndex;
		m_rightAnswers.Clear();
		m_errorAnswers.Clear();
		for (int i = 0; i < packet.rightAnswers.Count; ++i)
		{
			m_rightAnswers.Add(packet.rightAnswers[i]);
		}

		for (int i = 0; i < packet.errorAnswers.Count; ++i)
		{
			m_errorAnswers.Add(packet.errorAnswers[i]);
		}

		// Each result adds one reward, and a correct one also raises the count that UpdateState
		// rebuilds from the list.
		if (null != m_rewardList)
		{
			m_rewardList.Add( packet.reward );
		}

        if (packet.reward.isCorrect)
        {
            m_rightAnswerCount++;
        }

		if (null != ExamController.Instance())
		{
			ExamController.Instance().FreshWindow();
		}
	}

	public static int GetCorrectRate()
	{
		if (m_questionIndex > 0 && m_questionCount > 0)
		{
			// Integer percent over all questions, truncated: 7 right of 10 gives 70, 2 of 3 gives
			// 66. It stays 0 until the question index is above zero.
			return 100 * m_rightAnswerCount / m_questionCount;
		}

		return 0;
	}

    /// <summary>
    /// Ignores its parameter and opens the exam root UI.
    /// </summary>
    static void OnTestExamButton( string param )
    {
        UIManager.ShowUI(UIInfo.ExamRoot);
    }
}
