/*
 * Drives a chat panel that shows messages for the selected channel tab and sends text, emotions,
 * item, fellow and title links, and voice results through ChatTool. The enabled instance is kept
 * in a static field. Incoming messages enter through HandleChat. When a drag leaves the scroll
 * view below the position captured in OnEnable, the list locks: new messages go to a buffer with a
 * counter until UnlockChatInfo replays them through HandleChat. Static fields hold the tab name,
 * the pending input text, the link list and the private-chat target, so static callers can set
 * them while the panel is closed and OnEnable picks them up. Most input handlers return early
 * while the speak button is recording.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.Chat;
using Games.Item;
using Games.GlobeDefine;

public class ChatInfoController : MonoBehaviour
{
	/// <summary>
	/// Set in OnEnable and cleared in OnDisable. Static methods test it for null to choose between
	/// editing the open panel and storing pending state before opening the UI.
	/// </summary>
	private static ChatInfoController m_Instance = null;
	public static ChatInfoController Instance()
	{
		return m_Instance;
	}

	public UIInput m_ChatInput;
	public GameObject m_ChatInputDis;

	public TabController m_ChannelTabCtrl;
	public UIGrid m_ChannelTabGrid;
	public GameObject m_ChatItemTable;
	public GameObject m_ChatItem;
	public GameObject m_SystemChatItem;
	public UIButton m_FunctionBtn;
	public UIButton m_SendBtn;
	public UILabel m_SendBtnLabel;
	public UIButton m_VoiceBtn;
	public UIScrollView m_ScrollView;

	public ChatPlayerWindow m_PlayerWindow;
	public GameObject m_FunctionWindow;

	public GameObject m_TeamTab;
	public GameObject m_GuildTab;
	public GameObject m_FamilyTab;

	public GameObject m_TeamNewChatRed;
	public GameObject m_GuildNewChatRed;
	public GameObject m_FamilyNewChatRed;
	public GameObject m_TellNewChatRed;

	public GameObject m_NewChatCount;
	public UILabel m_NewChatCountLabel;
	public SpeakVoiceBtn m_SpeakBtn;

	public GameObject m_SetupBtn;
	public ChatSetupWindow m_SetupWindow;

	/// <summary>
	/// Holds a tab object name, not a channel name. OnChannelTabChange records each switch, so
	/// reopening restores the last tab, and SetDefaultChannel can choose the tab before the panel
	/// exists.
	/// </summary>
	public static string m_CurTabName = "tabchannel02-World";

	/// <summary>
	/// This field and m_VoiceBuffer pass the pending message from SendChat or OnSougouSpeechResult
	/// to SendCostSilverOK, which may run later as a message-box callback. Both are cleared after
	/// the send or on cancel.
	/// </summary>
	private string m_ChatContent = string.Empty;
	private byte[] m_VoiceBuffer;
	/// <summary>
	/// Sprite names of small emotions appended to the input, in insertion order, so
	/// OnDelEmotionClick can delete the newest "&amp;name" token as a unit.
	/// </summary>
	private static List<string> m_InputEmotionList = new List<string>();
	/// <summary>
	/// Links whose "[name]" text was put in the input. The list is static so a link added while the
	/// panel is closed survives until it opens. It is sent with the message and then cleared.
	/// </summary>
	private static List<ChatLinkInfo> m_LinkInfo = new List<ChatLinkInfo>();
	private bool m_bLock = false;

	/// <summary>
	/// Messages that arrived while m_bLock was true. They are replayed on unlock and discarded on a
	/// tab change or disable.
	/// </summary>
	private List<ChatItem> m_LockBuffer = new List<ChatItem>();

	/// <summary>
	/// Local y of the scroll view captured in OnEnable. OnItemSrcollViewDragFinish compares against
	/// it to decide whether to lock.
	/// </summary>
	private float m_ScrollViewBottom;

	/// <summary>
	/// Input text kept across closes. Update mirrors the live input into it. OnEnable restores it
	/// and then clears it, and AddChatLinkInfo sets it to "[name]" while the panel is closed.
	/// </summary>
	private static string m_DefaultInput = string.Empty;

	private bool m_bInited = false;
	/// <summary>
	/// Set when a tab change happens before the main player exists. Update then refreshes the
	/// history once, as soon as the player appears.
	/// </summary>
	private bool m_WaitMainPlayer = false;
	public const int SendCostSilver = 0;

	/// <summary>
	/// Index of the voice entry now playing, or -1 when none is playing.
	/// </summary>
	private int m_PlayVoiceIndex = -1;

	/// <summary>
	/// Channel name from the last tab change, used only to detect a switch into or out of
	/// LoudSpeaker.
	/// </summary>
	private string m_OldChannel = string.Empty;

	/// <summary>
	/// Private-chat target. ulong.MaxValue together with an empty name means no target, as
	/// IsHaveTellChatPlayer checks.
	/// </summary>
	private static ulong m_TellChatGuid = ulong.MaxValue;
	private static string m_TellChatName = string.Empty;

	public GameObject m_ButtonGuildHongBao;

	void OnEnable()
	{
		m_Instance = this;

		// The delegates are wired before ChangeTab below, so selecting the initial tab runs
		// OnChannelTabChange. That call sets the button states and loads the history.
		m_ChannelTabCtrl.delTabChanged = OnChannelTabChange;
		m_ChannelTabCtrl.delTabWillChange = OnChannelTabWillChange;

		m_PlayerWindow.Hide();
		if (m_ButtonGuildHongBao)
		{
			m_ButtonGuildHongBao.SetActive(false);
		}

		// Tab visibility is updated first, so team, guild and family tabs the player does not
		// belong to are hidden before a tab is selected.
		UpdateTabShow("All");

		if (!m_bLock)
		{
			if (m_ChatItemTable.GetComponent<UITable>() != null)
			{
				m_ChatItemTable.GetComponent<UITable>().Reposition();
			}

			m_ScrollView.ResetPosition();
			m_ChannelTabCtrl.ChangeTab(m_CurTabName);
		}

		// Puts the pending text into the input, which is either text left from the last opening or
		// a link name. The static is then cleared, and Update refills it from the input each
		// frame.
		m_ChatInput.value = m_DefaultInput;
		m_DefaultInput = string.Empty;

		m_SpeakBtn.Init(null);

		m_ScrollViewBottom = m_ScrollView.transform.localPosition.y;
		m_ScrollView.onDragFinished += OnItemSrcollViewDragFinish;

		m_NewChatCount.SetActive(false);
		m_NewChatCountLabel.text = string.Empty;

		// Subscribed here and removed in OnDisable, so the red dots are only updated while the
		// panel is open.
		PlayerData.delegateOnUpdateNewChatRed += UpdateNewChatRed;
		UpdateNewChatRed();

		// Update does nothing until this is set.
		m_bInited = true;
	}

	void OnDisable()
	{
		// With the instance cleared, AddChatLinkInfo and BeginTellChat take their closed-panel
		// path and open the UI.
		m_Instance = null;

		if (m_SpeakBtn && m_SpeakBtn.IsRecording)
		{
			m_SpeakBtn.VoiceStop();
		}

		m_ChatContent = string.Empty;
		m_VoiceBuffer = null;

		if (m_LockBuffer != null)
		{
			m_LockBuffer.Clear();
		}

		m_PlayVoiceIndex = -1;

		if (m_ScrollView)
		{
			m_ScrollView.onDragFinished -= OnItemSrcollViewDragFinish;
		}

		PlayerData.delegateOnUpdateNewChatRed -= UpdateNewChatRed;

		// Resets the lock and the main-player wait so the next OnEnable starts unlocked with a
		// fresh history load.
		m_bInited = false;
		m_bLock = false;
		m_WaitMainPlayer = false;
		m_OldChannel = string.Empty;
	}

	void Update()
	{
		if (m_bInited == false)
		{
			return;
		}

		// Mirrors the input into the static so the typed text survives closing the panel.
		if (m_DefaultInput != m_ChatInput.value)
		{
			m_DefaultInput = m_ChatInput.value;
		}

		// Fires once: the flag is cleared before RefreshChatHistory, so the history is rebuilt a
		// single time when the main player appears.
		if (m_WaitMainPlayer && ObjManager.MainPlayer != null)
		{
			m_WaitMainPlayer = false;
			RefreshChatHistory();
		}
	}

	public void OnCutscenePlay()
	{
		m_ChatInput.isSelected = false;
	}

	public bool LockHistory
	{
		get { return m_bLock; }
	}

	#region 回调函数
	/// <summary>
	/// Returning false vetoes the tab switch while a voice recording is in progress.
	/// </summary>
	bool OnChannelTabWillChange(TabButton tab)
	{
		if (m_SpeakBtn.IsRecording)
		{
			return false;
		}

		return true;
	}

	void OnChannelTabChange(TabButton tab)
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		m_CurTabName = tab.name;

		// Each red dot and its history flag are cleared only when its own tab is opened while that
		// dot is visible.
		if (tab.name == "tabchannel04-Team" && m_TeamNewChatRed.activeSelf)
		{
			m_TeamNewChatRed.SetActive(false);
			GameManager.PlayerDataPool.ChatHistory.NewChat_Team = false;
		}

		if (tab.name == "tabchannel05-Tell" && m_TellNewChatRed.activeSelf)
		{
			m_TellNewChatRed.SetActive(false);
			GameManager.PlayerDataPool.ChatHistory.NewChat_Tell = false;
		}

		if (tab.name == "tabchannel06-Guild" && m_GuildNewChatRed.activeSelf)
		{
			m_GuildNewChatRed.SetActive(false);
			GameManager.PlayerDataPool.ChatHistory.NewChat_Guild = false;
		}

		if (tab.name == "tabchannel07-Family" && m_FamilyNewChatRed.activeSelf)
		{
			m_FamilyNewChatRed.SetActive(false);
			GameManager.PlayerDataPool.ChatHistory.NewChat_Family = false;
		}

		bool isShow = false;
		// The guild red-packet button shows only on the Guild channel and only when not in the big
		// world.
		if (GetCurChannelName() == "Guild" && !GameManager.IsInBigWorld)
		{
			isShow = true;
		}
		m_ButtonGuildHongBao.SetActive(isShow);

		// Normal disables voice. System disables sending and setup and swaps in the disabled input
		// object. The other listed channels enable everything and set the placeholder. For
		// example, on Tell with a target set, the placeholder is a dictionary string formatted
		// with m_TellChatName; with no target it is empty.
		switch (GetCurChannelName())
		{
			case "Normal":
				{
					OnKeyBtnClick();
					m_VoiceBtn.isEnabled = false;

					m_FunctionBtn.isEnabled = true;
					m_SendBtn.isEnabled = true;
					m_SendBtnLabel.color = Color.white;

					m_ChatInput.gameObject.SetActive(true);
					m_ChatInputDis.SetActive(false);

					m_SetupBtn.SetActive(true);

					m_ChatInput.defaultText = string.Empty;
				}
				break;
			case "World":
			case "Team":
			case "Guild":
			case "Family":
			case "Tell":
			case "LoudSpeaker":
				{
					m_VoiceBtn.isEnabled = true;

					m_FunctionBtn.isEnabled = true;
					m_SendBtn.isEnabled = true;
					m_SendBtnLabel.color = Color.white;

					m_ChatInput.gameObject.SetActive(true);
					m_ChatInputDis.SetActive(false);

					m_SetupBtn.SetActive(true);

					if (GetCurChannelName() == "World")
					{
						m_ChatInput.defaultText = StrDictionary.GetClientDictionaryString("#{5353}", GameManager.PlayerDataPool.EnergyValue);
					}
					else if (GetCurChannelName() == "Tell")
					{
						if (m_TellChatGuid != ulong.MaxValue && !string.IsNullOrEmpty(m_TellChatName))
						{
							m_ChatInput.defaultText = StrDictionary.GetClientDictionaryString("#{5671}", m_TellChatName);
						}
						else
						{
							m_ChatInput.defaultText = string.Empty;
						}
					}
					else if (GetCurChannelName() == "LoudSpeaker")
					{
						m_ChatInput.defaultText = StrDictionary.GetClientDictionaryString("#{6545}");
					}
					else
					{
						m_ChatInput.defaultText = string.Empty;
					}
				}
				break;
			case "System":
				{
					m_VoiceBtn.isEnabled = false;

					m_FunctionBtn.isEnabled = false;
					m_SendBtn.isEnabled = false;
					m_SendBtnLabel.color = Color.gray;

					m_ChatInput.gameObject.SetActive(false);
					m_ChatInputDis.SetActive(true);

					m_SetupBtn.SetActive(false);

					m_ChatInput.defaultText = string.Empty;
				}
				break;
			default:
				break;
		}

		// A tab switch drops held messages instead of replaying them. The list is then rebuilt for
		// the new channel by RefreshChatHistory.
		if (m_bLock)
		{
			m_bLock = false;
			m_LockBuffer.Clear();
			m_NewChatCount.SetActive(false);
			m_NewChatCountLabel.text = string.Empty;
		}

		if (ObjManager.MainPlayer == null)
		{
			m_WaitMainPlayer = true;
		}
		else
		{
			RefreshChatHistory();
		}

		// The emotion buttons are reinitialised only when the switch crosses the LoudSpeaker
		// boundary. World to LoudSpeaker or LoudSpeaker to Team triggers it; World to Team does
		// not.
		if ((GetCurChannelName() == "LoudSpeaker" && m_OldChannel != "LoudSpeaker") ||
			(GetCurChannelName() != "LoudSpeaker" && m_OldChannel == "LoudSpeaker"))
		{
			if (ChatFunctionWindow.Instance() != null)
			{
				ChatFunctionWindow.Instance().InitChatEmotionBtn();
			}
		}

		m_OldChannel = this.GetCurChannelName();
	}

	public void HandleChat(ChatItem item)
	{
		// Messages that do not belong to the current channel's view are ignored, whether or not
		// the list is locked.
		if (!ChatTool.IsChatInfoChannelReceive(this.GetCurChannelName(), item.Channel, item.SenderGuid))
		{
			return;
		}

		// While locked, the counter label is formatted with the buffer size, for example 3 after
		// three held messages. Unlocked, the entry is added, the table is repositioned and the
		// scroll view is reset.
		if (m_bLock)
		{
			m_LockBuffer.Add(item);

			m_NewChatCount.SetActive(true);
			m_NewChatCountLabel.text = StrDictionary.GetClientDictionaryString("#{5361}", m_LockBuffer.Count);
		}
		else
		{
			AddNewChat(item);

			if (m_ChatItemTable.GetComponent<UITable>() != null)
			{
				m_ChatItemTable.GetComponent<UITable>().Reposition();
			}

			m_ScrollView.ResetPosition();
		}
	}

	void AddNewChat(ChatItem item)
	{
		// GM and system messages, and messages with no sender (SenderGuid of ulong.MaxValue), use
		// the system prefab; all others use the player prefab. Entries are named by item Id. An
		// instance without the expected component is left uninitialised.
		if (item.Channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM
			|| item.Channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM
			|| item.SenderGuid == ulong.MaxValue)
		{
			GameObject obj = AssetManager.InstantiateObjToParent(m_SystemChatItem, m_ChatItemTable.transform, item.Id.ToString());
			if (obj == null)
			{
				return;
			}

			if (obj.GetComponent<ChatInfoItem_System>() == null)
			{
				return;
			}

			obj.GetComponent<ChatInfoItem_System>().Init(item);
		}
		else
		{
			GameObject obj = AssetManager.InstantiateObjToParent(m_ChatItem, m_ChatItemTable.transform, item.Id.ToString());
			if (obj == null)
			{
				return;
			}

			if (obj.GetComponent<ChatInfoItem>() == null)
			{
				return;
			}

			obj.GetComponent<ChatInfoItem>().Init(item);
		}
	}

	void RefreshChatHistory()
	{
		// Clears the table and rebuilds it from the stored history for the current channel, then
		// repositions and resets the scroll view.
		Utils.CleanGrid(m_ChatItemTable);

		List<ChatItem> list = new List<ChatItem>();
		ChatTool.GetChatInfoChannelReceive(this.GetCurChannelName(), list);

		for (int i = 0; i < list.Count; ++i)
		{
			AddNewChat(list[i]);
		}

		if (m_ChatItemTable.GetComponent<UITable>() != null)
		{
			m_ChatItemTable.GetComponent<UITable>().Reposition();
		}

		m_ScrollView.ResetPosition();
	}

	public void OnSendBtnClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		string inputStr = m_ChatInput.value;
		// A two-character prefix followed by at least one more character is a command: ",,x" goes
		// to the GM path and "..x" to the staff path. A bare ",," goes to SendChat as text. The
		// input is cleared in every branch, even when SendChat rejects empty text.
		if ((inputStr.Length >= 3) && (inputStr.Substring(0, 2) == ",,"))
		{
			ChatTool.SendGMCommand(inputStr);
		}
		else if ((inputStr.Length >= 3) && (inputStr.Substring(0, 2) == ".."))
		{
			ChatTool.SendStaffCommand(inputStr);
		}
		else
		{
			SendChat();
		}
		m_ChatInput.value = string.Empty;
	}

	void SendChat()
	{
		if (m_ChatInput.value.Length <= 0)
		{
			Utils.CentreNotice("#{1081}", false);
			return;
		}

		// Normal and World go through TryCostSilver with SendCostSilver and complete in the OK or
		// cancel callback. Other channels send at once. The content is stored in a field because
		// the callback reads it from there.
		if (GetCurChannelName() == "Normal" || GetCurChannelName() == "World")
		{
			m_ChatContent = m_ChatInput.value;
			MessageBoxController.TryCostSilver(SendCostSilver,
				new MessageBoxController.OnOKClick(SendCostSilverOK),
				new MessageBoxController.OnCancelClick(SendCostSilverCancel));
		}
		else
		{
			m_ChatContent = m_ChatInput.value;
			SendCostSilverOK();
		}
	}

	void SendCostSilverOK()
	{
		// Drops links whose names were deleted from the input, so only links still present in the
		// text are sent.
		CheckInvalidLink();
		ChatTool.SendChatPacket(m_ChatContent, GetCurChannelName(), m_VoiceBuffer, 1, m_LinkInfo, true, m_TellChatGuid, m_TellChatName);

		// Checks the first record of each chat-effect list. The first record whose keywords appear
		// in the content plays its scene effect, and the loop then stops, so one message triggers
		// at most one effect.
		foreach (KeyValuePair<int, List<Tab_ChatEffect>> kp in TableManager.GetChatEffect())
		{
			Tab_ChatEffect record = kp.Value[0];

			if (record == null)
			{
				continue;
			}

			if (m_ChatContent.Contains(record.KeyWords))
			{
				EffectCameraLogic.Instance().PlaySceneEffect(record.EffectId, null, null, null);
				break;
			}
		}

		// Resets every piece of per-message state. Unlocking afterwards replays the held messages
		// and lets the list follow new entries again.
		m_ChatContent = string.Empty;
		m_VoiceBuffer = null;
		m_LinkInfo.Clear();
		m_InputEmotionList.Clear();

		if (m_bLock)
		{
			UnlockChatInfo();
		}
	}

	void SendCostSilverCancel()
	{
		// Link and emotion lists are left unchanged on cancel.
		m_ChatContent = string.Empty;
		m_VoiceBuffer = null;
	}

	/// <summary>
	/// Returns an empty string when no tab is highlighted; that matches no case in the channel
	/// checks.
	/// </summary>
	public string GetCurChannelName()
	{
		if (m_ChannelTabCtrl.GetHighlightTab() == null)
		{
			return string.Empty;
		}

		return ChatTool.TranslateChannelNameByTab(m_ChannelTabCtrl.GetHighlightTab().name);
	}

	public void OnCloseClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().OnCloseClick();
		}
	}

	public void OnFunctionBtnClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().OnFunctionBtnClick();
		}

		m_PlayerWindow.Hide();
	}

	public void OnVoiceBtnClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().OnVoiceBtnClick();
		}

		m_ChatInput.isSelected = false;

		m_PlayerWindow.Hide();
	}

	public void OnKeyBtnClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}


	}

	public void OnInputSelect()
	{
		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().OnInputSelect();
		}

		m_PlayerWindow.Hide();
	}

	public void OnInputDeselect()
	{
		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().OnInputDeselect();
		}
	}

	public void OnChatItemEmptyClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if ((ChatInfoTween.Instance() != null))
		{
			ChatInfoTween.Instance().OnChatItemEmptyClick();
		}
	}

	public void OnChatItemClick(ulong guid, string szName, int nProfession, int nSex, int nTeamId, string chattext, int viplevel, int level ,string guildname)
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		// Clicking any entry first runs the empty-area handler. Invalid sender data, a missing
		// main player, or the player's own message then stop here. Clicking the player whose
		// window is already open closes that window.
		OnChatItemEmptyClick();

		if (guid == ulong.MaxValue || string.IsNullOrEmpty(szName) || nProfession == -1 || nSex == -1)
		{
			return;
		}

		if (ObjManager.MainPlayer == null)
		{
			return;
		}

		if (ObjManager.MainPlayer.GUID == guid)
		{
			return;
		}

		if (guid == m_PlayerWindow.PlayerGuid)
		{
			m_PlayerWindow.Hide();

			return;
		}

		m_PlayerWindow.Show(guid, szName, nProfession, nSex, nTeamId, chattext,viplevel,level,guildname);
	}
	#endregion

	/// <summary>
	/// "All" updates the three tabs; "Team", "Guild" or "Family" updates one. Any other string only
	/// repositions the grid.
	/// </summary>
	public void UpdateTabShow(string mode)
	{
		if (mode == "Team" || mode == "All")
		{
			m_TeamTab.SetActive(GameManager.PlayerDataPool.IsHaveTeam());
		}

		if (mode == "Guild" || mode == "All")
		{
			m_GuildTab.SetActive(GameManager.PlayerDataPool.IsHaveGuild());
		}

		if (mode == "Family" || mode == "All")
		{
			m_FamilyTab.SetActive(GameManager.PlayerDataPool.IsHaveFamily());
		}

		m_ChannelTabGrid.Reposition();
	}

	public void OnChatEmotionBtnClick(ChatEmotionBtn emotion)
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if (emotion == null || string.IsNullOrEmpty(emotion.SpriteName))
		{
			return;
		}

		// A big emotion is sent at once as "&" plus its prefix, with no voice or links. A small
		// one is appended to the input as "&" plus its name and recorded for deletion.
		if (emotion.IsBigEmotion)
		{
			ChatTool.SendChatPacket("&" + emotion.GetSpriteNamePrefix(), GetCurChannelName(), null, 1, null, true, m_TellChatGuid, m_TellChatName);

			if (m_bLock)
			{
				UnlockChatInfo();
			}
		}
		else
		{
			m_InputEmotionList.Add(emotion.SpriteName);
			m_ChatInput.value = m_ChatInput.value + "&" + emotion.SpriteName;
		}
	}

	/// <summary>
	/// Works as a backspace that removes a whole emotion token when the text ends with the newest
	/// one. With "hi&amp;smile" and list [smile], the index is 2 and 2+6 ≥ 8, so the text becomes
	/// "hi" and the list empties. With "hi&amp;smilex", one character is removed. A recorded token
	/// missing from the text is dropped, and the method recurses until a token matches or the list
	/// is empty.
	/// </summary>
	public void OnDelEmotionClick()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		if (string.IsNullOrEmpty(m_ChatInput.value))
		{
			return;
		}

		if (m_InputEmotionList.Count <= 0)
		{
			// With no recorded emotions, one character is removed.
			m_ChatInput.value = m_ChatInput.value.Substring(0, m_ChatInput.value.Length - 1);
			return;
		}

		string spriteName = m_InputEmotionList[m_InputEmotionList.Count - 1];
		string delstring = "&" + spriteName;

		int index = m_ChatInput.value.LastIndexOf(delstring);
		if (index < 0)
		{
			m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
			OnDelEmotionClick();
			return;
		}

		if ((index + delstring.Length) >= m_ChatInput.value.Length)
		{
			if (index == 0)
			{
				m_ChatInput.value = string.Empty;
			}
			else
			{
				m_ChatInput.value = m_ChatInput.value.Substring(0, index);
			}

			m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
		}
		else
		{
			m_ChatInput.value = m_ChatInput.value.Substring(0, m_ChatInput.value.Length - 1);
		}
	}

	public void HandleLoudSpeakerNormal()
	{
		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().HandleLoudSpeakerNormal();
		}
	}

	public void HandleLoudSpeakerFunction()
	{
		if (ChatInfoTween.Instance() != null)
		{
			ChatInfoTween.Instance().HandleLoudSpeakerFunction();
		}
	}

	/// <summary>
	/// Ignored while recording or when already locked. Entering the lock empties the buffer.
	/// </summary>
	public void LockChatInfo()
	{
		if (m_SpeakBtn.IsRecording || m_bLock)
		{
			return;
		}

		m_bLock = true;
		m_LockBuffer.Clear();
	}

	public void UnlockChatInfo()
	{
		if (m_SpeakBtn.IsRecording)
		{
			return;
		}

		// The lock flag is cleared before the replay, so HandleChat adds the entries instead of
		// buffering them again. Each replayed message goes through the channel filter once more.
		m_bLock = false;

		for (int i = 0; i < m_LockBuffer.Count; ++i)
		{
			HandleChat(m_LockBuffer[i]);
		}

		m_LockBuffer.Clear();
		m_NewChatCount.SetActive(false);
		m_NewChatCountLabel.text = string.Empty;
	}

	public void OnSougouSpeechResult(string result, byte[] voice)
	{
		// A result without voice bytes is ignored. Otherwise it follows the same cost and send
		// path as typed text, with the voice buffer attached.
		if (null == voice)
		{
			return;
		}

		if (GetCurChannelName() == "Normal" || GetCurChannelName() == "World")
		{
			m_ChatContent = result;
			m_VoiceBuffer = voice;
			MessageBoxController.TryCostSilver(SendCostSilver,
				new MessageBoxController.OnOKClick(SendCostSilverOK),
				new MessageBoxController.OnCancelClick(SendCostSilverCancel));
		}
		else
		{
			m_ChatContent = result;
			m_VoiceBuffer = voice;
			SendCostSilverOK();
		}
	}

	public void HandlePlayVoiceChat(int voiceindex)
	{
		// Player entries get the index and check it themselves; system entries lack ChatInfoItem
		// and are skipped.
		m_PlayVoiceIndex = voiceindex;

		Transform trans = m_ChatItemTable.transform;

		for (int i = 0; i < trans.childCount; ++i)
		{
			if (trans.GetChild(i) == null)
			{
				continue;
			}

			ChatInfoItem oItem = trans.GetChild(i).GetComponent<ChatInfoItem>();
			if (oItem == null)
			{
				continue;
			}

			oItem.HandlePlayVoiceChat(voiceindex);
		}
	}

	public void HandlePlayVoiceChatFinish()
	{
		// Returns when nothing is playing. Otherwise every player entry is notified and the index
		// is reset to -1.
		if (m_PlayVoiceIndex == -1)
		{
			return;
		}

		Transform trans = m_ChatItemTable.transform;

		for (int i = 0; i < trans.childCount; ++i)
		{
			if (trans.GetChild(i) == null)
			{
				continue;
			}

			ChatInfoItem oItem = trans.GetChild(i).GetComponent<ChatInfoItem>();
			if (oItem == null)
			{
				continue;
			}

			oItem.HandlePlayVoiceFinish(m_PlayVoiceIndex);
		}

		m_PlayVoiceIndex = -1;
	}

	private void GoToFriendChat()
	{
		UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded);
	}

	public void OnSocialLoaded(bool bSuccess, object param)
	{
		if (!bSuccess)
		{
			return;
		}

		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		ulong ownerguid = ObjManager.MainPlayer.GUID;

		// Opens the relation view. If the main player has unread messages and a newest chat
		// relation exists, the social view opens on the chat-relation list aimed at that friend;
		// otherwise it opens on the normal list.
		if (SocialRootController.Instance() != null)
		{
			SocialRootController.m_bOpenChatFromChatInfo = true;

			SocialRootController.Instance().OpenRelation();

			int unreadCount = PersonalChatData.PlayerChatData.GetNewestConstractUnreadCount(ownerguid.ToString());
			if (unreadCount > 0)
			{
				SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
				Relation relation = PersonalChatData.PlayerChatData.GetNewestChatRelation(ownerguid.ToString());
				if (relation != null)
				{
					SocialRootController.RelationToFriend.Guid = relation.Guid;
					SocialRootController.RelationToFriend.Profession = relation.Profession;
					SocialRootController.RelationToFriend.Name = relation.Name;
				}
				else
				{
					SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_NORMAL;
				}
			}
			else
			{
				SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_NORMAL;
			}


			SocialRootController.Instance().UpdateRelationPanel();
		}
	}

	public static void SetTipsBtnLink(Item item)
	{
		if (item == null || !item.IsValid())
		{
			return;
		}

		AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM, item), item.GetName());
	}

	public static void SetTipsBtnLink(Fellow fellow)
	{
		if (fellow == null || !fellow.IsValid())
		{
			return;
		}

		AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW, fellow), fellow.Name);
	}

	public static void SetTipsBtnLink(int titleid, string titlename)
	{
		// A title link needs a table entry for the id; otherwise nothing is added.
		Tab_TitleData titleinfo = TableManager.GetTitleDataByID(titleid, 0);
		if (titleinfo == null)
		{
			return;
		}

		AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE, titleid), titlename);
	}

	private static void AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE linktype, object linkparam, string linkname)
	{
		ChatLinkInfo linkInfo = new ChatLinkInfo(linktype, linkparam, linkname);

		// With the panel closed, the link is appended and the pending input is set to "[name]",
		// replacing any saved text, before the UI opens. With it open, stale links are pruned
		// first. At three or more links the newest is replaced in place: links A, B, C with
		// "x[A][B][C]" plus D gives "x[A][B][D]". If "[C]" is not in the text, nothing changes.
		if (m_Instance == null)
		{
			m_LinkInfo.Add(linkInfo);

			m_DefaultInput = "[" + linkname + "]";

			UIManager.ShowUI(UIInfo.ChatInfo);
		}
		else
		{
			CheckInvalidLink();

			if (m_LinkInfo.Count >= 3)
			{
				string oldstring = "[" + m_LinkInfo[m_LinkInfo.Count - 1].m_LinkName + "]";
				int nIndex = m_Instance.m_ChatInput.value.LastIndexOf(oldstring);
				if (nIndex != -1)
				{
					m_Instance.m_ChatInput.value = m_Instance.m_ChatInput.value.Remove(nIndex, oldstring.Length);
					m_LinkInfo.RemoveAt(m_LinkInfo.Count - 1);
					m_LinkInfo.Add(linkInfo);
					m_Instance.m_ChatInput.value = m_Instance.m_ChatInput.value.Insert(nIndex, "[" + linkname + "]");
				}
			}
			else
			{
				m_LinkInfo.Add(linkInfo);
				m_Instance.m_ChatInput.value += "[" + linkname + "]";
			}
		}
	}

	/// <summary>
	/// A link is stale when its name, without brackets, no longer appears in the input. Stale links
	/// are collected first and removed afterwards, so the list is not changed during the scan.
	/// </summary>
	private static void CheckInvalidLink()
	{
		if (m_Instance == null)
		{
			return;
		}

		List<ChatLinkInfo> canDelList = new List<ChatLinkInfo>();

		for (int i = 0; i < m_LinkInfo.Count; ++i)
		{
			if (!m_Instance.m_ChatInput.value.Contains(m_LinkInfo[i].m_LinkName))
			{
				canDelList.Add(m_LinkInfo[i]);
			}
		}

		for (int i = 0; i < canDelList.Count; ++i)
		{
			m_LinkInfo.Remove(canDelList[i]);
		}
	}

	public void OnSetupBtnClick()
	{
		m_SetupWindow.Show(ChatTool.GetChatChannelByName(this.GetCurChannelName()));
	}

	public static void SetDefaultChannel(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
	{
		m_CurTabName = ChatTool.TranslateTabNameByGCChat(channel);
	}

	void OnItemSrcollViewDragFinish()
	{
		// A drag that ends with the scroll view's local y below the OnEnable baseline locks the
		// list. Otherwise the list unlocks and the held messages are replayed.
		if (m_ScrollView.transform.localPosition.y < m_ScrollViewBottom)
		{
			LockChatInfo();
		}
		else
		{
			UnlockChatInfo();
		}
	}

	void UpdateNewChatRed()
	{
		m_TeamNewChatRed.SetActive(GameManager.PlayerDataPool.ChatHistory.NewChat_Team);
		m_GuildNewChatRed.SetActive(GameManager.PlayerDataPool.ChatHistory.NewChat_Guild);
		m_FamilyNewChatRed.SetActive(GameManager.PlayerDataPool.ChatHistory.NewChat_Family);
		m_TellNewChatRed.SetActive(GameManager.PlayerDataPool.ChatHistory.NewChat_Tell);
	}

	public void OnHongBaoClick()
	{
		HongBaoSendRoot.ShowSendHongBao(CHANNEL.HONGBAO_CHANNEL_GUILD);
	}

	public void HandleSyncEnergyValue()
	{
		// Only the World placeholder shows the energy value, so other channels need no update.
		if (GetCurChannelName() == "World")
		{
			m_ChatInput.defaultText = StrDictionary.GetClientDictionaryString("#{5353}", GameManager.PlayerDataPool.EnergyValue);
		}
	}

	public static void BeginTellChat(ulong receiverGuid, string receiverName)
	{
		if (receiverGuid == ulong.MaxValue || string.IsNullOrEmpty(receiverName))
		{
			return;
		}

		m_TellChatGuid = receiverGuid;
		m_TellChatName = receiverName;

		// With the panel closed, the Tell tab becomes the default and the UI opens. With it open,
		// ChangeTab runs OnChannelTabChange, which sets the placeholder with the new name.
		if (m_Instance == null)
		{
			ChatInfoController.SetDefaultChannel(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL);
			UIManager.ShowUI(UIInfo.ChatInfo);
		}
		else
		{
			m_Instance.m_ChannelTabCtrl.ChangeTab(ChatTool.TranslateTabNameByGCChat(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL));
		}
	}

	public static bool IsHaveTellChatPlayer()
	{
		return (m_TellChatGuid != ulong.MaxValue && !string.IsNullOrEmpty(m_TellChatName));
	}

	/// <summary>
	/// Sets the target the same way as BeginTellChat but does not switch channel or open the UI.
	/// </summary>
	public static void SetTellChatPlayer(ulong receiverGuid, string receiverName)
	{
		if (receiverGuid == ulong.MaxValue || string.IsNullOrEmpty(receiverName))
		{
			return;
		}

		m_TellChatGuid = receiverGuid;
		m_TellChatName = receiverName;
	}

	public static void CleanTellChat()
	{
		m_TellChatGuid = ulong.MaxValue;
		m_TellChatName = string.Empty;
	}

	public void HandleChatInfoSendItemClick(ChatSendItem item)
	{
		if (item == null)
		{
			return;
		}

		// Content containing "&b_" is sent directly as a packet. Any other content is loaded into
		// the input, and its links replace the current link list.
		if(item.Content.Contains("&b_"))
		{
			ChatTool.SendChatPacket(item, GetCurChannelName(), m_TellChatGuid, m_TellChatName);
		}
		else
		{
			m_ChatInput.value = item.Content;
			m_LinkInfo.Clear();
			for (int i = 0; i < item.LinkInfo.Count; ++i)
			{
				m_LinkInfo.Add(item.LinkInfo[i]);
			}
		}
	}

	public void DealwithBlackOptionInPlayerWindow ( bool isAdd, ulong playerGuid )
	{
        if ( m_PlayerWindow != null )
        {
            if ( isAdd )
            {
                m_PlayerWindow.OnBlackAdded( playerGuid );
            }
            else
            {
                m_PlayerWindow.OnBlackDeleted( playerGuid );
            }
        }
	}

	public static void HandleLoudSpeakerUse()
	{
		// Opens the chat panel. When the load callback runs, it triggers the loudspeaker window's
		// send if that window exists.
		UIManager.ShowUI(UIInfo.ChatInfo, OnOpenLoudSpeakerUse);
	}

	static void OnOpenLoudSpeakerUse(bool bSuccess, object param)
	{
		if (LoudSpeakerWindow.Instance() != null)
		{
			LoudSpeakerWindow.Instance().OnSendClick();
		}
	}
}
