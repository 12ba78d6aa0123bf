/*
 * Drives the slide animations of the chat window: it opens and closes the window, and moves its
 * main panel and a function panel between fixed resting positions. Two state fields record where
 * each panel rests. Each public handler reads those states, sets the matching TweenPosition's from
 * and to, plays it forward and then records the new state. The resting positions are computed in
 * OnEnable from the logical screen height and the heights of the two background sprites, so the
 * handlers depend on OnEnable having run. Closing plays the open tweens in reverse and relies on
 * OnOpenTweenOver to close the UI.
 */
using UnityEngine;

public class ChatInfoTween : MonoBehaviour
{
    /// <summary>
    /// Scales the keyboard offset so the main panel rises 20 percent further than half its
    /// background height; OnEnable has a worked example.
    /// </summary>
    private const float KeyboardHeightRefix = 1.2f;

    //单例
    private static ChatInfoTween m_Instance = null;
    /// <summary>
    /// Returns the component set by the latest OnEnable, or null after OnDisable, so callers must
    /// check for null.
    /// </summary>
    public static ChatInfoTween Instance()
    {
        return m_Instance;
    }

    //各个动画
    public TweenPosition m_Open_LoudSpeaker;
    /// <summary>
    /// Together with m_Open_LoudSpeaker, played forward on enable and in reverse on close;
    /// OnOpenTweenOver uses m_bOpen to tell an opening finish from a closing one.
    /// </summary>
    public TweenPosition m_Open_Main;

    public TweenPosition m_MainModuleTween;
    public TweenPosition m_FunctionWindowTween;

    /// <summary>
    /// Enabled only while the function window rests in the MainModule position; every transition
    /// into Normal or LoudSpeaker switches it off.
    /// </summary>
    public BoxCollider m_FunctionWindowBox;

    public UISprite m_MainModuleBG;
    public UISprite m_FunctionWindowBG;

    //当前状态
    private bool m_bOpen;

    public enum MainModuleState
    {
        Normal,
        Function,
        Keyboard,
    }

    /// <summary>
    /// Where the main panel rests; handlers use it to choose the tween's start position, so it must
    /// always name the panel's last target.
    /// </summary>
    private MainModuleState m_MainModuleState;

    public enum FunctionWindowState
    {
        Normal,
        MainModule,
        LoudSpeaker,
    }
    /// <summary>
    /// Where the function window rests; only HandleLoudSpeakerFunction enters LoudSpeaker and only
    /// HandleLoudSpeakerNormal leaves it.
    /// </summary>
    private FunctionWindowState m_FunctionState;

    //三个整体动画坐标
    private Vector3 MainPos_Normal         = new Vector3();
    /// <summary>
    /// OnEnable overwrites all six positions each time the component is enabled.
    /// </summary>
    private Vector3 MainPos_Function       = new Vector3();
    private Vector3 MainPos_KeyBoard       = new Vector3();

    //三个功能窗口坐标
    private Vector3 FunctionPos_Normal     = new Vector3();
    private Vector3 FunctionPos_MainModule = new Vector3();
    private Vector3 FunctionPos_LoudSpeaker = new Vector3();

    void OnEnable()
    {
        // Registers this component as the instance first, so other code can reach it while it is
        // enabled.
        m_Instance = this;

        // Marks the window as opening, so OnOpenTweenOver does not close it when the forward play
        // ends.
        m_bOpen = true;
        m_Open_LoudSpeaker.PlayForward();
        m_Open_Main.PlayForward();

        // Both panels start at rest on every enable, whatever state they had when the component
        // was last disabled.
        m_MainModuleState = MainModuleState.Normal;
        m_FunctionState = FunctionWindowState.Normal;
        m_FunctionWindowBox.enabled = false;

        MainPos_Normal = new Vector3(0.0f, 0.0f, 0.0f);
        // With logic height H and main background height B this reduces to B/2 times 1.2: H=720
        // and B=400 give (360 - 160) * 1.2 = 240.
        MainPos_KeyBoard = new Vector3(0.0f, (UIRootAdapter.GetLogicHeight() / 2.0f - (UIRootAdapter.GetLogicHeight() - m_MainModuleBG.height) / 2.0f) * KeyboardHeightRefix, 0.0f);
        // Raises the main panel by the function background height minus the margin around the main
        // background: H=720, B=400 and a function height of 300 give 300 - 160 = 140.
        MainPos_Function = new Vector3(0.0f, m_FunctionWindowBG.height - (UIRootAdapter.GetLogicHeight() - m_MainModuleBG.height) / 2.0f, 0.0f);

        // The function window starts half its height below its anchor, -150 for a height of 300,
        // and both raised positions are +150, so MainModule and LoudSpeaker share one point and
        // differ only in state and collider.
        FunctionPos_Normal = new Vector3(0.0f, -m_FunctionWindowBG.height / 2.0f, 0.0f);
        FunctionPos_MainModule = new Vector3(0.0f, m_FunctionWindowBG.height / 2.0f, 0.0f);
        FunctionPos_LoudSpeaker = new Vector3(0.0f, m_FunctionWindowBG.height / 2.0f, 0.0f);

        // Snaps both panels to rest without animating, and sets the function tween's from to the
        // hidden position.
        m_MainModuleTween.transform.localPosition = MainPos_Normal;
        m_FunctionWindowTween.transform.localPosition = FunctionPos_Normal;
        m_FunctionWindowTween.from = FunctionPos_Normal;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public FunctionWindowState FunctionState
    {
        get
        {
            return m_FunctionState;
        }
    }

    /// <summary>
    /// Closes the chat UI only when m_bOpen is false, which OnCloseClick sets; while the window is
    /// opening it does nothing.
    /// </summary>
    public void OnOpenTweenOver()
    {
        if (!m_bOpen)
        {
            UIManager.CloseUI(UIInfo.ChatInfo);
        }
    }

    /// <summary>
    /// Plays the open tweens backwards and lowers the function window only if it is raised for the
    /// main module; the main panel and a LoudSpeaker function window are left where they are.
    /// </summary>
    public void OnCloseClick()
    {
        m_bOpen = false;
        m_Open_LoudSpeaker.PlayReverse();
        m_Open_Main.PlayReverse();

        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            // ResetToBeginning rewinds the tween before new endpoints are assigned, so PlayForward
            // runs the full path from the new start even if the previous move had not finished.
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
    }

    /// <summary>
    /// Toggles the function window: from Normal it raises the window and moves the main panel to
    /// Function, from MainModule it lowers both to Normal, and in LoudSpeaker it does nothing.
    /// </summary>
    public void OnFunctionBtnClick()
    {
        if (m_FunctionState == FunctionWindowState.Normal)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_Normal;
            m_FunctionWindowTween.to = FunctionPos_MainModule;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.MainModule;
            m_FunctionWindowBox.enabled = true;

            // Moves the main panel only when it is not already in Function, starting from the
            // keyboard position if needed, so opening functions also leaves the keyboard layout.
            if (m_MainModuleState != MainModuleState.Function)
            {
                m_MainModuleTween.ResetToBeginning();
                if (m_MainModuleState == MainModuleState.Normal)
                {
                    m_MainModuleTween.from = MainPos_Normal;
                }
                if (m_MainModuleState == MainModuleState.Keyboard)
                {
                    m_MainModuleTween.from = MainPos_KeyBoard;
                }
                m_MainModuleTween.to = MainPos_Function;
                m_MainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Function;
            }
        }
        else if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;

            if (m_MainModuleState != MainModuleState.Normal)
            {
                m_MainModuleTween.ResetToBeginning();
                if (m_MainModuleState == MainModuleState.Function)
                {
                    m_MainModuleTween.from = MainPos_Function;
                }
                if (m_MainModuleState == MainModuleState.Keyboard)
                {
                    m_MainModuleTween.from = MainPos_KeyBoard;
                }
                m_MainModuleTween.to = MainPos_Normal;
                m_MainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Normal;
            }
        }
    }

    /// <summary>
    /// Returns both panels to Normal, lowering the function window only from MainModule;
    /// OnChatItemEmptyClick repeats the same steps.
    /// </summary>
    public void OnVoiceBtnClick()
    {
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }

        if (m_MainModuleState != MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    /// <summary>
    /// Moves the main panel to the keyboard position and lowers a MainModule function window, so
    /// the keyboard layout and a raised main-module window are not shown together.
    /// </summary>
    public void OnInputSelect()
    {
        if (m_MainModuleState != MainModuleState.Keyboard)
        {
            m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Normal)
            {
                m_MainModuleTween.from = MainPos_Normal;
            }
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
            }
            m_MainModuleTween.to = MainPos_KeyBoard;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Keyboard;
        }

        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
    }

    /// <summary>
    /// Only leaves the Keyboard position; if the function button has already moved the panel to
    /// Function, deselecting the input leaves it there.
    /// </summary>
    public void OnInputDeselect()
    {
        if (m_MainModuleState == MainModuleState.Keyboard)
        {
            m_MainModuleTween.ResetToBeginning();
            m_MainModuleTween.from = MainPos_KeyBoard;
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    public void OnChatItemEmptyClick()
    {
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }

        if (m_MainModuleState != MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    /// <summary>
    /// Lowers the function window only from LoudSpeaker; any other state is left unchanged.
    /// </summary>
    public void HandleLoudSpeakerNormal()
    {
        if (m_FunctionState == FunctionWindowState.LoudSpeaker)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_LoudSpeaker;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
    }

    /// <summary>
    /// Raises the function window into LoudSpeaker from Normal or MainModule with the collider off,
    /// and always returns the main panel to Normal.
    /// </summary>
    public void HandleLoudSpeakerFunction()
    {
        if (m_FunctionState == FunctionWindowState.Normal)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_Normal;
            m_FunctionWindowTween.to = FunctionPos_LoudSpeaker;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.LoudSpeaker;
            m_FunctionWindowBox.enabled = false;
        }

        // Cannot run after the previous branch, because that branch has already set the state to
        // LoudSpeaker.
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_LoudSpeaker;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.LoudSpeaker;
            m_FunctionWindowBox.enabled = false;
        }

        if (m_MainModuleState != MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }
}
