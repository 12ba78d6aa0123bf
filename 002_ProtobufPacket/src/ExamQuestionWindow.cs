/*
 * Runs the exam question screen from the static ExamData. OnEnable sets the title, the per-round
 * timer labels and the category icon, clears the history, then calls UpdateWindow. UpdateWindow
 * rebuilds the per-question marks and the reward history, then activates one panel chosen by the
 * exam state, loading the next question while a round runs. An answer click sends the choice and
 * sets m_bSendingAnswer, which blocks further clicks. When FreshWindow follows, right and wrong
 * answers stay marked for one second before the next question appears. FixedUpdate keeps the round
 * 2 elapsed timer and the round 3 countdown current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

public class ExamQuestionWindow : MonoBehaviour
{
	public ExamSignItem[]   signItems;
	public ExamAnswerItem[] answerItems;

	public UITextList       textlistHistory;

	public UILabel          labelQuestion;
    public UILabel          labelQuestionNum;
    public UILabel          labelCorrectRate;
    public UILabel          labelTitle;
    public UILabel          labelTimeRound2;
    public UILabel          labelTimeRound3;
    public GameObject       objCategory;
    public UISprite         sprCategory;

    public GameObject        objQuestionZone;

    public GameObject        objRound1Success;
    public GameObject        objRound1Fail;
    public GameObject        objRound2Finish;
    public GameObject        objRound3Finish;
    public GameObject        objRoundOver;

    /// <summary>
    /// True from an answer click until the result has been shown; while set, answer clicks are
    /// ignored and FreshWindow delays the redraw.
    /// </summary>
    private bool             m_bSendingAnswer;

    /// <summary>
    /// Count of reward entries already written to the history list, so UpdateHistory appends only
    /// newer ones.
    /// </summary>
    private int              m_curHistoryIndex;

    /// <summary>
    /// Indexed by ExamData.m_category; a category outside 0 to 4 leaves the icon and its object as
    /// they were.
    /// </summary>
    string[]                 m_categorySpriteNames = new string[] { "03",
                                                                    "10",
                                                                    "01",
                                                                    "11",
                                                                    "04" };

	void OnEnable()
	{
        labelTitle.text = ExamData.ExamTitleName();

        m_curHistoryIndex = 0;
        textlistHistory.Clear();

        // States other than the three rounds leave timer and category visibility untouched.
        if (ExamData.m_state == ExamData.ExamState.ROUND1)
        {
            labelTimeRound2.gameObject.SetActive(false);
            labelTimeRound3.gameObject.SetActive(false);
            objCategory.SetActive(false);
        }
        else
        if (ExamData.m_state == ExamData.ExamState.ROUND2)
        {
            labelTimeRound2.gameObject.SetActive(true);
            labelTimeRound3.gameObject.SetActive(false);
            if (ExamData.m_category >= 0 && ExamData.m_category < m_categorySpriteNames.Length)
            {
                objCategory.SetActive(true);
                sprCategory.spriteName = m_categorySpriteNames[ExamData.m_category];
            }
        }
        else if (ExamData.m_state == ExamData.ExamState.ROUND3)
        {
            labelTimeRound2.gameObject.SetActive(false);
            labelTimeRound3.gameObject.SetActive(true);
            if (ExamData.m_category >= 0 && ExamData.m_category < m_categorySpriteNames.Length)
            {
                objCategory.SetActive(true);
                sprCategory.spriteName = m_categorySpriteNames[ExamData.m_category];
            }
        }

        UpdateWindow();
	}

    /// <summary>
    /// ROUNDFINISH serves both an early round 1 failure and failures in rounds 2 and 3.
    /// </summary>
    public enum WINDOWTYPE
    {
        QUESTION,            // 问答窗口
        ROUND1FAIL,          // 初级考试失败
        ROUND1SUCCESS,       // 初级考试通过
        ROUND2FINISH,        // 中级考试完成
        ROUND3FINISH,        // 高级考试完成
        ROUNDFINISH,         // 通用完成轮次窗口
    }

    void FixedUpdate()
    {
        if (ExamData.m_state == ExamData.ExamState.ROUND2)
        {
            string fmtTimeString = string.Empty;
            // Round 2 counts up from the start time. Example: 3725 s gives 1 hour, leaving 125,
            // then 2 minutes, leaving 5 seconds. The tests are strict, so exactly 3600 s shows as
            // 60 minutes and exactly 60 s as 60 seconds.
            long time = Utils.GetLocalSeconds() - ExamData.m_clientStartAnswerTime;
            if (time > 3600)
            {
                int m = (int)(time / 3600);
                fmtTimeString += StrDictionary.GetClientDictionaryString("#{1687}", m);
                time -= m * 3600;
            }

            if (time > 60)
            {
                int m = (int)(time / 60);
                fmtTimeString += StrDictionary.GetClientDictionaryString("#{1688}", m);
                time -= m * 60;
            }
            fmtTimeString += StrDictionary.GetClientDictionaryString("#{1689}", time);

            labelTimeRound2.text = StrDictionary.GetDicByID(1686) + fmtTimeString;
        }
        else
        if (ExamData.m_state == ExamData.ExamState.ROUND3)
        {
            // Round 3 counts down to the stored end time, clamped at 0 and shown in seconds only.
            long time = ExamData.m_clientLeftTime - Utils.GetLocalSeconds();
            if (time < 0)
            {
                time = 0;
            }
            labelTimeRound3.text = StrDictionary.GetDicByID(2323) + StrDictionary.GetClientDictionaryString("#{1689}", time);
        }
    }

    // 根据收到的不同答案显示
    public void FreshWindow()
    {
        // 如果是在show结果，则要等结果显示完成
        if (m_bSendingAnswer)
        {
            // The reply to this window's own answer first shows the result, then redraws after the
            // coroutine's wait.
            StartCoroutine(ShowNextQuestion());
        }
        else
        {
            m_bSendingAnswer = false;
            UpdateWindow();
        }
    }

    IEnumerator ShowNextQuestion()
    {
        // 更新当前做答的状态
        ShowCurrentResult();
        // m_bSendingAnswer stays set during this wait, so clicks on the marked answers are
        // ignored.
        yield return new WaitForSeconds(1.0f);
        m_bSendingAnswer = false;
        UpdateWindow();
    }

    void UpdateWindow()
    {
        // The history is rebuilt before the panel switch, in every state.
        UpdateHistory();

        // States matching no branch, such as NOTBEGIN, leave the panels as they were.
        if (ExamData.m_state == ExamData.ExamState.ROUND1 ||
            ExamData.m_state == ExamData.ExamState.ROUND2 ||
            ExamData.m_state == ExamData.ExamState.ROUND3)
        {
            ShowWindow(WINDOWTYPE.QUESTION);

            // 显示下一题
            UpdateNextQuestion();
        }
        else 
        if (ExamData.m_state == ExamData.ExamState.PREPAREROUND2)
        {
            ShowWindow(WINDOWTYPE.ROUND1SUCCESS);   // 显示通过界面
        }
        else if(ExamData.m_state == ExamData.ExamState.FAILROUND1)
        {
            // 如果还没有完成，则是答错了
            if (ExamData.m_questionIndex < ExamData.m_questionCount)
            {
                // The general panel is used here; a round 1 failure with every question answered
                // gets the dedicated fail panel below.
                ShowWindow(WINDOWTYPE.ROUNDFINISH);     // 显示失败界面
            }
            else
            {
	            ShowWindow(WINDOWTYPE.ROUND1FAIL);      // 显示失败界面
            }
        }
        else
        if (ExamData.m_state == ExamData.ExamState.FAILROUND2 ||
            ExamData.m_state == ExamData.ExamState.FAILROUND3)
        {
            ShowWindow(WINDOWTYPE.ROUNDFINISH);         
        }
        else
        if (ExamData.m_state == ExamData.ExamState.FINISHROUND2)
        {
            ShowWindow(WINDOWTYPE.ROUND2FINISH);        
        }
        else
        if (ExamData.m_state == ExamData.ExamState.FINISHALL)
        {
            ShowWindow(WINDOWTYPE.ROUND3FINISH);        
        }

        // 显示正确率
        if (ExamData.m_questionIndex >= 0)
        {
            labelCorrectRate.text = StrDictionary.GetClientDictionaryString("#{1662}", ExamData.GetCorrectRate());
            labelQuestionNum.text = StrDictionary.GetClientDictionaryString("#{1663}", ExamData.m_questionIndex + 1);
        }
    }

    //////////////////////////////////////////////
    // 回答问题
    //////////////////////////////////////////////
    public void OnClickAnswerItem(GameObject item)
    {
        if (m_bSendingAnswer)
        {
            return;
        }

        int index = -1;
        // A non-numeric name leaves index at 0, since TryParse writes 0 on failure.
        int.TryParse(item.name, out index);

        // 设置状态
        for (int i = 0; i < answerItems.Length; ++i)
        {
            // Items are matched by name, so the clicked item and any item sharing its name become
            // selected and the rest unselected.
            answerItems[i].SetSelectState(answerItems[i].name == item.name ? ExamAnswerItem.SelectState.SELECT : ExamAnswerItem.SelectState.UNSELECT);
        }

        // Set before sending so a second click cannot send another answer before the result
        // arrives.
        m_bSendingAnswer = true;

        // 发送回答包
        CG_EXAM_ANSWERQUESTION_PAK answerPak = new CG_EXAM_ANSWERQUESTION_PAK();
        answerPak.data.answer.Add(index);
        // Ties the answer to the question the window currently shows.
        answerPak.data.questionIndex = ExamData.m_questionIndex;
        answerPak.SendPacket();
    }

    //////////////////////////////////////////////
    // 界面显示
    //////////////////////////////////////////////
	public void UpdateHistory()
	{
		// One mark per question: items past m_questionCount are hidden, answered questions show
		// right or wrong, the current one is highlighted and the rest are blank. The answered
		// check wins over the current one.
		for (int i = 0; i < signItems.Length; ++i)
		{
			if (i < ExamData.m_questionCount)
			{
				signItems[i].gameObject.SetActive(true);

				// 如果是已经回答过的
				if (ExamData.m_rewardList != null && i < ExamData.m_rewardList.Count)
				{
					if (ExamData.m_rewardList[i].isCorrect)
					{
						signItems[i].SetState(ExamSignItem.IconState.RIGHT);
					}
					else
					{
						signItems[i].SetState(ExamSignItem.IconState.WRONG);
					}
				}
				else
				if (i == ExamData.m_questionIndex)
				{
					signItems[i].SetState(ExamSignItem.IconState.CURRENT);
				}
				else
				{
					signItems[i].SetState(ExamSignItem.IconState.NONE);
				}
			}
			else
			{
				signItems[i].gameObject.SetActive(false);
			}
		}

		// 通用历史显示
		if (m_curHistoryIndex > ExamData.m_rewardList.Count)
		{
			m_curHistoryIndex = 0;
            textlistHistory.Clear();
		}
		
		for(int i=m_curHistoryIndex ; i<ExamData.m_rewardList.Count ; ++i)
		{
			ProtobufPacket.EXAMREWARD da = ExamData.m_rewardList[i];
			// A null entry is skipped but still counted, since the index is set to the list length
			// at the end.
			if( da == null)
				 continue;

			textlistHistory.Add(StrDictionary.GetClientDictionaryString("#{1663}", i+1));
			textlistHistory.Add( !da.isCorrect ? StrDictionary.GetDicByID(1666) : StrDictionary.GetDicByID(1671) );

			if(da.has_exp)
				 textlistHistory.Add(StrDictionary.GetClientDictionaryString("#{1667}", da.exp));
			if(da.has_silverCoin)
				 textlistHistory.Add(StrDictionary.GetClientDictionaryString("#{1668}", da.silverCoin));

			// 找到装备物品的名字
			for(int k=0; k<da.itemID.Count ; ++k)
			{
				// itemCount is read in step with itemID; items missing from the table add no line.
				Tab_CommonItem item = TableManager.GetCommonItemByID(da.itemID[k], 0);
				if(item != null)
					textlistHistory.Add( StrDictionary.GetClientDictionaryString("#{1670}", item.Name + " x " + da.itemCount[k] ) );
			}
		}

		// 使滚动条处于最下面
		textlistHistory.scrollValue = 1.0f;
		m_curHistoryIndex = ExamData.m_rewardList.Count;
	}

	/// <summary>
	/// Does nothing before any reward exists. Wrong marks are applied after right ones, so an index
	/// in both lists ends up marked wrong; indices outside the answer items are ignored.
	/// </summary>
	void ShowCurrentResult()
	{
		int count = ExamData.m_rewardList.Count;
		if (count == 0)
		{
			return;
		}

		for (int i = 0; i < ExamData.m_rightAnswers.Count; ++i)
		{
			int x = ExamData.m_rightAnswers[i];
			if (x >= 0 && x < answerItems.Length)
			{
				answerItems[x].SetCorrectState(ExamAnswerItem.CorrectState.CORRECT);
			}
		}

		for (int i = 0; i < ExamData.m_errorAnswers.Count; ++i)
		{
			int x = ExamData.m_errorAnswers[i];
			if (x >= 0 && x < answerItems.Length)
			{
				answerItems[x].SetCorrectState(ExamAnswerItem.CorrectState.WRONG);
			}
		}
	}

    void UpdateNextQuestion()
    {
        // 设置问题内容
        labelQuestion.text = ExamData.m_question;

        // 设置答案
        for (int i = 0; i < answerItems.Length; ++i)
        {
            // Each shown answer is reset to unmarked and unselected, clearing the previous
            // question's result.
            if (i < ExamData.m_answers.Count)
            {
                answerItems[i].gameObject.SetActive(true);
                answerItems[i].SetAnswer(ExamData.m_answers[i]);
                answerItems[i].SetCorrectState(ExamAnswerItem.CorrectState.NONE);
                answerItems[i].SetSelectState(ExamAnswerItem.SelectState.UNSELECT);
            }
            else
            {
                // Surplus answer items are hidden here.
                answerItems[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Activates exactly one of the six panels, the one matching windowType.
    /// </summary>
    void ShowWindow(WINDOWTYPE windowType)
    {
        objQuestionZone.SetActive(windowType == WINDOWTYPE.QUESTION);
        objRound1Success.SetActive(windowType == WINDOWTYPE.ROUND1SUCCESS);
        objRound1Fail.SetActive(windowType == WINDOWTYPE.ROUND1FAIL);
        objRound2Finish.SetActive(windowType == WINDOWTYPE.ROUND2FINISH);
        objRound3Finish.SetActive(windowType == WINDOWTYPE.ROUND3FINISH);
        objRoundOver.SetActive(windowType == WINDOWTYPE.ROUNDFINISH);
    }

    public void OnClickCloseWindow()
    {
        UIManager.CloseUI(UIInfo.ExamRoot);
    }

    ////////////////////////////////////////
    // 结束失败界面
    ////////////////////////////////////////
    public void OnClickEnterRound2()
    {
        // 打开类型选择
        if (null != UIControllerBase<ExamController>.Instance())
        {
            // Does nothing when no ExamController instance exists.
            UIControllerBase<ExamController>.Instance().OpenCategoryWindow();
        }
    }
}
