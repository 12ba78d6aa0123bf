/*
 * Shows one answer option of a master-pupil question and passes clicks back to its
 * MasterAnswerSystemLogic parent. A click only marks the option as selected; OnAnswerSelectd,
 * called by the parent's next-question button, applies the answer. It first marks every label tag
 * of the answer, then either shows the next question or finishes the questionnaire, depending on
 * the answer row's next-question id.
 */
using UnityEngine;

using Games;
using Games.Item;
using Games.LogicObj;
using Games.Events;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 师徒答题选项.
/// </summary>
public class MasterAnswerItemLogic : MonoBehaviour {
	//------------------------------------------------------------
	public UILabel m_AnswerIndex;		//答案序号
	public UILabel m_AnswerContent;		//答案内容
	
	public UISprite m_AnswerSelected;	//选中标记;
	//------------------------------------------------------------
	//内部属性.
	private int m_AnswerId;
	private MasterAnswerSystemLogic m_FatherLogicIns = null;
	private Tab_MasterAndPupilAnswer m_AnswerTableLine = null;
	//------------------------------------------------------------
	/// <summary>
	/// 对外接口.
	/// </summary>
	/// <param name="answerId">Answer identifier.</param>
	public void InitAnsewerById(int answerId,MasterAnswerSystemLogic ins,int index)
	{
		// The parent is stored before the table look-up, so clicks still reach it even when the
		// row is missing.
		m_AnswerId = answerId;
		m_FatherLogicIns = ins;
		m_AnswerSelected.gameObject.SetActive(false);
		
		// If the row is missing the labels stay unchanged and the row field is not set, so
		// OnAnswerSelectd then does nothing.
		Tab_MasterAndPupilAnswer answerItem = TableManager.GetMasterAndPupilAnswerByID(answerId, 0);
		if(answerItem != null)
		{
			// Shows a 1-based number: index 0 displays "1".
			m_AnswerIndex.text = (index + 1).ToString();
			m_AnswerContent.text = answerItem.AnswerContent;
			
			m_AnswerTableLine = answerItem;
		}
	}
	public void OnClickAnswer()
	{
		if (m_FatherLogicIns != null)
		{
			m_FatherLogicIns.SetCurQuestionSelectedAnswer(this);
		}
	}
	/// <param name="isSelected">If set to <c>true</c> is selected.</param>
	public void SetAnswerSelected(bool isSelected)
	{
		m_AnswerSelected.gameObject.SetActive(isSelected);
	}
	public void OnAnswerSelectd()
	{
		if(m_AnswerTableLine != null && m_FatherLogicIns != null)
		{
			//标记上该答案得到的标记项.
			for(int i = 0; i < m_AnswerTableLine.getAnswerTagCount();i++)
			{
				// Tag slots holding -1 are skipped.
				if(m_AnswerTableLine.GetAnswerTagbyIndex(i) != -1)
				{
					m_FatherLogicIns.MarkLable(m_AnswerTableLine.GetAnswerTagbyIndex(i));
				}
			}
			//如果有下个问题显示下个问题.
			int iNextQuestionID = m_AnswerTableLine.AnswerNextQuestionId;
			// A next id of -1 marks the last question, which ends the questionnaire instead.
			if(iNextQuestionID != -1)
			{
				//显示下个问题.
				ShowNextQuestion();
				//按钮显示下一题.
				m_FatherLogicIns.ShowNextQuestionBtn(false);
			}
			else
			{
				//请求.
				FinishAnswer();
				//按钮显示完成.
				m_FatherLogicIns.ShowNextQuestionBtn(true);
			}
		}
	}
	/// <summary>
	/// 显示下一个问题.
	/// </summary>
	public void ShowNextQuestion()
	{
		if(m_FatherLogicIns != null && m_AnswerTableLine != null)
		{
			int iNextQuestionID = m_AnswerTableLine.AnswerNextQuestionId;
			m_FatherLogicIns.ShowQuestion(iNextQuestionID);
		}
	}
	/// <summary>
	/// 该问题回答完毕！
	/// </summary>
	public void FinishAnswer()
	{
		if(m_FatherLogicIns != null)
		{
			m_FatherLogicIns.FinishAnswerQuestion();
		}
	}
	//------------------------------------------------------------
	
}
