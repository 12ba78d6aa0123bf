using UnityEngine;

/// <summary>
/// The joystick of the main screen (base panel "JoyStickRoot"). Dragging it moves the thumb (up to
/// m_Radius from the centre) and steers the main player through its ThirdPersonController, the
/// thumb's offset being the two axes. ReleaseJoyStick lets go of the stick (the thumb springs back
/// to the centre and the stick stops steering), as on death; the reset-camera button swings the
/// main player's camera back behind the player.
/// </summary>
public class JoyStickController : MonoBehaviour
{
	private static JoyStickController m_Instance = null;
	public static JoyStickController Instance()
	{
		return m_Instance;
	}

	public Transform m_JoyStickThumb;
	public float m_Radius = 60.0f;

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

	void OnDrag(Vector2 delta)
	{
		if (!m_bPressed || null == m_JoyStickThumb)
		{
			return;
		}
		Vector3 offset = m_JoyStickThumb.localPosition + new Vector3(delta.x, delta.y, 0.0f);
		if (offset.magnitude > m_Radius)
		{
			offset = offset.normalized * m_Radius;
		}
		m_JoyStickThumb.localPosition = offset;
		Steer(offset.x / m_Radius, offset.y / m_Radius);
	}

	public void ReleaseJoyStick()
	{
		m_bPressed = false;
		if (null != m_JoyStickThumb)
		{
			m_JoyStickThumb.localPosition = Vector3.zero;
		}
		Steer(0.0f, 0.0f);
	}

	static void Steer(float fHorizon, float fVertical)
	{
		if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.Thirdcontroller)
		{
			ObjManager.MainPlayer.Thirdcontroller.HorizonRaw = fHorizon;
			ObjManager.MainPlayer.Thirdcontroller.VerticalRaw = fVertical;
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
