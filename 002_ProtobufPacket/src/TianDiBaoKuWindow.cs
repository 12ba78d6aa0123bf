/*
 * Drives the tier browser. On enable, UpdateInfo resets state, centres the selection on the
 * player's tier with up to five tiers browsable on each side, and shows either the finished sprite
 * or the challenge button and attempt count. UpdateTier refreshes the arrows, three tier cards
 * (previous, selected, next), the drop slots and the challenge button text; arrow clicks move the
 * selection inside the range and rerun it. Order matters: CleanUp hides the count label and the
 * challenge button, and UpdateTimes and UpdateTier only touch them while they are active, so both
 * must run after the finished check. The challenge and sweep handlers check player data and send
 * packets.
 */
using Games.Item;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class TianDiBaoKuWindow : MonoBehaviour
{
    public TianDiBaoKuItem[] m_TdbkItem;
	public UIButton m_SweepBtn;
	public UILabel m_SweepLabel;
	public UIButton m_ChallBtn;
	public UILabel m_ChallLabel;
	public UILabel m_Times;
	public KnapsackItem[] m_FirstDropItem;
	public KnapsackItem[] m_NpcDropItem;
	public GameObject m_RightBtn;
	public GameObject m_LeftBtn;
	public GameObject m_OverSpr;
    /// <summary>
    /// -1 means not yet set; CleanUp resets to it and InitTier fills real values.
    /// </summary>
    private int m_curSelTier = -1;
    private int m_curMinTier = -1;
    private int m_curMaxTier = -1;
    private const int TIER_INTERVAL = 5;

	//实例
    private static TianDiBaoKuWindow m_Instance = null;
    public static TianDiBaoKuWindow Instance()
    {
        return m_Instance;
    }

	//Awake
	void Awake()
	{
		m_Instance = this;
	}

	//Destroy前
	void OnDestroy()
	{
		m_Instance = null;
	}

	//使能
	void OnEnable()
	{
        UpdateInfo();
	}

    //更新信息
    public void UpdateInfo()
    {
        //清现场
        CleanUp();

        InitTier();

        // When the finished check passes, the count label and challenge button stay hidden, and
        // the later updates skip them.
        if (GameManager.PlayerDataPool.TdbkOver())
        {
            if (m_OverSpr)
            {
                m_OverSpr.SetActive(true);
            }
        }
        else
        {
            if (m_Times)
            {
                m_Times.gameObject.SetActive(true);
            }
            if (m_ChallBtn)
            {
                m_ChallBtn.gameObject.SetActive(true);
            }
        }
        //更新 左右箭头 以及 Tier
        UpdateTier();

        UpdateSweep();
		
		UpdateTimes();
    }

	//初始化选中层数
	void InitTier()
	{
		//当前选中层数默认为玩家层数，可前后各浏览5层
        m_curSelTier = GameManager.PlayerDataPool.Tier;
		// Clamping examples: player tier 0 gives selection 1, min 1, max 6; player tier 135 gives
		// min 130 and max 137, since 140 is capped.
		if(m_curSelTier <= 0)
		{ m_curSelTier = 1;}
		if(m_curSelTier > 137)
		{	m_curSelTier = 137;}

        m_curMinTier = m_curSelTier - TIER_INTERVAL;
		if(m_curMinTier <= 0)
		{ m_curMinTier = 1;}
        m_curMaxTier = m_curSelTier + TIER_INTERVAL;
		if(m_curMaxTier > 137)
		{	m_curMaxTier = 137;}
	}

	//更新天地宝库次数
	public void UpdateTimes()
	{
		if(m_Times == null) return;
		// Skipped while the label is hidden, which happens when the finished sprite is shown.
		if(false == m_Times.gameObject.activeSelf) return;

		string timesStr = string.Empty;
		// Looks up the scene class row, then the copy scene row, then the reset row. If any lookup
		// fails, the label is set empty.
		Tab_SceneClass tabScence = TableManager.GetSceneClassByID(35, 0);
		if(tabScence != null)
		{
			Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(tabScence.CopySceneID,0);
			if(tabCopyScene != null)
			{
				Tab_CopySceneReset tabReset = TableManager.GetCopySceneResetByID(tabCopyScene.ResetID,0);
				if(tabReset != null)
				{
					int resetTime = tabReset.ResetSolo;
					int joinCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(35, true);
					// A join count of -1 is shown as the full reset count, e.g. 3/3.
					if(joinCount == -1)
					{
						joinCount = resetTime;
					}
					timesStr = StrDictionary.GetClientDictionaryString("#{2534}",joinCount, resetTime);
				}
			}
		}
		m_Times.text = timesStr;
	}
    void CleanUp()
    {
        m_curSelTier = -1;
        m_curMinTier = -1;
        m_curMaxTier = -1;
        for (int iCount = 0; iCount < m_FirstDropItem.Length; iCount++)
        {
            if (m_FirstDropItem[iCount] != null)
            { m_FirstDropItem[iCount].gameObject.SetActive(false); }
        }
        for (int iCount = 0; iCount < m_NpcDropItem.Length; iCount++)
        {
            if (m_NpcDropItem[iCount] != null)
            { m_NpcDropItem[iCount].gameObject.SetActive(false); }
        }
        if (m_RightBtn)
        {
            m_RightBtn.SetActive(false);
        }
        if (m_LeftBtn)
        {
            m_LeftBtn.SetActive(false);
        }
        if (m_OverSpr)
        {
            m_OverSpr.SetActive(false);
        }
		if(m_Times)
		{
			m_Times.gameObject.SetActive(false);
		}
		if(m_ChallBtn)
		{
			m_ChallBtn.gameObject.SetActive(false);
		}
		// Restores the plain button text so a suffix from an earlier selection does not linger.
		if(m_ChallLabel) m_ChallLabel.text = StrDictionary.GetDicByID(2535);
    }

    void UpdateTier()
    {
		//箭头
        if (m_RightBtn)
        { m_RightBtn.SetActive(m_curSelTier < m_curMaxTier); }
        if (m_LeftBtn)
        { m_LeftBtn.SetActive(m_curSelTier > m_curMinTier); }

        Tab_TianDiBaoKuInfo info = TableManager.GetTianDiBaoKuInfoByID(m_curSelTier, 0);
        // With no row for the selected tier, the cards, drops and button are left as they were.
        if (info == null)
        { return; }

		//3个Picture
		SetTier(0, m_curSelTier - 1);
		SetTier(1, m_curSelTier);
		SetTier(2, m_curSelTier + 1);


		//掉落物品
        UpdateDropItem(info);

		//挑战按钮
		if(m_ChallBtn && m_ChallBtn.gameObject.activeSelf)
		{		
			//button上的字
			if(m_ChallLabel)
			{
				string ButtonString = StrDictionary.GetDicByID(2535);
				// A suffix is added when the selection is above or below the player's own tier.
				if(m_curSelTier > GameManager.PlayerDataPool.Tier)
				{
					ButtonString = ButtonString + "(" + StrDictionary.GetDicByID(2528) +")";
				}
				else if(m_curSelTier < GameManager.PlayerDataPool.Tier)
				{
					ButtonString = ButtonString + "(" + StrDictionary.GetDicByID(5136) +")";					
				}
				m_ChallLabel.text = ButtonString;
			}
			//只有当当前层数等于玩家层数时，进入按钮才开启
			bool bOn = m_curSelTier == GameManager.PlayerDataPool.Tier;
			m_ChallBtn.isEnabled = bOn;
            Utils.FadeToGray(!bOn, m_ChallBtn.gameObject);
		}
		
    }
	void SetTier(int idx, int Tier)
	{
		if(idx < 0 || idx >= m_TdbkItem.Length) return;
		
		TianDiBaoKuItem pTdbkItem = m_TdbkItem[idx];
		if(pTdbkItem == null) return;
		
		// Tiers outside the browsable range are hidden even if a table row exists.
		if(Tier > m_curMaxTier || Tier < m_curMinTier)
		{
			pTdbkItem.IsShow(false);
			return;
		}
		
		Tab_TianDiBaoKuInfo info = TableManager.GetTianDiBaoKuInfoByID(Tier, 0);
		if(info == null)
		{
			pTdbkItem.IsShow(false);
			return;
		}
		
		pTdbkItem.InitData(info);
		pTdbkItem.IsShow(true);
		
	}

	void UpdateDropItem(Tab_TianDiBaoKuInfo info)
	{
		 if(info == null)
		{ return;}
		
		// Bounded by both the slot count and the tier's drop count. A drop ID with no common item
		// row hides that slot.
		for(int iCount = 0; iCount < m_FirstDropItem.Length && iCount < info.getFirstDropCount(); iCount++)
		{
			if (m_FirstDropItem[iCount] == null)
			{
			}
			else
			{
				Tab_CommonItem commonItem = TableManager.GetCommonItemByID (info.GetFirstDropbyIndex (iCount), 0);
				if (commonItem != null)
				{
					Item itemObj = new Item ();
					itemObj.DataID = commonItem.Id;
					m_FirstDropItem [iCount].Init_Item (itemObj, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
					m_FirstDropItem [iCount].gameObject.SetActive (true);
				}
				else
				{
					m_FirstDropItem [iCount].gameObject.SetActive (false);
				}
			}
		}	
		// Same logic as the first-drop loop, using the tier's NPC drop list.
		for(int iCount = 0; iCount < m_NpcDropItem.Length && iCount < info.getDropCount(); iCount++)
		{
			if (m_NpcDropItem[iCount] == null)
			{
			}
			else
			{
				Tab_CommonItem commonItem = TableManager.GetCommonItemByID (info.GetDropbyIndex (iCount), 0);
				if (commonItem != null)
				{
					Item itemObj = new Item ();
					itemObj.DataID = commonItem.Id;
					m_NpcDropItem [iCount].Init_Item (itemObj, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
					m_NpcDropItem [iCount].gameObject.SetActive (true);
				}
				else
				{
					m_NpcDropItem [iCount].gameObject.SetActive (false);
				}
			}
		}
	}
    public void UpdateSweep()
    {
        if (m_SweepBtn == null)
            return;
		
		//扫荡次数
		if(m_SweepLabel)
		{
			// At most one sweep, shown as left/1. For example, Sweep = 1 gives 0/1, and any higher
			// value is clamped to 0.
			int left = 1 - GameManager.PlayerDataPool.Sweep;
			if(left < 0) left = 0;
			m_SweepLabel.text = StrDictionary.GetClientDictionaryString("#{2537}", left, 1);
		}
        
		//灰
		bool bOn = false;
		// Sweep is enabled only above tier 1 and when the cost is not negative.
		if(GameManager.PlayerDataPool.Tier > 1 && GameManager.PlayerDataPool.SweepNeedCost >= 0)
		{
			bOn = true;
		}
        m_SweepBtn.enabled = bOn;
        Utils.FadeToGray(!bOn, m_SweepBtn.gameObject);
    }
/////////////////////////////////////////////
// Fake Click
/////////////////////////////////////////////
	//右箭头
	public void OnRightClick()
	{
		if(m_curSelTier >= m_curMaxTier)
		{ return;}

		++m_curSelTier;

		UpdateTier();
	}

	//左箭头
	public void OnLeftClick()
	{
		if(m_curSelTier <= m_curMinTier)
		{ return;}
		
		--m_curSelTier;
		
		UpdateTier();
	}
	
    //打开副本
	public void OnOpenCopySceneClick()
    {
        Obj_MainPlayer objMainPlayer = ObjManager.MainPlayer;
        if (null == objMainPlayer)
        {
            return;
        }

        //Step 1 判断在队伍中不能进入
        if (GameManager.PlayerDataPool.IsHaveTeam() == true)
        {
            //队伍中不许进入
            Utils.CentreNotice(560, false);
            return;
        }

        //Step3 检验是否有次数
        int reSetCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(35, true);
        // Only 0 blocks entry here; the -1 value that UpdateTimes treats as full passes through.
        if (reSetCount == 0)
        {
            // 次数已用完
            Utils.CentreNotice(471, false);
            return;
        }
		//是否失败太多
		int nTier = GameManager.PlayerDataPool.Tier;
		Tab_TianDiBaoKuInfo tierInfo = TableManager.GetTianDiBaoKuInfoByID(nTier, 0);
		if(tierInfo == null) return;
		int realTier = tierInfo.RealTier;
		// A RealTier of -1 opens the seal window instead of sending a request.
		if(realTier == -1)
		{
			UIManager.ShowUI(UIInfo.TianDiSeal);
			return;
		}		
        
        //Step4 发送请求
        CG_OPEN_COPYSCENE_PAK packet = new CG_OPEN_COPYSCENE_PAK();
        // Uses the same scene ID, 35, as the join-count lookups.
        packet.data.SceneID = 35;
        packet.data.Grade = 0;
        packet.data.Mode = 0;
        packet.SendPacket();
	}

	//扫荡
	public void OnSweepClick()
	{

        Obj_MainPlayer objMainPlayer = ObjManager.MainPlayer;
        if (null == objMainPlayer)
        {
            return;
        }
		
        int nCost = GameManager.PlayerDataPool.SweepNeedCost;
		// A cost of -1 shows a notice; a positive cost asks for confirmation first; zero sends at
		// once.
		if(nCost == -1)
		{
			Utils.CentreNotice(2213, false);
			return;
		}

		if(nCost > 0)
		{
			//花费 xxx ? 确认 OnSweepOK 取消 OnSweepNO
			string str = StrDictionary.GetClientDictionaryString("#{4285}", nCost);
			MessageBoxController.OpenOKCancelBox(str, string.Empty, OnSweepOK, OnSweepNO);			
			return;
		}
        
		OnSweepOK();
	}

	public void OnSweepOK()
	{
		//扫荡包
		CG_TDBK_SWEEP_PAK packet = new CG_TDBK_SWEEP_PAK();
		// The sweep request carries no fields.
		packet.SendPacket();
	}
    
    /// <summary>
    /// Cancelling the confirmation does nothing.
    /// </summary>
    public void OnSweepNO()
    {

    }
    //关闭天地宝库界面
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.TianDiRoot);
        // Clears the cached selection before the root window is shown again.
        CopySceneRootLogic.m_CachedSelectCopySceneID = -1;
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }
}
