using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cutscenes (story clips) of the active scene: which one is playing (CurCutsceneId, -1 for
/// none), what to call when it is over, and the areas the server has armed to start one (a
/// CutsceneAutoTrigger each, under this object). A clip's pieces stand under the scene's "TV"
/// object (TVRoot), in the object named after its Cutscene row: it is shown and its main clip
/// played for the row's Duration (the main player in the cutscene meanwhile), then hidden. A clip
/// ends when it is skipped or its time is over; a row of no duration ends on the next frame.
/// </summary>
public class CutsceneManager : MonoBehaviour
{
    public delegate void OnPlayOver(object param);

    private int m_nCurCutsceneId = -1;
    public int CurCutsceneId
    {
        get { return m_nCurCutsceneId; }
    }

    private OnPlayOver m_delPlayOver = null;
    private object m_PlayOverParam = null;
    private bool m_bSpeedUp = false;
    private int m_nStartFrame = -1;
    private float m_fEndTime = 0f;
    private GameObject m_CutsceneObj = null;

    // still loading the voice / the sound of the current line, or waiting for the scene
    private bool m_bLoadingDialogVoice = false;
    public bool LoadingDialogVoice
    {
        get { return m_bLoadingDialogVoice; }
    }

    private bool m_bLoadingSoundEffect = false;
    public bool LoadingSoundEffect
    {
        get { return m_bLoadingSoundEffect; }
    }

    public bool WaitActiveScene
    {
        get { return m_nCurCutsceneId >= 0 && null == GameManager.CurActiveScene; }
    }

    // the trigger of each armed area (dynamic area id)
    private Dictionary<int, CutsceneAutoTrigger> m_Triggers = new Dictionary<int, CutsceneAutoTrigger>();

    private bool IsPlaying()
    {
        return m_nCurCutsceneId >= 0;
    }

    /// <summary>
    /// Starts a cutscene; one already playing is ended first (its over-call runs). An id without
    /// a Cutscene table row is not played.
    /// </summary>
    public void PlayCutscene(int nCutsceneId, OnPlayOver delPlayOver = null, object param = null)
    {
        Games.Table.Tab_Cutscene cutscene = Games.Table.TableManager.GetCutsceneByID(nCutsceneId, 0);
        if (null == cutscene)
        {
            return;
        }
        if (IsPlaying())
        {
            FinishCurCutscene(true);
        }
        m_nCurCutsceneId = nCutsceneId;
        m_delPlayOver = delPlayOver;
        m_PlayOverParam = param;
        m_bSpeedUp = false;
        m_nStartFrame = Time.frameCount;
        m_fEndTime = Time.time + cutscene.Duration;
        m_CutsceneObj = FindCutsceneObj(cutscene.Name);
        if (null != m_CutsceneObj)
        {
            m_CutsceneObj.SetActive(true);
            Animation anim = m_CutsceneObj.GetComponent<Animation>();
            if (null != anim && !string.IsNullOrEmpty(cutscene.MainCilpName))
            {
                anim.Play(cutscene.MainCilpName);
            }
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.InCutscene = true;
        }
    }

    static GameObject FindCutsceneObj(string szName)
    {
        if (null == GameManager.CurActiveScene || null == GameManager.CurActiveScene.TVRoot || string.IsNullOrEmpty(szName))
        {
            return null;
        }
        Transform t = GameManager.CurActiveScene.TVRoot.transform.FindChild(szName);
        return null != t ? t.gameObject : null;
    }

    public void SkipCurCutscene()
    {
        if (IsPlaying())
        {
            FinishCurCutscene(true);
        }
    }

    public void SpeedCurCutscene()
    {
        if (IsPlaying())
        {
            m_bSpeedUp = true;
        }
    }

    /// <summary>
    /// The connection is gone: the clip stops without its over-call, and the armed areas go.
    /// </summary>
    public void OnConnectLost()
    {
        FinishCurCutscene(false);
        foreach (int nDynamicAreaId in new List<int>(m_Triggers.Keys))
        {
            DeleteTrigger(nDynamicAreaId);
        }
    }

    public void CreateTrigger(int nDynamicAreaId, int nCutsceneId, int nTriggerType)
    {
        DeleteTrigger(nDynamicAreaId);
        GameObject area = new GameObject("CutsceneTrigger" + nDynamicAreaId);
        area.transform.parent = transform;
        area.AddComponent<BoxCollider>().isTrigger = true;
        area.AddComponent<Rigidbody>().isKinematic = true;
        CutsceneAutoTrigger trigger = area.AddComponent<CutsceneAutoTrigger>();
        trigger.Init(nDynamicAreaId, nCutsceneId, nTriggerType);
        m_Triggers[nDynamicAreaId] = trigger;
    }

    public void DeleteTrigger(int nDynamicAreaId)
    {
        CutsceneAutoTrigger trigger;
        if (m_Triggers.TryGetValue(nDynamicAreaId, out trigger))
        {
            m_Triggers.Remove(nDynamicAreaId);
            if (null != trigger)
            {
                Destroy(trigger.gameObject);
            }
        }
    }

    void Update()
    {
        if (IsPlaying() && Time.frameCount > m_nStartFrame && Time.time >= m_fEndTime)
        {
            FinishCurCutscene(true);
        }
    }

    private void FinishCurCutscene(bool bCallOver)
    {
        OnPlayOver delPlayOver = m_delPlayOver;
        object param = m_PlayOverParam;
        m_nCurCutsceneId = -1;
        m_delPlayOver = null;
        m_PlayOverParam = null;
        m_bSpeedUp = false;
        m_bLoadingDialogVoice = false;
        m_bLoadingSoundEffect = false;
        if (null != m_CutsceneObj)
        {
            m_CutsceneObj.SetActive(false);
            m_CutsceneObj = null;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.InCutscene = false;
        }
        if (bCallOver && null != delPlayOver)
        {
            delPlayOver(param);
        }
    }
}
