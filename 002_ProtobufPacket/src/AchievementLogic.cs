/*
 * Shows a one-line achievement notice. ShowAchievement stores the ID and opens the notice window,
 * and both OnEnable and the open callback fill the label from that ID's table row. OnEffectOver
 * closes the window after m_DelayTime seconds.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class AchievementLogic : MonoBehaviour
{
    public UILabel m_ContentLabel;
    public float m_DelayTime = 0f;

    /// <summary>
    /// Shared by the static entry point and the instance; -1 means no achievement, and
    /// ShowAchievement rejects any ID of -1 or below.
    /// </summary>
    public static int nAchievementID = -1;

    private static AchievementLogic m_Instance;
    public static AchievementLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        UpdateUI();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static void ShowAchievement(int nID)
    {
        if (nID <= -1)
            return;
        nAchievementID = nID;
        UIManager.ShowUI(UIInfo.AchievementNotice, OnShowAchievment, null);
    }
    private static void OnShowAchievment(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;
        // Refreshes here too, because a window that is already enabled does not run OnEnable
        // again.
        if (Instance())
        {
            Instance().UpdateUI();
        }
    }
    void UpdateUI()
    {
        Tab_Achievement acheivement = TableManager.GetAchievementByID(nAchievementID, 0);
        if (acheivement != null)
        {
            m_ContentLabel.text = acheivement.Content;
        }
    }
    public void OnEffectOver()
    {
        // Invoke looks the method up by its name, so CloseWindow must keep that name.
        Invoke("CloseWindow", m_DelayTime);
    }

    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.AchievementNotice);
    }
}
