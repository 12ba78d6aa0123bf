/*
 * Shows a two-option choice window for a mission and applies the chosen side. ShowMisChooseUI
 * opens the window and passes the mission ID through to Init, which fills both option texts from
 * the choice table and shows a half-body copy of the main player. A left or right click, while the
 * mission is held in the accepted state, asks the server to complete it unless the ID is on that
 * side's skip list. It then runs that side's handler from a dictionary keyed by mission ID, and
 * the window closes either way. The static Instance is set on enable and cleared on disable.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Mission;
using UnityEngine;
using Games.LogicObj;

public class MisChooseLogic : MonoBehaviour
{
    public UILabel m_LeftDecLabel;
    public UILabel m_RightDecLabel;
    public UILabel m_LeftButtonLabel;
    public UILabel m_RightButtonLabel;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    // 氏飞对错[菩提寺] 成就id
    const int SHIFEIDUICUO_LEFT_ACHID = 2;
    const int SHIFEIDUICUO_RIGHT_ACHID = 3;
    // 合一符众[菩提寺]
    const int HEYIFUZHONG_LEFT_ACHID = 13;
    const int HEYIFUZHONG_RIGHT_ACHID = 14;

    /// <summary>
    /// Cutscene IDs passed to PlayCutscene by the FengYaoZhanBu handlers.
    /// </summary>
    const int FENGYAOZHANBU_LEFT_TVID = 87;
    const int FENGYAOZHANBU_RIGHT_TVID = 105;

	/// <summary>
	/// Cutscene ID played by the right-side handler for mission 2037.
	/// </summary>
	const int QISHAWOYE_RIGHT_TVID = 152;

    Games.LogicObj.Obj_Fake m_PlayerFakeObj = null;

    int m_nMisID;
    
    // 任务对应的左右点击事件
    public delegate void OnButtonClick();
    /// <summary>
    /// Map a mission ID to the action for that side. Missions absent from a map get only the
    /// completion step.
    /// </summary>
    Dictionary<int, OnButtonClick> m_OptionLeftDic;
    Dictionary<int, OnButtonClick> m_OptionRightDic;

    // 左右按钮点击后不强制完成任务的任务列表
    static List<int> LeftNotCompletMisIDList = new List<int>{2302, 2633};
    /// <summary>
    /// Every ID on these lists also has a handler for that side, so the click still has an effect.
    /// </summary>
    static List<int> RightNotCompletMisIDList = new List<int>{2302, 2574, 2633};

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        // 销毁fake物体
        if (m_PlayerFakeObj != null)
        {
            // The fake player copy is destroyed whenever this component is disabled.
            AssetManager.DestroyObj(m_PlayerFakeObj.gameObject);
        }
        m_Instance = null;
    }

    private static MisChooseLogic m_Instance = null;
    public static MisChooseLogic Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Both maps are built per instance, while the handlers themselves are static and use no
    /// instance state. Mission 2333 maps to the same handler on both sides.
    /// </summary>
    public MisChooseLogic()
    {
        m_OptionLeftDic = new Dictionary<int, OnButtonClick>()
			{
                { 86, OnLeftShiFeiDuiCuo },
                { 301, OnLeftHeYiFuZhong },
				{ HEYIFUZHONG_RIGHT_ACHID, OnLeftFengYaoZhanBu },
                { 1243, OnLeftHeYangZhi_6 },
                { 1223, OnLeftJianNanXuanZe },
                { 2302, OnLeftTeShuKaoYan },
                { 2333, OnSanJianQiKou },
                { 2358, OnFXGJianNanXuanZeLeft },
                { 2633, OnGuildHongBao6Left }
			};

        m_OptionRightDic = new Dictionary<int, OnButtonClick>()
			{
                { 86, OnRightShiFeiDuiCuo },
                { 301, OnRightHeYiFuZhong },
				{ HEYIFUZHONG_RIGHT_ACHID, OnRightFengYaoZhanBu },
                { 1243, OnRightHeYangZhi_6 },
                { 1223, OnRightJianNanXuanZe },
                { 2037, OnRightQiShaWoYe },
                { 2302, OnRightTeShuKaoYan },
                { 2333, OnSanJianQiKou },
                { 2358, OnFXGJianNanXuanZeRight },
                { 2574, OnGenWeiDingXueRight },
                { 2633, OnGuildHongBao6Right }
			};
    }

    public static void ShowMisChooseUI(int nMisID)
    {
        // The mission ID travels as the callback parameter, so Init can run once the window is
        // shown and OnEnable has set Instance.
        UIManager.ShowUI(UIInfo.MisChoose, OnShowMisChooseUI, nMisID);
    }

    static void OnShowMisChooseUI(bool bSuccess, object param)
    {
        int nMisID = (int)param;

        // Does nothing if no instance is enabled.
        if (Instance())
            Instance().Init(nMisID);
    }

    void Init(int nMisID)
    {
        // Labels are emptied first, so a missing table row leaves a blank window rather than text
        // from an earlier mission.
        m_LeftDecLabel.text = string.Empty;
        m_RightDecLabel.text = string.Empty;

        m_nMisID = nMisID;

        Games.Table.Tab_MisChoose mischoose = Games.Table.TableManager.GetMisChooseByID(nMisID, 0);

        if (mischoose == null)
            return;
			
        m_LeftDecLabel.text = mischoose.OptLeftDec;
        m_RightDecLabel.text = mischoose.OptRightDec;
        m_LeftButtonLabel.text =  mischoose.OptLeftButton;
        m_RightButtonLabel.text =  mischoose.OptRightButton;

        // 设置fake物体定位
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }

        // An existing copy is reactivated and reused rather than rebuilt.
        if (m_PlayerFakeObj != null)
        {            
            m_PlayerFakeObj.gameObject.SetActive(true);
            return;
        }

        if (ObjManager.MainPlayer == null)
            return;

        Games.Table.Tab_RoleBaseAttr roleBaseAttr = Games.Table.TableManager.GetRoleBaseAttrByID(ObjManager.MainPlayer.RoleBaseID, 0);
        if (roleBaseAttr != null)
        {
            Games.Table.Tab_CharModel charModel = Games.Table.TableManager.GetCharModelByID(roleBaseAttr.CharModelID, 0);
            if (charModel != null)
            {
                // Each avatar part is read from the main player, so the copy matches its current
                // body, face, hair, weapon and effects.
                AvatarLoadInfo info = new AvatarLoadInfo();
                info.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
                info.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
                info.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
                info.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
                info.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
                info.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
                info.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
                info.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
                info.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");

                // 创建fake物体
                m_PlayerFakeObj = ObjManager.CreateFakeObj(charModel.HalfFakeOjbID, info, ObjManager.MainPlayer.Profession, "Player");
            }
        }        
    }

    public void ClickLeft()
    {   
		// Acts only while the mission is held and accepted, so a repeat click after completion
		// just closes the window. Example: a left click on mission 86 sets param 0 to 1, requests
		// the completed state, then shows achievement 2.
		if ( MissionManager.IsHaveMis(m_nMisID) && MissionManager.GetMisState(m_nMisID) == MISSTATE.MISSTATE_ACCEPTED )
        {
            if (!LeftNotCompletMisIDList.Contains(m_nMisID))
            {
			    MissionManager.AskSetMisParam(m_nMisID, 0, 1);
			    MissionManager.AskSetMisState(m_nMisID, MISSTATE.MISSTATE_COMPLETED);
            }

            if (m_OptionLeftDic.ContainsKey(m_nMisID))
                m_OptionLeftDic[m_nMisID]();
        }
        CloseWindow();
    }

    public void ClickRight()
    {
        // Same flow for the right side. For example, 2574 is on the right skip list, so a right
        // click does not complete it here and OnGenWeiDingXueRight requests failed instead. A left
        // click on 2574 has no handler and only completes the mission.
        if ( MissionManager.IsHaveMis(m_nMisID) && MissionManager.GetMisState(m_nMisID) == MISSTATE.MISSTATE_ACCEPTED )
        {
            if (!RightNotCompletMisIDList.Contains(m_nMisID))
            {
                MissionManager.AskSetMisParam(m_nMisID, 0, 1);
                MissionManager.AskSetMisState(m_nMisID, MISSTATE.MISSTATE_COMPLETED);
            }

            if (m_OptionRightDic.ContainsKey(m_nMisID))
                m_OptionRightDic[m_nMisID]();
        }
        CloseWindow();
    }

    void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.MisChoose);
    }

    /// <summary>
    /// The paired handlers below differ only in which constant or command type they pass, one value
    /// for each mission side.
    /// </summary>
    static void OnLeftShiFeiDuiCuo()
    {
        AchievementLogic.ShowAchievement(SHIFEIDUICUO_LEFT_ACHID);
    }

    static void OnRightShiFeiDuiCuo()
    {
        AchievementLogic.ShowAchievement(SHIFEIDUICUO_RIGHT_ACHID);
    }

    static void OnLeftHeYiFuZhong()
    {
        AchievementLogic.ShowAchievement(HEYIFUZHONG_LEFT_ACHID);
    }

    static void OnRightHeYiFuZhong()
    {
        AchievementLogic.ShowAchievement(HEYIFUZHONG_RIGHT_ACHID);
    }

	static void OnLeftFengYaoZhanBu()
	{
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.CutsceneManager.PlayCutscene(FENGYAOZHANBU_LEFT_TVID);
        }
	}

	static void OnRightFengYaoZhanBu()
	{
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.CutsceneManager.PlayCutscene(FENGYAOZHANBU_RIGHT_TVID);
        }
	}
	
	/// <summary>
	/// Each command handler sends CG_COMMONCOMMAND_PAK with its own type value, 4 and 5 here, so
	/// the server can tell which option was picked.
	/// </summary>
	static void OnLeftHeYangZhi_6()
	{
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 4;
        packet.SendPacket();
	}
	
	static void OnRightHeYangZhi_6()
	{
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 5;
        packet.SendPacket();
	}
	
	static void OnLeftJianNanXuanZe()
	{
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 6;
        packet.SendPacket();
	}
	
	static void OnRightJianNanXuanZe()
	{
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 7;
        packet.SendPacket();
	}
	
	static void OnRightQiShaWoYe()
	{
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.CutsceneManager.PlayCutscene(QISHAWOYE_RIGHT_TVID);
        }
	}

	static void OnLeftTeShuKaoYan()
	{
		CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 11;		
        packet.SendPacket();
	}
	
	static void OnRightTeShuKaoYan()
	{
		CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 12;		
        packet.SendPacket();
	}
	
    static void OnSanJianQiKou()
    {
        // Runs for both sides of mission 2333, so either choice plays story 309.
        StoryPlayerController.PlayStory(309);
	}

    static void OnFXGJianNanXuanZeLeft()
    {
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 13;
        packet.SendPacket();
        return;
    }

    static void OnFXGJianNanXuanZeRight()
    {
        CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 14;
        packet.SendPacket();
        return;
    }

    static void OnGenWeiDingXueRight()
    {
        // Mission 2574 is on the right skip list, so this is the only state change a right click
        // makes for it.
        MissionManager.AskSetMisParam(2574, 0, 1);                
        MissionManager.AskSetMisState(2574, MISSTATE.MISSTATE_FAILED);
    }


    /// <summary>
    /// Mission 2633 is on both skip lists, so these packets are its only effect. The same holds for
    /// mission 2302.
    /// </summary>
    static void OnGuildHongBao6Left()
	{
		CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 16;		
        packet.SendPacket();
	}
	
	static void OnGuildHongBao6Right()
	{
		CG_COMMONCOMMAND_PAK packet = new CG_COMMONCOMMAND_PAK();
        packet.data.type = 17;		
        packet.SendPacket();
	}
}
