/*
 * Drives a 16-slot lottery wheel and a ten-draw result panel. OnEnable registers the singleton,
 * starts Tick_DrawingBonus every 0.1 s, subscribes to money changes, fills the slots from
 * DailyDrawData.BonusID and sets which buttons are visible and grayed. The draw methods check
 * config flags, level, cooldowns and money; single draws then send their packet and spin, stopping
 * once the highlight reaches the slot in CurBonusIndex and then claiming the reward. A ten-draw
 * spins first and sends its packet only when the spin ends, and ShowTenTimesBonus fills the result
 * panel from ten bonus IDs. FixedUpdate polls the cooldowns to keep labels and buttons current.
 */
using System;
using System.Collections.Generic;
using Games.Item;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class DailyDrawWindow : MonoBehaviour
{
    /// <summary>
    /// Period of the repeating tick and the fast step interval. Each tick adds exactly this to
    /// m_RotateInterval, so during the fast phase the highlight moves on every tick.
    /// </summary>
    private const float ROTATE_INTERVAL_NORMAL = 0.1f;

    /// <summary>
    /// Length of the fast phase after a spin starts. It is also the grace period: if the winning
    /// slot still hasn't been reached 1.6 s after the end time, the tick checks whether the index
    /// is invalid.
    /// </summary>
    private const float ROTATE_TIME_NORMAL = 1.6f;

    /// <summary>
    /// Slow-phase threshold. Counting from 0, one tick gives 0.1 (below 0.15) and the next gives
    /// 0.2, so after the end time the highlight steps on every second tick, about every 0.2 s.
    /// </summary>
    private const float ROTATE_INTERVAL_SLOW = 0.15f;

    private const float ROTATE_TIME_SLOW = 0.0f;

    /// <summary>
    /// Tolerance for the end check, so the landing logic starts when 0.01 s or less remains.
    /// </summary>
    private const float FLOAT_ZERO = 0.01f;

    /// <summary>
    /// Minimum player level for drawing, changing the pool and showing the red dot.
    /// </summary>
    public const int LEVEL_LIMIT = 11;

    /// <summary>
    /// Slot currently lit; -1 means none. Spins reset it to -1 so the first step lands on slot 0.
    /// </summary>
    private int m_CurHighLightIndex = -1;
    /// <summary>
    /// Time.time at which the fast phase ends; 0 while idle.
    /// </summary>
    private float m_RotateEndTime = 0.0f;
    /// <summary>
    /// Time accumulated since the last highlight step; reset to 0 on every step.
    /// </summary>
    private float m_RotateInterval = 0.0f;
    private bool m_Drawing = false;
    /// <summary>
    /// Remembers whether the current single draw was free, so RequestGetBonus sends the same flag
    /// as the draw packet.
    /// </summary>
    private bool m_FreeDrawing = false;
    private bool m_TenTimesDrawing = false;

    public UILabel m_ChangePoolCostLablel;
    public UILabel m_DrawTimeTipsLabel;
    public UILabel m_DrawFreeButtnLabel;

    public GameObject m_ChangeImage;
    public GameObject m_DrawFreeButton;
    public GameObject m_DrawYBButton;
    public GameObject m_ChangePoolButton;
    public GameObject m_DrawTenTimesButton;

    public GameObject m_YuanBaoFrame;
    public GameObject m_YuanBaoBindFrame;
    public GameObject m_HelpButton;

    public GameObject m_TenTimesBonusFrame;
    public TweenPosition m_TenTimesButtonTweenPosition;

    /// <summary>
    /// Static, so its value outlives closing and reopening the window. ChangeBonusInPool sets it,
    /// and ShowDrawButton reads it while a cooldown runs to choose between the free and YuanBao
    /// buttons.
    /// </summary>
    private static bool m_YuanBaoButtonShow = false;

    public UILabel m_OwnYuanBao;
    public UILabel m_OwnYuanBaoBind;

    /// <summary>
    /// Indexed by wheel slot 0..15, the same indexes used by BonusID and CurBonusIndex.
    /// </summary>
    public GameObject[] m_RotateSign = new GameObject[16];
    public GameObject[] m_LotterySign = new GameObject[16];
    public KnapsackItem[] m_BonusElement = new KnapsackItem[16];

    /// <summary>
    /// The ten-result arrays are parallel. HideAllTenTimesBonus loops over m_TenTimesBonus.Length
    /// but reads m_TenTimesBonusIcon, so their lengths must match.
    /// </summary>
    public KnapsackItem[] m_TenTimesBonus = new KnapsackItem[10];
    public UILabel[] m_TenTimesBonusName = new UILabel[10];
    public GameObject[] m_TenTimesBonusSpirt = new GameObject[10];
    public GameObject[] m_TenTimesBonusIcon = new GameObject[10];
    public TweenAlpha[] m_TenTimesBonusTweenAlpha = new TweenAlpha[10];
    public TweenScale[] m_TenTimesBonusTweenScale = new TweenScale[10];

    public bool Drawing
    {
        get { return m_Drawing; }
        set { m_Drawing = value; }
    }

    public bool TenTimesDrawing
    {
        get { return m_TenTimesDrawing; }
        set { m_TenTimesDrawing = value; }
    }

    private static DailyDrawWindow m_Instance = null;

    /// <summary>
    /// Returns null while the window is disabled or destroyed, so callers must check before use.
    /// </summary>
    public static DailyDrawWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        InitInfo();

        // Zero delay means the first tick runs at once. The timer keeps running while idle, and
        // the tick does nothing unless a spin flag is set.
        InvokeRepeating("Tick_DrawingBonus", 0.0f, ROTATE_INTERVAL_NORMAL);

        // Paired with the unsubscribe in OnDisable. Without it a disabled window would still
        // receive money updates.
        PlayerData.delegateMoneyChanged += this.UpdateOwnMoney;

        // Also clears any leftover win marker and spin state before refilling the slots.
        UpdateBonusPool();

        ShowDrawButton();

        UpdateOwnMoney();

        UpdateButtonStatus();
    }

    void OnDisable()
    {
        // Cancelling the tick mid-spin means no reward request is sent for that spin. EndRotate
        // leaves the window idle for the next enable.
        m_Instance = null;

        CancelInvoke("Tick_DrawingBonus");

        PlayerData.delegateMoneyChanged -= this.UpdateOwnMoney;

        EndRotate();

        SetCurLotteryVisualable(m_CurHighLightIndex, false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Polls the cooldowns every physics step rather than relying only on change notifications.
    /// </summary>
    void FixedUpdate()
    {
        Tick_DrawCD();
    }

    void InitInfo()
    {
        m_ChangePoolCostLablel.text = Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawChangePagePoolCost.ToString();
        UpdateDrawTimes();
        m_TenTimesBonusFrame.SetActive(false);
    }

    /// <summary>
    /// Advances the lit slot by one and wraps after 15. For example, from -1 it goes to 0, turns
    /// off slot 15 and lights slot 0; from 15 it goes to 0, with 15 as the previous slot.
    /// </summary>
    void UpdateNextHighLight()
    {
        m_CurHighLightIndex = (m_CurHighLightIndex + 1) % 16;
        if (m_CurHighLightIndex >= 0 && m_CurHighLightIndex < 16)
        {
            // highlight next pos
            int beforeIndex = m_CurHighLightIndex - 1;
            // Wraps the previous slot for index 0: 0 - 1 = -1 becomes 15.
            beforeIndex = beforeIndex >= 0 ? beforeIndex : beforeIndex + 16;
            if (beforeIndex < 0 || beforeIndex >= m_RotateSign.Length)
            {
                return;
            }

            // The bool cast uses Unity's object test, so unassigned or destroyed entries are
            // skipped.
            if ((bool)m_RotateSign[beforeIndex])
            {
                m_RotateSign[beforeIndex].SetActive(false);
            }

            if ((bool)m_RotateSign[m_CurHighLightIndex])
            {
                m_RotateSign[m_CurHighLightIndex].SetActive(true);
            }
        }
    }

    void HideCurHighLight()
    {
        if (m_CurHighLightIndex >= 0 && m_CurHighLightIndex < 16
            && (bool)m_RotateSign[m_CurHighLightIndex])
        {
            m_RotateSign[m_CurHighLightIndex].SetActive(false);
        }
    }

    /// <summary>
    /// Shows or hides the win marker on one slot. Indexes outside 0..15, such as -1, are ignored,
    /// and the sound plays only when showing.
    /// </summary>
    void SetCurLotteryVisualable(int curLotteryIndex, bool bVisual)
    {
        if (curLotteryIndex >= 0 && curLotteryIndex < 16
            && (bool)m_LotterySign[curLotteryIndex])
        {
            m_LotterySign[curLotteryIndex].SetActive(bVisual);

            if (bVisual)
            {
                GameManager.SoundManager.PlaySoundEffect(345);
            }
        }
    }

    /// <summary>
    /// Runs every ROTATE_INTERVAL_NORMAL seconds from the InvokeRepeating started in OnEnable. Each
    /// call adds ROTATE_INTERVAL_NORMAL to m_RotateInterval, and the highlight steps once that total passes
    /// the interval for the current phase.
    /// </summary>
    void Tick_DrawingBonus()
    {
        if (m_Drawing)
        {
            m_RotateInterval += ROTATE_INTERVAL_NORMAL;
            // Fast phase: while time remains, every tick meets the 0.1 threshold, so 1.6 s gives
            // about 16 steps, roughly one lap.
            if (m_RotateEndTime - Time.time > 0.0f && m_RotateInterval >= ROTATE_INTERVAL_NORMAL)
            {
                m_RotateInterval = 0.0f;
                UpdateNextHighLight();
            }

            // Slow phase: once the end time has passed, steps need the 0.15 threshold. A step here
            // resets the counter, so the check below cannot step again in the same tick.
            if (m_RotateEndTime - Time.time <= 0.0f && m_RotateInterval >= ROTATE_INTERVAL_SLOW)
            {
                m_RotateInterval = 0.0f;
                UpdateNextHighLight();
            }

            // end, the highlighted one is selected
            if (m_RotateEndTime - Time.time <= FLOAT_ZERO )
            {
                if (m_RotateInterval >= ROTATE_INTERVAL_SLOW)
                {
                    m_RotateInterval = 0.0f;
                    UpdateNextHighLight();
                }

                // Read on each tick, so a result that arrives during the spin is picked up.
                // DoDrawBonus clears it before spinning so a previous result is not matched.
                int winIndex = GameManager.PlayerDataPool.m_DailyDrawData.CurBonusIndex;
                if (winIndex == m_CurHighLightIndex)
                {
                    RequestGetBonus();
                    SetCurLotteryVisualable(m_CurHighLightIndex, true);
                    EndRotate();
                }
                // error, no bonus data
                else if (m_RotateEndTime - Time.time <= -ROTATE_TIME_NORMAL)
                {
                    if (winIndex < 0 || winIndex >= 16)
                    {
                        LogModule.DebugLog("DailyDraw Cur Bonus Index Wrong");
                        HideCurHighLight();
                        EndRotate();
                    }
                }
            }
        }
        else if (TenTimesDrawing)
        {
            // Ten-draw spin: same stepping, but no target slot. It stops as soon as the end time
            // is reached.
            m_RotateInterval += ROTATE_INTERVAL_NORMAL;
            if (m_RotateEndTime - Time.time > 0.0f && m_RotateInterval >= ROTATE_INTERVAL_NORMAL)
            {
                m_RotateInterval = 0.0f;
                UpdateNextHighLight();
            }

            if (m_RotateEndTime - Time.time <= 0.0f && m_RotateInterval >= ROTATE_INTERVAL_SLOW)
            {
                m_RotateInterval = 0.0f;
                UpdateNextHighLight();
            }

            // end
            if (m_RotateEndTime - Time.time <= FLOAT_ZERO)
            {
                // The ten-draw packet is sent only here, after the spin. Single draws send theirs
                // before spinning.
                SendDrawBonusTenTimesPak();
                HideCurHighLight();
                EndRotateTenTimes();
            }
        }
    }

    void Tick_DrawCD()
    {
        // GetRemainCD returns 0 or more, so this refresh runs on every FixedUpdate, including
        // after the cooldown reaches zero.
        int nLeftTime = GetRemainCD();
        if (nLeftTime >= 0)
        {
            UpdateDrawTimes();
            UpdateButtonStatus();
            ShowDrawButton();
        }
    }

    /// <summary>
    /// when DailyDrawCD become zero, check whether show free button or yuanbao button
    /// </summary>
    public void ShowDrawButton()
    {
        // Leaves the buttons unchanged during a single-draw spin so they don't swap mid-animation.
        if (m_Drawing)
        {
            return;
        }

        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);

        // The currency frames are hidden only when all three paid features are off.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.DailyDrawChangePoolOpen
            && !Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawYuanBaoOpen
            && !Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawTenTimesOpen)
        {
            m_YuanBaoFrame.SetActive(false);
            m_YuanBaoBindFrame.SetActive(false);
        }
        else
        {
            m_YuanBaoFrame.SetActive(true);
            m_YuanBaoBindFrame.SetActive(true);
        }

        // The help button is shown only when all three features are on.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.DailyDrawChangePoolOpen
            || !Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawYuanBaoOpen
            || !Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawTenTimesOpen)
        {
            m_HelpButton.SetActive(false);
        }
        else
        {
            m_HelpButton.SetActive(true);
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.DailyDrawChangePoolOpen)
        {
            m_ChangePoolButton.SetActive(false);
        }
        else
        {
            m_ChangePoolButton.SetActive(true);
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.DailyDrawTenTimesOpen)
        {
            m_DrawTenTimesButton.SetActive(false);
        }
        else
        {
            m_DrawTenTimesButton.SetActive(true);
        }

        // Button choice: YuanBao drawing off or free draws left shows Free. No free draws and no
        // cooldown shows YuanBao. During a cooldown, m_YuanBaoButtonShow decides.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawYuanBaoOpen)
        {
            m_DrawYBButton.SetActive(false);
            m_DrawFreeButton.SetActive(true);
        }
        else if (freeTime > 0) // show free button first
        {
            m_DrawYBButton.SetActive(false);
            m_DrawFreeButton.SetActive(true);
        }
        else if (freeTime <= 0 && GetRemainCD() <= 0) // show yuan bao button
        {
            m_DrawYBButton.SetActive(true);
            m_DrawFreeButton.SetActive(false);
        }
        else if (freeTime <= 0 && GetRemainCD() > 0)
        {
            // just finish yuan bao draw
            if(m_YuanBaoButtonShow)
            {
                m_DrawYBButton.SetActive(true);
                m_DrawFreeButton.SetActive(false);
            }
            else
            {
                m_DrawYBButton.SetActive(false);
                m_DrawFreeButton.SetActive(true);
            }
        }
        else
        {
            m_DrawYBButton.SetActive(false);
            m_DrawFreeButton.SetActive(true);
        }
    }

    /// <summary>
    /// Converts the millisecond cooldown to whole seconds, raising any positive remainder under a
    /// second to 1. For example, 2500 ms gives 2, 400 ms gives 1, and 0 or a negative value gives
    /// 0.
    /// </summary>
    int GetRemainCD()
    {
        long leftTimeMs = GameManager.PlayerDataPool.m_DailyDrawData.DrawCD;
        int nLeftTime = 0;
        if (leftTimeMs > 0)
        {
            nLeftTime = (int)(leftTimeMs / 1000) == 0 ? 1 : (int)(leftTimeMs / 1000);
        }

        return nLeftTime;
    }

    /// <summary>
    /// Same conversion as GetRemainCD, applied to the YuanBao cooldown.
    /// </summary>
    int GetRemainCDYuanBao()
    {
        long leftTimeMs = GameManager.PlayerDataPool.m_DailyDrawData.DrawCDYB;
        int nLeftTime = 0;
        if (leftTimeMs > 0)
        {
            nLeftTime = (int)(leftTimeMs / 1000) == 0 ? 1 : (int)(leftTimeMs / 1000);
        }

        return nLeftTime;
    }

    /// <summary>
    /// 每日抽奖刷新倒计时关联的控件
    /// </summary>
    public void OnDailyDrawCDChange()
    {
        UpdateDrawTimes();
        UpdateButtonStatus();
    }

    /// <summary>
    /// 显示剩余次数和CD时间
    /// </summary>
    public void UpdateDrawTimes()
    {
        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);

        float leftTime = GameManager.PlayerDataPool.m_DailyDrawData.DrawCD;

        string timeTips = string.Empty;
        int remainCD = GetRemainCD();
        int remainCDYuanBao = GetRemainCDYuanBao();
        // The general cooldown takes priority over the YuanBao one. The label is empty when both
        // are zero.
        if ( remainCD> 0)
        {
            timeTips = StrDictionary.GetClientDictionaryString("#{2440}", remainCD);
        }
        else if (remainCDYuanBao > 0)
        {
            timeTips = StrDictionary.GetClientDictionaryString("#{2440}", remainCDYuanBao);
        }

        UpdateFreeTimeRedDot();
        m_DrawTimeTipsLabel.text = timeTips;
        // Formats the free-draw label from the remaining free draws and the configured total.
        m_DrawFreeButtnLabel.text = StrDictionary.GetClientDictionaryString("#{5930}", freeTime, Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawFreeTime);
    }

    /// <summary>
    /// Static so it can run without this window. Entry 3 of FuLiRootController's red dots is shown
    /// only when free draws remain, the main player exists and its level is at least LEVEL_LIMIT;
    /// otherwise it is hidden.
    /// </summary>
    public static void UpdateFreeTimeRedDot()
    {
        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);
        // show red dot
        if (freeTime > 0)
        {
            Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
            if (mainPlayer && mainPlayer.Level >= LEVEL_LIMIT)
            {
                if (FuLiRootController.Instance() != null)
                {
                    FuLiRootController.Instance().m_TabRedDot[3].SetActive(true);
                }
            }
            else
            {
                if (FuLiRootController.Instance() != null)
                {
                    FuLiRootController.Instance().m_TabRedDot[3].SetActive(false);
                }
            }
        }
        else
        {
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().m_TabRedDot[3].SetActive(false);
            }
        }
    }

    public void OnFreeTimeChange()
    {
        UpdateDrawTimes();
        ShowDrawButton();
        UpdateButtonStatus();
    }

    /// <summary>
    /// Clears the win marker and spin before refilling, so a pool change never shows a stale
    /// result. BonusID must have at least 16 entries.
    /// </summary>
    public void UpdateBonusPool()
    {
        SetCurLotteryVisualable(m_CurHighLightIndex, false);
        EndRotate();
        HideCurHighLight();

        for (int index = 0; index < 16; index++)
        {
            SetBonusInfo(index, GameManager.PlayerDataPool.m_DailyDrawData.BonusID[index]);
        }
    }

    /// <summary>
    /// A negative ID or a missing table row leaves the slot as it was. Money takes precedence when
    /// MoneyType and MoneyCount are both non-negative, so a count of 0 is allowed. An item needs
    /// ItemCount greater than 0.
    /// </summary>
    public void SetBonusInfo(int nIndex, int nBonusID)
    {
        if (nBonusID < 0)
        {
            return;
        }

        Tab_DailyDrawBonus bonusData = TableManager.GetDailyDrawBonusByID(nBonusID, 0);
        if (bonusData == null)
        {
            return;
        }

        if (nIndex < 0
            || nIndex >= m_BonusElement.Length)
        {
            return;
        }

        if (bonusData.MoneyType >= 0 && bonusData.MoneyCount >= 0)
        {
            if (null != m_BonusElement[nIndex]
                && null != m_BonusElement[nIndex].m_Icon
                && null != m_BonusElement[nIndex].m_Count)
            {
                m_BonusElement[nIndex].Init_Money(bonusData.MoneyType, bonusData.MoneyCount, KnapsackItem.ClickOpenMoneyInfoTips);
            }
        }
        else if (bonusData.ItemID >= 0 && bonusData.ItemCount > 0)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = bonusData.ItemID;
            m_BonusElement[nIndex].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, bonusData.ItemCount.ToString(),
                false, false, false);
        }
        else
        {
            LogModule.DebugLog("DailyDraw Bonus Data Wrong");
            return;
        }
    }

    /// <summary>
    /// Gate order: no spin running, feature open, level, both cooldowns, then money. If MainPlayer
    /// is null the level check is skipped. Lacking funds offers the shop instead of the
    /// confirmation.
    /// </summary>
    public void ChangeBonusInPool()
    {
        if (Drawing)
        {
            return;
        }

        if (TenTimesDrawing)
        {
            return;
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawOpen)
        {
            Utils.CentreNotice(1252);
            return;
        }

        if (ObjManager.MainPlayer != null
            && ObjManager.MainPlayer.Level < LEVEL_LIMIT)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3681}", LEVEL_LIMIT));
            return;
        }

        int remainCD = GetRemainCD();
        int remainCDYuanBao = GetRemainCDYuanBao();
        if (remainCD > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCD, false));
            return;
        }
        else if (remainCDYuanBao > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCDYuanBao, false));
            return;
        }

        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);

        // Recorded before the money check, so it updates even if the player can't pay or later
        // cancels.
        if (freeTime <= 0)
        {
            m_YuanBaoButtonShow = true;
        }
        else
        {
            m_YuanBaoButtonShow = false;
        }

        if (GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() < Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawChangePagePoolCost)
        {
            MessageBoxController.OpenOKCancelBox(
                3683,
                -1,
                delegate
                {
                    ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
                    return;
                }
                );
            return;
        }

        // Cleared before the dialog, so the previous result disappears even if the player cancels.
        SetCurLotteryVisualable(m_CurHighLightIndex, false);
        HideCurHighLight();

        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3231}", Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawChangePagePoolCost), string.Empty, DoChangeBonusInPool);
    }

    /// <summary>
    /// Confirmation callback. It only sends the request; the slots change only when UpdateBonusPool
    /// runs again.
    /// </summary>
    public void DoChangeBonusInPool()
    {
        CG_CHANGE_DAILYDRAWBONUS_PAK pak = new CG_CHANGE_DAILYDRAWBONUS_PAK();
        pak.SendPacket();
    }

    /// <summary>
    /// Free draw. It checks the general cooldown but not the YuanBao one, needs at least one free
    /// draw and skips confirmation.
    /// </summary>
    public void DrawBonus()
    {
        if (Drawing)
        {
            return;
        }

        if (TenTimesDrawing)
        {
            return;
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawOpen)
        {
            Utils.CentreNotice(1252);
            return;
        }

        if (ObjManager.MainPlayer != null
            && ObjManager.MainPlayer.Level < LEVEL_LIMIT)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3681}", LEVEL_LIMIT));
            return;
        }

        int remainCD = GetRemainCD();
        if (remainCD > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCD, false));
            return;
        }

        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);

        if (freeTime <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{5706}"));
            return;
        }

        DoDrawBonus();
    }

    public void DoDrawBonus()
    {
        CG_DRAW_DAILYDRAWBONUS_PAK pak = new CG_DRAW_DAILYDRAWBONUS_PAK();
        pak.data.bfree = true;
        pak.SendPacket();

        // Must run before BeginRotate so the tick cannot stop on the previous draw's winning slot.
        GameManager.PlayerDataPool.m_DailyDrawData.CleanUpCurBonusInfo();

        BeginRotate(true);
    }

    /// <summary>
    /// Paid single draw. It checks both cooldowns and compares bound plus unbound YuanBao with
    /// m_nDailyDrawCost before asking for confirmation.
    /// </summary>
    public void DrawBonusYuanBao()
    {
        if (Drawing)
        {
            return;
        }

        if (TenTimesDrawing)
        {
            return;
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawYuanBaoOpen)
        {
            Utils.CentreNotice(1252);
            return;
        }

        if (ObjManager.MainPlayer != null
            && ObjManager.MainPlayer.Level < LEVEL_LIMIT)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3681}", LEVEL_LIMIT));
            return;
        }

        int remainCD = GetRemainCD();
        if (remainCD > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCD, false));
            return;
        }

        int remainCDYuanBao = GetRemainCDYuanBao();
        if (remainCDYuanBao > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCDYuanBao, false));
            return;
        }

        long ownMoney = GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind();

        if (ownMoney < Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawCost)
        {
            MessageBoxController.OpenOKCancelBox(
                3683,
                -1,
                delegate
                {
                    ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
                    return;
                }
                );
            return;
        }

        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2447}", Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawCost), string.Empty, DoDrawBonusYuanBao);
    }

    void DoDrawBonusYuanBao()
    {
        CG_DRAW_DAILYDRAWBONUS_PAK pak = new CG_DRAW_DAILYDRAWBONUS_PAK();
        pak.data.bfree = false;
        pak.SendPacket();

        GameManager.PlayerDataPool.m_DailyDrawData.CleanUpCurBonusInfo();

        BeginRotate(false);
    }

    /// <summary>
    /// Paid ten-draw with the same checks as the YuanBao draw, using the ten-draw cost.
    /// Confirmation starts only the spin.
    /// </summary>
    public void DrawBonusTenTimes()
    {
        if (Drawing)
        {
            return;
        }

        if (TenTimesDrawing)
        {
            return;
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailyDrawTenTimesOpen)
        {
            Utils.CentreNotice(1252);
            return;
        }

        if (ObjManager.MainPlayer != null
            && ObjManager.MainPlayer.Level < LEVEL_LIMIT)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3681}", LEVEL_LIMIT));
            return;
        }

        int remainCD = GetRemainCD();
        if (remainCD > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCD, false));
            return;
        }

        int remainCDYuanBao = GetRemainCDYuanBao();
        if (remainCDYuanBao > 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2444}", remainCDYuanBao, false));
            return;
        }

        long ownMoney = GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind();

        if (ownMoney < Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawTenTimesCost)
        {
            MessageBoxController.OpenOKCancelBox(
                3683,
                -1,
                delegate
                {
                    ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
                    return;
                }
                );
            return;
        }

        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5931}", Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawTenTimesCost), string.Empty, DoDrawBonusTenTimes);
    }

    /// <summary>
    /// Closes old results before spinning. The packet itself goes out from the tick when the spin
    /// ends.
    /// </summary>
    void DoDrawBonusTenTimes()
    {
        CloseTenTimesBonusResultFrame();

        BeginRotateTenTimes();
    }

    void SendDrawBonusTenTimesPak()
    {
        CG_DRAW_DAILYDRAWBONUS_TENTIMES_PAK pak = new CG_DRAW_DAILYDRAWBONUS_TENTIMES_PAK();
        pak.SendPacket();
    }

    public void ShowTenTimesBonus(List<int> tenTimesBonusID)
    {
        // Any list that doesn't have exactly 10 IDs is ignored.
        if (tenTimesBonusID.Count != 10)
        {
            return;
        }

        // Hides all icons and glows first, so a slot whose ID is invalid stays hidden instead of
        // showing an old result.
        HideAllTenTimesBonus();

        HideAllTenTimesHighLight();

        if ((bool)m_TenTimesBonusFrame)
        {
            m_TenTimesBonusFrame.SetActive(true);
        }

        for (int i = 0; i < 10; i++)
        {
            SetTenTimesBonusInfo(i, tenTimesBonusID[i]);
        }

        m_TenTimesButtonTweenPosition.ResetToBeginning();
        m_TenTimesButtonTweenPosition.PlayForward();
    }

    public void HideAllTenTimesHighLight()
    {
        for (int i = 0; i < 10; i++)
        {
            if ((bool)m_TenTimesBonusSpirt[i])
            {
                m_TenTimesBonusSpirt[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// The icon is shown and animated only after a valid money or item entry is set. Bonus levels 1
    /// and 2 also get the glow object.
    /// </summary>
    public void SetTenTimesBonusInfo(int nIndex, int nBonusID)
    {
        if (nBonusID < 0)
        {
            return;
        }

        Tab_DailyDrawBonus bonusData = TableManager.GetDailyDrawBonusByID(nBonusID, 0);
        if (bonusData == null)
        {
            return;
        }

        if (nIndex < 0
            || nIndex >= m_TenTimesBonus.Length)
        {
            return;
        }

        if (bonusData.MoneyType >= 0 && bonusData.MoneyCount >= 0)
        {
            if (null != m_TenTimesBonus[nIndex]
                && null != m_TenTimesBonus[nIndex].m_Icon
                && null != m_TenTimesBonus[nIndex].m_Count)
            {
                m_TenTimesBonus[nIndex].Init_Money(bonusData.MoneyType, bonusData.MoneyCount, KnapsackItem.ClickOpenMoneyInfoTips);
                m_TenTimesBonusName[nIndex].text = Utils.GetCurrencyTypeName((Games.GlobeDefine.CURRENCY_TYPE)bonusData.MoneyType);
            }
        }
        else if (bonusData.ItemID >= 0 && bonusData.ItemCount > 0)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = bonusData.ItemID;

            m_TenTimesBonus[nIndex].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, bonusData.ItemCount.ToString(), false, false, false);
            m_TenTimesBonusName[nIndex].text = item.GetName();
        }
        else
        {
            LogModule.DebugLog("DailyDraw Ten Times Bonus Data Wrong");
            return;
        }

        m_TenTimesBonusIcon[nIndex].SetActive(true);
        m_TenTimesBonusTweenAlpha[nIndex].ResetToBeginning();
        m_TenTimesBonusTweenAlpha[nIndex].PlayForward();
        m_TenTimesBonusTweenScale[nIndex].ResetToBeginning();
        m_TenTimesBonusTweenScale[nIndex].PlayForward();

        if (bonusData.Level == 1 || bonusData.Level == 2)
        {
            if ((bool)m_TenTimesBonusSpirt[nIndex])
            {
                m_TenTimesBonusSpirt[nIndex].SetActive(true);
            }
        }
    }

    public void CloseTenTimesBonusResultFrame()
    {
        if ((bool)m_TenTimesBonusFrame)
        {
            m_TenTimesBonusFrame.SetActive(false);
        }
    }

    public void HideAllTenTimesBonus()
    {
        for (int i = 0; i < m_TenTimesBonus.Length; i++)
        {
            if ((bool)m_TenTimesBonusIcon[i])
            {
                m_TenTimesBonusIcon[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Shares m_CurHighLightIndex and m_RotateEndTime with single draws. The draw methods refuse to
    /// start while either flag is set.
    /// </summary>
    public void BeginRotateTenTimes()
    {
        SetCurLotteryVisualable(m_CurHighLightIndex, false);
        HideCurHighLight();

        TenTimesDrawing = true;
        m_RotateEndTime = ROTATE_TIME_NORMAL + Time.time;
        m_CurHighLightIndex = -1;
    }

    public void EndRotateTenTimes()
    {
        TenTimesDrawing = false;
        m_RotateEndTime = 0.0f;
    }

    /// <summary>
    /// Clears the previous marker and highlight, then starts a 1.6 s fast phase from slot -1.
    /// </summary>
    public void BeginRotate(bool bFree)
    {
        // start, clean last time high light
        SetCurLotteryVisualable(m_CurHighLightIndex, false);
        HideCurHighLight();

        m_Drawing = true;
        m_FreeDrawing = bFree;
        m_RotateEndTime = ROTATE_TIME_NORMAL + Time.time;
        m_CurHighLightIndex = -1;
    }

    /// <summary>
    /// Does not hide the highlight, so the landed slot stays lit until the next spin or pool
    /// refresh.
    /// </summary>
    public void EndRotate()
    {
        m_Drawing = false;
        m_RotateEndTime = 0.0f;
    }

    /// <summary>
    /// Claims the landed reward, using the free flag recorded by BeginRotate.
    /// </summary>
    public void RequestGetBonus()
    {
        CG_GET_DAILYDRAWBONUS_PAK pak = new CG_GET_DAILYDRAWBONUS_PAK();
        pak.data.bfree = m_FreeDrawing;
        pak.SendPacket();
    }

    /// <summary>
    /// Grays all four controls during any spin or either cooldown. The free button is also grayed
    /// when no free draws remain. Graying is visual only; the draw methods repeat these checks
    /// themselves.
    /// </summary>
    public void UpdateButtonStatus()
    {
        if (Drawing || TenTimesDrawing || GetRemainCD() > 0 || GetRemainCDYuanBao() > 0)
        {
            Utils.FadeToGray(true, m_ChangeImage);
            Utils.FadeToGray(true, m_DrawFreeButton);
            Utils.FadeToGray(true, m_DrawYBButton);
            Utils.FadeToGray(true, m_DrawTenTimesButton);
        }
        else
        {
            Utils.FadeToGray(false, m_ChangeImage);
            Utils.FadeToGray(false, m_DrawFreeButton);
            Utils.FadeToGray(false, m_DrawYBButton);
            Utils.FadeToGray(false, m_DrawTenTimesButton);
        }

        int freeTime = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);

        if (freeTime <= 0)
        {
            Utils.FadeToGray(true, m_DrawFreeButton);
        }
    }

    /// <summary>
    /// 点击帮助按钮
    /// </summary>
    public void DailyDrawHelp()
    {
        // Fills the help text with the configured free-draw count and the three costs.
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{2443}", Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawFreeTime.ToString(), Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawCost.ToString(), Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawChangePagePoolCost.ToString(), Games.GlobeDefine.GlobeVar._GameConfig.m_nDailyDrawTenTimesCost), StrDictionary.GetClientDictionaryString("#{3626}"));
    }

    /// <summary>
    /// Called on enable and on every money change; shows unbound and bound YuanBao separately.
    /// </summary>
    void UpdateOwnMoney()
    {
        if ((bool)m_OwnYuanBao)
        {
            m_OwnYuanBao.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
        }

        if ((bool)m_OwnYuanBaoBind)
        {
            m_OwnYuanBaoBind.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
        }
    }
}
