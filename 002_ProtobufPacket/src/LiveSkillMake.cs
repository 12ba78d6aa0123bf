/*
 * Drives a Unity panel for making items from the LiveMake tables, grouped into four collapsible
 * categories: ring, amulet, necklace and jade. InitInfo builds one list entry per formula on its
 * first call, then opens the ring category. Each category toggle sets mCurType, shows experience
 * or mastery state, shows that category's entries and refreshes the cost and material slots for
 * mSelFormularId. A make request runs through MakeClick, MakeStep1Check, MakeStep2Check,
 * MakeStep3Check and RealAskMake. Confirmation dialogs can re-enter that chain at a later step.
 * The active state of m_UseBind and m_UseZhuan serves as toggle state, read by every item count
 * and by the outgoing packet.
 */
using UnityEngine;


using System.Collections.Generic;

using Games.Table;

using Games.GlobeDefine;

using Games.Item;



/// <summary>
/// MonoBehaviour whose public fields are scene references assigned in the Unity inspector; the
/// private fields below hold the panel's selection state.
/// </summary>
public class LiveSkillMake : MonoBehaviour

{

	/// <summary>
	/// For each category, the toggle methods show either Normal or Press, and show Unfold only
	/// together with Press.
	/// </summary>
	public GameObject m_RingNormal;

	public GameObject m_RingPress;

	public GameObject m_RingUnfold;



	public GameObject m_AmuletNormal;

	public GameObject m_AmuletPress;

	public GameObject m_AmuletUnfold;



	public GameObject m_JadeNormal;

	public GameObject m_JadePress;

	public GameObject m_JadeUnfold;



	public GameObject m_NecklaceNormal;

	public GameObject m_NecklacePress;

	public GameObject m_NecklaceUnfold;



	/// <summary>
	/// Parent transform for the instantiated formula entries; it is repositioned after entries are
	/// added, shown or hidden.
	/// </summary>
	public UITable m_LeftTable;

	public UIScrollView m_UIScrollLeft;

	public UISprite m_Progress;

	/// <summary>
	/// Shown only when the player holds no mastery skill, where it carries the experience progress
	/// bar.
	/// </summary>
	public GameObject m_JinduTiao;

	public UILabel m_ExpDesc;

	public UIButton m_JingJin;



	public UILabel m_CurJingJinShow;



	public UIButton m_MakeButton;



	/// <summary>
	/// The four material slots are filled by StufShow; MakeClick compares each slot's CurCount
	/// against its NeedCount.
	/// </summary>
	public LiveSkillStuffItem m_Stuf1;

	public LiveSkillStuffItem m_Stuf2;

	public LiveSkillStuffItem m_Draw;

	public LiveSkillStuffItem m_StufZhuan;

	public GameObject m_RadioZhuan;

	/// <summary>
	/// Its active state acts as the subjoin toggle: RealAskMake sends it as issubjoin, and
	/// MakeStep3Check reads it to decide whether the subjoin slot counts.
	/// </summary>
	public GameObject m_UseZhuan;



	public UISprite m_ProductIcon;

	public UILabel m_NeedStamina;

	public UILabel m_NeedCoin;

	public UILabel m_CurStamina;



	/// <summary>
	/// Its active state is the use-bound-items toggle. When active, counts come from
	/// GetItemCountByDataId; otherwise they come from GetNoneBindItemCountByDataId. RealAskMake
	/// sends the same state as isusebind.
	/// </summary>
	public GameObject m_UseBind;



	public GameObject m_JingJinFrame;

	public GameObject m_ZhuanJingFream;



	public GameObject m_SupDrawFold;

	public GameObject m_DrawList;



	public LiveSkillDrawItem m_DrawNormal;

	public LiveSkillDrawItem m_DrawJiPin;

	public LiveSkillDrawItem m_DrawShenPin;

	public GameObject m_NoCost;

		

	/// <summary>
	/// Template instantiated once per formula row under m_LeftTable.
	/// </summary>
	public GameObject m_FormularItem;



	/// <summary>
	/// Set by the four category methods; its int value is used as a type code, an index into
	/// MakeSkills, and the value compared with MasterySkills entries.
	/// </summary>
	private EMakeType mCurType;



	/// <summary>
	/// Selected Tab_LiveMake id; -1 means nothing is selected, and MakeClick, ShowProductTips and
	/// ShowFormualrMakeInfo stop on it.
	/// </summary>
	private int mSelFormularId = -1;



	/// <summary>
	/// Expanded flags for the four categories; opening one clears the other three, so at most one
	/// is true after an opening call.
	/// </summary>
	private bool mIsRingShow = false;

	private bool mIsAmulateShow = false;

	private bool mIsJadeShow = false;

	private bool mIsNecklaceShow = false;



	/// <summary>
	/// Entries keyed by Tab_LiveMake Id, one dictionary per category. Dictionary.Add throws if two
	/// rows of one type share an Id.
	/// </summary>
	private Dictionary<int, LiveSkillFormulaItem> mRingFormularList = new Dictionary<int, LiveSkillFormulaItem>();

	private Dictionary<int, LiveSkillFormulaItem> mAmuletFormularList = new Dictionary<int, LiveSkillFormulaItem>();

	private Dictionary<int, LiveSkillFormulaItem> mNecklaceFormularList = new Dictionary<int, LiveSkillFormulaItem>();

	private Dictionary<int, LiveSkillFormulaItem> mJadeFormularList = new Dictionary<int, LiveSkillFormulaItem>();



	/// <summary>
	/// Set by SubJoinContinue so the next packet sends issubjoin 0; cleared again at the start of
	/// MakeClick and after a packet is sent.
	/// </summary>
	private bool mIsIgnoreSubJoin = false;

	private bool mIsInit = false;



	/// <summary>
	/// Drawing item id shown in the m_Draw slot; ShowFormualrMakeInfo resets it to the formula's
	/// DrawingNormal, and DrawSelect changes it.
	/// </summary>
	private int mCurDrawId = -1;

	

	/// <summary>
	/// Refreshes stamina and turns the bind toggle on, then builds the list only on the first call.
	/// RingShowInfo toggles, so if the ring category is already expanded this call collapses it.
	/// </summary>
	public void InitInfo()

	{

		UpStamina();

		m_UseBind.SetActive(true);

		if (!mIsInit) 

		{

			InitFormuarList();

			mIsInit = true;

		}

		RingShowInfo();

	}



	/// <summary>
	/// Decides from the two config flags whether the drawing chooser appears. With m_IsZhuanSupDraw
	/// set, it appears only when the current type holds mastery. When shown, each of the three
	/// drawing grades is filled with its backpack count under the bind toggle. The dropdown list is
	/// always closed at the end.
	/// </summary>
	private void UpSupDrawFold()

	{

		bool isShow = false;

		if(GlobeVar._GameConfig.m_OpenSupDrawing)

		{

			if(GlobeVar._GameConfig.m_IsZhuanSupDraw)

			{

				int isZhuan = IsSkillZhuanJing((int)mCurType);

				if(isZhuan == 1)

				{

					isShow = true;

				}

			}

			else

			{

				isShow = true;

			}

		}

		m_SupDrawFold.SetActive(isShow);

		if(isShow)

		{

			Tab_LiveMake lm = TableManager.GetLiveMakeByID(mSelFormularId, 0);

			if(lm != null)

			{

				int count = 0;

				if(m_UseBind.activeSelf)

				{

					count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(lm.DrawingNormal);

				}

				else

				{

					count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(lm.DrawingNormal);

				}

				m_DrawNormal.InitInfo(lm.DrawingNormal, count, this, LiveSkillDrawItem.EDrawType.EDrawType_Normal);

				if(m_UseBind.activeSelf)

				{

					count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(lm.DrawingJiPin);

				}

				else

				{

					count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(lm.DrawingJiPin);

				}

				m_DrawJiPin.InitInfo(lm.DrawingJiPin, count, this, LiveSkillDrawItem.EDrawType.EDrawType_JiPin);

				if(m_UseBind.activeSelf)

				{

					count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(lm.DrawingShenPin);

				}

				else

				{

					count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(lm.DrawingShenPin);

				}

				m_DrawShenPin.InitInfo(lm.DrawingShenPin, count, this, LiveSkillDrawItem.EDrawType.EDrawType_ShenPin);

			}

		}

		m_DrawList.SetActive(false);

	}



	/// <summary>
	/// Scans every LiveMakeSkill row and returns the first one whose Type and IsZhuan both match,
	/// in dictionary enumeration order. It returns null when no row matches.
	/// </summary>
	private Tab_LiveMakeSkill GetMakeSkill(EMakeType type, int isZhuan)

	{

		Dictionary<int, List<Tab_LiveMakeSkill>> lmsDic = TableManager.GetLiveMakeSkill();

		foreach(List<Tab_LiveMakeSkill> lms in lmsDic.Values)

		{

			foreach(Tab_LiveMakeSkill lm in lms)

			{

				if(lm.Type == (int)type && lm.IsZhuan == isZhuan)

				{

					return lm;

				}

			}

		}

		return null;

	}



	/// <summary>
	/// Instantiates one entry per LiveMake row whose icon item exists in the item table. Each entry
	/// is filed into the dictionary for its type.
	/// </summary>
	private void InitFormuarList()

	{

		Dictionary<int, List<Tab_LiveMake>> lmsDic = TableManager.GetLiveMake();

		// Running counter appended to each instance name. For example, the third instantiated row
		// with type 0 is named "1Ring102". Rows skipped by continue do not advance it.
		int num = 100;

		string prefabNum = string.Empty;

		foreach(List<Tab_LiveMake> lms in lmsDic.Values)

		{

			foreach(Tab_LiveMake lm in lms)

			{

				Tab_CommonItem ci = TableManager.GetCommonItemByID(lm.IconItem, 0);

				if(ci == null)

					continue;



				// With m_bOpenSamsaraShow off, rows whose icon item requires a level above
				// SAMSARA_1_MAX_LEVEL are left out of the list entirely.
				if(!GlobeVar._GameConfig.m_bOpenSamsaraShow)

				{

					if(ci.MinLevelRequire > GlobeVar.SAMSARA_1_MAX_LEVEL)

						continue;

				}



				// Type codes map as 0 ring, 2 amulet, 1 necklace, 3 jade; the digit prefix in the
				// name follows the display order instead.
				switch (lm.Type)

				{

				case 0:

					prefabNum = "1Ring" + num;

					break;

				case 2:

					prefabNum = "2Amulet" + num;

					break;

				case 1:

					prefabNum = "3Necklace" + num;

					break;

				case 3:

					prefabNum = "4Jade" + num;

					break;

				}

				GameObject item = AssetManager.InstantiateObjToParent(m_FormularItem, m_LeftTable.gameObject.transform, prefabNum);

				if(item != null)

				{

					LiveSkillFormulaItem lsff = item.GetComponent<LiveSkillFormulaItem>();

					if(lsff != null)

					{

						lsff.InitFormularInfo(lm.Name, lm.Id, this);

						switch (lm.Type)

						{

						case 0:

							mRingFormularList.Add(lm.Id, lsff);

							break;

						case 2:

							mAmuletFormularList.Add(lm.Id, lsff);

							break;

						case 1:

							mNecklaceFormularList.Add(lm.Id, lsff);

							break;

						case 3:

							mJadeFormularList.Add(lm.Id, lsff);

							break;

						}

					}

				}



				++num;

			}

		}

		// Repositioned once after all children exist rather than per instance.
		m_LeftTable.Reposition();

		m_UIScrollLeft.ResetPosition();

	}



	/// <summary>
	/// Returns 1 or 0 rather than bool, because callers pass or compare the result as the IsZhuan
	/// column value. Slots holding -1 are empty and skipped.
	/// </summary>
	private int IsSkillZhuanJing(int skilltype)

	{

		for(int i=0; i<GameManager.PlayerDataPool.MasterySkills.Length; ++i)

		{

			if(GameManager.PlayerDataPool.MasterySkills[i] != -1)

			{

				if(GameManager.PlayerDataPool.MasterySkills[i] == skilltype)

				{

					return 1;

				}

			}

		}



		return 0;

	}



	/// <summary>
	/// Returns the first non-empty mastery slot, or -1 when every slot is -1.
	/// </summary>
	private int GetZhuanJingSkillId()

	{

		for(int i=0; i<GameManager.PlayerDataPool.MasterySkills.Length; ++i)

		{

			if(GameManager.PlayerDataPool.MasterySkills[i] != -1)

			{

				return GameManager.PlayerDataPool.MasterySkills[i];

			}

		}



		return -1;

	}



	/// <summary>
	/// Maps type codes 0 to 3 to their names and wraps the name in string #{4291}; any other id
	/// yields an empty string.
	/// </summary>
	private string GetZhuanJingStrById(int skillid)

	{

		string tempStr = string.Empty;

		switch(skillid)

		{

		case 0:

			tempStr = StrDictionary.GetClientDictionaryString("#{2152}");

			break;

		case 1:

			tempStr = StrDictionary.GetClientDictionaryString("#{2155}");

			break;

		case 2:

			tempStr = StrDictionary.GetClientDictionaryString("#{2153}");

			break;

		case 3:

			tempStr = StrDictionary.GetClientDictionaryString("#{2154}");

			break;

		}

		if(tempStr == string.Empty)

		{

			return string.Empty;

		}

		return StrDictionary.GetClientDictionaryString("#{4291}", tempStr);

	}



	/// <summary>
	/// Number of non-empty mastery slots; SkillLevelUp refuses when this is 1 or more.
	/// </summary>
	private int GetZhuanSkillCount()

	{

		int count = 0;



		for(int i=0; i<GameManager.PlayerDataPool.MasterySkills.Length; ++i)

		{

			if(GameManager.PlayerDataPool.MasterySkills[i] != -1)

			{

				count++;

			}

		}



		return count;

	}



	/// <summary>
	/// Has three cases. If the current type holds mastery, the mastery frame is shown and the
	/// subjoin toggle is turned on. If a different type holds mastery, the level-up button is
	/// disabled and that type's name is shown. With no mastery, the progress bar shows
	/// MakeSkills[type] over MasteryExp: 30 of 120 fills 0.25. The make button is enabled or
	/// disabled by OpenLevel only in that last case.
	/// </summary>
	private void ShowExpInfo(EMakeType type)

	{

		int skillid = GetZhuanJingSkillId();

		if(skillid != -1)

		{

			if((int)type == skillid)

			{

				m_JingJinFrame.SetActive(false);

				m_ZhuanJingFream.SetActive(true);

				m_UseZhuan.SetActive(true);

			}

			else

			{

				m_JingJinFrame.SetActive(true);

				m_ZhuanJingFream.SetActive(false);

				m_JinduTiao.SetActive(false);

				m_JingJin.isEnabled = false;

				m_CurJingJinShow.text = GetZhuanJingStrById(skillid);

				m_CurJingJinShow.gameObject.SetActive(true);

			}

		}

		else

		{

			m_ZhuanJingFream.SetActive(false);

			m_JinduTiao.SetActive(true);

			m_JingJin.gameObject.SetActive(true);

			m_CurJingJinShow.gameObject.SetActive(false);

			Tab_LiveMakeSkill lm = GetMakeSkill(type, 0);

			if(lm == null)

			{



				return;

			}

			int curExp = 0;

			// An out-of-range type leaves curExp at 0 instead of throwing.
			if((int)type >= 0 && (int)type < GameManager.PlayerDataPool.MakeSkills.Length)

			{

				curExp = GameManager.PlayerDataPool.MakeSkills[(int)type];

			}



			int maxExp = lm.MasteryExp;

			// A MasteryExp of 0 or less gives an empty bar, which also avoids dividing by zero.
			if(maxExp > 0)

			{

				m_Progress.fillAmount =  (float)curExp / (float)maxExp;

			}

			else

			{

				m_Progress.fillAmount = 0;

			}



			m_ExpDesc.text = StrDictionary.GetClientDictionaryString("#{2157}", curExp, maxExp);

			if(ObjManager.MainPlayer != null)

			{

				if(ObjManager.MainPlayer.Level < lm.OpenLevel)

				{

					m_MakeButton.isEnabled = false;

				}

				else

				{

					m_MakeButton.isEnabled = true;

				}

			}

		}

	}



	private void HideFormular(ref Dictionary<int, LiveSkillFormulaItem> list)

	{

		foreach(KeyValuePair<int, LiveSkillFormulaItem> lpair in list)

		{

			lpair.Value.gameObject.SetActive(false);

		}

	}



	/// <summary>
	/// Shows or hides the entries of one type. When showing, it asks the first entry in enumeration
	/// order to select itself and hides the other three lists. When hiding, the other lists are
	/// left as they are.
	/// </summary>
	private void ShowFormular(EMakeType type, bool isActive)

	{

		bool isSelectFirst = false;

		switch(type)

		{

		case EMakeType.EMAKETYPE_RING:

		{

			foreach(KeyValuePair<int, LiveSkillFormulaItem> lpair in mRingFormularList)

			{

				lpair.Value.gameObject.SetActive(isActive);

				if(isActive && !isSelectFirst)

				{

					lpair.Value.SelectFormualr();

					isSelectFirst = true;

				}

			}

			if(isActive)

			{

				HideFormular(ref mAmuletFormularList);

				HideFormular(ref mJadeFormularList);

				HideFormular(ref mNecklaceFormularList);

			}

		}

			break;

		case EMakeType.EMAKETYPE_AMULET:

		{

			foreach(KeyValuePair<int, LiveSkillFormulaItem> lpair in mAmuletFormularList)

			{

				lpair.Value.gameObject.SetActive(isActive);

				if(isActive && !isSelectFirst)

				{

					lpair.Value.SelectFormualr();

					isSelectFirst = true;

				}

			}

			if(isActive)

			{

				HideFormular(ref mRingFormularList);

				HideFormular(ref mJadeFormularList);

				HideFormular(ref mNecklaceFormularList);

			}

		}

			break;

		case EMakeType.EMAKETYPE_JADEPENDANT:

		{

			foreach(KeyValuePair<int, LiveSkillFormulaItem> lpair in mJadeFormularList)

			{

				lpair.Value.gameObject.SetActive(isActive);

				if(isActive && !isSelectFirst)

				{

					lpair.Value.SelectFormualr();

					isSelectFirst = true;

				}

			}

			if(isActive)

			{

				HideFormular(ref mRingFormularList);

				HideFormular(ref mAmuletFormularList);

				HideFormular(ref mNecklaceFormularList);

			}

		}

			break;

		case EMakeType.EMAKETYPE_NECKLACE:

		{

			foreach(KeyValuePair<int, LiveSkillFormulaItem> lpair in mNecklaceFormularList)

			{

				lpair.Value.gameObject.SetActive(isActive);

				if(isActive && !isSelectFirst)

				{

					lpair.Value.SelectFormualr();

					isSelectFirst = true;

				}

			}

			if(isActive)

			{

				HideFormular(ref mRingFormularList);

				HideFormular(ref mAmuletFormularList);

				HideFormular(ref mJadeFormularList);

			}

		}

			break;

		}

		

		m_LeftTable.Reposition();

		m_UIScrollLeft.ResetPosition();

	}



	/// <summary>
	/// Fills the four slots: materials at index 0 and 1, the drawing in mCurDrawId with a need of
	/// 1, and the subjoin material. Each owned count follows the bind toggle. A null row, as
	/// UseBindClick passes when nothing is selected, leaves the slots unchanged.
	/// </summary>
	private void StufShow(Tab_LiveMake lm)

	{

		if(lm == null)

		{

			return;

		}





		int stufid = lm.GetStuffIDbyIndex(0);

		int count = 0;

		if(m_UseBind.activeSelf)

		{

			count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(stufid);

		}

		else

		{

			count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(stufid);

		}

		m_Stuf1.InitStufItem(stufid, count, lm.GetStuffCountbyIndex(0));



		stufid = lm.GetStuffIDbyIndex(1);

		if(m_UseBind.activeSelf)

		{

			count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(stufid);

		}

		else

		{

			count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(stufid);

		}

		m_Stuf2.InitStufItem(stufid, count, lm.GetStuffCountbyIndex(1));



		stufid = mCurDrawId;

		if(m_UseBind.activeSelf)

		{

			count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(stufid);

		}

		else

		{

			count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(stufid);

		}

		m_Draw.InitStufItem(stufid, count, 1);



		stufid = lm.SubjoinStufId;

		if(m_UseBind.activeSelf)

		{

			count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(stufid);

		}

		else

		{

			count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(stufid);

		}

		m_StufZhuan.InitStufItem(stufid, count, lm.SubjoinStufCount);

	}



	/// <summary>
	/// Resets the drawing slot to the normal drawing before filling the material slots, so a newly
	/// shown formula always starts on DrawingNormal.
	/// </summary>
	private void ShowFormualrMakeInfo(int id)

	{

		if(id == -1)

			return;

		Tab_LiveMake lm = TableManager.GetLiveMakeByID(id, 0);

		if(lm != null)

		{

			mCurDrawId = lm.DrawingNormal;

			StufShow(lm);

			m_NeedCoin.text = lm.Money.ToString();

			m_NeedStamina.text = lm.Stamina.ToString();

			Tab_CommonItem ci = TableManager.GetCommonItemByID(lm.IconItem, 0);

			if(ci != null)

			{

				Item.SetIcon(m_ProductIcon, ci.Atlas, ci.Icon);

			}

		}

	}



	/// <summary>
	/// Ignores a repeat of the current id. The previous selection is searched in all four lists,
	/// because it may belong to another category. The new id is highlighted only if it is in the
	/// current type's list, then costs and the drawing chooser are refreshed.
	/// </summary>
	public void FormularBeSelect(int makeid)

	{

		if(mSelFormularId == makeid)

			return;



		if(mRingFormularList.ContainsKey(mSelFormularId))

		{

			mRingFormularList[mSelFormularId].SetSelectState(false);

		}

		else if (mAmuletFormularList.ContainsKey(mSelFormularId))

		{

			mAmuletFormularList[mSelFormularId].SetSelectState(false);

		}

		else if(mJadeFormularList.ContainsKey(mSelFormularId))

		{

			mJadeFormularList[mSelFormularId].SetSelectState(false);

		}

		else if(mNecklaceFormularList.ContainsKey(mSelFormularId))

		{

			mNecklaceFormularList[mSelFormularId].SetSelectState(false);

		}



		mSelFormularId = makeid;

		switch(mCurType)

		{

		case EMakeType.EMAKETYPE_RING:

			if(mRingFormularList.ContainsKey(mSelFormularId))

			{

				mRingFormularList[mSelFormularId].SetSelectState(true);

			}

			break;

		case EMakeType.EMAKETYPE_AMULET:

			if(mAmuletFormularList.ContainsKey(mSelFormularId))

			{

				mAmuletFormularList[mSelFormularId].SetSelectState(true);

			}

			break;

		case EMakeType.EMAKETYPE_JADEPENDANT:

			if(mJadeFormularList.ContainsKey(mSelFormularId))

			{

				mJadeFormularList[mSelFormularId].SetSelectState(true);

			}

			break;

		case EMakeType.EMAKETYPE_NECKLACE:

			if(mNecklaceFormularList.ContainsKey(mSelFormularId))

			{

				mNecklaceFormularList[mSelFormularId].SetSelectState(true);

			}

			break;

		}



		ShowFormualrMakeInfo(mSelFormularId);

		UpSupDrawFold();



	}



	/// <summary>
	/// Toggles the ring category. Collapsing only hides the current type's entries and leaves the
	/// button sprites alone. Opening sets mCurType first, because ShowExpInfo and ShowFormular read
	/// it. Make info is then refreshed for whatever mSelFormularId holds after ShowFormular ran.
	/// </summary>
	public void RingShowInfo()

	{

		if(mIsRingShow)

		{

			ShowFormular(mCurType, false);

			mIsRingShow = false;

		}

		else

		{

			mIsRingShow = true;

			mIsAmulateShow = false;

			mIsJadeShow = false;

			mIsNecklaceShow = false;



			m_RingNormal.SetActive(false);

			m_RingPress.SetActive(true);

			m_RingUnfold.SetActive(true);



			m_AmuletNormal.SetActive(true);

			m_AmuletPress.SetActive(false);

			m_AmuletUnfold.SetActive(false);



			m_JadeNormal.SetActive(true);

			m_JadePress.SetActive(false);

			m_JadeUnfold.SetActive(false);



			m_NecklaceNormal.SetActive(true);

			m_NecklacePress.SetActive(false);

			m_NecklaceUnfold.SetActive(false);


            mCurType = EMakeType.EMAKETYPE_RING;


			ShowExpInfo(mCurType);

			ShowFormular(mCurType, true);

			ShowFormualrMakeInfo(mSelFormularId);

		}

	}


	/// <summary>
	/// Same toggle pattern as RingShowInfo, for the amulet category.
	/// </summary>
	public void AmuletShowInfo()

	{

		if(mIsAmulateShow)

		{

			ShowFormular(mCurType, false);

			mIsAmulateShow = false;

		}

		else

		{

			mIsAmulateShow = true;

			mIsRingShow = false;

			mIsJadeShow = false;

			mIsNecklaceShow = false;



			m_RingNormal.SetActive(true);

			m_RingPress.SetActive(false);

			m_RingUnfold.SetActive(false);



			m_AmuletNormal.SetActive(false);

			m_AmuletPress.SetActive(true);

			m_AmuletUnfold.SetActive(true);



			m_JadeNormal.SetActive(true);

			m_JadePress.SetActive(false);

			m_JadeUnfold.SetActive(false);



			m_NecklaceNormal.SetActive(true);

			m_NecklacePress.SetActive(false);

			m_NecklaceUnfold.SetActive(false);



			mCurType = EMakeType.EMAKETYPE_AMULET;

			ShowExpInfo(mCurType);

			ShowFormular(mCurType, true);

			ShowFormualrMakeInfo(mSelFormularId);

		}

	}



	/// <summary>
	/// Same toggle pattern as RingShowInfo, for the necklace category.
	/// </summary>
	public void NecklaceShowInfo()

	{

		if(mIsNecklaceShow)

		{

			ShowFormular(mCurType, false);

			mIsNecklaceShow = false;

		}

		else

		{

			mIsNecklaceShow = true;

			mIsAmulateShow = false;

			mIsRingShow = false;

			mIsJadeShow = false;



			m_RingNormal.SetActive(true);

			m_RingPress.SetActive(false);

			m_RingUnfold.SetActive(false);



			m_AmuletNormal.SetActive(true);

			m_AmuletPress.SetActive(false);

			m_AmuletUnfold.SetActive(false);



			m_JadeNormal.SetActive(true);

			m_JadePress.SetActive(false);

			m_JadeUnfold.SetActive(false);



			m_NecklaceNormal.SetActive(false);

			m_NecklacePress.SetActive(true);

			m_NecklaceUnfold.SetActive(true);



			mCurType = EMakeType.EMAKETYPE_NECKLACE;

			ShowExpInfo(mCurType);

			ShowFormular(mCurType, true);

			ShowFormualrMakeInfo(mSelFormularId);

		}

	}



	/// <summary>
	/// Same toggle pattern as RingShowInfo, for the jade category.
	/// </summary>
	public void JadeShowInfo()

	{

		if(mIsJadeShow)

		{

			ShowFormular(mCurType, false);

			mIsJadeShow = false;

		}

		else

		{

			mIsJadeShow = true;

			mIsNecklaceShow = false;

			mIsAmulateShow = false;

			mIsRingShow = false;



			m_RingNormal.SetActive(true);

			m_RingPress.SetActive(false);

			m_RingUnfold.SetActive(false);



			m_AmuletNormal.SetActive(true);

			m_AmuletPress.SetActive(false);

			m_AmuletUnfold.SetActive(false);



			m_JadeNormal.SetActive(false);

			m_JadePress.SetActive(true);

			m_JadeUnfold.SetActive(true);



			m_NecklaceNormal.SetActive(true);

			m_NecklacePress.SetActive(false);

			m_NecklaceUnfold.SetActive(false);



			mCurType = EMakeType.EMAKETYPE_JADEPENDANT;

			ShowExpInfo(mCurType);

			ShowFormular(mCurType, true);

			ShowFormualrMakeInfo(mSelFormularId);

		}

	}



	public void ShowProductTips()

	{

		if(mSelFormularId != -1)

		{

			Tab_LiveMake lm = TableManager.GetLiveMakeByID(mSelFormularId, 0);

			if(lm != null)

			{

				// A bare Item carrying only DataID is enough for the tooltip to show the product's
				// info.
				Item item = new Item();

				item.DataID = lm.IconItem;

				ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);

			}

		}

	}



	/// <summary>
	/// Checks run in order: the live-skill switch, no mastery held anywhere, the non-mastery skill
	/// row, a present player, level, and experience at least MasteryExp. The money check comes
	/// last. An out-of-range type index does nothing without a notice.
	/// </summary>
	public void SkillLevelUp()

	{

		if(!GlobeVar._GameConfig.m_bOpenLiveSkill)

		{

			Utils.CentreNotice(4429);

			return;

		}



		int skillcount = GetZhuanSkillCount();

		if(skillcount >= 1)

		{

			Utils.CentreNotice("#{1238}");

			return;

		}



		Tab_LiveMakeSkill lms = GetMakeSkill(mCurType, 0);

		if(lms == null)

		{

			return;

		}



		if(ObjManager.MainPlayer == null)

		{

			return;

		}



		if(ObjManager.MainPlayer.Level < lms.OpenLevel)

		{

			Utils.CentreNotice("#{1240}");

			return;

		}



		int typeId = (int)mCurType;

		if(typeId >=0 && typeId < GameManager.PlayerDataPool.MakeSkills.Length)

		{

			if(GameManager.PlayerDataPool.MakeSkills[typeId] < lms.MasteryExp)

			{

				Utils.CentreNotice("#{1239}");

				return;

			}



			long own = GameManager.PlayerDataPool.GetMoney_SilverCoin();

			if(lms.MasteryMoney > own)

			{

				// Rounds the shortfall up to whole hundreds: a shortfall of 250 gives needgold 3,
				// shown alongside 300, while 200 gives exactly 2.
				long needsilver = lms.MasteryMoney - own;

				long needgold = 0;

				if(needsilver%100 == 0)

				{

					needgold = needsilver/100;

				}

				else

				{

					needgold = needsilver/100+1;

				}

				string desc = StrDictionary.GetClientDictionaryString("#{394}", needgold, needgold*100);

				MessageBoxController.OpenOKCancelDynamicBox(desc,string.Empty, StrDictionary.GetDicByID(453), BuyGoldCoin, OkGoldUseJingJin,OpCancel,MessageBoxController.PASSWORD.INVALID);



				return;

			}



			AskJingJin();

		}

	}



	private void OpCancel()

	{

	}



	private void BuyGoldCoin()

	{

		ShoppingMallController.OpenShoppingMall(3);

	}



	/// <summary>
	/// Rechecks the cost against GetMoney_TotalAvailableSilverCoin, a different balance from the
	/// GetMoney_SilverCoin check that opened the dialog.
	/// </summary>
	private void OkGoldUseJingJin()

	{

		Tab_LiveMakeSkill lms = GetMakeSkill(mCurType, 0);

		if(lms == null)

		{

			return;

		}



		if(lms.MasteryMoney > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())

		{

			Utils.CentreNotice(2321);

			return;

		}

		AskJingJin();

	}



	/// <summary>
	/// The request carries only the current type code.
	/// </summary>
	private void AskJingJin()

	{

		CG_ASK_MAKE_ENHANCEMENT_PAK pak = new CG_ASK_MAKE_ENHANCEMENT_PAK();

		pak.data.maketype = (int)mCurType;



		pak.SendPacket();

	}



	/// <summary>
	/// First stage of the make chain. The IsZhuan value selects which skill row's OpenLevel
	/// applies, and a level shortfall returns without a notice. Any missing material, second
	/// material or drawing shows the same #{103} notice. A missing subjoin material with the toggle
	/// on opens a dialog: SubJoinContinue resumes at MakeStep1Check, while SubJoinCancel stops.
	/// </summary>
	public void MakeClick()

	{

		if(!GlobeVar._GameConfig.m_bOpenLiveSkill)

		{

			Utils.CentreNotice(4429);

			return;

		}



		if(mSelFormularId == -1)

			return;

		mIsIgnoreSubJoin = false;

		int isZhuan = IsSkillZhuanJing((int)mCurType);



		Tab_LiveMakeSkill lms = GetMakeSkill(mCurType, isZhuan);

		if(lms == null)

		{

			return;

		}



		if(ObjManager.MainPlayer == null)

		{

			return;

		}



		if(ObjManager.MainPlayer.Level < lms.OpenLevel)

		{

			return;

		}



		if(m_Stuf1.CurCount < m_Stuf1.NeedCount)

		{

			Utils.CentreNotice("#{103}");

			return;

		}



		if(m_Stuf2.CurCount < m_Stuf2.NeedCount)

		{

			Utils.CentreNotice("#{103}");

			return;

		}



		if(m_Draw.CurCount < m_Draw.NeedCount)

		{

			Utils.CentreNotice("#{103}");

			return;

		}



		if(isZhuan == 1 && m_UseZhuan.activeSelf && m_StufZhuan.CurCount< m_StufZhuan.NeedCount && !mIsIgnoreSubJoin)

		{

			MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2452}"),string.Empty, SubJoinContinue, SubJoinCancel,MessageBoxController.PASSWORD.INVALID);

			return;

		}



		MakeStep1Check();

	}



	/// <summary>
	/// Checks stamina, then money. On a money shortfall, the dialog's OkGoldUseMake path resumes at
	/// MakeStep2Check.
	/// </summary>
	private void MakeStep1Check()

	{

		Tab_LiveMake lm = TableManager.GetLiveMakeByID(mSelFormularId, 0);

		if(lm == null)

		{

			return;

		}



		if(ObjManager.MainPlayer == null)

		{

			return;

		}



		if(GameManager.PlayerDataPool.CurStamina < lm.Stamina)

		{

			Utils.CentreNotice("#{106}");

			return;

		}



		long own = GameManager.PlayerDataPool.GetMoney_SilverCoin();

		if(lm.Money > own)

		{

			long needsilver = lm.Money - own;

			long needgold = 0;

			if(needsilver%100 == 0)

			{

				needgold = needsilver/100;

			}

			else

			{

				needgold = needsilver/100+1;

			}

			string desc = StrDictionary.GetClientDictionaryString("#{394}", needgold, needgold*100);

			MessageBoxController.OpenOKCancelDynamicBox(desc,string.Empty, StrDictionary.GetDicByID(453), BuyGoldCoin, OkGoldUseMake,OpCancel,MessageBoxController.PASSWORD.INVALID);

			return;

		}



		MakeStep2Check();

	}



	/// <summary>
	/// Needs at least one free backpack slot. When mastery is held but the subjoin toggle is off,
	/// the prompt depends on config. Without sup drawing, it always prompts. With sup drawing and
	/// m_IsZhuanSupDraw, it prompts only while the chosen drawing is the normal grade. SubJoinAdd
	/// turns the toggle on without resuming, while the other path continues to MakeStep3Check.
	/// </summary>
	private void MakeStep2Check()

	{

		if(GameManager.PlayerDataPool.BackPack.GetEmptySize() <= 0)

		{

			Utils.CentreNotice("#{105}");

			return;

		}



		int isZhuan = IsSkillZhuanJing((int)mCurType);



		if(!GlobeVar._GameConfig.m_OpenSupDrawing)

		{

			if(isZhuan == 1 && !m_UseZhuan.activeSelf)

			{

				MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2453}"),string.Empty, SubJoinAdd, MakeStep3Check,MessageBoxController.PASSWORD.INVALID);

				return;

			}

		}

		else

		{

			if(GlobeVar._GameConfig.m_IsZhuanSupDraw)

			{

				if(isZhuan == 1 && !m_UseZhuan.activeSelf && m_Draw.StufId != -1)

				{

					if(m_Draw.StufId == m_DrawNormal.DrawId)

					{

						MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{6475}"),string.Empty, SubJoinAdd, MakeStep3Check,MessageBoxController.PASSWORD.INVALID);

						return;

					}

				}

			}

		}

		MakeStep3Check();

	}



	/// <summary>
	/// Applies only when bound items are allowed. If any slot would consume bound items,
	/// confirmation #{108} is required before sending. The subjoin slot counts only with mastery
	/// and the toggle on.
	/// </summary>
	private void MakeStep3Check()

	{

		if(m_UseBind.activeSelf)

		{

			int stuf1count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(m_Stuf1.StufId);

			int stuf2count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(m_Stuf2.StufId);

			int stuf3count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(m_Draw.StufId);

			int stuf4count = 0;

			int isZhuan = IsSkillZhuanJing((int)mCurType);

			if(isZhuan == 1 && m_UseZhuan.activeSelf)

			{

				stuf4count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(m_StufZhuan.StufId);

			}

			if(stuf1count > 0 || stuf2count > 0 || stuf3count > 0 || stuf4count > 0)

			{

				MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{108}"),string.Empty, RealAskMake, OpCancel,MessageBoxController.PASSWORD.INVALID);

				return;

			}



		}

		RealAskMake();

	}



	/// <summary>
	/// Sends the request. drawtype is 0, 1 or 2 by matching the drawing slot's id against the
	/// normal, JiPin and ShenPin items; if none match, it is left unset. Scene effect 423 plays
	/// right after sending, before any reply.
	/// </summary>
	private void RealAskMake()

	{

		CG_USE_LIVINGSKILL_PAK pak = new CG_USE_LIVINGSKILL_PAK();

		pak.data.makeid = mSelFormularId;

		pak.data.isusebind = m_UseBind.activeSelf ? 1 : 0;

		if(mIsIgnoreSubJoin)

		{

			pak.data.issubjoin = 0;

		}

		else

		{

			pak.data.issubjoin = m_UseZhuan.activeSelf ? 1 : 0;

		}

		if(m_Draw.StufId == m_DrawNormal.DrawId)

		{

			pak.data.drawtype = 0;

		}

		else if(m_Draw.StufId == m_DrawJiPin.DrawId)

		{

			pak.data.drawtype = 1;

		}

		else if(m_Draw.StufId == m_DrawShenPin.DrawId)

		{

			pak.data.drawtype = 2;

		}



		pak.SendPacket();



		mIsIgnoreSubJoin = false;



	    if (EffectCameraLogic.Instance() != null)

	       EffectCameraLogic.Instance().PlaySceneEffect(423, null, null,null );

	}



	/// <summary>
	/// Turns the subjoin toggle on; the player must press make again to continue.
	/// </summary>
	private void SubJoinAdd()

	{

		m_UseZhuan.gameObject.SetActive(true);



	}



	/// <summary>
	/// Rechecks money against the total available balance, then skips the stamina check and resumes
	/// at MakeStep2Check.
	/// </summary>
	private void OkGoldUseMake()

	{

		Tab_LiveMake lm = TableManager.GetLiveMakeByID(mSelFormularId, 0);

		if(lm == null)

		{

			return;

		}



		if(lm.Money > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())

		{

			Utils.CentreNotice(2454);

			return;

		}



		MakeStep2Check();

	}



	/// <summary>
	/// Resumes at MakeStep1Check with the flag set, so material checks are not repeated and
	/// issubjoin is sent as 0.
	/// </summary>
	private void SubJoinContinue()

	{

		mIsIgnoreSubJoin = true;

		MakeStep1Check();

	}



	private void SubJoinCancel()

	{

	}



	/// <summary>
	/// Public refresh of the experience display and drawing chooser for the current type.
	/// </summary>
	public void UpdateMaketInfo()

	{

		ShowExpInfo(mCurType);

		UpSupDrawFold();

	}



	/// <summary>
	/// Flips the bind toggle, then recounts the material slots. StufShow reads mCurDrawId, so the
	/// chosen drawing grade is kept.
	/// </summary>
	public void UseBindClick()

	{

		if(m_UseBind.activeSelf)

		{

			m_UseBind.gameObject.SetActive(false);

		}

		else

		{

			m_UseBind.gameObject.SetActive(true);

		}



		Tab_LiveMake lm = TableManager.GetLiveMakeByID(mSelFormularId, 0);

		StufShow(lm);

	}



	/// <summary>
	/// Ignored unless the current type holds mastery; otherwise flips the subjoin toggle.
	/// </summary>
	public void UseZhuanJing()

	{

		int isZhuan = IsSkillZhuanJing((int)mCurType);

		if(isZhuan == 0)

		{

			return;

		}



		if(m_UseZhuan.activeSelf)

		{

			m_UseZhuan.gameObject.SetActive(false);

		}

		else

		{

			m_UseZhuan.gameObject.SetActive(true);

		}

	}



	/// <summary>
	/// Refuses after 5 purchases. It also refuses when current stamina plus 100 would exceed the
	/// full value: 950 with a full value of 1000 gives 1050 and is rejected. Otherwise it asks for
	/// confirmation showing m_nBuyStaminaNeedYuanBao.
	/// </summary>
	public void BuyStaminaClick()

	{

		if(!GlobeVar._GameConfig.m_bOpenLiveSkill)

		{

			Utils.CentreNotice(4429);

			return;

		}



		if(GameManager.PlayerDataPool.BuyStaminaTimes >= 5)

		{

			Utils.CentreNotice("#{1132}");

			return;

		}



		if(ObjManager.MainPlayer == null)

		{

			return;

		}



		int maxstamina = GameManager.PlayerDataPool.CurStamina + 100;

		if(maxstamina > ObjManager.MainPlayer.GetStaminaFull())

		{

			Utils.CentreNotice("#{1133}");

			return;

		}



		string str = StrDictionary.GetClientDictionaryString("#{1134}", GlobeVar._GameConfig.m_nBuyStaminaNeedYuanBao);

		MessageBoxController.OpenOKCancelBox(str,string.Empty, BuyStaminaOk, OpCancel,MessageBoxController.PASSWORD.INVALID);

	}



	/// <summary>
	/// Rechecks the GetMoney_YuanBaoAndBind balance when confirmed. A shortfall offers GoToCharge
	/// instead of sending the request.
	/// </summary>
	private void BuyStaminaOk()

	{

		if(GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() < GlobeVar._GameConfig.m_nBuyStaminaNeedYuanBao)

		{

			string str = StrDictionary.GetClientDictionaryString("#{3683}");

			MessageBoxController.OpenOKCancelBox(str, string.Empty, GoToCharge, OpCancel,MessageBoxController.PASSWORD.INVALID);

			return;

		}



		CG_ASK_BUY_STAMINA_PAK pak = new CG_ASK_BUY_STAMINA_PAK();

		pak.SendPacket();

	}



	private void GoToCharge()

	{

		ShoppingMallController.OpenShoppingMall(2);

	}



	/// <summary>
	/// Redraws the stamina label; InitInfo calls it on every open.
	/// </summary>
	public void UpStamina()

	{

		m_CurStamina.text = GameManager.PlayerDataPool.CurStamina.ToString();

	}



	/// <summary>
	/// Matches either the item's DataID or itemid against the four slots; the first match wins, so
	/// only one slot updates per call. A null item returns even when itemid alone would match. A
	/// drawing match also refreshes the chooser's counts.
	/// </summary>
	public void UpStufInfo(Item item, int itemid)

	{

		if(item == null)

		{

			return;

		}



		if(item.DataID == m_Stuf1.StufId || itemid == m_Stuf1.StufId)

		{

			int count = 0;

			if(m_UseBind.activeSelf)

			{

				count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_Stuf1.StufId);

			}

			else

			{

				count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(m_Stuf1.StufId);

			}

			m_Stuf1.UpCurCount(count);

		}

		else if(item.DataID == m_Stuf2.StufId || itemid == m_Stuf2.StufId)

		{

			int count = 0;

			if(m_UseBind.activeSelf)

			{

				count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_Stuf2.StufId);

			}

			else

			{

				count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(m_Stuf2.StufId);

			}

			m_Stuf2.UpCurCount(count);

		}

		else if(item.DataID == m_Draw.StufId || itemid == m_Draw.StufId)

		{

			int count = 0;

			if(m_UseBind.activeSelf)

			{

				count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_Draw.StufId);

			}

			else

			{

				count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(m_Draw.StufId);

			}

			m_Draw.UpCurCount(count);

			UpSupDrawFold();

		}

		else if(item.DataID == m_StufZhuan.StufId || itemid == m_StufZhuan.StufId)

		{

			int count = 0;

			if(m_UseBind.activeSelf)

			{

				count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_StufZhuan.StufId);

			}

			else

			{

				count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(m_StufZhuan.StufId);

			}

			m_StufZhuan.UpCurCount(count);

		}

	}

	/// <summary>
	/// Chooses the help text id according to whether sup drawing is enabled.
	/// </summary>
	public void HelpClick()
	{
		if(GlobeVar._GameConfig.m_OpenSupDrawing)
		{
			Utils.HelpTips(6440, 3624);
		}
		else
		{
			Utils.HelpTips(3625, 3624);
		}
	}

	/// <summary>
	/// Opens or closes the drawing dropdown; UpSupDrawFold closes it on every refresh.
	/// </summary>
	public void DrawSelectClick()
	{
		if(!m_DrawList.activeSelf)
		{
			m_DrawList.SetActive(true);
		}
		else
		{
			m_DrawList.SetActive(false);
		}
	}

	/// <summary>
	/// Stores the chosen drawing and clears the other two grades' selections. The normal grade
	/// hides m_NoCost and shows m_RadioZhuan. JiPin and ShenPin swap those two only when the
	/// current type holds mastery. The m_Draw slot is then refilled with a need of 1.
	/// </summary>
	public void DrawSelect(LiveSkillDrawItem.EDrawType drawtype, int drawid)
	{
		mCurDrawId = drawid;
		switch(drawtype)
		{
		case LiveSkillDrawItem.EDrawType.EDrawType_Normal:
			m_DrawJiPin.CancelSelect();
			m_DrawShenPin.CancelSelect();
			m_NoCost.SetActive(false);
			m_RadioZhuan.SetActive(true);
			break;
		case LiveSkillDrawItem.EDrawType.EDrawType_JiPin:
			m_DrawNormal.CancelSelect();
			m_DrawShenPin.CancelSelect();
			if(IsSkillZhuanJing((int)mCurType) == 1)
			{
				m_NoCost.SetActive(true);
				m_RadioZhuan.SetActive(false);
			}

			break;
		case LiveSkillDrawItem.EDrawType.EDrawType_ShenPin:
			m_DrawNormal.CancelSelect();
			m_DrawJiPin.CancelSelect();
			if(IsSkillZhuanJing((int)mCurType) == 1)
			{
				m_NoCost.SetActive(true);
				m_RadioZhuan.SetActive(false);
			}
			break;
		default:
			break;
		}
		int count = 0;
		if(m_UseBind.activeSelf)
		{
			count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mCurDrawId);
		}
		else
		{
			count = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(mCurDrawId);
		}
		m_Draw.InitStufItem(mCurDrawId, count, 1);
	}
}
