/*
 * Drives a player's companion character on the client. Init stores the owner's GUID and object id,
 * starts an asynchronous head-info load and seeds two random countdowns. Update keeps the fellow
 * following a slot behind its owner. FixedUpdate runs the chat-bubble and sound timers, which act
 * only for the main player's own fellow when it is out of combat. The owner player is looked up by
 * object id and cached in m_OwnerPlayer, and movement, name colour, bubbles, sound and visibility
 * all read that cached owner.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Scene;
using Games.LogicObj;
using Games.Table;
// //////////////////////////////////////////////////////////////////////////////
//Brief : 玩家战斗伙伴对象
// //////////////////////////////////////////////////////////////////////////////
public class Obj_Fellow : Obj_Char
{
    /// <summary>
    /// Sets the object type at construction, before Init runs.
    /// </summary>
    public Obj_Fellow()
	{
		m_ObjType = OBJ_TYPE.OBJ_FELLOW;
	}

    /// <summary>
    /// Only Init assigns this. The cutscene check compares it against the main player's GUID.
    /// </summary>
    public ulong OwnerGuid
    {
        get
        {
            return m_OwnerGuid;
        }
    }

    public FellowHeadInfoLogic FellowHeadInfoLogic
    {
        get
        {
            return m_FellowHeadInfoLogic;
        }
        set
        {
            m_FellowHeadInfoLogic = value;
        }
    }

    //////////////////////////////////////////////////////////////////////////
    #region public member function
    // Use this for initialization
    public override bool Init(Obj_Init_Data initData)
    {
        // The result of base.Init is ignored, and this method always returns true.
        base.Init(initData);

        // With null initData the owner fields stay at their default of 0.
        if(initData != null)
        {
            m_OwnerGuid = initData.m_OwnerGuid;
            m_OwnerObjId = initData.m_OwnerObjId;
        }

        // The head info arrives later through OnLoadHeadInfo. Until then the head-info methods
        // below do nothing.
        InitHeadInfo();

        // Float Random.Range gives 20 to 40 seconds, so the first bubble and sound come only after
        // that much counted time.
        m_NextPaoPaoSeconds = UnityEngine.Random.Range(MinPaoPaoInterval, MaxPaoPaoInterval);
        m_NextSoundSeconds = UnityEngine.Random.Range(MinSoundInterval, MaxSoundInterval);

        return true;
    }

    public void Update()
    {
        base.Update();

        // Movement runs every frame. The bubble and sound timers run in FixedUpdate, where
        // Time.deltaTime is the fixed step.
        UpdateFellowMove();
    }

    public void FixedUpdate()
    {
        base.FixedUpdate();

        UpdateFellowPaoPao();

        UpdateFellowSound();
    }

    public bool IsOwnedByMainPlayer()
    {
        // This compares server object ids, not GUIDs.
        if (ObjManager.MainPlayer != null)
        {
            return m_OwnerObjId == ObjManager.MainPlayer.ServerID;
        }

        return false;
    }

    public Obj_Player GetOwnerPlayer()
    {
        // A negative owner id, or one equal to this fellow's own id, means it has no separate
        // owner. While the owner is not found, the lookup is retried on every call. Once found,
        // the reference stays cached.
        if (m_OwnerObjId < 0 || m_OwnerObjId == m_ServerID)
        {
            return null;
        }

        if (m_OwnerPlayer == null)
        {
            m_OwnerPlayer = ObjManager.FindObjCharInScene(m_OwnerObjId) as Obj_Player;
        }

        return m_OwnerPlayer;
    }

    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region  血条

    private void InitHeadInfo()
    {
        // OnLoadHeadInfo is the completion callback for this load.
        AssetManager.LoadHeadInfoPrefab(UIInfo.FellowHeadInfo, gameObject, "FellowHeadInfo", OnLoadHeadInfo);
    }

    private void OnLoadHeadInfo(GameObject resHeadInfo)
    {
        // A failed load leaves m_HeadInfo and the logic reference unset, so SetNameBoardColor and
        // Show/HideHeadInfo stay no-ops.
        if (resHeadInfo == null)
        {
            return;
        }

        m_HeadInfo = resHeadInfo;

        m_FellowHeadInfoLogic = m_HeadInfo.GetComponent<FellowHeadInfoLogic>();

        if (m_FellowHeadInfoLogic != null)
        {
            // The name colour comes from GetNameBoardColor, so it follows the owner's colour.
            m_FellowHeadInfoLogic.Init(RoleName, Samsara);
            m_FellowHeadInfoLogic.UpdateRoleNameColor(GetNameBoardColor());
        }
        // 剧情模式下隐藏姓名板
        if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.CutsceneManager != null)
        {
            // The current cutscene row decides the name board. It is hidden if the row hides every
            // name board, hides other players while the owner is not the main player, or hides the
            // main player while the owner is the main player. Ownership is tested by GUID here.
            Tab_Cutscene cutsceneTableData = TableManager.GetCutsceneByID(GameManager.CurActiveScene.CutsceneManager.CurCutsceneId, 0);
            if (cutsceneTableData != null)
            {
                if (cutsceneTableData.HideNameBoard == 1
                    || (cutsceneTableData.HideOtherPlayer == 1
                    && ObjManager.MainPlayer != null
                    && m_OwnerGuid != ObjManager.MainPlayer.GUID)
                    || (cutsceneTableData.HideMainPlayer == 1
                    && ObjManager.MainPlayer != null
                    && m_OwnerGuid == ObjManager.MainPlayer.GUID))
                {
                    SetHeadinfoVisible(Obj_Char.ModelVisibleFlag.FLAG_CUTSCENE, false);
                }
            }
        }
    }

    public override void ShowHeadInfo()
    {
        if (null != m_HeadInfo)
        {
            m_HeadInfo.SetActive(true);
        }
    }

    public override void HideHeadInfo()
    {
        if (null != m_HeadInfo)
        {
            m_HeadInfo.SetActive(false);
        }
    }

    public override void SetNameBoardColor()
    {
        // Both the object and its script must be loaded before the colour can be applied.
        if (m_HeadInfo == null || m_FellowHeadInfoLogic == null)
        {
            return;
        }

        m_FellowHeadInfoLogic.UpdateRoleNameColor(GetNameBoardColor());
    }

    public override string GetNameBoardColor()
    {
        // The fellow takes its owner's name colour. Without a separate owner it falls back to
        // white.
        if (m_ServerID != m_OwnerObjId && GetOwnerPlayer() != null)
        {
            return GetOwnerPlayer().GetNameBoardColor();
        }

        return "[FFFFFF]";
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region 坐骑
    public override bool IsOnMount()
    {
        // Fellows never ride, so no mount animation replaces the normal one.
        return false;
    }

    public override int SwitchMountAnimId(int nAnimId)
    {
        return 0;
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region 移动
    public void UpdateFellowMove()
    {
        Obj_Player ownerPlayer = GetOwnerPlayer();
        if (null == ownerPlayer)
        {
            return;
        }

        SetMoveSpeedAsOwnerPlayer();

        // This is the target slot behind the owner.
        Vector3 fellowPos = GetFellowPos(ownerPlayer);

        // Despite the name, this holds the owner's own position. It is used for the overlap check
        // below.
        Vector3 oldFellowPos = ownerPlayer.Position;

        // At 6 or more units the fellow teleports instead of walking. The nav agent is removed
        // while the transform is set to terrain height at the slot's x and z, then rebuilt there.
        if (Vector3.Distance(Position, fellowPos) >= 6f)
        {
            if (NavAgent != null)
            {
                DestroyImmediate(NavAgent);
            }
            
            ObjTransform.position = ActiveSceneLogic.GetTerrainPosition(new Vector3(fellowPos.x, 0, fellowPos.z));

            if (NavAgent == null)
            {
                InitNavAgent();
            }
        }

        // 根据玩家是否在战斗中，采用不同的策略跟随玩家
        if (ownerPlayer.IsInCombat)
        {
            // In combat the fellow starts moving once it is 3 or more units from the slot, which
            // lets it lag behind during fights.
            if (Vector3.Distance(Position, fellowPos) >= 3f
                || (IsMoving && Vector3.Distance(Position, fellowPos) >= 4f))
            {
                MoveTo(fellowPos);
            }
        }
        else
        {
            // Out of combat it starts moving at 2 units and keeps moving until it is within 1
            // unit. For example, a fellow moving at 1.5 units gets another MoveTo, but an idle one
            // at 1.5 units stays put.
            if (Vector3.Distance(Position, fellowPos) >= 2f
                || (IsMoving && Vector3.Distance(Position, fellowPos) >= 1f))
            {
                MoveTo(fellowPos);
            }

            // If it is standing within 0.3 units of the owner's own position, it is sent back to
            // the slot so the two do not overlap.
            if (Vector3.Distance(Position, oldFellowPos) < 0.3)
            {
                MoveTo(fellowPos);
            }
        }
    }

    /// <summary>
    /// 设置移动速度为玩家的移动速度，当战未找到主人玩家对象时，使用自己的默认移动速度
    /// </summary>
    public void SetMoveSpeedAsOwnerPlayer()
    {
        // The speed is copied on every call. Without an owner, the fellow keeps its current
        // MoveSpeed.
        if(GetOwnerPlayer() != null)
        {
            MoveSpeed = GetOwnerPlayer().MoveSpeed;
            if(NavAgent != null)
            {
                NavAgent.speed = MoveSpeed;
            }
        }
    }

    private Vector3 GetFellowPos(Obj_Player ownerPlayer)
    {
        // Without an owner this returns the fellow's own position. The y value is always the
        // fellow's current height.
        Vector3 fellowPos = Position;

        if(ownerPlayer != null)
        {
            // An angle of 5π/4 at radius 1 gives a base offset of about (-0.707, -0.707).
            float angle = Mathf.PI * 5 / 4.0f;
            int radius = 1;
            Vector3 oldPos = ownerPlayer.Position;
            
            // The owner's facing is converted to the server direction convention and normalised,
            // then used as the rotation angle.
            float objAngel = Utils.DirClientToServer(ownerPlayer.Rotation);
            objAngel = Utils.NormaliseDirection(objAngel);
            fellowPos.x = (float)(radius * Math.Cos(angle));
            fellowPos.z = (float)(radius * Math.Sin(angle));

            // 坐标绕玩家旋转objAngel形成新的点

            float resultX = (float)(fellowPos.x * Math.Cos(objAngel) - fellowPos.z * Math.Sin(objAngel));
            // This is a standard 2D rotation of the offset. At objAngel 0 the slot stays at
            // (owner.x - 0.707, owner.z - 0.707).
            float resultZ = (float)(fellowPos.z * Math.Cos(objAngel) + fellowPos.x * Math.Sin(objAngel));
            fellowPos.x = resultX;
            fellowPos.z = resultZ;

            fellowPos.x += oldPos.x;
            fellowPos.z += oldPos.z;           
        }

        return fellowPos;
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region 冒泡
    public void UpdateFellowPaoPao()
    {
        // 只有在我拥有的伙伴时，才显示冒泡消息
        if (!IsOwnedByMainPlayer())
        {
            // 不是我拥有的伙伴，不做处理
            return;
        }
        // 冒泡开关关闭，不做处理
        if (!PlayerPreferenceData.ShowFellowPaoPao)
        {
            // While the preference is off, the countdown pauses rather than resets.
            return;
        }

        Obj_Player ownerPlayer = GetOwnerPlayer();
        if (null == ownerPlayer)
        {
            return;
        }

        if(ownerPlayer.IsInCombat)
        {
            // 重置下次冒泡时间
            m_NextPaoPaoSeconds = UnityEngine.Random.Range(MinPaoPaoInterval, MaxPaoPaoInterval);
            // Combat restarts the full 20–40 s wait, so a bubble needs that long out of combat
            // without a break.
            return;
        }


        // The timer is refilled with a positive value as soon as it drops below 0, so this check
        // passes from then on.
        if(m_NextPaoPaoSeconds >= 0)
        {
            m_NextPaoPaoSeconds -= Time.deltaTime;
            if(m_NextPaoPaoSeconds < 0)
            {
                // 重置下次冒泡时间
                m_NextPaoPaoSeconds = UnityEngine.Random.Range(MinPaoPaoInterval, MaxPaoPaoInterval);

                if (m_FellowHeadInfoLogic != null)
                {
                    m_FellowHeadInfoLogic.ShowPaoPao(GetPaoPaoContent());
                }
            }
        }
    }

    /// <summary>
    /// 根据伙伴角色表配置和冒泡表随机产生冒泡字符串
    /// </summary>
    /// <returns></returns>
    public string GetPaoPaoContent()
    {
        List<string> paoPaoDatas = new List<string>();
        int fellowPaoPaoType = GetPaoPaoType();

        // 获取符合条件的冒泡类型
        // 逐一识别冒泡表的每行第一条记录的类型，满足时加入列表
        foreach (var item in TableManager.GetFellowPaoPao())
        {
            // Types are matched as bit flags: any shared bit qualifies. For example, a fellow type
            // of 5 matches a group of type 4 but not one of type 2. Only the first row of each
            // group is tested.
            if ((fellowPaoPaoType & item.Value[0].PaoPaoType) != 0)
            {
                paoPaoDatas.Add(item.Value[0].PaoPao);
            }
        }

        if (paoPaoDatas.Count == 0)
        {
            // With no match the bubble text is empty, and that empty string is still passed to
            // ShowPaoPao.
            return string.Empty;
        }

        // Integer Random.Range excludes the upper bound, so the index always stays inside the
        // list.
        int resultIndex = UnityEngine.Random.Range(0, paoPaoDatas.Count);
        return paoPaoDatas[resultIndex];
    }

    public int GetPaoPaoType()
    {
        Tab_FellowAttr tab_FellowAttr = TableManager.GetFellowAttrByID(RoleBaseID, 0);
        if (tab_FellowAttr != null)
        {
            return tab_FellowAttr.PaoPaoType;
        }

        // A fellow with no table row gets type 0. That matches no group, which gives an empty
        // bubble.
        return 0;
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region 声音
    public void UpdateFellowSound()
    {
        // 只有在我拥有的伙伴时，才播放声音
        if (!IsOwnedByMainPlayer())
        {
            return;
        }

        Obj_Player ownerPlayer = GetOwnerPlayer();
        if (null == ownerPlayer)
        {
            return;
        }

        // Unlike bubbles, combat only pauses this timer and does not restart it. No preference
        // switch is checked here.
        if (ownerPlayer.IsInCombat)
        {
            return;
        }

        if (m_NextSoundSeconds >= 0)
        {
            m_NextSoundSeconds -= Time.deltaTime;
            if (m_NextSoundSeconds < 0)
            {
                // 重置下次播放声音时间
                m_NextSoundSeconds = UnityEngine.Random.Range(MinSoundInterval, MaxSoundInterval);

                Tab_FellowAttr tab_FellowAttr = TableManager.GetFellowAttrByID(RoleBaseID, 0);
                if (tab_FellowAttr != null)
                {
                    // The sound comes from the fellow's attribute row. Without a row, the timer
                    // still resets but nothing plays.
                    GameManager.SoundManager.PlaySoundEffect(tab_FellowAttr.SoundId);
                }
            }
        }
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region 显隐
    public void UpdateVisibleByOwner()
    {
        Obj_Player ownerPlayer = GetOwnerPlayer();
        // The fellow is hidden when its owner is in the hide list. It is shown in every other
        // case, including when no owner is found.
        if (null != ownerPlayer && ObjManager.IsPlayerInHideList(ownerPlayer))
        {
            SetModelVisible(ModelVisibleFlag.FLAG_SCENEHIDE, false);
        }
        else
        {
            SetModelVisible(ModelVisibleFlag.FLAG_SCENEHIDE, true);
        }
    }
    #endregion
    //////////////////////////////////////////////////////////////////////////
    #region data member

    private const float MinPaoPaoInterval = 20;// 冒泡消息最小时间间隔
    /// <summary>
    /// All four intervals are in seconds and feed float Random.Range.
    /// </summary>
    private const float MaxPaoPaoInterval = 40;// 冒泡消息最大时间间隔
    private const float MinSoundInterval = 20;// 声音播放最小时间间隔
    private const float MaxSoundInterval = 40;// 声音播放最大时间间隔

    ulong m_OwnerGuid;
    /// <summary>
    /// Owner lookup, main-player ownership and name colour all key on this server object id.
    /// </summary>
    int m_OwnerObjId;
    /// <summary>
    /// A lazily filled cache. GetOwnerPlayer assigns it and never clears it.
    /// </summary>
    Obj_Player m_OwnerPlayer;

    private FellowHeadInfoLogic m_FellowHeadInfoLogic;// 血条脚本
    /// <summary>
    /// Counts down only while the fellow is owned by the main player, bubbles are enabled and the
    /// owner is not in combat.
    /// </summary>
    private float m_NextPaoPaoSeconds;// 下次冒泡消息时间
    private float m_NextSoundSeconds;// 下次播放声音时间

    #endregion
}
