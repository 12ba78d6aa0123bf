/*
 * Picks one debuff from the main player's impact list and shows it as a draining bar. The public
 * UpdateDebuffSign keeps only impacts whose subclass has one of five bits set, and maps each to a
 * type by fixed priority. It selects the highest-priority type, breaking ties by the longer
 * remaining time, and stores that entry's list index. That type chooses which fill sprite is
 * shown. Each frame, Update reads the stored entry to shrink the bar and print the remaining
 * seconds. Update hides the panel once there is no player, the index is out of range or the bar is
 * empty. The panel starts hidden.
 */
using UnityEngine;

public class DebuffSignController : UIControllerBase<DebuffSignController> 
{
    //debuff类型
    private enum DEBUFFSIGNTYPE
    {
		//无效值
		TYPE_INVALID = -1,

		//头晕
		TYPE_DIZZY,

		//身体麻木
		TYPE_LETHARGY,

		//魅惑
		TYPE_CHARM,

		//惊吓
		TYPE_HALT,

		//减速
		TYPE_DECSPEED,

		//最大类型
		TYPE_MAX
    }

    //剩余时间栏
    public UILabel m_DebuffTimeLable;

	//当前的燃烧条
	private UISprite m_SeleFillSprite;

	// 燃烧图片条
	public UISprite[] m_DebuffFillSprite = new UISprite[5];

	//当前所选的debuff图片位置
	private int m_nSeleIndex = -1;

    //显示debuff锅子
	//首页需要显示的debuff数据为 反击技能页（1），专注技能页（4），辅助技能页（2），点技能页（8），减速（1024）

	//显示debuff锅子优先级
	//反击 > 专注 > 辅助 > 点技能 > 减速
    private bool IsNeedShowDebuffSign(int nImpactSubclass)
    {
		// The same five bits are tested here as in CalclateDebuffSignInfo, so an impact that
		// passes this check never maps to TYPE_INVALID there.
		if ((nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_STRIKEBACK) != 0
		 || (nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_FOUCS) != 0
		 || (nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_ASSIST) != 0
		 || (nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_DIAN) != 0
		 || (nImpactSubclass & 1024) != 0)
			return true;

		return false;
    }

	//异常状态有反击（头晕）、专注（身体不灵活）、辅助（魅惑）、点技能（惊吓）、深度减速（减速）这5种->

	//异常状态计算公式参照清风内功里的异常状态来
    private void CalclateDebuffSignInfo(int nImpactSubclass, out int nType)
    {
        // The first matching bit in this order wins, so a subclass with both the STRIKEBACK bit
        // and 1024 becomes TYPE_DIZZY (0). A smaller enum value means a higher priority.
        nType = (int)DEBUFFSIGNTYPE.TYPE_INVALID;

		if ((nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_STRIKEBACK) != 0)
		{
			nType = (int)DEBUFFSIGNTYPE.TYPE_DIZZY;
		}
		else if ((nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_FOUCS) != 0)
		{
			nType = (int)DEBUFFSIGNTYPE.TYPE_LETHARGY;
		}
		else if ((nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_ASSIST) != 0)
		{
			nType = (int)DEBUFFSIGNTYPE.TYPE_CHARM;
		}
		else if ((nImpactSubclass & (int)SKILL_SUBCLASS.SKILLTAB_DIAN) != 0)
		{
			nType = (int)DEBUFFSIGNTYPE.TYPE_HALT;
		}
		else if ((nImpactSubclass & 1024) != 0)
		{
			nType = (int)DEBUFFSIGNTYPE.TYPE_DECSPEED;
		}
    }

	void Awake()
	{
		SetInstance(this);
	}
	
	void Start () 
	{
		//开始隐藏界面
		this.gameObject.SetActive(false);
	}

	//更新debuff界面显示信息
	public void UpdateDebuffSign()
    {				
		//当前所选引索
		int nSeleDebuffIndex = -1;

		//所选信息的公式类型
		int nSeleType = -1;

		//剩余时间统计
		float fLeftTimeStatistics = 0f;

		if (ObjManager.MainPlayer != null)
        {
			for (int i = 0; i < ObjManager.MainPlayer.ImpactInfoList.Count; ++i)
			{
				//任务计算公式类型
				int nType = (int)DEBUFFSIGNTYPE.TYPE_INVALID;

				if (!IsNeedShowDebuffSign(ObjManager.MainPlayer.ImpactInfoList[i].ImpactSubClass))
					continue;
				
				CalclateDebuffSignInfo(ObjManager.MainPlayer.ImpactInfoList[i].ImpactSubClass, out nType);

				//无效值
				if (nType == (int)DEBUFFSIGNTYPE.TYPE_INVALID)
					continue;

				//如果优先级不低于当前所选公式类型
				if (nType <= nSeleType  || nSeleType == -1)
				{
					// Only a type of equal or higher priority, or the first valid one, gets here.
					// Example: types 4 (3.0s), 1 (2.0s), 1 (5.0s) select index 0, then 1, then 2,
					// because 5.0 beats 2.0.
					float fRemainTime = ObjManager.MainPlayer.ImpactInfoList[i].RemainTime;

					//如果优先级相同
					//剩余时间判断
					if (nType == nSeleType && fRemainTime <= fLeftTimeStatistics)
						continue;

					//记录下这次的debuff
					nSeleDebuffIndex = i;
					nSeleType = nType;
					fLeftTimeStatistics = fRemainTime;
				}
			}
        }//if (ObjManager.MainPlayer != null)
	
		// If nothing was chosen, this is -1 and nothing below runs, so Update hides the panel on
		// the next frame. Update reads the list at this position, so call this method again
		// whenever the list changes.
		m_nSeleIndex = nSeleDebuffIndex;

		//如果当前有效
		if (m_nSeleIndex != -1)
		{
			// The type value doubles as the sprite index, so the five types use slots 0 to 4 in
			// enum order. Only the chosen slot is enabled, and it starts full.
			for (int i = 0; i < m_DebuffFillSprite.Length; ++i)
			{
				if (i == nSeleType)
				{
					m_DebuffFillSprite[i].gameObject.SetActive(true);
					//当前所选的燃烧条
					m_SeleFillSprite = m_DebuffFillSprite[i];
					m_SeleFillSprite.fillAmount = 1.0f;
				}
				else
				{
					m_DebuffFillSprite[i].gameObject.SetActive(false);
				}
			}

			//开始显示界面
			if (!this.gameObject.activeInHierarchy)
			{
				// The panel is only ever shown from here, when a debuff has been selected.
				this.gameObject.SetActive(true);
			}
		}//if (m_nSeleIndex != -1)
	}

	//更新
	void Update()
	{
		//当前是有效值
		if (ObjManager.MainPlayer != null 
			&& m_nSeleIndex >= 0 
			&& m_nSeleIndex < ObjManager.MainPlayer.ImpactInfoList.Count 
			&& m_SeleFillSprite != null 
            && m_SeleFillSprite.fillAmount > 0f)
		{
			//debuff剩余时间
			float fLeftTime = ObjManager.MainPlayer.ImpactInfoList[m_nSeleIndex].RemainTime;

			//debuff总时间
			float fTotalTime = ObjManager.MainPlayer.ImpactInfoList[m_nSeleIndex].ContinueTime;

            // Skipping a zero total avoids division by zero. With 2.5 of 10 seconds left, the fill
            // becomes 0.25 and "2.5" is passed into dictionary entry "#{538}".
            if (fTotalTime > 0f)
            {
                //刷新剩余时间
                m_SeleFillSprite.fillAmount = fLeftTime / fTotalTime;

                //显示剩余时间
                string strLeftTime = string.Format("{0:F1}", fLeftTime);
                m_DebuffTimeLable.text = StrDictionary.GetClientDictionaryString("#{538}", strLeftTime);
            }
		}
		else
		{
			//开始隐藏界面
			this.gameObject.SetActive(false);
		}
	}
}
