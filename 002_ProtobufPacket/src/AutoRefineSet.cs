/*
 * Drives a panel for setting up an automatic refine run: start level, stop level, gold coin use,
 * bless tool use, whether higher WanBiFu tiers may be used, and which of six tool slots is picked.
 * InitInfo must run first. It stores the EquipRefine owner and the current level, corrects saved
 * levels against the current level, fills each slot's count label from backpack counts, and
 * restores the saved slot. GetWanBiCount records the WanBiFu tier found separately for the bind
 * and non-bind slot, and BlessToolSelect reads those fields later. The count labels' text is
 * parsed again to decide whether a slot can be picked and whether it is grayed. All settings, stop
 * level included, persist through UserConfigData. Start and Cancel report back through
 * AutoRefineSetCallBack.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class AutoRefineSet : MonoBehaviour 
{
    /// <summary>
    /// Item data ids used for backpack counts and for TableManager.GetRefineBlessToolByID. The
    /// three WanBiFu tiers are tried in the listed order.
    /// </summary>
    public enum BlessToolDataId
	{
		Tool_WanBiFuNormal = 3100,//万笔福普通
		Tool_WanBiFuJiPin = 3101,//万笔福极品
		Tool_WanBiFuShenPin = 3102,//万笔福神品
		Tool_JiXingFu = 3200,
		Tool_TianGang = 4650,//天罡
	}
	/// <summary>
	/// Slot positions 0 to 5, indexing the three UI arrays in parallel. Here each non-bind slot
	/// comes before its bind slot, and UserConfigData stores the same value as the selected slot.
	/// </summary>
	public enum BlessToolSelectType
	{
		BlessToolSelect_None =  -1,
		WanBiFu_UnBind,//万笔福非绑定
		WanBiFu_Bind,//万笔福绑定
		JiXingFu_UnBind,
		JiXingFu_Bind,
		TianGang_UnBind,//天罡非绑定
		TianGang_Bind,//天罡绑定
		BlessToolSelectCount,
	}
	#region 公开变量
	public UINumCentrePickUp m_MinRefineLevelSelect;
	public UINumCentrePickUp m_MaxRefineLevelSelect;
	public UILabel m_MinRefineLevel;
	public UILabel m_MaxRefineLevel;
	/// <summary>
	/// Its shown state mirrors the saved gold coin setting; AutoUseGoldCoinSet toggles both.
	/// </summary>
	public GameObject m_CostGoldCoin;//是否消耗金币
	public GameObject m_UseBless;
	public GameObject m_UseSupBless;
	public GameObject m_BlessToolGrid;
	public UILabel[] m_BlessToolCount;
	public GameObject[] m_BlessSelect;
	public GameObject[] m_BlessTool;
	#endregion
	private EquipRefine m_RefineIns;
	private int m_CurLevel;
	/// <summary>
	/// Non-bind and bind WanBiFu tier ids are kept apart. Each is set by GetWanBiCount for its own
	/// slot and read by BlessToolSelect without recomputing.
	/// </summary>
	private int m_CurWanBiId = -1;
	private int m_CurWanBiIdBind = -1;
	private int mBlessToolId = -1;
	public int BlessToolId
	{
		set{mBlessToolId = value;}
		get{ return mBlessToolId;}
	}
	/// <summary>
	/// 初始化显示
	/// </summary>
	/// <param name="ins">强化实例</param>
	public void InitInfo(EquipRefine ins ,int curlevel)
	{
		m_RefineIns = ins;
		m_CurLevel = curlevel;
		// A saved start level above the current level is reset to 0 and saved back; for example, a
		// saved 7 with current level 4 becomes 0. A saved -1 is kept and shown with the dictionary
		// text.
		int min = UserConfigData.GetAutoRefineMinLevel();
		if(m_CurLevel < min)
		{
			min = 0;
			UserConfigData.SetAutoRefineMinLevel(min);
		}
		if(min == -1)
		{
			m_MinRefineLevel.text = StrDictionary.GetClientDictionaryString("#{3679}");
		}
		else
		{
			m_MinRefineLevel.text = min.ToString();
		}
		int max = UserConfigData.GetAutoRefineMaxLevel();
		// A stored stop level at or below the current level is replaced by 15, the same cap used
		// by the picker.
		if(m_CurLevel >= max)
		{
			max = 15;
			UserConfigData.SetAutoRefineMaxLevel(max);
		}
		m_MaxRefineLevel.text = max.ToString();
		// Each toggle's shown state is restored from its saved setting, and the later steps read
		// these objects, not the saved values.
		m_CostGoldCoin.SetActive(UserConfigData.IsAutoRefineUseGoldCoin());
		m_UseBless.SetActive(UserConfigData.IsAutoRefineUseBless());
		m_UseSupBless.SetActive(UserConfigData.IsAutoRefineUseSupBless());
		m_CurWanBiId = -1;
		m_CurWanBiIdBind = -1;
		// Walks only as far as the shorter of the two arrays. The WanBiFu count labels get their
		// text even though they are hidden, because BlessToolSelect and UseBlessUp parse that
		// text.
		for (int i = 0; i < m_BlessToolCount.Length && i < m_BlessTool.Length; i++) 
		{
			if(i == (int)BlessToolSelectType.WanBiFu_UnBind  || i ==(int)BlessToolSelectType.WanBiFu_Bind)
			{
				m_BlessToolCount[i].text = GetWanBiCount(i).ToString();
				m_BlessToolCount[i].gameObject.SetActive(false);
			}
			else if(i ==(int)BlessToolSelectType.JiXingFu_UnBind)
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_JiXingFu).ToString();
			}
			else if(i ==(int)BlessToolSelectType.JiXingFu_Bind )
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_JiXingFu).ToString();
			}
			else if(i ==(int)BlessToolSelectType.TianGang_UnBind)
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_TianGang).ToString();
			}
			else if(i ==(int)BlessToolSelectType.TianGang_Bind )
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_TianGang).ToString();
			}
		}
		//设置选中的祝福道具
		if(!BlessToolSelect(UserConfigData.GetAutoRefineBlessIndex().ToString()))
		{
			UseBlessUp();
		}
	}
	/// <summary>
	/// Returns the bind or non-bind count, chosen by index, of the lowest WanBiFu tier whose table
	/// Param is above the current level. When that count is nonzero, the tier is stored in
	/// m_CurWanBiId or m_CurWanBiIdBind to match the index. With IsAutoRefineUseSupBless set, an
	/// empty tier falls through to higher ones. Example: current level 10, Normal Param 10 (not
	/// above 10), JiPin Param 12, 3 non-bind JiPin: returns 3 and sets m_CurWanBiId to 3101. Any
	/// other index returns 0. The fields are only written, never cleared, here.
	/// </summary>
	private int GetWanBiCount(int index)
	{
		int nCount = 0;
		Games.Table.Tab_RefineBlessTool pRefinebless = TableManager.GetRefineBlessToolByID((int)BlessToolDataId.Tool_WanBiFuNormal,0);
		if(pRefinebless !=null && pRefinebless.Param > m_CurLevel)//优先查找普通万笔福
		{
			if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
			{
				nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuNormal);
			}
			else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
			{
				nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuNormal);
			}
			if(nCount > 0)
			{
				if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
				{
					m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuNormal;
				}
				else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
				{
					m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuNormal;
				}
			}
			else if(UserConfigData.IsAutoRefineUseSupBless())//查找极品和神品万笔福
			{
				if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuJiPin);
				}
				else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuJiPin);
				}
				if(nCount > 0)
				{
					if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
					{
						m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuJiPin;
					}
					else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
					{
						m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuJiPin;
					}
				}
				else{
					if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					if(nCount > 0)
					{
						if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
						{
							m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
						else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
						{
							m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
					}
				}
			}
		} 
		else//去找万笔福极品
		{
			// Reached when Normal has no table row or its Param is not above the current level.
			// JiPin is then the lowest tier considered.
			pRefinebless = TableManager.GetRefineBlessToolByID((int)BlessToolDataId.Tool_WanBiFuJiPin,0);
			if(pRefinebless != null && pRefinebless.Param > m_CurLevel)
			{
				if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuJiPin);
				}
				else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuJiPin);
				}
				if(nCount > 0)
				{
					if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
					{
						m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuJiPin;
					}
					else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
					{
						m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuJiPin;
					}
				}
				else if(UserConfigData.IsAutoRefineUseSupBless())//查找神品万笔福
				{
					if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					if(nCount > 0)
					{
						if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
						{
							m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
						else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
						{
							m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
					}
				}
			}
			else//去找万笔福神品
			{
				// Last tier: nothing falls through from here, so the result can be 0 with the tier
				// fields left as they were.
				pRefinebless = TableManager.GetRefineBlessToolByID((int)BlessToolDataId.Tool_WanBiFuShenPin,0);
				if(pRefinebless != null && pRefinebless.Param > m_CurLevel)
				{
					if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)BlessToolDataId.Tool_WanBiFuShenPin);
					}
					if(nCount > 0)
					{
						if(index == (int)BlessToolSelectType.WanBiFu_UnBind )
						{
							m_CurWanBiId = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
						else if(index == (int)BlessToolSelectType.WanBiFu_Bind )
						{
							m_CurWanBiIdBind = (int)BlessToolDataId.Tool_WanBiFuShenPin;
						}
					}
				}
			}
		}
		return nCount;
	}
	/// <summary>
	/// 使用高级万笔福</summary>
	public void AutoUseSupWanBi()
	{
		// Toggles and saves the higher-tier option. It then recomputes both WanBiFu counts,
		// because the tiers searched depend on that option, and reselects the saved slot so
		// mBlessToolId follows the new counts.
		if(m_UseSupBless.activeSelf)
		{
			m_UseSupBless.SetActive(false);
		}
		else
		{
			m_UseSupBless.SetActive(true);
		}
		UserConfigData.SetAutoRefineUseSupBless(m_UseSupBless.activeSelf);
		//跟新UI显示
		if((int)BlessToolSelectType.WanBiFu_UnBind < m_BlessToolCount.Length)
		{
			m_BlessToolCount[(int)BlessToolSelectType.WanBiFu_UnBind].text = GetWanBiCount((int)BlessToolSelectType.WanBiFu_UnBind).ToString();
		}
		if((int)BlessToolSelectType.WanBiFu_Bind < m_BlessToolCount.Length)
		{
			m_BlessToolCount[(int)BlessToolSelectType.WanBiFu_Bind].text = GetWanBiCount((int)BlessToolSelectType.WanBiFu_Bind).ToString();
		}
		
		// Every marker is cleared, so only the reselected slot ends up marked, and none at all if
		// that slot is now empty.
		for(int i = 0; i < m_BlessSelect.Length; i++)
		{
			m_BlessSelect[i].SetActive(false);
		}
		if(!BlessToolSelect(UserConfigData.GetAutoRefineBlessIndex().ToString()))
		{
			UseBlessUp();
		}
	}
	public void AutoUseGoldCoinSet()
	{
		// Flips the gold coin toggle and saves it; nothing else in this panel reads it.
		if(m_CostGoldCoin.activeSelf)
		{
			m_CostGoldCoin.SetActive(false);
		}
		else
		{
			m_CostGoldCoin.SetActive(true);
		}
		UserConfigData.SetAutoRefineUseGoldCoin(m_CostGoldCoin.activeSelf);
	}
	/// <summary>
	/// 显示祝福道具的使用状态
	/// </summary>
	private void UseBlessUp()
	{
		// Grays the whole grid when bless use is off; otherwise grays each slot whose count label
		// parses to zero or less.
		if(m_UseBless.activeSelf)
		{
			Utils.FadeToGray(false,m_BlessToolGrid);
			//依次设置道具按钮
			for(int i = 0; i < m_BlessToolCount.Length && i < m_BlessTool.Length; i++)
			{
				int itemCount = int.Parse(m_BlessToolCount[i].text);
				if(itemCount > 0)//有道具显示正常按钮
				{
					Utils.FadeToGray(false,m_BlessTool[i]);
				}
				else//无道具显示灰色按钮
				{
					Utils.FadeToGray(true,m_BlessTool[i]);
				}
			}
		}
		else
		{
			Utils.FadeToGray(true,m_BlessToolGrid);
		}
	}
	/// <summary>
	/// 使用祝福设置</summary>
	public void AutoUseBlessSet()
	{
		// Clears every marker; BlessToolSelect sets one again for the saved slot when that slot
		// has items.
		for(int i = 0; i < m_BlessSelect.Length; i++)
		{
			m_BlessSelect[i].SetActive(false);
		}
		if(m_UseBless.activeSelf)
		{
			m_UseBless.SetActive(false);
		}
		else
		{
			m_UseBless.SetActive(true);
		}
		//选中祝福道具
		if(!BlessToolSelect(UserConfigData.GetAutoRefineBlessIndex().ToString()))
		{
			UseBlessUp();
		}
		// Saved after the selection, which reads m_UseBless itself rather than the saved setting.
		UserConfigData.SetAutoRefineUseBless(m_UseBless.activeSelf);
	}
	/// <summary>
	/// 设置自动强化起始等级
	/// </summary>
	public void MinRefineLevelSet()
	{
		m_MinRefineLevelSelect.gameObject.SetActive(true);
		// Picker range runs from -1 to the current level, preset to the saved start level.
		m_MinRefineLevelSelect.InitNumAutoRefineSet(this,-1 , m_CurLevel, UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MINLEVEL, UserConfigData.GetAutoRefineMinLevel());
	}
	public void MaxRefineLevelSet()
	{
		m_MaxRefineLevelSelect.gameObject.SetActive(true);
		// The picker range runs from current+1 to 15. The preset is the stored stop level, which
		// InitInfo has already kept above the current level.
		m_MaxRefineLevelSelect.InitNumAutoRefineSet(this,m_CurLevel  + 1,15,  UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOREFINE_MAXLEVEL, UserConfigData.GetAutoRefineMaxLevel());
	}
	/// <summary>
	/// 祝福工具选择
	/// </summary>
	public void BlessToolSelectClick(Object parma)
	{
		if(parma != null)
		{
			// The clicked object's name is the slot index as text.
			BlessToolSelect(parma.name);
		}
	}
	/// <summary>
	/// 选择祝福道具
	/// </summary>
	/// <returns><c>false</c> if the selected tool has no items, <c>true</c> otherwise.</returns>
	/// <param name="strIndex">String index.</param>
	private bool BlessToolSelect(string strIndex)
	{
		// int.Parse throws on a non-numeric string, so callers must pass a number.
		int index = int.Parse(strIndex);
		// Cleared first so any path that picks no tool leaves -1, which StartRefineClick treats as
		// no tool chosen.
		mBlessToolId = -1;
		//有祝福道具时才可以选中
		if(m_UseBless.activeSelf)
		{
			if(index >= 0 && index < m_BlessSelect.Length && index < m_BlessTool.Length && index < m_BlessToolCount.Length)
			{
				int itemCount = int.Parse(m_BlessToolCount[index].text);
				// An empty slot returns before the index is saved, so the stored selection and its
				// marker stay as they were.
				if(itemCount <= 0)
				{
					return false;
				}
				else
				{
					//将按钮设置为保持选中状态
					m_BlessSelect[index].SetActive(true);
					//设置选中的道具
					switch(index)
					{
					case (int)BlessToolSelectType.WanBiFu_UnBind :
						// Uses the tier left by the last GetWanBiCount call for this slot; nothing
						// is recomputed here.
						mBlessToolId = m_CurWanBiId;
						break;
					case (int)BlessToolSelectType.WanBiFu_Bind :
						mBlessToolId = m_CurWanBiIdBind;
						break;
					case (int)BlessToolSelectType.JiXingFu_UnBind :
					case (int)BlessToolSelectType.JiXingFu_Bind :
						mBlessToolId = (int)BlessToolDataId.Tool_JiXingFu;
						break;
					case (int)BlessToolSelectType.TianGang_Bind  :
					case (int)BlessToolSelectType.TianGang_UnBind :
						mBlessToolId = (int)BlessToolDataId.Tool_TianGang;
						break;
					default:
						mBlessToolId = -1;
						break;
					}
				}
			}
			//将原来已选中的道具的标记去掉
			int curIndex = UserConfigData.GetAutoRefineBlessIndex();
			if(curIndex != index && curIndex >= 0 && curIndex < m_BlessSelect.Length)
			{
				m_BlessSelect[curIndex].SetActive(false);
			}
		}
		// Also reached for an out-of-range index: it is saved with mBlessToolId left at -1, and
		// the method still returns true.
		UserConfigData.SetAutoRefineBlessIndex(index);
		//更新UI显示
		UseBlessUp();
		return true;
	}
	/// <summary>
	///设置强化起始等级
	/// </summary>
	public void SetRefineMinLevel(int min_level)
	{
		if(min_level == -1)
		{
			m_MinRefineLevel.text = StrDictionary.GetClientDictionaryString("#{3679}");
		}
		else
		{
			m_MinRefineLevel.text = min_level.ToString();
		}
		// Saved right away; the next InitInfo resets it to 0 if it is above the current level
		// then.
		UserConfigData.SetAutoRefineMinLevel(min_level);
		CloseMinLevelSet();
	}
	public void CloseMinLevelSet()
	{
		m_MinRefineLevelSelect.gameObject.SetActive(false);
	}
	public void SetRefineMaxLevel(int max_level)
	{
		m_MaxRefineLevel.text = max_level.ToString();
		// Saved, so the next InitInfo reads it back, replacing it with 15 if it is not above the
		// current level.
		UserConfigData.SetAutoRefineMaxLevel(max_level);
		CloseMaxLevelSet();
	}
	public void CloseMaxLevelSet()
	{
		m_MaxRefineLevelSelect.gameObject.SetActive(false);
	}
	/// <summary>
	/// 取消按钮点击
	/// </summary>
	public void CancelClick()
	{
		if (m_RefineIns != null) {
			// Cancel reports false with no tool id.
			m_RefineIns.AutoRefineSetCallBack(false, -1,false);
		}
	}
	/// <summary>
	///开始自动强化控制
	/// </summary>
	public void StartRefineClick()
	{
		if (m_RefineIns != null) {
			// Bless use is on but no tool id was chosen (empty slot, out-of-range index or no tier
			// found). This asks for confirmation, and NoBlessOpOk then starts with -1.
			if(UserConfigData.IsAutoRefineUseBless()&& mBlessToolId == -1)
			{
				MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3645}"), string.Empty, NoBlessOpOk, NoBlessOpCancle, MessageBoxController.PASSWORD.INVALID);
			}
			else
			{
				int blessIndex = UserConfigData.GetAutoRefineBlessIndex();
				// The UnBind slots 0, 2 and 4 pass false as the last argument; bind slots and any
				// other saved index, -1 included, pass true.
				if(blessIndex == (int)BlessToolSelectType.JiXingFu_UnBind
					|| blessIndex == (int)BlessToolSelectType.WanBiFu_UnBind
					|| blessIndex == (int)BlessToolSelectType.TianGang_UnBind)
				{
					m_RefineIns.AutoRefineSetCallBack(true, mBlessToolId,false);
				}
				else
				{
					m_RefineIns.AutoRefineSetCallBack(true, mBlessToolId,true);
				}
			}
		}
	}

	private void NoBlessOpOk()
	{
		// Same start call as the else branch in StartRefineClick. It is reached from the box that
		// method opens after its null check on m_RefineIns.
		int blessIndex = UserConfigData.GetAutoRefineBlessIndex();
		if(blessIndex == (int)BlessToolSelectType.JiXingFu_UnBind
			|| blessIndex == (int)BlessToolSelectType.WanBiFu_UnBind
			|| blessIndex == (int)BlessToolSelectType.TianGang_UnBind)
		{
			m_RefineIns.AutoRefineSetCallBack(true, mBlessToolId,false);
		}
		else
		{
			m_RefineIns.AutoRefineSetCallBack(true, mBlessToolId,true);
		}
	}

	/// <summary>
	/// Declining the box does nothing; the panel stays open with its settings.
	/// </summary>
	private void NoBlessOpCancle()
	{
	}
}
