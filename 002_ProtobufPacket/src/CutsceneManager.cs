using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cutscenes (story clips) of the active scene: which one is playing (CurCutsceneId, -1 for
/// none), what to call when it is over, and the areas the server has armed to start one. A clip
/// ends when it is skipped, or once its content has run; the stand-in scenes carry no clip
/// content, so a clip ends on the frame after it starts.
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

    // cutscene per armed area (dynamic area id -> cutscene id, trigger type)
    private Dictionary<int, KeyValuePair<int, int>> m_Triggers = new Dictionary<int, KeyValuePair<int, int>>();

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
        if (null == Games.Table.TableManager.GetCutsceneByID(nCutsceneId, 0))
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
        m_Triggers.Clear();
    }

    public void CreateTrigger(int nDynamicAreaId, int nCutsceneId, int nTriggerType)
    {
        m_Triggers[nDynamicAreaId] = new KeyValuePair<int, int>(nCutsceneId, nTriggerType);
    }

    public void DeleteTrigger(int nDynamicAreaId)
    {
        m_Triggers.Remove(nDynamicAreaId);
    }

    void Update()
    {
        if (IsPlaying() && Time.frameCount > m_nStartFrame)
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
        if (bCallOver && null != delPlayOver)
        {
            delPlayOver(param);
        }
    }
}
