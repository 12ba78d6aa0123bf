using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// Plays table-driven effects (Tab_Effect) on the object it sits on: loads the effect prefab,
/// hangs it on the object under an object of its EffectController, and keeps track of what is playing so
/// it can be stopped by id. Effects the controller only deactivates are kept and reused.
/// </summary>
public class EffectLogic : MonoBehaviour
{
    /// <summary>
    /// Kind of effect, the EffectType column of the effect table.
    /// </summary>
    public enum EFFECTTYPE
    {
        EFFECTTYPE_NORMAL = 0,
        EFFECTTYPE_HITREDCOLORCHANGE = 1,   // the owner glows red while it plays
    }

    public delegate void EffectLoadOverDelegate(GameObject effectObj, object param);
    public delegate void EffectStopDelegate(GameObject effectObj, object param);

    private Obj m_EffectOwnerObj = null;
    public Obj EffectOwnerObj
    {
        get { return m_EffectOwnerObj; }
    }

    private GameObject m_EffectOwner = null;

    // playing effects, in start order
    private List<EffectController> m_PlayingEffects = new List<EffectController>();
    // deactivated effects kept for reuse, by effect id
    private Dictionary<int, List<EffectController>> m_CachedEffects = new Dictionary<int, List<EffectController>>();
    // bind points found so far, by name
    private Dictionary<string, Transform> m_EffectPoints = new Dictionary<string, Transform>();

    public void InitEffect(GameObject owner)
    {
        m_EffectOwner = owner;
        m_EffectOwnerObj = (null != owner) ? owner.GetComponent<Obj>() : null;
        InitEffectPointList();
    }

    /// <summary>
    /// Forgets the bind points found so far, e.g. after the model was (re)loaded; they are
    /// looked up again on demand.
    /// </summary>
    public void InitEffectPointList()
    {
        m_EffectPoints.Clear();
    }

    /// <summary>
    /// The transform the effect hangs on: the child of that name anywhere under the owner, or the
    /// owner itself for an empty name or a name not found.
    /// </summary>
    public Transform FindEffectBindPoint(string szPointName)
    {
        GameObject owner = (null != m_EffectOwner) ? m_EffectOwner : gameObject;
        if (null == owner)
        {
            return null;
        }

        if (string.IsNullOrEmpty(szPointName))
        {
            return owner.transform;
        }

        Transform point;
        if (m_EffectPoints.TryGetValue(szPointName, out point) && null != point)
        {
            return point;
        }

        point = Utils.FindChildRecursive(owner.transform, szPointName);
        if (null != point)
        {
            m_EffectPoints[szPointName] = point;
            return point;
        }
        return owner.transform;
    }


    public void PlayEffect(int effectID, EffectLoadOverDelegate delLoadOver = null, EffectStopDelegate delStop = null, object param = null, bool bIsSkillEffect = false)
    {
        Tab_Effect effectTab = TableManager.GetEffectByID(effectID, 0);
        if (null == effectTab)
        {
            return;
        }

        // a deactivated copy of the same effect is played again instead of loading a new one
        List<EffectController> cached;
        if (m_CachedEffects.TryGetValue(effectID, out cached) && cached.Count > 0)
        {
            EffectController reuse = cached[cached.Count - 1];
            cached.RemoveAt(cached.Count - 1);
            if (null != reuse)
            {
                StartController(reuse, effectTab, delLoadOver, delStop, param);
                return;
            }
        }

        BundleTask task = new BundleTask(OnLoadEffectFinish);
        task.AddParam(effectID);
        task.AddParam(delLoadOver);
        task.AddParam(delStop);
        task.AddParam(param);
        task.Add(BundleTask.BundleType.EFFECT, effectTab.EffectName, "Effect");
        AssetManager.LoadBundle(task, AssetLoader.LoadQueueType.COMMON);
    }

    private void OnLoadEffectFinish(BundleTask task)
    {
        if (this == null || null == task)
        {
            return;
        }

        int effectID = (int)task.GetParamByIndex(0);
        EffectLoadOverDelegate delLoadOver = task.GetParamByIndex(1) as EffectLoadOverDelegate;
        EffectStopDelegate delStop = task.GetParamByIndex(2) as EffectStopDelegate;
        object param = task.GetParamByIndex(3);

        Tab_Effect effectTab = TableManager.GetEffectByID(effectID, 0);
        Object effectRes = task.GetFinishObjByTag("Effect");
        if (null == effectTab || null == effectRes)
        {
            return;
        }

        // the controller's object holds the effect as its child (EffectGameObj), as the effect
        // scripts look for it (Bullet, the skill warnings: their parent's EffectController)
        GameObject controllerObj = new GameObject(effectTab.EffectName);
        controllerObj.transform.parent = gameObject.transform;
        controllerObj.transform.localPosition = Vector3.zero;
        controllerObj.transform.localRotation = Quaternion.identity;
        GameObject effectObj = AssetManager.InstantiateObjToParent(effectRes as GameObject, controllerObj.transform, effectTab.EffectName);
        if (null == effectObj)
        {
            Destroy(controllerObj);
            return;
        }
        effectObj.transform.localPosition = new Vector3(effectTab.X, effectTab.Y, effectTab.Z);
        effectObj.transform.localRotation = Quaternion.Euler(effectTab.RotationX, effectTab.RotationY, effectTab.RotationZ);

        EffectController controller = controllerObj.AddComponent<EffectController>();
        controller.EffectID = effectID;
        controller.EffectGameObj = effectObj;
        StartController(controller, effectTab, delLoadOver, delStop, param);
    }

    private void StartController(EffectController controller, Tab_Effect effectTab, EffectLoadOverDelegate delLoadOver, EffectStopDelegate delStop, object param)
    {
        controller.OwnerObj = m_EffectOwnerObj;
        controller.EffectType = (EFFECTTYPE)effectTab.EffectType;
        m_PlayingEffects.Add(controller);
        controller.Play(this, delStop, param);

        if (null != delLoadOver)
        {
            delLoadOver(controller.EffectGameObj, param);
        }
    }

    /// <summary>
    /// Stops the playing effect with this id: the first one started, or every one.
    /// </summary>
    public void StopEffect(int effectID, bool bStopAll = true)
    {
        List<EffectController> toStop = new List<EffectController>();
        foreach (EffectController controller in m_PlayingEffects)
        {
            if (null != controller && controller.EffectID == effectID)
            {
                toStop.Add(controller);
                if (!bStopAll)
                {
                    break;
                }
            }
        }
        foreach (EffectController controller in toStop)
        {
            m_PlayingEffects.Remove(controller);
            controller.Stop();
        }
    }

    /// <summary>
    /// Stops every playing effect.
    /// </summary>
    public void ClearEffect()
    {
        List<EffectController> toStop = new List<EffectController>(m_PlayingEffects);
        m_PlayingEffects.Clear();
        foreach (EffectController controller in toStop)
        {
            if (null != controller)
            {
                controller.Stop();
            }
        }
    }

    /// <summary>
    /// True while a hit effect that tints the owner is playing.
    /// </summary>
    public bool IsHaveEmissionColorEffect()
    {
        foreach (EffectController controller in m_PlayingEffects)
        {
            if (null != controller && controller.EffectType == EFFECTTYPE.EFFECTTYPE_HITREDCOLORCHANGE)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Called by a controller that has finished and only hid itself: kept for the next play of the
    /// same effect.
    /// </summary>
    public void EffectDeactive(EffectController controller)
    {
        if (null == controller)
        {
            return;
        }
        m_PlayingEffects.Remove(controller);

        List<EffectController> cached;
        if (!m_CachedEffects.TryGetValue(controller.EffectID, out cached))
        {
            cached = new List<EffectController>();
            m_CachedEffects.Add(controller.EffectID, cached);
        }
        if (!cached.Contains(controller))
        {
            cached.Add(controller);
        }
    }

    /// <summary>
    /// Called by a controller that is being destroyed (its timers already run out): it leaves the
    /// playing list, if it is still there.
    /// </summary>
    public void EffectDestroyed(int effectID)
    {
        m_PlayingEffects.RemoveAll(c => null == c);
        for (int i = 0; i < m_PlayingEffects.Count; ++i)
        {
            EffectController controller = m_PlayingEffects[i];
            if (controller.EffectID == effectID && controller.Remainduration <= 0 && controller.Remaindelay <= 0)
            {
                m_PlayingEffects.RemoveAt(i);
                break;
            }
        }
    }
}
