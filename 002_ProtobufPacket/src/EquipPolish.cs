/*
 * Drives an NGUI panel that polishes one piece of equipment at a time. It collects polishable
 * items from the equipped pack and the backpack into a left-hand list, shows the selected item's
 * coin, tool, bless-item and experience needs from the polish tables, and sends a
 * CG_EQUIP_POLISH_PAK request. Selecting a row runs OnPolishItemBeSelected, whose UpCost, UpBless,
 * UpCombatInfo and UpExp refresh the right side and cache the tool count and guid that CheckPolish
 * later tests. A click goes through CheckPolish, then BindConfirm (possibly via confirmation
 * boxes), then StartPolish. PolishResultRet arms countdowns that FixedUpdate runs down to play
 * effects, show the result notice and, in auto mode, start the next CheckPolish, looping until
 * StopAutoPolish clears the flag. The active state of m_UseBind, m_UseBless and m_CostExp doubles
 * as the player's option settings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games;
using Games.Table;

/// <summary>
/// The public fields are scene references that no code here assigns, so each must be set before the
/// component is enabled; OnEnable dereferences several of them straight away.
/// </summary>
public class EquipPolish : MonoBehaviour 
{
    public UIGrid m_LeftGrid;
    public UIScrollView m_LeftPanel;
    /// <summary>
    /// Rows built by InitEquipList in m_EquipList order, skipping instances without a RefineItem,
    /// so an index here need not match an index in m_EquipList. InitRightInfo selects element 0 by
    /// default.
    /// </summary>
    private List<RefineItem> m_RefineItemObjects = new List<RefineItem>();
    public GameObject m_RefineItem;
    public UISprite m_CurEquipIcon;
    public UISprite m_CurEquipColor;
    public GameObject m_BeforeDesc;
    public UILabel m_BeforeCombat;
    public GameObject m_AfterDesc;
    public UILabel m_AfterCombat;
	/// <summary>
	/// Polishable items, equipped ones first and then backpack ones; the mIsEquiped flag travels
	/// with each item and later decides the packtype StartPolish sends.
	/// </summary>
	private List<EquipIntensityController.EquipPlayItem> m_EquipList= new List<EquipIntensityController.EquipPlayItem>();
	/// <summary>
	/// Slot showing the required tool; UpdateItemInfo compares its data id with a changed item to
	/// decide whether only the tool display needs refreshing.
	/// </summary>
	public KnapsackItem m_CurTool;
	/// <summary>
	/// Its activeSelf is the allow-bound-tools option: UpCostTool picks its backpack queries from
	/// it, StartPolish sends it as usebind and BindConfirm checks it before warning.
	/// </summary>
	public GameObject m_UseBind;
    public UILabel m_ToolName;
	public KnapsackItem m_CurBless;
	public GameObject m_BlessAdd;
	/// <summary>
	/// Its activeSelf is the use-bless option; OnClickUseBless and OnClickCostExp keep it and
	/// m_CostExp from both being on after either click.
	/// </summary>
	public GameObject m_UseBless;
    public UILabel m_BlessExplain;
    public UILabel m_BlessName;

    public UILabel m_OwnCoin;
    public UILabel m_CostCoin;

    public UISprite m_ExpProgress;
    public UILabel m_ExpNum;
	/// <summary>
	/// Parent of the spend-experience option, shown by UpExp only when owned polish exp reaches the
	/// amount GetMustSucNeedExp returns.
	/// </summary>
	public GameObject m_CostExpObj;
	/// <summary>
	/// Spend-experience toggle; StartPolish and CheckPolish treat it as chosen only while
	/// m_CostExpObj is also active.
	/// </summary>
	public GameObject m_CostExp;
    public GameObject m_DefEquipListDesc;
    public GameObject m_PopChooseList;
    public UIGrid m_ChooseList;

    public UILabel m_ChooseToolName;
    public UILabel m_ToolExplain;
    public GameObject m_KnapsackItem;
    public UIScrollView m_ChoosePanel;
    public UILabel m_DefChooseList;
    public GameObject m_SucEffect;
    public GameObject m_FailEffect;
	public GameObject m_ButtonEffect;
	public UILabel m_AutoPolishButton;
	/// <summary>
	/// Setup popup for auto mode; CheckPolish reads GetMaxSetLevel from it as the level at which a
	/// run stops.
	/// </summary>
	public AutoPolishSet m_AutoPolishSet;
    public GameObject m_ExpEffect;

    /// <summary>
    /// Bless cells of the choose list keyed by item guid, rebuilt by InitBlessList;
    /// SetKnaspackItemSelectd ignores guids missing from it.
    /// </summary>
    Dictionary<ulong, KnapsackItem> m_KnapsackBlessList = new Dictionary<ulong, KnapsackItem>();

    /// <summary>
    /// Gates the one-time setup in OnEnable; once true, later enables only reset the left scroll
    /// view.
    /// </summary>
    private bool mIsInit = false;

	/// <summary>
	/// Tool count and guid cached by UpCostTool for the required tool. A guid of ulong.MaxValue
	/// means no usable stack was found, and CheckPolish treats that, or a count below
	/// GetNeedToolCount, as a missing tool.
	/// </summary>
	private int mCurToolCount = 0;
	private ulong mCurToolGuid;
    /// <summary>
    /// Item data id handed to the shop by OnClickBuy; ToolClick, ClickBlessItem and CheckPolish set
    /// it before a buy can be chosen.
    /// </summary>
    private int mShoppintToolId = -1;

    /// <summary>
    /// Bless item chosen for polishing; the flag below records whether it fails its level rules,
    /// and StartPolish leaves blessingtool unset while it does.
    /// </summary>
    private Item mSelectedBless = null;
    private bool mIsBlessInvalid = false;

    /// <summary>
    /// Currently selected left-hand row; most methods return early or show empty values while it,
    /// its CurItem or the item inside is null.
    /// </summary>
    private RefineItem mSelectedEquip = null;

    //点击洗练后必须等 结果返回后才能再点，这个控制不良玩家连点 
    float mLastPolishTime;

    //结果提示的延时，否则会被开界面消除
    string mDicNotice = string.Empty;

    //播特效延时
    float mEffectPlayDiffTime = 0f;
    /// <summary>
    /// Outcome of the last response, read by FixedUpdate when the effect delay ends to pick the
    /// sound and scene effect.
    /// </summary>
    bool mCurResult = false;
    /// <summary>
    /// Countdown in FixedUpdate steps before mDicNotice is shown; armed to 1 when the effect delay
    /// ends.
    /// </summary>
    float mDelayNoticeTime = 0f;

    /// <summary>
    /// Original start size, speed and rotation of each particle system under m_ExpEffect,
    /// index-aligned with mEffAllChild and captured once in OnEnable. UpExp scales these stored
    /// values rather than the live ones, so repeated calls stay at 0.75 of the original instead of
    /// shrinking again each time. Entries for children without a ParticleSystem stay null and are
    /// skipped.
    /// </summary>
    float[] mEffStartSize;
    float[] mEffStartSpeed;
    float[] mEffStartRotation;
    ParticleSystem[] mEffAllChild;

    /// <summary>
    /// True while an auto run is active; set in AutoPolishSetCallBack and cleared by
    /// StopAutoPolish, InitInfo or a declined setup.
    /// </summary>
    private bool mIsInAutoPolish = false;
	/// <summary>
	/// Guard at the top of most click handlers, so nothing changes the selection or options
	/// mid-run; with isMsg true it also shows the notice key before returning true.
	/// </summary>
	public bool IsInAutoPolish(bool isMsg)
	{
		if (mIsInAutoPolish) {
			if(isMsg)
                Utils.CentreNotice ("#{6780}");
			return true;
		}
		return false;
	}

    #region unity
	/// <summary>
	/// Registers this panel with EquipIntensityController on each enable and hides the result
	/// effects and the auto setup popup. The heavier setup below runs only on the first enable.
	/// </summary>
	void OnEnable()
	{
		m_SucEffect.SetActive(false);
		m_FailEffect.SetActive(false);
		m_AutoPolishSet.gameObject.SetActive(false);
        if (EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().Polish = this;
			EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH;
            EquipIntensityController.Instance().HidePolishRed();
        }

        // Later enables keep the existing list; refreshing it is left to InitInfo or
        // UpdateItemInfo.
        if (mIsInit)
        {
            m_LeftPanel.ResetPosition();
            return;
        }
        mIsInit = true;
        mShoppintToolId = -1;
        // GetComponentsInChildren also returns m_ExpEffect's own Transform, so the root is part of
        // the arrays and is scaled too if it carries a particle system.
        Transform[] childList = m_ExpEffect.GetComponentsInChildren<Transform>();
        mEffAllChild = new ParticleSystem[childList.Length];
        mEffStartSize = new float[childList.Length];
        mEffStartSpeed = new float[childList.Length];
        mEffStartRotation = new float[childList.Length];
        for (int i = 0; i < childList.Length; ++i)
        {
            mEffAllChild[i] = childList[i].GetComponent<ParticleSystem>();
            if (mEffAllChild[i] != null)
            {
                mEffStartSize[i] = mEffAllChild[i].startSize;
                mEffStartSpeed[i] = mEffAllChild[i].startSpeed;
                mEffStartRotation[i] = mEffAllChild[i].startRotation;
            }
        }

        // InitInfo must come after the array setup, because it can reach UpExp, which reads
        // mEffAllChild.
        InitInfo();
        m_LeftPanel.ResetPosition();

        // Equipment remembered by OnClickBuy before opening the shop; it is selected once and
        // cleared so it is not reselected later. It sits inside the first-enable block, after the
        // list exists, because SetCurSelectEquip searches m_RefineItemObjects.
        if (GameManager.PlayerDataPool.mEIEquip != null) 
        {
            SetCurSelectEquip(GameManager.PlayerDataPool.mEIEquip);
            GameManager.PlayerDataPool.mEIEquip = null;
        }
        

	}

    /// <summary>
    /// Rebuilds the whole panel: resets the tool count, closes the bless popup, refills m_EquipList
    /// and the left grid, then refreshes the right side. It clears mIsInAutoPolish directly; unlike
    /// StopAutoPolish it leaves the button text and mIsFirstAuto as they are.
    /// </summary>
    public void InitInfo()
    {
		mCurToolCount = 0;

		m_PopChooseList.SetActive (false);

        this.m_RefineItemObjects.Clear();
        this.m_EquipList.Clear();
		mIsInAutoPolish = false;

        GetEquipList();
        InitEquipList();
        InitRightInfo();
    }
	
    /// <summary>
    /// Scans every slot of the equipped pack, then the backpack, keeping items that are present,
    /// valid and polishable; the equipped pass runs first so worn items head the list.
    /// </summary>
    void GetEquipList()
    {
        this.m_EquipList.Clear();

		ItemPack equippack = GameManager.PlayerDataPool.GetItemPack (ItemPack.Type.TYPE_EQUIPPACK);
		for (int i = 0; i < equippack.ContainerSize; i++) {
			Item item = equippack.GetItem(i);
            if (item != null && item.IsValid() && item.CanPolish() ) 
            {
				EquipIntensityController.EquipPlayItem playItem = new EquipIntensityController.EquipPlayItem();
                playItem.mItem = item;
                playItem.mIsEquiped = true;
                this.m_EquipList.Add(playItem);
            }
		}
		ItemPack bakpack = GameManager.PlayerDataPool.GetItemPack (ItemPack.Type.TYPE_BACKPACK);
		for (int i = 0; i < bakpack.ContainerSize; i++) {
			Item item = bakpack.GetItem(i);
            if (item != null && item.IsValid() && item.CanPolish() )
            {
				EquipIntensityController.EquipPlayItem playItem = new EquipIntensityController.EquipPlayItem();
                playItem.mItem = item;
                playItem.mIsEquiped = false;
                this.m_EquipList.Add(playItem);
            }
		}
    }

    /// <summary>
    /// Recreates one RefineItem row per collected item. An item is flagged invalid when it requires
    /// a profession other than the main player's, with -1 meaning no requirement. With no main
    /// player iPro stays -1, so any item with a requirement is flagged. Example: requirement 2 with
    /// profession 2 is valid; requirement 2 with profession 3 is invalid.
    /// </summary>
    void InitEquipList()
    {
        Utils.CleanGrid(this.m_LeftGrid.gameObject);

        int iPro = -1;
        if (ObjManager.MainPlayer != null)
            iPro = (int)ObjManager.MainPlayer.Profession;

        for (int i = 0; i < this.m_EquipList.Count; ++i)
        {
            if (this.m_EquipList[i].mItem != null)
            {
				bool isInvalid = false;
				int profession = this.m_EquipList[i].mItem.GetProfessionRequire();
				if(profession != -1)
				{
					isInvalid = (profession != iPro);
				}

				// Names are i + 1000, e.g. "1000", "1001", so they share one digit count and
				// string order matches list order for up to 9000 rows.
				GameObject oRefineItem = AssetManager.InstantiateObjToParent(this.m_RefineItem, this.m_LeftGrid.gameObject.transform, (i + 1000).ToString());
                if (oRefineItem != null)
                {
					RefineItem refineItem = oRefineItem.GetComponent<RefineItem>();
                    if (refineItem != null)
                    {
                        refineItem.InitPolishItem(this, this.m_EquipList[i].mItem, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH, this.m_EquipList[i].mIsEquiped, isInvalid);
                        this.m_RefineItemObjects.Add(refineItem);
                    }
                }
            }
        }
        this.m_LeftGrid.Reposition();
        // Shows the empty-list hint when no row could be created.
        if (this.m_RefineItemObjects.Count <= 0)
        {
            m_DefEquipListDesc.SetActive(true);
        }
        else
        {
            m_DefEquipListDesc.SetActive(false);
        }
    }
	
    /// <summary>
    /// Restores the bind and bless toggles from saved user settings, then selects the first row.
    /// With no rows it passes null, which only hides the equipment display, so costs and exp are
    /// refreshed here directly.
    /// </summary>
    void InitRightInfo()
    {
        m_UseBless.SetActive(UserConfigData.IsPolishUseBless());
        m_UseBind.SetActive(UserConfigData.IsPolishUseBind());

        m_ToolName.gameObject.SetActive(false);

        if (mSelectedBless != null)
        {
            m_BlessName.text = mSelectedBless.GetName();
            m_BlessName.gameObject.SetActive(true);
            
        }
        else
        {
            m_BlessName.gameObject.SetActive(false);
        }
        
        if (m_EquipList.Count > 0 && this.m_RefineItemObjects.Count > 0)
        {
			RefineItem item = this.m_RefineItemObjects[0];
			OnPolishItemBeSelected(item);
		}
        else
        {
			OnPolishItemBeSelected(null);
			UpCost ();
            UpExp();
		}
		
		m_BlessAdd.SetActive(true);
	
	}

    /// <summary>
    /// Looks up the cost row for the current polish level; if none exists and the level is above 0,
    /// the previous level's row is used, e.g. level 10 without a row reads row 9. The required-exp
    /// column is picked by quality 4, 5, 6 or 7; any other quality, a missing row or no selection
    /// gives 0. GetCostCoin, GetNeedToolCount and UpCostTool use the same lookup, while CheckPolish
    /// reads only the exact row.
    /// </summary>
    int GetMustSucNeedExp()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return 0;
        }
		int nPolishLv = mSelectedEquip.CurItem.mItem.GetPolishLevel();
		Tab_PolishCost pPolishData = TableManager.GetPolishCostByID(nPolishLv, 0);
        if (pPolishData == null && nPolishLv > 0)
        {
			pPolishData = TableManager.GetPolishCostByID(nPolishLv - 1, 0);
        }

        if (pPolishData == null) return 0;

        int nMustExp = 0;
        int nQuality = mSelectedEquip.CurItem.mItem.GetQuality();
        if (nQuality == 4)
        {
            nMustExp = pPolishData.MustSucExpPutong;
        }
        else if (nQuality == 5)
        {
            nMustExp = pPolishData.MustSucExpSanXian;
        }
        else if (nQuality == 6)
        {
            nMustExp = pPolishData.MustSucExpZhenXian;
        }
        else if (nQuality == 7)
        {
            nMustExp = pPolishData.MustSucExpShenMo;
        }
        
        return nMustExp;
    }

    /// <summary>
    /// Shows owned polish exp against the amount GetMustSucNeedExp needs. Example: 30 owned and 120
    /// needed gives fillAmount 0.25 and "30/120". When the needed amount is 0, the bar and label
    /// keep their previous values.
    /// </summary>
    public void UpExp()
    {
        int nOwnExp = PlayerCommonData.GetCommonData(COMMONDATA.CD_POLISH_EXP);
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            m_CostExpObj.SetActive(false);
			m_ExpEffect.SetActive(false);

            m_ExpProgress.fillAmount = 0f;
            m_ExpNum.text = string.Format("{0}/{1}", nOwnExp, 0);
            return;
        }

        int nMustExp = GetMustSucNeedExp();
        if (nMustExp != 0)
        {
            m_ExpProgress.fillAmount = (float)(nOwnExp) / (float)(nMustExp);
            m_ExpNum.text = string.Format("{0}/{1}", nOwnExp, nMustExp);
        }
        

        // Reaching the amount shows the spend-exp option but switches its toggle off on each
        // refresh, so spending exp has to be chosen again.
        if (nOwnExp >= nMustExp)
        {
            m_CostExpObj.SetActive(true);
            m_CostExp.SetActive(false);

            int screen_width = Screen.width;
            int screen_height = Screen.height;
            // Screens with a width-to-height ratio under 1.7 shrink the effect to 0.75 of its
            // stored start values: 1024x768 gives 1.33 and is scaled, 1920x1080 gives 1.78 and is
            // not. Each system is switched off and on after the change.
            if ((float)screen_width / (float)screen_height < 1.7f)//4:3
            {           
                for (int i = 0; i < mEffAllChild.Length && i < mEffStartSize.Length && i < mEffStartSpeed.Length && i< mEffStartRotation.Length; ++i)
                {
                    ParticleSystem ps = mEffAllChild[i];
                    if (ps != null)
                    {
                        ps.startSize = mEffStartSize[i] * 0.75f;
                        ps.startSpeed = mEffStartSpeed[i] * 0.75f;
                        ps.startRotation = mEffStartRotation[i] * 0.75f;

                        ps.gameObject.SetActive(false);
                        ps.gameObject.SetActive(true);
                    }
                }
            }

			m_ExpEffect.SetActive (true);
        }
        else
        {
            m_CostExpObj.SetActive(false);
			m_ExpEffect.SetActive(false);
        }
    }

    /// <summary>
    /// Same cost-row lookup and fallback as GetMustSucNeedExp, reading the gold coin column for the
    /// item's quality; 0 when there is no row, no selection or no matching quality.
    /// </summary>
    int GetCostCoin()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return 0;
        }
		int nPolishLv = mSelectedEquip.CurItem.mItem.GetPolishLevel();
		Tab_PolishCost pPolishData = TableManager.GetPolishCostByID(nPolishLv, 0);
        if (pPolishData == null && nPolishLv > 0)
        {
			pPolishData = TableManager.GetPolishCostByID(nPolishLv - 1, 0);
        }

        if (pPolishData == null) return 0;

        int nCost = 0;
        int nQuality = mSelectedEquip.CurItem.mItem.GetQuality();
        if (nQuality == 4)
        {
            nCost = pPolishData.NeedCoinPuTong;
        }
        else if (nQuality == 5)
        {
            nCost = pPolishData.NeedCoinSanXian;
        }
        else if (nQuality == 6)
        {
            nCost = pPolishData.NeedCoinZhenXian;
        }
        else if (nQuality == 7)
        {
            nCost = pPolishData.NeedCoinShenMo;
        }

        return nCost;
        
    }
    /// <summary>
    /// Shows owned gold coin next to the cost of one polish.
    /// </summary>
    void UpCoinCost()
    {
		m_OwnCoin.text = Utils.GetCurrencyStringForShow (CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
        m_CostCoin.text = GetCostCoin().ToString();
    }

	/// <summary>
	/// Tool count for one polish, taken from the same cost row by quality; 0 in the same cases as
	/// GetCostCoin.
	/// </summary>
	int GetNeedToolCount()
    {
		if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return 0;
        }
		int nPolishLv = mSelectedEquip.CurItem.mItem.GetPolishLevel();
		Tab_PolishCost pPolishData = TableManager.GetPolishCostByID(nPolishLv, 0);
        if (pPolishData == null && nPolishLv > 0)
        {
			pPolishData = TableManager.GetPolishCostByID(nPolishLv - 1, 0);
        }
		
		if (pPolishData == null) return 0;
		
		int nQuality = mSelectedEquip.CurItem.mItem.GetQuality();

		int nCostToolCount = 0;
		if (nQuality == 4) 
		{
			nCostToolCount = pPolishData.NeedToolCountPutong;
		}
		else if (nQuality == 5)
		{
			nCostToolCount = pPolishData.NeedToolCountSanXian;
		}
		else if (nQuality == 6)
		{
			nCostToolCount = pPolishData.NeedToolCountZhenXian;
		}
		else if (nQuality == 7)
		{
			nCostToolCount = pPolishData.NeedToolCountShenMo;
		}

        return nCostToolCount;
    }

    /// <summary>
    /// Shows the required tool and caches mCurToolCount and mCurToolGuid. With no selection the
    /// slot is emptied and the cache is left untouched.
    /// </summary>
    void UpCostTool()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
           m_CurTool.Init_Empty(null);
           m_ToolName.gameObject.SetActive(false);
            
        }
        else
        {
            int nNeedCount = GetNeedToolCount();

            int nPolishLv = mSelectedEquip.CurItem.mItem.GetPolishLevel();
            Tab_PolishCost pPolishData = TableManager.GetPolishCostByID(nPolishLv, 0);
            if (pPolishData == null && nPolishLv > 0)
            {
                pPolishData = TableManager.GetPolishCostByID(nPolishLv - 1, 0);
            }

            if (pPolishData != null)
            {
                // With bound tools allowed, the count covers the data id as a whole and a bound
                // stack's guid is preferred; if no bound guid exists but the count is positive,
                // any stack's guid is taken. Otherwise only unbound stacks are counted and picked.
                if (m_UseBind.activeSelf)
                {
                    mCurToolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(pPolishData.NeedToolId);
                    mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetBindItemGuidByDataID(pPolishData.NeedToolId);


                    if (mCurToolGuid == ulong.MaxValue && mCurToolCount > 0)
                    {
                        mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(pPolishData.NeedToolId);
                    }
                }
                else
                {
                    mCurToolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(pPolishData.NeedToolId);
                    mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetNoneBindItemGuidByDataID(pPolishData.NeedToolId);

                }

                m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
                string ColorStrStuff = string.Empty;
                // The enough style is used only when the count reaches the need and a guid was
                // found; the text is formatted from dictionary entry #{73} with the owned and
                // needed counts.
                if (mCurToolCount >= nNeedCount && mCurToolGuid != ulong.MaxValue)
                {
                    ColorStrStuff = "[7eff00]" + StrDictionary.GetClientDictionaryString("#{73}", mCurToolCount, nNeedCount);
                    m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                }
                else
                {
                    ColorStrStuff = "[ffa8a8]" + StrDictionary.GetClientDictionaryString("#{73}", mCurToolCount, nNeedCount);
                    m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
                }


                // A throwaway Item carrying only the tool's data id supplies the icon and name;
                // clicking the slot calls ToolClick.
                Item itemTemp = new Item();
                itemTemp.DataID = pPolishData.NeedToolId;

                m_CurTool.Init_Item(itemTemp, new KnapsackItem.Click(ToolClick), true, ColorStrStuff, false, false, false);
                m_ToolName.text = itemTemp.GetName();
                m_ToolName.gameObject.SetActive(true);
            }
        }
    }
	
	/// <summary>
	/// Refreshes coin first, then tool; callers rely on UpCostTool here to update the cached tool
	/// count and guid.
	/// </summary>
	void UpCost()
	{
        UpCoinCost();
        UpCostTool();
	}

    /// <summary>
    /// Passed to each message box opened here; it clears the custom button texts and ends a running
    /// auto run. A box opened mid-run would otherwise leave the loop idle, since the next auto step
    /// only starts from the notice countdown in FixedUpdate, which PolishResultRet arms.
    /// </summary>
    void OpCancel()
    {
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);
        if(mIsInAutoPolish)
            StopAutoPolish(string.Empty);
    }

	//缺少材料 去购买：
	public void OnClickBuy()
    {
		// Closes the bless popup and stores the selected equipment and the polish tab in
		// PlayerDataPool, so OnEnable can reselect it. It then opens the shop with mShoppintToolId
		// preselected and its name, taken from a throwaway Item, as the search text, and registers
		// EquipIntensityController.OnAfterOpenTab with UIManager.
		if (IsInAutoPolish (true))
			return;
		
        m_PopChooseList.SetActive(false);
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);

        if (mSelectedEquip != null && mSelectedEquip.CurItem != null)
        {	
			GameManager.PlayerDataPool.mEIEquip = mSelectedEquip.CurItem.mItem;
		}
		
        GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH;

        Item tempItem = new Item();
        tempItem.DataID = mShoppintToolId;

        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(mShoppintToolId));
        YuanBaoShopWindow.SetDefaultSearchWords(tempItem.GetName());

        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Polish);
        UIManager.m_delAfterStart = new UIManager.AfterStart(EquipIntensityController.OnAfterOpenTab);
        
    }

    
    public void ToolClick(Item item)
    {
		// Shows the clicked tool's tip text in a box offering a buy; items without a common item
		// row are ignored.
		if (IsInAutoPolish (true))
			return;
			
        if (item != null)
        {
            Tab_CommonItem itemTable = TableManager.GetCommonItemByID(item.DataID, 0);
            if (itemTable != null)
            {
                mShoppintToolId = item.DataID;

                MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(17), StrDictionary.GetDicByID(535));
                MessageBoxController.OpenOKCancelBox(itemTable.Tips, string.Empty, OpCancel, OnClickBuy, MessageBoxController.PASSWORD.INVALID);
            }
            
        }
    }

    public void OnPolishItemBeSelected(RefineItem item)
    {
		// Selection is refused during auto runs. A null or empty row hides the icon and clears the
		// combat texts but leaves mSelectedEquip unchanged. Otherwise the previous row is
		// unselected, the new one is highlighted, and UpCost, UpBless, UpCombatInfo and UpExp
		// refresh the right side; UpCost also refreshes the tool cache that CheckPolish reads.
		if (IsInAutoPolish (true))
			return;
		
        if (item == null || item.CurItem == null || item.CurItem.mItem == null)
        {
            m_CurEquipIcon.gameObject.SetActive(false);
            m_CurEquipColor.gameObject.SetActive(false);
            m_BeforeCombat.text = string.Empty;
            m_AfterCombat.text = string.Empty;
            return;
        }
		
		if (mSelectedEquip != null && mSelectedEquip != item)
		{
			mSelectedEquip.SetSelected(false);
		}
		
		mSelectedEquip = item;

        m_CurEquipIcon.gameObject.SetActive(true);
        m_CurEquipColor.gameObject.SetActive(true);
        mSelectedEquip.CurItem.mItem.SetIcon(m_CurEquipIcon);
        m_CurEquipColor.spriteName = item.CurItem.mItem.GetColorStr();
		item.SetSelected (true);

		UpCost();
		UpBless();
        UpCombatInfo();
        UpExp();
        
    }


    /// <summary>
    /// Applies and validates mSelectedBless for the selected equipment and draws its slot.
    /// pLastBlessItem keeps the previous choice so an auto-mode replacement can fall back to it.
    /// </summary>
    void UpBless()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            m_CurBless.Init_Empty(null);
			m_BlessName.gameObject.SetActive(false);
            m_BlessExplain.text = StrDictionary.GetClientDictionaryString("#{6762}");
            m_BlessAdd.SetActive(true);
            return;
        }

		Item pLastBlessItem = mSelectedBless;

        // No bless chosen: empty slot, default explanation from dictionary entry #{6762}, add icon
        // shown and gray effect off.
        if (mSelectedBless == null)
        {
            m_CurBless.Init_Empty(null);
			m_BlessName.gameObject.SetActive(false);

            mIsBlessInvalid = false;
            m_BlessExplain.text = StrDictionary.GetClientDictionaryString("#{6762}");
            m_BlessAdd.SetActive(true);

            Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);
        }
		else
		{
			m_BlessAdd.SetActive(false);
			m_BlessName.gameObject.SetActive(true);
			m_BlessName.text = mSelectedBless.GetName();
			
            int nCurEquipLevel = mSelectedEquip.CurItem.mItem.GetPolishLevel();
            mIsBlessInvalid = false;
            // Auto mode, bless index 0 or 1 only: with IsAutoPolishUseSupBless on, the choice is
            // replaced by GetYunLuBless for the current level, and the old one is kept but marked
            // invalid when nothing is found. With it off, the choice is dropped once its Param is
            // at or below the level, whatever its Type. Other indexes leave the choice as is.
            if (mIsInAutoPolish)
            {
                int bless_index = UserConfigData.GetAutoPolishBlessIndex();
                if (bless_index == 1 || bless_index == 0)
                {
                    if (UserConfigData.IsAutoPolishUseSupBless())
                    {
                        mSelectedBless = GetYunLuBless(nCurEquipLevel, bless_index);
                        
                        if (mSelectedBless == null)
                        {
                            mSelectedBless = pLastBlessItem;
                            mIsBlessInvalid = true;
                        }
                        else if (mSelectedBless != pLastBlessItem)
                        {
                            string ColorStrStuff = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1";
                            m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
                            m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
                            m_CurBless.Init_Item(mSelectedBless, null, true, ColorStrStuff, false, false, false);
                        }
                    }
                    else
                    {
                        Tab_PolishBless blessTable = TableManager.GetPolishBlessByID(mSelectedBless.DataID, 0);
                        if (blessTable != null && blessTable.Param <= nCurEquipLevel)
                        {
                            mSelectedBless = null;
                            mIsBlessInvalid = true;
                        }
                    }
                    
                }
            }
            else
            {

                // Manual mode: invalid when LimitLevel is not -1 and is below the equipment level,
                // e.g. limit 80 on level 90 equipment. Otherwise Type 2 or 3 is invalid once Param
                // is at or below the polish level, e.g. Param 10 at polish 10 is invalid and at
                // polish 9 is valid. Without a table row, the item's own description is shown and
                // it stays valid.
                Tab_PolishBless blessTable = TableManager.GetPolishBlessByID(mSelectedBless.DataID, 0);
                if (blessTable != null)
                {
                    m_BlessExplain.text = blessTable.DescShow;
                    if (blessTable.LimitLevel != -1 && blessTable.LimitLevel < mSelectedEquip.CurItem.mItem.GetEquipLevel())
                    {
                        mIsBlessInvalid = true;
                    }
                    else
                    {
                        if (blessTable.Type == 2)
                        {
                            if (blessTable.Param <= nCurEquipLevel)
                                mIsBlessInvalid = true;
                        }
                        else if (blessTable.Type == 3)
                        {
                            if (blessTable.Param <= nCurEquipLevel)
                                mIsBlessInvalid = true;
                        }
                    }
                }
                else
                {
                    m_BlessExplain.text = mSelectedBless.GetDesc();
                }
            }
			
			// A dropped choice empties the slot and updates the button effect; a kept one shows
			// its count against 1 and turns gray while invalid.
			if (mSelectedBless == null)
			{
                m_CurBless.Init_Empty(null);
                ShowButtonEffect();
                m_BlessAdd.SetActive(true);
				
				m_BlessName.gameObject.SetActive(false);
			}
			else
			{
				string CountInfo = "[7eff00]" + StrDictionary.GetClientDictionaryString("#{73}", mSelectedBless.StackCount, 1);
				m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
				m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
				m_CurBless.Init_Item(mSelectedBless, null, true, CountInfo, false, false, false);
				
				Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);
			}
		}
    }


    /// <summary>
    /// Shows the combat value now and after one more polish level, and hides both at or above the
    /// table's MaxLevel. The preview builds a separate Item from the selected one with level + 1,
    /// e.g. level 5 shows values for 5 and 6. A missing selection or gain row leaves the texts as
    /// they were.
    /// </summary>
    void UpCombatInfo()
    {
		if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }
		
		
		Tab_PolishGain pGainTable = TableManager.GetPolishGainByID(mSelectedEquip.CurItem.mItem.GetPolishId(), 0);
		if (pGainTable == null)
		{
			return;
		}
		
		int nCurPolish = mSelectedEquip.CurItem.mItem.GetPolishLevel();
		
		if (nCurPolish >= pGainTable.MaxLevel)
		{
			m_BeforeDesc.SetActive(false);
			m_BeforeCombat.text = string.Empty;
			m_AfterDesc.SetActive(false);
			m_AfterCombat.text = string.Empty;
			return;
		}

        m_BeforeDesc.SetActive(true);
        m_BeforeCombat.text = mSelectedEquip.CurItem.mItem.GetCombatValue().ToString();

        m_AfterDesc.SetActive(true);
        Item PreAfter = new Item();
        PreAfter.CopyFrom(mSelectedEquip.CurItem.mItem);
        PreAfter.SetPolishLevel(nCurPolish + 1);
        m_AfterCombat.text = PreAfter.GetCombatValue().ToString();
    }
	
    //跳转到淬炼界面
    public void SetCurSelectEquip(Item equip)
    {
        // Selects the first row whose item guid equals that of equip; nothing happens for a null,
        // invalid or unlisted item.
        if (equip == null || !equip.IsValid())
        {
            return;
        }
        for (int i = 0; i < m_RefineItemObjects.Count; ++i)
        {
            if (m_RefineItemObjects[i].CurItem != null && m_RefineItemObjects[i].CurItem.mItem != null && m_RefineItemObjects[i].CurItem.mItem.Guid == equip.Guid)
            {
                OnPolishItemBeSelected(m_RefineItemObjects[i]);
                break;
            }
        }
    }
	
	public void OnClickUseBind()
    {
		
		// Flips the allow-bound-tools option, recounts tools under the new rule and saves the
		// setting.
		if (IsInAutoPolish (true))
			return;
		
        if (m_UseBind.activeSelf)
        {
            m_UseBind.SetActive(false);
        }
        else 
        {
            m_UseBind.SetActive(true);
        }

        UpCostTool();
        UserConfigData.SetPolishIsUseBind(m_UseBind.activeSelf);
    }
	
	//使用洗练药水
	public void OnClickUseBless()
    {
		// Turning the bless option on switches the spend-exp toggle off; turning it off changes
		// nothing else. The button effect is recomputed and the option saved.
		if (IsInAutoPolish (true))
			return;
		
        if (m_UseBless.activeSelf)
        {
            m_UseBless.SetActive(false);
        }
        else
        {
            m_UseBless.SetActive(true);
            m_CostExp.SetActive(false);
        }
        ShowButtonEffect();
        UserConfigData.SetPolishIsUseBless(m_UseBless.activeSelf);
    }

    //使用经验
    public void OnClickCostExp()
    {
		// Turning spend-exp on switches the bless option off and saves that; turning it off leaves
		// the bless option off. The toggle only counts while m_CostExpObj is also shown.
		if (IsInAutoPolish (true))
			return;
		
        if (!m_CostExp.activeSelf)
        {
            m_CostExp.SetActive(true);
            m_UseBless.SetActive(false);
            ShowButtonEffect();
            UserConfigData.SetPolishIsUseBless(m_UseBless.activeSelf);
        }
        else
        {
            m_CostExp.SetActive(false);
        }
    }
	
	/// <summary>
	/// The effect shows only while the bless option is on and a bless is chosen.
	/// </summary>
	private void ShowButtonEffect()
    {
		if (m_UseBless.activeSelf == true && mSelectedBless != null) {
			m_ButtonEffect.SetActive (true);
		} else {
			m_ButtonEffect.SetActive (false);
		}
	}
	
    public void OnClickSelectBless()
    {
		// Opens the bless chooser and hides the exp effect, which OnClickBlessToolSure brings back
		// through UpExp.
		if (IsInAutoPolish (true))
			return;
		
        m_PopChooseList.SetActive(true);
        InitBlessList();
        m_ExpEffect.SetActive(false);
		
    }
	
    /// <summary>
    /// Lists backpack items that have a bless table row and pass the same level rules as manual
    /// UpBless; with no selection both levels are 0. The previous choice is reselected if it is
    /// still listed, and with no previous choice the first listed item is selected. Example: A, B
    /// and C pass and nothing was chosen, so A is selected and nCurUse becomes A's guid, leaving B
    /// and C unselected.
    /// </summary>
    void InitBlessList()
    {
        m_ChooseToolName.gameObject.SetActive(false);
        m_ToolExplain.gameObject.SetActive(false);

        ulong nCurUse = ulong.MaxValue;
        if (mSelectedBless != null)
        {
            nCurUse = mSelectedBless.Guid;
        }

        Utils.CleanGrid(m_ChooseList.gameObject);
        this.m_KnapsackBlessList.Clear();
        // 获得当前装备等级
        int curLevel = 0;
        int curEquipLevel = 0;
        if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
        {
            curLevel = mSelectedEquip.CurItem.mItem.GetPolishLevel();
            curEquipLevel = mSelectedEquip.CurItem.mItem.GetEquipLevel();
        }
        
        bool bIsRefresh = false;
		
		ItemPack pBakPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
		int nIndex = 0;
		for (int i = 0; i < pBakPack.ContainerSize; ++i) 
		{
			Item temp = pBakPack.GetItem(i);
            if (temp != null && temp.IsValid() )
            {

                //药剂，必须未禁用且满足需求才显示。
                Tab_PolishBless Bless = TableManager.GetPolishBlessByID(temp.DataID, 0);
                if (Bless == null)
                {
                    continue;
                }

                if (Bless.LimitLevel != -1 && Bless.LimitLevel < curEquipLevel)
                {
                    continue;
                }
                else
                {
                    if (Bless.Type == 2)
                    {
                        if (Bless.Param <= curLevel)
                            continue;
                    }
                    else if (Bless.Type == 3)
                    {
                        if (Bless.Param <= curLevel)
                            continue;
                    }
                }

                // Names use a separate counter, nIndex + 2000, so skipped items leave no gaps.
                GameObject oItem = AssetManager.InstantiateObjToParent(this.m_KnapsackItem, this.m_ChooseList.gameObject.transform, (nIndex + 2000).ToString());
                if (oItem != null && oItem.GetComponent<KnapsackItem>() != null)
                {
                    oItem.GetComponent<KnapsackItem>().Init_Item(temp, new KnapsackItem.Click(this.ClickBlessItem), true, temp.StackCount.ToString(), false, false, false);
					nIndex ++;
                    
                    // The cell goes into the map before ClickBlessItem runs, because its highlight
                    // step looks the cell up by guid.
                    this.m_KnapsackBlessList.Add(temp.Guid, oItem.GetComponent<KnapsackItem>());

                    if (nCurUse != ulong.MaxValue && nCurUse == temp.Guid)
                    {
                        this.ClickBlessItem(temp);
                        bIsRefresh = true;
                    }
                    else if (nCurUse == ulong.MaxValue)
                    {
                        this.ClickBlessItem(temp);
                        nCurUse = temp.Guid;
                        bIsRefresh = true;
                    }
                }
            }
		}
		
        this.m_ChooseList.Reposition();
        this.m_ChoosePanel.ResetPosition();

        // 之前选择的不见了，只能取消选择
        if (!bIsRefresh && mSelectedBless != null)
        {
            mSelectedBless = null;
            this.ClickBlessItem(null);
        }

        if (this.m_KnapsackBlessList.Count <= 0)
        {
            m_DefChooseList.gameObject.SetActive(true);
        }
        else
        {
            m_DefChooseList.gameObject.SetActive(false);
        }
		
    }
		
    public void ClickBlessItem(Item item)
    {
		// Moves the highlight to item and makes it the pending choice; the right-hand slot only
		// changes when OnClickBlessToolSure calls UpBless. Its data id also becomes the shop
		// target.
		if (IsInAutoPolish (true))
			return;
		
        if (item == null)
        {
            this.m_ChooseToolName.gameObject.SetActive(false);
            this.m_ToolExplain.gameObject.SetActive(false);
            return;
        }

        if (mSelectedBless != null && mSelectedBless.Guid != item.Guid)
        {
            this.SetKnaspackItemSelectd(false, mSelectedBless);
        }
        mSelectedBless = item;
        this.SetKnaspackItemSelectd(true, mSelectedBless);
        this.m_BlessAdd.SetActive(false);

        mShoppintToolId = item.DataID;
    }
	
    void SetKnaspackItemSelectd(bool isSelect, Item blessitem)
    {
        if (blessitem == null)
        {
            return;
        }

        if (!this.m_KnapsackBlessList.ContainsKey(blessitem.Guid))
        {
            return;
        }

        if (isSelect)
        {
            if (this.m_KnapsackBlessList[blessitem.Guid].m_Selected != null)
            {
                this.m_KnapsackBlessList[blessitem.Guid].m_Selected.gameObject.SetActive(true);
                string strName = blessitem.GetName();
                if (blessitem.Bind)
                {
                    strName += StrDictionary.GetClientDictionaryString("#{469}");
                }
                this.m_ChooseToolName.gameObject.SetActive(true);
                this.m_ToolExplain.gameObject.SetActive(true);
                this.m_ChooseToolName.text = strName;
                this.m_ToolExplain.text = blessitem.GetDesc();
            }
        }
        else
        {
            if (this.m_KnapsackBlessList[blessitem.Guid].m_Selected != null)
            {
                this.m_KnapsackBlessList[blessitem.Guid].m_Selected.gameObject.SetActive(false);
            }
        }
    }
	
    public void OnClickBlessToolSure()
    {
        // Closes the chooser, applies the pending choice through UpBless, then restores the button
        // and exp effects.
        this.m_PopChooseList.SetActive(false);
        this.UpBless();		//重刷
        ShowButtonEffect();
        UpExp();
    }

    public void OnClickPolish()
    {
		// Manual clicks go through CheckPolish unless an auto run is active.
		if (IsInAutoPolish (true))
			return;
		
        CheckPolish();
    }

    void StartPolish()
    {
		// Sends the polish request for the selected item. packtype follows where the item was
		// found; blessingtool is set only for a chosen, valid bless with the option on; useexp is
		// set only while both exp objects are active. Equipped items also call
		// PowerUpLogic.WaitValueChange. mLastPolishTime is stamped after sending and feeds the
		// one-second throttle in CheckPolish.
		if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
		{
			return;
		}

		CG_EQUIP_POLISH_PAK msg = new CG_EQUIP_POLISH_PAK();
		if (mSelectedEquip.CurItem.mIsEquiped)
		{
            msg.data.packtype = (short)ItemPack.Type.TYPE_EQUIPPACK;
		}
		else
		{
            msg.data.packtype = (short)ItemPack.Type.TYPE_BACKPACK;
		}
		
        msg.data.equipguid = mSelectedEquip.CurItem.mItem.Guid;
        msg.data.usebind = m_UseBind.activeSelf;

        if (m_UseBless.activeSelf && mSelectedBless != null && !mIsBlessInvalid)
        {
            msg.data.blessingtool = mSelectedBless.Guid;
        }
        if (m_CostExpObj.activeSelf && m_CostExp.activeSelf)
        {
            msg.data.useexp = m_CostExp.activeSelf;
        }

        msg.SendPacket();

        if (mSelectedEquip.CurItem.mIsEquiped)
        {
            PowerUpLogic.WaitValueChange();
        }

		mLastPolishTime = Time.time;
    }
	
	
    public void PolishResultRet(bool issuc, bool isdec, int new_level)
    {
        // Handles a result: plays an immediate sound, and when EffectCameraLogic exists it stops
        // both scene effects and restarts the matching panel effect by turning it off then on. The
        // notice text is built now, while the item name is at hand. The delay before the scene
        // effect is 0.5 for success and 0.3 for failure, counted down by FixedUpdate in 0.1 steps,
        // so about five and three steps. On failure, isdec picks the level-drop text; without a
        // selection, mDicNotice keeps its old value.
        if (issuc)
        {
			if(GameManager.SoundManager != null)
				GameManager.SoundManager.PlaySoundEffect(126);
            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(598, false);
                EffectCameraLogic.Instance().StopSceneEffect(599, false);

                this.m_SucEffect.SetActive(false);
                this.m_FailEffect.SetActive(false);

                this.m_SucEffect.SetActive(true);				
            }
            mEffectPlayDiffTime = 0.5f;
            mCurResult = true;

            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{6768}", mSelectedEquip.CurItem.mItem.GetName(), new_level);	
            }

        }
        else
        {
            if (GameManager.SoundManager != null)
                GameManager.SoundManager.PlaySoundEffect(125);
            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(598, false);
                EffectCameraLogic.Instance().StopSceneEffect(599, false);

                this.m_SucEffect.SetActive(false);
                this.m_FailEffect.SetActive(false);

                this.m_FailEffect.SetActive(true);
            }
            mEffectPlayDiffTime = 0.3f;
            mCurResult = false;

            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                if(isdec)
                    mDicNotice = StrDictionary.GetClientDictionaryString("#{6769}", mSelectedEquip.CurItem.mItem.GetName(), 1);
                else
                    mDicNotice = StrDictionary.GetClientDictionaryString("#{6964}", mSelectedEquip.CurItem.mItem.GetName());
            }
		}
    }

    void FixedUpdate()
    {
        // Two chained countdowns, stepped per physics update rather than per second. When the
        // effect delay reaches 0, the scene effect plays and the notice delay is set to 1, about
        // ten more steps; at the default 0.02 s fixed step these are roughly 0.1 s and 0.2 s. When
        // the notice fires, it is shown and cleared, and in auto mode the next attempt starts.
        if (mEffectPlayDiffTime > 0f)
        {
            mEffectPlayDiffTime -= 0.1f;
            if (mEffectPlayDiffTime <= 0f)
            {
                if (mCurResult)
                {
					if(GameManager.SoundManager != null)
						GameManager.SoundManager.PlaySoundEffect(40);
                    if (EffectCameraLogic.Instance())
                        EffectCameraLogic.Instance().PlaySceneEffect(598);
                }
                else
                {
					if(GameManager.SoundManager != null)
						GameManager.SoundManager.PlaySoundEffect(39);
                    if (EffectCameraLogic.Instance())
                        EffectCameraLogic.Instance().PlaySceneEffect(599);
                }

                mDelayNoticeTime = 1f;
            }
        }

        if (mDelayNoticeTime > 0f)
        {
            mDelayNoticeTime -= 0.1f;
            if (mDelayNoticeTime <= 0f)
            {
                Utils.CentreNotice(mDicNotice);

                mDicNotice = string.Empty;

                if (mIsInAutoPolish)
                {
                    AutoPolishStat();
                }
            }
        }
    }
    

    public void UpdateItemInfo(Item item, bool IsEquiped, bool isUpEquip)
    {
        // Called when an item changes. isUpEquip rebuilds the whole panel; otherwise nothing
        // happens without an item or a selection.
        if (isUpEquip)
        {
            this.InitInfo();
            return;
        }

        if (item == null)
        {
            return;
        }
		
		if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
		{
			return;
		}
		
        // A polishable item refreshes its own row with recomputed profession validity, then the
        // whole right side.
        if (item.CanPolish())
        {
			int iPro = -1;
			if (ObjManager.MainPlayer != null)
				iPro = (int)ObjManager.MainPlayer.Profession;
			
			bool isInvalid = false;
			int profession = item.GetProfessionRequire();
			if(profession != -1)
			{
				isInvalid = (profession != iPro);
			}
			
			
            if (item.Guid == mSelectedEquip.CurItem.mItem.Guid)
            {
                mSelectedEquip.InitPolishItem(this, item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH, IsEquiped, isInvalid);
            }
            else
            {
                for (int i = 0; i < this.m_RefineItemObjects.Count; i++)
                {
                    if (m_RefineItemObjects[i] != null && this.m_RefineItemObjects[i].CurItem != null && this.m_RefineItemObjects[i].CurItem.mItem != null && this.m_RefineItemObjects[i].CurItem.mItem.Guid == item.Guid)
                    {
                        m_RefineItemObjects[i].InitPolishItem(this, item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_POLISH, IsEquiped, isInvalid);
                    }
                }
            }
            
            
			UpCost();
			UpBless();
			UpCombatInfo();
			UpExp();
        }
        else
        {
			// A non-polishable item matching the tool's data id only refreshes the tool count; one
			// matching the chosen bless by guid updates the bless.
			if (m_CurTool != null && m_CurTool.GetDataId() == item.DataID) {
				UpCostTool();
			} else if (mSelectedBless != null && mSelectedBless.Guid == item.Guid) {				
                // A guid of ulong.MaxValue, the same none value used for mCurToolGuid, leads to
                // the choice being replaced or dropped. In auto mode with index 0 or 1 and the
                // option on, GetYunLuBless picks a replacement that is drawn here directly, and
                // the method returns without UpBless; otherwise the choice becomes null.
                if (item.Guid == ulong.MaxValue)
                {
                    if (mIsInAutoPolish)
                    {
                        int bless_index = UserConfigData.GetAutoPolishBlessIndex();
                        if (bless_index == 1 || bless_index == 0)
                        {
                            if (UserConfigData.IsAutoPolishUseSupBless())
                            {
                                mSelectedBless = GetYunLuBless(mSelectedEquip.CurItem.mItem.GetPolishLevel(), bless_index);
                                if (mSelectedBless != null)
                                {
                                    string ColorStrStuff = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1";
                                    m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
                                    m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
                                    m_CurBless.Init_Item(mSelectedBless, null, true, ColorStrStuff, false, false, false);
                                    return;
                                }
                            }
                        }
                    }

                    mSelectedBless = null;
                }
                else
                {
                    // In auto mode with index 0 or 1, a Type 2 bless is re-picked through
                    // GetYunLuBless when the option is on, which may yield null; all other cases
                    // take the updated item.
                    if (mIsInAutoPolish)
                    {
                        int aboveBless = UserConfigData.GetAutoPolishBlessIndex();
                        if (aboveBless == 1 || aboveBless == 0)
                        {
                            Tab_PolishBless blessTable = TableManager.GetPolishBlessByID(mSelectedBless.DataID, 0);
                            if (blessTable != null && blessTable.Type == 2)
                            {

                                if (UserConfigData.IsAutoPolishUseSupBless())
                                {
                                    mSelectedBless = GetYunLuBless(mSelectedEquip.CurItem.mItem.GetPolishLevel(), aboveBless);
                                }
                                else
                                {
                                    mSelectedBless = item;
                                }
                            }
                            else
                            {
                                mSelectedBless = item;
                            }
                        }
                    }
                    else
                    {
                        mSelectedBless = item;
                    }
                }
				
				
                UpBless();
            }
        }
    }

    public void OnClickHelp()
    {
		// Opens help tips by two dictionary ids; blocked during auto runs.
		if (IsInAutoPolish (true))
			return;
		
        Utils.HelpTips(6985, 6984);
    }

    public void AutoPolishClick()
    {
        // Starts or stops auto mode. Before opening the setup popup, it refuses when the current
        // level already reaches MaxLevel, which defaults to 100 when there is no selection or gain
        // row.
        if (!mIsInAutoPolish)
        {
            int nCurPolish = 0;
            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                nCurPolish = mSelectedEquip.CurItem.mItem.GetPolishLevel();
            }
            int nMaxLevel = 100;
            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                Tab_PolishGain nGainTable = TableManager.GetPolishGainByID(mSelectedEquip.CurItem.mItem.GetPolishId(), 0);
                if (nGainTable != null)
                    nMaxLevel = nGainTable.MaxLevel;
            }
            if (nCurPolish >= nMaxLevel)
            {
                Utils.CentreNotice("#{6765}");
                return;
            }

            m_AutoPolishSet.InitInfo(this, nCurPolish, nMaxLevel);
            m_AutoPolishSet.gameObject.SetActive(true);
            m_ExpEffect.SetActive(false);
        }
        else
        {
            StopAutoPolish(string.Empty);
        }
    }

    public void AutoPolishSetCallBack(bool isStart, int bless_id, bool bless_bind)
    {
        // Receives the setup popup's answer. On start with a selection, bless_id -1 means none;
        // otherwise a bound or unbound backpack item of that data id is taken, by bless_bind.
        // OnClickBlessToolSure runs before mIsInAutoPolish is set, so UpBless validates with the
        // manual rules. Spend-exp is then switched off and the first attempt starts at once.
        // Otherwise, including a start with no selection, the flag is cleared without
        // StopAutoPolish. The popup closes either way.
        if (isStart && mSelectedEquip != null)
        {
            if (bless_id == -1)
            {
                mSelectedBless = null;
            }
            else
            {
                if (bless_bind)
                {
                    mSelectedBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(bless_id);
                }
                else
                {
                    mSelectedBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(bless_id);
                }
            }

            if (mSelectedBless == null)
            {
                m_UseBless.SetActive(false);
            }
            else
            {
                m_UseBless.SetActive(UserConfigData.IsAutoPolishUseBless());
            }

            OnClickBlessToolSure();
            m_AutoPolishButton.text = StrDictionary.GetClientDictionaryString("#{7127}");
            mIsInAutoPolish = true;

			m_CostExp.SetActive(false);
            AutoPolishStat();
            
            
        }
        else
        {
            mIsInAutoPolish = false;
        }

        m_AutoPolishSet.gameObject.SetActive(false);
        UpExp();
    }

    void AutoPolishStat()
    {
        // Next step of an auto run; does nothing once the run has been stopped.
        if (!mIsInAutoPolish)
            return;

        CheckPolish();
        
    }

    //为防止自动洗极品无限往上加级，洗练等级未小于某个级后自动洗禁用(不小于后自动洗会禁用一次)
    bool mIsFirstAuto = true;
    /// <summary>
    /// Runs the gates before a polish in a fixed order: feature switch, throttle, player presence
    /// and level, selection and gain row, auto-run limits, max level, cost row, tools, auto bless,
    /// coin, chosen exp and invalid bless, then hands over to BindConfirm. During auto runs most
    /// failures call StopAutoPolish with a notice key; manual clicks get a notice, a buy box or a
    /// silent return.
    /// </summary>
    void CheckPolish()
    {
        if (!GlobeVar._GameConfig.m_IsOpenEquipPolish)
		{
			Utils.CentreNotice(6959);
			return;
		}

        // Throttle: outside auto mode, a new attempt is refused until one second after the last
        // request was sent, so a request still in flight cannot be doubled by fast clicks. Auto
        // steps already wait for each result. mLastPolishTime starts at zero, so the first click
        // after startup only passes once Time.time reaches one second.
        if (!mIsInAutoPolish && Time.time - mLastPolishTime < 1f)
        {
            Utils.CentreNotice("#{1632}");
            return;
        }
		
        if (ObjManager.MainPlayer == null) return;

        if (ObjManager.MainPlayer.Level < 166) return;

		if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
		{
			return;
		}

		Tab_PolishGain pGainTable = TableManager.GetPolishGainByID(mSelectedEquip.CurItem.mItem.GetPolishId(), 0);
		if (pGainTable == null)
		{
			return;
		}
		
		int nCurPolish = mSelectedEquip.CurItem.mItem.GetPolishLevel();
        if (mIsInAutoPolish)
        {
            // The first check of a run skips the minimum-level test. Example with a minimum of 5:
            // a run may start at 3 or at 7, but any later check at 5 or below stops it, so
            // starting at 7 and dropping to 5 ends the run.
            if (mIsFirstAuto)
            {
                mIsFirstAuto = false;
            }
            else 
            {
                if (nCurPolish <= UserConfigData.GetAutoPolishMinLevel())
                {
                    StopAutoPolish("#{6781}");
                    return;
                }
            }

            // Reaching the top level chosen in the setup popup ends the run.
            if (nCurPolish >= m_AutoPolishSet.GetMaxSetLevel())
            {
                StopAutoPolish("#{6777}");
                return;
            }
        }
        if (nCurPolish >= pGainTable.MaxLevel)
        {
            Utils.CentreNotice(6765);
			return;
		}
		
		
		// Only the exact-level cost row counts here; with none, an auto run is stopped without a
		// notice.
		Tab_PolishCost pPolishCostTable = TableManager.GetPolishCostByID(nCurPolish, 0);
		if (pPolishCostTable == null) {
            if (mIsInAutoPolish)
            {
                StopAutoPolish(string.Empty);
            }
			return;
		}
		
		
		// Missing tools stop an auto run; on a manual click the tool becomes the shop target and a
		// buy box opens.
		if (mCurToolGuid == ulong.MaxValue || mCurToolCount < GetNeedToolCount()) 
        {
            if (mIsInAutoPolish)
            {
                StopAutoPolish("#{6775}");
                return;
            }

			Tab_CommonItem toolItem = TableManager.GetCommonItemByID(pPolishCostTable.NeedToolId, 0);
			if (toolItem == null) {
				return;
			}
			
			mShoppintToolId = pPolishCostTable.NeedToolId;
			MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(535), StrDictionary.GetDicByID(17));
            string strTip = StrDictionary.GetClientDictionaryString("#{6767}", toolItem.Name);
			MessageBoxController.OpenOKCancelBox(strTip, string.Empty, OnClickBuy, OpCancel, MessageBoxController.PASSWORD.INVALID);
			return;
		}
		
        // An auto run with the bless option on needs a chosen, non-empty and valid bless on each
        // step.
        if (mIsInAutoPolish && m_UseBless.activeSelf)
        {
            if (mSelectedBless == null || mSelectedBless.StackCount <= 0 || mIsBlessInvalid)
            {
                StopAutoPolish("#{6774}");
                return;
            }
        }

        // Not enough gold coin stops an auto run or shows a notice.
        int nCoin = GetCostCoin();
        if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < nCoin)
        {
            if (mIsInAutoPolish)
            {
                StopAutoPolish("#{6776}");
                return;
            }

            Utils.CentreNotice(6771);
            return;
        }

        // A chosen exp spend that falls short returns without a notice; auto runs switch spend-exp
        // off, so they do not reach this.
        if (m_CostExpObj.activeSelf && m_CostExp.activeSelf)
        {
            int nOwnExp = PlayerCommonData.GetCommonData(COMMONDATA.CD_POLISH_EXP);
            if (nOwnExp < GetMustSucNeedExp())
            {
                return;
            }
        }
        //没用禁用洗练书 但是不符合需要
        if (m_UseBless.activeSelf && mIsBlessInvalid && mSelectedBless != null)
        {
            //禁用类型：
            Tab_PolishBless pBlessTable = TableManager.GetPolishBlessByID(mSelectedBless.DataID, 0);
            // Reached by manual clicks, since an auto run with the bless option on was stopped
            // above for an invalid bless. A box names the bless, and confirming continues to
            // BindConfirm, where StartPolish then leaves the bless out. Without a table row it
            // returns silently.
            if (pBlessTable == null)
            {
                return;
            }

            //等级限制
            int nEquipLevel = mSelectedEquip.CurItem.mItem.GetEquipLevel();
            if (pBlessTable.LimitLevel != -1 && pBlessTable.LimitLevel < nEquipLevel)
            {
                string strContent = StrDictionary.GetClientDictionaryString("#{6773}", mSelectedBless.GetName());
                MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(7380), StrDictionary.GetDicByID(18));
                MessageBoxController.OpenOKCancelBox(strContent, string.Empty, BindConfirm, OpCancel, MessageBoxController.PASSWORD.INVALID);
                return;
            }
            else if (pBlessTable.Type == 2 || pBlessTable.Type == 3)
            {
                if (pBlessTable.Param <= nCurPolish)
                {
                    string strContent = StrDictionary.GetClientDictionaryString("#{6773}", mSelectedBless.GetName());
                    MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(7380), StrDictionary.GetDicByID(18));
                    MessageBoxController.OpenOKCancelBox(strContent, string.Empty, BindConfirm, OpCancel, MessageBoxController.PASSWORD.INVALID);
                    return;
                }
            }
        }

        BindConfirm();
	}

    /// <summary>
    /// For unbound equipment only, asks before a bound tool or a bound valid bless would be spent.
    /// Each box's OK goes straight to StartPolish, so at most one box appears, tool first. It
    /// returns silently when the cached tool guid finds no item; bound equipment goes straight to
    /// StartPolish.
    /// </summary>
    void BindConfirm()
    {
        if (!mSelectedEquip.CurItem.mItem.Bind)
        {
            if (m_UseBind.activeSelf)
            {
                Item pCostItem = GameManager.PlayerDataPool.BackPack.GetItemByGuid(mCurToolGuid);
                if (pCostItem == null)
                {
                    return;
                }

                if (pCostItem.Bind)
                {
                    string strContent = StrDictionary.GetClientDictionaryString("#{6766}", pCostItem.GetName());
                    MessageBoxController.OpenOKCancelBox(strContent, string.Empty, StartPolish, OpCancel, MessageBoxController.PASSWORD.INVALID);
                    return;
                }
            }

            if (m_UseBless.activeSelf && mSelectedBless != null && mSelectedBless.Bind && !mIsBlessInvalid)
            {
                string strContent = StrDictionary.GetClientDictionaryString("#{6766}", mSelectedBless.GetName());
                MessageBoxController.OpenOKCancelBox(strContent, string.Empty, StartPolish, OpCancel, MessageBoxController.PASSWORD.INVALID);
                return;
            }
        }

        StartPolish();
    }

    public void StopAutoPolish(string dicstr)
    {
        // An empty key skips the notice. Resets the button text and mIsFirstAuto, so the next run
        // again skips the minimum-level test once.
        if (dicstr != string.Empty)
        {
            Utils.CentreNotice(dicstr);
        }
        m_AutoPolishButton.text = StrDictionary.GetClientDictionaryString("#{6763}");
        mIsInAutoPolish = false;
        mIsFirstAuto = true;
    }

    Item GetYunLuBless(int curLevel, int bless_index)
    {
        // Picks a bless for auto mode from data ids 3120, 3121 and 3122, tried in that order,
        // taking the first whose table Param is above curLevel and of which the backpack holds an
        // item. Index 1 looks for unbound items, index 0 for bound ones, and any other index
        // returns null. Example with curLevel 12: if Param for 3120 is 10 it is skipped; if Param
        // for 3121 is 15 and none is held, 3122 is tried next.
        Item curChooseBless = null;
        if (bless_index == 1)
        {
            Tab_PolishBless blesstable = TableManager.GetPolishBlessByID(3120, 0);
            if (blesstable != null && blesstable.Param > curLevel)
            {
                curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3120);
                if (curChooseBless == null)
                {
                    blesstable = TableManager.GetPolishBlessByID(3121, 0);
                    if (blesstable != null && blesstable.Param > curLevel)
                    {
                        curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3121);
                        if (curChooseBless == null)
                        {
                            blesstable = TableManager.GetPolishBlessByID(3122, 0);
                            if (blesstable != null && blesstable.Param > curLevel)
                            {
                                curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3122);
                            }
                        }
                    }
                    else
                    {
                        blesstable = TableManager.GetPolishBlessByID(3122, 0);
                        if (blesstable != null && blesstable.Param > curLevel)
                        {
                            curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3122);
                        }
                    }
                }
            }
            else
            {
                blesstable = TableManager.GetPolishBlessByID(3121, 0);
                if (blesstable != null && blesstable.Param > curLevel)
                {
                    curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3121);
                    if (curChooseBless == null)
                    {
                        blesstable = TableManager.GetPolishBlessByID(3122, 0);
                        if (blesstable != null && blesstable.Param > curLevel)
                        {
                            curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3122);
                        }
                    }
                }
                else
                {
                    blesstable = TableManager.GetPolishBlessByID(3122, 0);
                    if (blesstable != null && blesstable.Param > curLevel)
                    {
                        curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(3122);
                    }
                }
            }
        }
        else if (bless_index == 0)
        {
            Tab_PolishBless blesstable = TableManager.GetPolishBlessByID(3120, 0);
            if (blesstable != null && blesstable.Param > curLevel)
            {
                curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3120);
                if (curChooseBless == null)
                {
                    blesstable = TableManager.GetPolishBlessByID(3121, 0);
                    if (blesstable != null && blesstable.Param > curLevel)
                    {
                        curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3121);
                        if (curChooseBless == null)
                        {
                            blesstable = TableManager.GetPolishBlessByID(3122, 0);
                            if (blesstable != null && blesstable.Param > curLevel)
                            {
                                curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3122);
                            }
                        }
                    }
                    else
                    {
                        blesstable = TableManager.GetPolishBlessByID(3122, 0);
                        if (blesstable != null && blesstable.Param > curLevel)
                        {
                            curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3122);
                        }
                    }
                }
            }
            else
            {
                blesstable = TableManager.GetPolishBlessByID(3121, 0);
                if (blesstable != null && blesstable.Param > curLevel)
                {
                    curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3121);
                    if (curChooseBless == null)
                    {
                        blesstable = TableManager.GetPolishBlessByID(3122, 0);
                        if (blesstable != null && blesstable.Param > curLevel)
                        {
                            curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3122);
                        }
                    }
                }
                else
                {
                    blesstable = TableManager.GetPolishBlessByID(3122, 0);
                    if (blesstable != null && blesstable.Param > curLevel)
                    {
                        curChooseBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(3122);
                    }
                }
            }
        }
        // Null when no id qualifies or none is held.
        return curChooseBless;
    }
    #endregion
}
