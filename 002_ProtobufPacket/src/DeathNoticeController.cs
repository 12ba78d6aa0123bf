/*
 * Shows a death notice panel. Each time it is enabled, it registers itself as the instance, zeroes
 * the elapsed timer and replays its entry tween. Update adds frame time until 20 seconds have
 * passed, then asks the UI manager to close the panel.
 */
using UnityEngine;

public class DeathNoticeController : MonoBehaviour 
{
    //实例
    private static DeathNoticeController m_Instance = null;
    public static DeathNoticeController Instance()
    {
        return m_Instance;
    }
    	
    //20秒复活倒计时
    public const float    m_StandardTime = 20.0f;
    public float          m_LefTime;

    //死亡复活后继续显示时间
    public static bool ShowAfterDeath;

    //入场动画
    public TweenPosition m_Tween;

    //当界面激活时
    void OnEnable()
    {
        m_Instance = this;

        m_LefTime = 0.0f;

        m_Tween.ResetToBeginning();
        m_Tween.PlayForward();
    }

    //当界面需要关闭的时候
    void OnDisable()
    {
        m_Instance = null;
    }

    void Update()
    {
        if (m_LefTime < m_StandardTime)
        {            
            m_LefTime += Time.deltaTime;
        }
        else
        {
            // This request repeats every frame until the panel is actually disabled.
            OnCloseWindow();
        }
    }  
   
    public void OnCloseWindow()
    {
        UIManager.CloseUI(UIInfo.DeathNoticeRoot);
    }
}
