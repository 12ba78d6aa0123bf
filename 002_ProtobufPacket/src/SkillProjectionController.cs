/*
 * Displays the skill camera's render texture on a UITexture while the SkillProjection UI is open.
 * Start binds the camera's target texture once. OnEnable points the active scene's damage boards
 * at the skill camera's transform, and OnDisable resets them. The UI closes itself if it is
 * enabled while the skill camera object is inactive.
 */
using UnityEngine;

public class SkillProjectionController : MonoBehaviour 
{
	public UITexture m_ProjectionTexture;

	static SkillProjectionController m_Instance = null;
	public static SkillProjectionController Instance()
	{
		return m_Instance;
	}

    void Awake()
    {
        m_Instance = this;
    }

    void Start ()
	{
		if( ObjManager.MainPlayer == null )
			return;

		if( SkillCameraLogic.Instance() == null )
			return;

		// Binding happens only in Start, so a later change of the camera's target texture is not
		// picked up.
		m_ProjectionTexture.mainTexture = SkillCameraLogic.Instance().m_SkillCamera.targetTexture;
	}

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        if (SkillCameraLogic.Instance() != null && !SkillCameraLogic.Instance().gameObject.activeSelf)
        {
            CloseProjection();
            return;
        }

        if (GameManager.CurActiveScene != null && SkillCameraLogic.Instance() != null && SkillCameraLogic.Instance().CameraTransform != null)
        {
            GameManager.CurActiveScene.ChangeDamageBoardCameraForSkillCamera(SkillCameraLogic.Instance().CameraTransform);
        }
    }

    void OnDisable()
    {
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.ResetDamageBoardCameraForSkillCamera();
        }
    }

    #region 上调相关

    public static void ShowProjection()
    {
        UIManager.ShowUI(UIInfo.SkillProjection);
    }

    public static void CloseProjection()
    {
        UIManager.CloseUI(UIInfo.SkillProjection);
    }

	#endregion
}
