/*
 * Drives the main player from a Gamesir gamepad: a MonoBehaviour starts the device SDK, and a
 * once-per-second coroutine refreshes a static connected flag. Each frame, input is processed only
 * when the config switch, that flag and the init flag are all set. Stick axes feed the
 * third-person controller, the Z axis turns the camera, and buttons call skill-bar, joystick and
 * auto-fight controllers. The static fields are shared, so the static
 * Connect/DisConnect/IsConnected helpers read the state set by whichever instance ran Start and
 * the polling coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;

public class GamePadController : MonoBehaviour
{
	/// <summary>
	/// Cached connection result, refreshed only by UpdatePerSceond, so it can lag the real device
	/// state by up to a second.
	/// </summary>
	static bool m_bConnectGamePad = false;
	/// <summary>
	/// Set in Start and cleared on destroy or quit; it gates both Update and the static connect
	/// helpers.
	/// </summary>
	static bool m_bGamePadHasInit = false;
	
	static float m_DragSpeed = 0.5f;//朝向移动速度
	/// <summary>
	/// Degrees passed to RotateAround each frame the Z axis is held.
	/// </summary>
	static float m_RotateSpped = 3f;//按键旋转速度
	
	/// <summary>
	/// Last non-zero stick values, used to detect the frame in which a stick returns to centre.
	/// </summary>
	private static float m_fLastAxisX = 0f;
	private static float m_fLastAxisY = 0f;

	void Start () 
	{
		Gamesir.GamesirInput.Instance().setHiddenConnectIcon(true);
		Gamesir.GamesirInput.Instance().onStart();
		m_bGamePadHasInit = true;
	}

	void OnDestroy() 
	{
		Gamesir.GamesirInput.Instance().OnDestory();
		m_bGamePadHasInit = false;
	}

	void OnApplicationQuit() 
	{
		Gamesir.GamesirInput.Instance().OnQuit();
		m_bGamePadHasInit = false;
	}

	void OnEnable()
	{
		StartCoroutine(UpdatePerSceond());
	}

	/// <summary>
	/// The first check happens only after the first one-second wait, so input is ignored for at
	/// least a second after enabling.
	/// </summary>
	IEnumerator UpdatePerSceond()
	{
		while(true)
		{
			yield return new WaitForSeconds(1.0f);
			m_bConnectGamePad = false;
			if(Gamesir.GamesirInput.Instance().GetGameSirState() != Gamesir.GamesirInput.InputState.PS_INVALID)
			{
				m_bConnectGamePad = true;
			}
		}
	}

    void Update()
    {
		if(!GlobeVar._GameConfig.OpenXiaoJiGamePad)
		{
            return;
        }

		if(!m_bConnectGamePad)
		{
			return;
		}
		
		if(!m_bGamePadHasInit)
		{
			return;
		}

        UpdateGamePadKey();
    }

    void UpdateGamePadKey()
    {
        // Refreshes the SDK key state before any GetAxis or GetButtonDown reads in this frame.
        Gamesir.GamesirInput.Instance().OnRefreshKeys();

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;

        if (null == mainPlayer)
        {
            return;
        }

        ThirdPersonController controller = mainPlayer.Thirdcontroller;

        if (null == controller)
        {
            return;
        }

        bool bTouch = false;

        float AxisX = Gamesir.GamesirInput.Instance().GetAxis(Gamesir.GamesirInput.AXIS_X);
        if (AxisX != 0)
        {
            controller.HorizonRaw = AxisX;
            bTouch = true;
            m_fLastAxisX = AxisX;
        }
        else
        {
            // On release the controller's HorizonRaw is zeroed once, then left untouched on later
            // idle frames instead of being forced to 0 every frame.
            if (m_fLastAxisX != 0)
            {
                controller.HorizonRaw = 0;
            }
            m_fLastAxisX = 0;
        }

        // The Y axis is negated before it is written to VerticalRaw.
        float AxisY = -Gamesir.GamesirInput.Instance().GetAxis(Gamesir.GamesirInput.AXIS_Y);
        if (AxisY != 0)
        {
            controller.VerticalRaw = AxisY;
            bTouch = true;
            m_fLastAxisY = AxisY;
        }
        else
        {
            if (m_fLastAxisY != 0)
            {
                controller.VerticalRaw = 0;
            }
            m_fLastAxisY = 0;
        }

        //////////////////////////////////////////////////////////////////////////
        //视野方向旋转
        if (null != mainPlayer.CameraController)
        {
            // Positive Z turns the camera one way around the player's vertical axis and negative Z
            // turns it the other way.
            if (Gamesir.GamesirInput.Instance().GetAxis(Gamesir.GamesirInput.AXIS_Z) > 0)
            {
                mainPlayer.CameraController.CameraTransform.RotateAround(mainPlayer.ObjTransform.position, new Vector3(0, 1, 0), m_RotateSpped);
                bTouch = true;
            }
            if (Gamesir.GamesirInput.Instance().GetAxis(Gamesir.GamesirInput.AXIS_Z) < 0)
            {
                mainPlayer.CameraController.CameraTransform.RotateAround(mainPlayer.ObjTransform.position, new Vector3(0, 1, 0), -m_RotateSpped);
                bTouch = true;
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //技能
        if (null != SkillBarController.Instance())
        {
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_R2))
            {
                SkillBarController.Instance().UseSkillAttack();
                bTouch = true;
            }

            /////////////////////////////////////////////////////////////////////////
            //按键B-A-X-Y依次对应技能1-2-3-4（第二技能栏为6-7-8-9）

            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_B))
            {
                // Which skill a face button fires depends on the selected bar: bar 1 maps to
                // skills 1-4 and bar 2 to skills 6-9. Any other bar value fires nothing, but the
                // press still counts as a touch.
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill1();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill6();
                }

                bTouch = true;
            }
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_A))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill2();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill7();
                }
                bTouch = true;
            }
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_X))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill3();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill8();
                }
                bTouch = true;
            }
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_Y))
            {
                if (SkillBarController.Instance().GetCurSeleSkillBar() == 1)
                {
                    SkillBarController.Instance().UseSkill4();
                }
                else if (SkillBarController.Instance().GetCurSeleSkillBar() == 2)
                {
                    SkillBarController.Instance().UseSkill9();
                }
                bTouch = true;
            }
            /////////////////////////////////////////////////////////////////////////
            // RB对应切换技能栏
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_R1))
            {
                // The bar switches only while the on-screen change-bar button is active in the
                // hierarchy.
                if (SkillBarController.Instance().m_BtChangeBar.activeInHierarchy)
                {
                    SkillBarController.Instance().ClickChangeSkillBar();
                }
                
                bTouch = true;
            }

            /////////////////////////////////////////////////////////////////////////
            //按键LB切换目标，LT释放XP技能

            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_L1))
            {
                SkillBarController.Instance().SwitchTarget();

                bTouch = true;
            }

            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.BTN_L2))
            {
                SkillBarController.Instance().UseSkillXP();

                bTouch = true;
            }
            /////////////////////////////////////////////////////////////////////////
            //方向键上对应 上坐骑，方向键下对应 下坐骑
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.DPAD_UP))
            {
                // D-pad up calls UseSkillMount only when the player is not flying. D-pad down
                // calls it only when flying, and otherwise sends SendMoundUnmount.
                if(!mainPlayer.IsFly)
                {
                    SkillBarController.Instance().UseSkillMount();
                }

                bTouch = true;
            }

            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.DPAD_DOWN))
            {
                if (mainPlayer.IsFly)
                {
                    SkillBarController.Instance().UseSkillMount();
                }
                else
                {
                    SkillBarController.Instance().SendMoundUnmount(0, -1.0f);
                }

                bTouch = true;
            }
        }


        //////////////////////////////////////////////////////////////////////
        //镜头重置
        if (null != JoyStickController.Instance())
        {
            // The D-pad left and right actions below do not set bTouch, so they neither reset the
            // click timer nor leave power-save mode.
            if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.DPAD_LEFT))
            {
                JoyStickController.Instance().OnClickResetCameraBtn();
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //自动挂机
        if (Gamesir.GamesirInput.Instance().GetButtonDown(Gamesir.GamesirInput.DPAD_RIGHT))
        {
			if(null != FunctionButtonController.Instance())
			{
	            // Toggles auto-fight based on the current IsOpenAutoCombat flag.
	            if (GameManager.PlayerDataPool.IsOpenAutoCombat)//开启状态，关闭
	            {
	                FunctionButtonController.Instance().OnClickStopAutoFight();
	            }
	            else//非开启状态，开启
	            {
	                FunctionButtonController.Instance().OnClickAutoFight();
	            }
			}
        }

        // Any handled input writes 120 to ProcessInput.m_fLastClickTime and leaves power-save
        // mode.
        if (bTouch)
        {
            ProcessInput.m_fLastClickTime = 120f;
            Display.LeavePowerSafeMode();
        }
    }

	//连接小机手柄
	public static void ConnectGamePad()
	{
		// Does nothing before Start has run; it attempts an auto-connect only while the SDK
		// reports PS_INVALID.
		if(!m_bGamePadHasInit)
		{
			return;
		}
		if(Gamesir.GamesirInput.Instance().GetGameSirState() == Gamesir.GamesirInput.InputState.PS_INVALID)
		{
			Gamesir.GamesirInput.Instance().AutoConnectToGCM();
		}
	}
	
    /// <summary>
    /// Disconnects only when the SDK reports a state other than PS_INVALID.
    /// </summary>
    public static void DisConnectGamePad()
    {
        if (!m_bGamePadHasInit)
        {
            return;
        }

        if (Gamesir.GamesirInput.Instance().GetGameSirState() != Gamesir.GamesirInput.InputState.PS_INVALID)
        {
            Gamesir.GamesirInput.Instance().DisConnectGCM();
        }
    }

    /// <summary>
    /// Returns the cached flag rather than querying the SDK, so the result may be up to a second
    /// old.
    /// </summary>
    public static bool IsConnected()
    {
        return m_bConnectGamePad;
    }
}
