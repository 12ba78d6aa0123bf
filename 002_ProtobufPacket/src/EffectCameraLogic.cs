/*
 * Singleton that plays scene effects through an EffectLogic on its own object and shows that
 * object only while effects run. Start creates the EffectLogic if needed, moves the object to a
 * fixed point and hides it; a finished load turns it back on, and Update hides it again once no
 * child of m_EffectPointTrans is active. PlaySceneEffect bundles the caller's callbacks and param
 * into CameraEffectData and hands its own SceneEffectLoadOver and SceneEffectStop to EffectLogic,
 * and these unpack and forward them.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class EffectCameraLogic : MonoBehaviour
{
    public delegate void CameraEffectLoadOverDelegate(GameObject effectObj, System.Object param);

    public delegate void CameraEffectStopDelegate(GameObject effectObj, System.Object param);

    public Transform m_EffectPointTrans;
    private EffectLogic m_SceneEffecLogic;

    public EffectLogic SceneEffecLogic
    {
        get { return m_SceneEffecLogic; }
        set { this.m_SceneEffecLogic = value; }
    }

    static EffectCameraLogic m_Instance = null;

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Returns null before Awake runs or after the object is destroyed.
    /// </summary>
    public static EffectCameraLogic Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        this.gameObject.transform.position = new Vector3(-10.6018f, 1.916655f, -39.74721f);
        if (m_SceneEffecLogic == null)
        {
            m_SceneEffecLogic = Utils.TryAddComponent<EffectLogic>(this.gameObject);
            if (m_SceneEffecLogic != null)
            {
                m_SceneEffecLogic.InitEffect(this.gameObject);
            }
        }
        // Hidden until an effect load completes; while the object is inactive, Update does not
        // run.
        this.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Reads m_EffectPointTrans without a check, so it has to be assigned before the object becomes
    /// active.
    /// </summary>
    void Update()
    {
        //自我监测
        int nChildCount = m_EffectPointTrans.childCount;
        bool hasActiveChild = false;
        for (int i = 0; i < nChildCount; i++)
        {
            if (m_EffectPointTrans.GetChild(i) != null
                && m_EffectPointTrans.GetChild(i).gameObject.activeSelf)
            {
                hasActiveChild = true;
                break;
            }
        }

        if (!hasActiveChild)
        {
            this.gameObject.SetActive(false);
        }
    }

    public void StopSceneEffect(int effectID, bool bStopAll)
    {
        if (m_SceneEffecLogic != null)
        {
            m_SceneEffecLogic.StopEffect(effectID, bStopAll);
        }
    }

    public void PlaySceneEffect(int effectID, CameraEffectLoadOverDelegate _delPlayEffectOver = null, CameraEffectStopDelegate _delStopEffect = null, System.Object param = null)
    {
        //效果
        if (m_SceneEffecLogic)
        {
            // The caller's callbacks travel inside the param so this object's own handlers can
            // forward them later.
            CameraEffectData data = new CameraEffectData();
            data.m_delEffectLoadOver = _delPlayEffectOver;
            data.m_delPlayEffectStop = _delStopEffect;
            data.m_param = param;
            m_SceneEffecLogic.PlayEffect(effectID, SceneEffectLoadOver, SceneEffectStop, data, false);
        }
    }

    /// <summary>
    /// Called when an effect stops; forwards only when param is a CameraEffectData holding a stop
    /// callback.
    /// </summary>
    public void SceneEffectStop(GameObject effectObj, System.Object param)
    {
        if (param == null)
            return;

        CameraEffectData data = param as CameraEffectData;
        if (data != null && data.m_delPlayEffectStop != null)
        { 
            data.m_delPlayEffectStop(effectObj,data.m_param);
        }

    }

    public void SceneEffectLoadOver(GameObject effectObj, System.Object param)
    {
        // Activates even when param is null, so every completed load makes the object visible for
        // Update's check.
        if (!this.gameObject.activeInHierarchy)
        {
            this.gameObject.SetActive(true);
        }
        if(param == null)
            return;

        CameraEffectData data = param as CameraEffectData;

        if (data != null && data.m_delEffectLoadOver != null)
        {
            
            data.m_delEffectLoadOver(effectObj, data.m_param);
        }
    }

    /// <summary>
    /// Carries the caller's callbacks and param through EffectLogic's single param slot.
    /// </summary>
    class CameraEffectData
    { 
        public CameraEffectLoadOverDelegate m_delEffectLoadOver;
        public CameraEffectStopDelegate m_delPlayEffectStop;
        public System.Object m_param;
    }
}
