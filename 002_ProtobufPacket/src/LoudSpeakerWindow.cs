/*
 * Shows one incoming broadcast message scrolling right to left, and hosts the panel for composing
 * one. HandleLoudSpeaker builds the label text from a VIP tag, the sender name, optional padding
 * for a voice button, and the content. It then resets the position and starts the motion. Update
 * scrolls the text until the label plus the panel width has passed, and then ClearCurLoudSpeaker
 * hides it. One TweenPosition moves the send panel between three positions, and m_SendWindowState
 * records where it is. Typed links and emotion tokens are kept in lists that are checked against
 * the input text. OnEnable sets m_Instance and OnDisable clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using Games.Chat;
using Games.LogicObj;

/// <summary>
/// 大喇叭界面
/// </summary>
public class LoudSpeakerWindow : MonoBehaviour
{

    /// <summary>
    /// Where the send panel sits; each transition method reads it to choose the tween's from
    /// position.
    /// </summary>
    public enum SendWindowState
    {
        Normal,
        KeyBoard,
        Function,
    };

    /// <summary>
    /// Units per second in panel-local space; at 60 frames per second the text moves about 1.67
    /// units a frame.
    /// </summary>
    private const int LoudSpeakerMoveSpeed = 100;       //大喇叭刷动速度

    private static LoudSpeakerWindow m_Instance = null;

    public UILabel m_ChatLabel;

    //输入框信息
    public GameObject m_LoudSpeakerSend;
    public UIInput m_LoudSpeakerInput;
    public TweenPosition m_SendWindowTween;
    public BoxCollider m_FunctionWindowBox;

    public GameObject m_LoudSpeakerFrame;

    public UIPanel m_LoudSpeakerPanel;
    public Transform m_LoudSpeakerTrans;

    public GameObject m_VoicePlayBtn;

    public GameObject m_NewVoicePic;
    public UILabel m_VoiceDurLabel;
    public UISprite m_VoiceBtnBG;
    public GameObject m_VoiceBtnPlaying;

    public SpeakVoiceBtn m_SpeakBtn;

    /// <summary>
    /// Starts as Normal, the first enum value, until OnSendClick sets it.
    /// </summary>
    SendWindowState m_SendWindowState;
    /// <summary>
    /// Set in OnEnable; KeyBoard and Function are both (0,160,0), so a tween between those two
    /// produces no visible move.
    /// </summary>
    Vector3 SendWindowPos_Normal = new Vector3();
    Vector3 SendWindowPos_KeyBoard = new Vector3();
    Vector3 SendWindowPos_Function = new Vector3();

    /// <summary>
    /// Emotions in the order OnChatEmotionBtnClick appended them; OnDelEmotionClick uses the last
    /// one to remove a whole "&amp;emotion" token at once.
    /// </summary>
    private List<string> m_InputEmotionList = new List<string>();


    //大喇叭的播放速度
    private bool m_bLoudSpeakerMove;
    /// <summary>
    /// Distance scrolled by the current broadcast; both PlayLoudSpeakerMove and ClearCurLoudSpeaker
    /// reset it to 0.
    /// </summary>
    private float m_LoudSpeakerMoveDis;
    //大喇叭的开始地点
    static Vector3 LoudSpeakerStartPos = new Vector3(820, -280, 0);


    //语音聊天数据
    int m_VoiceIndex = -1;

    //提示框按钮，玩家输入聊天信息内容时插入链接
    private List<ChatLinkInfo> m_LinkInfo = new List<ChatLinkInfo>();

    /// <summary>
    /// Index reported as playing through HandlePlayVoiceChat, or -1 when nothing from this window
    /// is playing.
    /// </summary>
    int m_PlayVoiceIndex = -1;

    /// <summary>
    /// Returns null while the window is disabled, so callers must null-check.
    /// </summary>
    public static LoudSpeakerWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Hides the voice button and frame, then picks up any pending broadcast a moment later.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        SendWindowPos_Normal = new Vector3(0, 0, 0);
        SendWindowPos_KeyBoard = new Vector3(0, 160, 0);
        SendWindowPos_Function = new Vector3(0, 160, 0);

        m_VoicePlayBtn.SetActive(false);
        m_LoudSpeakerFrame.SetActive(false);
        // Invoke resolves the method by name, so this string must match InitLoudSpeaker.
        Invoke("InitLoudSpeaker", 0.1f);

        m_SpeakBtn.Init(null);
    }


    void OnDisable()
    {
        // Callers that null-check Instance() skip the hidden window, and CheckInvalidLink returns
        // early.
        m_Instance = null;

        //关闭聊天界面时，确保语音停止
        if (m_SpeakBtn && m_SpeakBtn.IsRecording)
        {
            m_SpeakBtn.VoiceStop();
        }
    }


    void Update()
    {
        //大喇叭移动
        if (m_bLoudSpeakerMove == true)
        {
            // Distance and position advance by the same amount. With a printed width of 400 and a
            // view width of 300, the text stops after 700 units, which takes 7 seconds.
            m_LoudSpeakerMoveDis += LoudSpeakerMoveSpeed * Time.deltaTime;
            m_LoudSpeakerTrans.localPosition -= Vector3.right * LoudSpeakerMoveSpeed * Time.deltaTime;
            //大喇叭移动距离大于了小框的长度，将大喇叭移动到开始处，等待下一条大喇叭传来
            if (m_LoudSpeakerMoveDis >= m_ChatLabel.printedSize.x + m_LoudSpeakerPanel.GetViewSize().x)
            {
                //大喇叭移动到开始处
                m_LoudSpeakerTrans.localPosition = LoudSpeakerStartPos;
                // Reset together with the position so the next broadcast measures from zero.
                m_LoudSpeakerMoveDis = 0;
                ClearCurLoudSpeaker();
                return;
            }
        }
    }

    /// <summary>
    /// Shows a broadcast that arrived while the window was closed. HandleLoudSpeaker nulls
    /// CurLoudSpeaker, so it is shown only once.
    /// </summary>
    void InitLoudSpeaker()
    {
        //检测聊天记录
        if (GameManager.PlayerDataPool.ChatHistory.CurLoudSpeaker != null
           && GameManager.PlayerDataPool.ChatHistory.CurLoudSpeaker.IsValid())
        {
            HandleLoudSpeaker(GameManager.PlayerDataPool.ChatHistory.CurLoudSpeaker);
        }
    }

    /// <summary>
    /// 处理大喇叭聊天
    /// </summary>
    /// <param name="item"></param>
    public void HandleLoudSpeaker(ChatItem item)
    {
        m_LoudSpeakerFrame.SetActive(true);

        string chatinfo = string.Empty;

        string vipinfo = string.Empty;
        // The VIP tag is added only for a positive VIP level.
        if (item.SenderVip > 0)
        {
            vipinfo = StrDictionary.GetClientDictionaryString("#{1015}", string.Format("VIP{0}", item.SenderVip));
        }

        string plrinfo = string.Empty;
        if (!string.IsNullOrEmpty(item.SenderName))
        {
            plrinfo = StrDictionary.GetClientDictionaryString("#{1015}", item.SenderName);
        }

        chatinfo = vipinfo + plrinfo;

        //处理语音聊天
        //当语音聊天时，播放内容为语音，并添加播放按钮
        if (item.VoiceIndex >= 0)
        {
            // A voice broadcast gets a play button placed right after the sender prefix. Blank
            // padding in the text makes room for it.
            m_VoicePlayBtn.SetActive(true);

            m_VoiceDurLabel.text = string.Format("{0}s", item.VoiceDuration);
            // The new-voice marker appears only when the message is unplayed and the local player
            // did not send it.
            m_NewVoicePic.SetActive(!item.VoiceIsPlayed && item.SenderGuid != ObjManager.MainPlayer.GUID ? true : false);

            //处理播放控件位置
            m_ChatLabel.UpdateNGUIText();
            m_ChatLabel.text = chatinfo;

            // Number of full-width spaces needed to cover the button. A 60-wide button with a 20
            // font size gives 3.
            int btnspacecount = Mathf.CeilToInt((float)m_VoiceBtnBG.width / (float)m_ChatLabel.fontSize);
            for (int i = 0; i < btnspacecount; i++)
            {
                chatinfo += "　";
            }

            // Centres the button in the padding. Label x 0, 3 spaces at size 20 and a prefix width
            // of 100 give 0 + 1.5*20 + 100 = 130.
            float btnpos_x = m_ChatLabel.transform.localPosition.x + ((float)btnspacecount / 2) * m_ChatLabel.fontSize + m_ChatLabel.printedSize.x;
            // Half a line below the label origin.
            float btnpos_y = m_ChatLabel.transform.localPosition.y - m_ChatLabel.fontSize / 2f;

            m_VoicePlayBtn.transform.localPosition = new Vector3(btnpos_x, btnpos_y, 0);
        }
        else
        {
            m_VoicePlayBtn.SetActive(false);
        }


        string tmp = item.Content;
        // Expands the item's link data into the content string before the channel colour wraps it;
        // "[-]" closes that NGUI colour.
        ChatTool.TranslateLinkData2String(item, ref tmp);
        m_ChatLabel.text = ChatTool.GetChatInfoChannelColor(item.Channel) + chatinfo + tmp + "[-]";

        // Kept for the play button and the playback callbacks; a negative value means a text-only
        // broadcast.
        m_VoiceIndex = item.VoiceIndex;

        // A new broadcast replaces one still scrolling, because position and distance restart.
        m_LoudSpeakerTrans.localPosition = LoudSpeakerStartPos;
        PlayLoudSpeakerMove();
        // Clearing here stops InitLoudSpeaker from replaying this item on the next enable.
        GameManager.PlayerDataPool.ChatHistory.CurLoudSpeaker = null;
    }

    void ClearCurLoudSpeaker()
    {
        // Hides the frame and stops Update from moving the text.
        m_LoudSpeakerFrame.SetActive(false);
        m_bLoudSpeakerMove = false;
        m_LoudSpeakerTrans.localPosition = LoudSpeakerStartPos;
        m_LoudSpeakerMoveDis = 0;
    }

    /// <summary>
    /// 播放大喇叭的刷动动画
    /// </summary>
    void PlayLoudSpeakerMove()
    {
        m_bLoudSpeakerMove = true;
        m_LoudSpeakerMoveDis = 0;
    }

    /// <summary>
    /// 大喇叭语音播放按钮
    /// </summary>
    public void OnVoicePlayBtnClick()
    {
        // A text-only broadcast has nothing to play.
        if (m_VoiceIndex < 0)
            return;

        if (GameManager.PlayerDataPool.VoiceChatHistory == null)
            return;

        // Only starts playback. The playing indicator changes only when HandlePlayVoiceChat is
        // later called with this index.
        GameManager.PlayerDataPool.VoiceChatHistory.PlayVoiceChat(m_VoiceIndex, 6);
    }


    public void HandlePlayVoiceChat(int voiceindex)
    {
        // Playback of other messages' voices is ignored here.
        if (voiceindex == m_VoiceIndex)
        {
            m_PlayVoiceIndex = voiceindex;

            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(true);

            return;
        }
    }

    public void HandlePlayVoiceChatFinish()
    {
        // Only clears the indicator if the voice that was playing belongs to the broadcast still
        // shown.
        if (m_PlayVoiceIndex != -1
            && m_PlayVoiceIndex == m_VoiceIndex)
        {
            m_PlayVoiceIndex = -1;
            m_VoiceBtnPlaying.SetActive(false);
        }
    }

    /// <summary>
    /// 大喇叭庄家点击发送后，大喇叭输入窗口的变化
    /// </summary>
    public void OnSendClick()
    {
        // Both the controller and the tween are needed below, so the panel stays closed without
        // them.
        if (ChatInfoController.Instance() == null) return;
        if (ChatInfoTween.Instance() == null) return;

        //如果语音按钮正在录制，不允许点击按钮
        if (ChatInfoController.Instance().m_SpeakBtn.IsRecording)
            return;


        m_LoudSpeakerSend.SetActive(true);

        // The panel opens at the Function position when the chat tween is in MainModule or
        // LoudSpeaker state, otherwise at Normal.
        if (ChatInfoTween.Instance().FunctionState == ChatInfoTween.FunctionWindowState.MainModule ||
            ChatInfoTween.Instance().FunctionState == ChatInfoTween.FunctionWindowState.LoudSpeaker)
        {
            m_LoudSpeakerSend.transform.localPosition = SendWindowPos_Function;
            m_SendWindowState = SendWindowState.Function;

            ChatInfoController.Instance().HandleLoudSpeakerFunction();
            m_FunctionWindowBox.enabled = true;
        }
        else
        {
            m_LoudSpeakerSend.transform.localPosition = SendWindowPos_Normal;
            m_SendWindowState = SendWindowState.Normal;

            m_FunctionWindowBox.enabled = false;
        }

        // Emotions from an earlier opening are forgotten, so deleting never targets them as
        // tokens.
        m_InputEmotionList.Clear();

        if (ChatFunctionWindow.Instance() != null)
            ChatFunctionWindow.Instance().InitChatEmotionBtn();
    }
    /// <summary>
    /// 发送大喇叭
    /// </summary>
    public void OnSubmitClick()
    {
        // Empty input shows a notice and sends nothing.
        if (m_LoudSpeakerInput.value.Length <= 0)
        {
            Utils.CentreNotice("#{1081}");
            return;
        }

        //发送前再一次检测输入字符中有没有链接字符串，如果没有则清除链接数据
        CheckInvalidLink();

        //最后一个参数为大喇叭是否自动提交
        ChatTool.SendChatPacket(m_LoudSpeakerInput.value, "LoudSpeaker", null, 1, m_LinkInfo, true);
        // Links are dropped after sending, but the text stays until HandleSubmitOK clears it.
        m_LinkInfo.Clear();
    }

    /// <summary>
    /// 表情点击发送的大喇叭
    /// </summary>
    /// <param name="emotion"></param>
    public void OnChatEmotionBtnClick(string emotion)
    {
        if (string.IsNullOrEmpty(emotion))
            return;

        m_InputEmotionList.Add(emotion);
        // Emotions are stored in the input as "&" plus the emotion string, the format
        // OnDelEmotionClick searches for.
        m_LoudSpeakerInput.value = string.Format("{0}&{1}", m_LoudSpeakerInput.value, emotion);
    }

    /// <summary>
    /// 删除表情字符串
    /// </summary>
    public void OnDelEmotionClick()
    {
        if (string.IsNullOrEmpty(m_LoudSpeakerInput.value))
            return;

        // With no tracked emotions, one character is removed.
        if (m_InputEmotionList.Count <= 0)
        {
            m_LoudSpeakerInput.value = m_LoudSpeakerInput.value.Substring(0, m_LoudSpeakerInput.value.Length - 1);
        }
        else
        {
            string emotion = m_InputEmotionList[m_InputEmotionList.Count - 1];

            string tmp = string.Format("&{0}", emotion);
            int pos = m_LoudSpeakerInput.value.LastIndexOf(tmp);

            // If the user edited the token away, it is dropped and the next most recent is tried.
            // The recursion ends when a token is found or the list is empty.
            if (pos < 0)
            {
                m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
                OnDelEmotionClick();
                return;
            }

            // The whole "&emotion" token is removed only when it ends the input. "hi&12" becomes
            // "hi", while "hi&12x" loses just the "x".
            if ((pos + tmp.Length) >= m_LoudSpeakerInput.value.Length)
            {
                // pos 0 means the token was the whole input.
                if (pos == 0)
                {
                    m_LoudSpeakerInput.value = string.Empty;
                }
                else
                {
                    m_LoudSpeakerInput.value = m_LoudSpeakerInput.value.Substring(0, pos);
                }

                m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
            }
            else
            {
                // Text typed after the token is deleted one character at a time, and the token
                // stays tracked.
                m_LoudSpeakerInput.value = m_LoudSpeakerInput.value.Substring(0, m_LoudSpeakerInput.value.Length - 1);
            }
        }
    }

    /// <summary>
    /// 关闭大喇叭窗口
    /// </summary>
    public void OnCloseClick()
    {
        // Also stops any recording and returns the controller and emotion buttons to their normal
        // state.
        m_LoudSpeakerSend.SetActive(false);

        if (m_SpeakBtn.IsRecording)
        {
            m_SpeakBtn.VoiceStop();
        }

        if (ChatInfoController.Instance() != null)
            ChatInfoController.Instance().HandleLoudSpeakerNormal();

        if (ChatFunctionWindow.Instance() != null)
            ChatFunctionWindow.Instance().InitChatEmotionBtn();
    }

    /// <summary>
    /// 大喇叭发送成功关闭窗口
    /// </summary>
    public void HandleSubmitOK()
    {
        // Clears before closing so the next opening starts empty.
        m_LoudSpeakerInput.value = string.Empty;
        OnCloseClick();
    }

    public void OnInputSelect()
    {
        // ResetToBeginning comes before from/to are set, so PlayForward starts at the panel's
        // current position.
        if (m_SendWindowState != SendWindowState.KeyBoard)
        {
            m_SendWindowTween.ResetToBeginning();
            if (m_SendWindowState == SendWindowState.Normal)
                m_SendWindowTween.from = SendWindowPos_Normal;
            if (m_SendWindowState == SendWindowState.Function)
                m_SendWindowTween.from = SendWindowPos_Function;

            m_SendWindowTween.to = SendWindowPos_KeyBoard;
            m_SendWindowTween.PlayForward();
            m_SendWindowState = SendWindowState.KeyBoard;
            m_FunctionWindowBox.enabled = false;
        }

        // Runs even when the panel is already in KeyBoard state.
        if (ChatInfoController.Instance() != null)
            ChatInfoController.Instance().HandleLoudSpeakerNormal();
    }

    /// <summary>
    /// Any other state tweens back to Normal and turns the function box off.
    /// </summary>
    public void OnInputDeselect()
    {
        if (m_SendWindowState != SendWindowState.Normal)
        {
            m_SendWindowTween.ResetToBeginning();
            if (m_SendWindowState == SendWindowState.KeyBoard)
                m_SendWindowTween.from = SendWindowPos_KeyBoard;
            if (m_SendWindowState == SendWindowState.Function)
                m_SendWindowTween.from = SendWindowPos_Function;

            m_SendWindowTween.to = SendWindowPos_Normal;
            m_SendWindowTween.PlayForward();
            m_SendWindowState = SendWindowState.Normal;

            m_FunctionWindowBox.enabled = false;
        }
    }

    /// <summary>
    /// Toggles between Function and Normal; a second click while in Function moves back to Normal.
    /// </summary>
    public void OnFunctionBtnClick()
    {
        if (m_SendWindowState != SendWindowState.Function)
        {
            m_SendWindowTween.ResetToBeginning();
            if (m_SendWindowState == SendWindowState.Normal)
                m_SendWindowTween.from = SendWindowPos_Normal;
            if (m_SendWindowState == SendWindowState.KeyBoard)
                m_SendWindowTween.from = SendWindowPos_KeyBoard;

            m_SendWindowTween.to = SendWindowPos_Function;
            m_SendWindowTween.PlayForward();
            m_SendWindowState = SendWindowState.Function;

            if (ChatInfoController.Instance() != null)
                ChatInfoController.Instance().HandleLoudSpeakerFunction();
            m_FunctionWindowBox.enabled = true;
        }
        else
        {
            if (m_SendWindowState != SendWindowState.Normal)
            {
                m_SendWindowTween.ResetToBeginning();
                if (m_SendWindowState == SendWindowState.Function)
                    m_SendWindowTween.from = SendWindowPos_Function;
                if (m_SendWindowState == SendWindowState.KeyBoard)
                    m_SendWindowTween.from = SendWindowPos_KeyBoard;

                m_SendWindowTween.to = SendWindowPos_Normal;
                m_SendWindowTween.PlayForward();
                m_SendWindowState = SendWindowState.Normal;

                if (ChatInfoController.Instance() != null)
                    ChatInfoController.Instance().HandleLoudSpeakerNormal();
                m_FunctionWindowBox.enabled = false;
            }
        }
    }

    /// <summary>
    /// Switching to voice input returns the panel to Normal and drops pending links.
    /// </summary>
    public void OnVoiceBtnClick()
    {
        if (m_SendWindowState != SendWindowState.Normal)
        {
            m_SendWindowTween.ResetToBeginning();
            if (m_SendWindowState == SendWindowState.Function)
                m_SendWindowTween.from = SendWindowPos_Function;
            if (m_SendWindowState == SendWindowState.KeyBoard)
                m_SendWindowTween.from = SendWindowPos_KeyBoard;

            m_SendWindowTween.to = SendWindowPos_Normal;
            m_SendWindowTween.PlayForward();
            m_SendWindowState = SendWindowState.Normal;

            m_FunctionWindowBox.enabled = false;

            if (ChatInfoController.Instance() != null)
                ChatInfoController.Instance().HandleLoudSpeakerNormal();
        }

        m_LinkInfo.Clear();
         if (ChatFunctionWindow.Instance() != null)
            ChatFunctionWindow.Instance().InitChatEmotionBtn();
    }

    /// <summary>
    /// Leaving voice mode stops any recording in progress.
    /// </summary>
    public void OnKeyBtnClick()
    {
        if (m_SpeakBtn.IsRecording)
        {
            m_SpeakBtn.VoiceStop();
        }
         if (ChatFunctionWindow.Instance() != null)
        ChatFunctionWindow.Instance().InitChatEmotionBtn();
    }

    #region 搜狗语音

    /// <summary>
    /// 搜狗语音返回，转换文字，结果单独处理（结果前字符串为语音识别语言）
    /// </summary>
    public void OnSougouSpeechResult(string result, byte[] voice)
    {
        // Without audio nothing is sent; the recognised text goes out together with the voice
        // bytes and no links.
        if (voice == null)
            return;

        ChatTool.SendChatPacket(result, "LoudSpeaker", voice, 1, null, true);
    }

    #endregion


    #region 大喇叭输入链接
    /// <summary>
    /// 添加链接须在发送聊天信息之前，为添加信息
    /// </summary>
    /// <param name="item"></param>
    public void SetTipsBtnLink(Item item)
    {
        // Invalid items add no link.
        if (item == null || !item.IsValid())
            return;

        AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM, item), item.GetName());
    }

    public void SetTipsBtnLink(Fellow fellow)
    {
        if (fellow == null || !fellow.IsValid())
            return;

        AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW, fellow), fellow.Name);
    }

    public void SetTipsBtnLink(int titleid, string titlename)
    {
        // The title must exist in the table; the shown name comes from the caller.
        Tab_TitleData title = TableManager.GetTitleDataByID(titleid, 0);
        if (title == null)
            return;

        AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE, ChatTool.MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE, titleid), titlename);
    } 

    /// <summary>
    /// Holds at most 3 links. Each link is written into the input as "[name]", and the list index
    /// matches the order the links were added.
    /// </summary>
    private void AddChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE linktype, object linkparam, string linkname)
    {
        //链接相关
        ChatLinkInfo info = new ChatLinkInfo(linktype, linkparam, linkname);

        //发送前再一次检测输入字符中有没有链接字符串，如果没有则清除链接数据
        CheckInvalidLink();

        // When the list is full, the newest link's "[name]" is swapped in place for the new one.
        // If that text is missing, the new link is dropped and nothing changes.
        if (m_LinkInfo.Count >= 3)
        {
            // With links A, B and C and input "x[C]y", adding D gives "x[D]y" and links A, B and
            // D.
            string linkstr = string.Format("[{0}]", m_LinkInfo[m_LinkInfo.Count - 1].m_LinkName);
            int linkpos = m_LoudSpeakerInput.value.LastIndexOf(linkstr);
            if (linkpos != -1)
            {
                m_LoudSpeakerInput.value = m_LoudSpeakerInput.value.Remove(linkpos, linkstr.Length);
                m_LinkInfo.RemoveAt(m_LinkInfo.Count - 1);
                m_LinkInfo.Add(info);
                m_LoudSpeakerInput.value = m_LoudSpeakerInput.value.Insert(linkpos, string.Format("[{0}]", linkname));
            }
        }
        else
        {
            // Below the limit, the link goes to the end of both the list and the input.
            m_LinkInfo.Add(info);
            m_LoudSpeakerInput.value += string.Format("[{0}]", linkname);
        }
    }
    #endregion

    //聊天框中已经没有了链接内容时应清除链接
    private void CheckInvalidLink()
    {
        // Reads the input through m_Instance, so nothing is checked while the window is disabled.
        if (m_Instance == null)
            return;

        // Stale links are collected first and removed afterwards, so m_LinkInfo is not changed
        // while it is being looped over.
        List<ChatLinkInfo> checklist = new List<ChatLinkInfo>();
        for (int i = 0; i < m_LinkInfo.Count; ++i)
        {
            // Matches the bare name, not "[name]", so a link survives while its name appears
            // anywhere in the input.
            if (!m_Instance.m_LoudSpeakerInput.value.Contains(m_LinkInfo[i].m_LinkName))
            {
                checklist.Add(m_LinkInfo[i]);
            }
        }

        for (int i = 0; i < checklist.Count; ++i)
        {
            m_LinkInfo.Remove(checklist[i]);
        }
    }
}
