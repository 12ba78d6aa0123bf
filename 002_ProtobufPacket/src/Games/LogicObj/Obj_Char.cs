/*
 * Brings a player, NPC, fellow or other character from a server snapshot to a loaded, animated,
 * moving object. Init copies position, stats and flight state and attaches animation, skill,
 * effect and navigation components; InitModel then hands Init's AnimLogic to the avatar, so it
 * runs second, and picks parts by profession and sex for an asynchronous load that
 * OnLoadAvatarFinish completes. Update drives flight height, a bound interaction partner and
 * target steering, and FixedUpdate returns finished clips to idle, walk or corpse. Every clip
 * change passes through the CurObjAnimState setter, and visibility is a pair of bit masks.
 */
#define UNITY
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.Item;
using Games.Events;
using Games.Scene;
using Games.Animation_Modle;

namespace Games.LogicObj
{
    /// <summary>
    /// Subclasses supply IsOnMount and SwitchMountAnimId; the idle and walk handlers call them to
    /// decide between riding clips and on-foot clips.
    /// </summary>
    public abstract class Obj_Char : Obj_Dynamic
    {
        /// <summary>
        /// Several fields start at -1 because later code treats -1 as "none": IsBindGuest sees no
        /// parent, ResetInteractState restores a saved speed only when it is zero or more, and the
        /// hit handler skips the skill-table override for a -1 source skill.
        /// </summary>
        public Obj_Char()
        {
			m_CommonAnimFilePath = string.Empty;
			m_AnimationFilePath  = string.Empty;
            m_ObjType = OBJ_TYPE.OBJ_CHAR;
			m_HitSourceSkillId = -1;
			m_nHitSourObjId = -1;
        
            m_RoleName   = string.Empty;
            m_strHeadPic = string.Empty;
            m_nRoleBaseID = -1;
            m_nForce = -1;
    
            // Placeholder speed until Init or a broadcast packet supplies the server value;
            // InitNavAgent copies whatever MoveSpeed holds into the agent.
            m_fMoveSpeed = 6f;

            // Created up front so InitModel, InitAnimation and the interaction code can use
            // CharAvatar without null checks before any parts have loaded.
            m_CharAvatar = new Avatar();

            m_nStealthLev = -1;
            m_BindParent = -1;
            m_BindChildren = new List<int>();
            // Starting value only; BeginFly overwrites it with the height of the navmesh fly layer
            // under the character.
            FLYLAYER_HEIGHT = 40.1f;
            m_v3LandTargetPos = Vector3.zero;
            // Second avatar that renders a copy of the interaction partner under the CharBind
            // child; ResetInteractState calls DestroyAll on it unconditionally, so it has to exist
            // from construction.
            m_bindCharAvatar = new Avatar();
            m_partnerServerID = -1;
            // Negative marks "no speed saved". InteractBindPartner stores the pre-interaction
            // speed here and ResetInteractState restores it once, then puts -1 back.
            m_orgInteractMoveSpeed = -1.0f;
            m_vecInteractDist = Vector3.zero;
            m_EnableMovingRotation = true;
            // With m_LastPositionTime still 0, IsInObstacles ignores this sample until
            // MoveToPosition records a real one.
            m_LastPosition = new Vector3(0.0f, 0.0f, 0.0f);

            // Queue filled by PushTipsAttrChange with type/value pairs whose damage-board row is
            // valid.
            m_ListTipsAttrChange = new List<TipsAttrChange>();
        }

		//This value sets idle time between checks
		static float s_MovingCheckInterval = 0.2f;

        public abstract bool IsOnMount();
        public abstract int SwitchMountAnimId(int nAnimId);

        /// <summary>
        /// Applies a server snapshot. A null initData skips every stat and position step but still
        /// attaches the animation, skill, effect and navigation components, and the method returns
        /// true in all cases. Property setters below fire change handlers as they go, so their
        /// order matters: Die is captured before it is overwritten, and MoveSpeed, IsFly and
        /// FlyHeight are set before InitNavAgent reads them.
        /// </summary>
        public virtual bool Init(Obj_Init_Data initData)
        {
            if (initData != null)
            {
                ServerID = initData.m_ServerID;
                RoleBaseID = initData.m_RoleBaseID;

                // A flying character is placed on the navmesh fly layer above the server x/z; no
                // server y value is used in either branch.
                if (initData.m_bFlyStat == true)
                {
                    ObjTransform.position = ActiveSceneLogic.GetNavMeshFlyPosition(new Vector3(initData.m_fX, 0.0f, initData.m_fZ));
                }
                else
                {
                    // Ground placement samples terrain height; players who land off the terrain
                    // are moved to the nearest walkable navmesh point instead, with a zero vector
                    // from that lookup treated as "nothing found" and the terrain result kept.
                    bool isOnTerrain = false;
                    ObjTransform.position = ActiveSceneLogic.GetTerrainPosition(new Vector3(initData.m_fX, 0.0f, initData.m_fZ), out isOnTerrain);
                    if (!isOnTerrain && IsPlayer())
                    {
                        Vector3 nearlyLandPos = ActiveSceneLogic.GetNavMeshNearlyLandPos(new Vector3(initData.m_fX, 0.0f, initData.m_fZ));
                        if (nearlyLandPos != Vector3.zero)
                        {
                            ObjTransform.position = nearlyLandPos;
                        }
                    }
                }
                    
                
                Force = initData.m_Force;
                RoleName    = initData.m_StrName;
                // Server direction values are converted to a client rotation by
                // Utils.DirServerToClient rather than used as Euler angles.
                ObjTransform.rotation      = Utils.DirServerToClient(initData.m_fDir);
                // Remembers whether the object was dead before this snapshot. Setting Die to true
                // runs OnDie through the setter, and the saved value lets the branch further down
                // call OnRelife only on a dead-to-alive transition.
                bool srcState     = Die;
                Die               = initData.m_IsDie;
                MoveSpeed         = initData.m_fMoveSpeed;
                Level             = initData.m_nCurLevel;
                // Maximums are assigned before current values. Each assignment triggers
                // OnHPChange, OnMPChange or OnXPChange, and the last HP call then divides the new
                // HP by the new MaxHP for the ratio-based effect.
                MaxHP             = initData.m_nMaxHp;
                MaxMP             = initData.m_nMaxMp;
                MaxXP             = initData.m_nMaxXp;

                HP                = initData.m_nCurHp;
                MP                = initData.m_nCurMp;
                XP                = initData.m_nCurXp;
                StealthLev        = initData.m_StealthLev;

                // FlyHeight is forced to 0 on the ground so the later InitFlyPos call sets a zero
                // agent offset.
                IsFly             = initData.m_bFlyStat;
                if (IsFly == true)
                {
                    FlyHeight = initData.m_fFlyHeight;
                }
                else
                {
                    FlyHeight = 0.0f;
                }
                IsInCombat        = initData.m_bIsInCombat;
                ShowCombat        = initData.m_ShowCombat;

                // ModelID normally comes from the role table; fellows replace it with a model
                // chosen by role and star level. If the role or model row is missing, scale, head
                // picture, animation paths and name height keep their previous values.
                Tab_RoleBaseAttr tabRoleAttrBase = TableManager.GetRoleBaseAttrByID(RoleBaseID, 0);
                if (tabRoleAttrBase != null)
                {
                    ModelID = tabRoleAttrBase.CharModelID;

                    if (IsFellow() == true) // means fellow
                    {
                        ModelID = Fellow.GetFellowModleId(initData.m_RoleBaseID, initData.m_FellowStarLevel);
                    }

                    Tab_CharModel tabCharModel = TableManager.GetCharModelByID(ModelID, 0);
                    if (tabCharModel != null)
                    {
                        // Scale is uniform on all three axes; InitNavAgent later divides by the x
                        // component, so a table scale of 0 leaves the agent unconfigured.
                        ObjTransform.localScale = new Vector3(tabCharModel.Scale, tabCharModel.Scale, tabCharModel.Scale);
                        HeadPic = tabCharModel.HeadPic;
                        CommonAnimFilePath = tabCharModel.CommonAnimPath;
                        AnimationFilePath = tabCharModel.AnimPath;
                        NameDeltaHeight = tabCharModel.HeadInfoHeight;
                    }
                }

                // A dead snapshot goes to the corpse pose via OnCorpse rather than staying in the
                // death state.
                if (Die == true)
                {
                    OnCorpse();
                }
                else
                {
                    // Only a dead-to-alive change, detected through srcState, calls OnRelife; a
                    // character that was already alive just has its animation stopped and reset to
                    // idle below.
                    if (srcState == true && Die == false)
                    {
                        OnRelife();
                    }

                    // The main player's revive window is closed whenever a snapshot arrives alive.
                    if (Die == false && ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER) 
                    {
                        UIManager.CloseUI(UIInfo.ReliveRoot);
                    }

                    if (Objanimation != null)
                    {
                        Objanimation.Stop();
                    }
                    
                    CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
                }
            }

            // Components are attached through Utils.TryAddComponent and kept in fields; the skill
            // logic is initialised with this character before any skill call can reach it.
            m_AnimLogic = Utils.TryAddComponent<AnimationLogic>(gameObject);

            m_SkillLogic = Utils.TryAddComponent<Skill.SkillLogic>(gameObject);
            if (m_SkillLogic != null)
                m_SkillLogic.InitSkillLogic(this);

            // The effect component must exist before InitEffect and before the snapshot's effect
            // list is played; PlayEffect silently does nothing when m_ObjCharEffectLogic is
            // missing.
            m_ObjCharEffectLogic = Utils.TryAddComponent<EffectLogic>(gameObject);
            InitEffect();
            if (initData != null)
            {
                for (int i = 0; i < initData.m_EffectIdList.Count; ++i)
                {
                    PlayEffect(initData.m_EffectIdList[i]);
                }
            }

            // Created after MoveSpeed, IsFly and FlyHeight are set, because InitNavAgent copies
            // the speed and InitFlyPos turns FlyHeight into the agent's base offset and fly area
            // bit.
            InitNavAgent();

            // Every character except the main player gets an AutoMove component.
            if (!IsMainPlayer())
            {
                Utils.TryAddComponent<AutoMove>(gameObject);
            }

            // Returns true even when initData is null.
            return true;
        }

        /// <summary>
        /// Unity calls this on destruction; it clears the partner's back-reference so the partner
        /// stops pointing at a destroyed character.
        /// </summary>
        void OnDestroy() 
        {
            InteractCharDestroy();
        }


		/// <summary>
		/// Per-frame order: vertical flight and landing first, then the bound interaction partner
		/// is moved to follow, then the character steers toward its move target.
		/// </summary>
		public void Update() 
		{
			UpdateFlyMove();
			UpdateInteractState();
			UpdateTargetMove();
		}

		 /// <summary>
		 /// Animation fallbacks run from FixedUpdate, so the Time.deltaTime read inside
		 /// UpdateAnimation is the fixed physics step.
		 /// </summary>
		 public void FixedUpdate() 
		 {
			UpdateAnimation();
			UpdateTalismanAnimation();
		 }






        /// <summary>
        /// Navmesh area bits. FLY_MASK (8) is ORed into the agent's areaMask while flying and
        /// cleared on landing, and CheckBeginFly and CheckStopFly test it; the walk value 1 equals
        /// the area mask NavMeshRaycast passes.
        /// </summary>
        private const int WALK_MASK  = 1;
        private const int FLY_MASK   = 8;

		//headinfo prefab
		protected GameObject m_HeadInfo;
		private Transform m_HeadInfoTran;
		private NameBoard m_HeadNameborad;
        
		/// <summary>
		/// Each value is a bit index in m_flagModelVisible. A set bit means that subsystem wants
		/// the model hidden, and the model shows only when every bit is clear: hiding for FLAG_BIND
		/// (bit 2) and FLAG_CUTSCENE (bit 3) gives 4 | 8 = 12, and showing FLAG_BIND again leaves
		/// 8, so the model stays hidden until the cutscene also releases it.
		/// </summary>
		public enum ModelVisibleFlag
		{
            FLAG_INTERACT = 0,
            FLAG_SCENEHIDE = 1,
            FLAG_BIND = 2,
            FLAG_CUTSCENE = 3,
            FLAG_CAMERA = 4,
            FLAG_PVPAUDIENCE = 5,
            FLAG_BWPVPEFFIGY = 6,
		};
        /// <summary>
        /// Zero means visible; written only through Utils.SetFlag64 in SetModelVisible.
        /// </summary>
        private UInt64 m_flagModelVisible;
        public GameObject HeadInfo
        {
            get { return m_HeadInfo; }
        }

        /// <summary>
        /// Filled on the first read once m_HeadInfo is set and returned from the cache afterwards.
        /// </summary>
        public Transform HeadInfoTran
        {
            get 
            {
                if (m_HeadInfoTran == null && m_HeadInfo != null)
                {
                    m_HeadInfoTran = m_HeadInfo.transform;
                }
                return m_HeadInfoTran; 
            }
        }

        /// <summary>
        /// Same lazy cache for the NameBoard component on the head-info object; null until both
        /// exist.
        /// </summary>
        public NameBoard HeadNameborad
        {
            get 
            {
                if (m_HeadNameborad == null && m_HeadInfo != null)
                {
                    m_HeadNameborad = m_HeadInfo.GetComponent<NameBoard>();
                }
                return m_HeadNameborad; 
            }
        }

		public virtual void ShowHeadInfo()
		{
		}

		public virtual void HideHeadInfo()
		{
		}

		public virtual void SetNameBoardColor()
		{
		}

		/// <summary>
		/// Default bracketed colour tag for name boards; subclasses override it together with
		/// SetNameBoardColor.
		/// </summary>
		public virtual string GetNameBoardColor()
		{
			return "[FFFFFF]";
		}

        //is all part hide
        public bool IsModelVisible()
        {
            // True only while no subsystem has a hide bit set.
            return m_flagModelVisible == 0;
        }

        //update all part hide
        public void UpdateModelVisibleState()
        {
            // Applies the mask to every direct child of the object rather than to the root, so the
            // character's own scripts keep running while its model and other children are hidden.
            if (null == ObjTransform)
            {
                return;
            }

            for (int i = 0; i < ObjTransform.childCount; ++i)
            {
                if (null != ObjTransform.GetChild(i))
                {
                    ObjTransform.GetChild(i).gameObject.SetActive(m_flagModelVisible == 0);
                }
            }
        }


        //set char all part hide
        public virtual void SetModelVisible(ModelVisibleFlag flag, bool bShow)
        {
            // Passing bShow = false sets the flag's bit. When showing, CurObjAnimState is assigned
            // to itself because its setter always reruns OnSwitchObjAnimState, which requests the
            // current state's clip again on the reactivated children; the value itself does not
            // change.
            Utils.SetFlag64(ref m_flagModelVisible, (int)flag, !bShow);
            UpdateModelVisibleState();
            
            if(bShow)
                CurObjAnimState = CurObjAnimState;
        }

        protected UInt64 m_flagHeadinfoVisible;
        protected bool m_bCanMove;
        public enum HeadinfoVisibleFlag
        {
            FLAG_INTERACT = 0,
        }

        //is headinfo hide
        public bool IsHeadinfoVisible()
        {
            // Separate mask for the head info only; zero means shown.
            return m_flagHeadinfoVisible == 0;
        }
        //set headinfo hide
        public void SetHeadinfoVisible(ModelVisibleFlag flag, bool bShow)
        {
            // Takes ModelVisibleFlag values as bit indexes into the head-info mask. Children of
            // the head-info object are toggled immediately; if no head info exists yet, only the
            // mask changes.
            Utils.SetFlag64(ref m_flagHeadinfoVisible, (int)flag, !bShow);
            if (null != m_HeadInfo)
            {
                Transform headInfoTran = m_HeadInfo.transform;
                for (int i = 0; i < headInfoTran.childCount; ++i)
                {
                    headInfoTran.GetChild(i).gameObject.SetActive(m_flagHeadinfoVisible == 0);
                }
            }
        }

        public bool IsVisibleChar()
        {
            // Same test as IsModelVisible.
            return m_flagModelVisible == 0;
        }

        public int GetVisibleValue()
        {
            // Hostile characters rank 100, friendly ones 50, all others 0; the reputation lookup
            // runs a second time for a character that is not hostile.
            if (Reputation.GetObjReputionType(this) == REPUTATION_TYPE.REPUTATION_HOSTILE)
            {
                return 100;
            }
            else if (Reputation.GetObjReputionType(this) == REPUTATION_TYPE.REPUTATION_FRIEND)
            {
                return 50;
            }

            return 0;
        }

		 


        /// <summary>
        /// Chooses avatar parts and starts their asynchronous load, which finishes later in
        /// OnLoadAvatarFinish. Players outside XINSHOUFUBEN_SCENE take one of three branches
        /// (transformation, trans-stone look, normal look); everything else, including any player
        /// inside that scene, takes the final branch. After the load is queued, a server
        /// interaction state of LEADER or MEMBER is restored.
        /// </summary>
        public bool InitModel(OBJ_TYPE type, Obj_Init_Data initData)
        {
            // Missing init data is logged only for non-main-player types, but every type returns
            // false without it.
            if (type != OBJ_TYPE.OBJ_MAIN_PLAYER && initData == null)
            {
                LogModule.ErrorLog("init model need initdata");
                return false;
            }
            if (initData == null)
            {
                return false;
            }

            if (IsPlayer() && GameManager.RunningScene != (int)RunningSceneType.XINSHOUFUBEN_SCENE)
            {
                // A transformation id of 0 or more replaces the whole look with the transformation
                // row's visuals and loads them into the player's TransforAvatar instead of
                // CharAvatar. A missing row returns false before the interaction state is
                // restored.
                if (initData.m_nTransforId >= 0)
                {
                    Tab_Transformation cTabTransform = TableManager.GetTransformationByID(initData.m_nTransforId, 0);
                    if (cTabTransform == null)
                    {
                        return false;
                    }

                    Obj_Player player = this as Obj_Player;

                    AvatarLoadInfo transLoadInfo = new AvatarLoadInfo();
                    // Part names let GetModelID fall back to default visuals when a visual id has
                    // no table row.
                    transLoadInfo.m_BodyId = GetModelID(cTabTransform.BodyVisualID, initData.m_nProfession, initData.m_nSexType, "Body");
                    transLoadInfo.m_FaceId = GetModelID(cTabTransform.FaceVisualID, initData.m_nProfession, initData.m_nSexType, "Face");
                    transLoadInfo.m_HairId = GetModelID(cTabTransform.HairVisual, initData.m_nProfession, initData.m_nSexType, "Hair");
                    transLoadInfo.m_WeaponId = GetModelID(cTabTransform.WeaponVisualID, initData.m_nProfession, initData.m_nSexType, "Weapon");
                    transLoadInfo.m_TalismanId = GetModelID(cTabTransform.TalismanVisualID, initData.m_nProfession, initData.m_nSexType, "Talisman");

                    // Every transformation has it's own animation
                    Tab_CharModel tabCharModel = TableManager.GetCharModelByID(transLoadInfo.m_BodyId, 0);
                    // Only AnimationFilePath is taken from the transformed body's model row;
                    // CommonAnimFilePath keeps the value Init set.
                    if (tabCharModel != null)
                    {
                        AnimationFilePath = tabCharModel.AnimPath;
                    }

                    // Init avatar

                    player.TransforAvatar.Init(transLoadInfo.m_BodyId, ObjTransform, AnimLogic, initData.m_nProfession, initData.m_nSexType);
                    player.TransforAvatar.ReloadAvatar(transLoadInfo, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinish), GetLoadQueue());
                }
                else if (initData.m_TransStoneVisual >= 0) // 降妖台变身外观模型
                {
                    // Trans-stone look: the player's normal parts and effects are resolved into
                    // CharAvatarCache, while the displayed TransStoneAvatar loads only the
                    // trans-stone body and, when the player has a valid mount row, the trans-stone
                    // row's mount model in place of the mount's own. Nothing loads if the
                    // trans-stone row is missing.
                    Tab_TransStoneData cTabTransStoneData = TableManager.GetTransStoneDataByID(initData.m_TransStoneId, 0);
                    if (cTabTransStoneData != null)
                    {
                        Obj_Player player3 = this as Obj_Player;
                        player3.TransStoneVisual = initData.m_TransStoneVisual;
                        player3.CharAvatarCache.m_BodyId = GetModelID(initData.m_BodyVisualId, initData.m_nProfession, initData.m_nSexType, "Body");
                        player3.CharAvatarCache.m_WeaponId = GetModelID(initData.m_WeaponVisualId, initData.m_nProfession, initData.m_nSexType, "Weapon");
                        player3.CharAvatarCache.m_TalismanId = GetModelID(initData.m_TalismanVisualId, initData.m_nProfession, initData.m_nSexType, "Talisman");
                        player3.CharAvatarCache.m_FaceId = GetModelID(initData.m_FaceVisualId, initData.m_nProfession, initData.m_nSexType, "Face");
                        player3.CharAvatarCache.m_HairId = GetModelID(initData.m_HairVisualId, initData.m_nProfession, initData.m_nSexType, "Hair");
                        player3.CharAvatarCache.m_WeaponRefineEffect_RHand = GetEffectIdByVisual(initData.m_WeaponRefineVisual, initData.m_nProfession, initData.m_nSexType, true);
                        player3.CharAvatarCache.m_WeaponRefineEffect_LHand = GetEffectIdByVisual(initData.m_WeaponRefineVisual, initData.m_nProfession, initData.m_nSexType, false);
                        player3.CharAvatarCache.m_WeaponPolishEffect_RHand = GetEffectIdByVisual(initData.m_WeaponPolishVisual, initData.m_nProfession, initData.m_nSexType, true);
                        player3.CharAvatarCache.m_WeaponPolishEffect_LHand = GetEffectIdByVisual(initData.m_WeaponPolishVisual, initData.m_nProfession, initData.m_nSexType, false);
                        player3.CharAvatarCache.m_BodyColorEffect = GetEffectIdByVisual(initData.m_BodyColorEffectVisual, initData.m_nProfession, initData.m_nSexType);

                        AvatarLoadInfo tempLoadInfo = new AvatarLoadInfo();
                        tempLoadInfo.m_BodyId = GetModelID(initData.m_TransStoneVisual, initData.m_nProfession, initData.m_nSexType, "Body");
                        Tab_MountBase tableMount = TableManager.GetMountBaseByID(initData.m_MountID, 0);
                        if (tableMount != null)
                        {
                            tempLoadInfo.m_MountId = cTabTransStoneData.MountModelId;
                        }

                        Tab_CharModel tabCharModel = TableManager.GetCharModelByID(tempLoadInfo.m_BodyId, 0);
                        if (tabCharModel != null)
                        {
                            // This branch sets both animation paths from the trans-stone body; the
                            // other player branches set only AnimationFilePath.
                            CommonAnimFilePath = tabCharModel.CommonAnimPath;
                            AnimationFilePath = tabCharModel.AnimPath;
                        }

                        // Sex comes from GetVisualSex rather than from the snapshot's sex type.
                        player3.TransStoneAvatar.Init(tempLoadInfo.m_BodyId, ObjTransform, AnimLogic, initData.m_nProfession, player3.GetVisualSex());
                        player3.TransStoneAvatar.ReloadAvatar(tempLoadInfo, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinish), GetLoadQueue());
                    }
                }
                else // 普通玩家
                {
                    // Normal look: all five parts plus weapon refine, polish and body colour
                    // effects; the left-hand effects come out -1 except for HEHUAN, as
                    // GetEffectIdByVisual decides.
                    AvatarLoadInfo tempLoadInfo = new AvatarLoadInfo();
                    tempLoadInfo.m_BodyId = GetModelID(initData.m_BodyVisualId, initData.m_nProfession, initData.m_nSexType, "Body");
                    tempLoadInfo.m_WeaponId = GetModelID(initData.m_WeaponVisualId, initData.m_nProfession, initData.m_nSexType, "Weapon");
                    tempLoadInfo.m_TalismanId = GetModelID(initData.m_TalismanVisualId, initData.m_nProfession, initData.m_nSexType, "Talisman");
                    tempLoadInfo.m_FaceId = GetModelID(initData.m_FaceVisualId, initData.m_nProfession, initData.m_nSexType, "Face");
                    tempLoadInfo.m_HairId = GetModelID(initData.m_HairVisualId, initData.m_nProfession, initData.m_nSexType, "Hair");
                    tempLoadInfo.m_WeaponRefineEffect_RHand = GetEffectIdByVisual(initData.m_WeaponRefineVisual, initData.m_nProfession, initData.m_nSexType, true);
                    tempLoadInfo.m_WeaponRefineEffect_LHand = GetEffectIdByVisual(initData.m_WeaponRefineVisual, initData.m_nProfession, initData.m_nSexType, false);
                    tempLoadInfo.m_WeaponPolishEffect_RHand = GetEffectIdByVisual(initData.m_WeaponPolishVisual, initData.m_nProfession, initData.m_nSexType, true);
                    tempLoadInfo.m_WeaponPolishEffect_LHand = GetEffectIdByVisual(initData.m_WeaponPolishVisual, initData.m_nProfession, initData.m_nSexType, false);
                    tempLoadInfo.m_BodyColorEffect = GetEffectIdByVisual(initData.m_BodyColorEffectVisual, initData.m_nProfession, initData.m_nSexType);

                    // A mount row for the snapshot's mount id supplies the mount model; without it
                    // m_MountId keeps AvatarLoadInfo's default.
                    Tab_MountBase tableMount = TableManager.GetMountBaseByID(initData.m_MountID, 0);
                    if (tableMount != null)
                    {
                        tempLoadInfo.m_MountId = tableMount.ModelID;
                    }

                    Tab_CharModel tabCharModel = TableManager.GetCharModelByID(tempLoadInfo.m_BodyId, 0);
                    if (tabCharModel != null)
                    {
                        AnimationFilePath = tabCharModel.AnimPath;
                    }

                    m_CharAvatar.Init(tempLoadInfo.m_BodyId, ObjTransform, AnimLogic, initData.m_nProfession, initData.m_nSexType);
                    m_CharAvatar.ReloadAvatar(tempLoadInfo, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinish), GetLoadQueue());
                }
            }
            else
            {
                AvatarLoadInfo tempLoadInfo = new AvatarLoadInfo();

                // The main player inside XINSHOUFUBEN_SCENE wears the fixed GlobeVar body, weapon,
                // talisman and refine visuals with its own face and hair; no mount, polish or body
                // colour effect is set.
                if (IsMainPlayer() && GameManager.RunningScene == (int)RunningSceneType.XINSHOUFUBEN_SCENE)
                {
                    tempLoadInfo.m_BodyId = GetModelID(GlobeVar.XINSHOUFUBEN_VISUAL_BODY, initData.m_nProfession, initData.m_nSexType, "Body");
                    tempLoadInfo.m_WeaponId = GetModelID(GlobeVar.XINSHOUFUBEN_VISUAL_WEAPON, initData.m_nProfession, initData.m_nSexType, "Weapon");
                    tempLoadInfo.m_TalismanId = GetModelID(GlobeVar.XINSHOUFUBEN_VISUAL_TALISMAN, initData.m_nProfession, initData.m_nSexType, "Talisman");
                    tempLoadInfo.m_FaceId = GetModelID(initData.m_FaceVisualId, initData.m_nProfession, initData.m_nSexType, "Face");
                    tempLoadInfo.m_HairId = GetModelID(initData.m_HairVisualId, initData.m_nProfession, initData.m_nSexType, "Hair");
                    tempLoadInfo.m_WeaponRefineEffect_RHand = GetEffectIdByVisual(GlobeVar.XINSHOUFUBEN_VISUAL_WEAPONREFINEVISUAL, initData.m_nProfession, initData.m_nSexType, true);
                    tempLoadInfo.m_WeaponRefineEffect_LHand = GetEffectIdByVisual(GlobeVar.XINSHOUFUBEN_VISUAL_WEAPONREFINEVISUAL, initData.m_nProfession, initData.m_nSexType, false);

                }
                else
                {
                    // Fellows use the star-level model id directly as the body id, without a
                    // GetModelID lookup.
                    if (IsFellow() == true) //  means fellow
                    {
                        tempLoadInfo.m_BodyId = Fellow.GetFellowModleId(initData.m_RoleBaseID, initData.m_FellowStarLevel);
                    }
                    else
                    {
                        // Other characters take the body from the role table and an optional mount
                        // from the NPC mount row keyed by the same role id.
                        Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(initData.m_RoleBaseID, 0);
                        if (tabRoleBaseAttr != null)
                        {
                            tempLoadInfo.m_BodyId = tabRoleBaseAttr.CharModelID;
                        }
                        Tab_NpcAttrMount tabNpcAttrMount = TableManager.GetNpcAttrMountByID(initData.m_RoleBaseID, 0);
                        if (tabNpcAttrMount != null)
                        {
                            tempLoadInfo.m_MountId = tabNpcAttrMount.CharMountId;
                        }
                    }
                }

                Tab_CharModel charModel = TableManager.GetCharModelByID(tempLoadInfo.m_BodyId, 0);
                if (charModel != null)
                {
                    AnimationFilePath = charModel.AnimPath;
                }

                // Avatar.Init receives the AnimLogic created in Init; ReloadAvatar queues the load
                // on the queue chosen by GetLoadQueue.
                m_CharAvatar.Init(tempLoadInfo.m_BodyId, ObjTransform, AnimLogic, initData.m_nProfession, initData.m_nSexType);
                m_CharAvatar.ReloadAvatar(tempLoadInfo, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinish), GetLoadQueue());
            }
			
			// Restores an interaction that was already running on the server when this character
			// appeared; LEADER makes this side the leader.
			if (initData.m_interactState ==(int)InteractServerState.MEMBER || initData.m_interactState == (int)InteractServerState.LEADER)
			{
				EnterInteractBindState(initData.m_interactState ==(int)InteractServerState.LEADER, initData.m_interactPartnerID, initData.m_interactType);
			}

            // Returns as soon as loading is queued; the parts are not in place yet.
            return true;
        }

        /// <summary>
        /// Callback from Avatar.ReloadAvatar with the names of the parts that were reloaded.
        /// Animation is re-initialised only for Model, Face or Hair reloads, because InitAnimation
        /// looks for the Animation component on the body's Model child.
        /// </summary>
        public void OnLoadAvatarFinish(List<string> reloadName = null)
        {
            // Unity's overloaded equality makes a destroyed object compare equal to null, so a
            // load finishing after destruction stops here.
            if (this == null)
            {
                return;
            }			

            if (reloadName.Contains ("Model") || reloadName.Contains ("Face") || reloadName.Contains ("Hair")) 
            {
                InitAnimation();
            }
			
			// Stays true unless an NPC is playing its birth sequence, so the idle/corpse reset
			// further down does not cut that sequence off.
			bool needResetAnimState = true;
			
			if (IsNpc())
            {
                Obj_NPC npcObj = this as Obj_NPC;
                if (npcObj != null)
                {
                    if (npcObj.IsBornCreate)
                    {
                        m_AnimLogic.Stop();
                        npcObj.ProccessForBorn();
                        needResetAnimState = false;
                    }
                    if (npcObj.IsFly)
                    {
                        SetshadowShowForFly(false);
                    }
                    // Role 1500 with HP above zero plays effect 431 at or below half HP and 430 at
                    // or below 99%: 400 of 1000 gives 0.4 and 431, 900 gives 0.9 and 430, 995
                    // gives 0.995 and neither. OnHPChange applies the same rule whenever HP
                    // changes.
                    if (this.RoleBaseID == 1500 && HP > 0)
                    {
                        float currHpRate = ((float)HP) / ((float)MaxHP);
                        if (currHpRate <= 0.5f)
                        {
                            this.PlayEffect(431);
                        }
                        else if (currHpRate <= 0.99f)
                        {
                            this.PlayEffect(430);
                        }
                    }
                }
            }

            // Newly loaded parts become children of the object, so the hide mask is reapplied to
            // cover them.
            UpdateModelVisibleState();
			
			if (m_ObjCharEffectLogic != null)
	        {
	            // Effect attachment points belong to the model, so they are collected again after
	            // it changes.
	            m_ObjCharEffectLogic.InitEffectPointList();
	        }



            if (IsPlayer() == true)
            {
                Obj_Player oPlayer = this as Obj_Player;
                int nLoverFxId = oPlayer.LoverEffect;
                // A positive lover-effect id is replayed on the new model.
                if (nLoverFxId > 0)
                {
                    oPlayer.PlayEffect(nLoverFxId);
                }
            }
			
			if (m_ObjType == OBJ_TYPE.OBJ_PLAYER || m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
			{ 
                // A reloaded mount marks the player's first ride as coming from creation and hands
                // the reload list to ReloadMountOver.
                if (reloadName.Contains("Mount"))
                {
                    Obj_Player pObj_Player = this as Obj_Player;
                    pObj_Player.FirstRide = Obj_Player.E_FirstRide_Flag.FRF_CREATE;
                    pObj_Player.ReloadMountOver(reloadName);
                }
                if (IsMainPlayer())
                {
                    Obj_MainPlayer oMainPlayer = this as Obj_MainPlayer;
                    oMainPlayer.InCutscene = oMainPlayer.InCutscene;
                }
			}
			
			if (m_ObjType == OBJ_TYPE.OBJ_FELLOW)
			{
				Obj_Fellow oFellow = this as Obj_Fellow;
				if (null != oFellow)
				{
					// Fellows recompute their visibility from their owner once their model exists.
					oFellow.UpdateVisibleByOwner();
				}
			}

            if (needResetAnimState == true)
            {
                // After a body, face or hair reload the clip is stopped and the state reset to
                // corpse or idle, which starts the matching clip on the new model.
                if (reloadName.Contains ("Model") || reloadName.Contains ("Face") || reloadName.Contains ("Hair")) 
                {
                    m_AnimLogic.Stop();

                    if (IsDie())
                    {
                        CurObjAnimState = OBJ_ANIMSTATE.STATE_CORPSE;
                    }
                    else
                    {
                        CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
                    }
                }
            }

			if (m_CharAvatar != null)
	        {
	            // Collider height and radius come from the body model row of CharAvatar, even when
	            // a transformation or trans-stone avatar is the one displayed.
	            Tab_CharModel charModel = TableManager.GetCharModelByID(m_CharAvatar.BodyId, 0);
	            if (null != charModel && null != ObjCollider)
	            {
	                ObjCollider.height = charModel.ColliderHeight;
					ObjCollider.radius = charModel.ColliderRadius;
	            }
	        }
			
			InitMatList();
			
			if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.CutsceneManager != null)
			{
				// When a cutscene row is active, its flags hide characters through FLAG_CUTSCENE:
				// HideNameBoard hides every character type, and HideMainPlayer, HideOtherPlayer
				// and HideNpc hide their own type. Fellows follow their owner, counting as main
				// player or other player by comparing the owner GUID with the main player's GUID.
				Tab_Cutscene curCutSceneRow = TableManager.GetCutsceneByID(GameManager.CurActiveScene.CutsceneManager.CurCutsceneId, 0);
				if (curCutSceneRow != null)
				{
					if (this.IsMainPlayer())
					{
						if (curCutSceneRow.HideNameBoard == 1 || curCutSceneRow.HideMainPlayer == 1)
						{
							SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
						}
					}
					if (this.IsOtherPlayer())
					{
						if (curCutSceneRow.HideNameBoard == 1 || curCutSceneRow.HideOtherPlayer == 1)
						{
							SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
						}
					}
					if (this.IsNpc())
					{
						if (curCutSceneRow.HideNameBoard == 1 || curCutSceneRow.HideNpc == 1)
						{
							SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
						}
					}
                    if(this.IsFellow())
                    {
                        Obj_Fellow fellow = this as Obj_Fellow;
                        if(fellow != null)
                        {
                            if(curCutSceneRow.HideNameBoard == 1 
                               || (curCutSceneRow.HideOtherPlayer == 1 && ObjManager.MainPlayer != null && fellow.OwnerGuid != ObjManager.MainPlayer.GUID)
                               || (curCutSceneRow.HideMainPlayer == 1 && ObjManager.MainPlayer != null && fellow.OwnerGuid == ObjManager.MainPlayer.GUID) )
                            {
					            SetModelVisible(ModelVisibleFlag.FLAG_CUTSCENE, false);
                            }
                        }
                    }
				}
			}
            //观众进场不显示本体
            if(IsMainPlayer() && ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsPvPAudience)
            {
                // A main player watching PvP as audience in either imperial tomb scene hides its
                // own model through FLAG_PVPAUDIENCE.
                if(GameManager.RunningScene == (int)RunningSceneType.IMPERIALTOMB_SCENE || GameManager.RunningScene == (int)RunningSceneType.IMPERIALTOMB_SCENE_2)
                {
					SetModelVisible(ModelVisibleFlag.FLAG_PVPAUDIENCE, false);
                }
            }

            if(IsMainPlayer())
            {
                // Runs the queued trans-stone leave callbacks now that the avatar exists, pairing
                // each delegate with the parameter at the same index and stopping at the shorter
                // list; both lists are cleared afterwards, so each queued call runs once.
                Obj_MainPlayer mainPlayer = this as Obj_MainPlayer;
                for(int i = 0; i < mainPlayer.DelWaitLeaveTransStoneList.Count && i < mainPlayer.WaitLeaveTransStoneParam.Count; ++i)
                {
                    if(mainPlayer.DelWaitLeaveTransStoneList[i] != null)
                    {
                        mainPlayer.DelWaitLeaveTransStoneList[i].Invoke(mainPlayer.WaitLeaveTransStoneParam[i]);
                    }
                }
                mainPlayer.DelWaitLeaveTransStoneList.Clear();
                mainPlayer.WaitLeaveTransStoneParam.Clear();
            }

            // New children take the root's layer so they match the rest of the character.
            Utils.SetAllChildLayer(ObjTransform, gameObject.layer);
        }

        public void RemoveModel(string szAvatarName)
        {
            // Players remove the part from whatever GetPlayerAvatar returns; other characters
            // remove it from CharAvatar.
            if (IsPlayer())
            {
                Obj_Player player = this as Obj_Player;
                player.GetPlayerAvatar().DestroyAvatarModel(szAvatarName);
            }
            else
            {
                CharAvatar.DestroyAvatarModel(szAvatarName);
            }
        }

        /// <summary>
        /// Turns a visual id into a model id for one profession and sex. An id with no visual row
        /// falls back to the part's default row; Weapon, Face and Hair skip that fallback when the
        /// id equals DEFAULT_VISUAL_TRANSFORM, and an unknown or empty part name has no fallback,
        /// so both end at -1. Example: a missing body id with QINGYUN and sex 1 reads
        /// DEFAULT_VISUAL_BODY's row and returns its GetQingYunbyIndex(1).
        /// </summary>
        public static int GetModelID(int nVisualId, int nProfession, int nSexType, string szPartName = "")
        {
            Tab_ItemVisual itemVisual = TableManager.GetItemVisualByID(nVisualId, 0);
            if (itemVisual == null)
            {
                if (szPartName == "Body")
                {
                    itemVisual = TableManager.GetItemVisualByID(GlobeVar.DEFAULT_VISUAL_BODY, 0);
                }
                else if (szPartName == "Weapon")
                {
                    if (nVisualId != GlobeVar.DEFAULT_VISUAL_TRANSFORM)
                    {
                        itemVisual = TableManager.GetItemVisualByID(GlobeVar.DEFAULT_VISUAL_WEAPON, 0);
                    }
                }
                else if (szPartName == "Talisman")
                {
                    itemVisual = TableManager.GetItemVisualByID(GlobeVar.DEFAULT_VISUAL_TALISMAN, 0);
                }
                else if (szPartName == "Face")
                {
                    if (nVisualId != GlobeVar.DEFAULT_VISUAL_TRANSFORM)
                    {
                        itemVisual = TableManager.GetItemVisualByID(GlobeVar.DEFAULT_VISUAL_FACE, 0);
                    }
                }
                else if (szPartName == "Hair")
                {
                    if (nVisualId != GlobeVar.DEFAULT_VISUAL_TRANSFORM)
                    {
                        itemVisual = TableManager.GetItemVisualByID(GlobeVar.DEFAULT_VISUAL_HAIR, 0);
                    }
                }

                if (itemVisual == null)
                {
                    return -1;
                }
            }

            // The profession and sex checks come after the row lookup, so -1 for either returns -1
            // even when the row exists; a profession outside the four cases also returns -1.
            if (nProfession == -1 || nSexType == -1) return -1;

            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return itemVisual.GetQingYunbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return itemVisual.GetTianYinbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return itemVisual.GetGuiWangbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return itemVisual.GetHeHuanbyIndex(nSexType);
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Resolves a weapon or body effect visual for a profession and sex. Left-hand requests
        /// return -1 at once for QINGYUN, TIANYIN and GUIWANG, so only HEHUAN can have a left-hand
        /// effect, read from its separate L column, while its right hand reads the R column. The
        /// other professions ignore bRightHand and read their single column.
        /// </summary>
        public static int GetEffectIdByVisual(int nEffectVisual, int nProfession, int nSexType, bool bRightHand = true)
        {
            if (!bRightHand)
            {
                if (nProfession == (int)GlobeDefine.PROFESSION.QINGYUN ||
                    nProfession == (int)GlobeDefine.PROFESSION.TIANYIN ||
                    nProfession == (int)GlobeDefine.PROFESSION.GUIWANG)
                {
                    return -1;
                }
            }

            Tab_EffectVisual effectVisual = TableManager.GetEffectVisualByID(nEffectVisual, 0);
            if (effectVisual == null)
            {
                return -1;
            }

            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return effectVisual.GetQingYunbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return effectVisual.GetTianYinbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return effectVisual.GetGuiWangbyIndex(nSexType);
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return bRightHand ? 
                        effectVisual.GetHeHuanRbyIndex(nSexType) : effectVisual.GetHeHuanLbyIndex(nSexType);
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Fixed-object ids by profession: sex 0 picks the male constant and any other value the
        /// female one; unknown professions give -1. The other fake-object lookups below follow the
        /// same pattern.
        /// </summary>
        public static int GetPlayerFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? GlobeVar.FAKEOBJID_QINGYUN_MALE : GlobeVar.FAKEOBJID_QINGYUN_FEMALE;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? GlobeVar.FAKEOBJID_TIANYIN_MALE : GlobeVar.FAKEOBJID_TIANYIN_FEMALE;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? GlobeVar.FAKEOBJID_GUIWANG_MALE : GlobeVar.FAKEOBJID_GUIWANG_FEMALE;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? GlobeVar.FAKEOBJID_HEHUAN_MALE : GlobeVar.FAKEOBJID_HEHUAN_FEMALE;
                default:
                    break;
            }

            return -1;
        }

        public static int GetPlayerFashionFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? GlobeVar.FASHIONFAKEOBJID_QINGYUN_MALE : GlobeVar.FASHIONFAKEOBJID_QINGYUN_FEMALE;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? GlobeVar.FASHIONFAKEOBJID_TIANYIN_MALE : GlobeVar.FASHIONFAKEOBJID_TIANYIN_FEMALE;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? GlobeVar.FASHIONFAKEOBJID_GUIWANG_MALE : GlobeVar.FASHIONFAKEOBJID_GUIWANG_FEMALE;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? GlobeVar.FASHIONFAKEOBJID_HEHUAN_MALE : GlobeVar.FASHIONFAKEOBJID_HEHUAN_FEMALE;
                default:
                    break;
            }

            return -1;
        }

        public static int GetPlayerHeadFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? GlobeVar.HEADFAKEOBJID_QINGYUN_MALE : GlobeVar.HEADFAKEOBJID_QINGYUN_FEMALE;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? GlobeVar.HEADFAKEOBJID_TIANYIN_MALE : GlobeVar.HEADFAKEOBJID_TIANYIN_FEMALE;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? GlobeVar.HEADFAKEOBJID_GUIWANG_MALE : GlobeVar.HEADFAKEOBJID_GUIWANG_FEMALE;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? GlobeVar.HEADFAKEOBJID_HEHUAN_MALE : GlobeVar.HEADFAKEOBJID_HEHUAN_FEMALE;
                default:
                    break;
            }

            return -1;
        }

        public static int GetYuanBaoShopPreviewFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? GlobeVar.PREVIEWFAKEOBJID_QINGYUN_MALE : GlobeVar.PREVIEWFAKEOBJID_QINGYUN_FEMALE;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? GlobeVar.PREVIEWFAKEOBJID_TIANYIN_MALE : GlobeVar.PREVIEWFAKEOBJID_TIANYIN_FEMALE;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? GlobeVar.PREVIEWFAKEOBJID_GUIWANG_MALE : GlobeVar.PREVIEWFAKEOBJID_GUIWANG_FEMALE;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? GlobeVar.PREVIEWFAKEOBJID_HEHUAN_MALE : GlobeVar.PREVIEWFAKEOBJID_HEHUAN_FEMALE;
                default:
                    break;
            }

            return -1;
        }

        public static int GetSharePreviewFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? GlobeVar.SHAREFAKEOBJID_QINGYUN_MALE : GlobeVar.SHAREFAKEOBJID_QINGYUN_FEMALE;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? GlobeVar.SHAREFAKEOBJID_TIANYIN_MALE : GlobeVar.SHAREFAKEOBJID_TIANYIN_FEMALE;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? GlobeVar.SHAREFAKEOBJID_GUIWANG_MALE : GlobeVar.SHAREFAKEOBJID_GUIWANG_FEMALE;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? GlobeVar.SHAREFAKEOBJID_HEHUAN_MALE : GlobeVar.SHAREFAKEOBJID_HEHUAN_FEMALE;
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Looks up a bone path on the model-point row by name; a missing row or an unrecognised
        /// name returns an empty string.
        /// </summary>
        public static string GetCharModelPointByName(int nModelType, string szName)
        {
            Tab_CharModelPoint modelPoint = TableManager.GetCharModelPointByID(nModelType, 0);
            if (modelPoint == null)
            {
                return string.Empty;
            }

            switch (szName)
            {
                case "CenterPoint":
                    return modelPoint.CenterPointPath;
                case "BackPoint":
                    return modelPoint.BackPointPath;
                case "HeadPoint":
                    return modelPoint.HeadPointPath;
                case "LHandPoint":
                    return modelPoint.LHandPointPath;
                case "RHandPoint":
                    return modelPoint.RHandPointPath;
                case "LFootPoint":
                    return modelPoint.LFootPointPath;
                case "RFootPoint":
                    return modelPoint.RFootPointPath;
                case "WeaponL":
                    return modelPoint.WeaponL;
                case "WeaponR":
                    return modelPoint.WeaponR;
                default:
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same ids as GetSpacePlayerFakeObjId: pairs 33/34, 35/36, 37/38 and 39/40 for the four
        /// professions, male first.
        /// </summary>
        public static int GetTeamPlayerFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? 33 : 34;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? 35 : 36;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? 37 : 38;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? 39 : 40;
                default:
                    break;
            }

            return -1;
        }

        public static int GetSpacePlayerFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? 33 : 34;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? 35 : 36;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? 37 : 38;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? 39 : 40;
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Ids 1 to 8, two per profession with the male id first.
        /// </summary>
        public static int GetOtherPlayerInfoPlayerFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? 1 : 2;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? 3 : 4;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? 5 : 6;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? 7 : 8;
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Ids 201 to 208, two per profession with the male id first.
        /// </summary>
        public static int GetChatRoomPlayerFakeObjId(int nProfession, int nSexType)
        {
            switch (nProfession)
            {
                case (int)GlobeDefine.PROFESSION.QINGYUN:
                    return nSexType == 0 ? 201 : 202;
                case (int)GlobeDefine.PROFESSION.TIANYIN:
                    return nSexType == 0 ? 203 : 204;
                case (int)GlobeDefine.PROFESSION.GUIWANG:
                    return nSexType == 0 ? 205 : 206;
                case (int)GlobeDefine.PROFESSION.HEHUAN:
                    return nSexType == 0 ? 207 : 208;
                default:
                    break;
            }

            return -1;
        }

        private int m_nReputation = 0;
         #region reputation
        public int ReputationID
        {
            get { return m_nReputation; }
            set { m_nReputation = value; }
        }


        #endregion
        #region Dead & Relife
        /// <summary>
        /// Puts the character into the corpse pose. Setting Die runs OnDie through the setter first
        /// (death state, dead effect, StopMove); when AnimLogic exists, the corpse state then
        /// replaces the death state.
        /// </summary>
        public virtual bool OnCorpse()
        {
            Die = true;

            if (null != m_AnimLogic)
            {
                m_AnimLogic.Stop();
                CurObjAnimState = OBJ_ANIMSTATE.STATE_CORPSE;
            }

            return true;
        }

        public virtual bool OnDie()
        {
            // Refuses unless Die is already true; the Die setter is the usual caller.
            if (!Die)
            {
                return false;
            }

            if (null != m_AnimLogic)
            {
                CurObjAnimState = OBJ_ANIMSTATE.STATE_DEATH;
            }

            Tab_CharModel charModel = TableManager.GetCharModelByID(ModelID, 0);
            if (charModel != null)
            {
                if (charModel.DeadEffectId != -1)
                {
                    PlayEffect(charModel.DeadEffectId);
                }
            }
			// StopMove also assigns the idle state, but CanSwitchObjAnimState rejects idle while
			// Die is true, so the death state survives.
			StopMove();

            return true;
        }

        public bool IsDie()
        {
            return Die;
        }

        /// <summary>
        /// Die = false does not trigger OnDie; the stop and idle switch here clear the corpse clip.
        /// </summary>
        public virtual bool OnRelife()
        {
            Die = false;

            if (null != m_AnimLogic)
            {
                m_AnimLogic.Stop();
            }

            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;

            return true;
        }
        #endregion


        #region Effect
        private EffectLogic m_ObjCharEffectLogic;
        public EffectLogic ObjCharEffectLogic
        {
            get { return m_ObjCharEffectLogic; }
            set { m_ObjCharEffectLogic = value; }
        }

        public void InitEffect()
        {
            // Relies on Unity's bool conversion, which is also false for a destroyed component; a
            // missing component is only logged.
            if (m_ObjCharEffectLogic)
            {
                m_ObjCharEffectLogic.InitEffect(gameObject);
            }
            else
            {
                LogModule.ErrorLog("m_ObjCharEffectLogic is Null!!!!!!!");
            }
        }
        /// <summary>
        /// Does nothing without an effect component. The optional delegates and param go to
        /// EffectLogic; PlaySkillRangeEffect uses param to carry the skill id.
        /// </summary>
        public void PlayEffect(int effectID, EffectLogic.EffectLoadOverDelegate delLoadOverEffect = null, EffectLogic.EffectStopDelegate delStopEffect = null, object param = null)
        {
            if (m_ObjCharEffectLogic)
            {
                m_ObjCharEffectLogic.PlayEffect(effectID, delLoadOverEffect, delStopEffect, param);
            }
        }

        public void StopEffect(int effectID, bool bStopAll = true)
        {
            if (m_ObjCharEffectLogic)
            {
                m_ObjCharEffectLogic.StopEffect(effectID, bStopAll);
            }
        }
        #endregion

        #region Skill
        protected Skill.SkillLogic m_SkillLogic;
        public Skill.SkillLogic SkillLogic
        {
            get { return m_SkillLogic; }
            set { m_SkillLogic = value; }
        }

        protected List<TipsAttrChange> m_ListTipsAttrChange;

        /// <summary>
        /// Builds the floating text for one damage-board type and shows it above the character.
        /// Skill-name types are excluded here and handled by ShowDamageBoard_SkillName. Types not
        /// matched by any branch are still shown, with an empty string.
        /// </summary>
        public virtual void ShowDamageBoard(DAMAGEBOARD_TYPE eType, int nValue = 0)
        {
            if (eType != DAMAGEBOARD_TYPE.SKILL_NAME && eType != DAMAGEBOARD_TYPE.SKILL_NAME_NPC)
            {
                string sz = string.Empty;
                if (eType == DAMAGEBOARD_TYPE.TARGET_ATTACK_MISS || eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_MISS
                    || eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_MISS_PARTNER)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{90}");
                }
                else if (eType == DAMAGEBOARD_TYPE.TARGET_ATTACK_IGNORE || eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_IGNORE
                    || eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_IGNORE_PARTNER)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{91}");
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_MISS_DIZZYTYPE || eType == DAMAGEBOARD_TYPE.TARGET_MISS_DIZZYTYPE)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{5922}");
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_MISS_CHARMTYPE || eType == DAMAGEBOARD_TYPE.TARGET_MISS_CHARMTYPE)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{5923}");
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_MISS_LETHARGYTYPE || eType == DAMAGEBOARD_TYPE.TARGET_MISS_LETHARGYTYPE)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{5924}");
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_MISS_HALTTYPE || eType == DAMAGEBOARD_TYPE.TARGET_MISS_HALTTYPE)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{5925}");
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_CRITICAL 
                    || eType == DAMAGEBOARD_TYPE.PLAYER_ATTACK_CRITICAL_PARTNER
                    || eType == DAMAGEBOARD_TYPE.TARGET_ATTACK_CRITICAL)
                {
                    // Critical hits format the dictionary entry with nValue; plain HP/MP/XP losses
                    // show the bare number and gains show it with a leading plus.
                    sz = StrDictionary.GetClientDictionaryString("#{92}", nValue);
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_HP_DOWN
                    || eType == DAMAGEBOARD_TYPE.TARGET_HPDOWN_PARTNER
                    || eType == DAMAGEBOARD_TYPE.TARGET_HPDOWN_PLAYER
                    || eType == DAMAGEBOARD_TYPE.PLAYER_MP_DOWN
                    || eType == DAMAGEBOARD_TYPE.PLAYER_XP_DOWN)
                {
                    sz = nValue.ToString();
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_HP_UP
                    || eType == DAMAGEBOARD_TYPE.PLAYER_MP_UP
                    || eType == DAMAGEBOARD_TYPE.PLAYER_XP_UP)
                {
                    sz = string.Format("+{0}", nValue);
                }
                else if (eType == DAMAGEBOARD_TYPE.PLAYER_ADD_EXP)
                {
                    sz = StrDictionary.GetClientDictionaryString("#{348}") + "+" + nValue.ToString();
                }
                else if (eType >= DAMAGEBOARD_TYPE.ATTR_0_ADD
                    && eType <= DAMAGEBOARD_TYPE.ATTR_49_ADD)
                {
                    // Attribute types map to consecutive dictionary keys starting at 168 by their
                    // offset from ATTR_0_ADD: ATTR_3_ADD with nValue 25 reads key #{171} and
                    // appends +25. The decrease range uses the same keys with a minus sign.
                    sz = StrDictionary.GetClientDictionaryString
                        ("#{" + (168 + (int)eType - (int)DAMAGEBOARD_TYPE.ATTR_0_ADD).ToString() + "}") + "+" + nValue.ToString();
                }
                else if (eType >= DAMAGEBOARD_TYPE.ATTR_0_DEC
                    && eType <= DAMAGEBOARD_TYPE.ATTR_49_DEC)
                {
                    sz = StrDictionary.GetClientDictionaryString
                        ("#{" + (168 + (int)eType - (int)DAMAGEBOARD_TYPE.ATTR_0_DEC).ToString() + "}") + "-" + nValue.ToString();
                }

                if (GameManager.CurActiveScene != null && null != GameManager.CurActiveScene.DamageBoardManager)
                {
                    // The board is raised above Position by the model's DamageBoardHeight, or not
                    // at all when the model row is missing.
                    Vector3 pos = Position + new Vector3(0, GetDamageBoardHeight(), 0);
                    GameManager.CurActiveScene.DamageBoardManager.ShowDamageBoard((int)eType, sz, pos);
                }
            }
        }

        public virtual void ShowDamageBoard_SkillName(DAMAGEBOARD_TYPE eType, string strValue , bool isProfessionSkill = true)
        {
            // Shows only the two skill-name types and only a non-empty name; isProfessionSkill is
            // passed through to the board manager.
            if (eType == DAMAGEBOARD_TYPE.SKILL_NAME || eType == DAMAGEBOARD_TYPE.SKILL_NAME_NPC)
            {
                if (strValue != string.Empty && GameManager.CurActiveScene != null && null != GameManager.CurActiveScene.DamageBoardManager)
                {
                    Vector3 pos = Position + new Vector3(0, GetDamageBoardHeight(), 0);
                    GameManager.CurActiveScene.DamageBoardManager.ShowDamageBoard((int)eType, strValue, pos , isProfessionSkill);
                }
            }
        }

        /// <summary>
        /// Reads the height from ModelID's row, so fellows use their star-level model.
        /// </summary>
        private float GetDamageBoardHeight()
        {
            Tab_CharModel charModel = TableManager.GetCharModelByID(ModelID, 0);
            if (charModel == null)
            {
                return 0.0f;
            }
            return charModel.DamageBoardHeight;
        }

        public virtual void MountPlayAnim(int nAnimID)
        {
        }

        public void PlaySkillRangeEffect(int nPressSkillId)
        {
            // Needs the main player and a real skill id. The rectangle type plays effect 17 and
            // the other three play effect -1; each passes the skill id as the callback parameter
            // so OnLoadSkillRangeEffect can read its range values once the effect object exists.
            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            if (nPressSkillId == -1)
            {
                return;
            }

            Tab_SkillEx skillEx = TableManager.GetSkillExByID(nPressSkillId, 0);
            if (skillEx != null)
            {
                int nRangeEffectType = skillEx.RangeEffectType;
                switch (nRangeEffectType)
                {
                    case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_RECTANGLE:
                        PlayEffect(17, new EffectLogic.EffectLoadOverDelegate(OnLoadSkillRangeEffect), null , nPressSkillId);
                        break;
                    case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_CIRCLE:
                        PlayEffect(-1, new EffectLogic.EffectLoadOverDelegate(OnLoadSkillRangeEffect), null, nPressSkillId);
                        break;
                    case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_SECTOR:
                        PlayEffect(-1, new EffectLogic.EffectLoadOverDelegate(OnLoadSkillRangeEffect), null, nPressSkillId);
                        break;
                    case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_STRIP:
                        PlayEffect(-1, new EffectLogic.EffectLoadOverDelegate(OnLoadSkillRangeEffect), null, nPressSkillId);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sizes a freshly loaded range effect from the skill's range parameters, dividing by this
        /// object's local scale. A zero scale component returns before any division, and a skill id
        /// of 0 or less stops all range effects instead.
        /// </summary>
        private void OnLoadSkillRangeEffect(GameObject SkillRangeEffect, object param)
        {
            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            if (SkillRangeEffect == null)
            {
                return;
            }

            if (param == null)
            {
                return;
            }
            int nSkillId = Convert.ToInt32(param);
            if (nSkillId <= 0)
            {
                StopSkillRangeEffect();
                return;
            }

            Tab_SkillEx skillEx = TableManager.GetSkillExByID(nSkillId, 0);
            if (skillEx != null)
            {
                int nRangeEffectType = skillEx.RangeEffectType;
                if(nRangeEffectType != -1)
                {
                    float fMainPlayerModelScaleX = gameObject.transform.localScale.x;
                    float fMainPlayerModelScaleY = gameObject.transform.localScale.y;
                    float fMainPlayerModelScaleZ = gameObject.transform.localScale.z;
                    if(fMainPlayerModelScaleX == 0 || fMainPlayerModelScaleY == 0 || fMainPlayerModelScaleZ == 0)
                    {
                        return;
                    }

                    switch (nRangeEffectType)
                    {
                        case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_RECTANGLE:
                            // Rectangle: parameter 0 divided by 0.43 and by the x or z scale. With
                            // parameter 4.3 and scale 2 both axes come out 4.3 / 0.43 / 2 = 5, and
                            // y stays 1.
                            float modelScaleX = skillEx.GetRangeEffectParabyIndex(0) / 0.43f / fMainPlayerModelScaleX;
                            float modelScaleY = skillEx.GetRangeEffectParabyIndex(0) / 0.43f / fMainPlayerModelScaleZ;
                            SkillRangeEffect.transform.localScale = new Vector3(modelScaleX, 1.0f, modelScaleY);
                            break;
                        case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_CIRCLE:
                            // Circle: parameter 0 sets the y scale and parameter 1 the x scale,
                            // and the effect is pushed forward by half its height: parameter 0 of
                            // 6 at scale 1 gives y scale 6 and local z 3.
                            float fHeight = skillEx.GetRangeEffectParabyIndex(0) / fMainPlayerModelScaleY;
                            float fLenth = skillEx.GetRangeEffectParabyIndex(1) / fMainPlayerModelScaleX;
                            SkillRangeEffect.transform.localScale = new Vector3(fLenth, fHeight, 1.0f);
                            Vector3 vLocalPos = SkillRangeEffect.transform.localPosition;
                            vLocalPos.z = fHeight / 2.0f;
                            SkillRangeEffect.transform.localPosition = vLocalPos;
                            break;
                        case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_SECTOR:
                            // Sector: rotated about y by parameter 0 degrees. At exactly 0, 90,
                            // 180 or 270 the local position is offset 1.5 units along the axis
                            // given by that angle; any other angle keeps the current position.
                            SkillRangeEffect.transform.localRotation = Quaternion.Euler(0.0f, (float)skillEx.GetRangeEffectParabyIndex(0), 0.0f);

                            Vector3 vPos = SkillRangeEffect.transform.localPosition;
                            if(skillEx.GetRangeEffectParabyIndex(0) == 0)
                            {
                                vPos.x = 0.0f;
                                vPos.z = -1.5f;
                            }
                            else if(skillEx.GetRangeEffectParabyIndex(0) == 90)
                            {
                                vPos.x = -1.5f;
                                vPos.z = 0.0f;
                            }
                            else if(skillEx.GetRangeEffectParabyIndex(0) == 180)
                            {
                                vPos.x = 0.0f;
                                vPos.z = 1.5f;
                            }
                            else if(skillEx.GetRangeEffectParabyIndex(0) == 270)
                            {
                                vPos.x = 1.5f;
                                vPos.z = 0.0f;
                            }
                            SkillRangeEffect.transform.localPosition = vPos;
                            break;
                        case (int)ruleManagerC.RANGEEFFECT_TYPE.RANGEEFFECT_TYPE_STRIP:
                            // Strip: parameter 0 drives both the x and y scale and moves the
                            // effect forward by half that value, with no scale correction on the
                            // offset.
                            float startModelScaleX = skillEx.GetRangeEffectParabyIndex(0) / fMainPlayerModelScaleX;
                            float startModelScaleY = skillEx.GetRangeEffectParabyIndex(0) / fMainPlayerModelScaleY;
                            SkillRangeEffect.transform.localScale = new Vector3(startModelScaleX, startModelScaleY, 1.0f);
                            Vector3 startPos = SkillRangeEffect.transform.localPosition;
                            startPos.z = skillEx.GetRangeEffectParabyIndex(0) / 2.0f;
                            SkillRangeEffect.transform.localPosition = startPos;

                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public void StopSkillRangeEffect()
        {
            // Stops effect 17 and effect -1 with bStopAll true, covering the ids
            // PlaySkillRangeEffect can start.
            StopEffect(17, true);
            StopEffect(-1, true);
            StopEffect(-1, true);
            StopEffect(-1, true);
        }

        public override void SetMaterialEmissionInitColor()
        {
            // When an active effect owns the emission colour, the base reset is skipped so it does
            // not overwrite that effect's colour.
            if (m_ObjCharEffectLogic != null && m_ObjCharEffectLogic.IsHaveEmissionColorEffect())
            {
                return;
            }
            base.SetMaterialEmissionInitColor();
        }

        public void PushTipsAttrChange(int nType, int nValue)
        {
            // Queues only types whose damage-board row exists and has Valid set to a non-zero
            // value.
            Tab_DamageBoardType damageBoardTypeRow = TableManager.GetDamageBoardTypeByID(nType, 0);
            if(null == damageBoardTypeRow)
            {
                return;
            }
            if(0 == damageBoardTypeRow.Valid)
            {
                return;
            }
            TipsAttrChange tipsAttr = new TipsAttrChange(nType, nValue);
            m_ListTipsAttrChange.Add(tipsAttr);
        }

		/// <summary>
		/// Plain pair of damage-board type id and value, stored by PushTipsAttrChange.
		/// </summary>
		public class TipsAttrChange
        {
            public int nType;
			public int nValue;

            public TipsAttrChange(int t, int v)
            {
				nType = t;
				nValue= v;
            }
        }

        #endregion

        protected AssetLoader.LoadQueueType GetLoadQueue()
        {
            // Asset queue priority: main player KEYRES, other players PLAYER, everything else
            // COMMON. The main player is tested first; elsewhere in this class a main player is
            // also cast to Obj_Player, so the order of the checks decides which queue it gets.
            if (this is Obj_MainPlayer)
            {
                return AssetLoader.LoadQueueType.KEYRES;
            }
            else if (this is Obj_Player)
            {
                return AssetLoader.LoadQueueType.PLAYER;
            }
            else
            {
                return AssetLoader.LoadQueueType.COMMON;
            }
        }
        #region AnimPlay

        private OBJ_ANIMSTATE m_CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
        /// <summary>
        /// Reads return the stored state; every assignment, including one with the current value,
        /// goes through OnSwitchObjAnimState, which may reject it and otherwise starts that state's
        /// clip.
        /// </summary>
        public OBJ_ANIMSTATE CurObjAnimState
        {
            set { OnSwitchObjAnimState(value); }
            get { return m_CurObjAnimState; }
        }

        private string m_CommonAnimFilePath;
        public string CommonAnimFilePath
        {
            get { return m_CommonAnimFilePath; }
            set { m_CommonAnimFilePath = value; }
        }

		private string m_AnimationFilePath;
        public string AnimationFilePath
        {
            get { return m_AnimationFilePath; }
            set { m_AnimationFilePath = value; }
        }

        public float walkMaxAnimationSpeed = 0.75f;

        /// <summary>
        /// Animation component on the body's Model child, found by InitAnimation; many update paths
        /// return early while it is null, for example before the avatar has loaded.
        /// </summary>
        protected Animation m_Objanimation;
        public Animation Objanimation
        {
            get { return m_Objanimation; }
        }

        protected AnimationLogic m_AnimLogic;
        public AnimationLogic AnimLogic
        {
            get { return m_AnimLogic; }
            set { m_AnimLogic = value; }
        }

        /// <summary>
        /// Finds the Animation component and hands it to AnimLogic with both animation paths. The
        /// search tries a Model child directly under this object, then CharAvatar's body, and for
        /// players the trans-stone body only when CharAvatar has no body transform. Without a
        /// component it only logs, leaving the previous m_Objanimation in place.
        /// </summary>
        public void InitAnimation()
        {
            if (null == m_AnimLogic)
            {
                return;
            }

            Transform modelRoot = gameObject.transform.FindChild("Model");   // fellow
            if( modelRoot == null )
            {
                // player, monster, ... first layer has avatar
                if (CharAvatar != null && CharAvatar.BodyTrans != null )
                {
                    modelRoot = CharAvatar.BodyTrans.FindChild("Model");
                }
                else if (IsPlayer() == true) // player last layer has avatar
                {
                    Obj_Player playerObj = this as Obj_Player;
                    if (playerObj.TransStoneAvatar != null && playerObj.TransStoneAvatar.BodyTrans != null)
                    {
                        modelRoot = playerObj.TransStoneAvatar.BodyTrans.FindChild("Model");
                    }
                }
            }
            if (modelRoot)
            {
                m_Objanimation = modelRoot.gameObject.GetComponent<Animation>();
            }

            if (m_Objanimation)
            {
                // 动作文件加载放到animlogic中
                m_AnimLogic.InitAnimInfo(m_Objanimation.gameObject, m_CommonAnimFilePath, m_AnimationFilePath);
                // The finish listener routes completed clips to the virtual OnAnimationFinish.
                m_AnimLogic.ListenAnimFinish(new AnimationLogic.DelAnimFinish(OnAnimationFinish));
            }
            else
            {
                LogModule.DebugLog("The character you would like to control doesn't have animations. Moving her might look weird.");
            }
        }

        /// <summary>
        /// Per-fixed-step animation upkeep. When nothing is playing and the character is alive, a
        /// clip that does not chain to a table-defined next animation hands control back to idle or
        /// walk depending on IsMoving. A dead character left in any state other than death or
        /// corpse is forced to corpse.
        /// </summary>
        protected void UpdateAnimation()
        {
            // m_fRedTime counts down to zero and is clamped there.
            if (m_fRedTime > 0.0f)
            {
                m_fRedTime -= Time.deltaTime;
                if (m_fRedTime <= 0.0f)
                {
                    m_fRedTime = 0.0f;
                }
            }

            if (null == m_AnimLogic)
            {
                return;
            }

            if (null == m_Objanimation)
            {
                return;
            }

            if (!m_Objanimation.isPlaying && Die == false)
            {
                // A finished clip with NextAnimId > 0 and IsCallEnd set is left alone so its
                // follow-up can play.
                bool bCurAnimHasNextId = AnimLogic != null && AnimLogic.CurAnimTableInfo != null && AnimLogic.CurAnimTableInfo.NextAnimId > 0 && AnimLogic.CurAnimTableInfo.IsCallEnd;
                if (!bCurAnimHasNextId)
                {
                    if (!IsMoving)
                    {
                        CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
                    }
                    else
                    {
                        CurObjAnimState = OBJ_ANIMSTATE.STATE_WALK;
                    }
                }
            }

            if (CurObjAnimState == OBJ_ANIMSTATE.STATE_NORMOR)
            {
                // Reassigning idle drops the Stand_attack clip once IsNeedPlayAttackStand turns
                // false, for example half a second after a skill ends outside combat, because the
                // idle handler then plays the ordinary stand.
                if (AnimLogic.CurAnimTableInfo != null && AnimLogic.CurAnimTableInfo.AnimID == (int)BasicAnimType.Stand_attack && !IsNeedPlayAttackStand())
                { 
                    CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
                }
            }

            if (Die == true && CurObjAnimState != OBJ_ANIMSTATE.STATE_CORPSE && CurObjAnimState != OBJ_ANIMSTATE.STATE_DEATH)
            {
                CurObjAnimState = OBJ_ANIMSTATE.STATE_CORPSE;
            }
        }

        /// <summary>
        /// Keeps the talisman's sub-animation in step with its owner, for player types only. In
        /// idle it plays Stand when the talisman wants to stand, the owner is out of combat and the
        /// clip exists, otherwise Run; walking plays Run. A talisman playing Ride_Ride is left
        /// untouched in both states.
        /// </summary>
        protected void UpdateTalismanAnimation()
        {
            if (ObjType != OBJ_TYPE.OBJ_PLAYER && ObjType != OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                return;
            }

            if (null == m_AnimLogic)
            {
                return;
            }

            if (null == m_Objanimation)
            {
                return;
            }

            if (CurObjAnimState == OBJ_ANIMSTATE.STATE_NORMOR)
            {
                if (CharAvatar != null)
                {
                    Obj_Talisman objTalisman = CharAvatar.GetObjTalisman();
                    Animation talismanObjAnimation = GetTalismanAnimation();
                    if (objTalisman != null && talismanObjAnimation != null && !talismanObjAnimation.IsPlaying("Ride_Ride"))
                    {
                        bool needStandAnim = objTalisman.NeedPlayStand();
                        if (needStandAnim && !IsInCombat && talismanObjAnimation.GetClip("Stand") != null)
                        {
                            TalismanPlayAnim("Stand");
                        }
                        else if (talismanObjAnimation.GetClip("Run") != null)
                        {
                            TalismanPlayAnim("Run");
                        }
                    }
                }
            }
            else if (CurObjAnimState == OBJ_ANIMSTATE.STATE_WALK)
            {
                Animation talismanObjAnimation = GetTalismanAnimation();
                if (talismanObjAnimation != null 
                    && talismanObjAnimation.GetClip("Run") != null 
                    && !talismanObjAnimation.IsPlaying("Ride_Ride")
                    && talismanObjAnimation.GetClip("Run") != null)
                {
                    TalismanPlayAnim("Run");
                }
            }
        }

        /// <summary>
        /// Returns the name of the first playing state in the component's enumeration order, or an
        /// empty string.
        /// </summary>
        string getanimname()
        {
            foreach (AnimationState state in m_Objanimation)
            {
                if (m_Objanimation.IsPlaying(state.name))
                {
                    return state.name;
                }

            }
            return string.Empty;
        }

        protected void UpdateHeight()
        {
            if (null == m_AnimLogic)
            {
                return;
            }
        }

        /// <summary>
        /// A dead character accepts only death, corpse and the two attack-fly states. An NPC in
        /// flight additionally accepts flight up, flight down and hit, and nothing else.
        /// </summary>
        bool CanSwitchObjAnimState(OBJ_ANIMSTATE ObjState)
        {
            if (Die == true &&
                    ObjState != OBJ_ANIMSTATE.STATE_DEATH &&
                    ObjState != OBJ_ANIMSTATE.STATE_CORPSE &&
                    ObjState != OBJ_ANIMSTATE.STATE_ATTACKFLY &&
                    ObjState != OBJ_ANIMSTATE.STATE_ATTACKFLY_XP
            )
            {
                return false;
            }
            if (IsNpc())
            {
                Obj_NPC npcObj = this as Obj_NPC;
                if (npcObj != null && npcObj.IsInFlight)
                {
                    if (ObjState != OBJ_ANIMSTATE.STATE_DEATH &&
                        ObjState != OBJ_ANIMSTATE.STATE_CORPSE &&
                        ObjState != OBJ_ANIMSTATE.STATE_ATTACKFLY &&
                        ObjState != OBJ_ANIMSTATE.STATE_ATTACKFLY_XP &&
                        ObjState != OBJ_ANIMSTATE.STATE_FLIGHTUP &&
                        ObjState != OBJ_ANIMSTATE.STATE_FLIGHTDOWN &&
                        ObjState != OBJ_ANIMSTATE.STATE_HIT)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The state is stored before the component check, so a state set before the model has
        /// loaded is still recorded; the clip only starts when both the Animation component and
        /// AnimLogic exist.
        /// </summary>
        public void OnSwitchObjAnimState(OBJ_ANIMSTATE ObjState)
        {
            if (!CanSwitchObjAnimState(ObjState))
            {
                return;
            }

            m_CurObjAnimState = ObjState;

            if (m_Objanimation != null && m_AnimLogic != null)
            {
                switch (CurObjAnimState)
                {
                    case OBJ_ANIMSTATE.STATE_NORMOR:

                        ProcessIdleAnimState();

                        break;
                    case OBJ_ANIMSTATE.STATE_WALK:
                        {
                            ProcessWalkAnimState();
                        }
                        break;
                    case OBJ_ANIMSTATE.STATE_DEATH:

                        ProcessDeathAnimState();

                        break;
                    case OBJ_ANIMSTATE.STATE_HIT:
                    case OBJ_ANIMSTATE.STATE_HIT_FROMNPC:

                        ProcessHitAnimState();

                        break;
                    // ATTACKDOWN is recorded without starting any clip.
                    case OBJ_ANIMSTATE.STATE_ATTACKDOWN:

                        break;

                    case OBJ_ANIMSTATE.STATE_ATTACKFLY:

                        {
                            AnimLogic.Stop();
                            AnimLogic.Play((int)BasicAnimType.Stand_Fly_Suffer);
                        }
                        break;

                    case OBJ_ANIMSTATE.STATE_ATTACKFLY_XP:

                        {
                            // The XP variant plays the same clip plus effects 46 and 47.
                            AnimLogic.Stop();
                            AnimLogic.Play((int)BasicAnimType.Stand_Fly_Suffer);
                            
                            this.PlayEffect(46);
                            this.PlayEffect(47);
                        }
                        break;

                    case OBJ_ANIMSTATE.STATE_CORPSE:

                        {
                            AnimLogic.Stop();
                            AnimLogic.Play((int)BasicAnimType.Stand_death);
                        }
                        break;

                    // Flight up and down play animation ids 45 and 46 directly rather than named
                    // BasicAnimType values.
                    case OBJ_ANIMSTATE.STATE_FLIGHTUP:
                        {
                            AnimLogic.Stop();
                            AnimLogic.Play(45);
                        }
                        break;

                    case OBJ_ANIMSTATE.STATE_FLIGHTDOWN:
                        {
                            AnimLogic.Stop();
                            AnimLogic.Play(46);
                        }
                        break;

                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// True only in the idle state and when in combat, casting, or within 0.5 s of the last
        /// skill finishing: a skill that ended at time 10.0 keeps the combat stance at 10.3 but not
        /// at 10.6.
        /// </summary>
        private bool IsNeedPlayAttackStand()
        {
            if (CurObjAnimState != OBJ_ANIMSTATE.STATE_NORMOR)
            {
                return false;
            }
            if (m_bIsInCombat)
            {
                return true;
            }
            if (m_SkillLogic != null)
            {
                if (m_SkillLogic.IsUsingSkill)
                {
                    return true;
                }
                if (Time.time - m_SkillLogic.FinishUseSkillTime < 0.5f)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Picks the idle clip. Interaction clips take priority through OnInteractProcessIdle.
        /// Mounted characters play Ride_stand on rider and mount only while level in flight and at
        /// non-negative height, and when the rider's clip is playing its time is set to the mount's
        /// Ride_Stand time so both stay in phase. On foot, the base stand can be replaced by the
        /// model's special stand, then by a PvP effigy's idle, and the combat stance takes
        /// precedence over both.
        /// </summary>
        private void ProcessIdleAnimState()
        {
            if (AnimLogic == null || m_Objanimation == null)
            {
                return;
            }

            if (!OnInteractProcessIdle())
            {

                if (IsOnMount())
                {
                    if (FlyUp == E_FlyUpState.FUS_NORMAL && FlyHeight >= 0.0f)
                    {
                        m_AnimLogic.Play((int)BasicAnimType.Ride_stand);
                        MountPlayAnim((int)BasicAnimType.Ride_stand);

                        bool isPlaying = AnimationLogic.CheckIsPlayingAnim(m_AnimLogic.Animation,
                            (int)SwitchMountAnimId((int)BasicAnimType.Ride_stand));
                        if (isPlaying)
                        {
                            float time = m_AnimLogic.GetCurAnimStateTime(
                                "Mount",
                                "Ride_Stand");
                            m_AnimLogic.SetCurAnimStateTime(time);
                        }
                    }
                }
                else
                {
                    int nAnimId = (int)BasicAnimType.Stand;
                    // The special stand comes from the model of the role row's CharModelID, not
                    // from ModelID, so a fellow's star-level model does not affect it.
                    Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(RoleBaseID, 0);
                    if (tabRoleBaseAttr != null)
                    {
                        Tab_CharModel cTabCharModel = TableManager.GetCharModelByID(tabRoleBaseAttr.CharModelID, 0);
                        if (cTabCharModel != null && cTabCharModel.SpecialStandAnimId > 0)
                        {
                            nAnimId = cTabCharModel.SpecialStandAnimId;
                        }
                    }

                    if (IsZombiePlayer())
                    {
                        Obj_ZombiePlayer pZombiePlayer = this as Obj_ZombiePlayer;
                        if (pZombiePlayer != null && pZombiePlayer.IsBwPvPEffigy())
                        {
                            int nBigWorldPvPIdleAnimId = pZombiePlayer.GetBigWorldPvPIdleAnimId();
                            if (nBigWorldPvPIdleAnimId != -1)
                            {
                                nAnimId = nBigWorldPvPIdleAnimId;
                            }
                        }
                    }

                    if (IsNeedPlayAttackStand())
                    {
                        bool bRet = m_AnimLogic.Play((int)BasicAnimType.Stand_attack);
                        // If Stand_attack cannot play, the plain Stand is used, not the special
                        // stand chosen above.
                        if (!bRet)
                        {
                            m_AnimLogic.Play((int)BasicAnimType.Stand);
                        }
                    }
                    else
                    {
                        m_AnimLogic.Play(nAnimId);
                    }
                }
            }
			
        }

        /// <summary>
        /// Picks the run clip, with the same interaction and mount precedence as the idle handler.
        /// Players in combat use Run_Normal in place of the run or special run clip.
        /// </summary>
        private void ProcessWalkAnimState()
        {
            if (AnimLogic == null || m_Objanimation == null)
            {
                return;
            }

            if (AnimLogic != null && AnimLogic.CurAnimTableInfo != null)
            {
                // Animation id 40, which ProcessHitAnimState plays for some hits, and id 41 are
                // stopped before the run clip is requested.
                if (AnimLogic.CurAnimTableInfo.AnimID == 40
                    || AnimLogic.CurAnimTableInfo.AnimID == 41)
                {
                    m_AnimLogic.Stop();
                }
            }

            if (!OnInteractProcessWalk())
            {

                if (IsOnMount())
                {
                    // Mounted walking while climbing or descending plays nothing here;
                    // UpdateFlyMove drives those clips.
                    if (FlyUp == E_FlyUpState.FUS_NORMAL && FlyHeight >= 0.0f)
                    {
                        m_AnimLogic.Play((int)BasicAnimType.Ride_Ride);
                        MountPlayAnim((int)BasicAnimType.Ride_Ride);
                    }
                }
                else
                {
                    int nAnimId = (int)BasicAnimType.Run;
                    Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(RoleBaseID, 0);
                    if (tabRoleBaseAttr != null)
                    {
                        Tab_CharModel cTabCharModel = TableManager.GetCharModelByID(tabRoleBaseAttr.CharModelID, 0);
                        if (cTabCharModel != null && cTabCharModel.SpecialRunAnimId > 0)
                        {
                            nAnimId = cTabCharModel.SpecialRunAnimId;
                        }
                    }

                    if (IsInCombat && IsPlayer())
                    {
                        m_AnimLogic.Play((int)BasicAnimType.Run_Normal);
                    }
                    else
                    {
                        m_AnimLogic.Play(nAnimId);
                    }
                }
            }
        }

        /// <summary>
        /// Plays the death clip and an optional death sound. A model row can override the clip and
        /// supplies a list of sounds, one picked with Random.Range, whose integer upper bound is
        /// exclusive. A running Stand_Fly_Suffer or id 57 clip is not interrupted; otherwise the
        /// current clip is stopped and the death clip played.
        /// </summary>
        private void ProcessDeathAnimState()
        {
            if (AnimLogic == null || m_Objanimation == null)
            {
                return;
            }
            int nDeadAnimId = (int)BasicAnimType.Death;
            int nDeadSoundId = -1;

            Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(RoleBaseID, 0);
            if (tabRoleBaseAttr != null)
            {
                Tab_CharModel cTabCharModel = TableManager.GetCharModelByID(tabRoleBaseAttr.CharModelID, 0);
                if (cTabCharModel != null)
                {
                    if (cTabCharModel.SpecialDeadAnimId > 0)
                    {
                        nDeadAnimId = cTabCharModel.SpecialDeadAnimId;
                    }
                    int nDeadSoundCount = cTabCharModel.getDeadSoundCount();
                    int nTempDeadSound = UnityEngine.Random.Range(0, nDeadSoundCount);
                    if (cTabCharModel.GetDeadSoundbyIndex(nTempDeadSound) >= 0)
                    {
                        nDeadSoundId = cTabCharModel.GetDeadSoundbyIndex(nTempDeadSound);
                    }
                }
            }

            if (m_Objanimation.isPlaying && AnimLogic.CurAnimTableInfo != null)
            {
                if (AnimLogic.CurAnimTableInfo.AnimID != (int)BasicAnimType.Stand_Fly_Suffer 
                    && AnimLogic.CurAnimTableInfo.AnimID != 57)
                {
                    m_AnimLogic.Stop();
                    m_AnimLogic.Play(nDeadAnimId);
                }
            }
            else
            {
                m_AnimLogic.Stop();
                m_AnimLogic.Play(nDeadAnimId);
            }

            // The sound plays only when the chosen list entry is zero or more.
            if (nDeadSoundId != -1)
                SoundManager.PlaySoundAtPosForOther(this.ObjType, nDeadSoundId, Position);
        }

		
		/// <summary>
		/// Time of the last model hit sound; ProcessHitAnimState waits more than 2 s between them.
		/// </summary>
		float m_fLastHitSoundPlayTime = 0.0f;
		
		/// <summary>
		/// Skill that caused the current hit; -1 means unknown and leaves the default hit effect.
		/// </summary>
		private int m_HitSourceSkillId;
		public int HitSourceSkillId
		{
            get { return m_HitSourceSkillId; }
            set { m_HitSourceSkillId=value; }
        }
		
		/// <summary>
		/// Server id of the attacker, compared with the main player's id to decide whether hit
		/// effects play.
		/// </summary>
		public int m_nHitSourObjId;
		public int HitSourObjId
		{
            get { return m_nHitSourObjId; }
            set { m_nHitSourObjId = value; }
        }
		
        /// <summary>
        /// Plays the hit reaction, effect and sound for the current hit source. NPCs pick a clip by
        /// flight and NPC type: 48 in flight, 39 for types 1 and 2, and a stopped-then-restarted 40
        /// otherwise. The hit effect defaults to 27 and a skill row can replace it; NPCs show it
        /// when the main player is the attacker. Players and zombie players play no clip here, only
        /// the effect depending on who hit them.
        /// </summary>
        private void ProcessHitAnimState()
        {
            if (AnimLogic == null || m_Objanimation == null)
            {
                return;
            }
            bool bSetAnimSuccess = false;
            if (IsNpc())
            {
                Obj_NPC npcObj = this as Obj_NPC;
                if (npcObj != null)
                {
                    if (npcObj.IsInFlight)
                    {
                        bSetAnimSuccess = m_AnimLogic.Play(48);
                    }
                    else
                    {
                        Tab_NpcAttr npcAttrRow = TableManager.GetNpcAttrByID(RoleBaseID, 0);
                        if (npcAttrRow != null)
                        {
                            if (npcAttrRow.NpcType == 2 || npcAttrRow.NpcType == 1)
                            {
                                bSetAnimSuccess = m_AnimLogic.Play(39); 
                            }
                            else
                            {
                                m_AnimLogic.Stop();
                                bSetAnimSuccess = m_AnimLogic.Play(40);
                            }
                        }
                        else
                        {
                            m_AnimLogic.Stop();
                            bSetAnimSuccess = m_AnimLogic.Play(40);
                        }
                    }

                    int nSpecialHitEffectId = 27;		// 默认受击特效
                    int nSpecialHitSoundId = -1;

                    if (m_HitSourceSkillId != -1)
                    {

                        Tab_SkillEx skillEx =
                            TableManager.GetSkillExByID(m_HitSourceSkillId, 0);
                        if (skillEx != null)
                        {
                            // Can be -1
                            if (skillEx.SpecialHitEffectId != -1)
                                nSpecialHitEffectId = skillEx.SpecialHitEffectId;

                            if (skillEx.SpecialHitSoundId != -1)
                                nSpecialHitSoundId = skillEx.SpecialHitSoundId;
                        }
                    }

                    // Skill hit sounds need an id above zero.
                    if (nSpecialHitSoundId > 0)
                    {
                        SoundManager.PlaySoundAtPosForOther(this.ObjType, nSpecialHitSoundId, Position);
                    }

                    if (ObjManager.MainPlayer != null &&     // Check if I was attacked..
                        m_nHitSourObjId == ObjManager.MainPlayer.ServerID)      // It is to me
                    {
                        if (IsNpc())
                        {
                            this.PlayEffect(32);   //    npc发现我了，压制！
                        }

                        this.PlayEffect(nSpecialHitEffectId);							// 受击特效！
                    }
                    else if (IsMainPlayer())
                    {
                        this.PlayEffect(nSpecialHitEffectId);							// 受击特效！
                    }
                }
            }
            else if (IsPlayer() == false && IsZombiePlayer() == false)        // Other Object Type
            {
                if (null != m_AnimLogic)								// 其他
                {
                    bSetAnimSuccess = m_AnimLogic.Play(39);
                }
            }
            else if (IsPlayer() == true || IsZombiePlayer() == true)  // Player
            {
                // Players show the effect when the attacker is not an NPC, or when the NpcAttr row
                // keyed by this character's own RoleBaseID has type 2; an attacker not found in
                // the scene shows nothing.
                Obj_Char pWhoHitMe = ObjManager.FindObjCharInScene(m_nHitSourObjId);
                if (pWhoHitMe != null)
                {
                    bool bPlayEffect = false;
                    if (pWhoHitMe.IsNpc())
                    {
                        Tab_NpcAttr npcAttrRow = TableManager.GetNpcAttrByID(RoleBaseID, 0);

                        if (npcAttrRow != null && npcAttrRow.NpcType == 2)
                        {
                            bPlayEffect = true;
                        }
                    }
                    else
                    {
                        bPlayEffect = true;
                    }

                    if (bPlayEffect == true)
                    {
                        int nSpecialHitEffectId = 27;		// 默认受击特效

                        Tab_SkillEx skillEx =
                            TableManager.GetSkillExByID(m_HitSourceSkillId, 0);
                        if (skillEx != null)
                        {
                            if (skillEx.SpecialHitEffectId != -1)
                                nSpecialHitEffectId = skillEx.SpecialHitEffectId;
                        }

                        this.PlayEffect(nSpecialHitEffectId);							// 受击特效！
                    }
                }
            }

            // The model's hit sound only follows a clip that actually started, so player hits
            // never trigger it. It rolls 0 to 99 against HitSoundRate and is limited to once per 2
            // s: a rate of 30 plays on about 30% of qualifying hits.
            if (bSetAnimSuccess && ((Time.time - m_fLastHitSoundPlayTime) > 2.0f))
            {
                Tab_CharModel tabCharModel = TableManager.GetCharModelByID(ModelID, 0);
                if (tabCharModel != null && tabCharModel.HitSoundRate > 0 && tabCharModel.HitSoundId > -1)
                {
                    int nRand = UnityEngine.Random.Range(0, 100);
                    if (nRand < tabCharModel.HitSoundRate)
                    {
                        SoundManager.PlaySoundAtPosForOther(this.ObjType, tabCharModel.HitSoundId, Position);
                        m_fLastHitSoundPlayTime = Time.time;
                    }
                }
            }
        }

        /// <summary>
        /// Plays a named clip on the Talisman sub-animation of AnimLogic.
        /// </summary>
        public void TalismanPlayAnim(string _animName)
        {
            if (AnimLogic != null)
            {
                AnimLogic.PlaySubAnimation("Talisman", _animName);
            }
        }

        public Animation GetTalismanAnimation()
        {
            if (AnimLogic != null)
            {
                return AnimLogic.GetSubAnimation("Talisman");
            }
            return null;
        }

        /// <summary>
        /// Called through the listener set in InitAnimation when a clip finishes; empty here.
        /// </summary>
        public virtual void OnAnimationFinish(int animationID, bool bStop)
        {
        }
		
		private float m_LastIdleTime = 0.0f;
		
		public float LastIdleTime
		{
            set { m_LastIdleTime = value; }
            get { return m_LastIdleTime; }
        }
		
		private void CalcLastIdleTime(OBJ_ANIMSTATE newState)
		{
		}
		/// <summary>
		/// Height offset for the name board, taken from the model row's HeadInfoHeight in Init.
		/// </summary>
		protected float m_NameDeltaHeight = 0.0f;
		public float NameDeltaHeight
		{
            set { m_NameDeltaHeight = value; }
            get { return m_NameDeltaHeight; }
        }
		
        #endregion

        #region attr define

        /// <summary>
        /// Backing fields for the properties below; the setters fire change handlers, so
        /// assignments that should notify go through the properties.
        /// </summary>
        int m_nHP;
        int m_nMaxHP;
        int m_nMp;
        int m_nMaxMp;
        int m_nLevel;
        int m_nSamsara;
        int m_nSamsaraLevel;
        int m_nXP;
        int m_nMaxXP;

        string m_RoleName;
        string m_strHeadPic;
        int m_nRoleBaseID;
        int m_nForce;
        bool m_bDie;

        float m_fMoveSpeed;
        bool m_bIsInCombat;
        Avatar m_CharAvatar;
        int m_nStealthLev;
		int m_ShowCombat;
        #endregion

        #region property atter
        public int HP
        {
            get { return m_nHP; }
            // Every assignment fires OnHPChange, even when the value is unchanged.
            set { m_nHP = value; OnHPChange(); }
        }

        public int MaxHP
        {
            get { return m_nMaxHP; }
            set { m_nMaxHP = value; OnHPChange(); }
        }

        public int MP
        {
            get { return m_nMp; }
            set { m_nMp = value; OnMPChange(); }
        }

        public int MaxMP
        {
            get { return m_nMaxMp; }
            set { m_nMaxMp = value; OnMPChange(); }
        }

        public int SamsaraLevel
        {
            get
            {
                return m_nSamsaraLevel;
            }
        }

        public int Samsara
        {
            get
            {
                return m_nSamsara;
            }
        }

        /// <summary>
        /// Setting the level recomputes samsara and samsara level from it before OnLevelChange runs
        /// with the previous level, so handlers already see the new samsara values.
        /// </summary>
        public int Level
        {
            get { return m_nLevel; }
            set
            {
                int nOldLev = m_nLevel;
                m_nLevel = value;

                Utils.CalcSamsara(m_nLevel, ref m_nSamsara, ref m_nSamsaraLevel);

                OnLevelChange(nOldLev);
            }
        }

        public int XP
        {
            get { return m_nXP; }
            set { m_nXP = value; OnXPChange(); }
        }

        public int MaxXP
        {
            get { return m_nMaxXP; }
            set { m_nMaxXP = value; OnXPChange(); }
        }

        public string RoleName
        {
            get { return m_RoleName; }
            set
            {
                // A name starting with '#' is a server dictionary key and is replaced with its
                // formatted text; an empty name is stored as is.
                if (value.Length > 0 && value[0] == '#')
                {
                    m_RoleName = StrDictionary.GetServerDictionaryFormatString(value);
                }
                else
                {
                    m_RoleName = value;
                }

                OnRoleNameChange();
            }
        }

        public string HeadPic
        {
            get { return m_strHeadPic; }
            set
            {
                m_strHeadPic = value;
            }
        }

        public int RoleBaseID
        {
            get { return m_nRoleBaseID; }
            set { m_nRoleBaseID = value; }
        }

        public int Force
        {
            get { return m_nForce; }
            set { m_nForce = value; OnForceChange(); }
        }

        /// <summary>
        /// Setting true runs OnDie every time, even if already dead; setting false runs nothing.
        /// </summary>
        public bool Die
        {
            get { return m_bDie; }
            set { m_bDie = value; OnDieChange(); }
        }

        /// <summary>
        /// The agent's speed follows the property when an agent exists.
        /// </summary>
        public float MoveSpeed
        {
            get { return m_fMoveSpeed; }
            set
            {
                m_fMoveSpeed = value;
                if (null != NavAgent)
                {
                    NavAgent.speed = value;
                }
                OnMoveSpeedChange();
            }
        }


        public bool IsInCombat
        {
            get { return m_bIsInCombat; }
            set
            {
                // The old value is passed on so handlers can compare; the base handler only
                // replays the idle or walk clip.
                bool bOldCombat = m_bIsInCombat;
                m_bIsInCombat = value;
                OnCombatStateChange(bOldCombat);
            }
        }

        public Avatar CharAvatar
        {
            get { return m_CharAvatar; }
            set { m_CharAvatar = value; }
        }

        public int StealthLev
        {
            get { return m_nStealthLev; }
            set { m_nStealthLev = value; }
        }

        public int ShowCombat
        {
            get { return m_ShowCombat; }
            set { m_ShowCombat = value; }
        }
        #endregion

        #region attr update

        /// <summary>
        /// Applies only the fields whose has_ flag is set. During an interaction a new move speed
        /// is stored as the speed to restore, leaving the interaction's speed in effect. A
        /// non-empty bindchildren list is applied as a whole through UpdateBindChildren; an empty
        /// one leaves the current children unchanged.
        /// </summary>
        public virtual void UpdateBroadcastAttr(ProtobufPacket.GC_BROADCAST_ATTR packet)
        {
            if (packet == null)
            {
                return;
            }
            if (packet.has_Name && !string.IsNullOrEmpty(packet.Name))
            {
                char cNameHead = packet.Name[0];          // 从数据库拿出来的名字
                if (cNameHead == '#')
                {
                    RoleName = StrDictionary.GetServerDictionaryFormatString(packet.Name);
                }
                else
                {
                    RoleName = packet.Name;
                }
            }

            if (packet.has_CurForce)
            {
                Force = packet.CurForce;
            }

            if (packet.has_MoveSpeed)
            {
				if(IsInteracting())
				{
					m_orgInteractMoveSpeed = packet.MoveSpeed;
				}
				else
				{
	                MoveSpeed = packet.MoveSpeed;
	                if (null != NavAgent)
	                {
	                    NavAgent.speed = MoveSpeed;
	                }
				}
            }

            if (packet.has_bDie)
            {
                bool src = Die;
                // bDie of 1 means dead and anything else alive; a dead-to-alive change runs
                // OnRelife.
                Die = packet.bDie == 1 ? true : false;
                if (src == true && Die == false)
                {
                    OnRelife();
                }

                if (Die == false && ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER ) 
                {
                    UIManager.CloseUI(UIInfo.ReliveRoot);
                }
            }

            if (packet.has_IsInCombat)
            {
                IsInCombat = packet.IsInCombat;
            }
            if (packet.has_bindparent)
            {
                BindParent = packet.bindparent;
            }
            if (packet.bindchildren.Count > 0)
            {
                List<int> tmp = new List<int>(packet.bindchildren);
                UpdateBindChildren(tmp);
            }

            if (packet.has_Level)
            {
                Level = packet.Level;
            }
            if (packet.has_ShowCombat)
            {
                ShowCombat = packet.ShowCombat;
            }
        }


        /// <summary>
        /// Main-player UI refresh, then the same role-1500 effect rule as OnLoadAvatarFinish. With
        /// MaxHP 0 the float division gives infinity, so neither effect plays.
        /// </summary>
        private void OnHPChange()
        {
            if (IsMainPlayer())
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnHPChange();
                }

                if (UIControllerBase < RoleInfoLogic>.Instance() != null)
                {
                    UIControllerBase<RoleInfoLogic>.Instance().UpdateHpInfo();
                }
            }
			
			if (RoleBaseID == 1500 && HP > 0)
            {
                float currHpRate = ((float)HP) / ((float)MaxHP);
                if (currHpRate <= 0.5f)
                {
                    this.PlayEffect(431);
                }
                else if (currHpRate <= 0.99f)
                {
                    this.PlayEffect(430);
                }
            }
        }

        private void OnMPChange()
        {
            if (IsMainPlayer())
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnMPChange();
                }

                if (UIControllerBase<RoleInfoLogic>.Instance() != null)
                {
                    UIControllerBase<RoleInfoLogic>.Instance().UpdateMpInfo();
                }
            }
        }

        private void OnXPChange()
        {
            if (IsMainPlayer())
            {
                if (SkillBarController.Instance() != null)
                {
                    SkillBarController.Instance().OnXPChange();
                }
            }
        }

        private void OnRoleNameChange()
        {
            if (IsMainPlayer() == true)
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnRoleNameChange();
                }
            }

            if (m_HeadInfo && m_HeadInfo.GetComponent<PlayerHeadInfoLogic>())
            {
                m_HeadInfo.GetComponent<PlayerHeadInfoLogic>().ShowRoleName(RoleName);
            }

            if (IsMainPlayer())
            {
                LoginData.OnMainPlayerNameChange(RoleName);
            }
        }

        /// <summary>
        /// Replays the idle or walk clip so the combat stance and combat running take effect right
        /// away.
        /// </summary>
        public virtual void OnCombatStateChange(bool bOldCombatState)
        {
            if (CurObjAnimState == OBJ_ANIMSTATE.STATE_NORMOR)
            {
                ProcessIdleAnimState();
            }
            else if (CurObjAnimState == OBJ_ANIMSTATE.STATE_WALK)
            {
                ProcessWalkAnimState();
            }
        }

        /// <summary>
        /// Level side effects. For the main player, UI windows refresh and several threshold checks
        /// compare old and new level; every check needing nOldLev &gt; 0 is skipped on the first
        /// assignment from Init, where the old level is still 0. Level-up presentation keys off
        /// LastLevel instead: the first time it is only recorded, and afterwards any change plays
        /// the effect and sound, recolours NPC name boards and opens the LevelUp window. Players
        /// and fellows then update samsara on their head info.
        /// </summary>
        private void OnLevelChange(int nOldLev)
        {
            if (IsMainPlayer())
            {
                if (PlayerFrameController.Instance() != null)
                {
                    PlayerFrameController.Instance().OnLevelChange();
                }
                if (ExpBarController.Instance() != null)
                {
                    ExpBarController.Instance().OnLevelChange();
                }
                if (ShoppingMallController.Instance() && SystemShopWindow.Instance())
                {
                    SystemShopWindow.Instance().OnLevelChange();
                }
                if (FunctionButtonController.Instance())
                {
                    FunctionButtonController.Instance().UpdateFuLiRedDot();
                    if (Level == 35)
                    {
                        FunctionButtonController.Instance().UpdateGuildWarTips(true);
                    }
                }
                if (FuLiRootController.Instance())
                {
                    FuLiRootController.Instance().UpdateRedDot();
                }
                if (KuiXingJiangFuController.Instance())
                {
                    KuiXingJiangFuController.Instance().InitWindow();
                }
                if(JiXingGaoZhaoController.Instance())
                {
                    JiXingGaoZhaoController.Instance().InitWindow();
                }
                if(TianGuanCiFuController.Instance())
                {
                    TianGuanCiFuController.Instance().InitWindow();
                }
                if (XiCongTianJiangController.Instance())
                {
                    XiCongTianJiangController.Instance().InitWindow();
                }
                if (FuLiRootController.Instance() != null)
                {
                    FuLiRootController.Instance().OnLevelChange();
                }
                if (ChargeController.Instance() != null)
                {
                    ChargeController.Instance().UpdateChengZhangJiJinRedDot();
                }
                if (FunctionButtonController.Instance() != null)
                {
                    FunctionButtonController.Instance().UpdateShouChongRedDot();
                }

                if (PetWindow_Picture.Instance() != null && m_nLevel >= GlobeVar._GameConfig.m_OpenFellowReceiveItemReplaceLevel)
                {
                    PetWindow_Picture.Instance().UpdateCatchItem();
                }

                // Crossing from below 65 to 65 or more shows the talent-open effect: old 64 and
                // new 65 qualifies, old 0 does not.
                if (nOldLev > 0 && nOldLev < 65 && this.m_nLevel >= 65)
                {
                    SkillLayerIncShowLogic.ShowSkillLayerIncEffect(SkillLayerIncShowLogic.SHOWTYPE.TALENTOPEN);
                }

                ChooseOptionTypeController.OnLevelChange();

                // The cast-vigour red dot needs a rise to at least that tab's open level.
                if (GlobeVar._GameConfig.m_OpenTalismanCastVigour 
                    && nOldLev > 0 
                    && this.m_nLevel > nOldLev 
                    && this.m_nLevel >= GlobeVar.TalismanTabsOpenLevel[(int)Games.GlobeDefine.TALISMANTABSINDEX.CASTVIGOUR])
                {
                    AutoPlayerData.IsNeedShowZhuYuanRed = true;
                }

				// Marks the element red dot when the level crosses the configured open level from
				// below, for example open level 60, old 58, new 60.
				if (GlobeVar._GameConfig.m_IsOpenTalismanFVElement 
					&& nOldLev > 0 
					&& GlobeVar._GameConfig.m_OpenTalismanFVElementLevel > nOldLev 
					&& this.m_nLevel >= GlobeVar._GameConfig.m_OpenTalismanFVElementLevel)
				{
					AutoPlayerData.NeedShowJingJinRed = true;
				}
                Obj_MainPlayer pMainPlayer = this as Obj_MainPlayer;
                // LastLevel > 0 means a level has already been recorded for this main player, and
                // any different level is treated as a level-up.
                if (pMainPlayer.LastLevel > 0)
                {
                    if (pMainPlayer.LastLevel != Level)
                    {
                        // These threshold crossings are measured against LastLevel rather than
                        // nOldLev: 69 to 70 lights the psychic red dot.
                        if (pMainPlayer.LastLevel < 70 && Level >= 70)
                        {
                            GameManager.PlayerDataPool.ShowPsychicRed = true;
                        }

                        if(pMainPlayer.LastLevel < PeiYuanData.OpenLevel && Level >= PeiYuanData.OpenLevel)
                        {
                            GameManager.PlayerDataPool.ShowPeiYuanRed = true;
                        }

                        pMainPlayer.LastLevel = Level;

                        //设置游戏客户端上报SDK的数据的角色等级
                        LoginData.OnMainPlayerLevelChange(Level);

                        PlayEffect(88);
                        GameManager.SoundManager.PlaySoundEffect(28);

                        // All pooled NPCs rerun SetNameBoardColor after the level change; null
                        // pool entries are skipped.
                        foreach (KeyValuePair<string, Obj> kvp in ObjManager.ObjPools)
                        {
                            if (kvp.Value != null)
                            {
                                if (kvp.Value.IsNpc())
                                {
                                    Obj_NPC objNpc = kvp.Value as Obj_NPC;
                                    objNpc.SetNameBoardColor();
                                }
                            }
                        }
                        
                        if (ExpBarController.Instance() != null)
                        {
                            ExpBarController.Instance().OnLevelUp();
                        }

                        UIManager.ShowUI(UIInfo.LevelUp, null, null);

                        // The guild-addition tip is set only when the level lands exactly on the
                        // configured level.
                        if (Level == GlobeVar._GameConfig.m_nOpenGuildAddtionLevel)
                        {
                            GameManager.PlayerDataPool.GuildInfo.SetTiShi(3, true);
                        }
                    }
                }
                else
                {
                    pMainPlayer.LastLevel = Level;
                }
                PlayerData.OnGeneLevelChange();

                if (PowerUpTips_Controller.Instance() != null)
                {
                    PowerUpTips_Controller.Instance().UpdateTabName();
                    PowerUpTips_Controller.Instance().UpdateTabShow();
                    PowerUpTips_Controller.Instance().UpdateRecommendCombatValue();
                }
                
                if (PowerUpTips_GeneLogic.Instance() != null)
                {
                    PowerUpTips_GeneLogic.Instance().UpdateTipsGene();
                }
                
                if (PowerUpTips_PetLogic.Instance() != null)
                {
                    PowerUpTips_PetLogic.Instance().UpdateTipsFellowInfo();
                }
                
                if (PowerUpTips_PsychicLogic.Instance() != null)
                {
                    PowerUpTips_PsychicLogic.Instance().UpdateTipsPsychic();
                }
                // 坯元功法提示条
                if (PowerUpTips_PeiYuanLogic.Instance() != null)
                {
                    PowerUpTips_PeiYuanLogic.Instance().UpdateTips();
                }
                
                TreasureController.OnLevelChange();

                if (DayCard.Instance() != null)
                {
                    DayCard.Instance().InitWin();
                }
            }

            if (IsPlayer())
            {
                Obj_Player player = this as Obj_Player;
                if (player != null)
                {
                    if (player.PlayerHeadInfoLogic != null)
                    {
                        player.PlayerHeadInfoLogic.UpdateSamsara(Samsara);
                    }
                }
            }
            if (IsFellow())
            {
                Obj_Fellow fellow = this as Obj_Fellow;
                if (fellow != null)
                {
                    if (fellow.FellowHeadInfoLogic != null)
                    {
                        fellow.FellowHeadInfoLogic.UpdateSamsara(Samsara);
                    }
                }
            }
        }

        private void OnMoveSpeedChange()
        {

        }

        /// <summary>
        /// Only the transition to dead has a side effect.
        /// </summary>
        private void OnDieChange()
        {
            if (Die == true)
            {
                OnDie();
            }
        }

        /// <summary>
        /// Force changes recolour the name board and, for players, refresh the enemy flag.
        /// </summary>
        public virtual void OnForceChange()
        {
            SetNameBoardColor();

            if (IsPlayer())
            {
                Obj_Player player = this as Obj_Player;
                if (player != null)
                {
                    player.UpdateNameBordEnemyFlag();
                }
            }
        }
        #endregion

        #region Fight Power
        /// <summary>
        /// Combat value of one attribute: the amount times a fixed weight, with unlisted types
        /// weighted 0. With a profession given, attack counts only for GUIWANG, defence for HEHUAN,
        /// hit for TIANYIN and dodge for QINGYUN; -1 counts all four. Example: ATTACK 100 gives 100
        /// × 22.89 = 2289 for GUIWANG or -1, and 0 for QINGYUN.
        /// </summary>
        public static float CalculateCombatValueByAttrType(int nAttrType, int nAttrNum, int nProId = -1)
        {
            float fRet = 0.0f;
            if (nAttrType == (int)GlobeDefine.COMBATATTRTYPE.ATTACK && (nProId != -1 && nProId != (int)GlobeDefine.PROFESSION.GUIWANG))
            {
                return 0.0f;
            }
            else if (nAttrType == (int)GlobeDefine.COMBATATTRTYPE.DEFENSE && (nProId != -1 && nProId != (int)GlobeDefine.PROFESSION.HEHUAN))
            {
                return 0.0f;
            }
            else if (nAttrType == (int)GlobeDefine.COMBATATTRTYPE.HIT && (nProId != -1 && nProId != (int)GlobeDefine.PROFESSION.TIANYIN))
            {
                return 0.0f;
            }
            else if (nAttrType == (int)GlobeDefine.COMBATATTRTYPE.DODGE && (nProId != -1 && nProId != (int)GlobeDefine.PROFESSION.QINGYUN))
            {
                return 0.0f;
            }

            switch (nAttrType)
            {
                case (int)GlobeDefine.COMBATATTRTYPE.MAXHP:
                    fRet = 0.33f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.MAXMP:
                    fRet = 3.78f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.MAXXP:
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.HPRECOVER:
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.MPRECOVER:
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.ATTACK:
                    fRet = 22.89f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.DEFENSE:
                    fRet = 21.12f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.HIT:
                    fRet = 1.35f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.DODGE:
                    fRet = 2.08f;
                    break;

                // 2 crit and recrit
                case (int)GlobeDefine.COMBATATTRTYPE.CRITICAL:
                    fRet = 0.45f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.DECRITICAL:
                    fRet = 0.35f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD:
                    fRet = 42.69f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC:
                    fRet = 26.25f;
                    break;

                case (int)GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE:    // Become useless
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE:    // Become useless
                    fRet = 0.0f;
                    break;

                case (int)GlobeDefine.COMBATATTRTYPE.MOVESPEED:         // Community not allow
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.ATTACKSPEED:       // Community not allow
                    fRet = 0.0f;
                    break;

                case (int)GlobeDefine.COMBATATTRTYPE.DIZZYATTACK:
                    fRet = 0.22f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.CHARMATTACK:
                    fRet = 0.22f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK:
                    fRet = 0.22f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.HALTATTCAK:
                    fRet = 0.22f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.WEAKATTACK:
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.DIZZYDEF:
                    fRet = 0.175f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.CHARMDEF:
                    fRet = 0.175f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.LETHARGYDEF:
                    fRet = 0.175f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.HALTDEF:
                    fRet = 0.175f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.WEAKDEF:
                    fRet = 0.0f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK:
                    fRet = 0.22f;
                    break;
                case (int)GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF:
                    fRet = 0.7f;
                    break;
                default:
                    break;
            }

            return nAttrNum * fRet;
        }
        #endregion

        #region bind
        /// <summary>
        /// Binding: the parent's server id, -1 for none, and up to 10 child slots where -1 marks an
        /// empty slot.
        /// </summary>
        int m_BindParent;
        List<int> m_BindChildren;

        public int BindParent
        {
            get
            {
                return m_BindParent;
            }
            // Assigning the parent runs OnBindParentChange with the old and new ids, which
            // reparents or releases the transform.
            set
            {
                int oldID = m_BindParent;
                m_BindParent = value;
                OnBindParentChange(oldID, value);
            }
        }
        public List<int> BindChildren
        {
            get
            {
                return m_BindChildren;
            }
        }

        public int GetBindChildIndex(int id)
        {
            // Only the first 10 slots are searched; -1 when absent.
            for (int i = 0; i < m_BindChildren.Count && i < 10; ++i)
            {
                if (m_BindChildren[i] == id)
                {
                    return i;
                }
            }

            return -1;
        }

        public int GetBindChildCount()
        {
            // Counts occupied slots among the first 10.
            int iRt = 0;
            for (int i = 0; i < m_BindChildren.Count && i < 10; ++i)
            {
                if (m_BindChildren[i] != -1)
                {
                    ++iRt;
                }
            }

            return iRt;
        }

        //全部刷新一下，针对自己刚进来的情况
        public void UpdateAllBind()
        {
            // Replays the whole binding as changes from -1, so links that existed before this
            // client saw the character are applied.
            OnBindParentChange(-1, m_BindParent);

            for (int i = 0; i < 10 && i < m_BindChildren.Count; ++i)
            {
                OnBindChildChange(-1, m_BindChildren[i]);
            }
        }
        //增量更新
        public void UpdateBindChildren(List<int> data)
        {
            // Writes the first 10 entries of data into the slots, padding missing entries with -1.
            // Existing slots are overwritten and report the change; beyond the current length only
            // non-negative ids are appended. Example: slots [5, 7] and data [5] leave 5 alone,
            // since equal ids return early, and turn 7 into -1, which releases that child.
            for (int i = 0; i < 10; ++i)
            {
                int tmpData = -1;
                if (i < data.Count)
                {
                    tmpData = data[i];
                }
                if (i < m_BindChildren.Count)
                {
                    int oldData = m_BindChildren[i];
                    m_BindChildren[i] = tmpData;
                    OnBindChildChange(oldData, tmpData);
                }
                else if (tmpData >= 0)
                {
                    m_BindChildren.Add(tmpData);
                    OnBindChildChange(-1, tmpData);
                }
            }
        }
        
        /// <summary>
        /// Reacts to this character's parent changing. A new parent attaches this object to itself
        /// through OnBindOpt. Losing the parent puts a non-player at its current transform parent's
        /// position, and a player at the old parent's position or, if the parent is gone, the
        /// navmesh position under itself. Any change touching the main player or its parent
        /// refreshes ObjManager's bound-player display.
        /// </summary>
        public void OnBindParentChange(int oldID, int newID)
        {
            if (oldID == newID)
            {
                return;
            }
            
            if (newID >= 0)
            {
                Obj_Char pParentObj = ObjManager.FindObjCharInScene(newID);
                if (null != pParentObj)
                {
                    pParentObj.OnBindOpt(this);
                }
            }
            if (oldID >= 0 && newID < 0)
            {
                if (ObjType != OBJ_TYPE.OBJ_PLAYER && ObjType != OBJ_TYPE.OBJ_MAIN_PLAYER)
                {
                    if (gameObject.transform.parent != null && gameObject.transform.parent.transform != null)
                    {
                        OnUnBindOpt(gameObject.transform.parent.transform.position);
                    }
                }
                else
                {

                    Obj_Char pParentObj = ObjManager.FindObjCharInScene(oldID);
                    Vector3 parentPos = Vector3.zero;
                    if (pParentObj != null)
                    {
                        parentPos = pParentObj.ObjTransform.position;
                    }
                    else
                    {
                        parentPos = ActiveSceneLogic.GetNavMeshNormalPosition(ObjTransform.position);
                    }
                    OnUnBindOpt(parentPos);
                }
            }
            if (ObjManager.MainPlayer != null)
                if (ObjManager.MainPlayer.ServerID == oldID && oldID >= 0
                || ObjManager.MainPlayer.ServerID == newID && newID >= 0
                || ObjManager.MainPlayer.BindParent == oldID && oldID >= 0
                || ObjManager.MainPlayer.BindParent == newID && newID >= 0)
                {
                    ObjManager.UpdateOneBindPlayerShow();
                }
        }
        /// <summary>
        /// Reacts to one child slot changing: a new child is attached under this object, and a
        /// removed child is released at this object's position. The idle state is reset in both
        /// cases; equal ids return before that.
        /// </summary>
        public void OnBindChildChange(int oldID, int newID)
        {
            if (oldID == newID)
            {
                return;
            }

            if (newID >= 0)
            {
                Obj_Char pParentObj = ObjManager.FindObjCharInScene(newID);
                if (null != pParentObj)
                {
                    OnBindOpt(pParentObj);
                }
            }
            if (oldID >= 0 && newID < 0)
            {
                Obj_Char pParentObj = ObjManager.FindObjCharInScene(oldID);
                if (null != pParentObj)
                {
                    pParentObj.OnUnBindOpt(gameObject.transform.position);
                }
            }
            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
            if (ObjManager.MainPlayer != null)
                if (ObjManager.MainPlayer.ServerID == oldID && oldID >= 0
                || ObjManager.MainPlayer.ServerID == newID && newID >= 0
                || ObjManager.MainPlayer.BindParent == oldID && oldID >= 0
                || ObjManager.MainPlayer.BindParent == newID && newID >= 0)
                {
                    ObjManager.UpdateOneBindPlayerShow();
                }
        }
        /// <summary>
        /// Parents the other character here at local zero, turns off its navigation and hides it
        /// with FLAG_BIND.
        /// </summary>
        public virtual void OnBindOpt(Obj_Char obj)
        {
            if (obj != null)
            {
                obj.ObjTransform.parent = ObjTransform;
                obj.ObjTransform.localPosition = Vector3.zero;
                obj.NavAgent.enabled = false;
                obj.SetModelVisible(ModelVisibleFlag.FLAG_BIND, false);
            }
        }
        /// <summary>
        /// Releases this character: shows the model again, moves it back under the scene's
        /// character root, puts it on the nearest land to parentPos and clears flight. InitFlyPos
        /// runs before the agent is re-enabled so the fly area bit and offset are already cleared.
        /// </summary>
        public virtual void OnUnBindOpt(Vector3 parentPos)
        {
            SetModelVisible(ModelVisibleFlag.FLAG_BIND, true);
            if (GameManager.CurActiveScene != null)
            {
                ObjTransform.parent = GameManager.CurActiveScene.CharRoot;
            }
            parentPos = ActiveSceneLogic.GetNavMeshNearlyLandPos(parentPos);
            ObjTransform.position = parentPos;
            IsFly = false;
            if (NavAgent != null)
            {
                InitFlyPos(Vector3.zero);
                NavAgent.enabled = true;
            }
            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;

        }

        public void InitBindFromData(Obj_Init_Data data)
        {
            if (data != null)
            {
                BindParent = data.m_BindParent;
                UpdateBindChildren(data.m_BindChildren);
            }
        }

        public bool IsBindMaster()
        {
            // Master means no parent, or itself as parent, and at least one occupied child slot
            // anywhere in the list.
            if (m_BindParent == -1 || m_BindParent == m_ServerID)
            {
                foreach (int child in m_BindChildren)
                {
                    if (child != -1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        public bool IsBindGuest()
        {
            // Guest means a parent other than itself.
            if (m_BindParent != -1 && m_BindParent != m_ServerID)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only for a direct parent-child link in either direction; two guests of the same
        /// master are not linked by this test.
        /// </summary>
        public bool IsOneBindSys(Obj_Char otherChar)
        {
            if (otherChar == null || this == null)
            {
                return false;
            }

            if (BindParent == otherChar.ServerID)
            {
                return true;
            }
            if (otherChar.BindParent == ServerID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ids of the whole bound group: a master lists itself and its children; a guest lists
        /// itself and, if the master is a player found in the scene, the master and the master's
        /// children.
        /// </summary>
        public List<int> GetAllOneBindId()
        {
            List<int> ls = new List<int>();
            ls.Clear();
            if (IsBindMaster())
            {
                ls.Add(ServerID);
                for (int i = 0; i < BindChildren.Count; ++i)
                {
                    if (BindChildren[i] != -1)
                    {
                        ls.Add(BindChildren[i]);
                    }
                }
            }
            else if (IsBindGuest())
            {
                ls.Add(ServerID);
                Obj_Char master = ObjManager.FindObjCharInScene(BindParent);
                if (master != null && master.IsPlayer() == true)
                {
                    ls.Add(BindParent);
                    for (int i = 0; i < master.BindChildren.Count; ++i)
                    {
                        if (master.BindChildren[i] != -1)
                        {
                            ls.Add(master.BindChildren[i]);
                        }
                    }
                }
            }
            return ls;
        }
        #endregion
        #region fly
        /// <summary>
        /// Vertical flight intent used by UpdateFlyMove: -1 descend, 0 hold, 1 climb.
        /// </summary>
        public enum E_FlyUpState
        {
            FUS_DOWN = -1,
            FUS_NORMAL = 0,
            FUS_UP = 1,
        }

        bool m_bIsFly = false;
        public bool IsFly
        {
            get { return m_bIsFly; }
            set { m_bIsFly = value; }
        }

        float m_fFlyHeight = 0.0f;
        public float FlyHeight
        {
            get { return m_fFlyHeight; }
            set { m_fFlyHeight = value; }
        }

        E_FlyUpState m_fFlyUp = E_FlyUpState.FUS_NORMAL;
        bool m_bFlyUpAnim = false;
        public E_FlyUpState FlyUp
        {
            get {  return m_fFlyUp; }
            // A change of value arms m_bFlyUpAnim so UpdateFlyMove plays the level-flight clip
            // once after climbing or descending stops.
            set { if (m_fFlyUp != value){ m_bFlyUpAnim = true;  m_fFlyUp = value; } }
        }

        float FLYLAYER_HEIGHT;
        /// <summary>
        /// Non-zero while a landing is under way; IsLanding and UpdateFlyMove test it against
        /// Vector3.zero.
        /// </summary>
        Vector3 m_v3LandTargetPos = Vector3.zero;
        public Vector3 LandTargetPos
        {
            get { return m_v3LandTargetPos; }
            set { m_v3LandTargetPos = value; }
        }

        /// <summary>
        /// Seconds left before a landing completes regardless of distance.
        /// </summary>
        float m_fLandingTime = 0.0f;
        public bool m_bMainPlayerSendLanding = false;
        public float m_fMainPlayerFlyCD = 0.0f;
        public float m_fUseSkillMountCD = 0.0f;
        public bool m_bIsFlyingUp = false;

        /// <summary>
        /// Resets landing state and applies the current flight flag to the agent. Flying adds the
        /// fly area bit and raises the agent by FlyHeight; the ground branch clears both. The agent
        /// must exist; InitNavAgent and OnUnBindOpt call this only with one present.
        /// </summary>
        public void InitFlyPos(Vector3 v3FlyPos)
        {
            m_v3LandTargetPos = Vector3.zero;
            m_fLandingTime = 0.0f;
            m_bMainPlayerSendLanding = false;

            if (this == ObjManager.MainPlayer)
            {
                if (CameraController.GetEffectSpeedBlur())
                {
                    CameraController.SetEffectSpeedBlur(false);
                }
            }

            if (m_bIsFly)
            {
                NavAgent.areaMask |= Obj_Char.FLY_MASK;
                NavAgent.baseOffset = FlyHeight;
                NavAgent.enabled = false;
                NavAgent.enabled = true;
            }
            else
            {
                NavAgent.areaMask &= ~Obj_Char.FLY_MASK;
                FlyHeight = 0.0f;
                NavAgent.baseOffset = 0.0f;
            }
        }

        // main player or other player
        public void WantFly()
        {
            // Shows a notice when flight cannot start, otherwise begins flying.
            if (!CheckBeginFly())
            {
                Utils.CentreNotice("Can not fly!!!");
                return;
            }

            BeginFly();
        }

        public bool CheckBeginFly()
        {
            // Flight needs an enabled agent that is not already on the fly layer and a character
            // not already flying.
            if (null == NavAgent)
            {
                return false;
            }

            if (!NavAgent.enabled)
            {
                return false;
            }

            if ((NavAgent.areaMask & Obj_Char.FLY_MASK) == Obj_Char.FLY_MASK)
            {
                return false;
            }

            if (m_bIsFly)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Moves the character onto the navmesh fly layer without a visible jump. The agent is
        /// destroyed, the transform lifted to the fly layer and a new agent created with a negative
        /// base offset equal to the lift, so the model still shows at its old height. Example:
        /// ground y 10 and fly layer 40.1 give an offset and m_fFlyHeight of -30.1, which
        /// UpdateFlyMove then raises while below zero. m_bIsFly is set after InitNavAgent, so
        /// InitFlyPos takes its ground branch and the lines below override it.
        /// </summary>
        public bool BeginFly()
        {
            if (CheckBeginFly() == false)
            {
                return false;
            }

            NavAgent.Stop();
            UnityEngine.Object.DestroyImmediate(NavAgent);
            NavAgent = null;

            Vector3 v3ToFly = gameObject.transform.position;

            FLYLAYER_HEIGHT = ActiveSceneLogic.GetNavMeshFlyPosition(v3ToFly).y;
           

            float fDeltaHeight = FLYLAYER_HEIGHT - v3ToFly.y;
            v3ToFly.y = FLYLAYER_HEIGHT;
            gameObject.transform.position = v3ToFly;        // Position should really set to this new position (when some one fly)

            InitNavAgent();

            NavAgent.areaMask |= Obj_Char.FLY_MASK;
            NavAgent.baseOffset = -fDeltaHeight;

            m_fFlyHeight = -fDeltaHeight;
            m_bIsFly = true;
            m_fFlyUp = E_FlyUpState.FUS_NORMAL;
            m_v3LandTargetPos = Vector3.zero;
            m_fLandingTime = 0.0f;

            m_bIsFlyingUp = true;

            if (this == ObjManager.MainPlayer)
            {
                CameraController.SetEffectSpeedBlur(true);
                CullShort.InitCullShortDistance(true, false);
            }
            // A main player riding as a guest of this character gets the same camera effects.
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsBindGuest() && ObjManager.MainPlayer.BindParent == ServerID)
            {
                CameraController.SetEffectSpeedBlur(true);
                CullShort.InitCullShortDistance(true, false);
            }

            //Show Winds
            ShowMountFlyEffect(true);
            SetshadowShowForFly(false);

            return true;
        }

        public void WantLand()
        {
            // Only reports failure; a successful check starts nothing here.
            if (!CheckStopFly())
            {
                Utils.CentreNotice("Can not land!!!");
                return;
            }
        }

        NavMeshHit oHit;

        /// <summary>
        /// Probes downward from the current height one unit at a time, raycasting each 1-unit
        /// segment on area mask 1, and returns true once a hit reports mask 1. y 12.7 gives 12
        /// probes from 12.7 down to 0.7; a height below 1 gives none and returns false.
        /// </summary>
        bool NavMeshRaycast()
        {
            int nHeight = (int)gameObject.transform.position.y; 
            for ( int i = 0 ; i < nHeight; ++i )
            {
                Vector3 v3PosStart = gameObject.transform.position;                
                v3PosStart.y = v3PosStart.y - i;
                Vector3 v3PosEnd = gameObject.transform.position;               
                v3PosEnd.y = v3PosEnd.y - i - 1f;
                NavMesh.Raycast(v3PosStart, v3PosEnd, out oHit, 1);  
                if (oHit.mask == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Landing needs an enabled agent on the fly layer, a flying character and walkable navmesh
        /// somewhere below.
        /// </summary>
        public bool CheckStopFly()
        {
            if (null == NavAgent)
            {
                return false;
            }

            if (!NavAgent.enabled)
            {
                return false;
            }

            if ((NavAgent.areaMask & FLY_MASK) == 0)
            {
                return false;
            }

            if (!m_bIsFly)
            {
                return false;
            }

            if( !NavMeshRaycast() )
            {
                return false;
            }        

            return true;
        }

        /// <summary>
        /// Mirror of BeginFly: the agent is recreated at the landing point on the ground layer with
        /// no offset, and the main player reports the landing x and z to the server.
        /// </summary>
        public bool FinishStopFly(Vector3 landTargetPos)
        {
            if (null != NavAgent)
            {
                NavAgent.Stop();
                UnityEngine.Object.DestroyImmediate(NavAgent);
                NavAgent = null;
            }

            gameObject.transform.position = landTargetPos;        // Position should really set to this new position (when some one stop flying)

            InitNavAgent();

            NavAgent.areaMask &= ~Obj_Char.FLY_MASK;
            NavAgent.baseOffset = 0.0f;

            m_fFlyHeight = 0.0f;
            m_bIsFly = false;
            m_fFlyUp = E_FlyUpState.FUS_NORMAL;
            m_v3LandTargetPos = Vector3.zero;
            m_fLandingTime = 0.0f;

            m_bIsFlyingUp = false;

            if (this == ObjManager.MainPlayer)
            {
                CameraController.SetEffectSpeedBlur(false);
                CullShort.InitCullShortDistance(false, true);
            }
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsBindGuest() && ObjManager.MainPlayer.BindParent == ServerID)
            {
                CameraController.SetEffectSpeedBlur(false);
                CullShort.InitCullShortDistance(false, true);
            }

            if (this == ObjManager.MainPlayer)
            {
                CG_FLY_LANDING_END_PAK landingEndPacket = new CG_FLY_LANDING_END_PAK();
                landingEndPacket.data.posx = landTargetPos.x;
                landingEndPacket.data.posz = landTargetPos.z;
                landingEndPacket.SendPacket();
            }
            //Hide Winds
            ShowMountFlyEffect(false);
            SetshadowShowForFly(true);
            return true;
        }

        /// <summary>
        /// Starts a landing toward (tarX, tarZ). A navmesh position with y exactly 0 is treated as
        /// not found and replaced by the nearest land. The agent flies to the fly-layer point above
        /// it while UpdateFlyMove lowers the height. The time limit is (3D distance + height
        /// difference) / speed: 30 units away and 20 lower at speed 10 gives 5 s.
        /// </summary>
        public void StartStopFly(float tarX, float tarZ)
        {
            Vector3 faceTo = new Vector3(tarX, 0, tarZ);
            Vector3 navMeshPos = ActiveSceneLogic.GetNavMeshNormalPosition(faceTo);
            if (navMeshPos.y == 0)
            {
                navMeshPos = ActiveSceneLogic.GetNavMeshNearlyLandPos(faceTo);
            }

            m_v3LandTargetPos = navMeshPos;
            
            // Raise the agent to flying altitude
            Vector3 flyPos = ActiveSceneLogic.GetNavMeshFlyPosition(m_v3LandTargetPos);
            NavAgent.destination = flyPos;
            NavAgent.stoppingDistance = 0.0f;
            NavAgent.Resume();

            m_fLandingTime = (Vector3.Distance(Position, navMeshPos) + Mathf.Abs(Position.y - navMeshPos.y)) / NavAgent.speed;

            if (this == ObjManager.MainPlayer)
            {
                m_bMainPlayerSendLanding = false;
            }

            if (this == ObjManager.MainPlayer)
            {
                CameraController.SetEffectSpeedBlur(true);
                CullShort.ReduceSkyBox(false);
            }
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsBindGuest() && ObjManager.MainPlayer.BindParent == ServerID)
            {
                CameraController.SetEffectSpeedBlur(true);
                CullShort.ReduceSkyBox(false);
            }
        }

        public bool IsLanding()
        {
            // A landing is under way when the main player has flagged it or a landing target is
            // set.
            if (m_bMainPlayerSendLanding)
            {
                return true;
            }

            if (m_v3LandTargetPos != Vector3.zero)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Advances flight each frame while flying with an enabled agent. A landing in progress
        /// owns the frame: it finishes within two frames of travel of the target or when its time
        /// runs out, and otherwise descends by speed × deltaTime while more than one step above the
        /// target. Without a landing, the intent comes from the target height and the climb phase,
        /// the height moves accordingly and is clamped to 0..MAX_FLY_HEIGHT, and the agent's offset
        /// follows.
        /// </summary>
        protected void UpdateFlyMove()
        {
            if (!m_bIsFly)
            {
                return;
            }

            if (null == NavAgent)
            {
                return;
            }

            if (!NavAgent.enabled)
            {
                return;
            }

            if (m_v3LandTargetPos != Vector3.zero)
            {
                m_fLandingTime -= Time.deltaTime;
                // Arrival threshold: at speed 10 and deltaTime 0.02 the character must be within
                // 0.4 units.
                if (Vector3.Distance(m_v3LandTargetPos, Position) < NavAgent.speed * Time.deltaTime * 2.0f || m_fLandingTime < 0.0f)
                {
                    FinishStopFly(m_v3LandTargetPos);

                    if (AnimLogic)
                    {
                        AnimLogic.Play((int)BasicAnimType.Ride_stand);
                    }
                    MountPlayAnim((int)BasicAnimType.Ride_stand);
                    return;
                }
                else
                {
                    if (Position.y > m_v3LandTargetPos.y + NavAgent.speed * Time.deltaTime)
                    {
                        m_fFlyHeight -= NavAgent.speed * Time.deltaTime;

                        if (!IsDie() && AnimLogic != null)
                        {
                            AnimLogic.Play((int)BasicAnimType.Stand_fly_down); ;
                            MountPlayAnim((int)BasicAnimType.Stand_fly_down);
                        }

                        NavAgent.baseOffset = m_fFlyHeight;
                    }
                    else
                    {
                        if (!IsDie() && AnimLogic != null)
                        {
                            AnimLogic.Play((int)BasicAnimType.Ride_Ride);
                            MountPlayAnim((int)BasicAnimType.Ride_Ride);
                        }
                    }
                }

                return;
            }

            if (m_ObjType == OBJ_TYPE.OBJ_PLAYER)
            {
                // Other players chase m_fDestHeight with a 0.1 dead zone every frame.
                if (Mathf.Abs(m_fDestHeight - m_fFlyHeight) > 0.1)
                {
                    if (m_fDestHeight > m_fFlyHeight)
                    {
                        FlyUp = E_FlyUpState.FUS_UP;
                    }
                    else
                    {
                        FlyUp = E_FlyUpState.FUS_DOWN;
                    }
                }
                else
                {
                    FlyUp = E_FlyUpState.FUS_NORMAL;
                }
            }

            if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                // The main player follows m_fDestHeight only after MoveFlyHeight, and stops
                // following once within 0.1.
                if (m_bDestHeightAuto)
                {
                    if (Mathf.Abs(m_fDestHeight - m_fFlyHeight) > 0.1)
                    {
                        if (m_fDestHeight > m_fFlyHeight)
                        {
                            FlyUp = E_FlyUpState.FUS_UP;
                        }
                        else
                        {
                            FlyUp = E_FlyUpState.FUS_DOWN;
                        }
                    }
                    else
                    {
                        FlyUp = E_FlyUpState.FUS_NORMAL;
                        m_bDestHeightAuto = false;
                    }
                }
            }

            // Flying up when fly from point to point
            if (m_bIsFlyingUp)
            {
                // After BeginFly the character keeps climbing until it passes half of
                // MAX_FLY_HEIGHT; the main player's speed blur ends there.
                FlyUp = E_FlyUpState.FUS_UP;

                if (m_fFlyHeight > ActiveSceneLogic.MAX_FLY_HEIGHT / 2.0f)
                {
                    m_bIsFlyingUp = false;
                    FlyUp = E_FlyUpState.FUS_NORMAL;

                    if (this == ObjManager.MainPlayer)
                    {
                        CameraController.SetEffectSpeedBlur(false);
                    }
                }
            }

            // Fly move
            if (FlyUp == E_FlyUpState.FUS_UP || m_fFlyHeight < 0.0f)
            {
                // A negative height left by BeginFly climbs even when the intent is not up. At the
                // clamp the climb clip is not requested.
                m_fFlyHeight += NavAgent.speed * Time.deltaTime;
                if (m_fFlyHeight > ActiveSceneLogic.MAX_FLY_HEIGHT)
                {
                    m_fFlyHeight = ActiveSceneLogic.MAX_FLY_HEIGHT;
                }
                else
                {
                    if (!IsDie() && AnimLogic != null)
                    {
                        AnimLogic.Play((int)BasicAnimType.Stand_fly_Up); ;
                        MountPlayAnim((int)BasicAnimType.Stand_fly_Up);
                    }
                }
            }
            else if (FlyUp == E_FlyUpState.FUS_DOWN)
            {
                // Descent stops at height 0.
                m_fFlyHeight -= NavAgent.speed * Time.deltaTime;
                if (m_fFlyHeight < 0.0f)
                {
                    m_fFlyHeight = 0.0f;
                }
                else
                {
                    if (!IsDie() && AnimLogic != null)
                    {
                        AnimLogic.Play((int)BasicAnimType.Stand_fly_down); ;
                        MountPlayAnim((int)BasicAnimType.Stand_fly_down);
                    }
                }
            }
            else if (FlyUp == E_FlyUpState.FUS_NORMAL && m_bFlyUpAnim)
            {
                {
                    if (!IsDie() && AnimLogic != null)
                    {
                        if (!IsMoving)
                        {
                            AnimLogic.Play((int)BasicAnimType.Ride_stand);
                            MountPlayAnim((int)BasicAnimType.Ride_stand);
                        }
                        else
                        {
                            AnimLogic.Play((int)BasicAnimType.Ride_Ride);
                            MountPlayAnim((int)BasicAnimType.Ride_Ride);
                        }
                    }
                }

                // The level-flight clip is chosen from IsMoving once per intent change.
                m_bFlyUpAnim = false;
            }

            // The agent's offset carries the visual height; the transform stays on the fly layer.
            NavAgent.baseOffset = m_fFlyHeight;
        }

        float m_fDestHeight;
        bool m_bDestHeightAuto = false;
        public void MoveFlyHeight(float destHeight)
        {
            // Sets the height the flight update steers toward; for the main player it also
            // switches that steering on.
            m_fDestHeight = destHeight;
            m_bDestHeightAuto = true;
        }

        public void ForceLand()
        {
        }

        public void ShowMountFlyEffect(bool bShow)
        {
            // Toggles the e_ty_qicheng_yun child of the player's mount model; a missing avatar,
            // mount or child leaves things as they are.
            if (!IsPlayer())
            {
                return;
            }

            Obj_Player pPlayer = this as Obj_Player;
            if (pPlayer == null)
            {
                return;
            }
            Avatar pAvatar = pPlayer.GetPlayerAvatar();
            if(pAvatar == null)
            {
                return;
            }
            GameObject mountObj = pAvatar.GetAvatarModel("Mount");
            if (mountObj == null)
            {
                return;
            }

            Transform qichengZiFk = mountObj.transform.FindChild("e_ty_qicheng_yun");
            if (qichengZiFk == null)
            {
                return;
            }

            qichengZiFk.gameObject.SetActive(bShow);
        }

        // 判断坐骑是否已交互
        public bool IsInInteractMount()
        {
            // True for a player whose current mount row is an interact mount and who is in a bound
            // group as master or guest.
            if (!IsPlayer())
            {
                return false;
            }

            Obj_Player player = this as Obj_Player;
            if (player == null)
            {
                return false;
            }

            Tab_CharMount tabCharMount = TableManager.GetCharMountByID(player.GetPlayerCurAvatarModelId("Mount"), 0);
            if (tabCharMount == null)
            {
                return false;
            }

            if (tabCharMount.IsInteractMount != (int)Games.GlobeDefine.ModelCharMount.ENUM.isInteractMount_Yes)
            {
                return false;
            }

            if(IsBindMaster() || IsBindGuest())
            {
                return true;
            }

            return false;
        }
        #endregion

        #region shadow
        public void SetshadowShowForFly(bool bShow)
        {
            // A destroyed object compares equal to null under Unity's equality, so these checks
            // stop calls on one.
            if(this == null)
            {
                return ;
            }
            if(gameObject == null)
            {
                return ;
            }
            if(transform == null)
            {
                return ;
            }
            // While the main player uses projector shadows, its mesh shadow stays hidden whatever
            // bShow is.
            if(IsMainPlayer()&&(Display.bShowProjector == true))
            {
                bShow = false;
            }
            if(IsNpc() || IsMainPlayer() || IsOtherPlayer())
            {
                // Only NPCs and players have their Shadow child handled; other types are left
                // alone.
                Transform shadowTransform = transform.FindChild("Shadow");
                if (shadowTransform != null && shadowTransform.gameObject != null)
                {
                    MeshRenderer charShadowMesh = shadowTransform.gameObject.GetComponent<MeshRenderer>();
                    if (null != charShadowMesh)
                    {
                        charShadowMesh.enabled = bShow;
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Counted down to zero in UpdateAnimation.
        /// </summary>
        float m_fRedTime = 0.0f;

        #region interact
        //server
        enum InteractServerState
        {
            /// <summary>
            /// Interaction state as sent by the server in init data; only LEADER and MEMBER are
            /// acted on, in InitModel.
            /// </summary>
            NONE,
            REQUESTING,
            ACCETPING,
            LEADER,
            MEMBER,
        }
        /// <summary>
        /// Local interaction phases. A locally started interaction goes FINDMEMBER/WAITLEADER while
        /// the leader walks over, then ACTIONLEADER/ACTIONMEMBER, and for bound types
        /// BINDLEADER/BINDMENBER once the partner copy has loaded and the leader's start clip has
        /// finished. NONE means free.
        /// </summary>
        enum InteractState
        {
            NONE,
            WAITLEADER,
            FINDMEMBER,
            ACTIONLEADER,
            ACTIONMEMBER,
            BINDLEADER,
            BINDMENBER,
        }
        InteractState m_interactState = InteractState.NONE;
        Tab_CharInteract m_curInteractTable = null;
        /// <summary>
        /// Each side points at the other; ResetInteractState and OnDestroy clear the partner's
        /// back-reference.
        /// </summary>
        Obj_Char m_interactPartner;//we all have
        Avatar m_bindCharAvatar;

		
        /// <summary>
        /// AnimationLogic of the partner copy loaded into m_bindCharAvatar; set by
        /// InitInteractAvatarInfo.
        /// </summary>
        AnimationLogic m_interactCharAnimLogic;
		/// <summary>
		/// Partner's server id, kept so InteractWaitPartner can look the partner up again.
		/// </summary>
		int m_partnerServerID = -1;
        float m_orgInteractMoveSpeed = -1.0f;
        /// <summary>
        /// Offset from partner to leader when binding starts; UpdateInteractState shrinks it to
        /// zero so the partner slides under the leader.
        /// </summary>
        Vector3 m_vecInteractDist = Vector3.zero;


        public bool IsInteracting()
        {
            return m_interactState != InteractState.NONE;
        }
        public bool InteractCanMove()
        {
            // Free characters, a leader still walking to its partner, and a bound leader whose
            // table allows walking may move; every other phase may not. In the SHISHUAIWENDAO
            // scene a bound leader is refused with a notice.
            if (m_interactState == InteractState.BINDMENBER
                || m_interactState == InteractState.ACTIONLEADER
                || m_interactState == InteractState.ACTIONMEMBER
                || m_interactState == InteractState.WAITLEADER)
            {
                return false;
            }

            if (m_interactState == InteractState.BINDLEADER && m_curInteractTable != null)
            {
                if (GameManager.RunningScene == (int)Games.GlobeDefine.RunningSceneType.SHISHUAIWENDAO_SCENE)
                {
                    Utils.CentreNotice("#{7904}");
                    return false;
                }
                else
                {
                    return m_curInteractTable.CanLeaderWalk > 0;
                }
            }
            return true;
        }

        public bool InteractCanReceiveMove()
        {
            // Like InteractCanMove, but a leader still walking to its partner also refuses moves
            // from outside.
            if (m_interactState == InteractState.ACTIONLEADER
                || m_interactState == InteractState.ACTIONMEMBER
                || m_interactState == InteractState.WAITLEADER
                || m_interactState == InteractState.FINDMEMBER
                || m_interactState == InteractState.BINDMENBER)
            {
                return false;
            }

            if (m_interactState == InteractState.BINDLEADER && m_curInteractTable != null)
            {
                if (GameManager.RunningScene == (int)Games.GlobeDefine.RunningSceneType.SHISHUAIWENDAO_SCENE)
                {
                    Utils.CentreNotice("#{7904}");
                    return false;
                }
                else
                {
                    return m_curInteractTable.CanLeaderWalk > 0;
                }
            }

            return true;
        }

        public bool InteractCanAttack()
        {
            // Every interaction phase blocks attacking.
            if (m_interactState == InteractState.BINDMENBER
                || m_interactState == InteractState.BINDLEADER
                || m_interactState == InteractState.ACTIONLEADER
                || m_interactState == InteractState.ACTIONMEMBER
                || m_interactState == InteractState.WAITLEADER
                || m_interactState == InteractState.FINDMEMBER)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when an interaction clip takes over walking. An action leader plays its
        /// walk clip only for interactions with Duration 0 but still returns true; a bound leader
        /// plays the leader walk on itself and the member walk on the partner copy.
        /// </summary>
        private bool OnInteractProcessWalk()
        {
            if (m_interactState == InteractState.ACTIONLEADER)
            {
                if (null != AnimLogic && m_curInteractTable != null && m_curInteractTable.Duration == 0)
                {
                    AnimLogic.Play(m_curInteractTable.LeaderWalkAnimID);
                }
                return true;
            }
            else if (m_interactState == InteractState.ACTIONMEMBER && m_curInteractTable.Duration == 0)
            {
                if (null != AnimLogic && m_curInteractTable != null)
                {
                    AnimLogic.Play(m_curInteractTable.MemberWalkAnimID);
                }
                return true;
            }
            else if (m_interactState == InteractState.BINDLEADER)
            {
                if (m_curInteractTable == null)
                {
                    return false;
                }

                if (null != AnimLogic)
                {
                    AnimLogic.Play(m_curInteractTable.LeaderWalkAnimID);
                }

                if (null != m_interactCharAnimLogic)
                {
                    m_interactCharAnimLogic.Play(m_curInteractTable.MemberWalkAnimID);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Idle counterpart of OnInteractProcessWalk with the same precedence.
        /// </summary>
        public bool OnInteractProcessIdle()
        {
            if (m_interactState == InteractState.ACTIONLEADER)
            {
                if (null != AnimLogic && m_curInteractTable != null && m_curInteractTable.Duration == 0)
                {
                    AnimLogic.Play(m_curInteractTable.LeaderIdleAnimID);
                }
                return true;
            }
            else if (m_interactState == InteractState.ACTIONMEMBER && m_curInteractTable.Duration == 0)
            {
                if (null != AnimLogic && m_curInteractTable != null)
                {
                    AnimLogic.Play(m_curInteractTable.MemberIdleAnimID);
                }
                return true;
            }
            else if (m_interactState == InteractState.BINDLEADER)
            {
                if (m_curInteractTable == null)
                {
                    return false;
                }

                if (null != AnimLogic)
                {
                    AnimLogic.Play(m_curInteractTable.LeaderIdleAnimID);
                }

                if (null != m_interactCharAnimLogic)
                {
                    m_interactCharAnimLogic.Play(m_curInteractTable.MemberIdleAnimID);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts an interaction with this character as leader. Both sides are reset and given
        /// their waiting states, BeginInteract is queued as the move-over callback, and the leader
        /// walks to within 1 unit. When already within range, MoveTo stops at once and StopMove
        /// fires BeginInteract in the same call. Returns false if the table row or partner is
        /// missing.
        /// </summary>
        public bool MakeInteract(int memberID, int interactID)
        {
            m_curInteractTable = TableManager.GetCharInteractByID(interactID, 0);
            if (m_curInteractTable == null)
            {
                return false;
            }

            Obj_Char pPartner = ObjManager.FindObjCharInScene(memberID);
            if (null == pPartner)
            {
                return false;
            }

            if (!pPartner.SetInteractID(interactID))
            {
                return false;
            }

            ResetInteractState();
            m_interactState = InteractState.FINDMEMBER;
            m_interactPartner = pPartner;

            pPartner.ResetInteractState();
            pPartner.m_interactState = InteractState.WAITLEADER;
            pPartner.m_interactPartner = this;

            AddMoveOverNotify(BeginInteract);
            MoveTo(pPartner.transform.position, pPartner.gameObject, 1f);

            return true;
        }

        public bool SetInteractID(int interactID)
        {
            m_curInteractTable = TableManager.GetCharInteractByID(interactID, 0);
            if (m_curInteractTable == null)
            {
                return false;
            }

            return true;
        }

        public void SetInteractPartner(Obj_Char partner)
        {
            m_interactPartner = partner;
        }

        /// <summary>
        /// Restores a server-side interaction for a character that has just appeared. The model is
        /// hidden until loading completes. A leader binds to its partner at once or polls for it; a
        /// member becomes bound or acting per the table and turns off its own navigation.
        /// </summary>
        public void EnterInteractBindState(bool isLeader, int partnerServerID, int interactType)
        {
            m_curInteractTable = TableManager.GetCharInteractByID(interactType, 0);
            if (m_curInteractTable == null)
            {
                return;
            }
			
            m_partnerServerID = partnerServerID;
            m_interactPartner = ObjManager.FindObjCharInScene(m_partnerServerID);
            SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, false);
            // Head info stays visible only when the table's HideHeadInfo is 0.
            SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, m_curInteractTable.HideHeadInfo == 0);
            if (isLeader)
            {
                m_interactState = InteractState.ACTIONLEADER;

                if (null != m_interactPartner)
                {
                    m_interactPartner.m_interactPartner = this;
                    LoadInteractBindAvatar();
                }
                else
                {
                    StartCoroutine(InteractWaitPartner());
                }
            }
            else
            {
                if (m_curInteractTable.IsNeedBind > 0)
                {
                    m_interactState = InteractState.BINDMENBER;
                }
                else
                {
                    m_interactState = InteractState.ACTIONMEMBER;
                }
                NavAgent.enabled = false;
            }
        }

        /// <summary>
        /// Runs when the leader's walk ends. The side that was searching becomes the action leader,
        /// the other the action member. Bound interactions load the partner copy; others start the
        /// action with the start clips.
        /// </summary>
        private void BeginInteract()
        {
            if (null == m_interactPartner || m_curInteractTable == null)
            {
                ResetInteractState();
                return;
            }

            if (m_interactState == InteractState.FINDMEMBER)
            {
                m_interactState = InteractState.ACTIONLEADER;
                m_interactPartner.m_interactState = InteractState.ACTIONMEMBER;
            }
            else
            {
                m_interactState = InteractState.ACTIONMEMBER;
                m_interactPartner.m_interactState = InteractState.ACTIONLEADER;
            }

            if (m_curInteractTable.IsNeedBind > 0)
            {
                StartCoroutine(InteractBindPartner());
            }
            else
            {
                StartCoroutine(InteractBeginAction(true));
            }
        }

        /// <summary>
        /// Polls up to 10 times, 0.5 s apart, for both sides' Animation components, then shows both
        /// characters and plays the idle clips; if they never appear, this routine shows nothing.
        /// </summary>
        IEnumerator WaitAnimationInitFinish()
        {
            for (int i = 10; i > 0; --i)
            {
                if (AnimLogic != null && m_interactPartner != null && null != m_interactPartner.AnimLogic 
                    && AnimLogic.Animation != null && m_interactPartner.AnimLogic.Animation != null)
                {
                    SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, true);
                    SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, true);
                    m_interactPartner.SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, true);
                    m_interactPartner.SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, true);
                    StartCoroutine(InteractBeginAction(false));

                    yield break;
                }

                yield return new WaitForSeconds(0.5f);
            }
        }

        /// <summary>
        /// Places the partner StartDist in front of the leader, facing the leader (RotationType 0)
        /// or matching its rotation (1), with both agents off, then plays start or idle clips. The
        /// loop does not stop after a successful pass, so positioning and clip requests repeat
        /// every 0.5 s until it ends or the table or partner is cleared.
        /// </summary>
        IEnumerator InteractBeginAction(bool bFromStart)
        {
            for (int i = 10; i > 0; --i)
            {
                if (m_curInteractTable == null || null == m_interactPartner)
                {
                    yield break;
                }

                if (AnimLogic == null || m_interactPartner == null || null == m_interactPartner.AnimLogic)
                {
                    continue;
                }

                if (CharAvatar.InLoading || m_interactPartner.m_CharAvatar.InLoading)
                {
                    continue;
                }

                if (IsPlayer())
                {
                    Obj_Player objPlayer = this as Obj_Player;
                    if (objPlayer.IsInTransStone())
                    {
                        continue;
                    }
                }

                if (m_interactPartner.IsPlayer())
                {
                    Obj_Player objPartner = m_interactPartner as Obj_Player;
                    if (objPartner.IsInTransStone())
                    {
                        continue;
                    }
                }

                if (m_curInteractTable.RotationType == 0)
                {
                    Vector3 curPos = ObjTransform.position;
                    Vector3 newPos = ObjTransform.position + ObjTransform.forward * m_curInteractTable.StartDist;

                    NavAgent.enabled = false;
                    m_interactPartner.NavAgent.enabled = false;
                    ObjManager.ForceSetObjPos(m_interactPartner.ServerID, newPos.x, newPos.z);
                    m_interactPartner.ObjTransform.LookAt(curPos);
                }
                else if (m_curInteractTable.RotationType == 1)
                {
                    Vector3 curPos = ObjTransform.position;
                    Vector3 newPos = ObjTransform.position + ObjTransform.forward * m_curInteractTable.StartDist;
                    
                    NavAgent.enabled = false;
                    m_interactPartner.NavAgent.enabled = false;
                    ObjManager.ForceSetObjPos(m_interactPartner.ServerID, newPos.x, newPos.z);
                    m_interactPartner.ObjTransform.rotation = ObjTransform.rotation;
                }

                if (AnimLogic != null)
                {
                    AnimLogic.Play(bFromStart ? m_curInteractTable.LeaderStartAnimID : m_curInteractTable.LeaderIdleAnimID);
                }

                if (m_interactPartner != null && null != m_interactPartner.AnimLogic)
                {
                    m_interactPartner.AnimLogic.Play(bFromStart ? m_curInteractTable.MemberStartAnimID : m_curInteractTable.MemberIdleAnimID);
                }

                yield return new WaitForSeconds(0.5f);
            }
        }

        /// <summary>
        /// Waits for both sides to be ready, then loads a copy of the partner under CharBind, with
        /// weapon and talisman kept or hidden per the table. The partner is hidden and its agent
        /// turned off, the starting offset recorded for UpdateInteractState, and the leader's speed
        /// saved and replaced by the table speed until ResetInteractState restores it.
        /// </summary>
        IEnumerator InteractBindPartner()
        {
            for (int i = 10; i > 0; --i)
            {
                if (null == m_interactPartner || m_curInteractTable == null)
                {
                    yield break;
                }


                m_interactPartner.SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, false);
                m_interactPartner.SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, m_curInteractTable.HideHeadInfo == 0);

                if (AnimLogic != null && null != m_interactPartner.AnimLogic && !CharAvatar.InLoading && !m_interactPartner.m_CharAvatar.InLoading)
                {
                    if (IsPlayer())
                    {
                        Obj_Player objPlayer = this as Obj_Player;
                        if (objPlayer.IsInTransStone())
                        {
                            continue;
                        }
                    }

                    if (m_interactPartner.IsPlayer())
                    {
                        Obj_Player objPartner = m_interactPartner as Obj_Player;
                        if (objPartner.IsInTransStone())
                        {
                            continue;
                        }
                    }

                    if (AnimLogic.Animation != null && m_interactPartner.AnimLogic.Animation != null)
                    {
                        m_bindCharAvatar.Init(m_interactPartner.ModelID, ObjTransform.FindChild("CharBind"), m_interactCharAnimLogic, -1 , -1);
                        AvatarLoadInfo memberAvatar = m_interactPartner.m_CharAvatar.CloneInteractLoadInfo(m_curInteractTable.HideMemberWeapon == 0, m_curInteractTable.HideMemberTalisman == 0);
                        m_bindCharAvatar.ReloadAvatar(memberAvatar, new Avatar.DelReloadAvatarFinish(OnInteractLoadMember));
                        m_interactPartner.SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, false);
                        m_interactPartner.SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, m_curInteractTable.HideHeadInfo == 0);
                        m_interactPartner.NavAgent.enabled = false;

                        m_vecInteractDist = ObjTransform.position - m_interactPartner.ObjTransform.position;
                        m_orgInteractMoveSpeed = MoveSpeed;
                        MoveSpeed = m_curInteractTable.MoveSpeed;

                        yield break;
                    }
                }

                yield return new WaitForSeconds(0.5f);
            }
        }

        /// <summary>
        /// Polls up to 10 times for the partner by server id, stopping early if the interaction is
        /// reset, then loads the bind avatar whether or not the partner was found.
        /// </summary>
        IEnumerator InteractWaitPartner()
        {
            for (int i = 10; i > 0; --i)
            {
                if (m_interactState == InteractState.NONE)
                {
                    break;
                }

                m_interactPartner = ObjManager.FindObjCharInScene(m_partnerServerID);

                if (null != m_interactPartner)
                {
                    m_interactPartner.m_interactPartner = this;
                    break;
                }

                yield return new WaitForSeconds(0.5f);
            }

            LoadInteractBindAvatar();

            yield return null;
        }

        /// <summary>
        /// Non-bind interactions just wait for animations. A bound leader without a partner goes
        /// straight to the bound state with no copy; otherwise the partner copy is loaded first.
        /// </summary>
        private void LoadInteractBindAvatar()
        {
            if (m_interactState == InteractState.NONE)
            {
                return;
            }
            if (m_curInteractTable == null)
            {
                return;
            }
            if (m_curInteractTable.IsNeedBind == 0)
            {
                StartCoroutine(WaitAnimationInitFinish());
                return;
            }

            if (null == m_interactPartner )
            {
                OnLoadInteractBindAvatar();
            }
            else
            {
                m_bindCharAvatar.Init(m_interactPartner.ModelID, ObjTransform.FindChild("CharBind"), m_interactCharAnimLogic, -1, -1);
                AvatarLoadInfo memberAvatar = m_interactPartner.m_CharAvatar.CloneInteractLoadInfo(m_curInteractTable.HideMemberWeapon == 0, m_curInteractTable.HideMemberTalisman == 0);
                m_bindCharAvatar.ReloadAvatar(memberAvatar, new Avatar.DelReloadAvatarFinish(OnLoadInteractBindAvatar));
            }
        }

        private void OnLoadInteractBindAvatar(List<string> reloadName = null)
        {
            // Guards against the load finishing after the character was destroyed.
            if (null == this || null == gameObject)
            {
                return;
            }

            // Enters the bound state, shows the leader and replays idle so OnInteractProcessIdle
            // plays the bound clips.
            InitInteractAvatarInfo();

            m_interactState = InteractState.BINDLEADER;
            SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, true);
            SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, true);
            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
        }

        /// <summary>
        /// Prepares the partner copy's animation: sets its layer, adds AnimationLogic to its Model
        /// and initialises it from the partner's animation paths. Without a partner the logic is
        /// still stored but not initialised.
        /// </summary>
        private void InitInteractAvatarInfo()
        {
            if (m_curInteractTable == null)
            {
                return;
            }
            Transform pBindAvatar = ObjTransform.FindChild("CharBind");
            if ( null == pBindAvatar )
            {
                return;
            }

            Utils.SetAllChildLayer(pBindAvatar, gameObject.layer);

            GameObject model = m_bindCharAvatar.GetAvatarModel("Model");
            if (null == model)
            {
                return;
            }

            AnimationLogic logic = Utils.TryAddComponent<AnimationLogic>(model);
            if (null == logic)
            {
                return;
            }

            if (null != m_interactPartner && null != m_interactPartner.AnimLogic)
            {
				logic.InitAnimInfo(model, m_interactPartner.AnimLogic.CommonAnimResFilePath, m_interactPartner.AnimLogic.AnimResFilePath);
				m_bindCharAvatar.UpdateSubAnimation(logic);
            }
            else
            {
                LogModule.ErrorLog("can not find interact partner");
            }

            m_interactCharAnimLogic = logic;
        }

        /// <summary>
        /// Follows InteractBindPartner's load. The leader's start clip plays with a one-shot finish
        /// listener that completes the binding; if the clip cannot play, the listener is cleared
        /// and binding completes at once. The copy plays the member start clip.
        /// </summary>
        private void OnInteractLoadMember(List<string> reloadName = null)
        {
            if (m_interactState == InteractState.NONE)
            {
                return;
            }
            InitInteractAvatarInfo();

            Transform pBindAvatar = ObjTransform.FindChild("CharBind");
            if (null == pBindAvatar)
            {
                return;
            }
            
            if (m_curInteractTable == null)
            {
                return;
            }

            Utils.SetAllChildLayer(pBindAvatar, gameObject.layer);

            if (null != AnimLogic)
            {
                AnimLogic.ListenAnimFinish_FirstTime(m_curInteractTable.LeaderStartAnimID, OnFinishPlayBindStartAnim);
                if (!AnimLogic.Play(m_curInteractTable.LeaderStartAnimID))
                {
                    AnimLogic.ListenAnimFinish_FirstTime(-1, null);
                    OnFinishPlayBindStartAnim();
                }
            }

            if (null != m_interactCharAnimLogic)
            {
                m_interactCharAnimLogic.Play(m_curInteractTable.MemberStartAnimID);
            }
        }

        private void OnFinishPlayBindStartAnim()
        {
            // Ignored if the interaction was reset while the start clip played.
            if (m_interactState == InteractState.NONE)
            {
                return;
            }

            if (null != m_interactPartner)
            {
                m_interactPartner.m_interactState = InteractState.BINDMENBER;
            }

            m_interactState = InteractState.BINDLEADER;
        }

        /// <summary>
        /// Ends any interaction on this side. Navigation is re-enabled for the states that turned
        /// it off, both hide flags are cleared and the partner copy destroyed. The clip reset only
        /// happens when a phase was active. The partner loses its back-reference but keeps its own
        /// state, and a saved move speed is restored once.
        /// </summary>
        public void ResetInteractState()
        {
            if (m_interactState == InteractState.BINDMENBER || m_interactState == InteractState.ACTIONLEADER || m_interactState == InteractState.ACTIONMEMBER)
            {
                NavAgent.enabled = true;
            }

            SetModelVisible(ModelVisibleFlag.FLAG_INTERACT, true);
            SetHeadinfoVisible(ModelVisibleFlag.FLAG_INTERACT, true);
            m_bindCharAvatar.DestroyAll();
            if (m_interactState != InteractState.NONE)
            {
                m_interactState = InteractState.NONE;
                m_AnimLogic.Stop();
                CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
            }

            m_interactState = InteractState.NONE;
            if (m_interactPartner != null)
            {
                m_interactPartner.m_interactPartner = null;
            }
            m_interactPartner = null;
            if (m_orgInteractMoveSpeed >= 0)
            {
                MoveSpeed = m_orgInteractMoveSpeed;
                m_orgInteractMoveSpeed = -1.0f;
            }
        }
        /// <summary>
        /// Keeps the partner under a bound leader. The offset shrinks toward zero at 5 units per
        /// second and snaps to zero if it overshoots: a 1-unit offset at deltaTime 0.02 loses 0.1
        /// per frame and reaches 0.1 after nine frames, after which the partner sits exactly at the
        /// leader's position.
        /// </summary>
        public void UpdateInteractState()
        {
            if (m_interactState == InteractState.BINDLEADER && null != m_interactPartner)
            {
                float fDist = m_vecInteractDist.magnitude;
                if (fDist > 0.1f)
                {
                    m_vecInteractDist -= m_vecInteractDist.normalized * Time.deltaTime * 5;
                    if (m_vecInteractDist.magnitude > fDist)
                    {
                        m_vecInteractDist = Vector3.zero;
                    }
                    m_interactPartner.ObjTransform.position = ObjTransform.position - m_vecInteractDist;
                }
                else
                {
                    m_interactPartner.ObjTransform.position = ObjTransform.position;
                }
            }
        }

        private void InteractPartnerEnter(Obj_Char partner)
        {
            m_interactPartner = partner;
        }
        private void InteractPartnerLeave()
        {
            m_interactPartner = null;
        }

        /// <summary>
        /// Called from OnDestroy.
        /// </summary>
        private void InteractCharDestroy()
        {
            if (m_interactPartner != null)
            {
                m_interactPartner.m_interactPartner = null;
            }
        }

        #endregion
        #region move
		
		public delegate void DelegateMoveOver();
	    /// <summary>
	    /// Multicast callbacks added by AddMoveOverNotify; StopMove invokes them all and clears
	    /// them, whether or not the target was reached.
	    /// </summary>
	    private DelegateMoveOver m_delMoveOver;



        private bool m_bIsMoving = false;
        public bool IsMoving
        {
            get { return m_bIsMoving; }
            set { m_bIsMoving = value; }
        }

        private bool m_bIsTracing = false;
        public bool IsTracing
        {
            get { return m_bIsTracing; }
            set { m_bIsTracing = value; }
        }
        private Vector3 m_vecTargetPos;
        public Vector3 VecTargetPos
        {
            get { return m_vecTargetPos; }
            // Setting the target marks the character moving without giving the agent a
            // destination.
            set { m_vecTargetPos = value; m_bIsMoving = true; }
        }
        private NavMeshAgent m_NavAgent;
        public NavMeshAgent NavAgent
        {
            get { return m_NavAgent; }
            set { m_NavAgent = value; }
        }

        

        /// <summary>
        /// Callbacks accumulate until the next StopMove.
        /// </summary>
        public void AddMoveOverNotify(DelegateMoveOver delFun)
        {
            m_delMoveOver += delFun;
        }

        /// <summary>
        /// Reuses the object's NavMeshAgent or adds one. It is configured only when the x scale is
        /// non-zero: speed from MoveSpeed, zero radius, height 2 divided by the x scale (scale 0.5
        /// gives 4), very high acceleration and turn rate, no automatic repath, then InitFlyPos
        /// applies the flight settings.
        /// </summary>
        public void InitNavAgent()
        {
            NavAgent = null;
            if (null == NavAgent)
            {
                NavAgent = gameObject.GetComponent<NavMeshAgent>();
                if (null == NavAgent)
                {
                    NavAgent = gameObject.AddComponent<NavMeshAgent>();
                }
            }
            if (null != NavAgent)
            {
                if (gameObject.transform.localScale.x != 0.0f)
                {
                    NavAgent.enabled = true;
                    NavAgent.speed = MoveSpeed;
                    NavAgent.radius = 0f;	// Must change to 1.0f to trigger move obstacle avoidance..
                    NavAgent.height = 2f / gameObject.transform.localScale.x;
                    NavAgent.acceleration = 10000;	// Immediately stop when enter navagent
                    NavAgent.angularSpeed = 30000;
                    NavAgent.autoRepath = false;
                    NavAgent.autoBraking = true;

                    InitFlyPos(Vector3.zero);
                }
            }
        }

        public bool IsMoveNavAgent(Vector3 targetVector3)
        {
            if (null == NavAgent)
            {
                return false;
            }

            if (!NavAgent.enabled)
            {
                return false;
            }

            try
            {
                // Tests reachability by computing into the agent's own path object; an exception
                // is logged and reported as unreachable.
                return NavAgent.CalculatePath(targetVector3, NavAgent.path);
            }
            catch (System.Exception ex)
            {
                LogModule.ErrorLog("::IsMoveNavAgent:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Set by callers before MoveTo to walk without turning; StopMove turns rotation back on
        /// and clears it.
        /// </summary>
        bool m_bIsMoveToNoFaceTo = false;
        public bool IsMoveToNoFaceTo
        {
            get { return m_bIsMoveToNoFaceTo; }
            set { m_bIsMoveToNoFaceTo = value; }
        }

        bool m_EnableMovingRotation;

        /// <summary>
        /// Turning is governed by the agent's angular speed, and the flag also blocks FaceTo.
        /// </summary>
        public void EnableMovingRotation(bool bEnable)
        {
            if (null != NavAgent)
            {
                if (bEnable)
                {
                    NavAgent.angularSpeed = 30000f;
                }
                else
                {
                    NavAgent.angularSpeed = 0f;
                }
            }

            m_EnableMovingRotation = bEnable;
        }




        private GameObject m_MoveTarget = null;
        public GameObject MoveTarget
        {
            get { return m_MoveTarget; }
            set
            {
                // The target's transform is cached only when a different object is assigned.
                if (value != m_MoveTarget)
                {
                    m_MoveTarget = value;
                    if (null != m_MoveTarget)
                        m_moveTargetTrans = m_MoveTarget.transform;
                    else
                        m_moveTargetTrans = null;
                }
            }
        }


        private Transform m_moveTargetTrans;


        /// <summary>
        /// Stop distance of the current move; StopMove compares it with the remaining distance to
        /// decide whether the target counts as reached.
        /// </summary>
        private float m_fStopRange = 0f;
        public float StopRange
        {
            get { return m_fStopRange; }
            set { m_fStopRange = value; }
        }



        /// <summary>
        /// Position and time sampled by MoveToPosition for IsInObstacles; StopMove clears both.
        /// </summary>
        private Vector3 m_LastPosition;
        private float m_LastPositionTime = 0.0f;

        public bool m_LastInObstacles = false;

        protected GameEvent m_MoveOverEvent = null;
        public GameEvent MoveOverEvent
        {
            set { m_MoveOverEvent = value; }
            get { return m_MoveOverEvent; }
        }

        private void ResetMoveOverEvent()
        {
            if (m_MoveOverEvent != null)
                m_MoveOverEvent.Reset();
        }


        /// <summary>
        /// Interruptions before the main player moves: a manual move cancels auto search, an
        /// auto-search move breaks auto combat and collecting, and a skill marked IsBreakByMove is
        /// broken locally and the break sent to the server.
        /// </summary>
        public void BeforeMoveTo(bool bIsAutoSearch)
        {
            if (IsMainPlayer())
            {
                if (!bIsAutoSearch && GameManager.AutoSearch != null && GameManager.AutoSearch.IsAutoSearching)
                {
                    GameManager.AutoSearch.Stop();      // 打断自动搜路接口
                }
                else if (bIsAutoSearch && ObjManager.MainPlayer != null)
                {
                    ObjManager.MainPlayer.BreakAutoCombatState(true);   // 打断自动战斗状态接口
                    ObjManager.MainPlayer.BreakCollect();               // 打断采集
                }
                
                if (m_SkillLogic != null && m_SkillLogic.IsUsingSkill && m_SkillLogic.CurSkillBaseData != null && m_SkillLogic.CurSkillBaseData.IsBreakByMove == 1)
                {
                    // 中断技能
                    m_SkillLogic.BreakCurSkill();
                    CG_BREAKCURSKILL_PAK breakCurSkill = new CG_BREAKCURSKILL_PAK();
                    breakCurSkill.SendPacket();
                }
            }
        }

        /// <summary>
        /// Starts a move, refused during blocking interaction phases and during a landing. A target
        /// object supplies its localPosition as the target. Already within the stop range, the move
        /// ends at once: 1.5 units away with range 2 gives 1.5 - 2 = -0.5, so StopMove runs.
        /// Otherwise the agent gets the destination, players start talisman chase and the moving
        /// flag is set.
        /// </summary>
        public void MoveTo(Vector3 targetPos, GameObject targetObj = null, float fStopRange = 2f, bool bIsAutoSearch = false)
        {
            //lock move?
            if (!InteractCanMove())
            {
                return;
            }

            if (IsLanding())
            {
                return;
            }

            m_fStopRange = fStopRange;

            if (null != targetObj)
            {
                MoveTarget = targetObj;
                m_vecTargetPos = targetObj.transform.localPosition;
            }
            else
            {
                MoveTarget = null;
                m_vecTargetPos = targetPos;
            }

            // update the start position and target position
            // Position is a property not a field..
            float fdir = Vector3.Distance(Position, m_vecTargetPos);
            float newV = fdir - fStopRange;
            if (newV <= 0.0f)
            {
                StopMove();
                ResetMoveOverEvent();		// 删掉这一句会导致选新的NPC对话之后，没有应答该NPC的函数
                return;
            }

            BeforeMoveTo(bIsAutoSearch);

            // Set the navmesh agent's target position.

            if (null != NavAgent && NavAgent.enabled)
            {
                NavAgent.stoppingDistance = fStopRange;

                NavAgent.destination = m_vecTargetPos;
                NavAgent.Resume();

                if (IsMoveToNoFaceTo)
                {
                    EnableMovingRotation(false);
                }
            }

            //童子装备追击寻敌
            if (ObjType == OBJ_TYPE.OBJ_PLAYER || ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                Obj_Player player = this as Obj_Player;
                player.StartTalismanChase();
            }

            m_bIsMoving = true;
        }

        /// <summary>
        /// Ends a move. For other players, an AutoMove with waypoints left advances to the next
        /// point instead of stopping. Otherwise the agent stops, rotation is restored, idle is
        /// requested and sampling cleared. OnMoveOver fires only within the stop range of the last
        /// target: range 2 and 1.2 away fires, 5 away does not. Move-over callbacks fire in both
        /// cases and are then cleared.
        /// </summary>
        public void StopMove(AutoMove isFromAutoMove = null)
        {
            if (isFromAutoMove != null &&  isFromAutoMove.GetPosListCount() > 0 && ObjType == OBJ_TYPE.OBJ_PLAYER)
            {       // 这里没有回调"路点停止移动"，所以会一直在路上走..
                isFromAutoMove.ReachPoint();
                return;
            }

            if (null != NavAgent && NavAgent.enabled)
            {
                NavAgent.Stop();

                if (IsMoveToNoFaceTo)
                {
                    EnableMovingRotation(true);
                    IsMoveToNoFaceTo = false;
                }
            }

            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;

            m_bIsMoving = false;
            m_bIsTracing = false;

            float fdir = Vector3.Distance(Position, m_vecTargetPos);
            if (m_fStopRange - fdir >= 0.0f)
            {
                OnMoveOver();
            }

            ResetMoveOverEvent();
            m_LastPosition = Vector3.zero;
            m_LastPositionTime = 0.0f;
            m_LastInObstacles = false;

            if (IsMainPlayer() && GameManager.CurActiveScene != null)
            {
                GameManager.CurActiveScene.DeactiveMovingCircle();  // Stop move may deactive the moving circle
            }

            if(m_delMoveOver != null)
            {
                m_delMoveOver();
                m_delMoveOver = null;
            }

            if (ObjType == OBJ_TYPE.OBJ_PLAYER || ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                Obj_Player player = this as Obj_Player;
                player.EndTalismanChase();
            }
        }

        /// <summary>
        /// LookAt uses the camera's full position, so the character can tilt up or down.
        /// </summary>
        public void FaceToScreen()
        {
            if (null != Camera.main)
            {
                ObjTransform.LookAt(Camera.main.gameObject.transform.position);
            }
        }

        /// <summary>
        /// Turns on the horizontal plane only. Skipped while moving rotation is disabled, for NPCs
        /// that disable facing, or when the point is directly above or below, which would hand
        /// LookRotation a zero vector.
        /// </summary>
        public void FaceTo(Vector3 facePos)
        {
            if (!m_EnableMovingRotation) return;

            if (IsNpc())
            {
                Obj_NPC npc = this as Obj_NPC;
                if (npc != null && npc.IsDisableFaceTo)
                {
                    return;
                }
            }

            Vector3 forward = facePos - ObjTransform.position;
            forward.y = 0.0f;
            if (forward == Vector3.zero)
            {
                return;
            }
            ObjTransform.rotation = Quaternion.LookRotation(forward);
        }

        /// <summary>
        /// Each frame while moving and alive: forces the walk state, re-targets the agent when a
        /// followed object's localPosition changes, then lets MoveToPosition check arrival and
        /// obstacles.
        /// </summary>
        protected void UpdateTargetMove()
        {
            if (m_bIsMoving == true && Die == false)
            {
                if (CurObjAnimState != OBJ_ANIMSTATE.STATE_WALK)
                {
                    CurObjAnimState = OBJ_ANIMSTATE.STATE_WALK;
                }

                if (null != MoveTarget && null != m_moveTargetTrans)
                {
                    if (m_moveTargetTrans.localPosition != m_vecTargetPos)
                    {
                        m_vecTargetPos = m_moveTargetTrans.localPosition;

                        if (null != NavAgent && NavAgent.enabled)
                        {
                            NavAgent.stoppingDistance = m_fStopRange;

                            NavAgent.destination = m_vecTargetPos;
                            NavAgent.Resume();

                            if (IsMoveToNoFaceTo)
                            {
                                EnableMovingRotation(false);
                            }
                        }
                    }
                }

                MoveToPosition(m_vecTargetPos, m_fStopRange);
            }
        }

        public virtual void OnMoveOver()
        {

        }


        /// <summary>
        /// Stuck test: moving faster than 1.5, a sample exists, and the character has moved no more
        /// than 0.2 since it and at least 0.2 less than its speed allows. At speed 6 with 0.25 s
        /// elapsed the expected travel is 1.5, so a 0.1 move counts as stuck.
        /// </summary>
        public bool IsInObstacles() // Can use in client, this is prediction
        {
            if (ObjTransform == null)
            {
                return false;
            }

            Vector3 currentPosition = ObjTransform.position;
			
			if (MoveSpeed > 1.5f 
                    && m_LastPositionTime > 0.0f 
                    && Vector3.Distance (m_LastPosition, currentPosition) <= 0.2f
                    && Vector3.Distance (m_LastPosition, currentPosition) <= MoveSpeed * (Time.time - m_LastPositionTime) - 0.2f)
			{
				return true;
			}
			
			Tab_SceneClass  tabSceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
            if (tabSceneClass == null)
            {
                return false;
            }
            Vector3 EnterPosition = ActiveSceneLogic.GetTerrainPosition(new Vector3(tabSceneClass.EntryX, 0.0f, tabSceneClass.EntryZ));

			if (null == NavAgent)
            {
                return false;
            }
            if (!NavAgent.enabled)
            {
                return false;
            }

            if (IsMoveNavAgent (EnterPosition))
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Arrival and obstacle handling, with distance measured on x and z only so flight height
        /// does not delay arrival. At most every 0.2 s, a stuck other player, NPC or fellow is
        /// placed on its target, raised by the agent's offset, and stopped; a stuck main player
        /// just stops. Without an enabled agent the character steps speed × deltaTime toward the
        /// target and faces its next point; with one, the agent moves it.
        /// </summary>
        protected void MoveToPosition(Vector3 targetPos, float fStopRange)
        {
            Vector3 currentPos = ObjTransform.position;

            float distance = UnityEngine.Vector2.Distance(new UnityEngine.Vector2(currentPos.x, currentPos.z),
                new UnityEngine.Vector2(targetPos.x, targetPos.z));

			if (Time.time - m_LastPositionTime > s_MovingCheckInterval)
			{
				if (IsInObstacles())
				{
					if (ObjType == OBJ_TYPE.OBJ_PLAYER || ObjType == OBJ_TYPE.OBJ_NPC || ObjType == OBJ_TYPE.OBJ_FELLOW)
					{
						ObjTransform.position = targetPos;

                        if (null != NavAgent && NavAgent.enabled)
                        {
                            ObjTransform.position += new Vector3(0, NavAgent.baseOffset, 0);
                        }
					}
					StopMove();

					m_LastInObstacles = true;
					return;
				}

				// The sample is refreshed only when the character is not stuck.
				m_LastPositionTime = Time.time;
				m_LastPosition = currentPos;

				m_LastInObstacles = false;
			}
			
            if (distance - fStopRange <= 0.0f)
            {
                StopMove();
                return;
            }

            if (null == NavAgent || !NavAgent.enabled)
            {
                Vector3 direction = (targetPos - currentPos);// get the dir
                direction = direction.normalized;
                direction *= MoveSpeed;
                direction *= Time.deltaTime;

                Vector3 nextPos = currentPos + direction;//don't care the move lenth.It will control by anim.

                ObjTransform.position = nextPos;

                FaceTo(nextPos);
            }
        }

        #endregion
    }


}
