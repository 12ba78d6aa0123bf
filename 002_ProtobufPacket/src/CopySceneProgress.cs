using UnityEngine;
using ProtobufPacket;

/// <summary>
/// The copy-scene progress panel of the main screen (base panel UIInfo.CopySceneProgress). The
/// progress message (current/max) is kept and shown on the bar and label, opening the panel if
/// needed; the boss-time message is kept (its time is stored as sent: the message does not say
/// its unit) and shows the boss row while a boss id is set.
/// </summary>
public class CopySceneProgress : MonoBehaviour
{
	private static CopySceneProgress m_Instance = null;
	public static CopySceneProgress Instance()
	{
		return m_Instance;
	}

	static int s_CurValue = 0;
	static int s_MaxValue = 0;
	static int s_BossID = -1;
	static long s_BossTime = 0;

	public static int CurValue { get { return s_CurValue; } }
	public static int MaxValue { get { return s_MaxValue; } }
	public static int BossID { get { return s_BossID; } }
	public static long BossTime { get { return s_BossTime; } }

	public UIProgressBar m_ProgressBar;
	public UILabel m_ProgressLabel;
	public GameObject m_BossRow;

	public static void UpdateFromPacket(GC_COPYSCENE_PROGRESS packet)
	{
		if (null == packet)
		{
			return;
		}
		s_CurValue = packet.curvalue;
		s_MaxValue = packet.maxvalue;
		ShowOrUpdate();
	}

	public static void UpdateFromPacket(GC_COPYSCENE_BOSSTIME packet)
	{
		if (null == packet)
		{
			return;
		}
		s_BossID = packet.id;
		s_BossTime = packet.time;
		ShowOrUpdate();
	}

	static void ShowOrUpdate()
	{
		if (null != m_Instance)
		{
			m_Instance.UpdateShow();
			return;
		}
		UIManager.ShowUI(UIInfo.CopySceneProgress, OnShow);
	}

	static void OnShow(bool bSuccess, object param)
	{
		if (bSuccess && null != m_Instance)
		{
			m_Instance.UpdateShow();
		}
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateShow();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateShow()
	{
		if (null != m_ProgressBar)
		{
			m_ProgressBar.value = s_MaxValue > 0 ? (float)s_CurValue / s_MaxValue : 0f;
		}
		if (null != m_ProgressLabel)
		{
			m_ProgressLabel.text = s_CurValue + "/" + s_MaxValue;
		}
		if (null != m_BossRow)
		{
			m_BossRow.SetActive(s_BossID >= 0);
		}
	}
}
