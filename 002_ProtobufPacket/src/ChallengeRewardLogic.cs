using UnityEngine;

/// <summary>
/// The arena reward message. ShowRewardUI opens it with the reward kind it is to show.
/// </summary>
public class ChallengeRewardLogic : MonoBehaviour
{
	private static ChallengeRewardLogic m_Instance = null;
	public static ChallengeRewardLogic Instance()
	{
		return m_Instance;
	}

	int m_RewardType = 0;
	public int RewardType
	{
		get { return m_RewardType; }
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public static void ShowRewardUI(int nType)
	{
		UIManager.ShowUI(UIInfo.ChallengeReward, OnShowRewardUI, nType);
	}

	static void OnShowRewardUI(bool bSuccess, object param)
	{
		if (bSuccess && null != m_Instance && param is int)
		{
			m_Instance.m_RewardType = (int)param;
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.ChallengeReward);
	}
}
