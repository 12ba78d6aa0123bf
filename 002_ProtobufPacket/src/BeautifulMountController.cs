using UnityEngine;

/// <summary>
/// The mount page of the appearance window. Riding or getting off changes which button it
/// offers: UpdateButtonShow shows the ride button while the main player is on foot and the
/// get-off button while mounted.
/// </summary>
public class BeautifulMountController : MonoBehaviour
{
	private static BeautifulMountController m_Instance = null;
	public static BeautifulMountController Instance()
	{
		return m_Instance;
	}

	public GameObject m_RideButton;
	public GameObject m_UnRideButton;

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateButtonShow();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateButtonShow()
	{
		bool bOnMount = null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsOnMount();
		if (null != m_RideButton)
		{
			m_RideButton.SetActive(!bOnMount);
		}
		if (null != m_UnRideButton)
		{
			m_UnRideButton.SetActive(bOnMount);
		}
	}
}
