/*
 * Holds static, process-wide display settings for the client. Assigning DeviceClassify runs
 * LoadDisplayEffectByDeviceClassify, which overwrites every effect flag, the visible player count
 * and the name board count with that tier's preset, then reapplies Mode3D from the stored
 * preference. The power-save pair dims the screen and later restores it, sharing the saved level
 * in m_fBrightness. Until DeviceClassify is first assigned, the field initializers stand, and they
 * do not match the MIDDLE preset; for example, bVisibleCulling starts false.
 */
using UnityEngine;
using Games.GlobeDefine;

public class Display
{
    private static DEVICE_CLASSIFY m_DeviceClassify = DEVICE_CLASSIFY.MIDDLE;
    public static DEVICE_CLASSIFY DeviceClassify
    {
        get { return Display.m_DeviceClassify; }
        set
        {
            m_DeviceClassify = value;
            // Runs on every assignment, even when the tier is unchanged, so the preset also
            // overwrites any flag changed by hand since the last assignment.
            LoadDisplayEffectByDeviceClassify();
        }
    }

    public static float m_fBrightness = PlatformHelper.GetBrightness();
    private static bool m_bSafePowerMode = false;

	public static bool bShowProjector = false;

    //是否开启血迹、波纹等效果
    public static bool bOpenDistortion = false;
	public static bool bUseLowAsset = true;		//角色等使用低配资源

	public static bool bVisibleCulling = false;	//进行遮挡剔除

    public static bool bCameraBlur = true;     //后效开关

    public static bool bShowSceneEvent = false;             //有关场景的效果

    /// <summary>
    /// 初始化不同设备效果
    /// </summary>
    public static void LoadDisplayEffectByDeviceClassify()
    {
        if (DeviceClassify == DEVICE_CLASSIFY.LOW)
        {
            bShowProjector = false;
            bOpenDistortion = false;
            bUseLowAsset = true;
            bVisibleCulling = false;
            bCameraBlur = false;
            bShowSceneEvent = false;
            m_nShowPlayerCount = 5;
            PlayerPreferenceData.SystemNameBoardCount = 10;
        }
        else if (DeviceClassify == DEVICE_CLASSIFY.MIDDLE)
        {
            bShowProjector = false;
            bOpenDistortion = false;
            bUseLowAsset = true;
            bVisibleCulling = true;
            bCameraBlur = false;
            bShowSceneEvent = true;
            m_nShowPlayerCount = 7;
            PlayerPreferenceData.SystemNameBoardCount = 20;
        }
        else
        {
            bShowProjector = true;
            bOpenDistortion = true;
            bUseLowAsset = false;
            bVisibleCulling = true;
            bCameraBlur = true;
            bShowSceneEvent = true;
            m_nShowPlayerCount = 10;
            PlayerPreferenceData.SystemNameBoardCount = 9999;
        }

        // Going through the Mode3D property means the camera is reinitialized only when the stored
        // preference differs from the current mode.
        Mode3D = (PlayerPreferenceData.Mode3D==1) ? true:false;
    }


    public static bool bSafePowerMode
    {
        get { return m_bSafePowerMode; }
    }
    public static void EnterPowerSafeMode()
    {
        if (PlayerPreferenceData.AutoEnterPowerSafeMode==0)
        {
            return;
        }
    	if (m_bSafePowerMode)
    		return;
    	m_bSafePowerMode = true;
    	// Brightness is re-read here so that LeavePowerSafeMode restores the level in effect just
    	// before dimming; for example, 0.9 is dimmed to 0.3.
    	m_fBrightness = PlatformHelper.GetBrightness();
        PlatformHelper.SetBrightness(m_fBrightness / 3.0f);
    
    }
    public static void LeavePowerSafeMode()
    {
    	if (m_bSafePowerMode)
            PlatformHelper.SetBrightness(m_fBrightness);
    	// The lock screen call runs even when power-save mode was not active.
    	if (LockScreenLogic.Instance() != null)
        {
            LockScreenLogic.Instance().OnClickOuterFolder();
        }
    	m_bSafePowerMode = false;
    }

    /// <summary>
    /// 3D模式
    /// </summary>
    private static bool m_bMode3D = true;
    public static bool Mode3D
    {
        get { return Display.m_bMode3D; }
        set
        {
            bool oldValue = Display.m_bMode3D;
            Display.m_bMode3D = value;
            if (oldValue != Display.m_bMode3D)
            {
                OnMode3DChanged();
            }
        }
    }

    /// <summary>
    /// 触发切换
    /// </summary>
    private static void OnMode3DChanged()
    {
        if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.CameraController)
        {
            ObjManager.MainPlayer.CameraController.InitCameraController();
        }
    }

    /// <summary>
    /// 同时显示的玩家
    /// </summary>
    public static int m_nShowPlayerCount = 7;
}
