/*
 * Drives a secondary skill camera that plays named camera animations on top of the main view.
 * PlayCameraAim hides the shadow projector, resets positions, sets the field of view, activates
 * the camera root, shows the projection and starts the clip, recording its start time and length.
 * Update calls FinishPlayCameraAim once that length has passed, which undoes those steps. A static
 * instance set in Awake and cleared in OnDestroy lets other code reach the component.
 */
using UnityEngine;

public class SkillCameraLogic : MonoBehaviour
{
    private static SkillCameraLogic m_Instance = null;

    public Transform m_RootTransfrom;
    public Camera m_SkillCamera;
    public Transform m_CameraTransform = null;
    public Transform CameraTransform
    {
        get { return m_CameraTransform; }
        set { m_CameraTransform = value; }
    }
    public Animation m_CameraAnim = null;
    public GameObject m_CamerRoot = null;

    private bool m_bIsPlayAnim = false;

    /// <summary>
    /// The main camera's culling mask is captured only while this is 0. A main mask that is itself
    /// 0 is therefore read again on every init.
    /// </summary>
    private int m_mainCameracullingMask = 0;

    private Camera m_MainCamera = null;

    /// <summary>
    /// Holds the last clip length found. A clip that cannot be looked up leaves the previous value,
    /// starting at 0, so playback ends on the next Update.
    /// </summary>
    private float m_AnimTime = 0;

    private float m_fStartTime = 0f;

    public static SkillCameraLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    // Use this for initialization
    void Start ()
    {
        InitSkillCameraInfo();
        // The root starts inactive and is switched on only by PlayCameraAim.
        m_CamerRoot.SetActive(false);
    }
    
    private void InitSkillCameraInfo()
    {
        if(m_MainCamera == null)
        { 
            m_MainCamera = Camera.main;
        }

        if(m_MainCamera)
        {
            if (m_mainCameracullingMask == 0)
            {
                m_mainCameracullingMask = m_MainCamera.cullingMask; 
            }
            // One depth above the main camera makes the skill camera render after it.
            m_SkillCamera.depth = m_MainCamera.depth + 1;
            m_SkillCamera.cullingMask = m_MainCamera.cullingMask;
            // Copies the main camera's layers and then clears bit 22, so layer 22 never shows in
            // the skill camera.
            m_SkillCamera.cullingMask &= ~(1 << 22);
        }
    }

    void OnEnable()
    {
        InitSkillCameraInfo();
    }

    void OnDisable()
    {
        if(SkillProjectionController.Instance() != null)
        {
            m_bIsPlayAnim = false;
            SkillProjectionController.CloseProjection();            
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
        if (SkillProjectionController.Instance() != null)
        {
            SkillProjectionController.CloseProjection();
        }
    }

    public void PlayCameraAim(string AnimName)
    {
        if (null != ObjManager.m_ShadowProjector)
        {
            ObjManager.m_ShadowProjector.SetActive(false);
        }
        
        if(m_RootTransfrom == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }


        if (m_CameraAnim == null)
        {
            return;
        }


        m_bIsPlayAnim = true;

        InitAnimCamera();

        // Only these four clip names set the field of view. Any other name keeps whatever value
        // was set before.
        if (AnimName == "Skill_Xp_Camera")
        {
            m_SkillCamera.fieldOfView = 80;
        }
        else if (AnimName == "Skill_Xp_Camera_Hehuan")
        {
            m_SkillCamera.fieldOfView = 100;
        }
        else if (AnimName == "Skill_Xp_Camera_Guiwang")
        {
            m_SkillCamera.fieldOfView = 80;
        }
        else if (AnimName == "Skill_Xp_Camera_Tianyin")
        {
            m_SkillCamera.fieldOfView = 80;
        }

        m_CamerRoot.SetActive(true);           
        SkillProjectionController.ShowProjection();

        // Runs again after activation so the depth and mask follow the current main camera.
        InitSkillCameraInfo();
        m_CameraAnim.Play(AnimName);

        if (m_CameraAnim[AnimName] != null)
        {
            m_AnimTime = m_CameraAnim[AnimName].length;
        }       

        // Example: a 2.5 s clip started at Time.time 10 finishes on the first frame where
        // Time.time is at least 12.5.
        m_fStartTime = Time.time;
    }

    private void InitAnimCamera()
    {//reset information for skill camera animator
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (m_RootTransfrom == null)
        {
            return;
        }

        if (m_CameraTransform == null)
        {
            return;
        }

        if(m_SkillCamera == null)
        {
            return;
        }
        // Both transforms go back to their parent's origin so the animation starts from the same
        // place each time.
        m_RootTransfrom.localPosition = Vector3.zero;
        m_CameraTransform.localPosition = Vector3.zero;
    }
    
    private bool IsCameraPlayAnim()
    {
        return m_bIsPlayAnim;
    }

    public bool IsAnimPlaying(string AnimName)
    {
        if(m_CameraAnim != null)
        {
            if( m_CameraAnim.IsPlaying(AnimName))
            {
                return true;
            }
        }
        return false;
    }

    public void FinishPlayCameraAim()
    {
        if (null != ObjManager.m_ShadowProjector)
        {
            ObjManager.m_ShadowProjector.SetActive(true);
        }

        m_bIsPlayAnim = false;

        if (m_CameraAnim != null)
        {
            m_CameraAnim.Stop();
        }

        if (m_CameraTransform != null)
        {
            m_CameraTransform.localPosition = Vector3.zero;
        }
        if (m_SkillCamera != null)
        {
            // Restores the mask captured at init, which still includes layer 22. The next init
            // clears that layer again.
            m_SkillCamera.cullingMask = m_mainCameracullingMask;
        }
        if (SkillProjectionController.Instance() != null)
        {
            SkillProjectionController.CloseProjection();            
        }
        m_CamerRoot.SetActive(false);
    }

    void Update()
    {
        if(m_bIsPlayAnim == true)
        {
            float CurTime = Time.time;
            // Elapsed time is measured with Time.time, so it follows Time.timeScale.
            if (CurTime - m_fStartTime >= m_AnimTime)
            {
                FinishPlayCameraAim();
            }
        }
        else
        {
            // While no clip is playing, each frame closes the projection and turns the root off if
            // it is active.
            if (IsCameraPlayAnim() == false)
            {
                if (SkillProjectionController.Instance() != null)
                {
                    SkillProjectionController.CloseProjection();
                }
                if (m_CamerRoot.activeSelf)
                {
                    m_CamerRoot.SetActive(false);
                }
            }
        }
    }
}
