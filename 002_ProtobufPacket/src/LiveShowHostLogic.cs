/*
 * Drives the host's live-show panel: room name, host name, viewer count, gift counts and scrolling
 * barrages, plus room-closing and voice-recording buttons. Barrages arrive through the same
 * delBarrageChanged subscription, taken while the panel is enabled. They use the same empty-label
 * slot scheme, which OnBarrageTweenFinish resets. Voice capture runs from button press until
 * release or a 10-second timer, and both routes end in VoiceCountDown. Recorded audio comes back
 * through OnSougouSpeechResult and is sent to the server.
 */
using UnityEngine;
using Games.GlobeDefine;

public class LiveShowHostLogic
    : MonoBehaviour
{
    // 默认10秒
    private const int VoiceTimeMax = 10;

    public UILabel m_RoomNameLabel;
    public UILabel m_HostNameLabel;

    public UILabel m_PresentRoseLabel;
    public UILabel m_PresentEggLabel;

    public UILabel m_RoomHotLabel;

    public TweenPosition[] m_BarrageTween;

    public GameObject m_VoiceWindow;

    /// <summary>
    /// True between a press that started recording and the VoiceCountDown that ends it. It blocks a
    /// second start and ignores releases without a press.
    /// </summary>
    private bool m_IsRecording = false;
	
	private static LiveShowHostLogic m_Instance = null;
	public static LiveShowHostLogic Instance()
	{
		return m_Instance;
	}
	
	void OnEnable()
	{
		// Unlike the refine panel, the instance is set on enable and cleared on disable, so it is
		// null while the panel is hidden.
		m_Instance = this;
		UpdateData();
		if (GameManager.PlayerDataPool.m_BarrageList != null)
		{
			GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged += OnNewBarrage;
		}
	}
	
	void OnDisable()
	{
		m_Instance = null;
		if (GameManager.PlayerDataPool.m_BarrageList != null)
		{
			GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged -= OnNewBarrage;
		}
        // Disabling the panel mid-recording stops capture, hides the voice window and cancels the
        // pending timer.
        VoiceCountDown();
	}
	
	public void OnNewBarrage(Barrage barrage)
	{
		if (barrage == null)
			return;
		// Fills only the first scrolling label whose text is empty. When every label is busy, the
		// barrage is not shown, and no history is kept here.
		for (int i = 0; i < m_BarrageTween.Length; ++i)
		{
			if (null == m_BarrageTween[i] || null == m_BarrageTween[i].gameObject)
				continue;
			UILabel label = m_BarrageTween[i].gameObject.GetComponent<UILabel>();
			if (null == label || label.text != string.Empty)
				continue;
			string content = StrDictionary.GetServerDictionaryFormatString(barrage.m_content);
			label.text = ChatFilter.StrFilter_Chat(content);
			m_BarrageTween[i].PlayForward();
            break;
		}
	}
	
    public void UpdateData()
    {
        LiveShowRoomInfo roomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo;
        if (roomInfo == null)
            return;
        m_RoomNameLabel.text = roomInfo.m_szRoomName;
        m_HostNameLabel.text = roomInfo.m_Host.m_szName;
        m_RoomHotLabel.text = roomInfo.m_ViewerList.Count.ToString();
        UpdatePresent();
    }

    public void UpdatePresent()
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
        {
            m_PresentRoseLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoseNum.ToString();
            m_PresentEggLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nEggNum.ToString();
        }
    }
	
	#region UI回调函数
	
	/// <summary>
	/// 解散直播间按钮回调
	/// </summary>
	public void OnClickDestroyRoomBtn()
	{
		if (null != ObjManager.MainPlayer)
		{
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
                return;
            // Leaving a duel room needs a confirmation box, whose OK runs LeaveDuelRoomOK. Other
            // room types leave at once, but only when the local player is the host.
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
            {
                MessageBoxController.OpenOKCancelBox(4569, -1, LeaveDuelRoomOK, null);
            }
            else
            {
                if (!GameManager.PlayerDataPool.IsLiveShowHost())
                    return;
                ObjManager.MainPlayer.ReqLeaveLiveShowRoom();
            }
		}
	}

    private void LeaveDuelRoomOK()
    {
        // Sends the leave-copy-scene packet with parameter 0 and closes the PK host frame without
        // waiting for a reply.
        CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
        pak.data.Param = 0;
        pak.SendPacket();
        UIManager.CloseUI(UIInfo.LiveShowPKHostFrame);
    }

	
	#endregion
	
	/// <summary>
	/// 弹幕动画结束回调函数
	/// </summary>
	public void OnBarrageTweenFinish(GameObject gameObject)
	{
		if (null == gameObject)
			return;
		TweenPosition tweenPosition = gameObject.GetComponent<TweenPosition>();
		if (null != tweenPosition)
		{
			tweenPosition.ResetToBeginning();
		}
		UILabel barrageLabel = gameObject.GetComponent<UILabel>();
		if (null != barrageLabel)
		{
			barrageLabel.text = string.Empty;
		}
	}

    public void OnSendVoiceBtnPress()
    {
        if (m_IsRecording)
            return;


        m_IsRecording = true;
        m_VoiceWindow.SetActive(true);
        //开始录音
        PlatformHelper.SougouSpeechStartRecording();

        // Schedules VoiceCountDown after VoiceTimeMax seconds, so recording ends by itself if the
        // button is never released.
        base.Invoke("VoiceCountDown", VoiceTimeMax);
    }

    public void OnSendVoiceBtnRelease()
    {
        if (!m_IsRecording)
            return;

        VoiceCountDown();
        // After stopping, the refine panel records a SPEECH action, but only when it exists and is
        // active in the hierarchy.
        if (null != EquipIntensityController.Instance() &&
            null != EquipIntensityController.Instance().Refine &&
            EquipIntensityController.Instance().Refine.gameObject.activeInHierarchy)
            EquipIntensityController.Instance().Refine.BuildRefineData(LIVESHOW_REFINE_ACTION.SPEECH);
    }

    void VoiceCountDown()
    {
        // Ends recording on any route (timer, release or disable). Cancelling the invoke stops a
        // pending timer from running the stop a second time.
        m_IsRecording = false;
        if (m_VoiceWindow)
            m_VoiceWindow.SetActive(false);
        PlatformHelper.SougouSpeechStopRecording();
        base.CancelInvoke("VoiceCountDown");
    }

    /// <summary>
    /// 发送语音
    /// </summary>
    public void OnSougouSpeechResult(string result, byte[] voice)
    {
        // Only the audio bytes are forwarded; a null buffer sends nothing.
        if (voice == null)
            return;
        CG_LIVESHOW_VOICE_PAK pak = new CG_LIVESHOW_VOICE_PAK();
        pak.data.VoiceChat = voice;
        pak.SendPacket();
    }

}
