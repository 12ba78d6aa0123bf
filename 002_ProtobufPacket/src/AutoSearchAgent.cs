using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Events;

/// <summary>
/// A place the auto path goes to: scene, position on the ground plane, and for flying targets
/// the flight height.
/// </summary>
public class AutoSearchPoint
{
    public int SceneID;
    public float PosX;
    public float PosZ;
    public bool IsFly;
    public float FlyHeight;

    public AutoSearchPoint(int sceneID, float posX, float posZ, bool bFly = false, float flyHeight = 0f)
    {
        SceneID = sceneID;
        PosX = posX;
        PosZ = posZ;
        IsFly = bFly;
        FlyHeight = flyHeight;
    }
}

/// <summary>
/// The running auto path: the points still to reach (in order), what waits at the end (target
/// name/object, an event to push on arrival).
/// </summary>
public class AutoSearchPath
{
    public List<AutoSearchPoint> AutoSearchPosCache = new List<AutoSearchPoint>();
    public string AutoSearchTargetName = string.Empty;
    public GameObject AutoSearchTargetObj = null;
    public GameEvent FinishCallBackEvent = null;
}

/// <summary>
/// Walks the main player along an auto path (on the GameManager object). A point of the scene
/// the player is in is walked to with MoveTo; a point of another scene waits until the player
/// gets there (by teleport or scene change) and is then walked to. On reaching the last point the
/// path ends, and its FinishCallBackEvent is pushed where the player stops (MoveTo walks on to
/// STOP_RANGE). Any move the player makes himself stops it (Obj_Char.BeforeMoveTo calls Stop).
/// </summary>
public class AutoSearchAgent : MonoBehaviour
{
    // 到达判定距离
    const float ARRIVE_RANGE = 1.0f;
    const float STOP_RANGE = 0.5f;

    private AutoSearchPath m_Path = null;
    private bool m_bMovingToPoint = false;
    // 到达事件 (玩家停下时发出)
    private GameEvent m_ArrivalEvent = null;

    // 最终目标点 (同一目标不重复寻路用)
    public AutoSearchPoint m_EndPointCache = null;

    public AutoSearchPath Path
    {
        get { return m_Path; }
    }

    public bool IsAutoSearching
    {
        get { return null != m_Path; }
    }

    public void BuildPath(AutoSearchPoint endPoint)
    {
        Stop();
        if (null == endPoint)
        {
            return;
        }
        m_Path = new AutoSearchPath();
        m_Path.AutoSearchPosCache.Add(endPoint);
        m_EndPointCache = endPoint;
        MoveToNextPoint();
    }

    public void Stop()
    {
        m_Path = null;
        m_EndPointCache = null;
        m_bMovingToPoint = false;
        m_ArrivalEvent = null;
    }

    // 删除该场景的所有路点 (场景内传送后)
    public void RemoveAllPointInScene(int sceneID)
    {
        if (null == m_Path)
        {
            return;
        }
        m_Path.AutoSearchPosCache.RemoveAll(p => p.SceneID == sceneID);
        m_bMovingToPoint = false;
        if (m_Path.AutoSearchPosCache.Count == 0)
        {
            Stop();
        }
    }

    void Update()
    {
        if (null != m_ArrivalEvent && null != ObjManager.MainPlayer && !ObjManager.MainPlayer.IsMoving)
        {
            GameEvent arrivalEvent = m_ArrivalEvent;
            m_ArrivalEvent = null;
            Singleton<EventSystem>.GetInstance().PushEvent(arrivalEvent);
        }
        if (null == m_Path)
        {
            return;
        }
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player || m_Path.AutoSearchPosCache.Count == 0)
        {
            return;
        }
        AutoSearchPoint cur = m_Path.AutoSearchPosCache[0];
        if (cur.SceneID != GameManager.RunningScene || GameManager.LoadingScene)
        {
            m_bMovingToPoint = false;
            return;
        }
        Vector3 pos = player.Position;
        if (Vector2.Distance(new Vector2(pos.x, pos.z), new Vector2(cur.PosX, cur.PosZ)) <= ARRIVE_RANGE)
        {
            ReachPoint();
        }
        else if (!m_bMovingToPoint || !player.IsMoving)
        {
            MoveToNextPoint();
        }
    }

    void MoveToNextPoint()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == m_Path || null == player || m_Path.AutoSearchPosCache.Count == 0)
        {
            return;
        }
        AutoSearchPoint cur = m_Path.AutoSearchPosCache[0];
        if (cur.SceneID != GameManager.RunningScene)
        {
            return;
        }
        Vector3 target = new Vector3(cur.PosX, player.Position.y, cur.PosZ);
        player.MoveTo(target, null, STOP_RANGE, true);
        m_bMovingToPoint = true;
    }

    void ReachPoint()
    {
        m_Path.AutoSearchPosCache.RemoveAt(0);
        m_bMovingToPoint = false;
        if (m_Path.AutoSearchPosCache.Count > 0)
        {
            MoveToNextPoint();
            return;
        }
        GameEvent finishEvent = m_Path.FinishCallBackEvent;
        Stop();
        if (null != finishEvent && finishEvent.EventID != Games.GlobeDefine.EVENT_DEFINE.EVENT_INVALID)
        {
            m_ArrivalEvent = finishEvent;
        }
    }
}
