/*
 * Drives a panel for setting up an automatic polish run: start level, stop level, whether bless
 * tools are used, whether higher YunLu tiers may be used, and which tool slot is picked. InitInfo
 * must run first. It stores the EquipPolish owner and the current level, fills each slot's count
 * label from backpack counts, and restores the saved slot. The count labels' text is shared state:
 * BlessToolSelect and UseBlessUp parse it again to decide whether a slot can be picked and whether
 * it is grayed. Most settings persist through UserConfigData, but the chosen stop level lives only
 * in mSetMaxLevel. Start and Cancel report back through AutoPolishSetCallBack.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class AutoPolishSet : MonoBehaviour {
	/// <summary>
	/// Slot positions of the bless tools. Values 0 to 3 index m_BlessToolCount, m_BlessSelect and
	/// m_BlessTool in parallel, and UserConfigData stores the same value as the selected slot.
	/// </summary>
	public enum PolishAutoBlessIndex
	{
		Index_None = -1,
		YunLu_Bind,//运炉绑定
		YunLu_UnBind,//运炉非绑定
		LiuShu_Bind,//留住绑定
		LiuShu_UnBind,//留住非绑定
		BlessToolSelectCount,
	}
	/// <summary>
	/// Item data ids passed both to the backpack count queries and to
	/// TableManager.GetPolishBlessByID. The three YunLu tiers are tried in the listed order.
	/// </summary>
	public enum PolishBlessToolId
	{
		Tool_YunLuCuZhi = 3120,//运炉粗制祝福
		Tool_YunLuPuTong = 3121,//运炉普通祝福
		Tool_YunLuJingZhi = 3122,//运炉精致祝福
		Tool_LiuShu = 3230,
	}
	#region 公开变量
	public UINumCentrePickUp m_MinPolishLevelSelect;
	public UINumCentrePickUp m_MaxPolishLevelSelect;
	public UILabel m_MinPolishLevel;
	public UILabel m_MaxPolishLevel;
	public GameObject m_UseBless;
	public GameObject m_UseSupBless;
	public GameObject m_BlessToolGrid;
	public UILabel[] m_BlessToolCount;
	public GameObject[] m_BlessSelect;
	public GameObject[] m_BlessTool;
	#endregion
	private EquipPolish m_PolishIns;
	private int m_CurLevel;
	/// <summary>
	/// Tier id found by the last GetYunLuCount call that saw a nonzero count. It is -1 when none
	/// has been found since the last reset.
	/// </summary>
	private int m_CurYunLuId = -1;
	/// <summary>
	/// Upper bound of the stop-level picker, as given to InitInfo.
	/// </summary>
	private int mMaxLevel ;
    /// <summary>
    /// Chosen stop level, held only here and read through GetMaxSetLevel. InitInfo starts it at the
    /// upper bound.
    /// </summary>
    private int mSetMaxLevel;

    private int mBlessToolId = -1;
    public int BlessToolId
    {
        set { mBlessToolId = value; }
        get { return mBlessToolId; }
    }
    public int GetMaxSetLevel( )
    {
        return mSetMaxLevel;
    }
	/// <summary>
	/// 初始化显示
	/// </summary>
	/// <param name="ins">强化实例</param>
	public void InitInfo(EquipPolish ins ,int curlevel,int max_polish_level)
	{
		m_PolishIns = ins;
		m_CurLevel = curlevel;
		// A saved start level above the current level is reset to 0 and saved back; for example, a
		// saved 8 with current level 5 becomes 0. A saved -1 can't be above a non-negative current
		// level, so it is kept and shown with the dictionary text instead of a number.
		int min = UserConfigData.GetAutoPolishMinLevel();
		if(m_CurLevel < min)
		{
			min = 0;
			UserConfigData.SetAutoPolishMinLevel(min);
		}
		if(min == -1)
		{
			m_MinPolishLevel.text = StrDictionary.GetClientDictionaryString("#{3679}");
		}
		else
		{
			m_MinPolishLevel.text = min.ToString();
		}
		m_MaxPolishLevel.text = max_polish_level.ToString();
		mMaxLevel = max_polish_level;
		mSetMaxLevel = mMaxLevel;
		m_UseBless.SetActive(UserConfigData.IsAutoPolishUseBless());
		m_UseSupBless.SetActive(UserConfigData.IsAutoPolishUseSupBless());
		m_CurYunLuId = -1;
		// Walks only as far as the shorter of the two arrays. The YunLu count labels get their
		// text even though they are hidden, because BlessToolSelect and UseBlessUp parse that text
		// to decide whether a slot has items.
		for (int i = 0; i < m_BlessToolCount.Length && i < m_BlessTool.Length; i++) 
		{
			if(i == (int)PolishAutoBlessIndex.YunLu_Bind  || i == (int)PolishAutoBlessIndex.YunLu_UnBind  )
			{
				m_BlessToolCount[i].text = GetYunLuCount(i).ToString();
				m_BlessToolCount[i].gameObject.SetActive(false);
			}
			else if(i == (int)PolishAutoBlessIndex.LiuShu_UnBind)
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_LiuShu).ToString();
			}
			else if(i == (int)PolishAutoBlessIndex.LiuShu_Bind)
			{
				m_BlessToolCount[i].text = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_LiuShu).ToString();
			}
		}
		//设置选中的祝福道具
		if(!BlessToolSelect(UserConfigData.GetAutoPolishBlessIndex().ToString()))
		{
			UseBlessUp();
		}
	}
	/// <summary>
	/// Returns the bind or non-bind count, chosen by index, of the lowest YunLu tier whose table
	/// Param is above the current level. When that count is nonzero, the tier is recorded in
	/// m_CurYunLuId. With IsAutoPolishUseSupBless set, an empty tier falls through to the higher
	/// tiers. Example: current level 5, CuZhi Param 6, no bound CuZhi, higher tiers allowed, 2
	/// bound PuTong: returns 2 and sets m_CurYunLuId to 3121. Any other index returns 0.
	/// m_CurYunLuId is not cleared here.
	/// </summary>
	private int GetYunLuCount(int index)
	{
		int nCount = 0;
		//优先查找粗制运炉
		Games.Table.Tab_PolishBless pPolish = TableManager.GetPolishBlessByID((int)PolishBlessToolId.Tool_YunLuCuZhi, 0);
		if(pPolish != null && pPolish.Param > m_CurLevel)
		{
			if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
			{
				nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuCuZhi);
			}
			else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
			{
				nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuCuZhi);
			}
			if(nCount > 0)
			{
				m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuCuZhi;
			}
			else if(UserConfigData.IsAutoPolishUseSupBless())//查找普通和精致运炉
			{
				if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuPuTong);
				}
				else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuPuTong);
				}
				if(nCount > 0)
				{
					m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuPuTong;
				}
				else
				{
					if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					if(nCount > 0)
					{
						m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuJingZhi;
					}
				}
			}
		}
		else
		{
			// Reached when CuZhi has no table row or its Param is not above the current level.
			// PuTong is then the lowest tier considered.
			pPolish = TableManager.GetPolishBlessByID((int)PolishBlessToolId.Tool_YunLuPuTong, 0);
			if(pPolish != null && pPolish.Param > m_CurLevel)
			{
				if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuPuTong);
				}
				else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
				{
					nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuPuTong);
				}
				if(nCount > 0)
				{
					m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuPuTong;
				}
				else if(UserConfigData.IsAutoPolishUseSupBless())//查找精致运炉
				{
					if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					if(nCount > 0)
					{
						m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuJingZhi;
					}
				}
			}
			else
			{
				// Last tier: nothing falls through from here, so the result can be 0 with
				// m_CurYunLuId left as it was.
				pPolish = TableManager.GetPolishBlessByID((int)PolishBlessToolId.Tool_YunLuJingZhi, 0);
				if(pPolish != null && pPolish.Param > m_CurLevel)
				{
					if(index == (int)PolishAutoBlessIndex.YunLu_UnBind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					else if(index == (int)PolishAutoBlessIndex.YunLu_Bind)
					{
						nCount = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId((int)PolishBlessToolId.Tool_YunLuJingZhi);
					}
					if(nCount > 0)
					{
						m_CurYunLuId = (int)PolishBlessToolId.Tool_YunLuJingZhi;
					}
				}
			}
		}
		return nCount;
	}
	/// <summary>
	/// 选择祝福道具
	/// </summary>
	/// <returns><c>false</c> if the selected tool has no items, <c>true</c> otherwise.</returns>
	/// <param name="strIndex">String index.</param>
	private bool BlessToolSelect(string strIndex)
	{
		// int.Parse throws on a non-numeric string, so callers must pass a number; clicks pass the
		// button object's name.
		int index = int.Parse(strIndex);
		// Cleared first so any path that picks no tool leaves -1, which StartPolishClick treats as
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
					case (int)PolishAutoBlessIndex.YunLu_Bind:
					case (int)PolishAutoBlessIndex.YunLu_UnBind:
						m_CurYunLuId = -1;
						// Recomputed after a reset for this slot's binding kind, so the tier put
						// into mBlessToolId matches this slot.
						GetYunLuCount(index);
						mBlessToolId = m_CurYunLuId;
						break;
					case (int)PolishAutoBlessIndex.LiuShu_Bind:
					case (int)PolishAutoBlessIndex.LiuShu_UnBind:
						mBlessToolId = (int)PolishBlessToolId.Tool_LiuShu;
						break;
					default:
						mBlessToolId = -1;
						break;
					}
				}
			}
			//去掉原来选中的道具的选中标记
			int curIndex = UserConfigData.GetAutoPolishBlessIndex();
			if(curIndex != index && curIndex >= 0 && curIndex < m_BlessSelect.Length)
			{
				m_BlessSelect[curIndex].SetActive(false);
			}
		}
		// Also reached for an out-of-range index: it is saved with mBlessToolId left at -1, and
		// the method still returns true.
		UserConfigData.SetAutoPolishBlessIndex(index);
		//更新UI显示
		UseBlessUp();
		return true;
	}
	/// <summary>
	/// 显示祝福道具的使用状态
	/// </summary>
	private void UseBlessUp()
	{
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
	/// 使用高级运炉</summary>
	public void AutoUseSupYunLu()
	{
		if(m_UseSupBless.activeSelf)
		{
			m_UseSupBless.SetActive(false);
		}
		else
		{
			m_UseSupBless.SetActive(true);
		}
		UserConfigData.SetAutoPolishUseSupBless(m_UseSupBless.activeSelf);
		//跟新UI显示
		if((int)PolishAutoBlessIndex.YunLu_UnBind < m_BlessToolCount.Length)
		{
			m_BlessToolCount[(int)PolishAutoBlessIndex.YunLu_UnBind].text = GetYunLuCount((int)PolishAutoBlessIndex.YunLu_UnBind).ToString();
		}
		
		if((int)PolishAutoBlessIndex.YunLu_Bind < m_BlessToolCount.Length)
		{
			m_BlessToolCount[(int)PolishAutoBlessIndex.YunLu_Bind].text = GetYunLuCount((int)PolishAutoBlessIndex.YunLu_Bind).ToString();
		}
		
		if(!BlessToolSelect(UserConfigData.GetAutoPolishBlessIndex().ToString()))
		{
			UseBlessUp();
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
		if(!BlessToolSelect(UserConfigData.GetAutoPolishBlessIndex().ToString()))
		{
			UseBlessUp();
		}
		// Saved after the selection, which reads m_UseBless itself rather than the saved setting.
		UserConfigData.SetAutoPolishUseBless(m_UseBless.activeSelf);
	}
	/// <summary>
	/// 设置自动强化起始等级
	/// </summary>
	public void MinPolishLevelSet()
	{
		m_MinPolishLevelSelect.gameObject.SetActive(true);
		// Picker range runs from -1 to the current level, preset to the saved start level.
		m_MinPolishLevelSelect.InitNumAutoPolishSet(this,-1 , m_CurLevel, UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MINLEVEL, UserConfigData.GetAutoPolishMinLevel());
	}
	public void MaxPolishLevelSet()
	{
		m_MaxPolishLevelSelect.gameObject.SetActive(true);
		// Picker range runs from one above the current level to mMaxLevel and is preset to current
		// level + 1, not to mSetMaxLevel.
		m_MaxPolishLevelSelect.InitNumAutoPolishSet(this,m_CurLevel + 1 ,mMaxLevel,  UINumCentrePickUp.NUMPICKERTYPE.TYPE_AUTOPOLISH_MAXLEVEL, m_CurLevel + 1);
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
	///设置自动强化起始等级
	/// </summary>
	public void SetPolishMinLevel(int min_level)
	{
		if(min_level == -1)
		{
			m_MinPolishLevel.text = StrDictionary.GetClientDictionaryString("#{3679}");
		}
		else
		{
			m_MinPolishLevel.text = min_level.ToString();
		}
		// The start level is saved to UserConfigData, whereas SetPolishMaxLevel keeps the stop
		// level only in mSetMaxLevel.
		UserConfigData.SetAutoPolishMinLevel(min_level);
		CloseMinLevelSet();
	}
	public void CloseMinLevelSet()
	{
		m_MinPolishLevelSelect.gameObject.SetActive(false);
	}
	/// <summary>
	/// 设置自动强化终止等级
	/// </summary>
	public void SetPolishMaxLevel(int max_level)
	{
		m_MaxPolishLevel.text = max_level.ToString();
        // Not saved, so the next InitInfo starts again from the upper bound.
        mSetMaxLevel = max_level;
		CloseMaxLevelSet(); 
	}
	public void CloseMaxLevelSet()
	{
		m_MaxPolishLevelSelect.gameObject.SetActive(false);
	}
	/// <summary>
	/// 取消按钮点击
	/// </summary>
	public void CancelClick()
	{
		if (m_PolishIns != null) {
			// Cancel reports false with no tool id.
			m_PolishIns.AutoPolishSetCallBack(false, -1,false);
		}
	}
	/// <summary>
	///开始自动强化
	/// </summary>
	public void StartPolishClick()
	{
		if (m_PolishIns != null) {
			// Bless use is on but no tool id was chosen (empty slot, out-of-range index or no tier
			// found). This asks for confirmation, and NoBlessOpOk then starts with -1.
			if(UserConfigData.IsAutoPolishUseBless() &&  mBlessToolId == -1)
			{
				MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3645}"), string.Empty, NoBlessOpOk, NoBlessOpCancle, MessageBoxController.PASSWORD.INVALID);
			}
			else{
				int blessIndex = UserConfigData.GetAutoPolishBlessIndex();
				// Slots 1 and 3 are the UnBind slots and pass false as the last argument; any
				// other saved index, -1 included, passes true.
				if(blessIndex == 1 || blessIndex == 3){
					m_PolishIns.AutoPolishSetCallBack(true, mBlessToolId,false);
				}
				else{
					m_PolishIns.AutoPolishSetCallBack(true, mBlessToolId,true);
				}
			}
		}
	}
	/// <summary>
	/// Same start call as the else branch in StartPolishClick. It is reached from the box that
	/// method opens after its null check on m_PolishIns.
	/// </summary>
	private void NoBlessOpOk()
	{
		int blessIndex = UserConfigData.GetAutoPolishBlessIndex();
		if(blessIndex == 1 || blessIndex == 3){
			m_PolishIns.AutoPolishSetCallBack(true, mBlessToolId,false);
		}
		else{
			m_PolishIns.AutoPolishSetCallBack(true, mBlessToolId,true);
		}
	}

	/// <summary>
	/// Declining the box does nothing; the panel stays open with its settings.
	/// </summary>
	private void NoBlessOpCancle()
	{
	}
}
