/*
 * Drives a slide-to-unlock screen. Enabling it records the singleton, resets the slider, enters
 * locked mode with the display in power-save mode, and subscribes to the scroll view's
 * drag-finished event. A drag that ends past the end marker leaves lock mode and closes the lock
 * UI; any shorter drag snaps the slider back. Disabling also leaves lock mode, clears the
 * singleton and unsubscribes. A click on the outer area schedules a return to power-save mode
 * after 10 seconds, and leaving lock mode cancels that.
 */
using UnityEngine;
using Games.Mission;
using Games.GlobeDefine;
using Games.Item;
using Games;
using Games.LogicObj;

public class LockScreenLogic : MonoBehaviour
{
    public UIGrid m_scrollGrid;
    public GameObject m_silderObj;
    public GameObject m_sliderEndSp;
    public UIScrollView m_ScrollView;

    Transform m_SliderPanelTrans;
    Transform m_SliderEndspTrans;

    private SCREENLOCK_MODE m_CurLockMode = SCREENLOCK_MODE.UNLOCKED;

    private enum SCREENLOCK_MODE
    {
        UNLOCKED,
        LOCKED,
    }
    static LockScreenLogic m_instance = null;
    
    public static LockScreenLogic Instance()
    {
        return m_instance;
    }

    void OnEnable()
    {
        m_instance = this;
        InitLockScreen();
        EnterLockMode();
        m_ScrollView.onDragFinished += OnDragFinished;

        m_SliderPanelTrans = this.m_ScrollView.gameObject.transform; 
        m_SliderEndspTrans = m_sliderEndSp.transform;
    }

    void OnDisable()
    {
        LeaveLockMode();
        // Cleared so Instance() returns null whenever the lock screen is not enabled.
        m_instance = null;
        if (m_ScrollView != null)
        {
            m_ScrollView.onDragFinished -= OnDragFinished;
        }
    }
    #region use this to setup lock screen

    public void InitLockScreen()
    {
        ResetLockPosition();
    }

    public void EnterLockMode()
    {
        m_CurLockMode = SCREENLOCK_MODE.LOCKED;
        Display.EnterPowerSafeMode();
    }

    public void LeaveLockMode()
    {
        m_CurLockMode = SCREENLOCK_MODE.UNLOCKED;
        // Cancels any return to power-save mode still pending from OnClickOuterFolder, so it
        // cannot fire after unlocking.
        CancelInvoke("BackToLockedScreed");
        OnCloseUI();
    }
    #endregion

    #region in lock screen, raised by ui event handlers
    public void ResetLockPosition()
    {
        m_ScrollView.ResetPosition();
    }

    void OnDragFinished()
    {
        // Compares local x positions. For example, a panel at 320 with the marker at 300 unlocks,
        // while a panel at 300 or less resets the slider.
        if (m_SliderPanelTrans.localPosition.x > m_SliderEndspTrans.localPosition.x)
        {
            LeaveLockMode();
        }
        else
        {
            ResetLockPosition();
        }        
    }

    public void OnCloseUI()
    {
        UIManager.CloseUI(UIInfo.LockScreenRoot);
    }

    public void OnClickOuterFolder()
    {
        // Every click schedules another call, and all of them are pending at once until the first
        // one runs.
        Invoke("BackToLockedScreed", 10);
    }

    private void BackToLockedScreed()
    {
        Display.EnterPowerSafeMode();
        // CancelInvoke by method name drops every other pending call, so a burst of clicks enters
        // power-save mode only once.
        CancelInvoke("BackToLockedScreed");
    }
    #endregion
}
