/*
 * Drives the cutscene dialog panel. Awake registers the single live instance and OnDestroy clears
 * it, so other code reaches the panel through Instance() to set speaker and content text, toggle
 * the skip button and play alpha fades. Skip and speed clicks pass to the active scene's cutscene
 * manager only after a chain of guards succeeds: a main player that is in a cutscene, a scene and
 * a manager, and no dialog voice or sound effect still loading. The speed click also sets a lock
 * that an Invoke releases 0.2 seconds later, so clicks inside that window are ignored.
 */
using UnityEngine;

public class CutsceneDialogController : MonoBehaviour 
{
    public UILabel m_SpeakerLabel;        
    public UILabel m_ContentLabel;
    public TweenAlpha m_FadeTween;
    public GameObject m_SkipBtn;

    /// <summary>
    /// Set by OnSpeedClick and cleared only by SpeedBtnLockRecover through Invoke, so while it is
    /// true every speed click returns early.
    /// </summary>
    private bool m_SpeedBtnLock = false;

    //实例
    private static CutsceneDialogController m_Instance = null;
    public static CutsceneDialogController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
   	    // Assigned unconditionally, so the most recently awakened panel wins, and destroying any
   	    // panel sets the reference back to null.
   	    m_Instance = this;
    }

	void Start () 
    {
        ClearDialog();
	}

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void ShowDialog(string szSpeaker, string szContent)
    {
        // With no main player nothing is written, so the labels keep whatever text they had.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // "-1" means the main player is speaking, and the player's RoleName replaces it before
        // formatting.
        if (szSpeaker == "-1")
        {
            szSpeaker = ObjManager.MainPlayer.RoleName;
        }

        // A colon is always appended, so passing an empty speaker shows ":"; use ClearDialog for
        // truly blank labels.
        m_SpeakerLabel.text = string.Format("{0}:", szSpeaker);
        m_ContentLabel.text = szContent;       
    }   

    public void ClearDialog()
    {
        m_SpeakerLabel.text = string.Empty;
        m_ContentLabel.text = string.Empty;
    }

    public void UpdateSkipShow(bool bShow)
    {
        m_SkipBtn.SetActive(bShow);
    }

    public void OnSkipClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (!ObjManager.MainPlayer.InCutscene)
        {
            return;
        }     
        
        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        if (GameManager.CurActiveScene.CutsceneManager == null)
        {
            return;
        }

        // Skipping is refused while dialog voice or a sound effect is still loading.
        if (GameManager.CurActiveScene.CutsceneManager.LoadingDialogVoice)
        {
            return;
        }

        if(GameManager.CurActiveScene.CutsceneManager.LoadingSoundEffect)
        {
            return;
        }

        GameManager.CurActiveScene.CutsceneManager.SkipCurCutscene();
    }

    public void OnSpeedClick()
    {
        if (m_SpeedBtnLock)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (!ObjManager.MainPlayer.InCutscene)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        if (GameManager.CurActiveScene.CutsceneManager == null)
        {
            return;
        }

        //如果处于跳转场景，则速度及跳过均失效
        if (GameManager.CurActiveScene.CutsceneManager.WaitActiveScene)
        {
            return;
        }

        if (GameManager.CurActiveScene.CutsceneManager.LoadingDialogVoice)
        {
            return;
        }

        if (GameManager.CurActiveScene.CutsceneManager.LoadingSoundEffect)
        {
            return;
        }        
                 
        //加锁
        m_SpeedBtnLock = true;
        
        //控制播放速度
        GameManager.CurActiveScene.CutsceneManager.SpeedCurCutscene();

        //解锁
        Invoke("SpeedBtnLockRecover", 0.2f);
    }

    /// <summary>
    /// Invoke finds this method by its string name, so renaming it would leave m_SpeedBtnLock true
    /// and block every later speed click.
    /// </summary>
    void SpeedBtnLockRecover()
    {
        m_SpeedBtnLock = false;
    }

    /// <summary>
    /// 淡入接口
    /// </summary>
    /// <param name="duration"></param>
    public void PlayFadeIn(float duration)
    {
        // The reset restarts a tween that is running or finished; fade-in then lowers alpha from 1
        // to 0 over the given number of seconds.
        m_FadeTween.ResetToBeginning();

        m_FadeTween.from = 1.0f;

        m_FadeTween.to = 0.0f;

        m_FadeTween.duration = duration;

        m_FadeTween.PlayForward();
    }

    /// <summary>
    /// 淡出接口
    /// </summary>
    /// <param name="duration"></param>
    public void PlayFadeOut(float duration)
    {
        // This is the reverse of PlayFadeIn, raising alpha from 0 to 1.
        m_FadeTween.ResetToBeginning();

        m_FadeTween.from = 0.0f;

        m_FadeTween.to = 1.0f;

        m_FadeTween.duration = duration;

        m_FadeTween.PlayForward();
    }   
}
