/*
 * Runs one effect instance from start to finish. Play loads the effect's table row, stores the
 * owning EffectLogic and stop callback, snaps to the bind point and activates the object, starting
 * at once or after Delay. Update keeps the pose by follow mode, starts the effect when the delay
 * passes and calls Stop once delay plus Duration has elapsed since Play. Stop ends the particles
 * through RemoveParticle, which hides or destroys the object and tells EffectLogic, then runs the
 * callback, restores a hit-tinted owner and stops the sound. Play must precede Update, whose pose
 * code reads the table row.
 */
using UnityEngine;
using System.Collections;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

public class EffectController : MonoBehaviour {
    /// <summary>
    /// Follow modes, compared as ints 0 to 4 against FellowOwnerType; the default -1 matches none
    /// of them, so no pose is written while playing.
    /// </summary>
    enum FELLOWTYPE
    {
        NOFELLOWOWNER,
        FELLOWOWNER,//跟随obj
        FELLOWONLYPOS,//只有位置
        FELLOWONLYROT,///只有旋转
        FELLOWBINDPOINT,//跟随与obj上的特定的骨骼点
    }
    
    float m_fDuration;    // 在指定的持续时间停止 （是思路2条粒子）
    bool  m_bOnlyDeactivate; // 播放完毕不销毁文件
    int   m_nEffectID;        // 特效ID
    float m_fDelay;          // 延时 （第三条 延迟燃烧时间）

    /// <summary>
    /// Countdowns Update recomputes each frame from elapsed time; RemoveParticle zeroes both, which
    /// ends the countdown for this run.
    /// </summary>
    float m_fRemainduration;
    float m_fRemaindelay;
    int m_nFellowOwnerType = -1;

    /// <summary>
    /// Pose recorded in DoPlay, or at the first bind point found, and reapplied each frame by the
    /// modes that don't follow position or rotation.
    /// </summary>
    Vector3 m_StartFXPos = new Vector3(0,0,0);
    Quaternion m_StartRotation = new Quaternion();
    Vector3 m_LastParentPos = new Vector3(0, 0, 0);

    GameObject m_EffectGameObj = null;
    Obj m_OwnerObj = null;
    EffectLogic.EFFECTTYPE m_EffectType;

    /// <summary>
    /// Set in Play; bind point lookups, the owner object and the deactivate or destroy notices all
    /// go through it.
    /// </summary>
    EffectLogic m_curEffectHandle = null;
    EffectLogic.EffectStopDelegate m_delEffectStop = null;
    System.Object m_delEffectStopParam;
    float m_fStartPlayTime;

    Transform m_Transform = null;

    Tab_Effect m_curEffectTabInfo;
    /// <summary>
    /// True only between DoPlay and Stop; gates the per-frame pose updates.
    /// </summary>
    bool m_bIsPlaying = false;

    /// <summary>
    /// Set once a bind point is found, so the start pose is taken from it only one time.
    /// </summary>
    bool m_bFindPoint = false;

    public float Duration
    {
        get { return m_fDuration; }
        set { m_fDuration = value; }
    }

    public bool OnlyDeactivate
    {
        get { return m_bOnlyDeactivate; }
        set { m_bOnlyDeactivate = value; }
    }

    public int EffectID
    {
        get { return m_nEffectID; }
        set { m_nEffectID = value; }
    }

    public float Delay
    {
        get { return m_fDelay; }
        set { m_fDelay = value; }
    }

    public float Remainduration
    {
        get { return m_fRemainduration; }
        set { m_fRemainduration = value; }
    }

    public float Remaindelay
    {
        get { return m_fRemaindelay; }
    }

    public int FellowOwnerType
    {
        get { return m_nFellowOwnerType; }
        set { this.m_nFellowOwnerType = value; }
    }

    public GameObject EffectGameObj
    {
        get { return m_EffectGameObj; }
        set { m_EffectGameObj = value; }
    }

    public Obj OwnerObj
    {
        get { return m_OwnerObj; }
        set { m_OwnerObj = value; }
    }

    public EffectLogic.EFFECTTYPE EffectType
    {
        get { return m_EffectType; }
        set { m_EffectType = value; }
    }

    /// <summary>
    /// Returns without activating anything if the handle is null or the effect ID has no table row.
    /// </summary>
    public void Play(EffectLogic curEffectHandle, EffectLogic.EffectStopDelegate _delEffectStop, System.Object _delEffectParam)
    {
        if (null == curEffectHandle)
            return;

        if (null == gameObject.transform) return;

        m_curEffectTabInfo = TableManager.GetEffectByID(EffectID, 0);

        if (m_curEffectTabInfo == null)
        { 
            return;
        }

        // Both countdowns are rearmed from the configured values.
        m_fRemainduration = m_fDuration;

        m_fRemaindelay = m_fDelay;

        m_curEffectHandle = curEffectHandle;
        m_delEffectStop = _delEffectStop;
        m_delEffectStopParam = _delEffectParam;

        m_Transform = gameObject.transform;

        // Placed at the bind point before activation, so the object doesn't appear at its previous
        // spot.
        UpdatePosition(false);
        UpdateRotation();

        m_LastParentPos = new Vector3(0, 0, 0);

        // Stays false during a delay so Update leaves the pose alone until DoPlay.
        m_bIsPlaying = false;

        gameObject.SetActive(true);
        m_fStartPlayTime = Time.time;

        // With no delay the effect starts within this call; otherwise Update starts it later.
        if (m_fRemaindelay <= 0)
        {
            DoPlay();
        }
    }

    public void Stop()
    {
        // Cleared first so Update stops moving the object.
        m_bIsPlaying = false;

        // StopCoroutine with a string only halts a CheckIfAlive that was started through
        // StartCoroutine with the same name.
        StopCoroutine("CheckIfAlive");
        RemoveParticle();

        //删除特定特效，设置一下
        if (m_delEffectStop != null)
            m_delEffectStop(m_EffectGameObj, m_delEffectStopParam);

        //如果是被攻击者特效，合法的话，需要恢复原有的自发光颜色
        if (EffectType == EffectLogic.EFFECTTYPE.EFFECTTYPE_HITREDCOLORCHANGE)
        {
            // Undoes the emission color DoPlay set on the owner; skipped on DEVICE_PORT, where
            // DoPlay also skips setting it.
            Obj_Char ownerChar = m_OwnerObj as Obj_Char;
            if(ownerChar != null && Display.DeviceClassify != EnumDevicesClassify.DEVICE_PORT)
                ownerChar.SetMaterialEmissionInitColor();
        }

        //效果
        //播放特定的音效
        Tab_Effect TableEffectTemp = TableManager.GetEffectByID(EffectID, 0);
        // Stops the sound DoPlay started for the same table row; a SoundID of -1 or less means
        // none.
        if (TableEffectTemp != null && TableEffectTemp.SoundID > -1)
        {
            GameManager.SoundManager.StopSoundEffect(TableEffectTemp.SoundID);
        }
    }

    /// <summary>
    /// Does nothing when no effect object was assigned.
    /// </summary>
    void DoPlay()
    {
        if (null == m_EffectGameObj) return;

        m_EffectGameObj.SetActive(true);

        //播放过程中，时刻更新特效位置点
        m_bIsPlaying = true;

        //目前特效都放在我们的根点下面了，如果上面套着的预设有脚本无
        // 法看到特效，暂时把失真的独立出来显示
        Transform tempHiObj = m_EffectGameObj.transform.FindChild("HiRoot");
        // The "HiRoot" child stays hidden while Display.bOpenDistortion is off.
        if (null != tempHiObj && !Display.bOpenDistortion)
        {
            tempHiObj.gameObject.SetActive(false);
        }

        //记住现在的位置
        m_StartFXPos = m_Transform.position;
        // Captured here, after Play positioned the object, for the modes that hold a fixed pose.
        m_StartRotation = m_Transform.rotation;

        if (EffectType == EffectLogic.EFFECTTYPE.EFFECTTYPE_HITREDCOLORCHANGE)
        {
            Obj_Char ownerChar = m_OwnerObj as Obj_Char;
            if (ownerChar != null && Display.DeviceClassify != EnumDevicesClassify.DEVICE_PORT)
                ownerChar.SetMaterialEmissionColor(GlobeVar.HITREDEMISSIONCOLOR);
        }

        //效果
        //播放特定的音效
        Tab_Effect TableEffectTemp = TableManager.GetEffectByID(EffectID, 0);
        // The sound plays at the owner's position for that owner's type when the handle knows its
        // owner, otherwise through the shared sound manager.
        if (TableEffectTemp != null && TableEffectTemp.SoundID > -1)
        {
            if (m_curEffectHandle != null && m_curEffectHandle.EffectOwnerObj != null)
            {
                SoundManager.PlaySoundAtPosForOther(m_curEffectHandle.EffectOwnerObj.ObjType, TableEffectTemp.SoundID, m_curEffectHandle.EffectOwnerObj.Position);
            }
            else
            {
                GameManager.SoundManager.PlaySoundEffect(TableEffectTemp.SoundID, 1.0f);
            }
        }
    }

    void Update()
    {
        if (m_bIsPlaying)
        {
            //如果特效绑在了角色身上，需要干掉一些奇怪的片位
            if (m_curEffectHandle != null && !m_bFindPoint)
            {
                // Runs until a bind point is found; that first hit replaces the start pose with
                // the bind point's pose.
                Transform bindPointTran = m_curEffectHandle.FindEffectBindPoint(m_curEffectTabInfo.ParentName);
                if (bindPointTran != null)
                {
                    m_bFindPoint = true;
                    m_StartFXPos = bindPointTran.position;
                    m_StartRotation = bindPointTran.rotation;
                }
            }

            if (FellowOwnerType == (int)FELLOWTYPE.NOFELLOWOWNER)
            {
                m_Transform.position = m_StartFXPos;
                m_Transform.rotation = m_StartRotation;
            }
            else if (FellowOwnerType == (int)FELLOWTYPE.FELLOWOWNER)
            {
                UpdatePosition(true);
                UpdateRotation();
            }
            else if (FellowOwnerType == (int)FELLOWTYPE.FELLOWONLYPOS)
            {
                m_Transform.rotation = m_StartRotation;
                UpdatePosition(true);
            }
            else if (FellowOwnerType == (int)FELLOWTYPE.FELLOWONLYROT)
            {
                m_Transform.position = m_StartFXPos;
                UpdateRotation();
            }
            else if (FellowOwnerType == (int)FELLOWTYPE.FELLOWBINDPOINT)
            {
                // FELLOWBINDPOINT gets the same updates as FELLOWOWNER here; they differ only in
                // UpdatePosition's mount correction, which covers FELLOWOWNER and FELLOWONLYPOS.
                UpdatePosition(true);
                UpdateRotation();
            }
        }

        // With Delay 0.5 and Duration 2, DoPlay runs on the first frame where elapsed time reaches
        // 0.5, and Stop once 0.5 + 2 - elapsed is 0 or less, at 2.5 seconds.
        float fPlayTime = Time.time - m_fStartPlayTime;

        // Returns while delayed, so the duration check waits until the effect has started.
        if (m_fRemaindelay > 0)
        {
            m_fRemaindelay = m_fDelay - fPlayTime;
            if (m_fRemaindelay <= 0)
            {
                DoPlay();
            }
            return;
        }

        // A Duration of 0 or less leaves this at 0 from Play, so the timer never ends the effect.
        if (m_fRemainduration > 0)
        {
            m_fRemainduration = m_fDelay + m_fDuration - fPlayTime;
            if (m_fRemainduration <= 0)
            {
                Stop();
            }
        }
    }

    #region 更新偏移量
    /// <summary>
    /// Moves to the bind point named by the table's ParentName, then applies the mount or head
    /// corrections; needs the table row set by Play.
    /// </summary>
    void UpdatePosition(bool bCheckParentMove)
    {
        if (m_curEffectHandle != null)
        {
            Transform bindPointTran = m_curEffectHandle.FindEffectBindPoint(m_curEffectTabInfo.ParentName);

            if (bindPointTran != null)
            {
                m_Transform.position = bindPointTran.position;

                // The mount correction applies only to "EffectPoint" effects whose table
                // EffectType isn't 2, and only in FELLOWOWNER or FELLOWONLYPOS.
                if (m_curEffectTabInfo.ParentName == "EffectPoint" &&
                       m_curEffectTabInfo.EffectType != 2)
                {
                    // 马的特效位置修正
                    if (FellowOwnerType == (int)FELLOWTYPE.FELLOWOWNER ||
                        FellowOwnerType == (int)FELLOWTYPE.FELLOWONLYPOS)
                    {
                        // 骑在马上的目标特效位置修正
                        if (m_curEffectHandle.EffectOwnerObj != null &&
                            m_curEffectHandle.EffectOwnerObj.IsPlayer())
                        {
                            Obj_Player playerTmp = m_curEffectHandle.EffectOwnerObj as Obj_Player;
                            if (playerTmp != null && (playerTmp.MountID != -1))
                            {
                                  // 因为 EffectPoint 的父节点是 Player，而 Player 的位置默认不高于 0
                                  // 因此需要 Y 坐标的修正
                                  float fMountPosY = playerTmp.GetCurMountNameBoardHeight();
                                  m_Transform.position = new Vector3(m_Transform.position.x,
                                                                     m_Transform.position.y + fMountPosY,
                                                                     m_Transform.position.z);
                                  // 坐骑魅影的特效挂点
                                  Avatar playerAvatarTmp = playerTmp.CharAvatar;
                                  // 获取坐骑的资源
                                  GameObject mountModelObj = playerAvatarTmp.GetAvatarModel("Mount");
                                  // When the mount model exists and its table row has an empty
                                  // TalismanName, a bind point chosen by visual sex (0 uses
                                  // BindPointM, 1 uses BindPointW) replaces the raised position
                                  // outright; an empty or unfound point keeps the raised one.
                                  if (null != mountModelObj)
                                  {
                                      // 获取坐骑的配表
                                      Tab_CharMount mountTableTmp = TableManager.GetCharMountByID(playerTmp.GetPlayerCurAvatarModelId("Mount"), 0);
                                      // 有的魂武幻化的魅影就是一个特效，因此这里再处理一下
                                      if (null != mountTableTmp && string.IsNullOrEmpty(mountTableTmp.TalismanName))
                                      {
                                          // 获取有可能指定的特效拴点
                                          string strLinkPointTemp = string.Empty;
                                          if (playerTmp.GetVisualSex() == 0)
                                          {
                                              strLinkPointTemp = mountTableTmp.BindPointM;
                                          }
                                          else if (playerTmp.GetVisualSex() == 1)
                                          {
                                              strLinkPointTemp = mountTableTmp.BindPointW;
                                          }

                                          // 表格没有配置有效数据时不修正
                                          if (!string.IsNullOrEmpty(strLinkPointTemp))
                                          {
                                              Transform linkTargetTmp = mountModelObj.transform.FindChild(strLinkPointTemp);
                                              if (linkTargetTmp != null)
                                              {
                                                // 修正后的目标位置
                                                Vector3 fPosTmp = linkTargetTmp.position;
                                                m_Transform.position = fPosTmp;
                                              }
                                          }
                                      }
                                  }
                            }
                        }
                    }
                }
            }

            // 头顶特效的绑点
            if (m_curEffectTabInfo.ParentName == "HeadPoint" && m_curEffectHandle.EffectOwnerObj != null)
            {
                // Head effects sit at the owner position plus the nameboard offset plus
                // GetHeadOffPos, minus 0.4 for players or 0.2 for others: a player with a title
                // ends 1.2 - 0.4 = 0.8 above the nameboard-corrected point.
                Obj_Char ownerChar = m_curEffectHandle.EffectOwnerObj as Obj_Char;
                if (ownerChar != null && ownerChar.HeadInfoTran != null && ownerChar.HeadNameborad != null)
                {
                    m_Transform.position = ownerChar.ObjTransform.position;
                    m_Transform.position += new Vector3(0,ownerChar.HeadNameborad.GetFinalPosRefix(),0);
                   
                    m_Transform.position += GetHeadOffPos(ownerChar);
                    if (ownerChar.IsPlayer())
                    {
                        m_Transform.position += new Vector3(0, -0.4f, 0);
                    }
                    else 
                    {
                        m_Transform.position += new Vector3(0, -0.2f, 0);
                    }

                    //将特效的偏角归0
                    m_Transform.localRotation = Quaternion.Euler(Vector3.zero);
                }
            }
        }
    }

    //头顶特效的偏移高度，没一个名字的时候特效会盖住头顶NPC图标
    public Vector3 GetHeadOffPos(Obj_Char _ownerChar)
    {
        // Players: 1.2 up with a non-empty title after symbols are stripped, else 0.7. NPCs: 2
        // when a named mission flag sprite or the combat sprite is shown, then 1.2 for a title,
        // else 0.7. Other kinds get 0.7; null, or a player or NPC without head-info logic, gets
        // zero.
        if (_ownerChar != null)
        {
            if (_ownerChar.IsPlayer())
            {
                Obj_Player playerChar = _ownerChar as Obj_Player;
                if (playerChar != null && playerChar.PlayerHeadInfoLogic != null)
                {
                    if(!string.IsNullOrEmpty(NGUIText.StripSymbols(playerChar.PlayerHeadInfoLogic.m_TitleLabel.text)))
                        return Vector3.up * 1.2f;
                    return Vector3.up * 0.7f;
                }
            }
            else if (_ownerChar.IsNpc())
            {
                Obj_NPC npcChar = _ownerChar as Obj_NPC;
                if (npcChar != null && npcChar.NpcHeadInfoLogic != null)
                {
                    //有新手标记就使用大名称下的偏移
                    if ((npcChar.NpcHeadInfoLogic.m_MisFlagSprite.gameObject.activeSelf && !string.IsNullOrEmpty(npcChar.NpcHeadInfoLogic.m_MisFlagSprite.spriteName))
                        || npcChar.NpcHeadInfoLogic.m_ShowCombatSprite.gameObject.activeSelf)
                        return Vector3.up * 2f;

                    if (!string.IsNullOrEmpty(NGUIText.StripSymbols(npcChar.NpcHeadInfoLogic.m_TitleLabel.text)))
                        return Vector3.up * 1.2f;
                    return Vector3.up * 0.7f;
                }
            }
            else
            {
                return Vector3.up * 0.7f;
            }
        }
        return Vector3.zero;
    }

    #endregion
#region 更新旋转

    /// <summary>
    /// Copies the bind point's rotation; head-point effects get their local rotation reset even
    /// without a bind point, matching UpdatePosition.
    /// </summary>
    void UpdateRotation()
    {
        if (m_curEffectHandle != null)
        {
            Transform bindPointTran = m_curEffectHandle.FindEffectBindPoint(m_curEffectTabInfo.ParentName);

            if (bindPointTran != null)
            {
                m_Transform.rotation = bindPointTran.rotation;
            }

            // 头顶特效的绑点
            if (m_curEffectTabInfo.ParentName == "HeadPoint" && m_curEffectHandle.EffectOwnerObj != null)
            {
                Obj_Char ownerChar = m_curEffectHandle.EffectOwnerObj as Obj_Char;
                if (ownerChar != null && ownerChar.HeadInfoTran != null)
                {
                    //将特效的偏角归0
                    m_Transform.localRotation = Quaternion.Euler(Vector3.zero);
                }
            }
        }
    }

#endregion

    /// <summary>
    /// Every 0.5 seconds checks this object's particle system, children included through
    /// IsAlive(true), and removes the effect once all particles are dead. Calls RemoveParticle
    /// directly, so Stop's callback, color restore and sound stop don't run on this path.
    /// </summary>
    IEnumerator CheckIfAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);

            if (null != GetComponent<ParticleSystem>() && !GetComponent<ParticleSystem>().IsAlive(true))
            {
                RemoveParticle();
            }
        }
    }

    /// <summary>
    /// Zeroing both countdowns keeps Update from calling Stop again for this run.
    /// </summary>
    void RemoveParticle()
    {
        m_fRemaindelay = 0;
        m_fRemainduration = 0;

        // With OnlyDeactivate, both objects are hidden and EffectLogic is told through
        // EffectDeactive; otherwise EffectLogic is told the EffectID and this object is destroyed
        // through AssetManager.
        if (m_bOnlyDeactivate)
        {
            if (null != m_EffectGameObj)
            {
                m_EffectGameObj.SetActive(false);
                gameObject.SetActive(false);
            }

            if (null != m_curEffectHandle)
            {
                m_curEffectHandle.EffectDeactive(this);
            }
        }
        else
        {
            if (null != m_curEffectHandle)
            {
                m_curEffectHandle.EffectDestroyed(EffectID);
            }

            AssetManager.DestroyObj(gameObject);
        }
    }
}
