using UnityEngine;

/// <summary>
/// The chat frame of the main screen (base panel "ChatFrameRoot"). Its voice button is for team
/// voice chat, so it shows only while the player is in a team; a finished recording is sent to
/// the team channel. Voice lines are ChatFrameItems under m_ChatItemRoot: the one playing is
/// marked, and HandlePlayVoiceChatFinish clears the mark. A drop icon that has flown to the
/// frame makes the bag button bounce (m_BagTween).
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
	public UITweener m_BagTween;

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
