/*
 * Draws one mission entry in the tracking list and handles its clicks. InitUI resets the row, then
 * fills the name, trace text, type sprite, usable-item icon, completed animation, circle counter,
 * help button and copy-scene entry button from the mission tables and MissionManager state. Clicks
 * go through OnMisClick, which may ask for confirmation, to HandleMisItemClick. That method
 * chooses between the call-mission UI, ItemClick for using a mission item, or MissionManager's
 * generic click handling. A repeating timer keeps the copy-scene button in step with team
 * leadership, and CleanUp and OnDestroy cancel it.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Mission;
using Games.Table;
using Games.Item;

// 描述：任务列表物件脚本

public class MissionItem : MonoBehaviour
{
    private int m_nMisID;

    public UILabel m_NameLabel;
    public UILabel m_TraceLabel;

    public UISprite m_MisTypeSprite;
    public UISprite m_FailStateSprite;

    public UIAtlas m_MainUIAtlas;
    public UIAtlas m_MainResourceAtlas;

    public GameObject m_UsableItem;
    public UISprite m_UsableItemIcon;
    public GameObject m_EffectObject;

    public GameObject m_NomalBGSpirit;
    public GameObject m_CompletedEffect;
    /// <summary>
    /// Seconds between showing the completed background and starting the scale and alpha tweens on
    /// the completed text; UpdateCommpletedEffect reads this value.
    /// </summary>
    public float m_CompletedZiDelayTime = 0.5f;
    public UISpriteAnimation m_MoveLightAni;
    public TweenScale m_CompletedZiScale;
    public TweenAlpha m_CompletedZiAlpha;

    public UISprite m_ChooseSpirit;
    private bool m_bIsChooseState = false;
    /// <summary>
    /// Setting this also shows or hides the choose sprite to match.
    /// </summary>
    public bool IsChooseState
    {
        set
        {
            m_bIsChooseState = value;
            m_ChooseSpirit.gameObject.SetActive(m_bIsChooseState);
        }
        get { return m_bIsChooseState; }
    }

    public UILabel m_CircleLabel;


    public GameObject m_AidButton;                      // 求助按钮
    public GameObject m_EnterCSButton;                  // 进入副本按钮

    public int MisID
    {
        set { m_nMisID = value; }
        get { return m_nMisID; }
    }

    void OnDestroy()
    {
        // Stops the repeating copy-scene button check that InitUI started.
        CancelInvoke("Tick_CheckEnterCSButton");
    }

    private void CleanUp()
    {
        MisID = -1;
        m_NameLabel.text = string.Empty;
        m_TraceLabel.text = string.Empty;

        m_MisTypeSprite.spriteName = string.Empty;
        m_FailStateSprite.gameObject.SetActive(false);

        m_CircleLabel.text = string.Empty;

        m_UsableItem.SetActive(false);
        m_UsableItemIcon.spriteName = string.Empty;
        m_EffectObject.SetActive(false);

        IsChooseState = false;

        m_AidButton.SetActive(false);
        m_EnterCSButton.SetActive(false);
        // Cancelling here means each InitUI starts at most one repeating check, even when the row
        // is reused for another mission.
        CancelInvoke("Tick_CheckEnterCSButton");
    }

    public void InitUI(int nMisID)
    {
        // CleanUp clears the choose state, so it is saved here and put back after the row is
        // refilled.
        bool bIsChoose = IsChooseState;

        CleanUp();
        
        MisID = nMisID;
        Tab_MisDictionary uiItem = TableManager.GetMisDictionaryByID(MisID, 0);

        // With no dictionary row, the row stays blank with MisID set, and no buttons or timers are
        // started.
        if (null == uiItem)
        {
            return;
        }

        string strName = uiItem.Name;
        string strTrace = uiItem.TraceText;

        string strTypeColor = string.Empty;
        string strTypeSpriteName = string.Empty;
        string strNameColor = string.Empty;
        string strTraceColor = string.Empty;
        string strNameSuffix = string.Empty;

        // This call picks the type sprite and atlas and may set the trace color and the fail
        // sprite; it never sets the name suffix, so the suffix stays empty.
        ReadColorByMisID(MisID, ref strTypeColor, ref strTypeSpriteName, ref strNameColor, ref strTraceColor, ref strNameSuffix);

        m_NameLabel.text = string.Format(strName, strNameSuffix);
        // The trace color is used both as a prefix and as {0}, and mission parameter 0 fills {1}.
        // For example, a completed mission with the template "Kill {1}/5" and parameter 3 shows
        // the completed color tag followed by "Kill 3/5".
        m_TraceLabel.text = strTraceColor + string.Format(strTrace, strTraceColor, MissionManager.GetMisParam(MisID, 0));

        m_MisTypeSprite.spriteName = strTypeSpriteName;

        if (uiItem.UsableItemID > -1)
        {
            Tab_CommonItem itemData = TableManager.GetCommonItemByID(uiItem.UsableItemID, 0);
            if (null != itemData)
            {
                m_UsableItem.SetActive(true);
                Item.SetIcon(m_UsableItemIcon, itemData.Atlas, itemData.Icon);
                // The item effect is shown for every state except completed.
                m_EffectObject.SetActive(MISSTATE.MISSTATE_COMPLETED == MissionManager.GetMisState(nMisID) ? false : true);
            }
        }

        UpdateCommpletedEffect(nMisID);

        // 设置回归活动选中状态。
        IsChooseState = bIsChoose;

        if (MissionManager.GetMisType(nMisID) == MISTYPE.MISTYPE_GUILD)
        {
            // The counter rises as the guild circle id falls: id 20 gives "1/20", and id 1 gives
            // "20/20".
            m_CircleLabel.text = (20 - MissionManager.GetGuildCircleID() + 1).ToString() + "/" + 20;
        }
        else if (MissionManager.GetMisType(nMisID) == MISTYPE.MISTYPE_CIRCLE)
        {
            int sceneId = MissionManager.GetSceneCircleSceneID();
            // With no circle scene, both values fall back to 20, which shows "1/20". Otherwise a
            // scene with max 10 and current id 7 shows "4/10".
            int maxCricleId = (sceneId <= 0 ? 20 : MissionManager.GetSceneMaxCircleID(sceneId));
            int circleId = (sceneId <= 0 ? 20 : MissionManager.GetSceneCircleID(sceneId));
            m_CircleLabel.text = (maxCricleId - circleId + 1).ToString() + "/" + maxCricleId;
        }
        else if (nMisID == PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_MISSIONID))
        {
            int nCircleCount = PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);
            // The shown round is the play count plus one, capped at 999; a count of 5 shows
            // "6/20".
            int finalCircleCount = Mathf.Min(nCircleCount + 1, 999);

            m_CircleLabel.text = string.Format("{0}/{1}", finalCircleCount, 20);
        }

        // This is a separate if, so for an activity mission it overwrites any label set by the
        // branches above.
        if (MissionManager.GetMisType(nMisID) == MISTYPE.MISTYPE_ACTIVITY)
        {
            m_CircleLabel.text = (GlobeVar._GameConfig.m_nActivityMaxCircleNum - MissionManager.GetActivityCircleID() + 1).ToString() + "/" + GlobeVar._GameConfig.m_nActivityMaxCircleNum;
        }


        Tab_MisBase misBase = TableManager.GetMisBaseByID(MisID, 0);
        // The help button needs all three conditions: the base row allows help, the logic type is
        // collect-item or kill-monster, and the mission is accepted.
        if (misBase != null && misBase.IsCanAskHelp == 1)
        {
            MISLOGICTYPE eMisLogicType = (MISLOGICTYPE)misBase.LogicType;
            if (MISLOGICTYPE.MISLOGICTYPE_COLLECTITEM == eMisLogicType || MISLOGICTYPE.MISLOGICTYPE_KILLMONSTER == eMisLogicType)
            {
                if (MissionManager.GetMisState(MisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    m_AidButton.SetActive(true);
                }
            }
        }

        if (IsEnterCheck_EnterCSButton())
        {
            // The check runs at once and then every three seconds until CleanUp or OnDestroy
            // cancels it.
            InvokeRepeating("Tick_CheckEnterCSButton", 0.0f, 3.0f);
        }
    }

    public void OnMisClick()
    {
        // Confirmation is asked only for the mission whose id is stored in common data, only once
        // its play count has reached 20, and only while the active scene exists and is not a copy
        // scene; every other click acts at once.
        if (MisID == PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_MISSIONID) && PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT) >= 20 && GameManager.CurActiveScene != null && (!GameManager.CurActiveScene.IsCopyScene()))
        {
            // Message 7774 is used while master points are enabled and the count is below 20 plus
            // the configured extra times; otherwise message 4718 is used. In both cases OK runs
            // HandleMisItemClick, and cancel has no handler.
            if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT) < 20+GlobeVar._GameConfig.m_nMasterPointYaoShouTimes)
            {
                MessageBoxController.OpenOKCancelBox(7774, -1, HandleMisItemClick, null);
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(4718, -1, HandleMisItemClick, null);
            }
         }
        else
        {
            HandleMisItemClick();
        }
    }

    private void HandleMisItemClick()
    {
        // 副本中. 取消所有内部逻辑.直接调用
        if (GameManager.CurActiveScene && !GameManager.CurActiveScene.IsCopyScene())
        {
            // Outside a copy scene, an accepted mission that has a special copy scene opens the
            // call-mission UI instead of the generic click.
            if (MissionManager.GetMisState(MisID) == MISSTATE.MISSTATE_ACCEPTED && -1 < MisConstVal.GetSpecialMisCopySceneID(MisID))
            {
                if (MissionTrack.Instance())
                {
                    MissionTrack.Instance().ShowCallMisUI(MisID);
                }

                return;
            }

            // Listed transformation missions are handled as an item use through ItemClick.
            if (IsTranformationMis())
            {
                ItemClick();
                return;
            }
        }

        // This is reached in a copy scene, when the active scene is missing, or when neither
        // special case applies.
        MissionManager.MisItemClickOpt(MisID);
    }

    private void ReadColorByMisID(int nMisID, ref string strTypeColor, ref string strTypeSpriteName, ref string strNameColor, ref string strTraceColor, ref string strNameSuffix)
    {
        // 获取任务类型。
        Tab_MisBase uiItem = TableManager.GetMisBaseByID(nMisID, 0);
        if (null == uiItem)
        {
            return;
        }

        // Each known type sets a sprite name and an atlas: activity missions use the resource
        // atlas, and the others use the main UI atlas. Unknown types leave the sprite name empty.
        MISTYPE misType = (MISTYPE)(uiItem.MisType);
        switch (misType)
        {
            case MISTYPE.MISTYPE_MAIN:
                strTypeColor = string.Empty;
                strTypeSpriteName = "zi_zhu";
                m_MisTypeSprite.atlas = m_MainUIAtlas;
                break;
            case MISTYPE.MISTYPE_BRANCH:
                strTypeColor = string.Empty;
                strTypeSpriteName = "54";
                m_MisTypeSprite.atlas = m_MainUIAtlas;
                break;
            case MISTYPE.MISTYPE_SURPRISE:
                strTypeColor = string.Empty;
                strTypeSpriteName = "69";
                m_MisTypeSprite.atlas = m_MainUIAtlas;
                break;
            case MISTYPE.MISTYPE_CIRCLE:
                strTypeColor = string.Empty;
                strTypeSpriteName = "zi_huan";
                m_MisTypeSprite.atlas = m_MainUIAtlas;
                break;
            case MISTYPE.MISTYPE_GUILD:
                strTypeColor = string.Empty;
                strTypeSpriteName = "71";
                m_MisTypeSprite.atlas = m_MainUIAtlas;
                break;
            case MISTYPE.MISTYPE_ACTIVITY:
                strTypeColor = string.Empty;
                strTypeSpriteName = "jierirenwu";
                m_MisTypeSprite.atlas = m_MainResourceAtlas;
                break;
            default:
                break;
        }

        // 判断任务状态
        MISSTATE misState = MissionManager.GetMisState(nMisID);
        // Completed missions get a trace color tag, and failed ones show the fail sprite; accepted
        // and other states change nothing.
        switch (misState)
        {
            case MISSTATE.MISSTATE_ACCEPTED:
                break;
            case MISSTATE.MISSTATE_COMPLETED:
                strTraceColor = "[91ff26]";
                break;
            case MISSTATE.MISSTATE_FAILED:
                m_FailStateSprite.gameObject.SetActive(true);
                break;
            default:
                break;
        }
    }

    public void ItemClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // Completed missions ignore clicks.
        if (MissionManager.GetMisState(MisID) == MISSTATE.MISSTATE_COMPLETED)
        {
            return;
        }

        Tab_MisDictionary uiItem = TableManager.GetMisDictionaryByID(MisID, 0);
        if (null == uiItem)
        {
            return;
        }

        if (uiItem.UsableItemID > -1)
        {
            Tab_CommonItem itemData = TableManager.GetCommonItemByID(uiItem.UsableItemID, 0);
            if (null == itemData)
            {
                return;
            }

            // Operation items other than the call subclass first check the distance to the target
            // NPC; other items are used directly.
            if (itemData.ClassID == (int)ItemDefine.CommonItemClass.COMMONITEM_CLASS_OPERATION && itemData.SubClassID != (int)ItemDefine.OperationSubClass.OPERATIONSUBCLASS_CALL)
            {
                int nCopySceneNpcId = -1;
                int nCopySceneNpcSceneId = -1;
                Vector2 pos = new Vector2();
                float flyHeight = -1;
                nCopySceneNpcSceneId = uiItem.TarNpcSceneID;
                pos.x = uiItem.TarNpcPosX;
                pos.y = uiItem.TarNpcPosZ;
                flyHeight = uiItem.TarNpcFlyHeight;
                // Multi-target missions swap in their first unfinished target before the distance
                // check.
                RefixMultiTarMis(MisID, ref nCopySceneNpcSceneId, ref pos, ref flyHeight);
                Vector2 tmpPos = new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z);
                // A negative scene or coordinate means there is no usable target, so the item is
                // used without moving.
                if (nCopySceneNpcSceneId > -1 && pos.x > -1 && pos.y > -1)
                {
                    // If the player is in another scene or more than 2 units away on the XZ plane,
                    // the generic click handler is used instead of the item; e.g. 3 units away in
                    // the same scene goes to MisItemClickOpt.
                    if (nCopySceneNpcSceneId != GameManager.RunningScene || 2.0f < Vector2.Distance(tmpPos, pos))
                    {
                        MissionManager.MisItemClickOpt(MisID);
                        return;
                    }
                }
            }
        }

        // Reached when there is no usable item, the item is not the checked kind, or the player is
        // already at the target.
        MissionManager.AutoUseMisItem(MisID);

    }

    /// <summary>
    /// Leaves the ref values unchanged unless the mission has a multi-target entry with at least
    /// one unfinished target.
    /// </summary>
    private void RefixMultiTarMis(int nMisID, ref int nSceneID, ref Vector2 tarPos, ref float tarFlyHeight)
    {
        // 特殊判断：玩剪刀石头布任务(一次性实物任务). 多目标
        if (MisConstVal.MultTarPos.ContainsKey(nMisID))
        {
            List<MisConstVal.ScenePos> arScenePos = MisConstVal.MultTarPos[nMisID];
            for (int i = 0; i < arScenePos.Count; i++)
            {
                // Parameter slot 0 is skipped: target i is checked against parameter i + 1, and a
                // value of 1 marks it done. With parameters 1 and 0 in slots 1 and 2, target index
                // 1 is chosen.
                int nFinishCountPlus = 1;
                if (MissionManager.GetMisParam(nMisID, i + nFinishCountPlus) != 1)
                {
                    MisConstVal.ScenePos scenePos = arScenePos[i];
                    tarPos = scenePos.m_vPos;
                    nSceneID = scenePos.m_nSceneID;
                    tarFlyHeight = scenePos.m_fFlyHeight;
                    return;
                }
            }
        }
    }

    private void UpdateCommpletedEffect(int nMisID)
    {
        MISSTATE eMisState = MissionManager.GetMisState(nMisID);
        // Completed missions hide the normal background, restart the moving light from its first
        // frame and schedule the text tweens after m_CompletedZiDelayTime. Other states hide all
        // the completed parts.
        if (MISSTATE.MISSTATE_COMPLETED == eMisState)
        {
            m_NomalBGSpirit.SetActive(false);
            m_CompletedEffect.SetActive(true);
            m_MoveLightAni.gameObject.SetActive(true);
            m_MoveLightAni.ResetToBeginning();
            m_MoveLightAni.Play();
            Invoke("CompletedZiDelay", m_CompletedZiDelayTime);
        }
        else
        {
            m_NomalBGSpirit.SetActive(true);
            m_CompletedEffect.SetActive(false);
            m_MoveLightAni.gameObject.SetActive(false);
            m_CompletedZiScale.gameObject.SetActive(false);
        }
    }

    private void CompletedZiDelay()
    {
        m_CompletedZiScale.gameObject.SetActive(true);
        // Both tweens restart from the beginning, so a reused row replays the full effect.
        m_CompletedZiScale.ResetToBeginning();
        m_CompletedZiScale.PlayForward();

        m_CompletedZiAlpha.ResetToBeginning();
        m_CompletedZiAlpha.PlayForward();
    }

    private bool IsTranformationMis()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        // Only these mission ids qualify, and only while the mission is accepted and the player is
        // not already transformed.
        if (MisID == 182 || MisID == 311 || MisID == 243 || MisID == 2352 || MisID == 679)
        {
            if (!ObjManager.MainPlayer.IsInTransformation())
            {
                if (MissionManager.GetMisState(MisID) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public void AidButtonClick()
    {
        MissionManager.MisAidAskHelp(MisID);
    }

    public bool IsEnterCheck_EnterCSButton()
    {
        // 非副本任务不显示入口按钮
        if (!MisConstVal.SpecialMisCopyScene.ContainsKey(MisID))
        {
            return false;
        }

        // 副本任务已完成不显示入口按钮
        if (MissionManager.GetMisState(MisID) == MISSTATE.MISSTATE_COMPLETED)
        {
            return false;
        }

        // 已经队长已经被显示则跳过
        if (m_EnterCSButton.activeInHierarchy)
        {
            return false;
        }

        return true;
    }

    public void Tick_CheckEnterCSButton()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        bool bIsTeamLeader = false;
        // The button shows only for a team leader with at least three members and is hidden
        // otherwise.
        if (ObjManager.MainPlayer.IsTeamLeader() && GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() >= 3)
        {
            bIsTeamLeader = true;
        }

        if (m_EnterCSButton == null)
        {
            return;
        }

        if (bIsTeamLeader)
        {
            if (!m_EnterCSButton.activeInHierarchy)
            {
                m_EnterCSButton.SetActive(true);
            }
        }
        else
        {
            if (m_EnterCSButton.activeInHierarchy)
            {
                m_EnterCSButton.SetActive(false);
            }
        }
    }

    public void OnEnterCopyScene()
    {
        // 通知服务器进入副本
        CG_OPEN_COPYSCENE_PAK pakMsg = new CG_OPEN_COPYSCENE_PAK();
        // The scene id comes from the same special copy-scene table that the entry button check
        // uses.
        pakMsg.data.SceneID = MisConstVal.GetSpecialMisCopySceneID(MisID);
        pakMsg.data.Grade = 0;
        pakMsg.data.Mode = 1;
        pakMsg.SendPacket();

        // 如果开启了自动组队, 检查场景是否匹配
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
	        Tab_TeamPlatform pkTeamPlyPlatfInfo = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
	        if (pkTeamPlyPlatfInfo != null)
	        {
		        // 自动组队场景一致. 关闭自动组队并给服务器发送取消申请
		        int copyScene = MisConstVal.GetSpecialMisCopySceneID(MisID);
		        // Auto teaming ends only when its target platform's scene matches the copy scene
		        // just requested.
		        if (copyScene == pkTeamPlyPlatfInfo.SceneID)
		        {
			        AutoTeamData.EndAutoTeam();
		        }
	        }
        }
    }
}
