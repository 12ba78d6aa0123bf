/*
 * A client-side player character: Init seeds its state from an Obj_Init_Data record, and
 * UpdateBroadcastAttr keeps it current from GC_BROADCAST_ATTR packets. Many property setters then
 * refresh the head info, such as the PK sprite and the name color. Appearance lives in three
 * Avatar objects: CharAvatar, TransforAvatar for transformations and TransStoneAvatar for
 * transform stones. m_CharAvatarCache holds the normal look while an override is active, and
 * GetPlayerAvatar returns the one in use. Mount code handles instant and delayed rides and guest
 * seats on another player's mount, and it moves the camera, the name board and the collider with
 * the mount height. Update finishes delayed rides, LateUpdate places mount guests, and FixedUpdate
 * runs scene-area enter/leave detection and team-follow movement.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.Animation_Modle;
using Games.GlobeDefine;
using Games.Table;
using Games.Scene;
using Games.Item;
using ProtobufPacket;

namespace Games.LogicObj
{
    public class Obj_Player : Obj_Char
    {
        /// <summary>
        /// Ids and effects start at -1, and the GUID starts at ulong.MaxValue, as the unset value.
        /// With these, IsInTransformation (&gt; -1), IsInTransStone (&gt;= 0), IsOnMount (&gt; 0)
        /// and the combat-effect checks (&gt; 0) all read false before Init runs. The lists and the
        /// transformation and stone avatars are created here, so Init and the frame hooks find them
        /// ready.
        /// </summary>
        public Obj_Player()
        {
            m_GUID = ulong.MaxValue;                    //全局ID
            m_nProfession = -1;
            m_nLoverEffect = -1;
            m_nCombatEffect = -1;
            m_nVipCost = -1;

            m_nPkState = -1;
            m_nTransformationId = -1;
            m_nWorldId = -1;

            // m_TransforAvatar and m_TransStoneAvatar are assigned only here. Later code reuses
            // them through Init, ReloadAvatar and DestroyAll, while m_CharAvatarCache is replaced
            // whenever a snapshot of the normal look is taken.
            m_TransforAvatar = new Avatar();
            m_CharAvatarCache = new AvatarLoadInfo();

            m_TransStoneAvatar = new Avatar();
            m_TransStoneVisual = -1;
            m_TransStoneId = -1;

            m_OriginalWorldName = string.Empty;
            m_MountID = -1;
            m_nLastMountAnimId = -1;
            m_nMountIdForDie = -1;

            m_AreaIdList = new List<int>();		//进入的剧情区域

            m_TeamBindParent = -1;
            m_TeamBindChildren = new List<int>();
            m_TeamID = -1;

            m_ObjType = OBJ_TYPE.OBJ_PLAYER;
        }

        /// <summary>
        /// 上马从死亡状态直接切换到某状态会造成无法播放的情况,先存着马ID,重生时候处理
        /// </summary>
        int m_nMountIdForDie;

        /// <summary>
        /// 护身符类道具变身
        /// </summary>
        float m_TalismanTime;
        /// <summary>
        /// m_TalismanMount is the mount id waiting for a delayed ride, and BeAboutToMount reports
        /// it as nonzero. m_TalismanTime is the Time.time at which Update performs that ride, and 0
        /// means no ride is pending.
        /// </summary>
        int m_TalismanMount;

        // <summary>
        /// Player附近，主角进入的剧情区域
        /// </summary>
        List<int> m_AreaIdList;
        /// <summary>
        /// Scratch list that FixedUpdateArea reuses to hold the previous step's area ids. The
        /// enter/leave diff can then run without allocating a new list each fixed step.
        /// </summary>
        List<int> tmp_area;

        #region Team

        /// <summary>
        /// 跟队伍相关，自己跟着谁?跟着谁的就是TeamId，跟随者只存TeamId，领队会存储自己的跟随者id, 但是只能存4个
        /// </summary>
        int m_TeamBindParent;
        /// <summary>
        /// The list is positional: index i is follower slot i and -1 marks an empty slot.
        /// UpdateTeamFormation turns the slot index into a trailing distance, so entries must not
        /// be reordered.
        /// </summary>
        List<int> m_TeamBindChildren;

        int m_TeamID;
        /// <summary>
        /// The team id and the leader flag feed the team icon in the head info through
        /// UpdateTeamPic, both at head-info load and when a broadcast changes either value.
        /// </summary>
        bool m_IsTeamLeader;
        #endregion

        //跟随主角
        bool m_bIsInTeamFollow;

        /// <summary>
        /// 全局ID
        /// </summary>
        ulong m_GUID;
        /// <summary>
        /// 职业
        /// </summary>
        int m_nProfession;
        /// <summary>
        /// 情侣情侣特效
        /// </summary>
        int m_nLoverEffect;
        /// <summary>
        /// 战斗特效
        /// </summary>
        int m_nCombatEffect;
        /// <summary>
        /// 黄金会员消费金额
        /// </summary>
        int m_nVipCost;

        /// <summary>
        /// 帮会Guid
        /// </summary>
        ulong m_nGuildGuid;
        /// <summary>
        /// 帮会大乱斗赤帮GUID
        /// </summary>
        ulong m_nGuildDigUpTheHatchetGuid;
        //家族ID
        ulong m_nFamilyGuid;
        //剑网GUID
        ulong m_nSwordTeamGuid;

        /// <summary>
        /// 当前称号对应的ID
        /// </summary>
        int m_CurTitleId;

        /// <summary>
        /// 当前称号
        /// </summary>
        string m_CurTitleContent;
        /// <summary>
        /// 性别(0为男性，1为女性)
        /// </summary>
        int m_nSexType;
        /// <summary>
        /// 头顶信息逻辑类
        /// </summary>
        PlayerHeadInfoLogic m_PlayerHeadInfoLogic;
        /// <summary>
        /// 和平模式标志
        /// </summary>
        int m_nPkState;
        /// <summary>
        /// Pk值
        /// </summary>
        int m_nPkValue;
        /// <summary>
        /// 形象变幻Id
        /// 如果没有变幻，PlayerID应该表示为0
        /// </summary>
        int m_nTransformationId;

        /// 是否被主角杀死过
        /// </summary>
        bool m_bInMainPlayerAttackList;

        /// <summary>
        /// 黄金会员level
        /// </summary>
        int m_VipLevel;
        /// <summary>
        /// Compared with m_VipLevel: the head info receives the flag VipLevel &gt; VipCostLevel.
        /// For example, levels 5 and 3 give true.
        /// </summary>
        int m_VipCostLevel;

        //是否被自己挑战过
        bool m_bIsInSelfWildDuelList;
        //主角是否挑战过此OtherPlayer
        bool m_bIsInMainPlayerWildDuelList;

        //是否是进入看台的阵营
        bool m_bIsPvPAudience_FightA;
        /// <summary>
        /// The two spectator-side flags are used by GetNameBoardColor only when the main player is
        /// a PvP audience and this is another player. FightA is checked first, so it wins if both
        /// flags are set.
        /// </summary>
        bool m_bIsPvPAudience_FightB;

        int m_nWorldId;

        /// <summary>
        /// 变幻时用，暂存模型信息
        /// </summary>
        Avatar m_TransforAvatar;
        public Avatar TransforAvatar
        {
            get { return m_TransforAvatar; }
        }

        /// <summary>
        /// Snapshot of the normal avatar's load info, taken with CloneLoadInfo before a
        /// transformation or a transform stone replaces the model. Appearance changes that arrive
        /// while a stone is active are stored here instead of being loaded. Leaving the stone or
        /// ending the transformation rebuilds CharAvatar from this snapshot.
        /// </summary>
        AvatarLoadInfo m_CharAvatarCache;
        public AvatarLoadInfo CharAvatarCache
        {
            get { return this.m_CharAvatarCache; }
            set { this.m_CharAvatarCache = value; }
        }
        /// <summary>
        /// 变幻avatar
        /// </summary>
        Avatar m_TransStoneAvatar;
        /// <summary>
        /// 变幻模型
        /// </summary>
        int m_TransStoneVisual;
        /// <summary>
        /// 变幻石的形象id
        /// </summary>
        int m_TransStoneId;

        /// <summary>
        /// 神兵之星
        /// </summary>
        int m_RefineScore;

        /// <summary>
        /// World name shown under the player's name; OnLoadHeadInfo passes it to the head info when
        /// that loads.
        /// </summary>
        string m_OriginalWorldName;


        /// <summary>
        /// 坐骑配表ID
        /// </summary>
        int m_MountID;
        //离开坐骑动作和移动动作播完移除掉坐骑模型
        bool m_bIsNeedUnMount;
        /// <summary>
        /// Chooses the first mount animation in MountPlayAnim. FRF_RIDE plays the mount-up clip and
        /// queues the stand, and FRF_CREATE plays a plain mounted stand. Each is reset to FRF_NONE
        /// once used, and ReloadMountOver turns NONE into RIDE after a mount model loads.
        /// </summary>
        public enum E_FirstRide_Flag : int
        {
            FRF_NONE = 0,
            FRF_RIDE = 1,
            FRF_CREATE = 2, // 创建
        }
        E_FirstRide_Flag m_FirstRide;
        /// <summary>
        /// True while the main player's camera is raised for a mount. The raise in
        /// ChangeCameraAndNameboardWithMount and the matching drop in
        /// ChangeCameraAndNameboardWithUnMount therefore each happen once per mount/dismount pair.
        /// </summary>
        bool m_bAdjustHeight;

        //记录坐骑上一次播放动画Id方便判断动画播放的优先级
        int m_nLastMountAnimId;

        /// <summary>
        /// The base Init runs first, and then most values go through the property setters, so their
        /// refresh hooks run. UpdateNameBordEnemyFlag skips them while the head info is not loaded,
        /// and OnLoadHeadInfo applies the values later. The area list is emptied so FixedUpdateArea
        /// detects entered areas afresh. In scenes 23, 94, 27 and 703 the player turns to face a
        /// scene object named LookAtPoint.
        /// </summary>
        public override bool Init(Obj_Init_Data initData)
        {
            base.Init(initData);

            if (initData != null)
            {
                GUID = initData.m_Guid;

                Profession = initData.m_nProfession;
                // The displayed title text comes from GameTitle.ParseTitleName, which combines the
                // title id with the server-sent name.
                CurTitleContent = Title.GameTitle.ParseTitleName(initData.m_CurTitleID, initData.m_strTitleName);
                MountID = initData.m_MountID;
                // A player created already dead does not show its mount. The id moves to
                // m_nMountIdForDie and MountID becomes -1, and OnRelife rides that mount again.
                // For example, MountID 5 with Die set leaves MountID -1 and m_nMountIdForDie 5.
                if (Die && MountID > 0)
                {
                    m_nMountIdForDie = MountID;
                    MountID = -1;
                }
                CurTitleId = initData.m_CurTitleID;

                GuildGuid = initData.m_GuildGuid;
                FamilyGuid = initData.m_FamilyGuid;
                SwordTeamGuid = initData.m_SwordTeamGuid;
                GuildDigUpTheHatchetGuid = initData.m_DigUpTheHatchetGuildGuid;
                SexType = initData.m_nSexType;
                PkState = initData.m_nPkState;
                PkValue = initData.m_nPkValue;
                TransformationId = initData.m_nTransforId;

                IsInMainPlayerWildDuelList = initData.m_IsInMainPlayerDuelList;
                IsInSelfWildDuelList = initData.m_IsInSelfWildDuelList;

                // When the body visual id has no table row, row 0 serves as the fallback check.
                // The model is still resolved from the original visual id through GetModelID. Only
                // this fallback path sets ModelID, the uniform scale, the animation paths and the
                // name height here.
                Tab_ItemVisual bodyVisual = TableManager.GetItemVisualByID(initData.m_BodyVisualId, 0);
                if (null == bodyVisual)
                {
                    bodyVisual = TableManager.GetItemVisualByID(0, 0);
                    if (null != bodyVisual)
                    {
                        int nModelId = GetModelID(initData.m_BodyVisualId, initData.m_nProfession, initData.m_nSexType, string.Empty + "Body");
                        if (nModelId > 0)
                        {
                            ModelID = nModelId;
                        }

                        Tab_CharModel charModel = TableManager.GetCharModelByID(ModelID, 0);
                        if (null != charModel)
                        {
                            ObjTransform.localScale = new Vector3(charModel.Scale, charModel.Scale, charModel.Scale);
                            CommonAnimFilePath = charModel.CommonAnimPath;
                            AnimationFilePath = charModel.AnimPath;
                            NameDeltaHeight = charModel.HeadInfoHeight;
                        }
                    }
                }

                // Team bindings come from the same init data: the leader id this player follows
                // and up to four follower slots.
                InitBindFromData(initData);
                InitTeamBindFromData(initData);

                m_TeamID = initData.m_TeamID;
                m_IsTeamLeader = initData.m_IsTeamLeader;
                m_bIsInTeamFollow = initData.m_followState;
                m_VipLevel = initData.m_VipLevel;
                m_VipCostLevel = initData.m_VipCostLevel;
                m_RefineScore = initData.m_RefineScore;
                LoverEffect = initData.m_LoverEffect;
                OriginalWorldName = initData.m_OriginalWorldName;
                WorldId = initData.m_nWorldId;

                // A reused object may still play an earlier combat effect, so it is stopped before
                // the new id is stored. Ids of 0 or less mean no effect and are neither stopped
                // nor played.
                if (m_nCombatEffect > 0)
                {
                    StopEffect(m_nCombatEffect, true);
                }
                m_nCombatEffect = initData.m_CombatEffect;
                if (m_nCombatEffect > 0)
                {
                    PlayEffect(m_nCombatEffect, null);
                }
                IsPvPAudience_FightA = initData.m_bIsPvPAudience_FightA;
                IsPvPAudience_FightB = initData.m_bIsPvPAudience_FightB;
                TransStoneVisual = initData.m_TransStoneVisual;

                TransStoneId = initData.m_TransStoneId;
            }

            // The list is recreated if it is missing and then cleared. The first FixedUpdateArea
            // step after Init therefore raises enter events for every area the player stands in.
            if (null == m_AreaIdList)
            {
                m_AreaIdList = new List<int>();
            }
            m_AreaIdList.Clear();

            // When another player appears while the main player is spectating,
            // BindMainCameraTrackForPvPAudience may make the camera follow this player if they are
            // a duel fighter.
            if (!IsMainPlayer())
            {
                if (ObjManager.MainPlayer != null)
                {
                    if (ObjManager.MainPlayer.IsPvPAudience)
                    {
                        BindMainCameraTrackForPvPAudience();
                    }
                }
            }

            // In these four scenes the player faces LookAtPoint. For the main player the camera is
            // also reset so it lines up with the new facing.
            if (GameManager.RunningScene == 23 || GameManager.RunningScene == 94 || GameManager.RunningScene == 27 || GameManager.RunningScene == 703)
            {
                //对站人玩家面朝向主角
                GameObject lookAtObj = GameObject.Find("LookAtPoint");
                if (null != lookAtObj)
                {
                    FaceTo(lookAtObj.transform.position);
                    if (IsMainPlayer())
                    {
                        if (ObjManager.MainPlayer != null)
                        {
                            if (ObjManager.MainPlayer.CameraController != null)
                            {
                                ObjManager.MainPlayer.CameraController.StartCameraReset(true);
                            }
                        }
                    }
                }
            }

            return true;
        }

        // player进入观众模式，绑定镜头跟随解说者
        private void BindMainCameraTrackForPvPAudience()
        {
            if (IsMainPlayer())
            {
                return;
            }
            if (ObjManager.MainPlayer == null)
            {
                return;
            }
            if (ObjManager.MainPlayer.IsPvPAudience)
            {
                if (ObjManager.MainPlayer.CameraController == null)
                {
                    return;
                }
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
                {
                    return;
                }
                if (GameManager.RunningScene != 23)
                {
                    return;
                }
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != LIVESHOW_ROOM_TYPE.DUEL)
                {
                    return;
                }
                LiveShowDuelRoomInfo RoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
                if (RoomInfo == null)
                {
                    return;
                }
                if (!RoomInfo.IsFightPlayer(GUID))
                {
                    return;
                }
                if (ObjManager.MainPlayer.CameraController.PlayerTransform == null)
                {
                    ObjManager.MainPlayer.CameraController.SetTrackTransform(ObjTransform);
                }
                else if (ObjManager.MainPlayer.CameraController.PlayerTransform != null)
                {
                    if (ObjManager.MainPlayer.CameraController.PlayerTransform.gameObject.GetComponent<Obj_Player>() == null)
                    {
                        ObjManager.MainPlayer.CameraController.SetTrackTransform(ObjTransform);
                    }
                }
            }
        }

        /// <summary>
        /// Unity calls these when a renderer on this object enters or leaves a camera's view. On
        /// devices not classed HIGH, an off-screen model is hidden through the FLAG_CAMERA
        /// visibility flag. On becoming visible, the current animation state is replayed so the
        /// model resumes the right clip.
        /// </summary>
        void OnBecameVisible()
        {
            if (Display.DeviceClassify != DEVICE_CLASSIFY.HIGH)
            {
                SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_CAMERA, true);
                OnSwitchObjAnimState(CurObjAnimState);
            }
        }

        void OnBecameInvisible()
        {
            if (Display.DeviceClassify != DEVICE_CLASSIFY.HIGH)
            {
                SetModelVisible(Obj_Char.ModelVisibleFlag.FLAG_CAMERA, false);
            }
        }

        /// <summary>
        /// Finishes a delayed talisman ride. Once Time.time passes m_TalismanTime, the stored mount
        /// is ridden, both fields reset to 0, effect 38 plays and, for the main player, the mount
        /// button refreshes. For example, a 1.5 s delay started at time 10 fires on the first
        /// Update after 11.5.
        /// </summary>
        public void Update()
        {
            base.Update();

            if (m_TalismanTime > 0f && Time.time > m_TalismanTime)
            {
                RideMount(m_TalismanMount);
                m_TalismanTime = 0f;
                m_TalismanMount = 0;

                if (ObjCharEffectLogic != null)
                {
                    ObjCharEffectLogic.PlayEffect(38, null, null, null);
                }
                if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                {
                    //主角上下马需要刷新Buttun的显示
                    if (BeautifulMountController.Instance() != null)
                        BeautifulMountController.Instance().UpdateButtonShow();
                }
                
            }
        }


        /// <summary>
        /// Guest seating on a mount runs in LateUpdate, after every Update of the frame. The guest
        /// therefore snaps to where the host ended up this frame.
        /// </summary>
        public void LateUpdate()
        {
            UpdateMMount();
        }

        /// <summary>
        /// Area detection and team-follow movement run at the fixed physics rate. The area diff
        /// therefore compares consecutive fixed steps, not rendered frames.
        /// </summary>
        public void FixedUpdate()
        {
            base.FixedUpdate();

            FixedUpdateArea();

            UpdateTeamFormation();
        }

        #region 头顶信息
        /// <summary>
        /// The head-info prefab loads asynchronously, and OnLoadHeadInfo finishes the setup when it
        /// arrives. Until then, m_PlayerHeadInfoLogic is null and every head-info refresh in this
        /// class does nothing.
        /// </summary>
        public void InitHeadInfo()
        {
            AssetManager.LoadHeadInfoPrefab(UIInfo.PlayerHeadInfo, this.gameObject, "PlayerHeadInfo", OnLoadHeadInfo);
        }

        /// <summary>
        /// this == null uses Unity's overloaded equality and is true when the component was
        /// destroyed before the prefab finished loading. In that case the callback stops before
        /// touching any state.
        /// </summary>
        private void OnLoadHeadInfo(GameObject resHeadInfo)
        {
            if (this == null)
                return;

            if (resHeadInfo == null)
                return;

            m_HeadInfo = resHeadInfo;
            m_PlayerHeadInfoLogic = m_HeadInfo.GetComponent<PlayerHeadInfoLogic>();

            if (m_PlayerHeadInfoLogic == null)
                return;

            // The head info receives the current name, title, VIP data, the value -1 and the team
            // data. The VIP flag is VipLevel > VipCostLevel. The name color and the PK sprite are
            // then applied with the same rules as later refreshes.
            m_PlayerHeadInfoLogic.Init(RoleName, CurTitleId, CurTitleContent, VipCost
                                       , -1, Samsara, VipLevel, VipLevel > VipCostLevel, TeamID, PlayerIsTeamLeader);
            m_PlayerHeadInfoLogic.UpdateOriginalWorldName(OriginalWorldName);

            m_PlayerHeadInfoLogic.UpdateRoleNameColor(GetNameBoardColor());

            UpdateNameBordEnemyFlag();

            // A mounted player raises the name board, the collider and, for the main player, the
            // camera by the mount height. This step needs the loaded head info.
            if (MountID >= 0)
            {
                ChangeCameraAndNameboardWithMount();
            }

            // A cutscene running when the head info loads can hide it. HideNameBoard hides it for
            // everyone, and HideOtherPlayer or HideMainPlayer hide it by player kind, through the
            // FLAG_CUTSCENE visibility flag.
            if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.CutsceneManager != null)
            {
                Tab_Cutscene cutsence = TableManager.GetCutsceneByID(GameManager.CurActiveScene.CutsceneManager.CurCutsceneId, 0);
                if (null != cutsence)
                {
                    if (cutsence.HideNameBoard == 1 ||
                        (IsOtherPlayer() && cutsence.HideOtherPlayer == 1) ||
                        (IsMainPlayer() && cutsence.HideMainPlayer == 1))
                    {
                        SetHeadinfoVisible(Obj_Char.ModelVisibleFlag.FLAG_CUTSCENE, false);
                    }
                }
            }

            // A main player spectating in scene 94 or 703 hides their own head info through the
            // FLAG_PVPAUDIENCE flag.
            if (IsMainPlayer() && ObjManager.MainPlayer != null)
            {
                if (ObjManager.MainPlayer.IsPvPAudience)
                {
                    if (GameManager.RunningScene == 94 || GameManager.RunningScene == 703)
                    {
                        SetHeadinfoVisible(Obj_Char.ModelVisibleFlag.FLAG_PVPAUDIENCE, false);
                    }
                }
            }

            // A zombie player that is a BW PvP effigy gets its head info hidden through
            // FLAG_BWPVPEFFIGY.
            if (IsZombiePlayer())
            {
                Obj_ZombiePlayer zp = this as Obj_ZombiePlayer;
                if (zp != null)
                {
                    if (zp.IsBwPvPEffigy())
                    {
                        SetHeadinfoVisible(ModelVisibleFlag.FLAG_BWPVPEFFIGY, false);
                    }
                }
            }
        }

        /// <summary>
        /// Show and hide do nothing until both the head-info object and its logic component are
        /// present, so they are safe to call before the prefab loads.
        /// </summary>
        public override void ShowHeadInfo()
        {
            if (m_HeadInfo == null || m_PlayerHeadInfoLogic == null)
                return;

            m_HeadInfo.SetActive(true);
        }

        public override void HideHeadInfo()
        {
            if (m_HeadInfo == null || m_PlayerHeadInfoLogic == null)
                return;

            m_HeadInfo.SetActive(false);
        }

        /// <summary>
        /// After recoloring its own name, the player looks through the object pool for a living
        /// fellow whose OwnerGuid is this GUID. Only the first match is recolored, because the loop
        /// breaks there.
        /// </summary>
        public override void SetNameBoardColor()
        {
            if (m_HeadInfo == null || m_PlayerHeadInfoLogic == null)
                return;

            m_PlayerHeadInfoLogic.UpdateRoleNameColor(GetNameBoardColor());

            foreach (Obj obj in ObjManager.ObjPools.Values)
            {
                if (null == obj)
                {
                    continue;
                }
                Obj_Char objChar = obj as Obj_Char;
                if (null == objChar)
                {
                    continue;
                }
                if (objChar.IsDie())
                {
                    continue;
                }
                if (objChar.IsFellow())
                {
                    Obj_Fellow fellow = objChar as Obj_Fellow;
                    if (fellow != null && fellow.OwnerGuid == this.GUID)
                    {
                        fellow.SetNameBoardColor();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Profession ids 0 to 3 index PROFESSION_DICNUM to get a dictionary string id; any other
        /// id returns an empty string.
        /// </summary>
        public static string GetProfessionNameByID(int nProf)
        {
            if (nProf < 0 || nProf >= 4)
                return string.Empty;

            //顺序换成按ID索引
            int nRealProf = (int)nProf;
            return StrDictionary.GetDicByID(GlobeVar.PROFESSION_DICNUM[nRealProf]);
        }

        /// <summary>
        /// Starts from the relation table: the row for this player's Force and the column for the
        /// main player's Force. Only a neutral relation outside copy scenes can become hostile.
        /// After that, teammates and the lover are set back to friend. A protect transformation
        /// (ids 0 to 2) finally forces friend in every scene. The result is true only for hostile.
        /// </summary>
        public bool IsNeedShowEnemyFlag()
        {
            if (IsMainPlayer())
            {
                return false;
            }
            if (ObjManager.MainPlayer == null)
            {
                return false;
            }

            REPUTATION_TYPE repType = REPUTATION_TYPE.REPUTATION_INVALID;    //玩家阵营关系
            Tab_Relation RelationData = TableManager.GetRelationByID(Force, 0);
            if (RelationData != null)
            {
                repType = (REPUTATION_TYPE)RelationData.GetRelationbyIndex(ObjManager.MainPlayer.Force);
            }

            // Neutral players in copy scenes keep their relation, so the enemy flag there comes
            // only from a relation that is already hostile.
            if (REPUTATION_TYPE.REPUTATION_NEUTRAL == repType)   //如果与主角处于中立阵营
            {
                if (GameManager.CurActiveScene != null && !GameManager.CurActiveScene.IsCopyScene())
                {
                    // The first branch already makes a neutral player hostile whenever the main
                    // player's PK protection does not cover them. The attack-list, wild-duel and
                    // guild-brawl branches only matter when protection does apply.
                    if (ObjManager.MainPlayer != null && !ObjManager.MainPlayer.IsInPkProtect(this))
                    {
                        repType = REPUTATION_TYPE.REPUTATION_HOSTILE;
                    }
                    else if (this.InMainPlayerAttackList)
                    {
                        repType = REPUTATION_TYPE.REPUTATION_HOSTILE;
                    }
                    else if (IsInMainPlayerWildDuelList || IsInSelfWildDuelList)
                    {
                        repType = REPUTATION_TYPE.REPUTATION_HOSTILE;
                    }
                    else if (IsMainPlayerDigUpTheHatchet())
                    {
                        repType = REPUTATION_TYPE.REPUTATION_HOSTILE;
                    }

                    // These overrides run after the hostility checks. A teammate or the lover
                    // therefore reads as friendly even when a duel or the attack list marked them
                    // hostile.
                    if (null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.IsTeamMem(GUID))
                    {
                        repType = REPUTATION_TYPE.REPUTATION_FRIEND;
                    }
                    if (null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.LoverGuid != ulong.MaxValue && GameManager.PlayerDataPool.LoverGuid == GUID)
                    {
                        repType = REPUTATION_TYPE.REPUTATION_FRIEND;
                    }
                }
            }
            //变形状态
            if (IsInProtectTransfor())
            {
                repType = REPUTATION_TYPE.REPUTATION_FRIEND;
            }
            if (repType == REPUTATION_TYPE.REPUTATION_HOSTILE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The PK sprite shows only for a hostile player that is not a zombie. The name color is
        /// refreshed in the same step, so the sprite and the color agree.
        /// </summary>
        public void UpdateNameBordEnemyFlag()
        {
            if (m_PlayerHeadInfoLogic != null)
            {
                if (IsNeedShowEnemyFlag() && !IsZombiePlayer())
                {
                    m_PlayerHeadInfoLogic.UpdatePKSprite(true);
                }
                else
                {
                    m_PlayerHeadInfoLogic.UpdatePKSprite(false);
                }
                SetNameBoardColor();
            }
        }

        /// <summary>
        /// Outside copy scenes, later checks overwrite earlier ones: a PK value above 0 beats
        /// PkState 1, which beats the hostile-list colors. For example, a hostile wild-duel target
        /// with PkValue 4 gets the color for values 3 to 4, not the duel color. In copy scenes only
        /// hostility and the spectator-side colors apply, and the spectator color wins.
        /// </summary>
        public override string GetNameBoardColor()
        {
            string color = "[FFFFFF]";      //白色

            if (GameManager.CurActiveScene != null && !GameManager.CurActiveScene.IsCopyScene())
            {
                if (IsNeedShowEnemyFlag())
                {
                    if (this.IsInSelfWildDuelList)
                    {
                        color = "[FFB359]";
                    }
                    else if (this.InMainPlayerAttackList)
                    {
                        color = "[FFB359]";
                    }
                    else if (IsMainPlayerDigUpTheHatchet())
                    {
                        color = "[FFB359]";
                    }
                }

                if (PkState == 1)
                {
                    color = "[FFB359]";                 // PK模式
                }

                if (PkValue > 0)
                {
                    color = GetColorByPkVaule();
                }
            }
            else
            {
                if (IsNeedShowEnemyFlag())
                {
                    color = GlobeVar.NPC_COLOR_ENEMY;
                }

                if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsPvPAudience && IsOtherPlayer())
                {
                    if (m_bIsPvPAudience_FightA)
                    {
                        color = "[2fefe6]";     //青色
                    }
                    else if (m_bIsPvPAudience_FightB)
                    {
                        color = "[cb2626]";     //红色
                    }
                }
            }

            return color;
        }

        /// <summary>
        /// The thresholds run from high to low, so each value takes the first band it reaches: 20
        /// and up, 18–19, 15–17, 12–14, 10–11, 8–9, 5–7, 3–4, 2, then 1. Zero or a negative value
        /// returns the same white string that GetNameBoardColor uses as its default.
        /// </summary>
        public string GetColorByPkVaule()
        {
            if (m_nPkValue >= 20)
                return "[77161B]";
            else if (m_nPkValue >= 18)
                return "[A71B1D]";
            else if (m_nPkValue >= 15)
                return "[C71F1C]";
            else if (m_nPkValue >= 12)
                return "[E71F19]";

            else if (m_nPkValue >= 10)
                return "[E75238]";
            else if (m_nPkValue >= 8)
                return "[E7644A]";
            else if (m_nPkValue >= 5)
                return "[E7755E]";
            else if (m_nPkValue >= 3)
                return "[E88573]";
            else if (m_nPkValue >= 2)
                return "[E89689]";
            else if (m_nPkValue >= 1)
                return "[E8A5A0]";
            else
                return "[FFFFFF]";
        }
        #endregion

        #region 死亡  重生

        public override bool OnCorpse()
        {
            base.OnCorpse();

            return true;
        }

        /// <summary>
        /// Returns false and does nothing unless Die is set. A mounted player stores the mount in
        /// m_nMountIdForDie and dismounts before the base death handling, so OnRelife can ride it
        /// again. The name switches to the die color only once the head info has loaded.
        /// </summary>
        public override bool OnDie()
        {
            if (!Die)
                return false;

            if (MountID > 0)
            {
                m_nMountIdForDie = MountID;
                UnMount();
            }

            if (m_HeadInfo != null && m_PlayerHeadInfoLogic != null)
                m_PlayerHeadInfoLogic.UpdateRoleNameColor(GlobeVar.NPC_COLOR_DIE);

            base.OnDie();

            return true;
        }

        /// <summary>
        /// After the base revive, a mount remembered at death is ridden again and the memory is
        /// cleared to -1, so a second revive does not mount twice. The name color returns to the
        /// value computed from the current state.
        /// </summary>
        public override bool OnRelife()
        {
            base.OnRelife();

            if (m_nMountIdForDie > 0)
            {
                RideMount(m_nMountIdForDie);
                m_nMountIdForDie = -1;
            }
            if (m_HeadInfo != null && m_PlayerHeadInfoLogic != null)
                m_PlayerHeadInfoLogic.UpdateRoleNameColor(GetNameBoardColor());

            return true;
        }
        #endregion

        #region Transformation

        void BindCurModelToOther(int modelID)
        {
        }

        void BindOtherModeToCur(int modelID)
        {
        }
        #endregion

        #region 坐骑
        // 获得当前骑乘的坐骑的头顶高度
        public float GetCurMountNameBoardHeight()
        {
            // Reads the mount model from the avatar in use, so a transform stone's mount model
            // gives its own height. The model id comes from GetPlayerCurAvatarModelId and then
            // goes to the height lookup.
            return GetMountNameBoardHeightByModelId(GetPlayerCurAvatarModelId("Mount"));
        }

        /// <summary>
        /// The extra height is per profession and comes from the CharMount row's list. A missing
        /// row, or a profession outside the list, gives 0. For example, Profession 2 with a
        /// three-entry list reads index 2.
        /// </summary>
        public float GetMountNameBoardHeightByModelId(int modelid)
        {
            Tab_CharMount charMountData = TableManager.GetCharMountByID(modelid, 0);
            if (null == charMountData)
            {
                return 0f;
            }
            float addHeight = 0f;
            if (Profession >= 0 && Profession < charMountData.getHeadInfoAddHeightCount())
            {
                addHeight = charMountData.GetHeadInfoAddHeightbyIndex(Profession);
            }
            return addHeight;
        }

        /// <summary>
        /// Converts a MountBase id to its model id before the height lookup. An id of -1 or an
        /// unknown id gives 0.
        /// </summary>
        public float GetMountNameBoardHeight(int nMountID)
        {
            if (nMountID == -1)
                return 0;

            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountID, 0);
            if (null == mountBase)
            {
                return 0;
            }

            return GetMountNameBoardHeightByModelId(mountBase.ModelID);
        }

        /// <summary>
        /// True from the start of a delayed talisman ride until Update performs it or a dismount
        /// cancels it.
        /// </summary>
        public bool BeAboutToMount
        {
            get { return (m_TalismanMount != 0); }
        }

        /// <summary>
        /// A positive id rides, and anything else dismounts. The ride is delayed only if the
        /// talisman animation has a Ride_Ride clip, the mount's AnimRideDelay is positive and the
        /// player is not mounted yet. In that case the talisman plays Ride_Ride, an optional delay
        /// sound plays and Update rides once the delay ends. Otherwise RideMount runs at once.
        /// Dismounting clears any pending delayed ride.
        /// </summary>
        public virtual void RideOrUnMount(int nMountID)
        {
            if (nMountID > 0)
            {
                Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountID, 0);
                if (null == mountBase)
                {
                    return;
                }

                Tab_CharMount charMountData = TableManager.GetCharMountByID(mountBase.ModelID, 0);
                if(null == charMountData)
                {
                    return;
                }

                Animation talis = GetTalismanAnimation();
                       
                 if(talis != null && talis.GetClip("Ride_Ride") != null && charMountData.AnimRideDelay > 0f && MountID <= 0)
                {
                    m_TalismanTime = Time.time + charMountData.AnimRideDelay;
                    m_TalismanMount = nMountID;
                    TalismanPlayAnim("Ride_Ride");
                    if(charMountData.DelaySound > 0 && TableManager.GetSoundsByID(charMountData.DelaySound, 0) != null)
                    {
                        if(GameManager.SoundManager != null)
                            GameManager.SoundManager.PlaySoundEffect(charMountData.DelaySound);
                    }
                }
                else
                {
                    RideMount(nMountID);
                    if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                    {
                        //主角上下马需要刷新Buttun的显示
                        if (BeautifulMountController.Instance() != null)
                            BeautifulMountController.Instance().UpdateButtonShow();
                    }
                }
                // The main player's skill bar switches to its mounted button layout even when the
                // ride is only pending.
                if (SkillBarController.Instance() != null)
                {
                    if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                    {
                        SkillBarController.Instance().ResetMountButtonForMount();
                    }
                }
            }
            else
            {
                UnMount();

                if (SkillBarController.Instance() != null)
                {
                    if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                    {
                        SkillBarController.Instance().ResetMountButton();
                    }
                }

                if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                {
                    //主角上下马需要刷新Buttun的显示
                    if (BeautifulMountController.Instance() != null)
                        BeautifulMountController.Instance().UpdateButtonShow();
                }
                // Clearing both fields keeps Update from performing a delayed ride after the
                // player has already dismounted.
                m_TalismanTime = 0f;
                m_TalismanMount = 0;
            }
        }
        #endregion

        #region 寻路护身符
        /// <summary>
        /// Both chase methods reach the talisman object through CharAvatar and do nothing if the
        /// avatar or the talisman is missing. They only start or stop its movement.
        /// </summary>
        public void StartTalismanChase()
        {
            if (CharAvatar == null)
            {
                return;
            }

            Obj_Talisman objTalisman = CharAvatar.GetObjTalisman();
            if (objTalisman == null)
            {
                return;
            }
            objTalisman.BeginMove();
        }

        public void EndTalismanChase()
        {
            if (CharAvatar == null)
            {
                return;
            }

            Obj_Talisman objTalisman = CharAvatar.GetObjTalisman();
            if (objTalisman == null)
            {
                return;
            }
            objTalisman.StopMove();
        }
        #endregion

        /// <summary>
        /// Runs for the main player only. The previous step's areas are copied to tmp_area, and
        /// m_AreaIdList is rebuilt from the running scene's area rows whose fly flag matches IsFly.
        /// Ids found only in the old list trigger OnLeaveArea, ids found only in the new list
        /// trigger OnEnterArea, and every current area is rechecked for the couple story start.
        /// </summary>
        private void FixedUpdateArea()
        {
            if (ObjType != OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                return;
            }
            if (null == m_AreaIdList)
            {
                m_AreaIdList = new List<int>();
            }
            if (null == tmp_area)
            {
                tmp_area = new List<int>();
            }

            tmp_area.Clear();

            foreach (int i in m_AreaIdList)
            {
                tmp_area.Add(i);
            }

            m_AreaIdList.Clear();

            var list = TableManager.GetSceneArea();

            foreach (List<Tab_SceneArea> sceneAreaList in list.Values)
            {
                for (int i = 0, iMax = sceneAreaList.Count; i < iMax; i++)
                {
                    Tab_SceneArea sceneArea = sceneAreaList[i];
                    if (null == sceneArea)
                    {
                        continue;
                    }

                    if (sceneArea.SceneID != GameManager.RunningScene)
                    {
                        continue;
                    }

                    // A row with FlyStat 1 applies only while flying, and any other value applies
                    // only on the ground, so one spot can hold separate air and ground areas.
                    if (IsFly != (sceneArea.FlyStat == 1))  //1表示进入飞行状态
                    {
                        continue;
                    }

                    // Areas are tested on the ground plane using x and z; height does not affect
                    // membership.
                    Vector2 roleHPos = new Vector2(Position.x, Position.z);

                    switch (sceneArea.AreaType)
                    {
                        // Parameter 0 is the radius, and the test is strictly less-than, so a
                        // player exactly on the rim counts as outside. The Contains check keeps an
                        // id listed once when rows repeat.
                        case 0: //圆形区域
                            Vector2 sceneCenter = new Vector2(sceneArea.CenterX, sceneArea.CenterZ);
                            if ((Vector2.Distance(roleHPos, sceneCenter) < sceneArea.GetParambyIndex(0)) &&
                                (!m_AreaIdList.Contains(sceneArea.Id)))
                            {
                                m_AreaIdList.Add(sceneArea.Id);
                            }
                            break;
                        // Parameters 0 and 1 are the full width along x and the full depth along
                        // z, centered on CenterX and CenterZ. For example, center (10, 20) and
                        // size 4×6 span x from 8 and z from 17, up to but not including 12 and 23,
                        // as Rect.Contains counts them.
                        case 1: //矩形区域
                            Rect sceneRect = new Rect(
                                sceneArea.CenterX - sceneArea.GetParambyIndex(0) / 2,
                                sceneArea.CenterZ - sceneArea.GetParambyIndex(1) / 2,
                                sceneArea.GetParambyIndex(0),
                                sceneArea.GetParambyIndex(1)
                                );
                            if (sceneRect.Contains(roleHPos) && (!m_AreaIdList.Contains(sceneArea.Id)))
                            {
                                m_AreaIdList.Add(sceneArea.Id);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // Leave events fire before enter events. A player moving straight from one area into
            // another therefore leaves the old area first.
            foreach (int j in tmp_area)
            {
                if (!m_AreaIdList.Contains(j))
                {
                    //离开了一个区域
                    OnLeaveArea(j);
                }
            }

            foreach (int k in m_AreaIdList)
            {
                if (!tmp_area.Contains(k))
                {
                    //进入一个区域
                    OnEnterArea(k);
                }

                CheckCoupleBPStatus(k);
            }
        }
        /// <summary>
        /// Both area events go to the SceneInteract singleton with this player. Nothing happens
        /// when it does not exist.
        /// </summary>
        private void OnLeaveArea(int areaId)
        {
            if (SceneInteract.GetInstance() != null)
            {
                SceneInteract.GetInstance().WantTrigger_LeaveArea(areaId, this);
            }
        }
        private void OnEnterArea(int areaId)
        {
            if (SceneInteract.GetInstance() != null)
            {
                SceneInteract.GetInstance().WantTrigger_EnterArea(areaId, this);
            }
        }

        //检查剧情副本激活区域
        private void CheckCoupleBPStatus(int areaId)
        {
            //情侣剧情初始化
            if (CoupleBPStart.GetBPInstance() != null)
            {
                return;
            }

            // While the couple progress UI is open, the start UI is closed instead of offered.
            // While a start instance exists, nothing is done.
            if (CoupleBPProgress.Instance() != null)
            {
                UIManager.CloseUI(UIInfo.CouplePozhenStart);
                return;
            }

            // The start UI opens only when the area's trigger is type 6 and the main player is
            // interacting. The current interaction type must equal the trigger's first int
            // parameter, and the NPC block at the second parameter minus one must not be shown.
            // That second parameter goes to ShowUI and comes back in OnShowPoZhenStart.
            Tab_SceneArea sceneArea = TableManager.GetSceneAreaByID(areaId, 0);
            if (null == sceneArea)
            {
                return;
            }

            int sitriggerId = sceneArea.TriggerId;
            Tab_SITrigger sitrigger = TableManager.GetSITriggerByID(sitriggerId, 0);
            if (null != sitrigger && sitrigger.TriggerType == 6)
            {
                if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInteracting())
                {
                    if (InteractData.GetCurInteractType() == sitrigger.GetIntParambyIndex(0) &&
                    !CoupleBPStart.GetBpNpcShowBlocksByIndex(sitrigger.GetIntParambyIndex(1) - 1))
                    {
                        UIManager.ShowUI(UIInfo.CouplePozhenStart, OnShowPoZhenStart, sitrigger.GetIntParambyIndex(1));
                    }
                }
            }
        }

        /// <summary>
        /// UI callback: param is the boxed int given to ShowUI, the trigger's second parameter. It
        /// is stored as the order id on the start instance, if one exists.
        /// </summary>
        public void OnShowPoZhenStart(bool bSuccess, object param)
        {
            if (CoupleBPStart.GetBPInstance() != null)
            {
                int nOrderID = (int)param;
                CoupleBPStart.GetBPInstance().SetBpNpcOrderId(nOrderID);
            }
        }

        #region 组队
        /// <summary>
        /// The id of the player this one follows in a team line; -1 means it follows nobody, and
        /// UpdateTeamFormation then does nothing.
        /// </summary>
        public int TeamBindParent
        {
            get { return m_TeamBindParent; }
            set { m_TeamBindParent = value; }
        }

        public List<int> TeamBindChildren
        {
            get { return m_TeamBindChildren; }
        }

        public void InitTeamBindFromData(Obj_Init_Data data)
        {
            if (data != null)
            {
                TeamBindParent = data.m_TeamBindParent;

                UpdateTeamBindChildren(data.m_TeamBindChildren);
            }
        }

        /// <summary>
        /// Linear search over the follower slots. It returns the slot index, or -1 when the id is
        /// absent or the list is missing.
        /// </summary>
        public int GetTeamBindChildIndex(int id)
        {
            if (m_TeamBindChildren == null)
            {
                return -1;
            }

            for (int i = 0; i < m_TeamBindChildren.Count; ++i)
            {
                if (m_TeamBindChildren[i] == id)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Writes slots 0 to 3 from data and fills missing entries with -1. Existing slots are
        /// overwritten, even with -1, so each follower keeps its position. A new slot is added only
        /// for a non-negative id, and nothing is added past index 3. For example, current [7, 9]
        /// with data [3] gives [3, -1].
        /// </summary>
        public void UpdateTeamBindChildren(List<int> data)
        {
            if (null == m_TeamBindChildren)
            {
                m_TeamBindChildren = new List<int>();
            }

            for (int i = 0; i < 4; i++)
            {
                int nGuid = -1;
                if (i < data.Count)
                {
                    nGuid = data[i];
                }
                if (i < m_TeamBindChildren.Count)
                {
                    m_TeamBindChildren[i] = nGuid;
                }
                else
                {
                    if (nGuid >= 0)
                    {
                        m_TeamBindChildren.Add(nGuid);
                    }
                }
            }
        }

        public int TeamID
        {
            get { return m_TeamID; }
            set { m_TeamID = value; }
        }

        public bool PlayerIsTeamLeader
        {
            get { return m_IsTeamLeader; }
            set { m_IsTeamLeader = value; }
        }
        #endregion 

        public virtual bool IsInTeamFollow
        {
            get { return m_bIsInTeamFollow; }
            set { m_bIsInTeamFollow = value; }
        }

        /// <summary>
        /// Runs each fixed step for a member in follow mode with a known leader. The member copies
        /// the leader's speed and finds its slot by ServerID among the leader's children. The
        /// trailing distance is (slot + 1) × 0.8, plus 1 if the leader is mounted and 1 for each
        /// mounted member in an earlier slot. For example, slot 2 with a mounted leader and a
        /// mounted slot 0 gives 2.4 + 1 + 1 = 4.4.
        /// </summary>
        public void UpdateTeamFormation()
        {
            if (!IsInTeamFollow)
            {
                return;
            }

            if (TeamBindParent == -1)
            {
                return;
            }

            Obj obj = ObjManager.FindObjInScene(TeamBindParent);
            Obj_Player leader = obj as Obj_Player;
            if (null != leader)
            {
                MoveSpeed = leader.MoveSpeed;

                int nIndex = leader.GetTeamBindChildIndex(ServerID);
                if (nIndex < 0)
                {
                    return;
                }
                //取到队伍布局
                float offset = (nIndex+1) * 0.8f;
                if (leader.MountID > 0)
                {
                    offset = offset + 1;
                }
                // Only earlier slots add spacing, because a mounted member takes room in front of
                // everyone behind it. Empty slots (-1) and members not found in the scene add
                // nothing.
                for (int i = 0; i < nIndex && i < leader.TeamBindChildren.Count; i++)
                {
                    if (leader.TeamBindChildren[i] == -1)
                    {

                    }
                    else
                    {
                        Obj parent2 = ObjManager.FindObjInScene(leader.TeamBindChildren[i]);
                        Obj_Player tmp = parent2 as Obj_Player;
                        if (tmp && tmp.MountID > 0)
                        {
                            offset++;
                        }
                    }
                }


                // The distance is measured on the ground plane (x and z), so height is ignored. A follower
                // 2.0 behind its target offset speeds up by 2.0 / 0.4 = 5 on top of the leader's
                // speed; within 0.4 it simply matches the leader.
                float dis = Vector2.Distance(new Vector2(ObjTransform.position.x, ObjTransform.position.z),
                    new Vector2(leader.ObjTransform.position.x, leader.ObjTransform.position.z));
                if (dis - offset > 0.4f)
                {
                    MoveSpeed += (dis - offset) / 0.4f;
                }

                MoveTo(leader.ObjTransform.position, null, offset, false);
            }
        }

        /// <summary>
        /// 全局ID
        /// </summary>
        public ulong GUID
        {
            set { m_GUID = value; }
            get { return m_GUID; }
        }
        /// <summary>
        /// 职业
        /// </summary>
        public virtual int Profession
        {
            // Every profession assignment, including the one in Init and in broadcasts, runs
            // OnProfessionChange.
            set { m_nProfession = value; OnProfessionChange(); }
            get { return m_nProfession; }
        }
        /// <summary>
        /// 情侣情侣特效
        /// </summary>
        public int LoverEffect
        {
            set { m_nLoverEffect = value; }
            get { return m_nLoverEffect; }
        }
        /// <summary>
        /// 战斗特效
        /// </summary>
        public int CombatEffect
        {
            set { m_nCombatEffect = value; }
            get { return m_nCombatEffect; }
        }
        /// <summary>
        /// 黄金会员消费金额
        /// </summary>
        public virtual int VipCost
        {
            set { m_nVipCost = value; }
            get { return m_nVipCost; }
        }
        /// <summary>
        /// 帮会Guid
        /// </summary>
        public ulong GuildGuid
        {
            // Changing the guild, the brawl opponent guild or the family runs a virtual hook that
            // refreshes the enemy flag, because IsMainPlayerDigUpTheHatchet depends on these
            // GUIDs.
            set
            {
                m_nGuildGuid = value;
                GuildGuidChange();

            }
            get { return m_nGuildGuid; }
        }
        /// <summary>
        /// 帮会大乱斗赤帮GUID
        /// </summary>
        public ulong GuildDigUpTheHatchetGuid
        {
            set { m_nGuildDigUpTheHatchetGuid = value; GuildDigUpTheHatchetGuidChange(); }
            get { return m_nGuildDigUpTheHatchetGuid; }
        }
        //家族ID
        public ulong FamilyGuid
        {
            set { m_nFamilyGuid = value; FamliyGuidChange(); }
            get { return m_nFamilyGuid; }
        }
        //剑网GUID
        public ulong SwordTeamGuid
        {
            set { m_nSwordTeamGuid = value; }
            get { return m_nSwordTeamGuid; }
        }
        /// <summary>
        /// 当前称号对应的ID
        /// </summary>
        public int CurTitleId
        {
            set { m_CurTitleId = value; }
            get { return m_CurTitleId; }
        }

        public string CurTitleContent
        {
            set { m_CurTitleContent = value; }
            get { return m_CurTitleContent; }
        }

        /// <summary>
        /// 性别(0为男性，1为女性)
        /// </summary>
        public int SexType
        {
            set { m_nSexType = value; }
            get { return m_nSexType; }
        }
        /// <summary>
        /// 头顶信息逻辑类
        /// </summary>
        public PlayerHeadInfoLogic PlayerHeadInfoLogic
        {
            set { m_PlayerHeadInfoLogic = value; }
            get { return m_PlayerHeadInfoLogic; }
        }
        /// <summary>
        /// 和平模式标志
        /// </summary>
        public int PkState
        {
            // PK state and PK value both feed GetNameBoardColor, so each assignment refreshes the
            // sprite and the name color.
            set
            {
                m_nPkState = value;
                OnPkStateChange();
            }
            get { return m_nPkState; }
        }
        /// <summary>
        /// Pk值
        /// </summary>
        public int PkValue
        {
            set
            {
                m_nPkValue = value;
                OnPkValueChange();
            }
            get { return m_nPkValue; }
        }
        /// <summary>
        /// 形象变幻Id
        /// 如果没有变幻，PlayerID应该表示为0
        /// </summary>
        public int TransformationId
        {
            set { m_nTransformationId = value; }
            get { return m_nTransformationId; }
        }

        /// <summary>
        /// Any id of 0 or more counts as transformed, and the -1 default means none.
        /// GetPlayerAvatar and GetPlayerRealAvatarModelId depend on this check.
        /// </summary>
        public bool IsInTransformation()
        {
            return m_nTransformationId > -1;
        }

        public bool InMainPlayerAttackList
        {
            // Joining or leaving the main player's attack list changes both hostility and color,
            // so the name board is recolored at once.
            set { m_bInMainPlayerAttackList = value; SetNameBoardColor(); }
            get { return m_bInMainPlayerAttackList; }
        }

        /// <summary>
        /// Transformation ids 0, 1 and 2 count as protected, and IsNeedShowEnemyFlag then treats
        /// the player as friendly. The -1 default is not in the set.
        /// </summary>
        public bool IsInProtectTransfor()
        {
            int[] mAppId = new int[3] { 0, 1, 2 };
            foreach (int per in mAppId)
            {
                if (per == m_nTransformationId)
                    return true;
            }
            return false;
        }

        public int VipLevel
        {
            set { m_VipLevel = value; }
            get { return m_VipLevel; }
        }

        public int VipCostLevel
        {
            set { m_VipCostLevel = value; }
            get { return m_VipCostLevel; }
        }

        /// <summary>
        /// Returns the formatted VIP label from dictionary entry 2403 for a positive level, and an
        /// empty string otherwise.
        /// </summary>
        public string VipLevelStr()
        {
            if (m_VipLevel > 0)
            {
                return StrDictionary.GetClientDictionaryString("#{2403}", m_VipLevel);
            }
            else
            {
                return string.Empty;
            }
        }

        public bool IsInSelfWildDuelList
        {
            // A duel in either direction can make the player hostile, so both setters refresh the
            // enemy flag and the color.
            set { m_bIsInSelfWildDuelList = value; UpdateNameBordEnemyFlag(); }
            get { return m_bIsInSelfWildDuelList; }
        }
        public bool IsInMainPlayerWildDuelList
        {
            set { m_bIsInMainPlayerWildDuelList = value; UpdateNameBordEnemyFlag(); }
            get { return m_bIsInMainPlayerWildDuelList; }
        }

        public bool IsPvPAudience_FightA
        {
            // The spectator-side flags only change the color, so the setters recolor the name
            // board without recomputing the PK sprite.
            set { m_bIsPvPAudience_FightA = value; SetNameBoardColor(); }
            get { return m_bIsPvPAudience_FightA; }
        }
        public bool IsPvPAudience_FightB
        {
            set { m_bIsPvPAudience_FightB = value; SetNameBoardColor(); }
            get { return m_bIsPvPAudience_FightB; }
        }

        public int WorldId
        {
            set { m_nWorldId = value; }
            get { return m_nWorldId; }
        }

        /// <summary>
        /// Applies only the fields the packet marks present (has_*), after the base class handles
        /// its own. Appearance parts go through ChangeAvatarVisual, which writes to the cache
        /// instead of loading while a transform stone is active. Setters such as PkState and
        /// GuildGuid refresh the head info themselves.
        /// </summary>
        public override void UpdateBroadcastAttr(GC_BROADCAST_ATTR packet)
        {
            if (packet == null)
                return;

            base.UpdateBroadcastAttr(packet);

            if (packet.has_CurProfession)
            {
                Profession = packet.CurProfession;
            }

            if (packet.has_BodyVisualId)
            {
                ChangeBodyVisual(packet.BodyVisualId);
            }
            if (packet.has_WeaponVisualId)
            {
                ChangeWeaponVisual(packet.WeaponVisualId);
            }
            if (packet.has_TalismanVisualId)
            {
                ChangeTalismanVisual(packet.TalismanVisualId);
            }
            if (packet.has_FaceVisualId)
            {
                ChangeFaceVisual(packet.FaceVisualId);
            }
            if (packet.has_HairVisualId)
            {
                ChangeHairVisual(packet.HairVisualId);
            }

            //新添加部分,精炼
            if (packet.has_WeaponRefineVisual)
            {
                ChangeWeaponRefineVisual(packet.WeaponRefineVisual);
            }
            //新添加部分,精磨
            if (packet.has_WeaponPolishVisual)
            {
                ChangeWeaponPolishVisual(packet.WeaponPolishVisual);
            }
            //新添加部分,巅峰称号
            if (packet.has_BodyColorEffectVisual)
            {
                ChangeBodyColorEffectVisual(packet.BodyColorEffectVisual);
            }
            //新添加部分,变身转换石Visual
            if (packet.has_TransStoneVisual || packet.has_TransStoneId)
            {
                if (packet.has_TransStoneId)
                {
                    TransStoneId = packet.TransStoneId;
                }
                if (packet.has_TransStoneVisual)
                {
                    ChangeTransStoneVisual(packet.TransStoneVisual);
                }
            }
            //新添加部分,战斗特效
            if (packet.has_CombatEffectId)
            {
                // Same swap as in Init: the old effect stops, and the new one plays if its id is
                // positive.
                if (m_nCombatEffect > 0)
                {
                    StopEffect(m_nCombatEffect, true);
                }
                m_nCombatEffect = packet.CombatEffectId;
                if (m_nCombatEffect > 0)
                {
                    PlayEffect(m_nCombatEffect, null);
                }
            }
            //外观相关变更消息结束

            if (packet.has_SexType)
            {
                SexType = packet.SexType;
            }

            if (packet.has_PkState)                            //PK状态值
            {
                PkState = packet.PkState;
            }

            if (packet.has_PKValue)                            //PK次数
            {
                PkValue = packet.PKValue;
            }

            if (packet.has_GuildGuid)
            {
                GuildGuid = packet.GuildGuid;
            }
            if (packet.has_FamilyGuid)
            {
                FamilyGuid = packet.FamilyGuid;
            }
            if (packet.has_SwordTeamGuid)
            {
                SwordTeamGuid = packet.SwordTeamGuid;
            }
            if (packet.has_DigUpTheHatchetGuildGuid)
            {
                GuildDigUpTheHatchetGuid = packet.DigUpTheHatchetGuildGuid;
            }

            //形象变幻Id
            if (packet.has_TransforId)
            {
                // The enemy flag is refreshed because transformation ids 0 to 2 make the player
                // friendly. The model is then switched, or restored for a negative id.
                TransformationId = packet.TransforId;
                this.UpdateNameBordEnemyFlag();
                ChangeTransformationVisual();
            }

            if (packet.has_TeamId || packet.has_IsTeamLeader)
            {
                if (packet.has_TeamId)
                {
                    TeamID = packet.TeamId;
                }
                if (packet.has_IsTeamLeader)
                {
                    m_IsTeamLeader = packet.IsTeamLeader;
                }
                if (PlayerHeadInfoLogic != null)
                {
                    PlayerHeadInfoLogic.UpdateTeamPic(TeamID, m_IsTeamLeader);
                }
                // A change to the main player's own team refreshes the team icon of every player
                // in the pool, not only the main player.
                if (IsMainPlayer())
                {
                    foreach (KeyValuePair<string, Obj> Obj in ObjManager.ObjPools)
                    {
                        if (Obj.Value != null)
                        {
                            if (Obj.Value.IsPlayer())
                            {
                                Obj_Player player = Obj.Value as Obj_Player;
                                if (player.PlayerHeadInfoLogic != null)
                                {
                                    player.PlayerHeadInfoLogic.UpdateTeamPic(player.TeamID, player.PlayerIsTeamLeader);
                                }
                            }
                        }
                    }
                }
            }
            if (packet.has_TeamLeader)
            {
                this.TeamBindParent = packet.TeamLeader;
            }

            // FollowMem is a repeated field with no has_ flag. An empty list leaves the follower
            // slots as they are, and a non-empty one rewrites slots 0 to 3.
            if (packet.FollowMem.Count > 0)
            {
                List<int> tmp = new List<int>(packet.FollowMem);
                UpdateTeamBindChildren(tmp);
            }

            // Either VIP field updates the VIP sprite with the same VipLevel > VipCostLevel flag
            // used when the head info loads.
            if (packet.has_VipLevel || packet.has_VipCostLevel)
            {
                if (packet.has_VipLevel)
                {
                    VipLevel = packet.VipLevel;
                }
                if (packet.has_VipCostLevel)
                {
                    VipCostLevel = packet.VipCostLevel;
                }
                if (PlayerHeadInfoLogic != null)
                {
                    PlayerHeadInfoLogic.UpdateVipSprite(VipLevel, VipLevel > VipCostLevel);
                }
            }

            if (packet.has_Refine10Times)
            {
                // The new refine score is stored and then pushed to the equipment and refine UIs,
                // if either is open.
                m_RefineScore = packet.Refine10Times;
                UpdateRefineScore();
            }
        }

        #region 更新相关
        private void OnProfessionChange()
        {
        }

        private void OnPkStateChange()
        {
            UpdateNameBordEnemyFlag();
        }

        private void OnPkValueChange()
        {
            UpdateNameBordEnemyFlag();
        }

        /// <summary>
        /// These hooks are virtual, so a subclass can add work when a guild, brawl or family GUID
        /// changes; here they only refresh the enemy flag.
        /// </summary>
        public virtual void GuildGuidChange()
        {
            UpdateNameBordEnemyFlag();
        }
        public virtual void GuildDigUpTheHatchetGuidChange()
        {
            UpdateNameBordEnemyFlag();
        }
        public virtual void FamliyGuidChange()
        {
            UpdateNameBordEnemyFlag();
        }
        #endregion

        #region Visual
        /// <summary>
        /// Each public Change*Visual passes its part name to ChangeAvatarVisual. The name picks
        /// both the lookup (model or effect) and the AvatarLoadInfo field that is set.
        /// </summary>
        public void ChangeBodyVisual(int visualid)
        {
            ChangeAvatarVisual("Body", visualid);
        }

        public void ChangeWeaponVisual(int visualid)
        {
            ChangeAvatarVisual("Weapon", visualid);
        }

        public void ChangeTalismanVisual(int visualid)
        {
            ChangeAvatarVisual("Talisman", visualid);
        }

        public void ChangeFaceVisual(int visualid)
        {
            ChangeAvatarVisual("Face", visualid);
        }

        public void ChangeHairVisual(int visualid)
        {
            ChangeAvatarVisual("Hair", visualid);
        }

        /* 
        * 新添加部分,精炼
        */
        public void ChangeWeaponRefineVisual(int visualid)
        {
            ChangeAvatarVisual("WeaponRefineVisual", visualid);
        }

        /* 
        * 新添加部分,精磨
        */
        public void ChangeWeaponPolishVisual(int visualid)
        {
            ChangeAvatarVisual("WeaponPolishVisual", visualid);
        }

        /* 
        * 新添加部分,巅峰称号
        */
        public void ChangeBodyColorEffectVisual(int visualid)
        {
            ChangeAvatarVisual("BodyColorEffect", visualid);
        }


        /// <summary>
        /// Refine and polish visuals resolve to right- and left-hand effect ids, and the body color
        /// visual resolves to one effect id. Other parts resolve to a model id through GetModelID.
        /// A result of -1 (for weapon effects, both hands -1) removes the part. While a transform
        /// stone is active and the cache exists, only m_CharAvatarCache is updated, and the change
        /// appears when LeaveTransStone reloads from it. Otherwise a load info with just that field
        /// set goes to ReloadAvatar.
        /// </summary>
        private void ChangeAvatarVisual(string szAvatarName, int nVisualId)
        {
            if (CharAvatar == null)
                return;

            if (szAvatarName == "WeaponRefineVisual")
            {
                int nRightEffectId = GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, true);
                int nLeftEffectId = GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, false);
                if (nRightEffectId == -1 && nLeftEffectId == -1)
                {
                    RemoveModel(szAvatarName);
                }
                else
                {
                    if (IsInTransStone() && m_CharAvatarCache != null)
                    {
                        m_CharAvatarCache.m_WeaponRefineEffect_RHand = nRightEffectId;
                        m_CharAvatarCache.m_WeaponRefineEffect_LHand = nLeftEffectId;
                    }
                    else
                    {
                        //改变外观
                        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                        avatarLoadInfo.m_WeaponRefineEffect_RHand = nRightEffectId;
                        avatarLoadInfo.m_WeaponRefineEffect_LHand = nLeftEffectId;
                        CharAvatar.ReloadAvatar(avatarLoadInfo, OnLoadAvatarFinish, GetLoadQueue());
                    }
                }
            }
            else if (szAvatarName == "WeaponPolishVisual")
            {
                int nRightEffectId = GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, true);
                int nLeftEffectId = GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, false);
                if (nRightEffectId == -1 && nLeftEffectId == -1)
                {
                    RemoveModel(szAvatarName);
                }
                else
                {
                    if (IsInTransStone() && m_CharAvatarCache != null)
                    {
                        m_CharAvatarCache.m_WeaponPolishEffect_RHand = nRightEffectId;
                        m_CharAvatarCache.m_WeaponPolishEffect_LHand = nLeftEffectId;
                    }
                    else
                    {
                        //改变外观
                        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                        avatarLoadInfo.m_WeaponPolishEffect_RHand = nRightEffectId;
                        avatarLoadInfo.m_WeaponPolishEffect_LHand = nLeftEffectId;
                        CharAvatar.ReloadAvatar(avatarLoadInfo, OnLoadAvatarFinish, GetLoadQueue());
                    }
                }
            }
            else if (szAvatarName == "BodyColorEffect")
            {
                int nBodyEffectId = GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, true);
                if (nBodyEffectId == -1)
                {
                    RemoveModel(szAvatarName);
                }
                else
                {
                    if (IsInTransStone() && m_CharAvatarCache != null)
                    {
                        m_CharAvatarCache.m_BodyColorEffect = nBodyEffectId;
                    }
                    else
                    {
                        //改变外观
                        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                        avatarLoadInfo.m_BodyColorEffect = nBodyEffectId;
                        CharAvatar.ReloadAvatar(avatarLoadInfo, OnLoadAvatarFinish, GetLoadQueue());
                    }
                }
            }
            else
            {
                // The string.Empty concatenation leaves the part name unchanged. An unknown name
                // falls to the default cases below and sets no field.
                int nModelId = GetModelID(nVisualId, m_nProfession, m_nSexType, string.Empty + szAvatarName);
                if (nModelId == -1)
                {
                    RemoveModel(szAvatarName);
                }
                else
                {
                    if (IsInTransStone() && m_CharAvatarCache != null)
                    {
                        switch (szAvatarName)
                        {
                            case "Body":
                                m_CharAvatarCache.m_BodyId = nModelId;
                                break;
                            case "Weapon":
                                m_CharAvatarCache.m_WeaponId = nModelId;
                                break;
                            case "Talisman":
                                m_CharAvatarCache.m_TalismanId = nModelId;
                                break;
                            case "Face":
                                m_CharAvatarCache.m_FaceId = nModelId;
                                break;
                            case "Hair":
                                m_CharAvatarCache.m_HairId = nModelId;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        //改变外观
                        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                        switch (szAvatarName)
                        {
                            case "Body":
                                avatarLoadInfo.m_BodyId = nModelId;
                                break;
                            case "Weapon":
                                avatarLoadInfo.m_WeaponId = nModelId;
                                break;
                            case "Talisman":
                                avatarLoadInfo.m_TalismanId = nModelId;
                                break;
                            case "Face":
                                avatarLoadInfo.m_FaceId = nModelId;
                                break;
                            case "Hair":
                                avatarLoadInfo.m_HairId = nModelId;
                                break;
                            default:
                                break;
                        }
                        CharAvatar.ReloadAvatar(avatarLoadInfo, OnLoadAvatarFinish, GetLoadQueue());
                    }
                }
            }
        }
        #endregion

        #region 变幻
        /// <summary>
        /// A non-negative id loads the transformation. The load is postponed by a coroutine while a
        /// transform stone is active or CharAvatar is still loading. A negative id destroys the
        /// transformation model, sets the animation paths of the cached body, and rebuilds
        /// CharAvatar from m_CharAvatarCache.
        /// </summary>
        public void ChangeTransformationVisual()
        {
            if (TransformationId >= 0)
            {
                if (IsInTransStone() || CharAvatar.InLoading)
                {
                    StartCoroutine(TransformationWaitTransStone());
                }
                else
                {
                    LoadTransformation();
                }
            }
            else
            {
                TransforAvatar.DestroyAll();

                Tab_CharModel charModel = TableManager.GetCharModelByID(m_CharAvatarCache.m_BodyId,0);
                if(null != charModel)
                {
                    CommonAnimFilePath = charModel.CommonAnimPath;
                    AnimationFilePath = charModel.AnimPath;
                }

                CharAvatar.Init(m_CharAvatarCache.m_BodyId, ObjTransform, AnimLogic, m_nProfession, m_nSexType);
                CharAvatar.ReloadAvatar(m_CharAvatarCache, OnLoadAvatarFinish, GetLoadQueue());
            }
        }

        /// <summary>
        /// Polls every 0.5 s for at most 10 checks, about 5 seconds. It then loads the
        /// transformation even if the stone or the loading is still active.
        /// </summary>
        IEnumerator TransformationWaitTransStone()
        {
            int time = 10;
            while (time-- > 0 && (IsInTransStone() || CharAvatar.InLoading))
            {
                yield return new WaitForSeconds(0.5f);
            }
            LoadTransformation();
            yield return null;
        }

        /// <summary>
        /// A missing transformation row leaves everything as it is. Otherwise the normal look is
        /// snapshotted into m_CharAvatarCache before CharAvatar is destroyed. The five parts are
        /// resolved from the row with the player's own profession and sex and loaded into
        /// TransforAvatar, whose body also supplies the animation paths.
        /// </summary>
        void LoadTransformation()
        {
            Tab_Transformation transData = TableManager.GetTransformationByID(TransformationId, 0);
            if (null == transData)
            {
                return;
            }

            m_CharAvatarCache = CharAvatar.CloneLoadInfo();
            CharAvatar.DestroyAll();

            AvatarLoadInfo charModelData = new AvatarLoadInfo();
            charModelData.m_BodyId = GetModelID(transData.BodyVisualID, m_nProfession, m_nSexType, "Body");
            charModelData.m_FaceId = GetModelID(transData.FaceVisualID, m_nProfession, m_nSexType, "Face");
            charModelData.m_HairId = GetModelID(transData.HairVisual, m_nProfession, m_nSexType, "Hair");
            charModelData.m_WeaponId = GetModelID(transData.WeaponVisualID, m_nProfession, m_nSexType, "Weapon");
            charModelData.m_TalismanId = GetModelID(transData.TalismanVisualID, m_nProfession, m_nSexType, "Talisman");

            Tab_CharModel charModel = TableManager.GetCharModelByID(charModelData.m_BodyId,0);
            if(null != charModel)
            {
                CommonAnimFilePath = charModel.CommonAnimPath;
                AnimationFilePath = charModel.AnimPath;
            }

            TransforAvatar.Init(charModelData.m_BodyId, ObjTransform, AnimLogic, m_nProfession, m_nSexType);
            TransforAvatar.ReloadAvatar(charModelData, OnLoadAvatarFinish, GetLoadQueue());
        }
        #endregion

        #region 转换石
        /// <summary>
        /// 转换石avatar
        /// </summary>
        public Avatar TransStoneAvatar
        {
            get { return m_TransStoneAvatar; }
        }

        /// <summary>
        /// 转换石形象
        /// </summary>
        public int TransStoneVisual
        {
            get { return m_TransStoneVisual; }
            set { m_TransStoneVisual = value; }
        }

        /// <summary>
        /// 变幻石的id
        /// </summary>
        public int TransStoneId
        {
            get { return m_TransStoneId; }
            set { m_TransStoneId = value; }
        }
        /// <summary>
        /// 根据变幻石id 获取是男还是女
        /// </summary>
        /// <returns></returns>
        public int GetVisualSex()
        {
            if (TransStoneId == -1)
            {
                return SexType;
            }
            Tab_TransStoneData TransStonedata = TableManager.GetTransStoneDataByID(TransStoneId, 0);
            if (TransStonedata == null)
            {
                return SexType;
            }
            return TransStonedata.VisualSex;
        }
        /// <summary>
        /// 是否处于转换石状态
        /// </summary>
        /// <returns></returns>
        public bool IsInTransStone()
        {
            return m_TransStoneVisual >= 0;
        }

        /// <summary>
        /// 改变转换石形象
        /// </summary>
        /// <param name="visualid"></param>
        public void ChangeTransStoneVisual(int visualid)
        {
            if (visualid != -1)
            {
                //如果已经变身过了，那么不变化形象的显示
                if (TransformationId >= 0)
                {
                    return;
                }

                //数据检查
                Tab_TransStoneData TransStoneData = TableManager.GetTransStoneDataByID(TransStoneId, 0);
                if (TransStoneData == null)
                {
                    return;
                }

                if (!IsInTransStone())
                {
                    m_CharAvatarCache = CharAvatar.CloneLoadInfo();
                    CharAvatar.DestroyAll();
                }

                // The current mount model is read before m_TransStoneVisual changes. The camera
                // and name-board height can then move from the old mount model to the stone's
                // mount model.
                int nOldModelID = GetPlayerCurAvatarModelId("Mount");
                AvatarLoadInfo charModelData = new AvatarLoadInfo();
                charModelData.m_BodyId = GetModelID(visualid, m_nProfession, m_nSexType, "Body");

                Tab_MountBase mountBase = TableManager.GetMountBaseByID(MountID, 0);
                if (null != mountBase)
                {
                    charModelData.m_MountId = TransStoneData.MountModelId;
                }

                Tab_CharModel charModel = TableManager.GetCharModelByID(charModelData.m_BodyId,0);
                if(null != charModel)
                {
                    CommonAnimFilePath = charModel.CommonAnimPath;
                    AnimationFilePath = charModel.AnimPath;
                }

                TransStoneAvatar.Init(charModelData.m_BodyId, ObjTransform, AnimLogic, m_nProfession, GetVisualSex());
                TransStoneAvatar.ReloadAvatar(charModelData, OnLoadAvatarFinish, GetLoadQueue());
                PlayEffect(648, null);

                if (nOldModelID != -1)
                {
                    ChangeCameraAndNameboardWithMountModelId(nOldModelID, TransStoneData.MountModelId);
                }
                // Set last, so IsInTransStone above still reported the previous state when
                // choosing whether to snapshot.
                m_TransStoneVisual = visualid;
            }
            else
            {
                // A stone model still loading is waited on before it is destroyed. The coroutine
                // polls up to 10 times at 0.5 s and then leaves anyway.
                if (TransStoneAvatar.InLoading)
                {
                    StartCoroutine(LeaveTransStoneWaitLoad(visualid));
                    return;
                }
                LeaveTransStone(visualid);
            }
        }

        IEnumerator LeaveTransStoneWaitLoad(int visualid)
        {
            int time = 10;
            while (time-- > 0 && TransStoneAvatar.InLoading)
            {
                yield return new WaitForSeconds(0.5f);
            }
            LeaveTransStone(visualid);

            yield return null;
        }

        /// <summary>
        /// Remembers the stone avatar's mount model for the height change, then destroys the stone
        /// avatar. When mounted, the cached mount is pointed back at the real mount model.
        /// CharAvatar is rebuilt from the cache with the cached body's animation paths, and effect
        /// 649 plays. m_TransStoneVisual takes the passed value, -1 from ChangeTransStoneVisual,
        /// which ends IsInTransStone.
        /// </summary>
        void LeaveTransStone(int visualid)
        {
            int nOldMountId = TransStoneAvatar.MountId;

            TransStoneAvatar.DestroyAll();

            Tab_MountBase mountBase = TableManager.GetMountBaseByID(MountID, 0);
            if (null != mountBase)
            {
                m_CharAvatarCache.m_MountId = mountBase.ModelID;
            }

            Tab_CharModel charModel = TableManager.GetCharModelByID(m_CharAvatarCache.m_BodyId,0);
            if(null != charModel)
            {
                CommonAnimFilePath = charModel.CommonAnimPath;
                AnimationFilePath = charModel.AnimPath;
            }

            CharAvatar.Init(m_CharAvatarCache.m_BodyId, ObjTransform, AnimLogic, m_nProfession, m_nSexType);
            CharAvatar.ReloadAvatar(m_CharAvatarCache, OnLoadAvatarFinish, GetLoadQueue());
            PlayEffect(649, null);

            if (null != mountBase)
            {
                ChangeCameraAndNameboardWithMountModelId(nOldMountId, mountBase.ModelID);
            }
            m_TransStoneVisual = visualid;
        }

        /// <summary>
        /// Reads from the avatar in use (transformation, stone or normal). For Mount it returns the
        /// avatar's mount model if one is set, else the MountBase row's model. An unknown part, or
        /// no valid MountID, gives -1.
        /// </summary>
        public int GetPlayerCurAvatarModelId(string szPartName)
        {
            if (szPartName == "Body")
            {
                return GetPlayerAvatar().BodyId;
            }
            else if (szPartName == "Face")
            {
                return GetPlayerAvatar().FaceId;
            }
            else if (szPartName == "Hair")
            {
                return GetPlayerAvatar().HairId;
            }
            else if (szPartName == "Weapon")
            {
                return GetPlayerAvatar().WeaponId;
            }
            else if (szPartName == "Talisman")
            {
                return GetPlayerAvatar().TalismanId;
            }
            else if (szPartName == "WeaponRefineEffectL")
            {
                return GetPlayerAvatar().WeaponRefineEffect_LHand;
            }
            else if (szPartName == "WeaponRefineEffectR")
            {
                return GetPlayerAvatar().WeaponRefineEffect_RHand;
            }
            else if (szPartName == "WeaponPolishEffectL")
            {
                return GetPlayerAvatar().WeaponPolishEffect_LHand;
            }
            else if (szPartName == "WeaponPolishEffectR")
            {
                return GetPlayerAvatar().WeaponPolishEffect_RHand;
            }
            else if (szPartName == "BodyColorEffect")
            {
                return GetPlayerAvatar().BodyColorEffect;
            }
            else if (szPartName == "Mount")
            {
                Tab_MountBase mountBase = TableManager.GetMountBaseByID(MountID, 0);
                if (null != mountBase)
                {
                    int nModelId = GetPlayerAvatar().MountId;
                    return (nModelId != -1) ? nModelId : mountBase.ModelID;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the player's underlying look. The value comes from the cache while transformed
        /// or in a stone and from CharAvatar otherwise. Mount is not handled here and gives -1.
        /// </summary>
        public int GetPlayerRealAvatarModelId(string szPartName)
        {
            if (szPartName == "Body")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_BodyId :
                    CharAvatar.BodyId;
            }
            else if (szPartName == "Face")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_FaceId :
                    CharAvatar.FaceId;
            }
            else if (szPartName == "Hair")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_HairId :
                    CharAvatar.HairId;
            }
            else if (szPartName == "Weapon")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_WeaponId :
                    CharAvatar.WeaponId;
            }
            else if (szPartName == "Talisman")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_TalismanId :
                    CharAvatar.TalismanId;
            }
            else if (szPartName == "WeaponRefineEffectL")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_WeaponRefineEffect_LHand :
                    CharAvatar.WeaponRefineEffect_LHand;
            }
            else if (szPartName == "WeaponRefineEffectR")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_WeaponRefineEffect_RHand :
                    CharAvatar.WeaponRefineEffect_RHand;
            }
            else if (szPartName == "WeaponPolishEffectL")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_WeaponPolishEffect_LHand :
                    CharAvatar.WeaponPolishEffect_LHand;
            }
            else if (szPartName == "WeaponPolishEffectR")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_WeaponPolishEffect_RHand :
                    CharAvatar.WeaponPolishEffect_RHand;
            }
            else if (szPartName == "BodyColorEffect")
            {
                return (IsInTransformation() || IsInTransStone()) ?
                    m_CharAvatarCache.m_BodyColorEffect :
                    CharAvatar.BodyColorEffect;
            }
            return -1;
        }

        /// <summary>
        /// A transformation takes precedence over a transform stone when both are set; without
        /// either, the normal CharAvatar is used.
        /// </summary>
        public Avatar GetPlayerAvatar()
        {
            if (IsInTransformation())
            {
                return TransforAvatar;
            }
            else if (IsInTransStone())
            {
                return TransStoneAvatar;
            }
            return CharAvatar;
        }
        #endregion

        #region 神兵之星
        public int RefineScore
        {
            get { return m_RefineScore; }
        }

        public bool IsCanRefineForOther()
        {
            return (PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_IS_OPEN_FOR_REFINE) == true);
        }

        public void UpdateRefineScore()
        {
            if (EquipIntensityController.Instance() != null)
            {
                EquipIntensityController.Instance().UpRefineScore();
            }

            if (ForRefineController.Instance() != null)
            {
                ForRefineController.Instance().UpRefineScore();
            }
        }
        #endregion

        #region 帮会大乱斗
        /// <summary>
        /// The main player gets false against itself. Both players need a set guild (not
        /// ulong.MaxValue). The result is true when this player's guild is the main player's brawl
        /// opponent, or when this player's brawl opponent is the main player's guild.
        /// </summary>
        public bool IsMainPlayerDigUpTheHatchet()
        {
            if (ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                return false;
            }
            Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
            if (MainPlayer == null)
            {
                return false;
            }

            if (GuildGuid != ulong.MaxValue && MainPlayer.GuildGuid != ulong.MaxValue)
            {
                if (GuildGuid != ulong.MaxValue && GuildGuid == MainPlayer.GuildDigUpTheHatchetGuid)
                {
                    return true;
                }
                if (MainPlayer.GuildGuid != ulong.MaxValue && GuildDigUpTheHatchetGuid == MainPlayer.GuildGuid)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        #endregion

        #region 世界名
        public string OriginalWorldName
        {
            get { return m_OriginalWorldName; }
            set { m_OriginalWorldName = value; }
        }
        #endregion

        #region 坐骑

        public int MountID
        {
            set { m_MountID = value; }
            get { return m_MountID; }
        }
        public bool IsNeedUnMount
        {
            set { m_bIsNeedUnMount = value; }
            get { return m_bIsNeedUnMount; }
        }

        public E_FirstRide_Flag FirstRide
        {
            set { m_FirstRide = value; }
            get { return m_FirstRide; }
        }

        /// <summary>
        /// Checks both table rows and logs the missing id. Only the mount part of the avatar in use
        /// is then reloaded: the stone's mount model while a stone is active, otherwise the
        /// CharMount row id. ReloadMountOver runs when loading finishes.
        /// </summary>
        public void InitMount(int nMountID)
        {
            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountID, 0);

            //坐骑配表未找到
            if (mountBase == null)
            {
                LogModule.DebugLog("MountBase.txt has not Line ID=" + nMountID);
                return;
            }

            Tab_CharMount charMountData = TableManager.GetCharMountByID(mountBase.ModelID, 0);
            //坐骑模型配表未找到
            if (charMountData == null)
            {
                LogModule.DebugLog("CharMount.txt has not Line ID=" + mountBase.ModelID);
                return;
            }

            GameObject objCharRes = gameObject;
            if (null == objCharRes)
            {
                return;
            }

            AvatarLoadInfo modelData = new AvatarLoadInfo();
            if (IsInTransStone())
            {
                Tab_TransStoneData transStoneData = TableManager.GetTransStoneDataByID(TransStoneId, 0);
                if (null != transStoneData)
                {
                    modelData.m_MountId = transStoneData.MountModelId;
                }
            }
            else
            {
                modelData.m_MountId = charMountData.Id;
            }

            GetPlayerAvatar().ReloadAvatar(modelData, ReloadMountOver, AssetLoader.LoadQueueType.PLAYER);
        }

        /// <summary>
        /// The same steps as InitMount. RideMount calls this one when switching from one mount to
        /// another.
        /// </summary>
        public void ChangeMount(int nMountID)
        {
            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountID, 0);

            //坐骑配表未找到
            if (mountBase == null)
            {
                LogModule.DebugLog("MountBase.txt has not Line ID=" + nMountID);
                return;
            }

            Tab_CharMount charMountData = TableManager.GetCharMountByID(mountBase.ModelID, 0);
            if (null == charMountData)
            {
                LogModule.DebugLog("CharMount.txt has not Line ID=" + mountBase.ModelID);
                return;
            }

            GameObject objCharRes = gameObject;
            if (null == objCharRes)
            {
                return;
            }

            AvatarLoadInfo modelData = new AvatarLoadInfo();
            if (IsInTransStone())
            {
                Tab_TransStoneData transStoneData = TableManager.GetTransStoneDataByID(TransStoneId, 0);
                if (null != transStoneData)
                {
                    modelData.m_MountId = transStoneData.MountModelId;
                }
            }
            else
            {
                modelData.m_MountId = charMountData.Id;
            }

            GetPlayerAvatar().ReloadAvatar(modelData, ReloadMountOver, AssetLoader.LoadQueueType.PLAYER);
        }

        /// <summary>
        /// The current animation stops unless a skill is in use. MountID takes the new id before
        /// the table lookups, so it holds the id even when a lookup fails and the method returns.
        /// Riding the current mount again returns early. A switch uses ChangeMount with a height
        /// change, and a first ride uses InitMount with the full mount height.
        /// </summary>
        public void RideMount(int nMountID)
        {
            int nOldMountId = MountID;
            if (null != m_AnimLogic)
            {
                bool isUsingSkill = (m_SkillLogic != null) ? m_SkillLogic.IsUsingSkill : false;
                if (!isUsingSkill)
                {
                    m_AnimLogic.Stop();
                }
            }

            MountID = nMountID;

            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountID, 0);

            //坐骑配表未找到
            if (mountBase == null)
            {
				LogModule.DebugLog("MountBase.txt has not Line ID=" + nMountID);
                return;
            }

            Tab_CharMount charMountData = TableManager.GetCharMountByID(mountBase.ModelID, 0);

                        //坐骑模型配表未找到
            if (charMountData == null)
            {
                LogModule.DebugLog("CharMount.txt has not Line ID=" + mountBase.ModelID);
                return;
            }

            GameObject resChar = gameObject;
            if (resChar != null)
            {
                if (nOldMountId > 0)
                {
                    if (nOldMountId == nMountID)
                    {
                        return;
                    }
                    ChangeMount(nMountID);
                    ChangeCameraAndNameboardWithChangeMount(nOldMountId, nMountID);
                }
                else
                {
                    InitMount(nMountID);
                    ChangeCameraAndNameboardWithMount();
                }
            }
        }

        /// <summary>
        /// Camera and name board are reset while MountID still holds the old id, because
        /// ChangeCameraAndNameboardWithUnMount reads the mount height from it. Only then are the
        /// mount model removed and MountID set to -1. A hit animation stops unless a skill is in
        /// use, and the current animation state is replayed on foot.
        /// </summary>
        public void UnMount()
        {
            m_bIsNeedUnMount = true;

            GameObject resChar = gameObject;
            if (resChar != null)
            {
                ChangeCameraAndNameboardWithUnMount();
                RemoveModel("Mount");
                MountID = -1;
                IsNeedUnMount = false;
                if (null != AnimLogic)
                {
                    if (CurObjAnimState == OBJ_ANIMSTATE.STATE_HIT || CurObjAnimState == OBJ_ANIMSTATE.STATE_HIT_FROMNPC)
                    {
                        bool isUsingSkill = (m_SkillLogic != null) ? m_SkillLogic.IsUsingSkill : false;
                        if (!isUsingSkill)
                        {
                            AnimLogic.Stop();
                        }
                    }
                }

				OnSwitchObjAnimState(CurObjAnimState);
            }
        }

        /// <summary>
        /// Raises the name board offset and the collider center by the mount height, so a height of
        /// 1.2 puts the center at (0, 1.2, 0). The main player's camera is raised once, guarded by
        /// m_bAdjustHeight.
        /// </summary>
        public void ChangeCameraAndNameboardWithMount()
        {
            float mountHeight = GetMountNameBoardHeight(MountID);
            if (HeadInfo != null)
            {
                NameBoard nameboard = HeadInfo.GetComponent<NameBoard>();
                if (nameboard != null)
                {
                    nameboard.SetHeightRefix(NameBoardRefixType.Mount, mountHeight);
                }
            }
            //碰撞箱子处理
            if (ObjCollider != null)
            {
                ObjCollider.center = new Vector3(0f, mountHeight, 0f);
            }

            if (ObjManager.MainPlayer != null)
            {
                if (this == ObjManager.MainPlayer)
                {
                    if (ObjManager.MainPlayer.CameraController != null)
                    {
                        if (!m_bAdjustHeight)
                        {
                            m_bAdjustHeight = true;
                            ObjManager.MainPlayer.CameraController.BeginAdjustCameraHeight(mountHeight, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The camera drops by the height of the current MountID, so this must run before MountID
        /// is cleared, as UnMount does. The name board offset and the collider center return to
        /// zero.
        /// </summary>
        public void ChangeCameraAndNameboardWithUnMount()
        {
            float mountHeight = GetMountNameBoardHeight(MountID);

            if (ObjManager.MainPlayer != null)
            {
                if (this == ObjManager.MainPlayer)
                {
                    if (ObjManager.MainPlayer.CameraController != null)
                    {
                        if (m_bAdjustHeight)
                        {
                            m_bAdjustHeight = false;
                            ObjManager.MainPlayer.CameraController.BeginAdjustCameraHeight(-mountHeight, false);
                        }
                    }
                }
            }

            if (HeadInfo != null)
            {
                NameBoard nameboard = HeadInfo.GetComponent<NameBoard>();
                if (nameboard != null)
                {
                    nameboard.SetHeightRefix(NameBoardRefixType.Mount, 0);
                }
            }
            //碰撞箱子处理
            if (ObjCollider != null)
            {
                ObjCollider.center = new Vector3(0f, 0f, 0f);
            }
        }

        /// <summary>
        /// Main player only. The camera moves by the height difference between the two mount
        /// models, and the name board and the collider take the new height. For example, old 1.0
        /// and new 1.5 move the camera by +0.5. m_bAdjustHeight is not changed.
        /// </summary>
        public void ChangeCameraAndNameboardWithMountModelId(int nOldModelID, int nNewModelID)
        {
            if (null == ObjManager.MainPlayer ||
                null == ObjManager.MainPlayer.CameraController ||
                this != ObjManager.MainPlayer)
            {
                return;
            }

            float fOldHeight = GetMountNameBoardHeightByModelId(nOldModelID);
            float fNewHeight = GetMountNameBoardHeightByModelId(nNewModelID);
            ObjManager.MainPlayer.CameraController.BeginAdjustCameraHeight(fNewHeight - fOldHeight, false);

            if (HeadInfo != null)
            {
                NameBoard nameboard = HeadInfo.GetComponent<NameBoard>();
                if (nameboard != null)
                {
                    nameboard.SetHeightRefix(NameBoardRefixType.Mount, fNewHeight);
                }
            }
            //碰撞箱子处理
            if (ObjCollider != null)
            {
                ObjCollider.center = new Vector3(0f, fNewHeight, 0f);
            }
        }

        /// <summary>
        /// Converts two MountBase ids to model ids. If either row is missing, nothing is adjusted.
        /// </summary>
        public void ChangeCameraAndNameboardWithChangeMount(int nOldMountID, int nNewMountID)
        {
            Tab_MountBase oldMountBase = TableManager.GetMountBaseByID(nOldMountID, 0);
            if (null == oldMountBase)
            {
                return;
            }

            Tab_MountBase newMountBase = TableManager.GetMountBaseByID(nNewMountID, 0);
            if (null == newMountBase)
            {
                return;
            }

            ChangeCameraAndNameboardWithMountModelId(oldMountBase.ModelID, newMountBase.ModelID);
        }

        public override bool IsOnMount()
        {
            if (MountID > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Maps a character animation id to its mounted version. On an interaction mount the bound
        /// master gets 319 and the bound guest gets 320. Otherwise ids 24 to 28 and 30 map to the
        /// CharMount row's ride columns. Other ids, or any id when the row is missing, pass through
        /// unchanged.
        /// </summary>
        public override int SwitchMountAnimId(int nAnimId)
        {
            if (!IsOnMount())
            {
                return nAnimId;
            }


            if (IsInInteractMount() && IsBindMaster())
            {
                return 319;
            }
            if (IsInInteractMount() && IsBindGuest())
            {
                return 320;
            }


            Tab_CharMount charMount = TableManager.GetCharMountByID(GetPlayerCurAvatarModelId("Mount"), 0);
            if (null == charMount)
            {
                LogModule.DebugLog("CharMount.txt has not Line ID=" + GetPlayerCurAvatarModelId("Mount"));
                return nAnimId;
            }

            switch (nAnimId)
            {
                case 24:
                    return charMount.RideStand;
                case 25:
                    return charMount.RideRide;
                case 26:
                    return charMount.RideIdle;
                case 27:
                    return charMount.RideFly;
                case 28:
                    return charMount.RideUp;
                case 30:
                    return charMount.RideDown;
                default:
                    return nAnimId;
            }
        }

        /// <summary>
        /// Same mapping keyed directly by a CharMount id, without the mounted or interaction
        /// checks, so it also serves callers that are not mounted.
        /// </summary>
        public static int GetMountAnimId(int nAnimId, int nCharMountId)
        {
            Tab_CharMount charMount = TableManager.GetCharMountByID(nCharMountId, 0);
            if (null == charMount)
            {
                return nAnimId;
            }

            switch (nAnimId)
            {
                case 24:
                    return charMount.RideStand;
                case 25:
                    return charMount.RideRide;
                case 26:
                    return charMount.RideIdle;
                case 27:
                    return charMount.RideFly;
                case 28:
                    return charMount.RideUp;
                case 30:
                    return charMount.RideDown;
                default:
                    return nAnimId;
            }
        }

        /// <summary>
        /// Load callback for mount reloads. The next mount animation becomes a first ride unless a
        /// flag is already set. All children get the owner's layer, so the new mount model renders
        /// and collides like its rider. If the player dismounted while the model was loading,
        /// UnMount removes it. The fly effect and the shadow then follow IsFly.
        /// </summary>
        public void ReloadMountOver(List<string> reloadName = null)
        {
            if (m_FirstRide == E_FirstRide_Flag.FRF_NONE)
                m_FirstRide = E_FirstRide_Flag.FRF_RIDE;

            GameObject mount = GetPlayerAvatar().GetAvatarModel("Mount");
            if (null == mount)
            {
                LogModule.ErrorLog("Mount Not Loaded!!!");
                return;
            }

            //玩家客户端Layer修正(放在第一个Notify中)
            if (m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                Utils.SetAllChildLayer(ObjTransform, LayerMask.NameToLayer("MainPlayer"));
            }
            else if (m_ObjType == OBJ_TYPE.OBJ_PLAYER)
            {
                Utils.SetAllChildLayer(ObjTransform, this.gameObject.layer);
            }

            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
            if (MountID == -1)
            {
                UnMount();
            }
            ShowMountFlyEffect(IsFly);
            SetshadowShowForFly(!IsFly);
        }

        /// <summary>
        /// Drives the Mount sub-animation. On an interaction mount it only crossfades Ride_Stand. A
        /// running clip marked not breakable is protected until 0.3 s or less remain, so a 2.0 s
        /// clip at time 1.5 blocks the request. A first ride plays Ride_Ride with Ride_Stand
        /// queued, and a created mount plays Ride_Stand. Other requests crossfade over 0.2 s, and
        /// Ride_Idle is followed by Ride_Fly when moving or Ride_Stand when not.
        /// </summary>
        public override void MountPlayAnim(int nAnimID)
        {
            if (null == AnimLogic)
            {
                return;
            }

            if (IsInInteractMount())
            {
                AnimLogic.PlaySubAnimation("Mount", "Ride_Stand", 0.2f, AnimationLogic.SUBANIMPLAYTYPE.TYPE_CROSSFADE);
                m_nLastMountAnimId = ((int)OBJ_ANIMSTATE.STATE_STAND);
                return;
            }

            Tab_Animation AnimationData = TableManager.GetAnimationByID(nAnimID, 0);
            if (AnimationData == null)
            {
                return;
            }

            Animation MountAnim = AnimLogic.GetSubAnimation("Mount");
            if (MountAnim == null)
            {
                return;
            }

            if (MountAnim.isPlaying)
            {
                // Starting at 9999 means a missing animation state counts as far from finished and
                // also blocks the new request.
                float tmpTime = 9999f;

                Tab_Animation oldAnimationData = TableManager.GetAnimationByID(m_nLastMountAnimId, 0);
                if (oldAnimationData != null && !oldAnimationData.IsCanBreak && AnimationLogic.CheckIsPlayingAnim(MountAnim, m_nLastMountAnimId))
                {
                    AnimationState animState = MountAnim[oldAnimationData.AinmName];
                    if (animState != null)
                    {
                        tmpTime = animState.length - animState.time;
                    }
                    if (tmpTime > 0.3f)
                    {
                        return;
                    }
                }
            }

            if (m_FirstRide == E_FirstRide_Flag.FRF_RIDE && AnimLogic != null)
            {
                AnimLogic.Play((int)OBJ_ANIMSTATE.STATE_RIDE);
                AnimLogic.PlaySubAnimation("Mount", "Ride_Ride", 0,
                    AnimationLogic.SUBANIMPLAYTYPE.TYPE_PLAY);
                AnimLogic.PlaySubAnimationQueued("Mount", "Ride_Stand");
                m_FirstRide = E_FirstRide_Flag.FRF_NONE;
                m_nLastMountAnimId = ((int)OBJ_ANIMSTATE.STATE_RIDE);
            }
            else if (m_FirstRide == E_FirstRide_Flag.FRF_CREATE && AnimLogic != null)
            {
                AnimLogic.Play((int)OBJ_ANIMSTATE.STATE_STAND);
                AnimLogic.PlaySubAnimation("Mount", "Ride_Stand", 0,
                    AnimationLogic.SUBANIMPLAYTYPE.TYPE_PLAY);
                m_FirstRide = E_FirstRide_Flag.FRF_NONE;
                m_nLastMountAnimId = ((int)OBJ_ANIMSTATE.STATE_STAND);
            }
            else
            {
                if (AnimLogic != null)
                {
                    AnimLogic.PlaySubAnimation("Mount", AnimationData.AinmName, 0.2f,
                        AnimationLogic.SUBANIMPLAYTYPE.TYPE_CROSSFADE);
                    m_nLastMountAnimId = nAnimID;
                    if (AnimationData.AinmName.Equals("Ride_Idle"))
                    {
                        if (IsMoving)
                        {
                            AnimLogic.PlaySubAnimationQueued("Mount", "Ride_Fly");
                        }
                        else
                        {
                            AnimLogic.PlaySubAnimationQueued("Mount", "Ride_Stand");
                        }
                    }
                }
            }
        }

        #region 绑定相关

        /// <summary>
        /// Called with the object bound to this one. Its nav agent is disabled so the binding moves
        /// it, and a bound player is dismounted in air wedding scenes. The main player's mount
        /// button is reset, this object's animation state returns to normal, and a bound player's
        /// name board is lifted to the guest seat height.
        /// </summary>
        public override void OnBindOpt(Obj_Char obj)
        {
            if (null == obj)
            {
                return;
            }

            //被绑定后，禁掉navmeshagent
            if (null != obj && null != obj.NavAgent)
            {
                obj.NavAgent.enabled = false;
            }

            if (obj.IsPlayer() && null != GameManager.CurActiveScene)
            {
                if (GameManager.CurActiveScene.IsAirWeddingScene())
                {
                    Obj_Player objPlayer = obj as Obj_Player;
                    if (objPlayer != null)
                    {
                        objPlayer.UnMount();
                    }
                }
            }
			
            if (obj == ObjManager.MainPlayer)
            {
                if (SkillBarController.Instance() != null)
                {
                    SkillBarController.Instance().ResetMountButton();
                }
            }

            CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;

            if (obj.IsPlayer())
            {
				Obj_Player player = (Obj_Player)obj;
				player.FixedBeginMMountNameboard();
            }
        }

        /// <summary>
        /// Reparents to the scene's character root. Unless still interacting, the object snaps to
        /// the navmesh land point nearest the given position and returns to the normal animation
        /// state. Flying is cleared and the nav agent is re-enabled. In air wedding scenes mount 43
        /// is ridden, and the name board's mount offset returns to 0.
        /// </summary>
        public override void OnUnBindOpt(Vector3 parentPos)
        {
            if (GameManager.CurActiveScene != null)
            {
                ObjTransform.parent = GameManager.CurActiveScene.CharRoot;
            }
            parentPos = ActiveSceneLogic.GetNavMeshNearlyLandPos(parentPos);

            if (!IsInteracting())
            {
                ObjTransform.position = parentPos;
            }

            IsFly = false;
            if (NavAgent != null)
            {
                InitFlyPos(Vector3.zero);
                NavAgent.enabled = true;
            }

            if (!IsInteracting())
            {
                CurObjAnimState = OBJ_ANIMSTATE.STATE_NORMOR;
            }

            //脱离交互关系的情况一般都要切换成角色状态
            if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsAirWeddingScene())
            {
                RideMount(43);
            }

            if (this == ObjManager.MainPlayer)
            {
                if (SkillBarController.Instance() != null)
                {
                    SkillBarController.Instance().ResetMountButton();
                }
            }

            FixedEndMMountNameboard();
        }

        /* IsGuest() */
        public void FixedBeginMMountNameboard()
        {
            // A guest seat is valid only when index + 1 < MemberCount, the host taking the first
            // place. With MemberCount 3, guest indexes 0 and 1 fit and index 2 does not. A valid
            // seat sets the name board to that guest's name height from the host mount's row.
            if (!IsBindGuest())
            {
                return;
            }

            Obj_Char parent = ObjManager.FindObjCharInScene(BindParent);
            if (null == parent)
            {
                return;
            }
            if (parent.ObjType != OBJ_TYPE.OBJ_PLAYER && parent.ObjType != OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                return;
            }

            Obj_Player objPlayerParent = parent as Obj_Player;
            int nOwnerMountId = objPlayerParent.MountID;
            if (nOwnerMountId <= 0)
            {
                return;
            }

            int nGuestIndex = objPlayerParent.GetBindChildIndex(ServerID);
            if (nGuestIndex == -1)
            {
                return;
            }

            //判断绑定数据
            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nOwnerMountId, 0);
            if (null == mountBase)
            {
                return;
            }

            if (nGuestIndex + 1 >= mountBase.MemberCount)
            {
                return;
            }

            int nOwnerMountModelId = mountBase.ModelID;
            Tab_CharMount charMount = TableManager.GetCharMountByID(nOwnerMountModelId, 0);
            if (null == charMount)
            {
                return;
            }
            float fHeight = charMount.GetGuestNameHeightbyIndex(nGuestIndex);

            if (HeadInfo != null)
            {
                NameBoard nameboard = HeadInfo.GetComponent<NameBoard>();
                if (nameboard != null)
                {
                    nameboard.SetHeightRefix(NameBoardRefixType.Mount, fHeight);
                }
            }
        }

        /// <summary>
        /// Clears only the Mount offset on the name board, as the counterpart of
        /// FixedBeginMMountNameboard.
        /// </summary>
        void FixedEndMMountNameboard()
        {
            if (HeadInfo != null)
            {
                NameBoard nameboard = HeadInfo.GetComponent<NameBoard>();
                if (nameboard != null)
                {
                    nameboard.SetHeightRefix(NameBoardRefixType.Mount, 0);
                }
            }
        }

        /// <summary>
        /// Runs each LateUpdate for a bound guest that is not interacting. The guest first copies
        /// the host's position and rotation, so it follows even when no seat resolves. With a
        /// mounted host and a valid seat, it moves to the bind point on the host's mount model.
        /// Interaction mounts choose the point by visible sex, and other mounts choose the seat's
        /// point by the real SexType.
        /// </summary>
        private void UpdateMMount()
        {
            if (!IsBindGuest() || IsInteracting())
            {
                return;
            }

            //位置状态匹配	
            Obj_Char parent = ObjManager.FindObjCharInScene(BindParent);
            if (null == parent)
            {
                return;
            }
            if (parent.ObjType != OBJ_TYPE.OBJ_PLAYER && parent.ObjType != OBJ_TYPE.OBJ_MAIN_PLAYER)
            {
                return;
            }

            Obj_Player objPlayerParent = parent as Obj_Player;
            ObjTransform.position = objPlayerParent.ObjTransform.position;
            ObjTransform.rotation = objPlayerParent.ObjTransform.rotation;


            int nOwnerMountId = objPlayerParent.MountID;
            if (nOwnerMountId <= 0)
            {
                return;
            }

            int nGuestIndex = objPlayerParent.GetBindChildIndex(ServerID);
            if (nGuestIndex == -1)
            {
                return;
            }

            //判断绑定数据
            Tab_MountBase mountBase = TableManager.GetMountBaseByID(nOwnerMountId, 0);
            if (null == mountBase)
            {
                return;
            }

            if (nGuestIndex + 1 >= mountBase.MemberCount)
            {
                return;
            }

            int nOwnerMountModelId = mountBase.ModelID;
            Tab_CharMount charMount = TableManager.GetCharMountByID(nOwnerMountModelId, 0);
            if (null == charMount)
            {
                return;
            }

            string szBindPoint = string.Empty;
            if (charMount.IsInteractMount == 1)
            {
                if (GetVisualSex() == 0)
                {
                    szBindPoint = charMount.BindPointM;
                }
                else if (GetVisualSex() == 1)
                {
                    szBindPoint = charMount.BindPointW;
                }

            }
            else
            {
                if (SexType == 0)
                {
                    szBindPoint = charMount.GetBPMbyIndex(nGuestIndex);
                }
                else if (SexType == 1)
                {
                    szBindPoint = charMount.GetBPWbyIndex(nGuestIndex);
                }

            }

            if (string.IsNullOrEmpty(szBindPoint))
            {
                return;
            }
			
			Avatar avatar = objPlayerParent.CharAvatar;
            GameObject mount = avatar.GetAvatarModel("Mount");
            if (mount == null)
            {
                return;
            }
			
			Transform trans = mount.transform.FindChild(szBindPoint);
            if (trans == null)
            {
                return;
            }
			
			GameObject model = avatar.GetAvatarModel("Model");
            if (null == model)
            {
                return;
            }
			
			// The rotation combines the bind point's orientation with the host model's local
			// rotation, so the guest faces the way the host's body does on the mount.
			ObjTransform.position = trans.position;
            ObjTransform.rotation = trans.rotation * model.transform.localRotation;

            // On an interaction mount the hug-stand pair is synced to the host mount's Ride_Stand
            // time, so rider and guest animate in step. The hug stand is started first if it is
            // not yet playing. Other mounts play the seat's stand animation from the CharMount
            // row.
            if (AnimLogic != null)
            {
                if (charMount.IsInteractMount == 1)
                {
                    if (AnimationLogic.CheckIsPlayingAnim(AnimLogic.Animation, (int)OBJ_ANIMSTATE.STATE_HUGSTAND))
                    {
                        AnimationLogic parentAnimLogic = objPlayerParent.AnimLogic;
                        if (null != parentAnimLogic)
                        {
                            float fAnimStateTime = parentAnimLogic.GetCurAnimStateTime("Mount", "Ride_Stand");
                            AnimLogic.SetCurAnimStateTime("Be_Hug_Stand_FB", fAnimStateTime);
                            parentAnimLogic.SetCurAnimStateTime("Hug_Stand_FB", fAnimStateTime);
                        }
                    }
                    else
                    {
                        AnimLogic.Play((int)OBJ_ANIMSTATE.STATE_HUGSTAND);
                    }
                }
                else
                {
                    AnimLogic.Play(charMount.GetRStandbyIndex(nGuestIndex));
                }
            }
        }
        #endregion
        #endregion
    }
}
