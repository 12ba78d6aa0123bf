/*
 * Keeps the client's copy of three server-owned per-player stores: an int table, a bit-flag table
 * and a 64-bit table, each indexed by a protocol enum. Server sync packets arrive through the
 * HandlePacket overloads, which pass each index and value to a private setter. The setter checks
 * the range, stores the value, then looks the ID up in that store's dictionary and calls the
 * matching handler, which refreshes whichever UI windows exist at that moment. Public getters read
 * the stored values. The Ask methods only send requests, so local state changes only when a server
 * packet is handled or ClearData resets it.
 */
using Games.GlobeDefine;
using Games.Mission;
using ProtobufPacket;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static-only holder, so all its state is shared by the whole client, and ClearData is its only
/// reset.
/// </summary>
public class PlayerCommonData
{
    // 公共变量池
    static int[] m_CommonData = new int[(int)COMMONDATA.CD_MAX_NUM_DATA];
    /// <summary>
    /// One bit per COMMONFLAG ID, all false at start.
    /// </summary>
    static BitArray m_CommonFlag = new BitArray((int)COMMONFLAG.CF_MAX_NUM_FLAG);

    /// <summary>
    /// Fixed at 256 slots, while ClearData and the 64-bit accessors bound their loops and checks by
    /// COMMONDATA64.CD_MAX_NUM_DATA64 rather than by the array length.
    /// </summary>
    static long[] m_CommonData64 = new long[256];

    /// <summary>
    /// Zeroes all three stores without calling any change handler, so open windows are not
    /// refreshed by a reset.
    /// </summary>
    public static void ClearData()
    {
        if (m_CommonData != null)
        {
            for (int i = 0; i < (int)COMMONDATA.CD_MAX_NUM_DATA; i++)
            {
                m_CommonData[i] = 0;
            }
        }

        if (m_CommonFlag != null)
        {
            // SetAll clears every bit in one call, and the length stays CF_MAX_NUM_FLAG.
            m_CommonFlag.SetAll(false);
        }

        if (m_CommonData64 != null)
        {
            for ( int i = 0; i < (int)COMMONDATA64.CD_MAX_NUM_DATA64; i++)
            {
                m_CommonData64[i] = 0;
            }
        }
    }

    private static void SetCommonData(COMMONDATA CommonDataID, int nValue)
    {
        int CommonDataIndex = (int)CommonDataID;
        // Rejects IDs outside 0 to CD_MAX_NUM_DATA-1, including negative numbers cast from packet
        // indices, with a debug log instead of an exception; nothing is stored or notified.
        if (CommonDataIndex < 0 || CommonDataIndex >= (int)COMMONDATA.CD_MAX_NUM_DATA)
        {
            LogModule.DebugLog("SetCommonData: Index out of Range!!!");
            return;
        }
        m_CommonData[(int)CommonDataID] = nValue;
        // Notification runs after the store, so a handler that calls GetCommonData already sees
        // nValue; handlers run even when the value did not change.
        OnCommonDataChange(CommonDataID, nValue);
    }

    public static int GetCommonData(COMMONDATA CommonDataID)
    {
        int CommonDataIndex = (int)CommonDataID;
        if ( CommonDataIndex < 0 || CommonDataIndex >= (int)COMMONDATA.CD_MAX_NUM_DATA)
        {
            LogModule.DebugLog("GetCommonData: Index out of Range!!!");
            // A stored value can also be -1, so the result alone can't tell a bad ID from a stored
            // -1.
            return -1;
        }
        return m_CommonData[(int)CommonDataID];
    }

    private static void SetCommonFlag(COMMONFLAG CommonFlagID, bool bFlag)
    {
        int CommonFlagIndex = (int)CommonFlagID;
        // Flag range errors go to the error log, while the two data tables use the debug log.
        if (CommonFlagIndex < 0 || CommonFlagIndex >= (int)COMMONFLAG.CF_MAX_NUM_FLAG)
        {
            LogModule.ErrorLog("SetCommonFlag: Index out of Range!!!");
            return;
        }
        m_CommonFlag.Set((int)CommonFlagID, bFlag);
        // The flag handler gets only the ID, so a handler that needs the new state must read it
        // back through GetCommondFlag.
        OnCommonFlagChange(CommonFlagID);
    }

    public static bool GetCommondFlag(COMMONFLAG CommonFlagID)
    {
        int CommonFlagIndex = (int)CommonFlagID;
        if (CommonFlagIndex < 0 || CommonFlagIndex >= (int)COMMONFLAG.CF_MAX_NUM_FLAG)
        {
            LogModule.ErrorLog("SetCommonFlag: Index out of Range!!!");
            // An unknown flag reads as false, the same as a cleared bit.
            return false;
        }
        return m_CommonFlag.Get((int)CommonFlagID);
    }

    private static void SetCommonData64(COMMONDATA64 CommonDataID, long nValue)
    {
        int CommonDataIndex = (int)CommonDataID;
        // Same range rule as the int table, bounded by CD_MAX_NUM_DATA64.
        if (CommonDataIndex < 0 || CommonDataIndex >= (int)COMMONDATA64.CD_MAX_NUM_DATA64)
        {
            LogModule.DebugLog("SetCommonData64: Index out of Range!!!");
            return;
        }
        m_CommonData64[(int)CommonDataID] = nValue;
        OnCommonData64Change(CommonDataID, nValue);
    }

    public static long GetCommonData64(COMMONDATA64 CommonDataID)
    {
        int CommonDataIndex = (int)CommonDataID;
        if (CommonDataIndex < 0 || CommonDataIndex >= (int)COMMONDATA64.CD_MAX_NUM_DATA64)
        {
            LogModule.DebugLog("GetCommonData64: Index out of Range!!!");
            // Same -1 result as GetCommonData for an ID out of range.
            return -1;
        }
        return m_CommonData64[(int)CommonDataID];
    }
    // 公共变量相关处理 
    public static void HandlePacket(GC_SYNC_COMMONDATA packet)
    {
        // nIndex and nValue are parallel lists: entry i of each forms one pair, so nValue must
        // hold at least nIndex.Count entries. Pairs apply in order, so a repeated ID keeps its
        // last value and fires its handler once per occurrence.
        for (int i = 0; i < packet.nIndex.Count; i++)
        {
            SetCommonData((COMMONDATA)packet.nIndex[i], packet.nValue[i]);
        }
    }

    // 设置公共标记
    public static void HandlePacket(GC_SYNC_COMMONFLAG packet)
    {
        for (int i = 0; i < packet.nIndex.Count; i++)
        {
            // bFlag is read in parallel with nIndex, with the same length requirement and ordering
            // as the int sync.
            SetCommonFlag((COMMONFLAG)packet.nIndex[i], packet.bFlag[i]);
        }
    }

    public static void HandlePacket(GC_ASK_COMMONFLAG_RET packet)
    {
        // Single-flag reply: nBits is cast straight to a flag ID, not treated as a mask, and goes
        // through the same setter and handler as a bulk sync.
        SetCommonFlag((COMMONFLAG)packet.nBits, packet.bFlag);
    }

    // 设置公共变量
    public static void HandlePacket(GC_SYNC_COMMONDATA64 packet)
    {
        for (int i = 0; i < packet.nIndex.Count; i++)
        {
            // Same parallel-list walk as the int sync, with nValue holding 64-bit values.
            SetCommonData64((COMMONDATA64)packet.nIndex[i], packet.nValue[i]);
        }
    }

    public static void AskSetCommonFlag(COMMONFLAG CommonFlagID, bool bFlag)
    {
        // Only sends the request; the local bit stays unchanged until a server packet carrying the
        // flag is handled.
        CG_ASK_SETCOMMONFLAG_PAK packet = new CG_ASK_SETCOMMONFLAG_PAK();
        packet.data.nBits = (int)CommonFlagID;
        packet.data.bFlag = bFlag;
        packet.SendPacket();
    }

    public static void AskSetCommonCmand(E_COMMON_COMMAND cmd, int val)
    {
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        // The command is sent as its enum number with exactly one int parameter.
        packet.data.type = (int)cmd;
        packet.data.param.Add(val);
        packet.SendPacket();
    }

    /// <summary>
    /// Scratch slot shared by every int-data notification; it holds a meaningful value only during
    /// OnCommonDataChange.
    /// </summary>
    private static OnCDataChanged m_delCDataChanged = null;
    // 公共数据变更通知
    private delegate void OnCDataChanged(COMMONDATA CommmonDataID, int nValue);
    /// <summary>
    /// Maps each watched ID to its handler, and IDs missing here are stored silently. One handler
    /// can serve several IDs, as OnUpdateTalentFreeWashTimes does for both talent wash counts.
    /// </summary>
    private static Dictionary<COMMONDATA, OnCDataChanged> m_DicCDataChanged = new Dictionary<COMMONDATA, OnCDataChanged>()
    {
        { COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME, OnDailyDrawFreeTimeChange },
        { COMMONDATA.CD_DAILYDRAW_CD, OnDialyDrawCDChange },
        { COMMONDATA.CD_GUILDMIS_DATA, OnUpdateGuildMisUI },
        { COMMONDATA.CD_SNSFASHION_BUYAWARD, OnUpdateSNSFashionBuyItem },
        { COMMONDATA.CD_TALENTFREEWASHTIME, OnUpdateTalentFreeWashTimes },
        { COMMONDATA.CD_MAXTALENTFREEWASHTIME, OnUpdateTalentFreeWashTimes },
        { COMMONDATA.CD_MAXSKILLFREEWASHTIME, OnUpdateSkillFreeWashTimes },
        { COMMONDATA.CD_DAILYCYCLE_SUPPLY, OnDailySignSupplyChange },
        { COMMONDATA.CD_DAILYDRAW_YUANBAO_CD, OnDialyDrawYuanBaoCDChange },
        { COMMONDATA.CD_SHENWUTONGBAO, OnUpdateShenWuTongBao },
        { COMMONDATA.CD_SHENWUTIANJITA_TIER, OnUpdateShenWuTier },
        { COMMONDATA.CD_SHENWU_SCORE, OnUpdateShenWuScore },
        { COMMONDATA.CD_ACTIVITYMIS_DATA, OnUpdateActivityMisUI},
        { COMMONDATA.CD_REVIEWBINDPHONESERIES, OnUpdateReviewBindPhoneSeries},
        { COMMONDATA.CD_REFINE_LUCKY_VALUE, OnUpdateRefineLuckyVal},
        { COMMONDATA.CD_POLISH_EXP, OnUpdatePolishVal},
        { COMMONDATA.CD_GUILDBOX_TODAYOPENSUCCESS, OnUpdateGuildBoxTodayOpenSuccess},
        { COMMONDATA.CD_VALENTINE_MEILIZHI,OnUpdateValentineMeiliChange}
    };

    static void OnCommonDataChange(COMMONDATA CommmonDataID, int nValue)
    {
        // Reset first so that an ID with no entry cannot rerun the handler left over from the
        // previous call.
        m_delCDataChanged = null;
        if (m_DicCDataChanged.ContainsKey(CommmonDataID))
        {
            m_delCDataChanged = m_DicCDataChanged[CommmonDataID];
        }
        if (m_delCDataChanged != null)
        {
            m_delCDataChanged(CommmonDataID, nValue);
        }
    }

    static void OnDailyDrawFreeTimeChange(COMMONDATA CommmonDataID, int nValue)
    {
        // Each handler refreshes only windows whose Instance() exists right now; a window opened
        // later is not told about this change.
        if (DailyDrawWindow.Instance())
        {
            DailyDrawWindow.Instance().OnFreeTimeChange();
        }


        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
    }

    static void OnDialyDrawCDChange(COMMONDATA CommmonDataID, int nValue)
    {
        // The cooldown is copied into the player data pool before the window refresh, so a refresh
        // that reads the pool sees the new value.
        GameManager.PlayerDataPool.m_DailyDrawData.DrawCD = nValue;
        if (DailyDrawWindow.Instance())
        {
			DailyDrawWindow.Instance().OnDailyDrawCDChange();
        }
    }

    static void OnDialyDrawYuanBaoCDChange(COMMONDATA CommmonDataID,int nValue)
    {
        // Same pattern for the second cooldown, stored in DrawCDYB; both cooldowns share one
        // window refresh.
        GameManager.PlayerDataPool.m_DailyDrawData.DrawCDYB = nValue;
        if (DailyDrawWindow.Instance())
        {
            DailyDrawWindow.Instance().OnDailyDrawCDChange();
        }
    }

    static void OnUpdateGuildMisUI(COMMONDATA CommmonDataID, int nValue)
    {
        if (MisGuildInfo.Instance())
        {
            MisGuildInfo.Instance().NotifyUI();
        }

        // The accept dialog is one-shot: it opens only while IsGuildMisShowAcptUI is set, and the
        // flag is cleared afterwards whether or not a dialog was shown.
        if (MissionManager.IsGuildMisShowAcptUI)
        {
            // Keeps the lowest four decimal digits as the mission index, so 30521 gives 521. A
            // multiple of 10000, or a negative value (C# remainders keep the dividend's sign),
            // gives an index of zero or less and shows nothing.
            int index = nValue % 10000;
            if (index > 0)
            {
                MissionManager.ShowMisAcptUI(index);
            }

            MissionManager.IsGuildMisShowAcptUI = false;
        }
    }

    static void OnUpdateSNSFashionBuyItem(COMMONDATA CommmonDataID,int nValue)
    {
        if (SNSFashionWindow.Instance() != null)
        {
            SNSFashionWindow.Instance().UpdateFashionBuyPic();
        }
    }

    static void OnUpdateTalentFreeWashTimes(COMMONDATA CommmonDataID,int nValue)
    {
        if (TalentInfoLogic.Instance() != null)
        {
            TalentInfoLogic.Instance().UpdateFreeTimeInfo();
        }
    }

    static void OnUpdateSkillFreeWashTimes(COMMONDATA CommmonDataID, int nValue)
    {
        if (SkillInfoLogic.Instance() != null)
        {
            SkillInfoLogic.Instance().UpdateFreeTimeInfo();
        }
    }

    static void OnDailySignSupplyChange(COMMONDATA CommmonDataID, int nValue)
    {
        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateDailySignRedPoint();
        }
    }

    static void OnUpdateShenWuTongBao(COMMONDATA CommmonDataID, int nValue)
    {
        // Refreshes the owned amount only when the exchange window is showing the ET_SHENWU type.
        if (TokensExchangeWindow.Instance() != null && 
            TokensExchangeWindow.GetCurExcType() == (int)Games.GlobeDefine.EXCHANGE_TYPE.ET_SHENWU)
        {
            TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
        }
    }

    static void OnUpdateValentineMeiliChange(COMMONDATA CommmonDataID, int nValue)
    {
        if (ValentineMallWindow.Instance() != null)
        {
            ValentineMallWindow.Instance().UpdateValentineMeili();
        }
    }

    static void OnUpdateShenWuTier(COMMONDATA CommmonDataID, int nValue)
    {
        if (ShenWuTianJiTaWindow.Instance() != null)
        {
            ShenWuTianJiTaWindow.Instance().UpdateInfo();
        }
    }

    static void OnUpdateShenWuScore(COMMONDATA CommmonDataID, int nValue)
    {
        if (ShenWuTianJiTaWindow.Instance() != null)
        {
            ShenWuTianJiTaWindow.Instance().UpdateScore();
        }
    }

    static void OnUpdateActivityMisUI(COMMONDATA CommmonDataID, int nValue)
    {
        if (MisActivityInfo.Instance())
        {
            MisActivityInfo.Instance().NotifyUI();
        }

        if (MissionManager.IsActivityMisShowAcptUI)
        {
            // Same four-digit extraction and one-shot flag as the guild case, driven by
            // IsActivityMisShowAcptUI.
            int index = nValue % 10000;
            if (index > 0)
            {
                MissionManager.ShowMisAcptUI(index);
            }

            MissionManager.IsActivityMisShowAcptUI = false;
        }
    }

    static void OnUpdateReviewBindPhoneSeries(COMMONDATA CommmonDataID,int nValue)
    {
        // The bind-phone panel is re-initialised only while its game object is active in the
        // hierarchy, but the red dot is updated either way.
        if(BindPhoneLogic.Instance()!= null && BindPhoneLogic.Instance().gameObject.activeInHierarchy)
        {
            BindPhoneLogic.Instance().InitUI();
        }

        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateBindPhoneRedDot();
        }
    }

    static void OnUpdateRefineLuckyVal(COMMONDATA CommmonDataID,int nValue)
    {
        if (EquipIntensityController.Instance() != null)
        {
            // Both refine panels receive the raw new lucky value, not a difference.
            EquipIntensityController.Instance().UpRefineLuckyVal(nValue);
        }

        if(ForRefineController.Instance() != null)
        {
            ForRefineController.Instance().UpRefineLuckyVal(nValue);
        }
    }

    static void OnUpdatePolishVal(COMMONDATA CommonDataID,int nValue)
    {
    }

    static void OnUpdateGuildBoxTodayOpenSuccess(COMMONDATA CommmonDataID,int nValue)
    {
        if(OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().UpdateGuildBoxSuccessOpen();
        }
    }

    /// <summary>
    /// Shared scratch slot for flag notifications, reset on every call like the int-data one.
    /// </summary>
    private static OnCFlagChanged m_delCFlagChanged = null;
    // 公共标记变更通知
    private delegate void OnCFlagChanged(COMMONFLAG CommonFlagID);
    /// <summary>
    /// Flags with no entry change silently. Handlers are keyed by flag, not by the new bit, so they
    /// run on both set and clear.
    /// </summary>
    private static Dictionary<COMMONFLAG, OnCFlagChanged> m_DicCFlagChanged = new Dictionary<COMMONFLAG, OnCFlagChanged>()
    {
        { COMMONFLAG.CF_DAYSIGN_MONTHCARD, OnMonthCardNormalChange},
        { COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD,OnMonthCardSupplyChange },
        { COMMONFLAG.CF_ISBINDPHONE,OnBindPhoneChange },
        { COMMONFLAG.CF_ISHAVEBINDPHONEBONUS,OnHaveBindPhoneBonusChange },
        { COMMONFLAG.CF_OPENSECONDSKILLBAR,OnOpenSecondSkillBar },
        { COMMONFLAG.CF_DAYSIGN_CYCLEDAILY,OnDailySignNormalChange },
        { COMMONFLAG.CF_TODAY_CYCLESUPPLY_ACTIVITY,OnDailySignActivitySupplyChange },
        { COMMONFLAG.CF_BACK_BONUS_GET,OnBackBonusChange },
        { COMMONFLAG.CF_BACK_LOGIN_GET,OnBackLoginChange },
        { COMMONFLAG.CF_BACK_RECHARGE_GET,OnBackRechargeChange },
        { COMMONFLAG.CF_TREASURE_RESULT_SKIP,OnTreasureResultSendChange},
        { COMMONFLAG.CF_GEMSET_FIRST_CLICK,OnGemSetFirstClickChange},
        { COMMONFLAG.CF_FIRST_CLICK_4SLOT_GEM,OnGem4SlotFirstClickChange},
    };

    private static void OnCommonFlagChange(COMMONFLAG CommonFlagID)
    {
        m_delCFlagChanged = null;
        if (m_DicCFlagChanged.ContainsKey(CommonFlagID))
        {
            m_delCFlagChanged = m_DicCFlagChanged[CommonFlagID];
        }
        if (m_delCFlagChanged != null)
        {
            m_delCFlagChanged(CommonFlagID);
        }
    }

    /// <summary>
    /// Both month-card flags trigger the same pair of red-dot refreshes.
    /// </summary>
    private static void OnMonthCardNormalChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
        if(FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateMonthCardRedPoint();
        }
    }

    private static void OnMonthCardSupplyChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateMonthCardRedPoint();
        }         
    }

    /// <summary>
    /// The two daily-sign flags share this refresh pair with the daily-supply data handler.
    /// </summary>
    private static void OnDailySignNormalChange(COMMONFLAG nIndex)
    {
        if(FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateDailySignRedPoint();
        }
    }

    private static void OnDailySignActivitySupplyChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }
        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateDailySignRedPoint();
        }         
    }

    private static void OnOpenSecondSkillBar(COMMONFLAG nIndex)
    {
        if (SkillBarController.Instance() != null)
        {
            SkillBarController.Instance().UpdateChangeBar();
        }
    }

    private static void OnBindPhoneChange(COMMONFLAG nIndex)
    {
        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateBindPhoneRedDot();
        }
    }

    private static void OnHaveBindPhoneBonusChange(COMMONFLAG nIndex)
    {
        if(BindPhoneLogic.Instance())
        {
            BindPhoneLogic.Instance().InitUI();
        }
    }

    /// <summary>
    /// Each of the three pull-back flags refreshes the shared red dots, then the one pull-back
    /// subwindow tied to that flag.
    /// </summary>
    private static void OnBackBonusChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if(FuLiRootController.Instance() != null)
        {
            FuLiRootController.Instance().UpdatePullBackRedDot();
        }
        
        if (PullBackController.Instance() != null)
        {
            PullBackController.Instance().UpdateRedDot();
            PullBackController.Instance().UpdateAwardWin();
        }
    }

    private static void OnBackLoginChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if (FuLiRootController.Instance() != null)
        {
            FuLiRootController.Instance().UpdatePullBackRedDot();
        }

        if (PullBackController.Instance() != null)
        {
            PullBackController.Instance().UpdateRedDot();
            PullBackController.Instance().UpdateLoginWin();
        }
    }

    private static void OnBackRechargeChange(COMMONFLAG nIndex)
    {
        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if (FuLiRootController.Instance() != null)
        {
            FuLiRootController.Instance().UpdatePullBackRedDot();
        }

        if (PullBackController.Instance() != null)
        {
            PullBackController.Instance().UpdateRedDot();
            PullBackController.Instance().UpdateRechargeWin();
        }
    }

    static void OnTreasureResultSendChange(COMMONFLAG nIndex)
    {
        if(TreasureController.Instance() != null)
        {
            TreasureController.Instance().UpdateTreasureResultSkip();
        }
    }

    /// <summary>
    /// Each gem first-click flag updates its own gem red point and then the shared gem tab mark.
    /// </summary>
    static void OnGemSetFirstClickChange(COMMONFLAG nIndex)
    {
        if(GemLogic.Instance() != null)
        {
            GemLogic.Instance().UpdateGemSetRedPoint();
        }
        if(EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().UpdateGemTabRed();
        }
    }

    static void OnGem4SlotFirstClickChange(COMMONFLAG nIndex)
    {
        if(GemLogic.Instance() != null)
        {
            GemLogic.Instance().Update4SlotGemFirstRed();
        }
        if (EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().UpdateGemTabRed();
        }
    }


    private static OnCData64Changed m_delCData64Changed = null;
    // 公共数据变更通知
    private delegate void OnCData64Changed(COMMONDATA64 CommmonDataID, long nValue);
    /// <summary>
    /// Only four 64-bit IDs have handlers; every other ID is stored without notification.
    /// </summary>
    private static Dictionary<COMMONDATA64, OnCData64Changed> m_DicCData64Changed = new Dictionary<COMMONDATA64, OnCData64Changed>()
    {
        { COMMONDATA64.CD64_UNFORBID_TIME, OnGagTimeChanged},
        { COMMONDATA64.CD64_BACK_ADD_EXP_TIME,OnBackAddExpTimeChanged },
        { COMMONDATA64.CD64_RECHARGE_SCORE,OnRechargeScoreChanged },
        { COMMONDATA64.CD64_SPIRITSPAIRED_FLAG,OnSpiritsPairedChanged}
    };

    static void OnCommonData64Change(COMMONDATA64 CommmonDataID, long nValue)
    {
        m_delCData64Changed = null;
        if (m_DicCData64Changed.ContainsKey(CommmonDataID))
        {
            m_delCData64Changed = m_DicCData64Changed[CommmonDataID];
        }
        if (m_delCData64Changed != null)
        {
            m_delCData64Changed(CommmonDataID, nValue);
        }
    }

    static void OnGagTimeChanged(COMMONDATA64 index, long val)
    {
        // A notice appears only while the stored time is still ahead of the server clock; a past
        // or equal value shows nothing.
        if (val > GameManager.ServerAnsiTime)
        {
            // The difference is cast to int before the division, then truncated by integer
            // division by 60, so 150 gives 2 and 59 gives 0.
            int time = (int)(val - GameManager.ServerAnsiTime) / 60;
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{5213}", time), false);
        }
    }

    static void OnBackAddExpTimeChanged(COMMONDATA64 index, long val)
    {
        if (PullBackController.Instance() != null)
        {
            // Refreshes the same award window that the back-bonus flag updates.
            PullBackController.Instance().UpdateAwardWin();
        }
    }

    static void OnRechargeScoreChanged(COMMONDATA64 index,long val)
    {
        if(RechargeScoreShopWindow.Instance() != null)
        {
            // The score label and the shop's score label are refreshed together.
            RechargeScoreShopWindow.Instance().UpdateRechargeScoreLabel();
            RechargeScoreShopWindow.Instance().UpdateShopRechargeScoreLabel();
        }
    }

    static void OnSpiritsPairedChanged(COMMONDATA64 index,long val)
    {
        if(FuLiRootController.Instance() != null)
        {
            // The new value is ignored; the handler only triggers the red-dot recheck.
            FuLiRootController.Instance().UpdataSpiritsPairedActivityRedDot();
        }
    }
}
