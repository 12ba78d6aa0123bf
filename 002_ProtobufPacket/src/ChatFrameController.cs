using UnityEngine;

/// <summary>
/// The chat frame of the main screen (base panel "ChatFrameRoot"). Its voice button is for team
/// voice chat, so it shows only while the player is in a team; a finished recording is sent to
/// the team channel. Voice lines are ChatFrameItems under m_ChatItemRoot: the one playing is
/// marked, and HandlePlayVoiceChatFinish clears the mark. A drop icon that has flown to the
/// frame makes the bag button bounce (m_BagTween). Each chat line received shows as a copy of
/// m_ChatItem (ChatFrameItem) under m_ChatItemRoot; the oldest goes past ShowCount lines.
/// </summary>
public class ChatFrameController : MonoBehaviour
{
	private static ChatFrameController m_Instance = null;
	public static ChatFrameController Instance()
	{
		return m_Instance;
	}

	public GameObject m_VoiceBtn;
	public SpeakVoiceBtn m_SpeakBtn;
	public Transform m_ChatItemRoot;
	public GameObject m_ChatItem;
	public UITweener m_BagTween;

	const int ShowCount = 4;

	int m_PlayVoiceIndex = -1;

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateVoiceBtnShow();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateVoiceBtnShow()
	{
		if (null != m_VoiceBtn)
		{
			m_VoiceBtn.SetActive(null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.IsHaveTeam());
		}
	}

	public void HandleChat(Games.Chat.ChatItem item)
	{
		if (null == m_ChatItemRoot || null == m_ChatItem || null == item)
		{
			return;
		}
		GameObject obj = AssetManager.InstantiateObjToParent(m_ChatItem, m_ChatItemRoot, item.Id.ToString());
		if (null == obj || null == obj.GetComponent<ChatFrameItem>())
		{
			return;
		}
		obj.GetComponent<ChatFrameItem>().Init(item);
		// Lines are kept in arrival order; the oldest go first.
		while (m_ChatItemRoot.childCount > ShowCount)
		{
			GameObject oldest = m_ChatItemRoot.GetChild(0).gameObject;
			oldest.transform.parent = null;
			Destroy(oldest);
		}
		UIGrid grid = m_ChatItemRoot.GetComponent<UIGrid>();
		if (null != grid)
		{
			grid.Reposition();
		}
	}

	public void OnSougouSpeechResult(string result, byte[] voice)
	{
		if (null == voice)
		{
			return;
		}
		Games.Chat.ChatTool.SendChatPacket(result, "Team", voice);
	}

	public void OnSougouSpeechError()
	{
		if (null != m_SpeakBtn && m_SpeakBtn.IsRecording)
		{
			m_SpeakBtn.VoiceStop();
		}
	}

	public void HandlePlayVoiceChat(int voiceIndex)
	{
		m_PlayVoiceIndex = voiceIndex;
		foreach (ChatFrameItem item in GetItems())
		{
			item.HandlePlayVoiceChat(voiceIndex);
		}
	}

	public void HandlePlayVoiceChatFinish()
	{
		if (m_PlayVoiceIndex == -1)
		{
			return;
		}
		foreach (ChatFrameItem item in GetItems())
		{
			item.HandlePlayVoiceChatFinish(m_PlayVoiceIndex);
		}
		m_PlayVoiceIndex = -1;
	}

	ChatFrameItem[] GetItems()
	{
		return null != m_ChatItemRoot ? m_ChatItemRoot.GetComponentsInChildren<ChatFrameItem>(true) : new ChatFrameItem[0];
	}

	public void OnDropIconItemAnimOver()
	{
		if (null != m_BagTween)
		{
			m_BagTween.ResetToBeginning();
			m_BagTween.PlayForward();
		}
	}
}
