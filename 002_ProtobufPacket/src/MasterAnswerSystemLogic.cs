/*
 * Runs the master-pupil questionnaire: it shows a question, builds one MasterAnswerItemLogic per
 * answer and collects the label ids the chosen answers mark into m_AnswerLbResult. When the last
 * answer is confirmed, FinishAnswerQuestion sends those labels to the server; the result returns
 * through SaveSelfLbsRet. The CF_MASTERPUPIL_ANSWERREWARD flag decides whether the reward preview
 * is built on enable, whether the claim panel appears after a successful save, and whether
 * finishing closes the panel right away. The next-question button's label doubles as state: once
 * it reads the finish text, further clicks are ignored until OnEnable resets it.
 */
using UnityEngine;

using Games.LogicObj;
using Games.Table;
using Games;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Item;
using ProtobufPacket;

/// <summary>
/// 师徒答题系统.
/// </summary>
public class MasterAnswerSystemLogic : MonoBehaviour {
	//答题ID由来.
	private const int m_MasterStartQuestionID = 1;
	/// <summary>
	/// Both masters and pupils start at question 1, so the level choice made by
	/// FindMasterAndPupilLogic does not change the first question.
	/// </summary>
	private const int m_PupilStartQuestionID = 1;
	//-------------------------------------------------------------------------
	//外部可配置属性.---------------------------------------------------------
	public UILabel m_QuestionContent;					//问题的标题文字

	public GameObject m_AnswerContentItemRes;			//答案内容item资源.
	public UIGrid m_AnswerItemsRoot;					//答案根节点.

	public UILabel m_NextQuestionBtnLb;					//下一个问题Btn.

	public GameObject m_ShowRewardPanel;				//显示奖励的物品.
	public GameObject m_GetRewardPanel;					//可领取奖励界面.

	public UIGrid m_AnswerRewardRootShow;				//奖励root.
	public UIGrid m_AnswerRewardRoot;					//奖励root.
	public KnapsackItem m_AnswerRewardItemRes;			//奖励资源.
	//-------------------------------------------------------------------------
	//内部属性.---------------------------------------------------------------
	private MasterAnswerItemLogic m_CurSelectedAnswer = null;		//当前问题项.
	/// <summary>
	/// Label ids marked by chosen answers, without duplicates; cleared each time the questionnaire
	/// starts.
	/// </summary>
	private List<int> m_AnswerLbResult = new List<int>();			//问题选项项.
	/// <summary>
	/// Set by InitAnswerItemLogic and used to close this panel on finish or close.
	/// </summary>
	private FindMasterAndPupilLogic m_FindMasterLogicIns = null;	//父界面类.
	//-------------------------------------------------------------------------
	// Use this for initialization
	void OnEnable () 
	{
		m_AnswerRewardRoot.gameObject.SetActive(false);
		m_GetRewardPanel.SetActive(false);

		// With the flag set the reward preview stays hidden; otherwise it is shown and filled by
		// InitRewardItems.
		if(PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_MASTERPUPIL_ANSWERREWARD))
		{
			m_ShowRewardPanel.gameObject.SetActive(false);
		}
		else
		{
			m_ShowRewardPanel.gameObject.SetActive(true);
			InitRewardItems();
		}

		m_CurSelectedAnswer = null;

		// Resetting the label to text 5501 re-enables OnClickNextQuestion, which stops once the
		// label reads the finish text.
		m_NextQuestionBtnLb.text = StrDictionary.GetDicByID(5501);
	}
	/// <summary>
	/// 初始化问卷.
	/// </summary>
	/// <param name="masterOrPupil">If set to <c>true</c> master or pupil.</param>
	/// <param name="ins">Instance.</param>
	public void InitAnswerItemLogic(bool masterOrPupil,FindMasterAndPupilLogic ins)
	{
		m_AnswerLbResult.Clear();
		m_FindMasterLogicIns = ins;

		int iStartQuestionID = masterOrPupil ? m_MasterStartQuestionID : m_PupilStartQuestionID;
		ShowQuestion(iStartQuestionID);
	}

	/// <summary>
	/// 查询问题.
	/// </summary>
	/// <param name="questionId">Question identifier.</param>
	public void ShowQuestion(int questionId)
	{
		// An unknown question id changes nothing on screen.
		Tab_MasterAndPupilQuestion questionItem = TableManager.GetMasterAndPupilQuestionByID(questionId, 0);
		if(questionItem != null)
		{
			//先清理界面.
			Utils.CleanGrid(m_AnswerItemsRoot.gameObject);
			//问题文字根据问题ID查询.
			m_QuestionContent.text = questionItem.QuestionContent;
			
			int iNumAnswer = questionItem.getAnswerCount();
			// count advances only when an item is created; i walks the answer slots and
			// limits the loop to iNumAnswer passes.
			for (int i = 0, count = 0; count < iNumAnswer && i < iNumAnswer; i++)
			{
				// Negative slots are skipped. Example with answers 5, -1, 7: slot 0 creates item
				// count 0 shown as "1", slot 1 is skipped, slot 2 creates count 1 shown as "2".
				if(questionItem.GetAnswerbyIndex(i) < 0)
				{
					continue;
				}
				
				GameObject go = AssetManager.InstantiateObjToParent(m_AnswerContentItemRes,
				                                     m_AnswerItemsRoot.gameObject.transform, (count + 1000).ToString());
				if (go != null )
				{
					MasterAnswerItemLogic answerItem = go.GetComponent<MasterAnswerItemLogic>();
					if (null != answerItem)
					{
						answerItem.InitAnsewerById(questionItem.GetAnswerbyIndex(i),this,count);
						count ++;//计数.
					}
				}
			}
			//根据生成的界面重排序界面.
			m_AnswerItemsRoot.Reposition();	
		}
	}
	/// <param name="lableID">Lable I.</param>
	public void MarkLable(int lableID)
	{
		// Repeated labels from different answers are recorded once.
		if(!m_AnswerLbResult.Contains(lableID))
		{
			m_AnswerLbResult.Add(lableID);
		}
	}
	/// <summary>
	/// Finishes the answer question.
	/// </summary>
	public void FinishAnswerQuestion()
	{
		// With no labels collected nothing is sent and the panel stays open.
		if(m_AnswerLbResult.Count <= 0)
		{
			return;
		}
		//发送请求，保存用户标签.
		CG_UPDATE_MASTERPUPIL_LABLE_PAK packet = new CG_UPDATE_MASTERPUPIL_LABLE_PAK();
		for(int i = 0; i < m_AnswerLbResult.Count; i++)
		{
			packet.data.masterandpupillable.Add(m_AnswerLbResult[i]);
		}
		packet.SendPacket();

		// If the reward flag is already set the panel closes at once; otherwise it stays open so
		// SaveSelfLbsRet can offer the reward.
		if(PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_MASTERPUPIL_ANSWERREWARD))
		{
			if(m_FindMasterLogicIns != null)
			{
				m_FindMasterLogicIns.CloseAnswerPanel();
			}
		}
	}
	/// <summary>
	/// 保存标签成功——UI发成功请求.
	/// </summary>
	/// <param name="ret">Ret.</param>
	public void SaveSelfLbsRet(int ret)
	{
		// Only a result of 1 can open the claim panel, and only while the reward flag is not set.
		if(ret == 1)
		{
			Utils.CentreNotice("#{6297}");//师徒标签保存成功.
			if(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_MASTERPUPIL_ANSWERREWARD))
			{
				m_GetRewardPanel.gameObject.SetActive(true);
			}
		}
		else
		{
			Utils.CentreNotice("#{6297}");
		}
	}
	public void OnClickNextQuestion()
	{
		// The label is compared with text 6324, which ShowNextQuestionBtn(true) sets after the
		// last answer.
		if(m_NextQuestionBtnLb.text == StrDictionary.GetDicByID(6324) /*6324, 完成*/)
		{
			return;
		}
		//选择一个问题后进入下一个问题.
		if(m_CurSelectedAnswer == null)
		{
			Utils.CentreNotice("#{6296}");//请先选择一个问题再点击下一题.
			return;
		}
		// The selected answer applies its labels and moves on; see
		// MasterAnswerItemLogic.OnAnswerSelectd.
		m_CurSelectedAnswer.OnAnswerSelectd();
	}
	/// <summary>
	/// 显示下一题按钮.
	/// </summary>
	/// <param name="isToFinish">If set to <c>true</c> is to finish.</param>
	public void ShowNextQuestionBtn(bool isToFinish)
	{
		if(isToFinish)
		{
			m_NextQuestionBtnLb.text = StrDictionary.GetDicByID(6324);
		}
		else
		{
			//恢复初始状态的选中项.
			m_CurSelectedAnswer = null;
			// Clearing the selection means the next question needs a fresh click before the button
			// works again.
			m_NextQuestionBtnLb.text = StrDictionary.GetDicByID(5501);
		}
	}
	/// <param name="item">Item.</param>
	public void SetCurQuestionSelectedAnswer(MasterAnswerItemLogic item)
	{
		// A null item is ignored and the current selection stays.
		if(item == null)
		{
			return;
		}
		//remove old select 
		if(m_CurSelectedAnswer != null)
		{
			m_CurSelectedAnswer.SetAnswerSelected(false);
		}

		m_CurSelectedAnswer = item;
		m_CurSelectedAnswer.SetAnswerSelected(true);
	}
	//-------------------------------------------------------------------
	/// <summary>
	/// A请求领奖.
	/// </summary>
	public void OnClickGetReward()
	{
		//请求领奖.
		CG_ASK_MASTERANSWER_REWARD_PAK packet = new CG_ASK_MASTERANSWER_REWARD_PAK();
		// The request carries a fixed parameter of 0.
		packet.data.@param = 0;
		packet.SendPacket();

		// Invoke finds the method by name, so the string must stay equal to ColseRewardPanel; it
		// runs 0.1 s after the request is sent.
		Invoke("ColseRewardPanel",0.1f);
	}
	private void ColseRewardPanel()
	{
		// Goes through the static accessor, which is null while the find panel is disabled, in
		// which case nothing closes.
		if(FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns() != null)
		{
			FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns().CloseRewardPanel();
		}
	}
	//-------------------------------------------------------------------
	/// <summary>
	/// 初次点时为做动画显示奖励物品.
	/// </summary>
	private void InitRewardItems()
	{
		// Activates the animated grid that OnEnable hid before filling it.
		m_AnswerRewardRoot.gameObject.SetActive(true);
		Utils.CleanGrid(m_AnswerRewardRootShow.gameObject);
		Utils.CleanGrid(m_AnswerRewardRoot.gameObject);

		int count = 0;
		int countAnime = 0;

		foreach (KeyValuePair<int, List<Tab_MasterAnswerReward>> kvp in TableManager.GetMasterAnswerReward())
		{
			if(kvp.Value.Count > 0)
			{
				// Each reward table key uses only its first row; keys with no rows or with an
				// invalid item id are skipped.
				Tab_MasterAnswerReward iter = kvp.Value[0];

				if (iter != null)
				{
					Item item = new Item();
					item.DataID = iter.RewardItemID;
					if(!item.IsValid())
					{
						continue;
					}
					GameObject go = AssetManager.InstantiateObjToParent(m_AnswerRewardItemRes.gameObject, m_AnswerRewardRootShow.gameObject.transform, (count + 1000).ToString());
					if (go != null )
					{
						KnapsackItem kItemLogic = go.GetComponent<KnapsackItem>();
						if (null != kItemLogic)
						{
							Item itemRewardItem = new Item();
							itemRewardItem.DataID = iter.RewardItemID;
							if(itemRewardItem.IsValid())
							{
								kItemLogic.Init_Item(itemRewardItem,new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips),false,iter.RewardItemCount.ToString(), false,false,false);
								count ++;
							}
						}
					}

					// Every valid reward also gets a second copy under the animated grid, counted
					// separately so its names stay contiguous.
					GameObject goDynamic = AssetManager.InstantiateObjToParent(m_AnswerRewardItemRes.gameObject, m_AnswerRewardRoot.gameObject.transform, (countAnime + 1000).ToString());
					if (goDynamic != null )
					{
						KnapsackItem kItemLogic = goDynamic.GetComponent<KnapsackItem>();
						if (null != kItemLogic)
						{
							Item itemRewardItem = new Item();
							itemRewardItem.DataID = iter.RewardItemID;
							if(itemRewardItem.IsValid())
							{
								kItemLogic.Init_Item(itemRewardItem,new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips),false,iter.RewardItemCount.ToString(),false,false,false);
								countAnime ++;
							}
						}
					}
				}
			}
		}

		// Both grids are laid out after all items exist.
		m_AnswerRewardRootShow.Reposition();
		m_AnswerRewardRoot.Reposition();
	}
	/// <summary>
	/// 关闭界面.
	/// </summary>
	public void OnClickCloseAnswerPanel()
	{
		//通知fartherLogic界面
		if(m_FindMasterLogicIns != null)
		{
			// Closing is done by the parent panel, and only if InitAnswerItemLogic set it.
			m_FindMasterLogicIns.CloseAnswerPanel();
		}
	}
}
