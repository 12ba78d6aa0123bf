using UnityEngine;


public class CountDownWindow : MonoBehaviour
{
    public SkeletonAnimation animCountDown;

    /// <summary>
    /// Static so the callback can be set before the window exists. It is consumed once in
    /// UpdateFinish.
    /// </summary>
    private static CountDownWindow.DelegateFinish m_delFinish = null;

    public static void ShowCountDown(CountDownWindow.DelegateFinish defFun)
    {
        m_delFinish = defFun;
        UIManager.ShowUI(UIInfo.CountDown);
    }

    void Start()
    {
        if (null != animCountDown)
        {
            animCountDown.Reset();
            // Any track ending counts as finished. The callback is cleared before it runs, so it
            // fires at most once per ShowCountDown.
            animCountDown.state.End += UpdateFinish;
        }
    }

    void OnDestroy()
    {
        if (animCountDown)
        {
            animCountDown.state.End -= UpdateFinish;
        }
    }

    void UpdateFinish(Spine.AnimationState state, int trackIndex)
    {
        // The UI is closed before the callback runs, so the callback can open other UI.
        UIManager.CloseUI(UIInfo.CountDown);

        if (m_delFinish != null)
        {
            CountDownWindow.DelegateFinish delFinish = m_delFinish;
            m_delFinish = null;
            delFinish();
        }
    }

    public delegate void DelegateFinish();
}
