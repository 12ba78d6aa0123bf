using System;
using UnityEngine;
using Games.Table;
using Games.Scene;
using System.Collections;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;
using Games.LogicObj;

namespace Games.LogicObj
{
	public partial class Obj_MainPlayer :Obj_Player 
	{
		#region const
		private const float m_fSyncPosTimeInterval = 0.2f;
        private const int   c_ChatRoomRequestInfoCoolDown = 10;
        private const int   c_ChatRoomRequestListCoolDown = 25;
        private const int   c_FamilyRequestCoolDown = 30;
        private const int   c_GuildRequestCoolDown = 5;
        private const int   c_LiveShowRequestCoolDown = 5;
        private const float mFishCD = 2f;
        private const int   c_SwordTeamRequestCoolDown = 30;
		#endregion
		
		#region Attr&Comp
        // Core Comp
        ThirdPersonController                   m_Thirdcontroller;
        CameraController                        m_CameraController;
        UnityEngine.CapsuleCollider             m_MainPlayerCollider;
		
        // State
        bool                                    m_bFirstUpdate = true;

		// 记录 同步坐标 相关
		static int                              m_behivorSyncCounter = 0;
		float                                   m_fLastSyncPosTime = 0.0f;
        Vector3                                 m_fLastSyncPos = new Vector3(0.0f,0.0f,0.0f);

        Obj_Char                                m_selectTarget;
		
		
		// 尝试重新连接
        float m_connectCheckTimer = 0.0f;
        int m_connectCheckCount = 0;

        bool m_bInCutscene = false;
        bool m_bFirstCutscenePlay = false;
        int m_LastLevel = 0;
        Games.Item.Item mOldItem = null;
        Games.Item.Item mNewItem = null;
        ulong m_ReqWildSceneDuelGuid = ulong.MaxValue;
        float m_fTipsAttrChangeTime = 0.0f;
        int m_nFlyIdleCount = 0;
        List<int> m_nMisFlyIdelMountID = new List<int>();
        bool m_bOpenChangeSceneAnim = false;
        int m_YaoShouTuXiEntryNpc = -1;
        int m_RecommandActId = -1;
        int m_RecommandActCount = 0;
        int m_nSceneID = 0;
        int m_WeaponDataID = 0;
        int m_WeaponEffectGem = 0;
        int m_StaminaCountDown = 0;
        bool m_bIsPvPAudience = false;
        Vector3 m_DiePos = default(Vector3);
        List<DelWaitLeaveTransStone> m_DelWaitLeaveTransStoneList = new List<DelWaitLeaveTransStone>();
        List<object> m_WaitLeaveTransStoneParam = new List<object>();
        float m_MpCoolDownCd = 0.0f;
        float m_HpCoolDownCd = 0.0f;
        int m_AiChooseSuitHpDrugId = -1;
        int m_AiChooseSuitMpDrugId = -1;
        float m_fAutoLastSkillEndTime = 0.0f;
        bool m_bIsPointAutoFinghtGoBack = false;
        float m_NavigationX = 0.0f;
        float m_NavigationZ = 0.0f;
        int m_NavigationLastTime = 0;
        bool m_bNeedRequestChatRoomInfo = true;
        bool m_bNeedRequestChatRoomList = true;
        int m_curUseSkillExId = -1;
        int m_nUseIndexForAutoSkill = -1;
        int m_nUseIndexForAutoSkillId = -1;
        bool m_bNeedRequestFamilyInfo = true;
        bool m_bNeedRequestFamilyList = true;
        bool m_bNeedRequestGuildInfo = true;
        bool m_bNeedRequestGuildList = true;
        bool m_bNeedRequestGuildWarInfo = true;
        bool m_bShowGuildNewReserveFlag = false;
        ulong m_CacheChangeMasterGuid = ulong.MaxValue;
        ulong m_CacheJoinGuildGuid = ulong.MaxValue;
        ulong m_approverGuid = ulong.MaxValue;
        int m_jobID = -1;
        ulong nDigUpTheHatchet_targetGuid = ulong.MaxValue;
        string strDigUpTheHatchet_targetName = string.Empty;
        int nGuildWarChangeLineIndex = -1;
        public static int s_WillChangeGuildWarLine = -1;
        public bool m_bNeedRequestLiveShowInfo = true;
        int _liveShowPresentTableID = 0;
        bool m_bIsCollecting = false;
        int m_nCollectObjId = -1;
        bool m_bIsHandFish = false;
        float mLastCollectTime = 0.0f;
        float mLastFishTime = 0.0f;
        int mCurCollectType = -1;
        ulong m_ReqDelRelationGuid = ulong.MaxValue;
        int m_outsideShowSpacePanelTeamNum = -1;
        bool m_outsideShowSpacePanelIsTeamLeader = false;
        bool m_bNeedRequestSwordTeamInfo = true;
        bool m_bNeedRequestSwordTeamList = true;
		#endregion

        public Obj_MainPlayer()
        {
            m_ObjType = OBJ_TYPE.OBJ_MAIN_PLAYER;
        }
		
		#region Interface
        void InitMainPlayerCollider()
        {
            m_MainPlayerCollider = this.GetComponent<CapsuleCollider>();
        }

		public override bool Init(Obj_Init_Data initData)
		{
			base.Init (initData);
			Utils.TryAddComponent<PinchRecognizer>(gameObject);
			m_Thirdcontroller = Utils.TryAddComponent<ThirdPersonController>(gameObject);
			m_CameraController = Utils.TryAddComponent<CameraController>(gameObject);
			
            if (null == SkillCameraLogic.Instance())
            {
                AssetManager.LoadObjAndBindToParent("Prefab/Logic/SkillCameraRoot", gameObject.transform, null);
            }

			if( initData != null )
			{
				m_bIsPvPAudience = initData.m_bIsPvPAudience;
				ChangeCameraTrackForPvPAudience();
			}

			ResetConnectState();
			return true;
		}

		private Transform m_tmpTrackTransform = null;
		private void ChangeCameraTrackForPvPAudience()
		{
			if( m_bIsPvPAudience )
			{
				if( GameManager.CurActiveScene != null && GameManager.CurActiveScene.CharRoot != null && GameManager.RunningScene == 23 )
				{
					if( m_tmpTrackTransform == null )
					{
						GameObject obj = AssetManager.LoadObjAndBindToParent("Prefab/Logic/EmptyGameObj", GameManager.CurActiveScene.CharRoot, null);
						if( obj != null )
							m_tmpTrackTransform = obj.transform;
					}

					if( m_tmpTrackTransform != null )
					{
						Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
						if (sceneClass != null)
							m_tmpTrackTransform.localPosition = ActiveSceneLogic.GetNavMeshFlyPosition(new Vector3(sceneClass.EntryX, 0, sceneClass.EntryZ));

						if( m_CameraController != null )
							m_CameraController.SetTrackTransform(m_tmpTrackTransform);
					}
				}
			}
			else
			{
				if( m_CameraController != null )
					m_CameraController.SetTrackTransform(ObjTransform);
			}
		}
		public ThirdPersonController Thirdcontroller
		{
			get { return m_Thirdcontroller; }
		}
	
		public CameraController CameraController
		{
			get { return m_CameraController;}
		}

		void Start()
		{
			StartCoroutine(UpdatePerSceond());
			StartCoroutine(UpdatePerMinute());
            StartCoroutine(GCAfterMainPlayerCreate());

			InitAutoInfo();

            InitMainPlayerCollider();

            m_RecommandActId = GetRecommandActId();
            StartCoroutine(UpdateRecommand());

            m_fLastRequestTeleportInSceneTime = Time.time;
        }

        IEnumerator GCAfterMainPlayerCreate()
        {
            yield return new WaitForSeconds(3);
            if (GameManager.RunningScene != 95)
            {
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
            }
        }
		
        public void Update()
        {
            if (!IsNeedPlayEnterCutscene())
            {
                if (m_bFirstUpdate)
                {
                    if (GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID == -1)
                    {
                        m_bFirstUpdate = false;
                        GameManager.ShowGameSceneLoadingWindow(false);
                    }
                }

            }
            else
            {
                if (m_bFirstCutscenePlay)
                {
                    if (m_bFirstUpdate)
                    {
                        if (GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID == -1)
                        {
                            m_bFirstUpdate = false;

                            GameManager.ShowGameSceneLoadingWindow(false);
                        }
                    }
                }
            }
			
			base.Update();
			
			UpdatePlayHit();
            UpdateChangeSceneAnim();

			CheckPkLiveShowViewerUI();
        }

		void CheckPkLiveShowViewerUI()
		{
			if (!m_bIsPvPAudience || GameManager.RunningScene != 23)
			{
				return;
			}
			if (UIControllerBase<LiveShowDuelViewLogic>.Instance() != null)
			{
				UIControllerBase<LiveShowDuelViewLogic>.Instance().CheckShouldOpenAgain();
			}
		}

        public void LateUpdate()
        {
            base.LateUpdate();
            UpdateCameraController();
        }
        
        public void FixedUpdate()
        {
            base.FixedUpdate();

			if ( BindParent <= 0 && TeamBindParent <= 0 )
			{
				if (Time.time - m_fLastSyncPosTime > m_fSyncPosTimeInterval)
				{
					SyncPosToServer();
				}
			}
			
			UpdateTeamFormation();
			
			UpdateAutoCombat();
			
			UpdateSkillCDTime();

			UpdatePointAutoFight();

			FixedUpdateFlyVolume();

			UpdateStep();

			AutoUseDarg();

			UpdateTipsAttrChange();
        }

        void UpdateCameraController()
        {
            if (m_CameraController)
            {
                m_CameraController.UpdateCamera();
            }
        }

        private IEnumerator UpdatePerSceond()
        {
            while (true)
            {
                yield return new WaitForSeconds(1);

                GameManager.PlayerDataPool.Tick_PerSecond();
                UpdateAutoTeam(); // 自动组队，自动接受入队邀请

                if(!PlatformHelper.IsEnableDebugMode())
                    CheckConnectState();
				
				if(GameManager.BlockSceneManager != null)
				{
					AssetLoader.Instance.StartCoroutine(GameManager.BlockSceneManager.UpdateLoadSceneBlock(Position));
					GameManager.BlockSceneManager.UpdateUnLoadSceneBlock();
				}
                GameManager.ServerAnsiTime++;
            }
        }
		
		private IEnumerator UpdatePerMinute()
		{
			while(true)
			{
                yield return new WaitForSeconds(60);

                if (GameManager.PlayerDataPool.IsOpenAutoCombat)
                {
                    Resources.UnloadUnusedAssets();
                }

                AppScoreData.UpdateScoreTip();
			    if( GlobeVar._GameConfig.m_OpenGetInfo )
                {
					if( (m_behivorSyncCounter % 5) == 0 )
					{
						m_behivorSyncCounter = 1;
						CG_CLIENT_BEHAVIOR_PAK pak = new CG_CLIENT_BEHAVIOR_PAK();
						pak.data.type = (int)CLIENT_BEHAVIOR.CLIENT_BEHAVIOR_SYSINFO;
                        ProtobufPacket.SYSTEMINFO sysInfo = new ProtobufPacket.SYSTEMINFO();
                        sysInfo.deviceModel = SystemInfo.deviceModel;
                        sysInfo.deviceName = SystemInfo.deviceName;
                        sysInfo.deviceType =  (int)SystemInfo.deviceType;
                        sysInfo.deviceUDID = SystemInfo.deviceUniqueIdentifier;
                        sysInfo.gDeviceID = SystemInfo.graphicsDeviceID;
                        sysInfo.gDeviceName = SystemInfo.graphicsDeviceName;
                        sysInfo.gDeviceType = (int)SystemInfo.graphicsDeviceType;
                        sysInfo.gDeviceVendor = SystemInfo.graphicsDeviceVendor;
                        sysInfo.gDeviceVendorID = SystemInfo.graphicsDeviceVendorID;
                        sysInfo.gDeviceVersion = SystemInfo.graphicsDeviceVersion;
                        sysInfo.gMemorySize = SystemInfo.graphicsMemorySize;
                        sysInfo.gMultiThreaded = SystemInfo.graphicsMultiThreaded;
                        sysInfo.gShaderLevel = SystemInfo.graphicsShaderLevel;
                        sysInfo.maxTextureSize = SystemInfo.maxTextureSize;
                        sysInfo.npotSuopported = (int)SystemInfo.npotSupport;
                        sysInfo.osName = SystemInfo.operatingSystem;
                        sysInfo.processorCount = SystemInfo.processorCount;
                        sysInfo.processorFreq = SystemInfo.processorFrequency;
                        sysInfo.processorName = SystemInfo.processorType;
                        sysInfo.systemMemSize = SystemInfo.systemMemorySize;
						
						sysInfo.platform = (int)CLIENT_PLATFORM.CLIENT_PLATFORM_UNKNOW;
#if UNITY_ANDROID
						sysInfo.platform = (int)CLIENT_PLATFORM.CLIENT_PLATFORM_ANDROID;
#elif UNITY_IPHONE
						sysInfo.platform = (int)CLIENT_PLATFORM.CLIENT_PLATFORM_IPHONE;
#endif
						pak.data.info = sysInfo;
						
						pak.SendPacket();
					}
					else
						m_behivorSyncCounter++;
				}
			}
		}
		
		public override string GetNameBoardColor()
		{
			string retcolor = "[FFFFFF]";
			
			if( null != GameManager.CurActiveScene && false == GameManager.CurActiveScene.IsCopyScene() )
			{
				if( 1 == PkState )
					retcolor = "[FFB359]";
				
				if( PkValue > 0 )
					retcolor = GetColorByPkVaule();
			}
			
			return retcolor;
		}
        
		#endregion
		
		#region event
		public void OnPlayerLogin()
		{
		}
		
		public void ClearPlayerAttrCache()
		{
			if( null != GameManager.PlayerDataPool.CreateMainPlayerCache )
				GameManager.PlayerDataPool.CreateMainPlayerCache.CleanUp();
		}
		
		public void OnPlayerEnterScene()
		{
			// 进入地图后,卸载资源
			Resources.UnloadUnusedAssets();

            if (null != SkillBarController.Instance() && ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                SkillBarController.Instance().ResetMountButton();
            }
		}
		
		public void OnPlayerLeaveScene()
		{
		}
		
		public void OnPlayerEnterPlaneScene()
		{
			Vector3 newPos = new Vector3(GameManager.PlayerDataPool.CreateMainPlayerCache.m_fX, 0f, 
            	GameManager.PlayerDataPool.CreateMainPlayerCache.m_fZ);
			ObjManager.ForceSetObjPos(ServerID, newPos.x, newPos.z);
			m_fLastSyncPos = Position;
			
            GameManager.PlayerDataPool.CreateMainPlayerCache.CleanUp();
		}

		public void OnPlayerEnterSeamlessScene(bool bForceSetPos)
		{
			if(bForceSetPos)
			{
				Vector3 newPos = new Vector3(GameManager.PlayerDataPool.CreateMainPlayerCache.m_fX, 0f, 
				                             GameManager.PlayerDataPool.CreateMainPlayerCache.m_fZ);
				ObjManager.ForceSetObjPos(ServerID, newPos.x, newPos.z);
				m_fLastSyncPos = Position;
			}
			
			GameManager.PlayerDataPool.CreateMainPlayerCache.CleanUp();
		}
		#endregion

		
		
		#region MainPlayer Operate
		
		public bool IsCanOperate_Move()
		{
			if (Die)
            {
                return false;
            }

            if (GameManager.LoadingScene)
            {
                return false;
            }

            if (CurObjAnimState == OBJ_ANIMSTATE.STATE_ATTACKDOWN)
            {
                return false;
            }

			if ( !InteractCanReceiveMove() )
			{
				return false;
			}

			if ( IsHaveDisableMoveImpact() )
			{
				return false;
			}

			if ( null != m_SkillLogic && m_SkillLogic.IsUsingSkill && null != m_SkillLogic.CurSkillBaseData
			    && 1 == m_SkillLogic.CurSkillBaseData.IsDisableMove && 1 != m_SkillLogic.CurSkillBaseData.IsBreakByMove )
			{
				return false;
			}
			
			if ( IsLanding() )
			{
				return false;
			}
			
			if( IsBindGuest() )
			{
				return false;
			}
			
			if( ( TeamBindParent != -1) )
			{
				return false;
			}
			
			if(null != m_CameraController)
			{
				if(m_CameraController.IsPlayingStartAnimation() || m_CameraController.IsPlayingEndAnimation())
				{
					return false;
				}
			}
			
			return true;
		}

		public Vector3 LastSyncPos
		{
			get {return m_fLastSyncPos;}
			set {m_fLastSyncPos = value;}
		}
			
		void SyncPosToServer()
		{
			bool bIsMoving = (m_fLastSyncPosTime > 0.0f);
			m_fLastSyncPosTime = Time.time;

			if (Vector3.Distance(m_fLastSyncPos, this.ObjTransform.position) < 0.1f)
				return ;
			
			m_fLastSyncPos = ObjTransform.position;
			
			CG_MOVE_PAK paket = new CG_MOVE_PAK();
			
			paket.data.posx = ObjTransform.position.x;
			paket.data.posz = ObjTransform.position.z;
			paket.data.ismoving = bIsMoving ? (int)EMOVE_MOVING.k_YesMove : (int)EMOVE_MOVING.k_NoMove;
			
			if(IsFly)
				paket.data.height = FlyHeight;
			
			paket.SendPacket();
		}

		

		public Obj_Char SelectTarget 
		{
			get {return m_selectTarget;}
			set {m_selectTarget = value;}
		}

		public void OnSelectTarget(GameObject targetObj, bool isMoveAgainSelect = true)
		{
			if( null != targetObj && Die )
				return ; // 死亡后不能不能旋转头像

            if (null != m_selectTarget && m_selectTarget.gameObject == targetObj)
            {
                if (isMoveAgainSelect && ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsCanOperate_Move())
                {
                    Obj_Char targetObjChar = targetObj.GetComponent<Obj_Char>();
                    if (null != targetObjChar && targetObjChar.IsBindGuest())
                    {
                        int bindParentID = targetObjChar.BindParent;
                        targetObjChar = ObjManager.FindObjCharInScene(bindParentID);
                    }
                    if (targetObjChar != null && GameManager.AutoSearch != null)
                    {
                        if (IsFly || targetObjChar.IsFly)
                        {
                            AutoSearchPoint autoSearchPoint = new AutoSearchPoint(GameManager.RunningScene, targetObjChar.Position.x, targetObjChar.Position.z, targetObjChar.IsFly, targetObjChar.FlyHeight);
                            GameManager.AutoSearch.BuildPath(autoSearchPoint);
                            if (GameManager.AutoSearch.Path != null)
                            {
                                GameManager.AutoSearch.Path.AutoSearchTargetObj = targetObj;
                            }
                        }
                        else
                        {
                            ObjManager.MainPlayer.MoveTo(targetObj.transform.position, targetObj);
                            ObjManager.MainPlayer.FaceTo(targetObj.transform.position); // 重复点击自动面朝
                        }
                    }
                    else
                    {
                        ObjManager.MainPlayer.MoveTo(targetObj.transform.position, targetObj);
                        ObjManager.MainPlayer.FaceTo(targetObj.transform.position); // 重复点击自动面朝
                    }

                    if (null != targetObjChar && targetObjChar.IsNpc())
                    {
                        HandleYaoShouTuXiNpc(targetObjChar as Obj_NPC);
                    }
                }
                return ;
            }

			int selectObjID = -1;
			if( (null != targetObj))
			{
				Obj_Char objChar = targetObj.GetComponent<Obj_Char>();
				if( null != objChar )
				{
					if( objChar.IsNpc() )
					{
						Obj_NPC npc = objChar as Obj_NPC;
						if( null != npc && false == npc.CanBeSeleByClient )
							return ; // 不可以被选中
					}
					
					if( objChar.IsFellow() )
						return;

					selectObjID = objChar.ServerID;
				}

				m_selectTarget = targetObj.GetComponent<Obj_Char>();
				if (null != objChar && objChar.IsNpc())
				{
					HandleYaoShouTuXiNpc(objChar as Obj_NPC);
				}
			}
			else
			{
				m_selectTarget = null;
			}

			CG_ASK_SELOBJ_INFO_PAK askPak = new CG_ASK_SELOBJ_INFO_PAK();
			askPak.data.seleobjId = selectObjID;
			askPak.SendPacket();
		}

		public void UpdateSelectTarget()
		{
			if( null == m_selectTarget )
				return ;
			
			if( Die )
			{
				OnSelectTarget(null);
				return ;
			}
		}

		private Obj_Char SwitchMonsterTarget()
		{
			Obj_Char fixedOb = null;
			Obj_Char fixedOt = null;
			Obj_Char closestOt = null;

			float fixdist_Ob = 14;
			float fixdist_Ot = 14;
			float closestDist = 3;

            int selectTargetServerID = -1;
            if (null != m_selectTarget)
            {
                selectTargetServerID = m_selectTarget.ServerID;
            }

            foreach (Obj obj in ObjManager.ObjPools.Values)
			{
				if (null == obj)
					continue;
				
				if (OBJ_TYPE.OBJ_NPC != obj.ObjType)
				{
					if( OBJ_TYPE.OBJ_ZOMBIE_PLAYER != obj.ObjType )
						continue;
				}
				
				if (obj.ServerID == ServerID)
					continue;

                if (selectTargetServerID != -1 && obj.ServerID == selectTargetServerID)
                    continue;

                Obj_NPC npc = null;
                if(OBJ_TYPE.OBJ_NPC == obj.ObjType)
                    npc = obj as Obj_NPC;

				if (null == npc || npc.IsDie())
					continue;

                if (!npc.CanBeSeleByClient)
                    continue;

				REPUTATION_TYPE reputionT = Reputation.GetObjReputionType(npc);
				switch(reputionT)
				{
				case REPUTATION_TYPE.REPUTATION_HOSTILE:
				case REPUTATION_TYPE.REPUTATION_NEUTRAL:
					break;
				default:
					continue;
				}

				float dist = Vector3.Distance(Position, npc.Position);
				
				if (dist < closestDist)
				{
					closestDist = dist;
					closestOt = npc;
				}
					
				if (IsInFront(npc))
				{
					//在前面
					if (dist < fixdist_Ob)
					{
						fixdist_Ob = dist;
						fixedOb = npc;
					}
							
					continue;
				}
				else
				{
					//在后面
					if (dist < fixdist_Ot)
					{
						fixdist_Ot = dist;
						fixedOt = npc;
					}
							
					continue;
				}
			}
			
			if (null != closestOt) 
				return closestOt;
			if (null != fixedOb) 
				return fixedOb;
			
			return fixedOt;
		}
		
		private Obj_Char SwitchPlayerTarget()
		{
			Obj_Char fixedOb = null;
			Obj_Char fixedOt = null;

			float fixdist_Ob = 14;
			float fixdist_Ot = 14;

            int selectTargetServerID = -1;
            if (null != m_selectTarget)
            {
                selectTargetServerID = m_selectTarget.ServerID;
            }

			foreach (Obj obj in ObjManager.ObjPools.Values)
			{
				if (null == obj)
					continue;

				if (! IsPlayer())
					continue;

				if (obj.ServerID == ServerID)
					continue;

                if (selectTargetServerID != -1 && obj.ServerID == selectTargetServerID)
                    continue;

                Obj_Player player = obj as Obj_Player;
				if (null == player || player.IsDie())
					continue;
				
				REPUTATION_TYPE reputionT = Reputation.GetObjReputionType(player);
				if (reputionT != REPUTATION_TYPE.REPUTATION_HOSTILE)
					continue;
				
				float dist = Vector3.Distance(Position, player.Position);					
				if (IsInFront(player))
				{
					//在前面
					if (dist < fixdist_Ob)
					{
						fixdist_Ob = dist;
						fixedOb = player;
					}
							
				}
				else
				{
					//在后面
					if (dist < fixdist_Ot)
					{
						fixdist_Ot = dist;
						fixedOt = player;
					}
							
				}

				if ( player.InMainPlayerAttackList )
				{
					fixedOb = player;
					break;
				}
			}

			if (null != fixedOb)
				return fixedOb;
			return fixedOt;
		}

		public void SwitchTarget()
		{
			Obj_Char targetObj = null;

			targetObj = SwitchPlayerTarget();
			if(null == targetObj)
			{
				targetObj = SwitchMonsterTarget();
			}

			if(null != targetObj)
			{
				m_selectTarget = null;
				OnSelectTarget(targetObj.gameObject);
			}
		}

		public void UpdateTargetFrame()
		{
            if (null == TargetFrameController.Instance() || null == GameManager.CurActiveScene)
				return ;
			
			if (null == SelectTarget)
			{
				TargetFrameController.Instance().CancelTarget();
                GameManager.CurActiveScene.DeactiveSelectCircle();
				return ;
			}
			
			GameManager.CurActiveScene.ActiveSelectCircle(SelectTarget.gameObject);
		}
		#endregion

		#region Step
		private STEP_TYPE m_CurStepType = STEP_TYPE.NORMAL;
		public STEP_TYPE CurStepType
		{
			get{return m_CurStepType;}
			set{m_CurStepType = value;}
		}

		private static float   m_fPlayEffectInterval = 0.15f;
		private static float   m_fLastEffectTime = 0.0f;
		public void UpdateStep()
		{
			if(!IsMoving)
				return ;

			if(MoveSpeed <= 0.0f)
				return; // 为0 时，没有意义

			float speedCoef = 3.75f / MoveSpeed; // 由于脚步声在速度为3.75 时播放合适，特此求出与当前速度成正比的系数，此系数不可能为0

			float fPlayEffectInterval = m_fPlayEffectInterval * speedCoef;

			if ((Time.time - m_fLastEffectTime) < fPlayEffectInterval)
				return;

			m_fLastEffectTime = Time.time;

			bool bPlayStep = true;
			int stepEffectID = -1;
            int footSoundID = -1;

			if(IsOnMount())
			{ // 骑坐骑时没有脚步声
				Tab_MountBase mountBase = TableManager.GetMountBaseByID(MountID, 0);
				if( null != mountBase )
				{
					Tab_CharMount mountInfo = TableManager.GetCharMountByID(GetPlayerCurAvatarModelId("Mount"), 0);
					if( null != mountInfo )
					{
						bPlayStep = (1 == mountInfo.AffectByTerrain) ? true : false;
                        footSoundID = mountInfo.SoundID;
					}
				}
			}

            if (m_CurStepType == STEP_TYPE.NORMAL)
            {
                if (!IsOnMount())
                {
                    footSoundID = 16;
                }
            }
            else if (m_CurStepType == STEP_TYPE.WATER)
            {
                if (!IsOnMount())
                {
                    footSoundID = 17;
                }

                if (bPlayStep)
                {
                    stepEffectID = 35;
                }
            }

			if ( stepEffectID > 0 )
			{
				PlayEffect(stepEffectID);
			}

            if (footSoundID > 0)
			{
                GameManager.SoundManager.PlaySoundEffect(footSoundID);
			}
		}

		private void FixedUpdateFlyVolume()
		{
			if( null == GameManager.SoundManager )
				return ;
			
			if( false == IsFly )
			{
                GameManager.SoundManager.FlyVolume = 0.0f;
				return ;
			}
			
			float maxHeight = Games.Scene.ActiveSceneLogic.MAX_FLY_HEIGHT + 10.0f;
			float curHeight = FlyHeight + 10.0f;
			
			if(curHeight < 0.0f)
			{
                GameManager.SoundManager.FlyVolume = 0.0f;
				return ;
			}
			
			float ratio = curHeight / maxHeight;
			if(ratio < 0.0f)
				ratio = 0.0f;
			
			if(ratio > 0.8f)
				ratio = 0.8f;

            GameManager.SoundManager.FlyVolume = ratio;
		}


#endregion


#region Scene Teleport
		public float LastRequsetTeleportInSceneTime
		{
			get{ return m_fLastRequestTeleportInSceneTime; }
			set{ m_fLastRequestTeleportInSceneTime = value; }
		}
		
		private float m_fLastRequestTeleportInSceneTime = 0.0f;
		private static float s_fTeleportInSceneInterval = 5.0f;
		public bool IsCanUsingTeleportInScene()
		{
			if( Time.time > m_fLastRequestTeleportInSceneTime && ( Time.time - m_fLastRequestTeleportInSceneTime ) >= s_fTeleportInSceneInterval )
				return true;

			return false;
		}
		
		public void ReqTeleportInScene(int nTeleportID)
		{
			if( false == IsCanUsingTeleportInScene() )
				return;
			
			m_fLastRequestTeleportInSceneTime = Time.time;
			CG_TELEPORT_INSCENE_PAK pak = new CG_TELEPORT_INSCENE_PAK();
			pak.data.TeleportId = nTeleportID;
			pak.SendPacket();
		}

        public void AdjustMainPlayerEnterSceneRotate()
        {
            float fRotateAngle = 0.0f;
            bool bRotateFront = false;

            if (GameManager.RunningScene == 3)
            {
                fRotateAngle = 0.0f;
                bRotateFront = false;

            }
            else
            {
                GameObject lookAtPoint = GameObject.Find("LookAtPoint");
                if (null != lookAtPoint)
                {
                    FaceTo(lookAtPoint.transform.position);
                    return ;
                }
            }

            
            if (null != CameraController && null != CameraController.CameraTransform && null != ObjTransform)
            {
                ObjTransform.Rotate(new Vector3(0, fRotateAngle, 0));
                Vector2 Camera2dVector = new Vector2(CameraController.CameraTransform.forward.x, CameraController.CameraTransform.forward.z);
                Vector2 ObjTransFormVector = new Vector2(ObjTransform.forward.x, ObjTransform.forward.z);
                float fRotateAgl = Vector2.Angle(ObjTransFormVector, Camera2dVector);


                if (Vector3.Cross(Camera.main.transform.forward, ObjTransform.forward).y >= 0)
                {
                    CameraController.CameraTransform.RotateAround(ObjTransform.position, new Vector3(0, 1, 0), -fRotateAgl);
                }
                else
                {
                    CameraController.CameraTransform.RotateAround(ObjTransform.position, new Vector3(0, 1, 0), fRotateAgl);
                }
               
                if (bRotateFront)
                {
                    FaceToScreen();
                }
            }
        }
#endregion		

    }
}
