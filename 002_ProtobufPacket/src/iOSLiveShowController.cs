using Games.LogicObj;
using Games.GlobeDefine;
#if UNITY_IPHONE
#endif
using UnityEngine;

public class iOSLiveShowController : MonoBehaviour
{
    private static iOSLiveShowController m_instance = null;

    public static iOSLiveShowController Instance() 
    {
        return m_instance;
    }

    public static void TestLiveShowState()        
    {
        if (PlatformHelper.IsLiveShowing() && null == Instance())
        {
            UIManager.ShowUI(UIInfo.iOSLiveShowRoot);
        }
    }

    void Awake()
    {
        m_instance = this;
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    void Start()
    {
        UpdateState();
    }

    void Update()
    {
        if (m_stateTimer > 0.0f)
        {
            m_stateTimer -= Time.deltaTime;
            if (m_stateTimer<=0.0f)
            {
                UpdateState();
                m_stateTimer = 1.0f;
            }
        }

        if(m_HideButtonTimer > 0)
        {
            m_HideButtonTimer -= Time.deltaTime;
            if(m_HideButtonTimer <= 0)
            {
                m_bAnimButtons = true;
                m_bShowButtons = false;
            }
        }

        if (m_bAnimButtons)
        {
            if (!m_bShowButtons)
            {
                Vector4 baseClipRegion = clipButtonPanel.baseClipRegion;

                if (baseClipRegion.x < 210)
                {
                    baseClipRegion.x += Time.deltaTime * 1000.0f;
                    if (baseClipRegion.x >= 210.0f)
                    {
                        baseClipRegion.x = 210.0f;
                        m_bAnimButtons = false;
                    }

                    clipButtonPanel.baseClipRegion = baseClipRegion;
                }
            }
            else
            {
                Vector4 baseClipRegion = clipButtonPanel.baseClipRegion;

                if (baseClipRegion.x > 0)
                {
                    baseClipRegion.x -= Time.deltaTime * 1000.0f;
                    if (baseClipRegion.x <= 0.0f)
                    {
                        baseClipRegion.x = 0.0f;
                        m_bAnimButtons = false;
                    }

                    clipButtonPanel.baseClipRegion = baseClipRegion;
                }
            }
        }
    }

    public void OnClickShowButtons()
    {
        m_bAnimButtons = true;
        m_bShowButtons = !m_bShowButtons;
    }

    public void OnClickCamera()
    {
        bool bNewEnable = !PlatformHelper.IsLiveShowCameraEnable();
        PlatformHelper.SetLiveShowCameraEnable(bNewEnable);
        SetCameraSpirits(bNewEnable);
    }

    public void OnClickSound()
    {
        bool bNewEnable = !PlatformHelper.IsLiveShowMicEnable();
        PlatformHelper.SetLiveShowMicEnable(bNewEnable);
        SetSoundSpirits(bNewEnable);
    }

    public void OnClickPause()
    {
        bool bIsPaused = PlatformHelper.IsLiveShowPause();
        if (bIsPaused)
        {
            PlatformHelper.ResumeLiveShow();
        }
        else
        {
            PlatformHelper.PauseLiveShow();
        }

        SetPauseSpirits(!bIsPaused);
    }

    public void OnClickStop()
    {
        PlatformHelper.StopLiveShow();
        UIManager.CloseUI(UIInfo.iOSLiveShowRoot);
    }

    private void UpdateState()
    {
        SetCameraSpirits(PlatformHelper.IsLiveShowCameraEnable());
        SetSoundSpirits(PlatformHelper.IsLiveShowMicEnable());
        SetPauseSpirits(PlatformHelper.IsLiveShowPause());
    }

    private void SetCameraSpirits(bool bEnable)
    {
        sprCamera.spriteName = bEnable ? "45" : "46";
    }

    private void SetSoundSpirits(bool bEnable)
    {
        sprSound.spriteName = bEnable ? "47" : "48";
    }

    private void SetPauseSpirits(bool bPause)
    {
        sprPause.spriteName = bPause ? "44" : "43";
    }

    public UISprite sprCamera;
    public UISprite sprSound;
    public UISprite sprPause;
    public UIPanel clipButtonPanel;

    private float m_stateTimer = 0.0f;         //状态刷新

    private bool m_bAnimButtons = false;
    private bool m_bShowButtons = true;
    private float m_HideButtonTimer = 10.0f;
}
