/*
 * Drives a point-allocation panel where the player stages per-attribute point changes, previews
 * them, then applies or resets them through the shared GameManager.PlayerDataPool.PlayerPeiYuan
 * data. Labels are laid out by slot position and filled through the ATTR_TO_BASEATTR_INDEX table,
 * while button handlers and the press bit arrays are keyed by the attribute index each wrapper
 * passes. Every staged change goes through AddAttrModifyCount or SetAttrModifyCount and is
 * followed by UpdateAttrData, which redraws staged counts, values, combat value and item cost.
 * While enabled, Tick_Point runs every 0.1 seconds to repeat changes for held buttons, and
 * backpack and money events refresh the item and coin labels; OnDisable undoes both.
 */
using System.Collections;
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;


public class PeiYuanWindow : MonoBehaviour
{
    /// <summary>
    /// Per-slot labels: slot i shows the attribute ATTR_TO_BASEATTR_INDEX[i], and the loops that
    /// read the table stop at its length, so labels past it are left untouched.
    /// </summary>
    public UILabel[] m_NewAttrValueName;

    /// <summary>
    /// Shows each slot's staged value change as returned by GetAttrModifyValueByIndex.
    /// </summary>
    public UILabel[] m_NewAttrValueResult;

    /// <summary>
    /// Points already held per slot, written with a leading " + ".
    /// </summary>
    public UILabel[] m_BaseAttrCount;
    /// <summary>
    /// Points staged in this session per slot, set to "0" by ClearData and to the real staged
    /// counts by UpdateAttrData.
    /// </summary>
    public UILabel[] m_CurAttrCount;

    public UILabel m_CombatValue;
    public UILabel m_CostItemCount;
    public UILabel m_CostItemHaveCount;
    public UILabel m_AllBaseAttrCount;
    public UILabel m_ResetCostCoin;

    /// <summary>
    /// One bit per attribute index marking a held add button; the index comes from the wrapper
    /// methods, not the slot position, and an index of 28 or more would make BitArray.Get or Set
    /// throw ArgumentOutOfRangeException.
    /// </summary>
    private BitArray m_IsAddPress = new BitArray(28);
    /// <summary>
    /// Same scheme for held remove buttons.
    /// </summary>
    private BitArray m_IsDelPress = new BitArray(28);
    /// <summary>
    /// Tick counter shared by every held button: each ticked press bit adds one and any release
    /// sets it back to zero, so two held buttons count up twice as fast.
    /// </summary>
    private int m_PressCount = 0;

    /// <summary>
    /// Number of 0.1-second ticks of a hold that add nothing before repeating starts, giving
    /// roughly half a second of delay.
    /// </summary>
    const int PressCountLimit = 5;
    /// <summary>
    /// Points moved per tick once the hold passes PressCountLimit, so a single held button changes
    /// about ten points per second.
    /// </summary>
    const int ChangeSpeed = 1;
    /// <summary>
    /// Step applied at once by a single press.
    /// </summary>
    const int AddCount_Min = 1;

    //翻译加点类型编号为基础加点表列
    private static COMBATATTRTYPE[] ATTR_TO_BASEATTR_INDEX = new COMBATATTRTYPE[]
    {
        COMBATATTRTYPE.MAXHP,			//0
        COMBATATTRTYPE.MAXMP,			//1
        COMBATATTRTYPE.ATTACK,			//2
        COMBATATTRTYPE.DEFENSE,		    //3
        COMBATATTRTYPE.HIT,		        //4
        COMBATATTRTYPE.DODGE,	        //5
        COMBATATTRTYPE.CRITICAL,		//6
        COMBATATTRTYPE.DECRITICAL,		//7
        COMBATATTRTYPE.CRIDAMAGEADD,	//8
        COMBATATTRTYPE.CRIDAMAGEDEC,	//9
        COMBATATTRTYPE.DIZZYATTACK,		//10
        COMBATATTRTYPE.CHARMATTACK,		//11
        COMBATATTRTYPE.LETHARGYATTACK,	//12
        COMBATATTRTYPE.HALTATTCAK,		//13
        COMBATATTRTYPE.DIZZYDEF,		//14
        COMBATATTRTYPE.CHARMDEF,		//15
        COMBATATTRTYPE.LETHARGYDEF,     //16
        COMBATATTRTYPE.HALTDEF,		    //17
    };

    /// <summary>
    /// Set by Awake and cleared by OnDestroy, so Instance() returns null before the window has
    /// awoken and after it is destroyed.
    /// </summary>
    private static PeiYuanWindow m_Instance = null;

    public static PeiYuanWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // Attribute names never change, so they are written once here rather than on every enable.
        InitData();
    }

    void OnEnable()
    {
        // Labels are redrawn from the shared data before the event handlers and the ticker start.
        RefreshData();

        // These subscriptions keep the item and coin labels current while open; OnDisable removes
        // the same two, otherwise the delegates would keep calling into this window after it
        // closes.
        PlayerData.delegateBackPackItemChanged += UpdateCostItem;
        PlayerData.delegateMoneyChanged += UpdateResetCostCoin;

        // Starts Tick_Point immediately and repeats it every 0.1 seconds to service held buttons.
        InvokeRepeating("Tick_Point", 0f, 0.1f);
    }

    void OnDisable()
    {
        // ClearData redraws the labels from the shared data first, and ResetData is then called on
        // that same data.
        ClearData();
        GameManager.PlayerDataPool.PlayerPeiYuan.ResetData();

        PlayerData.delegateBackPackItemChanged -= UpdateCostItem;
        PlayerData.delegateMoneyChanged -= UpdateResetCostCoin;

        // Stops the hold ticker; the press bits and m_PressCount are left as they are.
        CancelInvoke("Tick_Point");
    }

    void OnDestroy()
    {
        // Drops the static reference so Instance() does not return a destroyed window.
        m_Instance = null;
    }

    private void ClearData()
    {
        // Shows each slot's staged value change, its held point count and a zero staged count; the
        // first two loops stop at the table length, the third runs over every m_CurAttrCount
        // label.
        for (int i = 0; i < m_NewAttrValueResult.Length; ++i)
        {
            if (i >= ATTR_TO_BASEATTR_INDEX.Length)
                break;

            int addValue = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyValueByIndex((int)ATTR_TO_BASEATTR_INDEX[i]);

            m_NewAttrValueResult[i].text = addValue.ToString();

        }
        for (int i = 0; i < m_BaseAttrCount.Length; ++i)
        {
            if (i >= ATTR_TO_BASEATTR_INDEX.Length)
                break;

            int baseAttrNum = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrBaseCountByIndex((int)ATTR_TO_BASEATTR_INDEX[i]);

            m_BaseAttrCount[i].text = " + " + baseAttrNum.ToString();
        }

        for (int i = 0; i < m_CurAttrCount.Length; ++i)
        {
            m_CurAttrCount[i].text = "0";

        }
    }

    private void InitData()
    {
        for (int i = 0; i < m_NewAttrValueName.Length; ++i)
        {
            if (i >= ATTR_TO_BASEATTR_INDEX.Length)
                break;

            // Label text is the name for the slot's attribute type followed by a full-width colon.
            m_NewAttrValueName[i].text = GlobeVar.GetCombatAttrNameByType((int)ATTR_TO_BASEATTR_INDEX[i]) + "：";

        }
    }
    /// <summary>
    /// 检查是否能加点
    /// </summary>
    /// <param name="attrCount">加点值</param>
    private bool IsCanAddAttrCount(int attrCount)
    {
        // The first three checks fail without a notice: feature closed, no main player, or player
        // level below the level required for the next point.
        if (!PeiYuanData.IsOpen())
            return false;

        if (ObjManager.MainPlayer == null)
            return false;

        if (ObjManager.MainPlayer.Level < GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrNextCountLevelLimit())
        {
            return false;
        }

        // Held points plus staged points plus the requested step may not exceed
        // PeiYuanCountMaxLimit; e.g. with a limit of 100, 90 held and 9 staged, a step of 1 gives
        // 100 and passes while 2 gives 101 and fails with a notice.
        if ((GameManager.PlayerDataPool.PlayerPeiYuan.GetBaseAttrCount() +
            GameManager.PlayerDataPool.PlayerPeiYuan.GetModityAttrCount() +
            attrCount) > PeiYuanData.PeiYuanCountMaxLimit)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return false;
        }

        // The backpack count of item data ID 4500 must cover the cost GetAttrNextModifyItemCost
        // reports for attrCount more points, or a notice is shown.
        int itemNum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(4500);
        int itemCostNum = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrNextModifyItemCost(attrCount);
        if (itemCostNum > itemNum)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7064}"));
            return false;
        }

        return true;
    }

    public void RefreshData()
    {
        // ClearData runs first so every per-slot label is rebuilt before the single-label updates
        // below.
        ClearData();

        UpdateResetCostCoin();
        UpdateCostItem();
        UpdateTotalCombatValue();
        UpdateAllBaseAttrCount();
        // The cost label starts at 0 rather than the staged cost; it shows a real cost only after
        // UpdateAttrData runs.
        InitCostItemCount();

        // Each refresh stores the current combat value in PowerUpLogic.s_mOldCombatValue and sets
        // s_bShowRemind.
        PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
        PowerUpLogic.s_bShowRemind = true;
    }

    private void UpdateAttrData()
    {
        // Called after each staged change; unlike ClearData it leaves the held-count labels alone
        // and shows the real staged counts.
        for (int i = 0; i < m_NewAttrValueResult.Length; ++i)
        {
            if (i >= ATTR_TO_BASEATTR_INDEX.Length)
                break;

            int addValue = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyValueByIndex((int)ATTR_TO_BASEATTR_INDEX[i]);
            m_NewAttrValueResult[i].text = addValue.ToString();
        }

        for (int i = 0; i < m_CurAttrCount.Length; ++i)
        {
            if (i >= ATTR_TO_BASEATTR_INDEX.Length)
                break;

            int addCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyCountByIndex((int)ATTR_TO_BASEATTR_INDEX[i]);
            m_CurAttrCount[i].text = addCount.ToString();
        }

        UpdateTotalCombatValue();
        UpdateCostItemCount();
    }

    private void UpdateTotalCombatValue()
    {
        int value = GameManager.PlayerDataPool.PlayerPeiYuan.GetTotalCombatValue();
        // The total from GetTotalCombatValue is formatted through the #{4967} dictionary string.
        string formatText = StrDictionary.GetClientDictionaryString("#{4967}", value);

        m_CombatValue.text = formatText;
    }

    private void UpdateCostItem()
    {
        Item newItem = new Item();
        newItem.DataID = 4500;

        // Counts item data ID 4500, the same item IsCanAddAttrCount checks the cost against; runs
        // again on every backpack change.
        int itemNum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(4500);
        m_CostItemHaveCount.text = itemNum.ToString();
    }

    private void UpdateResetCostCoin()
    {
        // Runs again on every money change through the delegate added in OnEnable.
        m_ResetCostCoin.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
    }

    private void UpdateAllBaseAttrCount()
    {
        // Formats held points against PeiYuanCountMaxLimit, the same cap IsCanAddAttrCount
        // enforces.
        string showString = StrDictionary.GetClientDictionaryString("#{4972}", GameManager.PlayerDataPool.PlayerPeiYuan.GetBaseAttrCount(), PeiYuanData.PeiYuanCountMaxLimit);

        m_AllBaseAttrCount.text = showString;
    }

    private void InitCostItemCount()
    {
        string showString = StrDictionary.GetClientDictionaryString("#{4973}", 0);

        m_CostItemCount.text = showString;
    }

    private void UpdateCostItemCount()
    {
        // Shows the item cost GetAttrModifyItemCost reports for the points staged so far.
        string showString = StrDictionary.GetClientDictionaryString("#{4973}", GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyItemCost());

        m_CostItemCount.text = showString;
    }

    public void OnClickResetPoint()
    {
        // Reset is offered only when some points are held; the confirm box shows the coin cost and
        // the returned item count, and only OK sends the request.
        if (GameManager.PlayerDataPool.PlayerPeiYuan.GetBaseAttrCount() > 0)
        {
            //确定重置？注重花费
            MessageBoxController.OpenOKCancelBox(
				StrDictionary.GetClientDictionaryString("#{7216}", GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrRestCoinCost(), GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrRestGiveItemCount()),
                string.Empty, OnClickResetPointOK);

        }
        else
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7187}"));
        }
    }

    public void OnClickResetPointOK()
    {
        // Sends the reset request; this method updates no labels itself.
        GameManager.PlayerDataPool.PlayerPeiYuan.RegResetAdditionAttr();
    }

    public void OnClickResetDesc()
    {
        Utils.HelpTips(3747, 3749);
    }

    public void OnClickApplyPoint()
    {
        // Apply is sent only when some points are staged; otherwise a notice is shown and nothing
        // is sent.
        if (GameManager.PlayerDataPool.PlayerPeiYuan.GetModityAttrCount() > 0)
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.ReqAddAdditionAttr();
        }
        else
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7186}"));
        }
    }

    public void OnClickBuyConstItem()
    {
        // Opens the exchange with argument 6 and stores RoleViewWindow.OpenPeiYuanTab in
        // UIManager.m_delAfterStart.
        ShoppingMallController.ShowExchange(6);
        UIManager.m_delAfterStart = RoleViewWindow.OpenPeiYuanTab;
    }

    public void Tick_Point()
    {
        // For each table entry the press bit at its numeric type value is checked, so a held
        // button repeats only when the index its wrapper passes equals one of those values.
        for (int i = 0; i < ATTR_TO_BASEATTR_INDEX.Length; ++i)
        {
            if (m_IsAddPress.Get((int)ATTR_TO_BASEATTR_INDEX[i]))
            {
                // During the first PressCountLimit ticks addCount stays 0, so the call changes
                // nothing; e.g. held from tick 1, ticks 1 to 5 add 0 and tick 6 onward add 1 each.
                m_PressCount++;

                int addCount = 0;
                if (m_PressCount > PressCountLimit)
                {
                    addCount = ChangeSpeed;
                }

                // A failed check clears the bit, so a hold stops at the cap or when items run
                // short and the notice is shown once per hold.
                if (IsCanAddAttrCount(addCount))
                {
                    GameManager.PlayerDataPool.PlayerPeiYuan.AddAttrModifyCount((int)ATTR_TO_BASEATTR_INDEX[i], addCount);
                    UpdateAttrData();
                }
                else
                {
                    m_IsAddPress.Set((int)ATTR_TO_BASEATTR_INDEX[i], false);
                }
            }

            if (m_IsDelPress.Get((int)ATTR_TO_BASEATTR_INDEX[i]))
            {
                // Removal shares m_PressCount with adding, so it uses the same delay and speed.
                m_PressCount++;

                int addCount = 0;
                if (m_PressCount > PressCountLimit)
                {
                    addCount = ChangeSpeed;
                }

                // Removal takes at most the staged count, so it never drops below zero; e.g. 3
                // staged with addCount 1 leaves 2. Once nothing is staged the bit clears and the
                // hold stops.
                if (GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyCountByIndex((int)ATTR_TO_BASEATTR_INDEX[i]) > 0)
                {
                    if (GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyCountByIndex((int)ATTR_TO_BASEATTR_INDEX[i]) < addCount)
                    {
                        GameManager.PlayerDataPool.PlayerPeiYuan.AddAttrModifyCount((int)ATTR_TO_BASEATTR_INDEX[i], -(GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyCountByIndex((int)ATTR_TO_BASEATTR_INDEX[i])));
                    }
                    else
                    {
                        GameManager.PlayerDataPool.PlayerPeiYuan.AddAttrModifyCount((int)ATTR_TO_BASEATTR_INDEX[i], -addCount);
                    }

                    UpdateAttrData();
                }
                else
                {
                    m_IsDelPress.Set((int)ATTR_TO_BASEATTR_INDEX[i], false);
                }
            }
        }
    }

    private void OnPressAdd(int attrIndex)
    {
		// The bit is set only when the first step is allowed, so a refused press never starts a
		// hold.
		if (IsCanAddAttrCount(AddCount_Min))
        {
            m_IsAddPress.Set(attrIndex, true);
			// One point is added at once; Tick_Point adds more only after the delay.
			GameManager.PlayerDataPool.PlayerPeiYuan.AddAttrModifyCount(attrIndex, AddCount_Min);
            UpdateAttrData();
        }
    }

    private void OnReleaseAdd(int attrIndex)
    {
        m_IsAddPress.Set(attrIndex, false);
        // Releasing any button resets the shared counter, which also restarts the delay for any
        // other button still held.
        m_PressCount = 0;
    }
    private void OnPressDel(int attrIndex)
    {
        // Unlike adding, the bit is set even when nothing is staged; the next tick then finds a
        // zero count and clears it.
        m_IsDelPress.Set(attrIndex, true);

        if (GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrModifyCountByIndex(attrIndex) > 0)
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.AddAttrModifyCount(attrIndex, -AddCount_Min);
            UpdateAttrData();
        }
        else
        {
            // Nothing is staged for this attribute, so only a notice is shown.
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7189}"));
        }
    }

    private void OnReleaseDel(int attrIndex)
    {
        m_IsDelPress.Set(attrIndex, false);
        m_PressCount = 0;
    }


    /// <summary>
    /// Each group of wrappers binds one attribute's UI buttons to the shared handlers with a fixed
    /// attribute index, which is not a slot position.
    /// </summary>
    public void OnPressAdd_0() { OnPressAdd(0); }

    public void OnReleaseAdd_0() { OnReleaseAdd(0); }

    public void OnPressDel_0() { OnPressDel(0); }

    public void OnReleaseDel_0() { OnReleaseDel(0); }

    public void OnNumInputClick_0()
    {
		// GetAttrCanAddCount gives the keyboard's upper bound; zero or less shows the cap notice
		// instead of opening it.
		int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(0);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        // The keyboard offers 1 to curCanAddCount and passes the chosen value to OnAddNumChoose_0.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_0, 1, curCanAddCount);
    }

    private void OnAddNumChoose_0(int value)
    {
        // The check adds value to GetBaseAttrCount and GetModityAttrCount as they stand, before
        // SetAttrModifyCount replaces this attribute's staged count with value; e.g. 90 held, 5
        // staged and value 6 checks 101 against the cap.
        if (IsCanAddAttrCount(value))
        {
            // This handler takes its type from table entry 0, while the other keyboard handlers
            // pass their index directly.
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount((int)ATTR_TO_BASEATTR_INDEX[0], value);
            UpdateAttrData();
        }
    }


    public void OnPressAdd_1() { OnPressAdd(1); }

    public void OnReleaseAdd_1() { OnReleaseAdd(1); }

    public void OnPressDel_1() { OnPressDel(1); }

    public void OnReleaseDel_1() { OnReleaseDel(1); }

    public void OnNumInputClick_1()
    {
		int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(1);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_1, 1, curCanAddCount);
    }

    private void OnAddNumChoose_1(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            // Replaces the staged count for index 1, then redraws all staged labels, combat value
            // and cost.
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(1, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_5() { OnPressAdd(5); }

    public void OnReleaseAdd_5() { OnReleaseAdd(5); }

    public void OnPressDel_5() { OnPressDel(5); }

    public void OnReleaseDel_5() { OnReleaseDel(5); }

    public void OnNumInputClick_5()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(5);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_5, 1, curCanAddCount);
    }

    private void OnAddNumChoose_5(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(5, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_6() { OnPressAdd(6); }

    public void OnReleaseAdd_6() { OnReleaseAdd(6); }

    public void OnPressDel_6() { OnPressDel(6); }

    public void OnReleaseDel_6() { OnReleaseDel(6); }

    public void OnNumInputClick_6()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(6);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_6, 1, curCanAddCount);
    }

    private void OnAddNumChoose_6(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(6, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_7() { OnPressAdd(7); }

    public void OnReleaseAdd_7() { OnReleaseAdd(7); }

    public void OnPressDel_7() { OnPressDel(7); }

    public void OnReleaseDel_7() { OnReleaseDel(7); }

    public void OnNumInputClick_7()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(7);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_7, 1, curCanAddCount);
    }

    private void OnAddNumChoose_7(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(7, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_8() { OnPressAdd(8); }

    public void OnReleaseAdd_8() { OnReleaseAdd(8); }

    public void OnPressDel_8() { OnPressDel(8); }

    public void OnReleaseDel_8() { OnReleaseDel(8); }

    public void OnNumInputClick_8()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(8);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_8, 1, curCanAddCount);
    }

    private void OnAddNumChoose_8(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(8, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_9() { OnPressAdd(9); }

    public void OnReleaseAdd_9() { OnReleaseAdd(9); }

    public void OnPressDel_9() { OnPressDel(9); }

    public void OnReleaseDel_9() { OnReleaseDel(9); }

    public void OnNumInputClick_9()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(9);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_9, 1, curCanAddCount);
    }

    private void OnAddNumChoose_9(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(9, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_10() { OnPressAdd(10); }

    public void OnReleaseAdd_10() { OnReleaseAdd(10); }

    public void OnPressDel_10() { OnPressDel(10); }

    public void OnReleaseDel_10() { OnReleaseDel(10); }

    public void OnNumInputClick_10()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(10);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_10, 1, curCanAddCount);
    }

    private void OnAddNumChoose_10(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(10, value);
            UpdateAttrData();
        }
    }

    /// <summary>
    /// Indices 17 to 25 are past the table's 18 slot positions but stay within the 28-bit press
    /// arrays.
    /// </summary>
    public void OnPressAdd_17() { OnPressAdd(17); }

    public void OnReleaseAdd_17() { OnReleaseAdd(17); }

    public void OnPressDel_17() { OnPressDel(17); }

    public void OnReleaseDel_17() { OnReleaseDel(17); }

    public void OnNumInputClick_17()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(17);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_17, 1, curCanAddCount);
    }

    private void OnAddNumChoose_17(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(17, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_18() { OnPressAdd(18); }

    public void OnReleaseAdd_18() { OnReleaseAdd(18); }

    public void OnPressDel_18() { OnPressDel(18); }

    public void OnReleaseDel_18() { OnReleaseDel(18); }

    public void OnNumInputClick_18()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(18);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_18, 1, curCanAddCount);
    }

    private void OnAddNumChoose_18(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(18, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_19() { OnPressAdd(19); }

    public void OnReleaseAdd_19() { OnReleaseAdd(19); }

    public void OnPressDel_19() { OnPressDel(19); }

    public void OnReleaseDel_19() { OnReleaseDel(19); }

    public void OnNumInputClick_19()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(19);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_19, 1, curCanAddCount);
    }

    private void OnAddNumChoose_19(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(19, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_20() { OnPressAdd(20); }

    public void OnReleaseAdd_20() { OnReleaseAdd(20); }

    public void OnPressDel_20() { OnPressDel(20); }

    public void OnReleaseDel_20() { OnReleaseDel(20); }

    public void OnNumInputClick_20()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(20);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_20, 1, curCanAddCount);
    }

    private void OnAddNumChoose_20(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(20, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_22() { OnPressAdd(22); }

    public void OnReleaseAdd_22() { OnReleaseAdd(22); }

    public void OnPressDel_22() { OnPressDel(22); }

    public void OnReleaseDel_22() { OnReleaseDel(22); }

    public void OnNumInputClick_22()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(22);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_22, 1, curCanAddCount);
    }

    private void OnAddNumChoose_22(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(22, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_23() { OnPressAdd(23); }

    public void OnReleaseAdd_23() { OnReleaseAdd(23); }

    public void OnPressDel_23() { OnPressDel(23); }

    public void OnReleaseDel_23() { OnReleaseDel(23); }

    public void OnNumInputClick_23()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(23);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_23, 1, curCanAddCount);
    }

    private void OnAddNumChoose_23(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(23, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_24() { OnPressAdd(24); }

    public void OnReleaseAdd_24() { OnReleaseAdd(24); }

    public void OnPressDel_24() { OnPressDel(24); }

    public void OnReleaseDel_24() { OnReleaseDel(24); }

    public void OnNumInputClick_24()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(24);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_24, 1, curCanAddCount);
    }

    private void OnAddNumChoose_24(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(24, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_25() { OnPressAdd(25); }

    public void OnReleaseAdd_25() { OnReleaseAdd(25); }

    public void OnPressDel_25() { OnPressDel(25); }

    public void OnReleaseDel_25() { OnReleaseDel(25); }

    public void OnNumInputClick_25()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(25);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_25, 1, curCanAddCount);
    }

    private void OnAddNumChoose_25(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(25, value);
            UpdateAttrData();
        }
    }

    /// <summary>
    /// Indices 11 and 12 follow the same press, release and keyboard pattern as the groups above.
    /// </summary>
    public void OnPressAdd_11() { OnPressAdd(11); }

    public void OnReleaseAdd_11() { OnReleaseAdd(11); }

    public void OnPressDel_11() { OnPressDel(11); }

    public void OnReleaseDel_11() { OnReleaseDel(11); }

    public void OnNumInputClick_11()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(11);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_11, 1, curCanAddCount);
    }

    private void OnAddNumChoose_11(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(11, value);
            UpdateAttrData();
        }
    }

    public void OnPressAdd_12() { OnPressAdd(12); }

    public void OnReleaseAdd_12() { OnReleaseAdd(12); }

    public void OnPressDel_12() { OnPressDel(12); }

    public void OnReleaseDel_12() { OnReleaseDel(12); }

    public void OnNumInputClick_12()
    {
        int curCanAddCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetAttrCanAddCount(12);
        if (curCanAddCount <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7188}"));
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAddNumChoose_12, 1, curCanAddCount);
    }

    private void OnAddNumChoose_12(int value)
    {
        if (IsCanAddAttrCount(value))
        {
            // The staged count for index 12 is replaced, not increased, before the labels are
            // redrawn.
            GameManager.PlayerDataPool.PlayerPeiYuan.SetAttrModifyCount(12, value);
            UpdateAttrData();
        }
    }
}
