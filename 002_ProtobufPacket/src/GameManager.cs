/*
 * Holds the game's global state in static fields and runs startup and every scene change. InitGame
 * builds one persistent GameManager object carrying the sound, network, search and audio-listener
 * components, then reads configs and tables. EnterGameScene checks its preconditions, sets the
 * loading flag, calls NetworkLogic.StopReceivePacket and starts the LoadGameScene coroutine on
 * AssetLoader. That coroutine either leaves the current scene through GameSceneLogic or loads
 * level 2 to find it, swaps levels when the resource differs, and ends in OnEnterScene, possibly
 * after block streaming and effect preloading. EnterLoginScene and OnConnectLost clear per-session
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Network;
using Games.Table;
using Games.Scene;
using System.IO;
using Games.GlobeDefine;
using EPPlatformProxy;
using EPSecurity.Platform;

/// <summary>
/// Per-sound settings that can be serialized; the loaded AudioClip is kept in a private field and
/// reached only through the Audioclip property.
/// </summary>
[Serializable]
public class SoundClip
{
	public SoundClip(){}
    public short m_uID = -1;
    public string m_name = string.Empty;
    public string m_path = string.Empty;				//声音资源的路径.
    public float m_minDistance = 10.0f;					//音效最小有效距离
    public float m_volume = 1.0f;						//音量大小；百分比,转化为字典
    public short m_priority = 128;						//优先级
    public float m_delay = 0.0f;						//声音延迟; 毫秒
    public float m_panLevel = 0.0f;
    public float m_spread = 0.0f;						//空间扩展
    public bool m_isLoop = false;						//是否循环
    public short m_curMaxPlayingCount = 1;					//最大同时播放数量

    private AudioClip m_Audioclip = null;				//声音资源.
    public float m_LastActiveTime = 0.0f;

    public AudioClip Audioclip
    {
        get { return m_Audioclip; }
        set { m_Audioclip = value; }
    }
}

public class GameManager
{
	/// <summary>
	/// The constructor is private and every member is static, so no instances are made outside the
	/// class and all callers share one state.
	/// </summary>
	GameManager(){}

    private static AutoSearchAgent m_AutoSearch;
    private static SoundManager m_SoundManager;
    private static NetManager m_NetManager;

    public static bool m_OnLineState = true;

    /// <summary>
    /// Starts at the launch level's SCENE_DEFINE value and is later set to scene class ids by
    /// LoadGameScene and to the login level by EnterLoginScene, so one field holds both kinds of
    /// number.
    /// </summary>
    static int m_RunningScene = (int)SCENE_DEFINE.SCENE_LAUNCH;

    // GameSceneLogic
    static GameSceneLogic m_gameSceneLogic = null;

    // ActiveSceneLogic 每个GameScene 实例私有的Logic，处理在真相家园里面需要处理的逻辑,如NPC刷新管理.
    static ActiveSceneLogic m_CurActiveScene = null;

    // 场景切换
    static bool m_bLoadingScene = false;
    /// <summary>
    /// Set only through the LastSceneId setter, which EnterGameScene calls with the id that was
    /// running before the switch.
    /// </summary>
    static int m_nLastSceneId = 0;

    //---------摄像机缩放---------
    static float m_CameraScale = 2.2f;

    public static float m_fUIScale = 0.0f;

    // Manager...
    static PlayerData m_PlayerDataPool = new PlayerData();
    static GamePadController m_GamePadController = null;
    static SceneBlockManager m_BlockSceneManager = null;

    // Table
    static Games.Table.TableManager m_TableManager = new Games.Table.TableManager(); 

    // Game Data
    static GameObject m_objGameManager = null;

    // loadingEffect
    static bool m_bUseLoadingEffect = false;
    public static int ServerAnsiTime = 0;

    // 要预加载特效的职业
    static List<int> m_preloadEffectPro = new List<int>();

    public static string My3dTouchEnvent = null;

    public static bool m_IsInBigWorld = false;
    public static bool IsConnectBW = false;
    
    public static int RunningScene
    {
        get
        {
            return m_RunningScene;
        }
        set
        {
            m_RunningScene = value;
        }
    }

    public static bool IsInGameScene()
    {
        // Compares the raw value against 3, so any scene class id of 3 or more counts as a game
        // scene, whatever kind of number is stored.
        return m_RunningScene >= 3;
    }

    public static ActiveSceneLogic CurActiveScene
    {
        get
        {
            return m_CurActiveScene;
        }
        set
        {
            m_CurActiveScene = value;
        }
    }

    public static bool LoadingScene
    {
        get
        {
            return m_bLoadingScene;
        }
    }

    public static int LastSceneId
    {
        get
        {
            return m_nLastSceneId;
        }
        set
        {
            m_nLastSceneId = value;
        }
    }

    public static AutoSearchAgent AutoSearch
    {
        get
        {
            return m_AutoSearch;
        }
        set
        {
            m_AutoSearch = value;
        }
    }

    public static float CameraScale
    {
        get
        {
            return m_CameraScale;
        }
        set
        {
            m_CameraScale = value;
        }
    }

    // -------------------------------------
    //        SoundManager
    // -------------------------------------
    public static SoundManager SoundManager
    {
        get { return m_SoundManager; }
        set { m_SoundManager = value; }
    }

    // ---------------------------------
    //     PlayerData
    // ---------------------------------
    public static PlayerData PlayerDataPool
    {
        get
        {
            return m_PlayerDataPool;
        }
        set
        {
            m_PlayerDataPool = value;
        }
    }

    // ---------------------------------
    //      NetManager
    // ---------------------------------
    public static NetManager NetManager
    {
        get { return m_NetManager; }
        set { m_NetManager = value; }
    }

    public static GamePadController gamePadController
    {
        get
        {
            return m_GamePadController;
        }
    }

    /// <summary>
    /// Does nothing until InitGame has created the manager object, and adds the controller only
    /// when none is held.
    /// </summary>
    public static void InitGamePadController()
    {
        if( (null != m_objGameManager) && (null == m_GamePadController) )
        {
            m_GamePadController = Utils.TryAddComponent< GamePadController >( m_objGameManager );
        }
        
    } // end InitGamePadController()

    public static void CloseGamePadController()
    {
        if( null != m_GamePadController )
        {
            UnityEngine.Object.Destroy( m_GamePadController );
        }
    } // end CloseGamePadController()

    public static SceneBlockManager BlockSceneManager
    {
        get { return m_BlockSceneManager; }
        set { m_BlockSceneManager = value; }
    }

    /// <summary>
    /// Replaces any earlier manager with a new one built from the scene resource id.
    /// </summary>
    public static void InitSceneBlockManager(int SceneResourceID, Vector3 mainPlayerPos)
    {
        m_BlockSceneManager = new SceneBlockManager();
        m_BlockSceneManager.InitSceneBlockInfo(SceneResourceID);   
    }

    public static TableManager TableManager
    {
        get { return m_TableManager; }
    }

    public static bool IsUseLoadingEffect
    {
        get { return m_bUseLoadingEffect; }
    }

    /// <summary>
    /// Buckets the device by memory in MB and core count. For example, 4096 MB with 2 cores gives
    /// LOW, 2560 MB with 4 cores gives MIDDLE, and 2560 MB with 8 cores gives HIGH because the
    /// middle branch needs four cores or fewer.
    /// </summary>
    private static void InitDeviceClassify()
    {
        if (SystemInfo.systemMemorySize < 2048 || SystemInfo.processorCount < 4)
        {
            Display.DeviceClassify = DEVICE_CLASSIFY.LOW;
        }
        else if (SystemInfo.systemMemorySize < 3072 && SystemInfo.processorCount <= 4)
        {
            Display.DeviceClassify = DEVICE_CLASSIFY.MIDDLE;
        }
        else
        {
            Display.DeviceClassify = DEVICE_CLASSIFY.HIGH;
        }
        Display.LoadDisplayEffectByDeviceClassify();
    }

    public static void InitGame()
    {
        // Runs once: a second call returns here because the manager object already exists.
        if ((null != m_objGameManager))
        {
            return;
        }

        // vSync is turned off because Unity ignores targetFrameRate while vSync is on; without it
        // the 30 fps cap would have no effect.
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 30;
        Application.runInBackground = true;

        // Create the game object
        m_objGameManager = new GameObject("GameManager");
        // Keeps the object and its components through every LoadLevel call made by the scene
        // methods below.
        GameObject.DontDestroyOnLoad(m_objGameManager);

        // Init DeviceClassify
        InitDeviceClassify();

        // Init Config
        UserConfigData.InitDoc();
        AutoPlayerData.InitDoc();
        PersonalChatData.InitDoc();
        KillInfoData.InitDoc();
        AppMessagePushSetData.InitDoc();

        // init debugInfo
        DebugInfo.Create();

        // ugui fingerGestures
        AssetManager.LoadObj("Prefab/Logic/FingerGestures", "FingerGestures");

        // Sound, network and search components sit on the persistent object, and their references
        // are cached in the static fields.
        m_SoundManager = Utils.TryAddComponent<SoundManager>(m_objGameManager);
        m_NetManager = Utils.TryAddComponent<NetManager>(m_objGameManager);
        m_AutoSearch = Utils.TryAddComponent<AutoSearchAgent>(m_objGameManager);
        Games.Events.GameEventHandler.Init();

        GameObject objPlatformListener = new GameObject("PlatformListener");
        GameObject.DontDestroyOnLoad(objPlatformListener);
        Utils.TryAddComponent<PlatformListener>(objPlatformListener);

        // SetAudioListenerEnable later looks up this listener on the same object.
        Utils.TryAddComponent<AudioListener>(m_objGameManager);
        // Init The Table
        m_TableManager.InitTable();
    }

    /// <summary>
    /// Returns without any change while a load is in progress, from the launch level, or when the
    /// id has no scene class. State is touched only after these checks pass.
    /// </summary>
    public static void EnterGameScene( int gameSceneID )
    {
        if (m_bLoadingScene)
        {
            return;
        }

        SCENE_DEFINE eLevel = (SCENE_DEFINE)Application.loadedLevel;
        if (eLevel == SCENE_DEFINE.SCENE_LAUNCH)
        {
            LogModule.ErrorLog("can not enter game from launch");
            return;
        }

        if (null == TableManager.GetSceneClassByID(gameSceneID, 0))
        {
            LogModule.ErrorLog("scene class not find: " + gameSceneID);
            return;
        }

        LastSceneId = RunningScene;

        // The main player's nav agent is stopped and disabled before its level is unloaded.
        if( (null != ObjManager.MainPlayer) && (null != ObjManager.MainPlayer.NavAgent) && ( true == ObjManager.MainPlayer.NavAgent.enabled ) )
        {
            ObjManager.MainPlayer.NavAgent.Stop();
            ObjManager.MainPlayer.NavAgent.enabled = false;
        }

        // The flag is set before the coroutine starts so that further EnterGameScene and
        // EnterLoginScene calls return early during the switch.
        m_bLoadingScene = true;
        NetworkLogic.StopReceivePacket();
        AssetLoader.Instance.StartCoroutine(LoadGameScene(gameSceneID));       
    }

    /// <summary>
    /// Final step for a new level, called by the block streaming coroutine or directly. If the last
    /// role's profession has not been preloaded, entry is handed to the preload path, which always
    /// passes false. Otherwise the progress bar is set to full, unused assets and garbage are
    /// collected, and the scene is entered.
    /// </summary>
    static void LoadBlockSceneDelegate(bool bSameSceneRes)
    {
        LoginData.RoleData data = LoginData.GetLastRoleData();
        if (data != null && !m_preloadEffectPro.Contains(data.profession))
        {
            m_preloadEffectPro.Add(data.profession);
            BeginPreLoadProEffect(data.profession);
        }
        else
        {
            m_gameSceneLogic.SetLoadPercent(1f);
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
            m_gameSceneLogic.OnEnterScene(bSameSceneRes);
        }
    }

    static IEnumerator LoadGameScene( int gameSceneID )
    {        
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(gameSceneID, 0);
        
        if (null == sceneClass)
        {
            yield break;
        }

        // The loading effect is used only when the new scene has an enter effect and the previous
        // scene does not have a leave effect of 0. If the previous id has no scene class, the
        // effect stays on.
        m_bUseLoadingEffect = sceneClass.EnterSceneEffect > 0;
        if( m_bUseLoadingEffect )
        {
            Tab_SceneClass lastSceneClass = TableManager.GetSceneClassByID(m_RunningScene, 0);
            if (null != lastSceneClass && lastSceneClass.LeaveSceneEffect == 0)
            {
                m_bUseLoadingEffect = false;
            }
        }

        // 相同Level
        bool bSameSceneRes = sceneClass.SceneResource == Application.loadedLevel;
        // 相同场景ID
        bool bSameSceneClass = m_RunningScene == gameSceneID;

        if (IsInGameScene() && null != m_gameSceneLogic)
        {
            // The id is switched before OnLeaveScene runs, so the leave logic already sees the new
            // scene as running.
            m_RunningScene = gameSceneID;

            // on leave old scene
            yield return AssetLoader.Instance.StartCoroutine(m_gameSceneLogic.OnLeaveScene(bSameSceneRes, bSameSceneClass));
        }
        else
        {
           
            m_RunningScene = gameSceneID;
          
            // load the scene of loading 
            yield return Application.LoadLevelAsync(2);

            #region 107315
            GameObject objSceneLogic = GameObject.Find("GameSceneLogic");
            if (null == objSceneLogic)
            {
                LogModule.ErrorLog("SceneLogicObj not find in cur scene");
                yield break;
            }

            m_gameSceneLogic = objSceneLogic.GetComponent<GameSceneLogic>();
            if( null == m_gameSceneLogic )
            {
                LogModule.ErrorLog( "SceneLogic not find in SceneLogic Obj" );
                yield break;
            }
            

        }

        // the different level , load new level and init player
        if (!bSameSceneRes)
        {         
            // update gameScene process to  loading level             
            m_gameSceneLogic.SetLoadPercent( 0.95f );

            yield return new WaitForSeconds(0.2f);
            // A synchronous load of level 28 comes first, and the bundle pool and unused assets
            // are released before the target level loads asynchronously.
            Application.LoadLevel(28);
            yield return new WaitForSeconds(0.1f);

            AssetLoader.Instance.ReleaseBundlePool();
            yield return Resources.UnloadUnusedAssets();

            yield return Application.LoadLevelAsync(sceneClass.SceneResource);
            yield return new WaitForSeconds(0.2f);
            bool bRunBlockSceneLogic = false;

            // The spawn position comes from the cached main-player creation data and is passed to
            // block streaming.
            Vector3 _pos = new Vector3(PlayerDataPool.CreateMainPlayerCache.m_fX, PlayerDataPool.CreateMainPlayerCache.m_fY, PlayerDataPool.CreateMainPlayerCache.m_fZ);
            Tab_SceneClass _sceneClass = TableManager.GetSceneClassByID(gameSceneID, 0);
            
            if (null != _sceneClass)
            {
                Tab_SceneResource _sceneRes = TableManager.GetSceneResourceByID(_sceneClass.SceneResource, 0);
                // A BlockID of -1 means the scene resource has no blocks; otherwise block loading
                // runs as its own coroutine and calls LoadBlockSceneDelegate when it finishes.
                if (null != _sceneRes && _sceneRes.BlockID != -1)
                {

                    InitSceneBlockManager(_sceneClass.SceneResource, _pos);
                    if (m_BlockSceneManager != null)
                    {
                        bRunBlockSceneLogic = true;
                        AssetLoader.Instance.StartCoroutine( BlockSceneManager.UpdateLoadSceneBlock(_pos, LoadBlockSceneDelegate, bSameSceneRes) );
                    }
                }
            }
            #endregion

            // If block streaming was not started, entry proceeds at once.
            if( !bRunBlockSceneLogic )
            {
                LoadBlockSceneDelegate(bSameSceneRes);
            }
        }
        else
        {             
            // 110494
            m_gameSceneLogic.OnEnterScene(bSameSceneRes); 
        }

        // Cleared when this coroutine ends, which can come before the block streaming or
        // preloading path has called OnEnterScene.
        m_bLoadingScene = false;
    }



    /// <summary>
    /// Professions 0 to 3 have effect lists. Any other value, or no list,
    /// enters the scene without preloading.
    /// </summary>
    static void BeginPreLoadProEffect(int curPro)
    {
        string[] filelist = null;
        // Profession 2 maps to effectGuiWang, 3 to effectHeHuan, 0 to effectQingYun and 1 to
        // effectTianYin.
        switch (curPro)
        {
            case 2:
                filelist = GameDefine_Preload.effectGuiWang;
                break;
            case 3:
                filelist = GameDefine_Preload.effectHeHuan;
                break;
            case 0:
                filelist = GameDefine_Preload.effectQingYun;
                break;
            case 1:
                filelist = GameDefine_Preload.effectTianYin;
                break;
        }

        if (filelist == null)
        {
            m_gameSceneLogic.OnEnterScene(false);
            return;
        }

        // All files go into one bundle task as EFFECT entries tagged "tagEffect";
        // FinishPerLoadProEffect runs when the task completes.
        BundleTask bt = new BundleTask(FinishPerLoadProEffect);
        for (int i = 0; i < filelist.Length; i++)
            bt.Add(BundleTask.BundleType.EFFECT, filelist[i], "tagEffect");
        AssetManager.LoadBundle(bt, AssetLoader.LoadQueueType.COMMON);
    }

    static void FinishPerLoadProEffect(BundleTask task)
    {
        // Each loaded effect is instantiated at (10000,10000,10000), away from the playfield, and
        // destroyed at once. Units with no loaded asset are skipped.
        foreach (BundleTaskUnit unit in task.FinishList)
        {
            if (unit.assetLoaded != null)
            {
                GameObject tempObj = UnityEngine.Object.Instantiate(unit.assetLoaded) as GameObject;
                tempObj.transform.localPosition = new Vector3(10000,10000,10000);               
                 UnityEngine.Object.Destroy(tempObj);
            }
        }
        // The scene is entered even if some effects failed to load.
        m_gameSceneLogic.OnEnterScene(false);
    }

    // BeginLoadGameScene
    static public void ShowGameSceneLoadingWindow(bool bShow)
    {
        // Needs m_gameSceneLogic to be set, which happens only after a game scene has been loaded.
        m_gameSceneLogic.ShowLoadingWindow(bShow);
    }

    static public void ShowCGBackGroundWindow(bool bShow)
    {
        m_gameSceneLogic.ShowCGBackGroundWindow(bShow);
    }

    // enter login scene
    static public void EnterLoginScene()
    {
        if (m_bLoadingScene)
        {
            return;
        }

        // From the launch level this only loads login. From the login level it logs an error. From
        // any other level it tears down the session first.
        SCENE_DEFINE eLevel = (SCENE_DEFINE)Application.loadedLevel;

        // init to login scene
        if( eLevel == SCENE_DEFINE.SCENE_LOGIN )
        {
            LogModule.ErrorLog("already in login scene");
            return;
        }
        else if (eLevel == SCENE_DEFINE.SCENE_LAUNCH)
        {
            Application.LoadLevel( (int)SCENE_DEFINE.SCENE_LOGIN );
            return;
        }

        if( null != m_gameSceneLogic )
        {
            m_gameSceneLogic.OnDestroyScene();
        }       

        // Object pools, player data, mail, rebate and private chat data are cleared so the next
        // role starts empty.
        ObjManager.CleanPools();

        PlayerDataPool.CleanUp();
        MailData.CleanMailData();
        RebateData.CleanRebateData();
        PersonalRebate.CleanUpPersonalRebate();
        
        ChatInfoController.CleanTellChat();

        // The logic reference is dropped, so a later EnterGameScene goes through the level 2 path
        // again.
        m_gameSceneLogic = null;

        m_RunningScene = (int)SCENE_DEFINE.SCENE_LOGIN;
        Application.LoadLevel( (int)SCENE_DEFINE.SCENE_LOGIN );
    }

    /// <summary>
    /// Clears session data and resets UI flags after a lost connection without changing the level.
    /// Each UI or singleton part is touched only if its instance exists.
    /// </summary>
    static public  void OnConnectLost()
    {
        MailData.CleanMailData();
        if (null != ReadMailLogic.Instance()) // is in read mail UIScene
        {
            UIManager.CloseUI(UIInfo.SocialRoot);
        }
       
        Team.CleanUpOnConnect();

        if (null != UIManager.Instance())
        {
            UIManager.Instance().HideCopySceneRoot = false;
            UIManager.Instance().HideMenuBar = false;
        }

        if( null != m_CurActiveScene && null != m_CurActiveScene.CutsceneManager)
        {
            m_CurActiveScene.CutsceneManager.OnConnectLost();
        }

        if (PlayerDataPool != null)
        {
            PlayerDataPool.m_LiveShowRoomInfo = null;
            PlayerDataPool.ChatRoomList.Clear();
            PlayerDataPool.m_ChatRoomInfo = null;
            PlayerDataPool.m_ChatRoomSentGift = false;
            PlayerDataPool.GuildInfo.CleanUp();
            // A SurveyId of -1 with start and end set to 0 is the empty survey state.
            PlayerDataPool.SurveyId = -1;
            PlayerDataPool.SurveyStart = 0;
            PlayerDataPool.SurveyEnd = 0;
            PlayerDataPool.GuildInfo.m_GuildNewAttrAddition.Clear();
        }

        if (TransforDurationController.Instance() != null && TransforDurationController.Instance().gameObject.activeSelf)
        {
            UIManager.CloseUI(UIInfo.TransforDurationProgress);
        }
    }

    static public void OnAccountLogout()
    {
        // 110210 modify only Disconnect
        NetworkLogic.Disconnect();

        if( null == UIControllerBase<LoginController>.Instance() )
        {
            if( IsInGameScene() )
            {
                EnterLoginScene();
            }
        }
        else
        {
            UIControllerBase<LoginController>.Instance().ShowServerChoose();
        }
    }

    static public void OnRoleEnterGame(ulong guid)
    {
        // The GUID is stored before the per-role data files are read.
        PlayerPreferenceData.LastRoleGUID = guid;

        AutoPlayerData.ReadClientAutoData(AutoPlayerData.GetAutoPlayerDataFileName());
          

        PersonalChatData.ReadClientChatData(PersonalChatData.GetChatDataFileName());
        KillInfoData.ReadKillInfoData(KillInfoData.GetKillInfoDataFileName());

        LoginData.UpdateAccountRoleInfo(guid);

        UserConfigData.ReadAutoTeamAlreadyTipData();
    }

    static public void SetAudioListenerEnable(bool bEnable)
    {
        if (null == m_objGameManager)
        {
            return;
        }

        AudioListener audioListener = m_objGameManager.GetComponent<AudioListener>();
        if (null != audioListener)
        {
            audioListener.enabled = bEnable;
        }
    }

    static public bool IsInBigWorld
    {
        get { return m_IsInBigWorld; }
        // Setting the value also refreshes the big-world button when the copy-scene UI exists;
        // writing m_IsInBigWorld directly skips that refresh.
        set 
        { 
            m_IsInBigWorld = value;
            if (null != CopySceneRootLogic.Instance())
            {
                CopySceneRootLogic.Instance().UpdateBWButton();
            }
        }
    }

    static public void ChangeBackOriginWorld()
    {
        CG_QUEST_CHANGETO_ORIGINWORLD_PAK pak = new CG_QUEST_CHANGETO_ORIGINWORLD_PAK();
        pak.SendPacket();
    }

    static public void ChangeToBigWorldMainCity()
    {
        CG_QUEST_CHANGETOBIGWORLD_PAK pak = new CG_QUEST_CHANGETOBIGWORLD_PAK();
        // The request carries questtype 1 and scene class 700.
        pak.data.questtype = 1;
        pak.data.sceneclassid = 700;
        pak.SendPacket();
    }
}
