/*
 * Tracks a single active tutorial guide as static state, the guide type in gType and the current
 * step in gStep. StartNewGuide sets both, and NextStep advances the step, ending the guide through
 * CleanUp once it passes the step count m_GuideDic holds for that type. On certain steps NextStep
 * also unhides the menu bar or marks a matching mission complete in MissionManager. A sound
 * started with PlayNewGuideSound is kept in gSoundID so NextStep and CleanUp can stop it, and the
 * remaining methods end or query the guide from other UI events.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Events;
using Games.Table;

public enum GUIDE_TYPE
{
	TYPE_NONE					= 0,
	TYPE_INIT                   = 1,
	TYPE_MISITEM                = 2,
	TYPE_MAGICTOGETHER			= 3,			
	TYPE_ITEMPROMPT				= 4,			
	TYPE_FLY					= 5,
	TYPE_PERFUSION           	= 6,
    TYPE_YIFUERZHI              = 7,
	TYPE_XP						= 8,
	TYPE_AUTOFIGHT          	= 9,
	TYPE_AUTOFIGHTCLOSE			= 10,
    TYPE_CATCHFELLOWITEM        = 11,
    TYPE_CALLFELLOW             = 12,
    TYPE_FELLOWSTAR             = 13,
    TYPE_FELLOWTRAIN            = 14,
    TYPE_SKILLADDPOINT          = 15,
    TYPE_CATCHFELLOW            = 16,
    TYPE_HUANYUE                = 17,
    TYPE_CAOMIAO                = 18,
    TYPE_SILING                 = 19,
    TYPE_REFINE                 = 20,
    TYPE_TALISMANJUQI           = 21,
    TYPE_JOINGUILD				= 22,
    TYPE_JOYSTICK               = 23,
    TYPE_SKILL_0                = 24,
    TYPE_SHOPPING               = 25,
    TYPE_SKILLADPOINT_2         = 26,
    TYPE_SKILLADPOINT_3         = 27,
    TYPE_SKILL_1                = 28,
    TYPE_SKILL_2                = 29,
    TYPE_FUREN                  = 30,
    TYPE_SKILLADPOINT_4         = 31,
    TYPE_CIRCLEMIS              = 32,
    TYPE_STALLBUY               = 33,
    TYPE_WORLDMAP               = 34,
    TYPE_SKILL_3                = 35,
    TYPE_FELLOWADDPOINT         = 36,
    TYPE_MISSIONINFO            = 37,
    TYPE_TIANDIBAOKU            = 38,
    TYPE_BAOSHIXIANGQIAN        = 39,
    TYPE_TIANGONGZHIZUO         = 40,
	TYPE_FABAOGUANMO            = 41,
	TYPE_FABAOXUELIAN           = 42,
    TYPE_GUILDMIS               = 43,
    TYPE_FASHION               = 44,
    TYPE_TIANSHU               = 45,
    TYPE_BRANCHCOPYSCENE        = 46,
    TYPE_SKILL_0_SDFB           = 47,
    TYPE_SKILL_1_SDFB           = 48,
    TYPE_MISITEM_FIRST          = 49,
    TYPE_FELLOWKISS             = 50,
    TYPE_ZHENLING_SHENGJIE      = 51,
    TYPE_ZHENLING_LIANLING      = 52,
    TYPE_JIANDINGZHENGJIU1      = 53,
    TYPE_CHENGSHEN1             = 54,
    TYPE_YUANSU1                = 55,
    TYPE_SHUXING1               = 56,
    TYPE_XIUZHEN                = 57,
    TYPE_FABAOZHUZHEN           = 58,
    TYPE_SHENWUTIANJITA         = 59,
    TYPE_FAMILYGUIDE            = 60,
    TYPE_PEIYUAN                = 61,
    TYPE_MOSHEN                 = 62,
    TYPE_BIGWORLDPVP            = 63,
    TYPE_DIAOZHUO               = 64,
    TYPE_CHUANCHENG             = 65,
    TYPE_XINGHUN                = 66,
    TYPE_FESTIVALGUIDE          = 67,
    TYPE_BIGWORLDGO             = 68,
    TYPE_SHUAGNZHEN             = 69,
    TYPE_EQUIPOPENSLOT          = 70,
    TYPE_FABAOJINGJIN           = 71,
    TYPE_FELLOWSAMSARA          = 72,
}

public class NewGuide
{
	/// <summary>
	/// Number of steps per guide type. Types with no entry (TYPE_NONE, TYPE_INIT and values 53 to
	/// 56) make NextStep return at once, so such a guide never advances or ends through it.
	/// </summary>
	static Dictionary<GUIDE_TYPE, int> m_GuideDic = new Dictionary<GUIDE_TYPE, int>()
	{
        {GUIDE_TYPE.TYPE_MISITEM,1},
		{GUIDE_TYPE.TYPE_MAGICTOGETHER,13},
		{GUIDE_TYPE.TYPE_ITEMPROMPT,1},
		{GUIDE_TYPE.TYPE_FLY,2},
		{GUIDE_TYPE.TYPE_PERFUSION,8},
        {GUIDE_TYPE.TYPE_YIFUERZHI,1},
		{GUIDE_TYPE.TYPE_XP,1},
		{GUIDE_TYPE.TYPE_AUTOFIGHT,1},
		{GUIDE_TYPE.TYPE_AUTOFIGHTCLOSE,2},
        {GUIDE_TYPE.TYPE_CATCHFELLOWITEM,5},
        {GUIDE_TYPE.TYPE_CALLFELLOW,4},
        {GUIDE_TYPE.TYPE_FELLOWSTAR,7},
        {GUIDE_TYPE.TYPE_FELLOWTRAIN,7},
        {GUIDE_TYPE.TYPE_SKILLADDPOINT,5},
        {GUIDE_TYPE.TYPE_CATCHFELLOW,1},
        {GUIDE_TYPE.TYPE_HUANYUE,5},
        {GUIDE_TYPE.TYPE_CAOMIAO,5},
        {GUIDE_TYPE.TYPE_SILING,5},
        {GUIDE_TYPE.TYPE_REFINE,5},
        {GUIDE_TYPE.TYPE_TALISMANJUQI,8},
		{GUIDE_TYPE.TYPE_JOINGUILD,5},
        {GUIDE_TYPE.TYPE_JOYSTICK,1},
        {GUIDE_TYPE.TYPE_SKILL_0,1},
        {GUIDE_TYPE.TYPE_SHOPPING,1},
        {GUIDE_TYPE.TYPE_SKILLADPOINT_2,5},
        {GUIDE_TYPE.TYPE_SKILLADPOINT_3,5},
        {GUIDE_TYPE.TYPE_SKILL_1,1},
        {GUIDE_TYPE.TYPE_SKILL_2,1},
        {GUIDE_TYPE.TYPE_FUREN,1},
        {GUIDE_TYPE.TYPE_SKILLADPOINT_4,3},
        {GUIDE_TYPE.TYPE_STALLBUY,2},
        {GUIDE_TYPE.TYPE_WORLDMAP,1},
        {GUIDE_TYPE.TYPE_SKILL_3,1},
        {GUIDE_TYPE.TYPE_FELLOWADDPOINT,6},
        {GUIDE_TYPE.TYPE_MISSIONINFO,3},
        {GUIDE_TYPE.TYPE_TIANDIBAOKU,2},
        {GUIDE_TYPE.TYPE_BAOSHIXIANGQIAN,4},
        {GUIDE_TYPE.TYPE_TIANGONGZHIZUO,5},
		{GUIDE_TYPE.TYPE_FABAOGUANMO,4},
		{GUIDE_TYPE.TYPE_FABAOXUELIAN,4},
        {GUIDE_TYPE.TYPE_CIRCLEMIS,3},		        
        {GUIDE_TYPE.TYPE_GUILDMIS,3},
        {GUIDE_TYPE.TYPE_FASHION,6},
        {GUIDE_TYPE.TYPE_TIANSHU,3},
        {GUIDE_TYPE.TYPE_BRANCHCOPYSCENE,1},
        {GUIDE_TYPE.TYPE_SKILL_0_SDFB,1},
        {GUIDE_TYPE.TYPE_SKILL_1_SDFB,1},
        {GUIDE_TYPE.TYPE_MISITEM_FIRST,1},
        {GUIDE_TYPE.TYPE_FELLOWKISS,5},
        {GUIDE_TYPE.TYPE_ZHENLING_SHENGJIE,5},
        {GUIDE_TYPE.TYPE_ZHENLING_LIANLING,5},
         {GUIDE_TYPE.TYPE_XIUZHEN,4},
         {GUIDE_TYPE.TYPE_FABAOZHUZHEN,4},
        {GUIDE_TYPE.TYPE_SHENWUTIANJITA,1},
        {GUIDE_TYPE.TYPE_FAMILYGUIDE,3},
        {GUIDE_TYPE.TYPE_PEIYUAN,4},
        {GUIDE_TYPE.TYPE_MOSHEN,3},
        {GUIDE_TYPE.TYPE_BIGWORLDPVP,4},
        {GUIDE_TYPE.TYPE_DIAOZHUO,4},
        {GUIDE_TYPE.TYPE_CHUANCHENG,4},
        {GUIDE_TYPE.TYPE_XINGHUN,4},
        {GUIDE_TYPE.TYPE_FESTIVALGUIDE,1},
        {GUIDE_TYPE.TYPE_BIGWORLDGO,3},
        {GUIDE_TYPE.TYPE_SHUAGNZHEN,4},
        {GUIDE_TYPE.TYPE_EQUIPOPENSLOT,5},
        {GUIDE_TYPE.TYPE_FABAOJINGJIN,4},
        {GUIDE_TYPE.TYPE_FELLOWSAMSARA,1},

    };

	/// <summary>
	/// Only one guide is active at a time; TYPE_NONE with step 0 means none.
	/// </summary>
	public static GUIDE_TYPE gType = GUIDE_TYPE.TYPE_NONE;
	public static int gStep = 0;
	/// <summary>
	/// Cleared by both StartNewGuide and CleanUp.
	/// </summary>
	public static bool gSameStepFlag = false;
    public static bool gSpecialUIFlag = false;
    /// <summary>
    /// Sound effect ID of the current guide voice; 0 means none is tracked.
    /// </summary>
    public static int gSoundID = 0;

    /// <summary>
    /// Private constructor: all members are static.
    /// </summary>
    private NewGuide()
    {
    }

    /**
     * @ Param:
     * int nStep：由第几步开始，如：启动新手引导之后一有4个步骤完成，那么传进来的参数就是  4 ；如果新手引导之前没有完成，那么传进来的就是1
     * **/
    public static void StartNewGuide(GUIDE_TYPE myType, int nStep = 1)
    {
        // Auto-fight guides are skipped when the player's auto data has m_OptionTypeNewPers equal
        // to 1, leaving any current guide state untouched.
        if (myType == GUIDE_TYPE.TYPE_AUTOFIGHT
            || myType == GUIDE_TYPE.TYPE_AUTOFIGHTCLOSE)
        {
            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1)
            {
                return;
            }
        }
        // For these types the function button bar is unfolded first if it is currently folded.
        if ((myType == GUIDE_TYPE.TYPE_AUTOFIGHT)
             || (myType == GUIDE_TYPE.TYPE_AUTOFIGHTCLOSE)
             || (myType == GUIDE_TYPE.TYPE_HUANYUE)
             || (myType == GUIDE_TYPE.TYPE_CAOMIAO)
             || (myType == GUIDE_TYPE.TYPE_SILING)
             || (myType == GUIDE_TYPE.TYPE_TIANDIBAOKU)
             || (myType == GUIDE_TYPE.TYPE_MOSHEN)
             || (myType == GUIDE_TYPE.TYPE_BIGWORLDPVP)
             )
        {
            FunctionButtonController functionButtonController = FunctionButtonController.Instance();
            if (functionButtonController && !functionButtonController.BtnsShow)
            {
                functionButtonController.OnFunctionBtnsFoldClick();
            }
        }

		// nStep is not checked against the step count here, and a guide already running is simply
		// replaced.
		gType = myType;
		gStep = nStep;	
		gSameStepFlag = false;
    }

    public static void NextStep()
    {
        if (!m_GuideDic.ContainsKey(gType))
        {
            return;
        }
        // Any voice line of the current step is stopped before moving on.
        if (gSoundID > 0)
        {
            GameManager.SoundManager.StopSoundEffect(gSoundID);
            gSoundID = 0;
        }
		// Example: TYPE_FLY has 2 steps; starting at 1, one call moves to step 2 and the next to
		// 3, which exceeds 2 and runs CleanUp. After CleanUp gType is TYPE_NONE, so none of the
		// step checks below can match in that same call.
		gStep++;
		if(gStep > m_GuideDic[gType])
		{
			CleanUp();
            
		}

		// When one of these guides reaches the listed step, a hidden menu bar is shown again; the
		// listed step is the guide's last, except for the three skill-point guides, where it is
		// step 4 of 5.
		if ((gType == GUIDE_TYPE.TYPE_PERFUSION && gStep == 8)
			|| (gType == GUIDE_TYPE.TYPE_SKILLADDPOINT && gStep == 4)
			|| (gType == GUIDE_TYPE.TYPE_REFINE && gStep == 5)
			|| (gType == GUIDE_TYPE.TYPE_CATCHFELLOWITEM && gStep == 5)
			|| (gType == GUIDE_TYPE.TYPE_CALLFELLOW && gStep == 4)
			|| (gType == GUIDE_TYPE.TYPE_FELLOWSTAR && gStep == 7)
			|| (gType == GUIDE_TYPE.TYPE_FELLOWTRAIN && gStep == 7)
			|| (gType == GUIDE_TYPE.TYPE_SKILLADPOINT_2 && gStep == 4)
			|| (gType == GUIDE_TYPE.TYPE_SKILLADPOINT_3 && gStep == 4)
            || (gType == GUIDE_TYPE.TYPE_FELLOWADDPOINT && gStep == 6)
            || (gType == GUIDE_TYPE.TYPE_TIANGONGZHIZUO && gStep == 5)
            || (gType == GUIDE_TYPE.TYPE_FASHION && gStep == 6))
		{
			// Guarded by a check that the UIManager instance exists.
			if ((UIManager.Instance()) && (UIManager.Instance().HideMenuBar))
			{
				UIManager.Instance().HideMenuBar = false;
			}
		}

		// Each of these guides tells MissionManager its mission is done at the listed step, which
		// for every one equals its step count in m_GuideDic, so it fires on the last step, before
		// the next NextStep ends the guide. Only one branch can match per call.
		if (gType == GUIDE_TYPE.TYPE_BAOSHIXIANGQIAN && gStep == 4)
		{
			Games.Mission.MissionManager.SetMisBaoShiXiangQianCompleted();
		}
		else if (gType == GUIDE_TYPE.TYPE_FABAOGUANMO && gStep == 4)
		{
			Games.Mission.MissionManager.SetMisFaBaoGuanMoCompleted();
		}
		else if (gType == GUIDE_TYPE.TYPE_FABAOXUELIAN && gStep == 4)
		{
			Games.Mission.MissionManager.SetMisFaBaoXueLianCompleted();
		}
        else if (gType == GUIDE_TYPE.TYPE_TIANSHU && gStep == 3)
        {
            Games.Mission.MissionManager.SetMisTianShuCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_FELLOWKISS && gStep == 5)
        {
            Games.Mission.MissionManager.SetMisFellowKissCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_ZHENLING_SHENGJIE && gStep == 5)
        {
            Games.Mission.MissionManager.SetMisZhenLingShengJieCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_ZHENLING_LIANLING && gStep == 5)
        {
            Games.Mission.MissionManager.SetMisZhenLingLianLingCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_XIUZHEN && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisXiuZhenCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_FABAOZHUZHEN && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisFaBaoZhuZhenCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_FAMILYGUIDE && gStep == 3)
        {
            Games.Mission.MissionManager.SetMisFamilyGuideCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_PEIYUAN && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisPeiYuanCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_MOSHEN && gStep == 3)
        {
            Games.Mission.MissionManager.SetMisMoShenCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_BIGWORLDPVP && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisBigWorldPVPCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_DIAOZHUO && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisDiaoZhuoCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_CHUANCHENG && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisChuanChengCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_XINGHUN && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisXingHunCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_SHUAGNZHEN && gStep == 4)
        {
            Games.Mission.MissionManager.SetMisShuangZhenCompleted();
        }
        else if (gType == GUIDE_TYPE.TYPE_EQUIPOPENSLOT && gStep == 5)
        {
            Games.Mission.MissionManager.SetMisEquipOpenSlotCompleted();
        }
    }

    /// <summary>
    /// Non-positive IDs are ignored; the stored ID lets NextStep and CleanUp stop the sound later.
    /// </summary>
    public static void PlayNewGuideSound(int nSoundID)
    {
        if (nSoundID > 0)
        {
            gSoundID = nSoundID;
            GameManager.SoundManager.PlaySoundEffect(gSoundID, 1.0f);
        }
    }

    //解除新手引导状态
    public static void CleanUp()
    {
		// Returns every field to its idle value, stops a tracked sound and closes the guide
		// window; reached both when a guide runs past its last step and from the interruption
		// handlers below.
		gType = GUIDE_TYPE.TYPE_NONE;
		gStep = 0;
		gSameStepFlag = false;
        gSpecialUIFlag = false;
		if (gSoundID > 0)
		{
			GameManager.SoundManager.StopSoundEffect(gSoundID);
			gSoundID = 0;
		}
		NewGuideLogic.CloseWindow();
    }

    public static void NewGuide_MessageBox()
    {
        // 元神，炼灵，这里不做限制。
        if (gType == GUIDE_TYPE.TYPE_FELLOWSTAR || gType == GUIDE_TYPE.TYPE_FELLOWTRAIN)
        {
            return;
        }
	    // NewGuideLogic.Instance() is tested as a Unity object, so cleanup runs only while that
	    // component exists; otherwise the guide state is left as it is.
	    if(NewGuideLogic.Instance())
		{
			CleanUp();
		}
    }   

    public static void NewGuide_OtherMessageBox()
    {
        // Same as NewGuide_MessageBox, but with no guide types exempted.
        if (NewGuideLogic.Instance())
        {
            CleanUp();
        }        
    }

	/// <summary>
	/// 是否处于摆摊购买引导中
	/// </summary>
	/// <returns></returns>
	public static bool IsInStallNewGuide()
	{
		// True for the whole stall-buy guide, whatever the step.
		if (gType == GUIDE_TYPE.TYPE_STALLBUY)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	//关闭自动战斗
	public static void NewGuid_CloseAutoFight()
	{
		// Acts only during the auto-fight guide: the guide is cleared first, then
		// FunctionButtonController, if present, starts auto fight for the mission.
		if (gType != GUIDE_TYPE.TYPE_AUTOFIGHT)
		{
			return;
		}
		CleanUp();
	    if(FunctionButtonController.Instance())
	    {
            FunctionButtonController.Instance().StartAutoFightForNewPersForMission();
	    }

	}
    public static void NewGuid_CloseGuildMisGuide()
    {
        // Ends the guide only if it is TYPE_JOINGUILD and the NewGuideLogic component exists.
        if (gType != GUIDE_TYPE.TYPE_JOINGUILD)
        {
            return;
        }
        if (NewGuideLogic.Instance())
        {
            CleanUp();
        }
    }

    public static bool NewGuid_IsInZhenLinGuide()
    {
        // True for either of the two ZHENLING guide types, at any step.
        if (gType == GUIDE_TYPE.TYPE_ZHENLING_SHENGJIE || gType == GUIDE_TYPE.TYPE_ZHENLING_LIANLING)
        {
            return true;
        }
        return false;
    }
}
