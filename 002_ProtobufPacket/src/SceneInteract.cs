/*
 * A singleton that turns scene events into pending trigger ids and then runs the matching table
 * actions. The events are clicking a named object, a player entering an area, and the main player
 * leaving an area. Each event is matched against SITrigger rows for the running scene and queued
 * through WantTrigger_endless, which enforces per-trigger cooldowns and mutex-group timers kept as
 * absolute Time.time expiry values. UpdateForFixed then finds the SIResult rows whose
 * BeginTriggerID is pending, runs each row's action, and removes the trigger ids it consumed.
 * ChangeSceneForClear drops all pending ids and timers on a scene change.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class SceneInteract : Singleton<SceneInteract>
{
    /// <summary>
    /// Values start at 1 and are compared with the SIResult ActionType column, so the order must
    /// match the table.
    /// </summary>
    public enum E_ActionType
    {
        EAT_Animation = 1,
        EAT_FISHING,
        EAT_Effect,
        EAT_SoundEffect,
        EAT_CloseFish,
        EAT_COUPLEPOZHEN,
    }

    /// <summary>
    /// Values start at 1 and are compared with the SITrigger TriggerType column.
    /// </summary>
    private enum E_TriggerType
    {
        ETT_ClickThing = 1,
        ETT_EnterArea,
        ETT_ResultStartTime,
        ETT_ClickNPC,
        EIT_LeaveArea,
    }

    private List<int> m_TriggerIdList = new List<int>();
    private List<int> m_ResultIdList = new List<int>();

    /// <summary>
    /// Both dictionaries map a cooldown id or a mutex id to the Time.time at which it expires.
    /// Entries stay until ChangeSceneForClear.
    /// </summary>
    private Dictionary<int, float> m_TriggerCD = new Dictionary<int, float>();
    private Dictionary<int, float> m_MutexCD = new Dictionary<int, float>();

    public void ChangeSceneForClear()
    {
        m_TriggerIdList.Clear();
        m_ResultIdList.Clear();
        m_TriggerCD.Clear();
        m_MutexCD.Clear();
    }

    #region 外部消息接口
    /// <summary>
    /// Queues a trigger id. It rejects -1 (no match) and ids that are already pending. Both timer
    /// checks run before any timer is written, so a rejected call refreshes neither timer. For
    /// example, a CDTime of 3000 at Time.time 10 stores 13; a call at exactly 13 is still blocked
    /// because the test is &lt;=.
    /// </summary>
    private void WantTrigger_endless(int triggerid)
    {
        if (triggerid == -1) return;

        if (m_TriggerIdList.Contains(triggerid)) return;

        Tab_SITrigger trigger = TableManager.GetSITriggerByID(triggerid, 0);
        if (trigger == null)
            return;

        int cdself = trigger.CDSelf;
        float tCD = 0.0f;
        // If the cooldown row is missing, the check is skipped and the stored expiry is simply the
        // current time.
        if (cdself > 0)
        {
            Tab_CoolDownTimeInfo cdInfo = TableManager.GetCoolDownTimeInfoByID(cdself, 0);
            if (cdInfo != null)
            {
                if (m_TriggerCD.ContainsKey(cdself) && Time.time <= m_TriggerCD[cdself])
                    return;

                tCD = cdInfo.CDTime / 1000f;
            }
        }

        int mutex = trigger.MutexId;
        float mCD = 0.0f;
        if (mutex > 0)
        {
            if (m_MutexCD.ContainsKey(mutex) && Time.time <= m_MutexCD[mutex])
                return;

            // MutexTime is in milliseconds. It blocks every trigger that shares this MutexId, not
            // only this one.
            mCD = trigger.MutexTime / 1000f;
        }

        if (cdself > 0)
        {
            if (m_TriggerCD.ContainsKey(cdself))
                m_TriggerCD[cdself] = Time.time + tCD;
            else
                m_TriggerCD.Add(cdself, Time.time + tCD);
        }

        if (mutex > 0)
        {
            if (m_MutexCD.ContainsKey(mutex))
                m_MutexCD[mutex] = Time.time + mCD;
            else
                m_MutexCD.Add(mutex, Time.time + mCD);
        }

        m_TriggerIdList.Add(triggerid);
    }

    /// <summary>
    /// Scans every trigger row and takes the first row in the running scene that is of the click
    /// type and whose string parameter 0 equals the clicked name. The inner break leaves only the
    /// inner loop, so the outer loop checks triggerid to stop. When rows tie, the winner depends on
    /// dictionary enumeration order.
    /// </summary>
    public void WantTrigger_ClickThing(string thingName)
    {
        if (string.IsNullOrEmpty(thingName))
            return;

        int triggerid = -1;
        Dictionary<int, List<Tab_SITrigger>> dic = TableManager.GetSITrigger();
        foreach (List<Tab_SITrigger> lst in dic.Values)
        {
            foreach (Tab_SITrigger item in lst)
            {
                if (item.SceneId != GameManager.RunningScene) continue;

                if (item.TriggerType != (int)E_TriggerType.ETT_ClickThing)
                    continue;

                if (thingName.Equals(item.GetStringParambyIndex(0)))
                {
                    triggerid = item.Id;
                    break;
                }
            }

            if (triggerid != -1)
                break;
        }
        // When nothing matched, -1 is passed on and rejected there.
        WantTrigger_endless(triggerid);
    }

    public void WantTrigger_ClickNpc()
    {

    }

    /// <summary>
    /// Only the main player and other players can fire enter-area triggers. Rows with IsMainPlayer
    /// set to 1 accept the main player alone.
    /// </summary>
    public void WantTrigger_EnterArea(int areaId, Games.LogicObj.Obj_Char objChar)
    {
        if (areaId <= 0 || objChar == null)
            return;

        if (objChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER && objChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
            return;

        int triggerid = -1;
        Dictionary<int, List<Tab_SITrigger>> dic = TableManager.GetSITrigger();
        foreach (List<Tab_SITrigger> lst in dic.Values)
        {
            foreach (Tab_SITrigger item in lst)
            {
                if (item.SceneId != GameManager.RunningScene) continue;

                if (item.TriggerType != (int)E_TriggerType.ETT_EnterArea)
                    continue;

                if (item.IsMainPlayer == 1 && objChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER)
                    continue;

                // Random.Range(0, 100) returns an int from 0 to 99, and the row passes when the
                // roll is below Odds. For example, Odds 30 passes about 30% of the time and Odds 0
                // never passes; a negative Odds skips the roll. A failed roll on a matching row
                // lets the scan move on to later rows.
                if (item.Odds >= 0 && UnityEngine.Random.Range(0, 100) >= item.Odds)
                    continue;

                if (areaId == item.GetIntParambyIndex(0))
                {
                    triggerid = item.Id;
                    break;
                }
            }

            if (triggerid != -1)
                break;
        }
        WantTrigger_endless(triggerid);
    }

    /// <summary>
    /// Unlike entering, leaving reads the trigger id straight from the SceneArea row instead of
    /// scanning. That trigger must belong to the running scene and be of the leave type.
    /// </summary>
    public void WantTrigger_LeaveArea(int areaId, Games.LogicObj.Obj_Char objChar)
    {
        if (areaId <= 0 || objChar == null)
            return;


        if (objChar.ObjType != Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER)
            return;

        Tab_SceneArea area = TableManager.GetSceneAreaByID(areaId, 0);
        if (area != null && area.TriggerId != -1)
        {
            Tab_SITrigger trigger = TableManager.GetSITriggerByID(area.TriggerId, 0);
            if (trigger != null)
            {
                if (trigger.SceneId != GameManager.RunningScene)
                    return;

                if (trigger.TriggerType != (int)E_TriggerType.EIT_LeaveArea)
                    return;

                WantTrigger_endless(area.TriggerId);
            }
        }
    }
    #endregion

    #region 内部逻辑

    public void UpdateForFixed()
    {
        CheckTime();
        ExecuteTrigger();
    }

    /// <summary>
    /// Works in two passes. The first collects the ids of every SIResult row in the running scene
    /// whose BeginTriggerID is pending, without duplicates, so several results can share one
    /// trigger. The second runs each action and then drops its trigger. A pending trigger with no
    /// result row stays queued, and WantTrigger_endless keeps rejecting it until
    /// ChangeSceneForClear.
    /// </summary>
    private void ExecuteTrigger()
    {
        if (m_TriggerIdList.Count == 0)
            return;

        Dictionary<int, List<Tab_SIResult>> dic = TableManager.GetSIResult();
        foreach (List<Tab_SIResult> lst in dic.Values)
        {
            foreach (Tab_SIResult item in lst)
            {
                if (item.SceneId != GameManager.RunningScene) continue;

                if (m_TriggerIdList.Contains(item.BeginTriggerID))
                {
                    if (m_ResultIdList.Contains(item.Id))
                        continue;

                    m_ResultIdList.Add(item.Id);
                }
            }
        }

        foreach (int item in m_ResultIdList)
        {
            Tab_SIResult result = TableManager.GetSIResultByID(item, 0);
            if (result == null)
                continue;

            // The scene is checked again on the row looked up by id, since the first pass only
            // filtered the enumerated rows.
            if (result.SceneId != GameManager.RunningScene) continue;

            switch (result.ActionType)
            {
                case (int)E_ActionType.EAT_Animation:
                    ExecuteAction_Animation(result.GetStringParambyIndex(0), result.GetStringParambyIndex(1));
                    break;
                case (int)E_ActionType.EAT_FISHING:
                    ExecuteAction_CheckFishing(result.GetIntParambyIndex(0));
                    break;
                case (int)E_ActionType.EAT_Effect:
                    // String parameter 0 names the effect object under EffectRoot, and int
                    // parameter 0 is its lifetime.
                    ExecuteAction_Effect(result.GetStringParambyIndex(0), result.GetIntParambyIndex(0));
                    break;
                case (int)E_ActionType.EAT_SoundEffect:
                    // Int parameters 0, 1 and 2 are the sound id, the max distance and the min
                    // distance. String parameter 0 is the object the distance is measured from.
                    ExecuteAction_SoundEffect(result.GetIntParambyIndex(0), result.GetIntParambyIndex(1), result.GetIntParambyIndex(2), result.GetStringParambyIndex(0));
                    break;
                case (int)E_ActionType.EAT_CloseFish:
                    ExecuteAction_FinishFish();
                    break;
                case (int)E_ActionType.EAT_COUPLEPOZHEN:
                    ExecuteAction_CoupleBreakPrison(result.GetIntParambyIndex(0), result.GetIntParambyIndex(1));
                    break;
                default:
                    break;
            }

            // The trigger is removed after its action runs, so a second result row with the same
            // trigger finds it already gone. The removal is guarded, so this is harmless.
            if (m_TriggerIdList.Contains(result.BeginTriggerID))
                m_TriggerIdList.Remove(result.BeginTriggerID);
        }
        m_ResultIdList.Clear();
    }

    private void ExecuteAction_Animation(string thingName, string animName)
    {
        if (string.IsNullOrEmpty(thingName) || string.IsNullOrEmpty(animName))
            return;

        GameObject go = GameObject.Find(thingName);
        if (go == null)
            return;

        Animation anima = go.GetComponent<Animation>();
        if (anima == null)
            return;

        // The clip starts immediately, and "Stand" is queued to play once it finishes, so the
        // object returns to its idle pose.
        anima.PlayQueued(animName, QueueMode.PlayNow);
        anima.PlayQueued("Stand", QueueMode.CompleteOthers);
    }

    private void ExecuteAction_CheckFishing(int fishid)
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.CheckIsCanFishing(fishid);
        }
    }

    private void ExecuteAction_FinishFish()
    {
        UIManager.CloseUI(UIInfo.FishingStart);
    }

    /// <summary>
    /// Finds the named child under the scene object "EffectRoot". Toggling it off and on restarts
    /// its particle and animation components. The SITimeOut component is added or reused and given
    /// the lifetime.
    /// </summary>
    private void ExecuteAction_Effect(string thingName, int timesec)
    {
        if (string.IsNullOrEmpty(thingName))
            return;

        GameObject root = GameObject.Find("EffectRoot");
        if (root == null)
            return;

        Transform trans = root.transform.Find(thingName);
        if (trans == null || trans.gameObject == null)
            return;

        GameObject effectobj = trans.gameObject;
        effectobj.SetActive(false);
        effectobj.SetActive(true);

        SITimeOut ti = Utils.TryAddComponent<SITimeOut>(effectobj);
        if (ti != null)
        {
            ti.SetAliveTime(timesec);
        }
    }

    /// <summary>
    /// Attenuates linearly with distance to the main player. Min and Max are applied, so swapped
    /// distance parameters still work. For example, with max 20 and min 5: a distance of 4 gives
    /// volume 1, a distance of 10 gives 1 - 10/20 = 0.5, and a distance of 20 or more plays
    /// nothing.
    /// </summary>
    private void ExecuteAction_SoundEffect(int soundid, int maxdistance, int mindistance, string thingName)
    {
        if (string.IsNullOrEmpty(thingName))
            return;
        if (GameManager.SoundManager == null)
            return;
        if (ObjManager.MainPlayer == null)
            return;

        GameObject obj = GameObject.Find(thingName);
        if (obj == null)
            return;

        float volume = 1.0f;
        float dis = Vector3.Distance(obj.transform.position, ObjManager.MainPlayer.Position);
        if (dis >= Mathf.Max(maxdistance, mindistance))
        {
            volume = 0.0f;
            return;
        }
        if (dis <= Mathf.Min(maxdistance, mindistance))
        {
            volume = 1.0f;
        }
        else
        {
            volume = 1.0f - dis / Mathf.Max(maxdistance, mindistance);
        }

        GameManager.SoundManager.PlaySoundEffect(soundid, volume, null);
    }

    private void CheckTime()
    {

    }

    /// <summary>
    /// The UI opens only while the main player is interacting and the current interaction type
    /// equals the table parameter. npcOrderId is passed as the UI parameter and comes back in
    /// OnShowPoZhenStart.
    /// </summary>
    private void ExecuteAction_CoupleBreakPrison(int JiaohuId, int npcOrderId)
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInteracting() && InteractData.GetCurInteractType() == JiaohuId)
        {
            UIManager.ShowUI(UIInfo.CouplePozhenStart, OnShowPoZhenStart, npcOrderId);
        }
    }

    public void OnShowPoZhenStart(bool bSuccess, object param)
    {
        if (CoupleBPStart.GetBPInstance() != null)
        {
            // The parameter is unboxed to int, so it must be the boxed int that
            // ExecuteAction_CoupleBreakPrison passed in.
            int npcOrderId = (int)param;
            CoupleBPStart.GetBPInstance().SetBpNpcOrderId(npcOrderId);
        }
    }
    #endregion
}
