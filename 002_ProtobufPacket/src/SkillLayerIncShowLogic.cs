/*
 * Plays a full-screen scene effect for a skill tier-up or a talent opening, then closes itself. A
 * caller picks the kind through the static ShowSkillLayerIncEffect, which stores it and asks
 * UIManager to show the window. The show callback then runs UpdataUI on the live instance.
 * UpdataUI plays the effect that matches the stored kind and schedules two timed calls: closing is
 * allowed after 1 second, and the window closes itself after 4 seconds. Before closing,
 * OnCloseWindow stops the effect of the stored kind.
 */
using UnityEngine;
using Games.GlobeDefine;

public class SkillLayerIncShowLogic : UIControllerBase<SkillLayerIncShowLogic>
{
    const int LAYER2EFFECTID = 164;     //  武功升阶的二阶
    const int LAYER3EFFECTID = 90;      //  武功升阶的三阶
    const int TALENTEFFECTID = 383;     //  天书开启的特效ID
    public enum SHOWTYPE
    {
        SKILLLAYER_2 = 0,
        SKILLLAYER_3,
        TALENTOPEN,
    }
    /// <summary>
    /// Static so it can be set before any window instance exists. Every later play or stop reads
    /// it, so all of them act on the kind from the latest request.
    /// </summary>
    private static SHOWTYPE m_ShowType = SHOWTYPE.SKILLLAYER_2;


    /// <summary>
    /// Set to false by each UpdataUI and set to true by SetCanClose 1 second later, so a close
    /// request in the first second is ignored.
    /// </summary>
    private bool m_bIsCanClose = false;

    void Awake()
    {
        SetInstance(this);
    }

    /// <summary>
    /// Resets the close guard, then stops the effect for m_ShowType. If there is no effect camera,
    /// only the guard is reset.
    /// </summary>
    void CleanUpUI()
    {
        m_bIsCanClose = false;

        if (EffectCameraLogic.Instance() == null)
        {
            return;
        }

        if (m_ShowType == SHOWTYPE.SKILLLAYER_2)
        {
            EffectCameraLogic.Instance().StopSceneEffect(LAYER2EFFECTID, true);
        }
        else if (m_ShowType == SHOWTYPE.SKILLLAYER_3)
        {
            EffectCameraLogic.Instance().StopSceneEffect(LAYER3EFFECTID, true);
        }
        else if (m_ShowType == SHOWTYPE.TALENTOPEN)
        {
            EffectCameraLogic.Instance().StopSceneEffect(TALENTEFFECTID, true);
        }
    }

    // 关闭界面
    public void OnCloseWindow()
    {
        if (!m_bIsCanClose)
        {
            return;
        }

        // With no effect camera there is nothing to stop, but the window still closes.
        if (EffectCameraLogic.Instance() == null)
        {
            UIManager.CloseUI(UIInfo.SkillLayerInc);
            return;
        }

        if (m_ShowType == SHOWTYPE.SKILLLAYER_2)
        {
            EffectCameraLogic.Instance().StopSceneEffect(LAYER2EFFECTID, true);
        }
        else if (m_ShowType == SHOWTYPE.SKILLLAYER_3)
        {
            EffectCameraLogic.Instance().StopSceneEffect(LAYER3EFFECTID, true);
        }
        else if (m_ShowType == SHOWTYPE.TALENTOPEN) 
        {
            EffectCameraLogic.Instance().StopSceneEffect(TALENTEFFECTID, true);
        }

        UIManager.CloseUI(UIInfo.SkillLayerInc);
    }

    public static void ShowSkillLayerIncEffect(SHOWTYPE showtype)
    {
        m_ShowType = showtype;

        // The instance may not exist until the window is shown, so the effect is started from this
        // callback rather than here.
        UIManager.ShowUI(UIInfo.SkillLayerInc, OnShowSkillLayerIncEffect, null);
    }

    static void OnShowSkillLayerIncEffect(bool isSuccess, object param)
    {
        // If no instance is registered, nothing plays and no timers are set.
        if (Instance() != null)
        {
            Instance().UpdataUI();
        }
    }

    void UpdataUI()
    {
        // Stops the effect of the current kind first, so a repeated request of the same kind
        // restarts it instead of stacking a second copy.
        CleanUpUI();

        // Cancelling pending timers makes a repeated request restart the 1 s / 4 s schedule from
        // now, so an earlier request cannot close the window early.
        CancelInvoke("SetCanClose");
        CancelInvoke("OnCloseWindow");

        Invoke("SetCanClose", 1.0f);
        Invoke("OnCloseWindow", 4.0f);

        // The timers are set before this check, so the window still closes after 4 seconds even
        // without an effect camera.
        if (EffectCameraLogic.Instance() == null)
        {
            return;
        }

        if (m_ShowType == SHOWTYPE.SKILLLAYER_2)
        {
            EffectCameraLogic.Instance().PlaySceneEffect(LAYER2EFFECTID, null, null, null);
        }
        else if (m_ShowType == SHOWTYPE.SKILLLAYER_3)
        {
            EffectCameraLogic.Instance().PlaySceneEffect(LAYER3EFFECTID, null, null, null);
        }
        else if (m_ShowType == SHOWTYPE.TALENTOPEN)
        {
            EffectCameraLogic.Instance().PlaySceneEffect(TALENTEFFECTID, null, null, null);
        }
    }

    void SetCanClose()
    {
        m_bIsCanClose = true;
    }
}
