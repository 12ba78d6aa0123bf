/*
 * A push-to-talk button. Pressing starts recording through PlatformHelper, shows m_VoiceWindow,
 * stops voice chat playing in any open chat window, and schedules an automatic stop after
 * VoiceTimeMax seconds. Releasing cancels the recording if the touch moved up more than
 * CancelVoiceDis, and otherwise stops it. m_IsRecording makes repeated presses and stray releases
 * do nothing. When m_AutoLogic is false, touch positions are still recorded but the caller must
 * call HandleOnPress.
 */
using UnityEngine;

public class SpeakVoiceBtn : MonoBehaviour
{
    private const int VoiceTimeMax = 10;
    /// <summary>
    /// Compared with release y minus press y. For example, a press at 100 and a release at 160 give
    /// 60, which is more than 50, so the recording is cancelled.
    /// </summary>
    private const int CancelVoiceDis = 50;

    public GameObject m_VoiceWindow;
    public delegate void OnVoiceCancel();
    private OnVoiceCancel m_delVoiceCancel;
    private bool m_IsRecording = false;
    public bool IsRecording { get { return m_IsRecording; } }
    public bool m_AutoLogic = true;

    Vector2 m_SpeakPressPos = new Vector2();
    Vector2 m_SpeakReleasePos = new Vector2();

    public void Init(OnVoiceCancel delVoiceCancel = null)
    {
        m_VoiceWindow.SetActive(false);
        m_SpeakPressPos = new Vector2();
        m_IsRecording = false;
        m_delVoiceCancel = delVoiceCancel;
    }

    void OnPress(bool press)
    {
        // 长按位置
        if (press)
        {
            // Positions are stored before the m_AutoLogic check, so an external HandleOnPress call
            // still sees the right movement.
            m_SpeakPressPos = UICamera.currentTouch.pos;
        }
        else
        {
            m_SpeakReleasePos = UICamera.currentTouch.pos;
        }

        if (!m_AutoLogic)
        {
            return;
        }

        HandleOnPress(press);
    }

    public void HandleOnPress(bool press)
    {
        if (press)
        {
            BtnPress();
        }
        else
        {
            BtnRelease();
        }
    }

    void BtnPress()
    {
        if (m_IsRecording)
        {
            return;
        }
        PlatformHelper.SougouSpeechStartRecording();
        m_VoiceWindow.SetActive(true);
        // Schedules VoiceCountDown by name after 10 seconds. VoiceStop and VoiceCancel remove it,
        // so the timer does not fire after a release.
        Invoke("VoiceCountDown", VoiceTimeMax);
        m_IsRecording = true;

        // 停止播放语音的聊天
        if (null != ChatInfoController.Instance())
        {
            ChatInfoController.Instance().HandlePlayVoiceChatFinish();
        }
        if (null != ChatFrameController.Instance())
        {
            ChatFrameController.Instance().HandlePlayVoiceChatFinish();
        }
        if (null != LoudSpeakerWindow.Instance())
        {
            LoudSpeakerWindow.Instance().HandlePlayVoiceChatFinish();
        }
        if (null != RelationController.Instance())
        {
            RelationController.Instance().HandlePlayVoiceChatFinish();
        }
        if (null != ChatRoomChatController.Instance())
        {
            ChatRoomChatController.Instance().HandlePlayVoiceChatFinish();
        }
    }

    void VoiceCountDown()
    {
        VoiceStop();
    }

    void BtnRelease()
    {
        if (!m_IsRecording)
        {
            return;
        }
        // 继续说话
        if (m_SpeakReleasePos.y - m_SpeakPressPos.y > CancelVoiceDis)
        {
            VoiceCancel();
            Utils.CentreNotice(5215);
        }
        else
        {
            VoiceStop();
            Utils.CentreNotice(5891);
        }
    }

    public void VoiceStop()
    {
        // Reached from a normal release or from the timeout. Cancelling the pending Invoke first
        // keeps the timer from firing again later.
        CancelInvoke("VoiceCountDown");
        // 条件不满足 停止录音
        PlatformHelper.SougouSpeechStopRecording();
        if (m_VoiceWindow)
        {
            m_VoiceWindow.SetActive(false);
        }
        m_IsRecording = false;
    }

    public void VoiceCancel()
    {
        CancelInvoke("VoiceCountDown");
        PlatformHelper.SougouSpeechCancelRecording();
        m_VoiceWindow.SetActive(false);
        m_IsRecording = false;
        // The optional callback runs only on cancel, never on a normal stop.
        if (m_delVoiceCancel != null)
        {
            m_delVoiceCancel();
        }
    }
}
