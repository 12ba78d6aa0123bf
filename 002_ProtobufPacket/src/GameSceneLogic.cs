/*
 * Runs the client's scene-change cycle: it shows and fades the loading screens, animates a loading
 * percentage, tears down UI and player state when a scene is left, and rebuilds per-scene UI,
 * settings and notices when one is entered. Awake stores the single instance for Instance() and
 * keeps it and uiRoot alive across scene loads. Progress flows from SetLoadPercent into
 * m_nextProcess, which FixedUpdate approaches at a fixed rate and shows on the slider or the cloud
 * label, depending on GameManager.IsUseLoadingEffect. OnLeaveScene can wait on mount and camera
 * animations before it opens the loading window. ShowLoadingWindow(false) resets progress and
 * starts the fades that Update drives. delChangeScene reports leaving with false and entering with
 * true, and delLoadingEffect reports whether loading has ended.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.LogicObj;
using Network;
using Games.Table;
using Games.GlobeDefine;

public class GameSceneLogic : MonoBehaviour
{
    /// <summary>
    /// The cloud and scene windows are used only when IsUseLoadingEffect is on, and the normal
    /// window only when it is off. The CG background is closed by Update once its fade timer runs
    /// out.
    /// </summary>
    public GameObject cloudLoadingWindow;
    public GameObject normalLoadingWindow;
    public GameObject CGBackGroundWindow;
    public GameObject sceneLoadingWindow;

    /// <summary>
    /// Update sets this alpha from the fade timers, and ShowLoadingWindow sets its starting alpha
    /// and activation.
    /// </summary>
    public UITexture sceneLoadingBack;
    public UIPanel panelCGBack;

    public UILabel	labelCloud;
    public UILabel	labelCGTip;
    public UILabel  labelNormalLoadingTip;
    public UILabel  labelCloudLoadingTip;

    /// <summary>
    /// Counts down in seconds once loading is hidden while the CG window is active. When it reaches
    /// zero, Update closes the window and plays cutscene 170.
    /// </summary>
    private const float m_cgFadeMax = 1f;
    private float m_cgbackFadeTimer = 0f;

    public ClipSlider normalLoadingSlider;

    /// <summary>
    /// Update sets the background alpha to timer / m_fadeoutMax each frame. When the timer drops to
    /// zero or below, it deactivates the background and the cloud window.
    /// </summary>
    private const float m_fadeoutMax = 1f;
    private float m_fadeoutTimer = 0;

    /// <summary>
    /// Fade-in alpha is 1 - timer / 0.5. For example, with 0.25 s left the alpha is 0.5, and with 0
    /// s left it is fully opaque.
    /// </summary>
    private const float m_fadeinMax = 0.5f;
    private float m_fadeinTimer = 0;
    public GameObject uiRoot;

    /// <summary>
    /// Makes LoadGameUI build the HUD only once for the lifetime of this instance.
    /// </summary>
    private bool m_bInitUI = false;

    /// <summary>
    /// Both values are percentages. m_nextProcess is the target set by SetLoadPercent or Awake, and
    /// m_curProcess is the displayed value that climbs toward it.
    /// </summary>
    private int m_nextProcess = 0;	
	private int m_curProcess = 0;

    private GameObject m_CameraTopUI = null;
    /// <summary>
    /// Created on first use by CreateFakeObjRoot and destroyed by OnDestroyScene.
    /// </summary>
    private GameObject m_fakeObjRoot = null;

    /// <summary>
    /// delChangeScene receives false at the end of OnLeaveScene and true at the end of
    /// OnEnterScene. delLoadingEffect receives !bShow, so true means the loading window was hidden.
    /// </summary>
    public delegate void DelChangeSceneNotify(bool bEnter);
    public DelChangeSceneNotify delChangeScene;//场景改变通知
    public DelChangeSceneNotify delLoadingEffect;//loading开启的通知

    private static GameSceneLogic m_instance = null;
    /// <summary>
    /// Returns the instance recorded by Awake. It is null before Awake and after OnDestroy or
    /// OnDestroyScene.
    /// </summary>
    public static GameSceneLogic Instance()
    {
        return m_instance;
    }
    /// <summary>
    /// Marking both objects DontDestroyOnLoad lets the loading UI outlive the scene it covers. The
    /// first load starts with a target of 50% and the window shown at full opacity with no fade-in.
    /// </summary>
    void Awake()
    {
        m_instance = this;
        GameObject.DontDestroyOnLoad(this.gameObject);
        GameObject.DontDestroyOnLoad(uiRoot);
        m_nextProcess = 50;
        ShowLoadingWindow(true, true);

        m_CameraTopUI = GameObject.Find("Camera-TopTopUI");
    }

    /// <summary>
    /// Advances the shown percentage by (int)(fixedDeltaTime * 150) per physics step. With a 0.02 s
    /// step that is 3 per step, so 0 to 100 takes about 0.67 s. The cast truncates, so the step
    /// must be at least 1/150 s for the value to move. Clamping to the target keeps it from
    /// overshooting, and it also pulls the value down if the target was lowered.
    /// </summary>
    void FixedUpdate()
    {
        m_curProcess += (int)(Time.fixedDeltaTime * 150);
        if (m_curProcess > m_nextProcess)
        {
            m_curProcess = m_nextProcess;
        }
        if (!(GameManager.IsUseLoadingEffect))
        {
            // The slider takes a fraction, so 50% becomes 0.5.
            normalLoadingSlider.SetNextProgress(m_curProcess / 100f);
        }
        else if (null != labelCloud)
        {
            labelCloud.text = String.Format("{0}%", m_curProcess);
        }
        // SceneInteract gets its fixed update every physics step, whether or not loading is shown.
        if (Singleton<SceneInteract>.GetInstance() != null)
        {
            Singleton<SceneInteract>.GetInstance().UpdateForFixed();
        }
    }

    /// <summary>
    /// The fade-out takes priority over the fade-in: while both timers are positive, only the
    /// fade-out advances. The CG timer runs independently of the loading effect setting.
    /// </summary>
    void Update()
    {
        if (GameManager.IsUseLoadingEffect)
        {
            if (m_fadeoutTimer > 0)
            {
                m_fadeoutTimer -= Time.deltaTime;
                // For example, with 0.25 s left of a 1 s maximum the alpha is 0.25.
                sceneLoadingBack.alpha = m_fadeoutTimer / m_fadeoutMax;
                if (m_fadeoutTimer <= 0)
                {
                    sceneLoadingBack.gameObject.SetActive(false);
                    cloudLoadingWindow.gameObject.SetActive(false);
                }
            }
            else if(m_fadeinTimer > 0)
            {
                m_fadeinTimer -= Time.deltaTime;
                sceneLoadingBack.alpha = 1 - m_fadeinTimer / m_fadeinMax;
            }
        }
        if(m_cgbackFadeTimer > 0)
        {
            m_cgbackFadeTimer -= Time.deltaTime;
            if (m_cgbackFadeTimer <= 0)
            {
                // The panel alpha and timer are restored before the cutscene starts, so the next
                // CG background is shown at full opacity and does not fade again.
                CGBackGroundWindow.SetActive(false);
                m_cgbackFadeTimer = 0;
                panelCGBack.alpha = 1f;
                if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.CutsceneManager != null)
                {
                    // OnFirstMainCityTVOver is the completion callback for this cutscene.
                    GameManager.CurActiveScene.CutsceneManager.PlayCutscene(170, OnFirstMainCityTVOver, null);
                }
            }
            
        }
    }

    /// <summary>
    /// Moves the saved CGPlayLogic.EnableBGM into the sound manager, then resets the saved flag to
    /// true. With no sound manager, the flag is left unchanged.
    /// </summary>
    void OnFirstMainCityTVOver(System.Object param)
    {
        if(GameManager.SoundManager != null)
        {
            GameManager.SoundManager.EnableBGM = CGPlayLogic.EnableBGM;
            CGPlayLogic.EnableBGM = true;
        }
    }

    /// <summary>
    /// Expects a fraction from 0 to 1. A value of 0.8 gives a target of 80, and the cast truncates,
    /// so 0.999 gives 99.
    /// </summary>
    public void SetLoadPercent(float percent)
    {
        m_nextProcess = (int)(percent * 100);
    }
    /// <summary>
    /// Each field is -1 when nothing is saved. Otherwise it holds the player's own setting (bools
    /// stored as 1 or 0) from before scene 95 forced it. They are static so the saved values
    /// outlive any one instance.
    /// </summary>
    static int m_OthersSkillEffectEnable = -1;
    static int m_SystemShowOtherPlayerCount = -1;
    static int m_SystemWallVisionEnable = -1;
    /// <summary>
    /// Entry sequence for a newly reached scene. It re-enables the UI root that OnLeaveScene turned
    /// off, applies per-scene settings and panels, and then takes one of two paths: a fresh load,
    /// or an in-place teleport when bSameScene is true. delChangeScene(true) fires last.
    /// </summary>
    public void OnEnterScene(bool bSameScene)
    {
		if (UIManager.Instance() != null)
		{
			UIManager.Instance().SetRootActive(true);
		}
		
		if (Singleton<SceneInteract>.GetInstance() != null)
		{
			Singleton<SceneInteract>.GetInstance().ChangeSceneForClear();
		}
		
        PickItemsDrawer.InitPickItems(GameManager.RunningScene);

        PVEData.CheckAutoShowChallengeUI();
        //分身术 场景 跨服竞技场
        if (GameManager.RunningScene == 95)
        {
            // Values are saved only when the slot is empty, so moving from scene 95 to scene 95
            // keeps the original setting instead of the forced one.
            if (m_OthersSkillEffectEnable == -1) { m_OthersSkillEffectEnable = PlayerPreferenceData.OthersSkillEffectEnable ? 1 : 0; }
            PlayerPreferenceData.OthersSkillEffectEnable = false;

            if (m_SystemShowOtherPlayerCount == -1) { m_SystemShowOtherPlayerCount = PlayerPreferenceData.SystemShowOtherPlayerCount; }
            PlayerPreferenceData.SystemShowOtherPlayerCount = 0;
            PlayerPreferenceData.SystemPlayerCount = 0;

            if (m_SystemWallVisionEnable == -1) { m_SystemWallVisionEnable = PlayerPreferenceData.SystemWallVisionEnable ? 1 : 0; }
            PlayerPreferenceData.SystemWallVisionEnable = false;
        }
        else
        {
            if (m_OthersSkillEffectEnable != -1)
            {
                PlayerPreferenceData.OthersSkillEffectEnable = m_OthersSkillEffectEnable == 1 ? true : false;
                m_OthersSkillEffectEnable = -1;
            }
            if (m_SystemShowOtherPlayerCount != -1)
            {
                PlayerPreferenceData.SystemShowOtherPlayerCount = m_SystemShowOtherPlayerCount;
                m_SystemShowOtherPlayerCount = -1;
                // Rebuilds the index that matches the restored count: 0→0, 5→1, 7→2, 10→3. Any
                // other count leaves SystemPlayerCount as it was.
                switch (PlayerPreferenceData.SystemShowOtherPlayerCount)
                {
                    case 0:
                        PlayerPreferenceData.SystemPlayerCount = 0;
                        break;
                    case 5:
                        PlayerPreferenceData.SystemPlayerCount = 1;
                        break;
                    case 7:
                        PlayerPreferenceData.SystemPlayerCount = 2;
                        break;
                    case 10:
                        PlayerPreferenceData.SystemPlayerCount = 3;
                        break;
                    default:
                        break;

                }
            }
            if (m_SystemWallVisionEnable != -1)
            {
                PlayerPreferenceData.SystemWallVisionEnable = m_SystemWallVisionEnable == 1 ? true : false;
                m_SystemWallVisionEnable = -1;
            }
        }


        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().OnLevelChange();
        }

        iOSLiveShowController.TestLiveShowState();

        //主体切场景（新进去则先关掉）
        if (1000 <= GameManager.RunningScene && GameManager.RunningScene <= 1249)
        {
            if (MenuBarController.Instance() != null)
            {
                UIManager.CloseUI(UIInfo.MenuBar);
            }
        }

        //帮战
        if (GameManager.RunningScene == 26)
        {
            if (MenuBarController.Instance() != null)
            {
                UIManager.CloseUI(UIInfo.MenuBar);
            }
            
            UIManager.ShowUI(UIInfo.GuildWarScore);

            // A pending guild-war line of 0 or more is passed to the radar. Every other scene
            // resets both the pending line and the radar line to -1.
            if (Obj_MainPlayer.s_WillChangeGuildWarLine >= 0 && null != RadarWindow.Instance())
            {
                RadarWindow.Instance().m_GuildWarLine = Obj_MainPlayer.s_WillChangeGuildWarLine;
                RadarWindow.Instance().UpdateLine();
            }
        }
        else
        {
            UIManager.CloseUI(UIInfo.GuildWarScore);
            UIManager.CloseUI(UIInfo.GuildWarResult);
            Obj_MainPlayer.s_WillChangeGuildWarLine = -1;
            if (null != RadarWindow.Instance())
            {
                RadarWindow.Instance().m_GuildWarLine = -1;
            }
        }

        if (GameManager.RunningScene == 56 || GameManager.RunningScene == 57)
        {
            if (BigWorldAutoTeamController.m_ShowNumber <= 0)
            {
                UIManager.ShowUI(UIInfo.MarriageHelp);
            }
        }
        else
        {
            UIManager.CloseUI(UIInfo.MarriageHelp);
        }

        // Moving out of scene 27 into any scene other than 27 with an id above 2 reopens the
        // PKOnline panel. Scene 184 below is handled the same way.
        if (GameManager.LastSceneId == 27 &&
            GameManager.RunningScene != 27 && GameManager.RunningScene > 2)
        {
            PKOnlineController.SetReturnToCopySceneRoot(false);
            UIManager.ShowUI(UIInfo.PKOnline);
        }

        if (GameManager.LastSceneId == 184 &&
            GameManager.RunningScene != 184 &&
            GameManager.RunningScene > 2)
        {
            UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
        }
        
        if (GameManager.PlayerDataPool.IsNeedShowPrayExpReceive())
        {
            UIManager.ShowUI(UIInfo.PrayExp);
        }

        // Cleanup runs only on arrival from a different scene. The success panel is then shown
        // exactly while the player is in scene 97.
        if (GameManager.LastSceneId != 97 && GameManager.RunningScene == 97)
        {//情侣竞技场进入场景策划案里切换场景，需要特殊处理
            CoupleBPStart.CleanUpBpStatus();
        }
        if (GameManager.RunningScene != 97)
        {
            UIManager.CloseUI(UIInfo.CoupleBPSuccessInfo);
        }
        else
        {
            UIManager.ShowUI(UIInfo.CoupleBPSuccessInfo);
        }

		if (GameManager.RunningScene == 3)
		{
            PlatformHelper.RecordEvent("12_EnterFirstScene");
		}
		else if (GameManager.RunningScene == 5)
		{
            PlatformHelper.RecordEvent("13_EnterMainCity");
		}

        if (null != LeftInfoController.Instance())
        {
            LeftInfoController.Instance().ProcessForEnterScene();
        }

        // A fresh load builds the HUD (only once per instance) and resumes packet handling at
        // once. A same-scene teleport resets selection and movement, tells the server entry is
        // done, and resumes packets one second later.
        if (!bSameScene)
        {
            LoadGameUI();
            NetworkLogic.StartReceivePacket();
            UIManager.ShowUI(UIInfo.SceneNotice);
        }
        else
        {
            if (GameManager.CurActiveScene != null)
            {
                GameManager.CurActiveScene.LoadSceneTeleport(GameManager.RunningScene);
                GameManager.CurActiveScene.DeactiveSelectCircle();
                GameManager.CurActiveScene.DeactiveMovingCircle();
                if (!GameManager.CurActiveScene.IsSeamlessScene())
                {
                    GameManager.CurActiveScene.PlayEnterPlaneSceneEffect();
                }
                else
                {
                    UIManager.ShowUI(UIInfo.SceneNotice);
                }
                GameManager.SoundManager.PlaySoundEffect(112);
                GameManager.CurActiveScene.PlayPlaneSceneMusic();
            }
            else
            {
                LogModule.ErrorLog("LoadSceneError: CurActiveScene null");
            }

            if (null != GameManager.AutoSearch) { GameManager.AutoSearch.Stop(); }
            if (null != ObjManager.MainPlayer) { ObjManager.MainPlayer.StopMove(); } 

            CG_ENTER_SCENE_OK_PAK msg = new CG_ENTER_SCENE_OK_PAK();
            msg.data.isOK = 1;
            // The optional fields are filled only when m_OpenGetInfo is set, and resData is then
            // always 2.
            if (GlobeVar._GameConfig.m_OpenGetInfo)
            {
                msg.data.OKCount = PlatformHelper.ReqCount();
                msg.data.noticetip = PlatformHelper.ReqSource();
                msg.data.noticecon = PlatformHelper.ReqOption();
                msg.data.restype = PlatformHelper.ReqContent();
                msg.data.ressubtype = PlatformHelper.ReqSubType();
                int st = 0;
                st = 2;
                msg.data.resData = st;
            }
            msg.SendPacket();
            // Packet reception resumes only when this one-second coroutine finishes.
            StartCoroutine(SameSceneDelay());
        }

        UIManager.ShowUI(UIInfo.CentreNotice);
        UIManager.ShowUI(UIInfo.RollNotice);
        ItemPromptController.HandleChangeScene();
        CheckTagPushInfos();
        CheckNewPerAuto(); // 新手副本
        CheckMasterQuestionPush();

        if(GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.ShowEnterNotice();
        }
        GC_FINISH_FORREFINE_Handler.CheckIsShowEnterScene();
        UIManager.CloseUI(UIInfo.CopySceneProgress);

        // Invoke calls CheckAccountAvailable by its string name after 0.1 s, so renaming that
        // method silently stops the check.
        Invoke("CheckAccountAvailable", 0.1f);

        if (PlayerPreferenceData.FirstEnterSceneMail)
        {
            // The flag is cleared only once a scene id above 3 is reached, so entering scenes 3 or
            // below keeps the device packet pending.
            if (GameManager.RunningScene > 3)
            {
                PlayerPreferenceData.FirstEnterSceneMail = false;
                CG_DEVICECLASSFY_PAK a = new CG_DEVICECLASSFY_PAK();
                a.data.deviceClassfy = (int)Display.DeviceClassify;
                a.SendPacket();
            }
        }

        Tab_SceneClass runningSceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        // Entering a scene class with Type 2 and ChangeTab 1 switches the left panel to the team
        // tab if the player has a team. With no controller, only the preference is stored.
        // OnLeaveScene switches back to tab 0 for the same kind of scene.
        if ( runningSceneClass != null && runningSceneClass.Type == 2 && runningSceneClass.ChangeTab == 1)//runningSceneType == 2 开始进入队伍
        {
            if (PlayerPreferenceData.LeftInfoTab != 1 && GameManager.PlayerDataPool.IsHaveTeam())
            {
                if (LeftInfoController.Instance() != null)
                {
                    LeftInfoController.Instance().ChangeTab("ZuDui");
                }
                else
                {
                    PlayerPreferenceData.LeftInfoTab = 1;
                }
            }

        }
        if(GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }

        //互动动作，进新场景，依据动作权重，随机一个动作
        if (InteractData.m_bFirstEnterScene)
        {
            // The counter wraps after 100000. A stored 100000 becomes 100001 and is then reset to
            // 0.
            int number = PlayerPreferenceData.InteractCheck + 1;
            if (number > 100000)
            {
                number = 0;
            }
            PlayerPreferenceData.InteractCheck = number;
            InteractData.m_initCount = number;
            InteractData.m_bFirstEnterScene = false;
        }

        // Listeners are notified last, so they see every change made above.
        if (null != delChangeScene)
        {
            delChangeScene(true);
        }
    }

    void CheckAccountAvailable()
    {
        if (!LoginData.IsAccountAvailabel())
        {
            GameManager.OnAccountLogout();
        }
    }

    /// <summary>
    /// Delays packet reception by one second after a same-scene entry.
    /// </summary>
    IEnumerator SameSceneDelay()
    {
        yield return new WaitForSeconds(1f);
        NetworkLogic.StartReceivePacket();
    }

    /// <summary>
    /// This is an iterator, so it must be run with StartCoroutine; a direct call only creates the
    /// iterator and does nothing. bSameSceneResource skips teardown of scene-bound objects and the
    /// loading window. delChangeScene(false) fires only after every wait has finished.
    /// </summary>
    public IEnumerator OnLeaveScene(bool bSameSceneResource, bool bSameSceneClass)
    {
        CullShort.EnlargeSkyBox(true);

        // A change of scene resources drops the block scene manager and destroys the effect
        // camera.
        if (!bSameSceneResource && GameManager.BlockSceneManager != null)
        {
            GameManager.BlockSceneManager = null;
        }

        if (!bSameSceneResource && EffectCameraLogic.Instance() != null)
        {
            GameObject.Destroy(EffectCameraLogic.Instance().gameObject);
        }

        if (TargetFrameController.Instance() != null)
        {
            TargetFrameController.Instance().CancelTarget();
        }
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.SelectTarget = null;
            ObjManager.MainPlayer.ResetInteractState();
            UIManager.CloseUI(UIInfo.Interact);
        }

        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().DestroyPlayerHead();
        }

        if (UIManager.Instance() != null)
        {
            UIManager.Instance().CloseAllPopUI(true);
            UIManager.CloseUI(UIInfo.ChallengeReward);
            UIManager.Instance().CloseAllMessageUI();
            if (DialogController.Instance()) UIManager.CloseUI(UIInfo.Dialog);
            UIManager.Instance().CloseAllTipUI();
            UIManager.Instance().CloseAllStoryUI();
            // The UI root stays hidden until OnEnterScene activates it again.
            UIManager.Instance().SetRootActive(false);

            if (UIControllerBase<LiveShowDuelHostLogic>.Instance() != null)
            {
                UIManager.CloseUI(UIInfo.LiveShowPKHostFrame);
            }
        }

        if (!bSameSceneResource)
        {
            if (GameManager.IsUseLoadingEffect)
            {

                if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.CameraController)
                {
                    Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
                    float cameradelaytime = 0;

                    int mountid = -1;
                    bool hasmount = true;
                    if (null != mainplayer)
                    {
                        // A dead or transformed player skips the mount step. Otherwise the current
                        // mount is used. If there is no mount but a talisman is equipped, the
                        // talisman's mount is used and hasmount is false, so the player rides it
                        // and then waits 1.33 s.
                        if (!mainplayer.IsDie() && !mainplayer.IsInTransformation())  //死亡或者变身不走
                        {
                            mountid = mainplayer.MountID;
                            if (null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.IsEquipedTalisman())
                            {
                                if (mountid < 0)
                                {
                                    mountid = GameManager.PlayerDataPool.GetEquipTalisman_MountId();
                                    hasmount = false;
                                }
                            }
                        }

                    }
                    #region 场景切换牵马
                    if (mountid >= 0)
                    {
                        if (!hasmount)
                        {
                            mainplayer.RideMount(mountid);
                            yield return new WaitForSeconds(1.33f);
                        }

                        mainplayer.OpenChangeSceneAnim = true;
                        cameradelaytime = 0f;
                    }
                    #endregion

                    // PlayEndSceneAnimation returns the animation length, and the two waits add up
                    // to exactly that. cameradelaytime is always 0 here, so a length of 2.0 s
                    // gives waits of 0.7 s and then 1.3 s.
                    float time = ObjManager.MainPlayer.CameraController.PlayEndSceneAnimation(cameradelaytime);
                    yield return new WaitForSeconds(cameradelaytime + 0.7f);
                    yield return new WaitForSeconds(time - cameradelaytime - 0.7f);
                    mainplayer.OpenChangeSceneAnim = false;
                }

                // Both branches open the loading window with a fade-in rather than at once.
                ShowLoadingWindow(true, false);
            }
            else
            {
                ShowLoadingWindow(true, false);
            }
        }

        if (null != GameManager.CurActiveScene)
        {
            // Per-class data is cleared only when the scene class changes.
            GameManager.CurActiveScene.ClearActiveSceneData(!bSameSceneClass);
        }
        if (GameManager.PlayerDataPool.GuildInfo != null && GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition != null)
        {
            GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition.Clear();
        }

        UIManager.CloseUI(UIInfo.FishingStart);
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.BreakCollect();
        }

        // The mirror of the tab switch in OnEnterScene: leaving a Type 2, ChangeTab 1 scene class
        // returns the left panel to the quest tab, or stores tab 0 if there is no controller.
        Tab_SceneClass lastSceneClass = TableManager.GetSceneClassByID(GameManager.LastSceneId, 0);
        if (lastSceneClass != null && lastSceneClass.Type == 2 && lastSceneClass.ChangeTab == 1)
        {
            if (PlayerPreferenceData.LeftInfoTab != 0)
            {
                if (LeftInfoController.Instance() != null)
                {
                    LeftInfoController.Instance().ChangeTab("RenWu");
                }
                else
                {
                    PlayerPreferenceData.LeftInfoTab = 0;
                }
            }
        }


        // Transparency effects on the main camera are stopped only when scene resources change.
        if (Camera.main != null && !bSameSceneResource)
        {
            TransparentController transparent = Camera.main.GetComponent<TransparentController>();
            if (transparent != null)
            {
                transparent.StopAllEff();
            }
        }

        if (null != delChangeScene)
        {
            delChangeScene(false);
        }
    }

    /// <summary>
    /// bRightNow makes the change instant; otherwise Update fades the background. Hiding resets
    /// progress to zero, so the next load starts from empty. If the CG background is up, hiding
    /// starts its one-second timer, and showing reveals the CG tip instead of a random tip.
    /// </summary>
    public void ShowLoadingWindow(bool bShow, bool bRightNow = false)
    {

        if (GameManager.IsUseLoadingEffect)
        {
            if (bShow)
            {
                // An instant show puts the alpha at 1. A normal show starts at alpha 0 and Update
                // fades it in over 0.5 s.
                m_fadeinTimer = bRightNow ? 0 : m_fadeinMax;
                sceneLoadingBack.alpha = bRightNow ? 1 : 0;
                sceneLoadingBack.gameObject.SetActive(true);
            }
            else
            {
                // An instant hide deactivates the background right away. Otherwise the background
                // stays active at alpha 1 and Update fades it out. The cloud and scene windows
                // below close at once either way.
                m_fadeoutTimer = bRightNow ? 0 : m_fadeinMax;
                sceneLoadingBack.alpha = 1;
                sceneLoadingBack.gameObject.SetActive(!bRightNow);
            }
            cloudLoadingWindow.SetActive(bShow);
            sceneLoadingWindow.SetActive(bShow);
            normalLoadingWindow.SetActive(false);
        }
        else
        {
            cloudLoadingWindow.SetActive(false);
            sceneLoadingWindow.SetActive(false);
            normalLoadingWindow.SetActive(bShow);
            if(bShow)
            {
                //如果此时剪切功能已经停止，那么进度条会处在中间.需要先设置剪切长度为0
                normalLoadingSlider.Reset();
            }
        }

        // Zeroing both values stops FixedUpdate from carrying the old percentage into the next
        // load.
        if (!bShow)
        {
            m_curProcess = 0;
            m_nextProcess = 0;
            if (CGBackGroundWindow.activeSelf)
            {
                m_cgbackFadeTimer = m_cgFadeMax;
            }
        }
        else
        {
            if (CGBackGroundWindow.activeSelf)
            {
                if(null != labelCGTip)
                {
                    labelCGTip.gameObject.SetActive(true);
                }
            }
            else
            {
                SetLoadingTip();
            }
        }

        // Listeners receive true when loading is hidden and false when it is shown.
        if (null != delLoadingEffect)
        {
            delLoadingEffect(!bShow);
        }
    }

    /// <summary>
    /// The int Random.Range excludes its upper bound, so with 5 rows the id is 1 to 4. If the table
    /// has no row for that id, both labels fall back to "Loading".
    /// </summary>
    void SetLoadingTip()
    {
        int maxID =  TableManager.GetLoadingTips().Count;

        int id = UnityEngine.Random.Range(1, maxID);
        Tab_LoadingTips data = TableManager.GetLoadingTipsByID(id, 0);
        if (data == null)
        {
            labelCloudLoadingTip.text = "Loading";
            labelNormalLoadingTip.text = "Loading";
        }
        else
        {
            labelCloudLoadingTip.text = data.Tip;
            labelNormalLoadingTip.text = data.Tip;
        }
    }

    /// <summary>
    /// Fills in the CG tip with the role name, which is empty if there is no main player. The label
    /// is hidden here and made visible by ShowLoadingWindow(true) while this window is active.
    /// </summary>
    public void ShowCGBackGroundWindow(bool bShow)
    {
        string roleName = string.Empty;
        if (ObjManager.MainPlayer != null)
        {
            roleName = ObjManager.MainPlayer.RoleName;
        }

        if (null != labelCGTip)
        {
            labelCGTip.gameObject.SetActive(false);
            labelCGTip.text = StrDictionary.GetClientDictionaryString("#{4333}", roleName);
        }

        CGBackGroundWindow.SetActive(bShow);

    }


    /// <summary>
    /// Clears Instance() first, then destroys this object, the UI root, and the fake object root if
    /// it exists.
    /// </summary>
    public void OnDestroyScene()
    {
        m_instance = null;
        GameObject.Destroy(this.gameObject);
        GameObject.Destroy(uiRoot);
        if (null != m_fakeObjRoot)
        {
            GameObject.Destroy(m_fakeObjRoot);
        }
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    /// <summary>
    /// The guard makes every later call a no-op for this instance. The first call also starts the
    /// delayed 3D Touch check.
    /// </summary>
    public void LoadGameUI()
    {
        if (m_bInitUI)
            return;
        else
            m_bInitUI = true;

        UIManager.ShowUI(UIInfo.FunctionButton);
        UIManager.ShowUI(UIInfo.PlayerFrame);
        UIManager.ShowUI(UIInfo.LeftInfo);
        UIManager.ShowUI(UIInfo.JoyStick);
        UIManager.ShowUI(UIInfo.TargetFrame);
        UIManager.ShowUI(UIInfo.ChatFrame);
        UIManager.ShowUI(UIInfo.ExpBar);
        UIManager.ShowUI(UIInfo.SkillBar);
        UIManager.ShowUI(UIInfo.DebuffSign);
        UIManager.ShowUI(UIInfo.HitSign);
        UIManager.ShowUI(UIInfo.AutoCombatFlag);
        UIManager.ShowUI(UIInfo.CentreNotice);
        UIManager.ShowUI(UIInfo.RollNotice);
        DamageBoardManager.PreloadDamageBoard();
        //预加载漂浮文字
        UIManager.ShowUI(UIInfo.FloatRoot);

		StartCoroutine(My3dTouchInfo());
    }

    /// <summary>
    /// In a newbie copy scene with option 1 set, turns auto combat on if it was off and marks it as
    /// not broken. Outside such a scene, with option 1 set and no break recorded, restores the auto
    /// combat state saved before the copy scene and syncs the button and flag UI.
    /// </summary>
    void CheckNewPerAuto()
    {
        if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.IsCopySceneNewp())
        {
            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1 && GameManager.PlayerDataPool.IsOpenAutoCombat == false)
            {
                GameManager.PlayerDataPool.IsOpenAutoCombat = true;

                AutoPlayerData.IsBreakAutoInCopyScene = false;
                if (FunctionButtonController.Instance() != null)
                {
                    FunctionButtonController.Instance().UpdateAutoFightBtnState();
                }

                if (null != AutoCombatFlagController.Instance())
                {
                    AutoCombatFlagController.Instance().Show();
                }
            }
        }
        else
        {
            if (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 1 && AutoPlayerData.IsBreakAutoInCopyScene == false)
            {
                GameManager.PlayerDataPool.IsOpenAutoCombat = AutoPlayerData.OldAutoStatusBeforInCopyScene;
                if (FunctionButtonController.Instance() != null)
                {
                    FunctionButtonController.Instance().UpdateAutoFightBtnState();
                }

                if (GameManager.PlayerDataPool.IsOpenAutoCombat)
                {

                    if (null != AutoCombatFlagController.Instance())
                    {
                        AutoCombatFlagController.Instance().Show();
                    }
                }
                else
                {
                    if (null != AutoCombatFlagController.Instance())
                    {
                        AutoCombatFlagController.Instance().Close();
                    }
                }
            }
        }
    }

    /// <summary>
    /// The push reason is passed as the load parameter. OnPushTagsLoaded casts it to int, so it
    /// must be a boxed int or the cast throws.
    /// </summary>
    void CheckTagPushInfos()
    {
        if (TagPushInfosContainer.CheckIsNewTagsToPush())
        {
            UIManager.ShowUI(UIInfo.PushFriendToAddRoot, OnPushTagsLoaded, TagPushInfosContainer.GetCurPushReason());
        }
    }

    /// <summary>
    /// Both answers clear IsNeedPushMasterQuestion, so this prompt appears only until the player
    /// answers it once.
    /// </summary>
    void CheckMasterQuestionPush()
    {
        if (AutoPlayerData.IsNeedPushMasterQuestion)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(6338), 
                string.Empty, AnswerQuestion, CancleAnswerQuestion);
        }
    }

    void AnswerQuestion()
    {
        UIManager.ShowUI(UIInfo.MasterRoot, ShowMasterAnswer);
        AutoPlayerData.IsNeedPushMasterQuestion = false;
        MasterRootLogic.SavedTabName = "FindMaster";
    }

    void CancleAnswerQuestion()
    {
        AutoPlayerData.IsNeedPushMasterQuestion = false;
    }

    /// <summary>
    /// Runs after MasterRoot loads. It opens answer editing only if the load succeeded and the
    /// master and pupil feature is enabled.
    /// </summary>
    public void ShowMasterAnswer(bool bSuccess,object param)
    {
        if(!bSuccess)
            return;

        //检查此时师徒界面可否显示
        if (!GlobeVar._GameConfig.m_IsOpenMasterAndPupilLb)
            return;

        if(FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns() != null)
        {
            FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns().OnClickEditAnswer();
        }

    }

    void OnPushTagsLoaded(bool bSuccess, object info)
    {
        if (bSuccess)
        {
            int leftTags = (int)info;
            if (TagPushFriendController.Instance() != null)
            {
                TagPushFriendController.Instance().InitPushInfo(leftTags);
            }
        }
    }

    /// <summary>
    /// On resume, the 3D Touch parameter is copied into GameManager and cleared on the platform
    /// side so it is acted on once, and notifications are cleared. On pause, notifications are
    /// rebuilt. Both paths leave power-save mode.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        if (!paused)
        {
            GameManager.My3dTouchEnvent = PlatformHelper.Get3DTouchParam();
            PlatformHelper.Set3DTouchParam(string.Empty);

            //游戏从后台返回，清除所有推送信息
            //game recover do clean all push msg's
            PushNotification.CleanNotification();
            StartCoroutine(My3dTouchInfo());
            Display.m_fBrightness = PlatformHelper.GetBrightness();
            Display.LeavePowerSafeMode();
        }
        else
        {
            //remove old push msg and cread new push msg
            PushNotification.CleanNotification();
            PushNotification.NotificationMessage2Clinet();
            PushNotification.NotificationMessage2Server();
            
            Display.LeavePowerSafeMode();
        }
    }

    /// <summary>
    /// Quits game.
    /// 退出游戏事件挂在当前monobehaviour上
    /// </summary>
    void OnApplicationQuit()
    {
        Display.LeavePowerSafeMode();
    }
	
	/// <summary>
	/// Waits one second, then opens the screen that matches the stored 3D Touch event. Any other
	/// non-empty value is ignored, and the value is not cleared here.
	/// </summary>
	IEnumerator My3dTouchInfo()
	{
		yield return new WaitForSeconds(1f);
		
		if (!string.IsNullOrEmpty(GameManager.My3dTouchEnvent))
		{
			if (GameManager.My3dTouchEnvent.Equals("activity"))
			{
				UIManager.ShowUI(UIInfo.CopySceneRoot);
			}
			else if (GameManager.My3dTouchEnvent.Equals("friendchat"))
			{
				UIManager.ShowUI(UIInfo.SocialRoot);
			}
			else if (GameManager.My3dTouchEnvent.Equals("shop"))
			{
				ShoppingMallController.OpenShoppingMall(1, ShoppingMallController.FromType.NONE);
			}
		}
	}

    /// <summary>
    /// Created on first call, under this object's transform, so it persists across scene loads with
    /// this object. Later calls return the same root.
    /// </summary>
    public GameObject CreateFakeObjRoot()
    {
        if (null == m_fakeObjRoot)
        {
            m_fakeObjRoot = AssetManager.LoadObjAndBindToParent("Prefab/Pool/FakeObjRoot", this.transform, "FakeObjRoot");
        }

        return m_fakeObjRoot;
    }


    /// <summary>
    /// Both branches have the same effect, since += on a null delegate just stores fun. Adding the
    /// same function twice makes it run twice.
    /// </summary>
    public void AddChangeSceneDeffectListener(DelChangeSceneNotify fun)
    {
        if (delLoadingEffect == null)
        {
            delLoadingEffect = fun;
        }
        else
        {
            delLoadingEffect += fun;
        }
    }

    /// <summary>
    /// Removes one registration of fun, and leaves the delegate null once the last one is gone.
    /// </summary>
    public void RemoveChangeSceneDeffectListener(DelChangeSceneNotify fun)
    {
        if (delLoadingEffect != null)
        {
            delLoadingEffect -= fun;
        }
    }
}
