using UnityEngine;

/// <summary>
/// The joystick of the main screen (base panel "JoyStickRoot"). ReleaseJoyStick lets go of the
/// stick (the thumb springs back to the centre and the stick stops steering), as on death;
/// the reset-camera button swings the main player's camera back behind the player.
/// </summary>
public class JoyStickController : MonoBehaviour
{
	private static JoyStickController m_Instance = null;
	public static JoyStickController Instance()
	{
		return m_Instance;
	}

	public Transform m_JoyStickThumb;

	bool m_bPressed = false;
	public bool IsPressed
	{
		get { return m_bPressed; }
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	void OnPress(bool bPressed)
	{
		if (bPressed)
		{
			m_bPressed = true;
		}
		else
		{
			ReleaseJoyStick();
		}
	}

	public void ReleaseJoyStick()
	{
		m_bPressed = false;
		if (null != m_JoyStickThumb)
		{
			m_JoyStickThumb.localPosition = Vector3.zero;
		}
	}

	public void OnClickResetCameraBtn()
	{
		if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.CameraController)
		{
			ObjManager.MainPlayer.CameraController.StartCameraReset(false);
		}
	}
}
