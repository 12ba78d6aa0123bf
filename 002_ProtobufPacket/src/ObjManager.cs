/*
 * Keeps the client's registry of scene objects and controls how many other players are drawn.
 * Server spawn data is turned into GameObjects under the scene's character root. Each one gets a
 * logic component, and it is stored in m_ObjPools under its server ID only once its Init succeeds.
 * Lookups, removal, position sync and teleport all resolve objects through that dictionary, while
 * the main player is held in its own field. Other players go into a show list and a hide list,
 * which UpdateHidePlayers rebalances against the preferred visible count. Preview-only fake models
 * are built separately and never enter the pool.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.CrashLog;

/// <summary>
/// 隐藏其它玩家端Obj数据缓存
/// </summary>
public partial class ObjManager
{
    /// <summary>
    /// Players that were pushed over the visible limit, ordered by when they were hidden; the front
    /// entry is the first one shown again when room frees up.
    /// </summary>
    public static List<Obj_HidePlayerData> ObjOtherPlayerHideList = new List<Obj_HidePlayerData>();
    /// <summary>
    /// Players currently counted toward the visible limit, in arrival order; new entries go on the
    /// end and are the first to be hidden.
    /// </summary>
    public static List<Obj_HidePlayerData> ObjOtherPlayerShowList = new List<Obj_HidePlayerData>();
    /// <summary>
    /// Held apart from m_ObjPools, so every lookup by server ID checks this field before the
    /// dictionary.
    /// </summary>
    private static Obj_MainPlayer m_MainPlayer;
    /// <summary>
    /// Keyed by the object's ServerID as a decimal string, e.g. server ID 1024 is stored under
    /// "1024"; every lookup converts its int ID the same way.
    /// </summary>
    private static Dictionary<string, Obj> m_ObjPools = new Dictionary<string, Obj>();
    /// <summary>
    /// Only read by the guard in CreateMainPlayer.
    /// </summary>
    private static bool m_bBeginAsycCreateMainPlayer = false;
    /// <summary>
    /// Filled only when CreateMainPlayer runs with Display.bShowProjector set; otherwise it keeps
    /// its previous value.
    /// </summary>
    public static GameObject m_ShadowProjector = null;

    public static Dictionary<string, Obj> ObjPools
    {
        get { return ObjManager.m_ObjPools; }
        // Replaces the whole dictionary, so objects held by the old one are no longer found by any
        // lookup here.
        set { ObjManager.m_ObjPools = value; }
    }

    public static Obj_MainPlayer MainPlayer
    {
        get { return ObjManager.m_MainPlayer; }
    }

    //将同时便绑定剧情的玩家类型保存，只有在场景中才可清，所以用全局变量
    private static List<int> OneBindSysList = new List<int>();
    /// <summary>
    ///  New Character Obj ,night Create a new character
    /// </summary>
    /// <param name="type">Obj type</param>
    public static void NewCharacterObj(OBJ_TYPE type, Obj_Init_Data initData)
    {
        // Both the scene and its CharRoot must exist, because every creator parents the new object
        // under CharRoot.
        if (null == GameManager.CurActiveScene || GameManager.CurActiveScene.CharRoot == null)
        {
            LogModule.ErrorLog("scene is null");
            return;
        }

        switch (type)
        {
            case OBJ_TYPE.OBJ_NPC:
                CreateNPC(initData);
                break;
            case OBJ_TYPE.OBJ_PLAYER:
                CreateOtherPlayer(initData);
                break;
            case OBJ_TYPE.OBJ_ZOMBIE_PLAYER:
                CreateZombiePlayer(initData);
                break;
            case OBJ_TYPE.OBJ_FELLOW:
                CreateFellow(initData);
                break;
            // Types not listed here are ignored without a log.
            default:
                break;
        }
    }

    public static void NewCreateDropObj(OBJ_TYPE type, Obj_DropItemData data)
    {
        // Any other type is silently ignored; the model is loaded through UIManager and finished
        // in OnCreateDropItem, with data passed through as the callback parameter.
        if (type == OBJ_TYPE.OBJ_DROP_ITEM)
        {
            UIManager.LoadItem(UIInfo.DropItemHeadInfo, OnCreateDropItem, data);
        }
    }

    /// <summary>
    /// Callback for the load started in NewCreateDropObj; it fails with a log when either the
    /// loaded resource or the passed data is missing.
    /// </summary>
    public static void OnCreateDropItem(GameObject resObj, object param)
    {
        if (null == resObj)
        {
            LogModule.ErrorLog("create drop item error, resObj is null");
            return;
        }

        Obj_DropItemData initData = param as Obj_DropItemData;

        if (initData == null)
        {
            LogModule.ErrorLog("create drop item error, data is null");
            return;
        }

        Obj_DropItem dropItem = null;

        GameObject dropItemObj = (GameObject)GameObject.Instantiate(resObj);

        if (null != dropItemObj)
        {
            // The GameObject is named after m_nObjID, but the pool key below is the ServerID that
            // Init sets up, so lookups must use the server ID.
            dropItemObj.name = initData.m_nObjID.ToString();

            // Reuses an Obj_DropItem already on the prefab, or adds one.
            dropItem = dropItemObj.GetComponent<Obj_DropItem>();
            if (null == dropItem)
            {
                dropItem = dropItemObj.AddComponent<Obj_DropItem>();
            }

            if (null != dropItem)
            {
                // Only an item whose Init returns true is enabled for logic and pooled; the
                // billboard below is set up either way.
                if (dropItem.Init(initData))
                {
                    dropItem.CanLogic = true;
                    AddPoolObj(dropItem.ServerID.ToString(), dropItem);
                }
            }

            // A billboard already on the prefab is rebound and re-enabled; a new one is bound to
            // the item itself.
            BillBoard board = dropItemObj.GetComponent<BillBoard>();
            if(null == board)
            {
                board = dropItemObj.AddComponent<BillBoard>();
                if(null != board)
                {
                    board.BindObj = dropItemObj;//裸挂
                }
            }
            else
            {
                board.BindObj = dropItemObj;
                board.enabled = true;
            }

            if(null != board && null != board.BindObj)
            {
                // Height correction is applied only when a board exists and has a bound object.
                board.SetHeightRefix(NameBoardRefixType.Normal, 0);
            }
        }
    }

    public static void CreateCollect(Obj_CollectData data)
    {
        if (data == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        // Collect objects are named and looked up by m_nObjId; FindCollectById later matches on
        // CollectId instead.
        GameObject obj = AssetManager.LoadObjAndBindToParent("Prefab/Model/PickItemsRoot", GameManager.CurActiveScene.CharRoot, data.m_nObjId.ToString());
        if (null == obj)
        {
            return;
        }

        // TryAddComponent reuses or adds the component; pooling happens only after a successful
        // Init.
        Obj_Collect collect = Utils.TryAddComponent<Obj_Collect>(obj);
        if (collect != null && collect.Init(data))
        {
            collect.CanLogic = true;
            AddPoolObj(collect.ServerID.ToString(), collect);
        }
    }

    public static void CreateNPC(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        // Same pattern as the other creators: load the root prefab under CharRoot, name it after
        // the server ID, attach the logic component, then Init.
        GameObject obj = AssetManager.LoadObjAndBindToParent("Prefab/Model/NPCRoot", GameManager.CurActiveScene.CharRoot, initData.m_ServerID.ToString());
        if (null == obj)
        {
            return;
        }

        Obj_NPC npc = Utils.TryAddComponent<Obj_NPC>(obj);
        if (null != npc && npc.Init(initData))
        {
            npc.CanLogic = true;
            // Pooled before InitModel, so the object can already be found by ID while its model is
            // being set up.
            AddPoolObj(npc.ServerID.ToString(), npc);

            npc.InitModel(OBJ_TYPE.OBJ_NPC, initData);
        }
    }

    /// <summary>
    /// Creates another player and registers it for the visible-count limit before its model is
    /// initialised.
    /// </summary>
    public static void CreateOtherPlayer(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        GameObject otherPlayerObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/OtherPlayerRoot", GameManager.CurActiveScene.CharRoot, initData.m_ServerID.ToString());
        if (null == otherPlayerObj)
        {
            return;
        }

        Obj_Player otherPlayer = Utils.TryAddComponent<Obj_Player>(otherPlayerObj);
        if (null != otherPlayer && otherPlayer.Init(initData))
        {
            otherPlayer.InitHeadInfo();
            // Must happen before TestOtherPlayerVisible, because UpdateHidePlayers drops any list
            // entry whose server ID is not in m_ObjPools.
            AddPoolObj(otherPlayer.ServerID.ToString(), otherPlayer);
            otherPlayer.CanLogic = true;
            // The visibility test runs only when both the role table row and its model row exist;
            // without them the player never enters the show or hide list and is not limited.
            Tab_RoleBaseAttr character = TableManager.GetRoleBaseAttrByID(initData.m_RoleBaseID, 0);
            if (null != character)
            {
                Tab_CharModel chaModel = TableManager.GetCharModelByID(character.CharModelID, 0);
                if (null != chaModel)
                {
                    TestOtherPlayerVisible(otherPlayer, chaModel.ResPath, initData);
                }
            }

            otherPlayer.InitModel(OBJ_TYPE.OBJ_PLAYER, initData);
        }
    }

    /// <summary>
    /// Zombie players share the OtherPlayerRoot prefab but skip the visibility test, so they never
    /// count toward the visible-player limit.
    /// </summary>
    public static void CreateZombiePlayer(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        GameObject otherPlayerObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/OtherPlayerRoot", GameManager.CurActiveScene.CharRoot, initData.m_ServerID.ToString());
        if (null == otherPlayerObj)
        {
            return;
        }

        Obj_ZombiePlayer otherPlayer = Utils.TryAddComponent<Obj_ZombiePlayer>(otherPlayerObj);
        if (null != otherPlayer && otherPlayer.Init(initData))
        {
            otherPlayer.InitHeadInfo();
            AddPoolObj(otherPlayer.ServerID.ToString(), otherPlayer);
            otherPlayer.CanLogic = true;
            otherPlayer.InitModel(OBJ_TYPE.OBJ_ZOMBIE_PLAYER, initData);
        }
    }

    /// <summary>
    /// Fellows are not limited directly; UpdatePlayerFellowOnVisibleChange makes each one follow
    /// its owner's visibility.
    /// </summary>
    public static void CreateFellow(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        GameObject fellowObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/FellowRoot", GameManager.CurActiveScene.CharRoot, initData.m_ServerID.ToString());
        if (null == fellowObj)
        {
            return;
        }

        Obj_Fellow fellow = Utils.TryAddComponent<Obj_Fellow>(fellowObj);
        if (null != fellow && fellow.Init(initData))
        {
            AddPoolObj(fellow.ServerID.ToString(), fellow);
            fellow.CanLogic = true;

            fellow.InitModel(OBJ_TYPE.OBJ_FELLOW, initData);
        }
    }

    //main player

    public static void CreateMainPlayer()
    {
        // An existing main player is also never rebuilt by the null check below, so repeat calls
        // only rerun nothing.
        if (m_bBeginAsycCreateMainPlayer && (null != m_MainPlayer))
        {
            return;
        }

        if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.CharRoot)
        {
            // The main player is created once; it is not added to m_ObjPools.
            if (null == m_MainPlayer)
            {
                GameObject mainObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/PlayerRoot", GameManager.CurActiveScene.CharRoot, "MainPlayer");
                if (null != mainObj)
                {
                    // Puts the object on the "MainPlayer" layer and attaches both the player logic
                    // and input handling.
                    mainObj.layer = LayerMask.NameToLayer("MainPlayer");
                    m_MainPlayer = Utils.TryAddComponent<Obj_MainPlayer>(mainObj);
                    Utils.TryAddComponent<ProcessInput>(mainObj);

                    if (null != m_MainPlayer)
                    {
                        // When not online, the object is placed at a fixed local position before
                        // Init.
                        if (!GameManager.m_OnLineState)
                        {
                            m_MainPlayer.transform.transform.localPosition = new Vector3(58.2f, 22.2f, 23.6f);
                        }

                        // Init, model, head info, attribute cache clear and scene entry all read
                        // the same cached creation data and run in this order before logic is
                        // enabled.
                        m_MainPlayer.Init(GameManager.PlayerDataPool.CreateMainPlayerCache);
                        m_MainPlayer.InitModel(OBJ_TYPE.OBJ_MAIN_PLAYER, GameManager.PlayerDataPool.CreateMainPlayerCache);
                        m_MainPlayer.InitHeadInfo();
                        m_MainPlayer.ClearPlayerAttrCache();
                        m_MainPlayer.OnPlayerEnterScene();

                        // With the projector option on, a projector prefab is loaded and locked
                        // onto the player, and the player's own "Shadow" child renderer is
                        // switched off.
                        if (Display.bShowProjector == true)
                        {
                            m_ShadowProjector = AssetManager.LoadObj("Prefab/Model/ShadowProjector", "ShadowProjector");
                            if (null != m_ShadowProjector)
                            {
                                CameraLock cameraLock = m_ShadowProjector.GetComponentInChildren<CameraLock>();
                                if (null != cameraLock)
                                {
                                    cameraLock.m_TargetObj = mainObj;
                                }
                            }

                            if (null != m_MainPlayer.gameObject && null != m_MainPlayer.gameObject.transform)
                            {
                                Transform childObj = m_MainPlayer.gameObject.transform.FindChild("Shadow");
                                if (childObj != null && childObj.gameObject != null)
                                {
                                    MeshRenderer shadowRender = childObj.gameObject.GetComponent<MeshRenderer>();
                                    if (null != shadowRender)
                                    {
                                        shadowRender.enabled = false;
                                    }
                                }
                            }
                        }

                        // Logic is enabled only after setup, before the server is told the scene
                        // entry is done.
                        m_MainPlayer.CanLogic = true;

                        // Reports a successful scene entry; the extra fields are filled only when
                        // m_OpenGetInfo is set in the game config.
                        CG_ENTER_SCENE_OK_PAK okPak = new CG_ENTER_SCENE_OK_PAK();
                        okPak.data.isOK = 1;

                         
                        if (GlobeVar._GameConfig.m_OpenGetInfo == true)
                        {
                            okPak.data.OKCount = PlatformHelper.ReqCount();
                            okPak.data.noticetip = PlatformHelper.ReqSource();
                            okPak.data.noticecon = PlatformHelper.ReqOption();
                            okPak.data.restype = PlatformHelper.ReqContent();
                            okPak.data.ressubtype = PlatformHelper.ReqSubType();
                            int nInGuildStatus = 0;
                            nInGuildStatus = 2;
                            okPak.data.resData = nInGuildStatus;
                        }
                        
                        // Guild and family info are requested right after the enter-scene report.
                        okPak.SendPacket();

                        m_MainPlayer.ReqGuildInfo();


                        m_MainPlayer.ReqFamilyInfo();
                        // In scene 26 the current title is saved in m_nLastSceneTitle and title 10
                        // is requested, or 11 if 10 is not owned; if neither is owned, nothing is
                        // sent.
                        if (26 == GameManager.RunningScene)
                        {
                            if (GameManager.PlayerDataPool.IsHaveTitle(10))
                            {
                                GameManager.PlayerDataPool.m_nLastSceneTitle = m_MainPlayer.CurTitleId;
                                CG_CHANGE_TITLE_PAK changePak = new CG_CHANGE_TITLE_PAK();
                                changePak.data.TitleId = 10;
                                changePak.SendPacket();
                            }
                            else if (GameManager.PlayerDataPool.IsHaveTitle(11))
                            {
                                GameManager.PlayerDataPool.m_nLastSceneTitle = m_MainPlayer.CurTitleId;
                                CG_CHANGE_TITLE_PAK changePak = new CG_CHANGE_TITLE_PAK();
                                changePak.data.TitleId = 11;
                                changePak.SendPacket();
                            }
                        }
                        else
                        {
                            // In any other scene a saved title is restored once and the field
                            // reset to -1, so the restore is not sent again on the next entry.
                            if (GameManager.PlayerDataPool.m_nLastSceneTitle != -1)
                            {
                                CG_CHANGE_TITLE_PAK changePak = new CG_CHANGE_TITLE_PAK();
                                changePak.data.TitleId = GameManager.PlayerDataPool.m_nLastSceneTitle;
                                changePak.SendPacket();

                                GameManager.PlayerDataPool.m_nLastSceneTitle = -1;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a snare from a root prefab plus a child SnareObj model, and pools it under its server
    /// ID after Init succeeds.
    /// </summary>
    public static void CreateSnareObj(ObjSnare_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        GameObject obj = AssetManager.LoadObjAndBindToParent("Prefab/Model/SnareRoot", GameManager.CurActiveScene.CharRoot, initData.m_ServerID.ToString());
        if (null == obj)
        {
            return;
        }

        AssetManager.LoadObjAndBindToParent("Prefab/Model/SnareObj", obj.transform);

        Obj_Snare snare = Utils.TryAddComponent <Obj_Snare> (obj);
        if (snare != null && snare.Init(initData))
        {
            snare.CanLogic = true;

            AddPoolObj(snare.ServerID.ToString(), snare);
        }
    }

    /// <summary>
    /// Returns the camera on fakeparent itself, else the first Camera found under its parent
    /// (siblings included), else null so callers fall back to the scene's FakeCamera.
    /// </summary>
    private static Transform FindFakeObjCamera(Transform fakeparent)
    {        
        if(null==fakeparent)
        {
            return null;
        }
        
        Camera cam = fakeparent.GetComponent<Camera>();
        if(null!=cam)
        {
            return cam.transform ;
        }            
        
        Transform parent = fakeparent.parent;
        if(null==parent)
        {
            return null;            
        }
        cam = parent.GetComponentInChildren<Camera>();
        if(null!=cam)
        {
            return cam.transform ;
        }
        return null ;
    }

    /// <summary>
    /// Builds a preview model by fake object ID; it is never pooled, so server-ID lookups and
    /// RemoveAllObject do not touch it.
    /// </summary>
    public static Obj_Fake CreateFakeObj(int nFakeObjId, string szName = "", Transform parentTransform = null, int nLayer = 16, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null)
    {
        if (null == GameManager.CurActiveScene)
        {
            return null;
        }

        // With no parent given, the model goes under the scene's FakeObjModelRoot.
        if (null == parentTransform)
        {
            parentTransform = GameManager.CurActiveScene.FakeObjModelRoot;
        }

        // CleanGrid runs on the parent before the new model is loaded.
        parentTransform.gameObject.CleanGrid();

        // An empty szName falls back to the fake object ID as the GameObject name.
        GameObject npcObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/NpcRoot", parentTransform, string.IsNullOrEmpty(szName) ? nFakeObjId.ToString() : szName);
        if (null == npcObj)
        {
            return null;
        }

        Obj_Fake npc = Utils.TryAddComponent<Obj_Fake>(npcObj);

        if (null != npc && npc.Init(nFakeObjId, nLayer, delLoadOver))
        {
            // Uses a camera next to the parent when one exists; only when the shared FakeCamera is
            // used is it moved to the normal preview position.
            Transform camtr = FindFakeObjCamera(parentTransform);
            if(null==camtr)
            {
                camtr = GameManager.CurActiveScene.FakeCamera;
            }
            
            if (camtr == GameManager.CurActiveScene.FakeCamera)
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal);
            }

            npc.FakeCamera = camtr.GetComponent<Camera>();
            npc.CanLogic = true;

            return npc;
        }

        return null;
    }

    /// <summary>
    /// Variant that dresses the preview from avatar load info; the body model row must exist, and
    /// bDel set to false keeps the parent's current contents.
    /// </summary>
    public static Obj_Fake CreateFakeObj(int nFakeObjId, AvatarLoadInfo info, int nProfession, string szName = "", Transform parentTransform = null, int nLayer = 16, int nSexType = -1, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null ,bool bDel = true)
    {
        if (null == GameManager.CurActiveScene)
        {
            return null;
        }

        if (null == info)
        {
            return null;
        }

        // Only checked for existence; a missing body model row aborts before anything is loaded.
        Tab_CharModel chaModel = TableManager.GetCharModelByID(info.m_BodyId, 0);
        if (null == chaModel)
        {
            return null;
        }

        if (null == parentTransform)
        {
            parentTransform = GameManager.CurActiveScene.FakeObjModelRoot;
        }

        if (bDel)
        {
            parentTransform.gameObject.CleanGrid();
        }

        GameObject npcObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/NpcRoot", parentTransform, string.IsNullOrEmpty(szName) ? nFakeObjId.ToString() : szName);
        if (null == npcObj)
        {
            return null;
        }

        Obj_Fake npc = Utils.TryAddComponent<Obj_Fake>(npcObj);
        if (null != npc && npc.Init(nFakeObjId, info, nProfession, nSexType, nLayer, delLoadOver))
        {            
            Transform camtr = FindFakeObjCamera(parentTransform);
            if(null==camtr)
            {
                camtr = GameManager.CurActiveScene.FakeCamera;
            }
            
            if (camtr == GameManager.CurActiveScene.FakeCamera)
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal);
            }
            
            npc.FakeCamera = camtr.GetComponent<Camera>();
            npc.CanLogic = true;

            return npc;
        }

        return null;
    }

    /// <summary>
    /// Variant that copies its look from an existing character in the scene; a null objChar returns
    /// null before anything is loaded.
    /// </summary>
    public static Obj_Fake CreateFakeObj(int nFakeObjId, Obj_Char objChar, string szName = "", Transform parentTransform = null, int nLayer = 16, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null)
    {
        if (null == GameManager.CurActiveScene)
        {
            return null;
        }

        if (null == objChar)
        {
            return null;
        }

        if (null == parentTransform)
        {
            parentTransform = GameManager.CurActiveScene.FakeObjModelRoot;
        }

        parentTransform.gameObject.CleanGrid();

        GameObject npcObj = AssetManager.LoadObjAndBindToParent("Prefab/Model/NpcRoot", parentTransform, string.IsNullOrEmpty(szName) ? nFakeObjId.ToString() : szName);
        if (null == npcObj)
        {
            return null;
        }

        Obj_Fake npc = Utils.TryAddComponent<Obj_Fake>(npcObj);

        if (null != npc && npc.Init(nFakeObjId, objChar, nLayer, delLoadOver))
        {
            Transform camtr = FindFakeObjCamera(parentTransform);
            if(null==camtr)
            {
                camtr = GameManager.CurActiveScene.FakeCamera;
            }
            
            if (camtr == GameManager.CurActiveScene.FakeCamera)
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal);
            }
            
            npc.FakeCamera = camtr.GetComponent<Camera>();
            npc.CanLogic = true;

            return npc;
        }

        return null;
    }

    /// <summary>
    /// Passed straight to the scene, which does nothing here when there is no active scene.
    /// </summary>
    public static void DestroyFakeObj(string szName = "")
    {
        if (null != GameManager.CurActiveScene)
        {
            GameManager.CurActiveScene.DestroyFakeObj(szName);
        }
    }

    /// <summary>
    /// Dictionary.Add throws on a duplicate key; the exception is caught and logged, so the first
    /// object registered under a server ID stays in the pool.
    /// </summary>
    private static void AddPoolObj(string name, Obj obj)
    {
        try
        {
            m_ObjPools.Add(name, obj);

        }
        catch (Exception ex)
        {
            LogModule.ErrorLog("ObjManager AddPoolObj(" + name + "," + obj.ServerID.ToString() + " Error: " + ex.Message);
        }
    }

    /// <summary>
    /// The main player is checked first, because it is never stored in m_ObjPools.
    /// </summary>
    public static Obj FindObjInScene(int nServerID)
    {
        if (null != m_MainPlayer && m_MainPlayer.ServerID == nServerID)
        {
            return (Obj)m_MainPlayer;
        }

        if (m_ObjPools.ContainsKey(nServerID.ToString()))
        {
            return m_ObjPools[nServerID.ToString()];
        }

        return null;
    }

    public static Obj_Char FindObjCharInScene(int nServerID)
    {
        // Negative IDs are rejected up front; a pooled object that is not an Obj_Char yields null
        // through the as cast.
        if (nServerID < 0)
        {
            return null;
        }

        if (null != m_MainPlayer && m_MainPlayer.ServerID == nServerID)
        {
            return (Obj_Char)m_MainPlayer;
        }

        if (m_ObjPools.ContainsKey(nServerID.ToString()))
        {
            return m_ObjPools[nServerID.ToString()] as Obj_Char;
        }

        return null;
    }

    /// <summary>
    /// find npc
    /// </summary>
    public static Obj_Char FindObjCharInSceneByName(string szBaseAttrName, bool bIsAlive = true)
    {
        Obj_Char retObjChar = null;
        float distanceComp = 8f;

        foreach (KeyValuePair<string, Obj> kvp in m_ObjPools)
        {
            Obj_Char objChar = kvp.Value as Obj_Char;

            if (null != objChar && objChar.ObjType == OBJ_TYPE.OBJ_NPC && objChar.RoleName == szBaseAttrName)
            {
                // Dead NPCs are skipped only when bIsAlive is true.
                if (bIsAlive && objChar.Die)
                {
                    continue;
                }

                REPUTATION_TYPE reputionType = Reputation.GetObjReputionType(objChar);
                if (reputionType == REPUTATION_TYPE.REPUTATION_INVALID || reputionType == REPUTATION_TYPE.REPUTATION_NEUTRAL)
                {
                    return objChar;
                }

                // A non-neutral match with no main player ends the search with null, even if a
                // later NPC would qualify.
                if (null == m_MainPlayer)
                {
                    return null;
                }

                Vector3 mainPos = m_MainPlayer.Position;
                float distance = Mathf.Abs(Vector3.Distance(mainPos, objChar.Position));
                // The check is inclusive and tightens the radius: with matches at 6 and then 3
                // units, 6 ≤ 8 is taken first, then 3 ≤ 6 replaces it, and a later one at 7 is
                // skipped.
                if (distance - distanceComp <= 0)
                {
                    distanceComp = distance;
                    retObjChar = objChar;
                }
            }
        }

        return retObjChar;
    }


    /// <summary>
    /// A linear scan of the pool that returns the first collect object with a matching CollectId;
    /// -1 is treated as "no ID".
    /// </summary>
    public static Obj_Collect FindCollectById(int collectid)
    {
        if (collectid == -1)
        {
            return null;
        }

        foreach (KeyValuePair<string, Obj> kvp in m_ObjPools)
        {
            if (kvp.Value.ObjType == OBJ_TYPE.OBJ_COLLECT)
            {
                Obj_Collect collect = (kvp.Value as Obj_Collect);

                if (null != collect && collect.CollectId == collectid)
                {
                    return collect;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Looks only at OBJ_PLAYER entries, so zombie players and the main player are never returned;
    /// ulong.MaxValue means "no GUID".
    /// </summary>
    public static Obj_Player FindOtherPlayerInScene(ulong guid)
    {
        if (guid == ulong.MaxValue)
        {
            return null;
        }

        foreach (KeyValuePair<string, Obj> kvp in m_ObjPools)
        {
            if (kvp.Value.ObjType == OBJ_TYPE.OBJ_PLAYER)
            {
                Obj_Player player = kvp.Value as Obj_Player;
                if (null != player && player.GUID == guid)
                {
                    return player;
                }
            }
        }

        return null;
    }

    public static bool IsObjExist(int nServerID)
    {
        return m_ObjPools.ContainsKey(nServerID.ToString());
    }

    /// <summary>
    /// Returns true whenever the key existed. A live object goes through the full removal; an entry
    /// with no object behind it just has its key dropped.
    /// </summary>
    public static bool RemoveObj(int nServerID)
    {
        if (m_ObjPools.ContainsKey(nServerID.ToString()))
        {
            Obj obj = FindObjInScene(nServerID);
            if (null != obj)
            {
                ReomoveObjInScene(obj.gameObject, false);
            }
            else
            {
                m_ObjPools.Remove(nServerID.ToString());
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Removes the object from the pool and from either visibility list, then rebalances, so a
    /// hidden player can become visible in the freed slot.
    /// </summary>
    public static bool ReomoveObjInScene(GameObject removeObject, bool isDelete = false)
    {
        if (null == removeObject)
        {
            return false;
        }

        Obj obj = removeObject.GetComponent<Obj>();
        if (null != obj)
        {
            m_ObjPools.Remove(obj.ServerID.ToString());

            // Each list is searched for one matching entry only; the break also avoids indexing
            // after the list has shrunk.
            for (int i = 0; i < ObjOtherPlayerHideList.Count; i++)
            {
                if (ObjOtherPlayerHideList[i].m_serverID == obj.ServerID.ToString())
                {
                    ObjOtherPlayerHideList.Remove(ObjOtherPlayerHideList[i]);
                    break;
                }
            }
            for (int i = 0; i < ObjOtherPlayerShowList.Count; i++)
            {
                if (ObjOtherPlayerShowList[i].m_serverID == obj.ServerID.ToString())
                {
                    ObjOtherPlayerShowList.Remove(ObjOtherPlayerShowList[i]);
                    break;
                }
            }

            // Runs before the GameObject is destroyed, and touches only pooled players.
            UpdateHidePlayers();

            Obj_Char objChar = obj as Obj_Char;
            if (null != objChar)
            {
                //release head info prefab
                AssetManager.UnLoadHeadInfoPrefab(objChar.HeadInfo);
            }

            // Destroyed immediately rather than at the end of the frame, so the object is already
            // gone when this returns.
            GameObject.DestroyImmediate(removeObject);
            return true;
        }

        return false;
    }

    /// <summary>
    /// 在跳转到新地图前，将本地图全部删除，之后准备接受别人发起的跳转服务器的协议
    /// </summary>
    public static void RemoveAllObject(bool bRemoveMainPlayer = false, bool bUseFadeOut = true)
    {
        ObjOtherPlayerHideList.Clear();
        ObjOtherPlayerShowList.Clear();

        foreach (KeyValuePair<string, Obj> kvp in m_ObjPools)
        {
            if (null != kvp.Value && null != kvp.Value.gameObject)
            {
                // Destroy is deferred to the end of the frame; the dictionary is cleared after the
                // loop, because clearing it while enumerating would throw.
                GameObject.Destroy(kvp.Value.gameObject);
            }
        }

        m_ObjPools.Clear();

        if (bRemoveMainPlayer && null != m_MainPlayer)
        {
            GameObject.Destroy(m_MainPlayer.gameObject);
        }
    }

    /// <summary>
    /// Clears all bookkeeping without destroying any GameObject, so the scene objects remain but
    /// can no longer be found by ID.
    /// </summary>
    public static void CleanPools()
    {
        ObjOtherPlayerHideList.Clear();
        ObjOtherPlayerShowList.Clear();
        m_ObjPools.Clear();
    }

    //不要同步自己
    public static void SyncObjectPosition(int nServerId, int nPosX, int nPosZ)
    {
        // Updates from the main player's own ID are ignored, and nothing is synced before a main
        // player exists.
        if (null == m_MainPlayer || m_MainPlayer.ServerID == nServerId)
        {
            return;
        }

        // Server coordinates come in hundredths of a unit: nPosX 12345 becomes 123.45; the
        // server's Z value becomes the world Z below.
        float fPosX = nPosX / 100f;
        float fPosY = nPosZ / 100f;

        Obj_Char objChar = FindObjCharInScene(nServerId);
        if (null != objChar)
        {
            Vector3 targetPos = new Vector3(fPosX, objChar.gameObject.transform.position.y, fPosY);
            // Height is taken from the terrain at the target X/Z, not from the server.
            targetPos.y = Games.Scene.ActiveSceneLogic.GetTerrainHeight(targetPos);

            // Non-players always snap; another player snaps only when more than 5 units off, and
            // otherwise moves there with MoveTo.
            if (Vector3.Distance(targetPos, objChar.Position) > 5.0f ||
                objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
            {
                objChar.Position = targetPos;
            }
            else
            {
                objChar.MoveTo(targetPos, null, 0.5f);
            }
        }
    }

    /// <summary>
    /// Teleports a character type to X/Z. The nav agent is destroyed before the move and rebuilt
    /// afterwards by InitNavAgent, so the agent starts fresh at the new spot.
    /// </summary>
    public static void ForceSetObjPos(int nServerID, float fX, float fZ)
    {
        Obj obj = ObjManager.FindObjInScene(nServerID);
        if (obj != null)
        {
            if (obj.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER
                || obj.ObjType == OBJ_TYPE.OBJ_PLAYER
                || obj.ObjType == OBJ_TYPE.OBJ_ZOMBIE_PLAYER
                || obj.ObjType == OBJ_TYPE.OBJ_FELLOW
                || obj.ObjType == OBJ_TYPE.OBJ_NPC)
            {
                Obj_Char objChar = obj as Obj_Char;
                Vector3 vecPos = new Vector3(fX, 0.0f, fZ);

                if (objChar.NavAgent != null)
                {
                    GameObject.DestroyImmediate(objChar.NavAgent);
                    objChar.NavAgent = null;
                }

                // Ground characters land on the terrain; flying ones use the nav-mesh fly position
                // instead.
                Vector3 targetPos = Games.Scene.ActiveSceneLogic.GetTerrainPosition(vecPos);
                if (objChar.IsFly)
                {
                    targetPos = Games.Scene.ActiveSceneLogic.GetNavMeshFlyPosition(vecPos);
                    if (objChar.NavAgent)
                    {
                        objChar.NavAgent.baseOffset = objChar.FlyHeight;
                    }
                }

                objChar.Position = targetPos;

                if (objChar.NavAgent == null)
                {
                    objChar.InitNavAgent();
                }
            }
        }
    }

    /// <summary>
    /// Adds a newly created other player to the visible-count limit unless one of the exemptions
    /// below applies; exempt players are never placed in either list.
    /// </summary>
    public static void TestOtherPlayerVisible(Obj_Player curPlayer, string resPath, Obj_Init_Data initData)
    {
        if (null == curPlayer)
        {
            return;
        }

        // Team members, story-bound players, the lover and scenes that disable hiding are all
        // exempt.
        if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.IsTeamMem(curPlayer.GUID))
        {
            return;
        }

        if (IsOtherPlayerBindMainPlayer(curPlayer)) // 绑定剧情的玩家永远显示
        {
            return;
        }

        if (GameManager.PlayerDataPool.LoverGuid != 0
            &&GameManager.PlayerDataPool.LoverGuid==curPlayer.GUID)
        {
            return;
        }
        
        if(null!=GameManager.CurActiveScene && GameManager.CurActiveScene.IsDiableHidePlayerModel())
        {
            return ;
        }

        if(null!=curPlayer
            &&null!=ObjManager.ObjOtherPlayerShowList)
        {
            Obj_HidePlayerData hideData = new Obj_HidePlayerData(curPlayer.ServerID.ToString(), curPlayer.GetVisibleValue());
            hideData.ResPath = resPath;
            hideData.InitData = initData;
            // Appended last, so if the limit is already reached, UpdateHidePlayers hides this
            // newest player straight away.
            ObjManager.ObjOtherPlayerShowList.Add(hideData);

            UpdateHidePlayers();
        }
    }

    /// <summary>
    /// Drops team members from the hide list; --i keeps the index on the entry that shifted into
    /// slot i. Only the list entry is removed, and the model flag is not changed here.
    /// </summary>
    public static void UpdateTeamMemberPlayerShow()
    {
        //team player
        for (int i = 0; i < ObjOtherPlayerHideList.Count; i++)
        {
            Obj_HidePlayerData data = ObjOtherPlayerHideList[i];
            if (null != data && m_ObjPools.ContainsKey(data.m_serverID))
            {
                Obj_Player curPlayer = m_ObjPools[data.m_serverID] as Obj_Player;
                if (null != curPlayer && GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.IsTeamMem(curPlayer.GUID))
                {
                    ObjOtherPlayerHideList.RemoveAt(i);
                    --i;
                }
            }
        }
    }

    public static void UpdateMarryPlayerShow()
    {
        //marry player
        ulong guid = GameManager.PlayerDataPool.LoverGuid;
        // A lover GUID of 0 means there is no lover, so nothing is scanned.
        if (guid == 0)
        {
            return;
        }
        for (int i = 0; i < ObjOtherPlayerHideList.Count; i++)
        {
            Obj_HidePlayerData data = ObjOtherPlayerHideList[i];
            if (null != data && m_ObjPools.ContainsKey(data.m_serverID))
            {
                Obj_Player curPlayer = m_ObjPools[data.m_serverID] as Obj_Player;
                if (null != curPlayer && curPlayer.GUID == guid)
                {
                    ObjOtherPlayerHideList.RemoveAt(i);
                    --i;
                }
            }
        }
    }

    /// <summary>
    /// Handles players that become story-bound to the main player. Each newly seen bind ID forces
    /// that player visible and removes its entry from both lists, so it stops counting toward the
    /// limit. IDs no longer bound are then forgotten.
    /// </summary>
    public static void UpdateOneBindPlayerShow()
    {
        if (null == MainPlayer)
        {
            return;
        }

        if (null == OneBindSysList)
        {
            return;
        }

        List<int> newOneBindIdList = MainPlayer.GetAllOneBindId();
        if (null == newOneBindIdList)
        {
            return;
        }

        foreach(int id in newOneBindIdList)
        {
            // Only IDs not seen before are handled, so an already-bound player is not processed
            // again on every call.
            if(!OneBindSysList.Contains(id))
            {
                OneBindSysList.Add(id);

                foreach (var i in ObjOtherPlayerShowList)
                {
                    // Bind IDs are compared as server IDs by their decimal string form.
                    if (i.m_serverID.Equals(id.ToString()))
                    {
                        if (m_ObjPools.ContainsKey(i.m_serverID))
                        {
                            Obj_Player finded = m_ObjPools[i.m_serverID] as Obj_Player;
                            if (null != finded)
                            {
                                finded.SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_SCENEHIDE, true);
                                UpdatePlayerFellowOnVisibleChange();
                            }
                            // The break right after Remove is required, because changing a list
                            // while a foreach walks it throws.
                            ObjOtherPlayerShowList.Remove(i);
                            break;
                        }
                    }
                }

                foreach (var i in ObjOtherPlayerHideList)
                {
                    if (i.m_serverID.Equals(id.ToString()) )
                    {
                        if (m_ObjPools.ContainsKey(i.m_serverID))
                        {
                            Obj_Player finded = m_ObjPools[i.m_serverID] as Obj_Player;
                            if (null != finded)
                            {
                                finded.SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_SCENEHIDE, true);
                                UpdatePlayerFellowOnVisibleChange();
                            }
                            ObjOtherPlayerHideList.Remove(i);
                            break;
                        }
                    }
                }
            }
        }


        // Stale IDs are collected first and removed afterwards, since OneBindSysList is being
        // enumerated.
        List<int> removeIdList = new List<int>();
        removeIdList.Clear();
        foreach(int id in OneBindSysList)
        {
            if(!newOneBindIdList.Contains(id))
            {
                removeIdList.Add(id);
            }
        }

        foreach(int id in removeIdList)
        {
            OneBindSysList.Remove(id);
        }
    }

    /// <summary>
    /// Moves players between the two lists so the show list matches SystemShowOtherPlayerCount.
    /// Example, limit 10: a show list of 13 hides its last 3 entries; a show list of 7 with 5
    /// hidden shows min(3, 5) = 3 from the front of the hide list.
    /// </summary>
    public static void UpdateHidePlayers()
    {
        if (ObjOtherPlayerShowList.Count > PlayerPreferenceData.SystemShowOtherPlayerCount)
        {
            int hideCount = ObjOtherPlayerShowList.Count - PlayerPreferenceData.SystemShowOtherPlayerCount;
            hideCount = hideCount > ObjOtherPlayerShowList.Count ? ObjOtherPlayerShowList.Count : hideCount;

            for (int i = 0; i < hideCount; i++)
            {
                //最后出现的最先被隐藏
                var hidePlayerData = ObjOtherPlayerShowList[ObjOtherPlayerShowList.Count - 1];
                ObjOtherPlayerShowList.RemoveAt(ObjOtherPlayerShowList.Count - 1);

                // An entry whose object is no longer pooled is discarded from both lists, yet
                // still counts as one step of the loop.
                if (!m_ObjPools.ContainsKey(hidePlayerData.m_serverID))
                {
                    continue;
                }

                Obj_Player hidePlayer = m_ObjPools[hidePlayerData.m_serverID] as Obj_Player;
                ObjOtherPlayerHideList.Add(hidePlayerData);

                if (null != hidePlayer)
                {
                    hidePlayer.SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_SCENEHIDE, false);
                    // Fellows are refreshed after each change, so they follow their owner's
                    // visibility.
                    UpdatePlayerFellowOnVisibleChange();
                }
            }
        }
        else
        {
            int ShowCount = PlayerPreferenceData.SystemShowOtherPlayerCount - ObjOtherPlayerShowList.Count;
            ShowCount = ShowCount > ObjOtherPlayerHideList.Count ? ObjOtherPlayerHideList.Count : ShowCount;

            for (int i = 0; i < ShowCount; i++)
            {
                //最先消失的最先显示
                var showPlayerData = ObjOtherPlayerHideList[0];
                ObjOtherPlayerHideList.RemoveAt(0);

                // Same rule as above: an entry with no pooled object is dropped and still uses up
                // a step.
                if (!m_ObjPools.ContainsKey(showPlayerData.m_serverID))
                {
                    continue;
                }

                Obj_Player showPlayer = m_ObjPools[showPlayerData.m_serverID] as Obj_Player;
                ObjOtherPlayerShowList.Add(showPlayerData);

                if (null != showPlayer)
                {
                    showPlayer.SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_SCENEHIDE, true);
                    UpdatePlayerFellowOnVisibleChange();
                }
            }
        }
    }

    /// <summary>
    /// A linear scan comparing the player's server ID string; a null player always returns false.
    /// </summary>
    public static bool IsPlayerInHideList(Obj_Player player)
    {
        for (int i = 0; i < ObjOtherPlayerHideList.Count; i++)
        {
            var hidePlayerData = ObjOtherPlayerHideList[i];

            if (null != player)
            {
                if (player.ServerID.ToString() == hidePlayerData.m_serverID)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// With no main player, no other player counts as bound.
    /// </summary>
    private static bool IsOtherPlayerBindMainPlayer(Obj_Player otherPlayer)
    {
        if (null == MainPlayer)
        {
            return false;
        }

        return MainPlayer.IsOneBindSys(otherPlayer);
    }

    /// <summary>
    /// Every pooled fellow re-checks its owner; this costs a full pool scan on each visibility
    /// change.
    /// </summary>
    public static void UpdatePlayerFellowOnVisibleChange()
    {
        foreach(KeyValuePair<string,Games.LogicObj.Obj> kvp in m_ObjPools)
        {
            if(kvp.Value.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_FELLOW)
            {
                Obj_Fellow fellow = kvp.Value as Obj_Fellow;
                if(null != fellow)
                {
                    fellow.UpdateVisibleByOwner();
                }
            }
        }
    }
}
