/*
 * Drives the chat room panel: it shows the names, 3D models and gift counters of one or two hosts,
 * lists chat room messages, and sends typed, voice, emotion and linked-item messages. OnEnable
 * resets the view, fills in host info and builds the history; if no main player exists yet, the
 * history waits until Update sees one. Incoming items go through HandleChat. It either adds a row
 * at once or, while the list is locked after a drag, buffers the item until UnlockChatInfo replays
 * it. Button handlers tween the main modules and the function window between fixed positions,
 * tracked by two state enums, and most of them do nothing while a voice recording is running. Link
 * attachments live in static fields, so they can be queued before any panel exists.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Chat;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using ProtobufPacket;

public class ChatRoomChatController : MonoBehaviour
{
    /// <summary>
    /// Body visual ID passed to GetModelID for both host models. The body always comes from this
    /// constant, while face and hair come from each member's own data.
    /// </summary>
    private const int MARRY_VISUAL_BODY = 109;
    private const int VoiceTimeMax = 10;//录音总时间10秒
    /// <summary>
    /// Price handed to MessageBoxController.TryCostSilver when a non-host sends. Even at 0 the send
    /// still goes through that call, and its OK or Cancel callback finishes or drops the message.
    /// </summary>
    public const int SendCostSilver = 0;
    public UILabel m_HostName;
    public UILabel m_fHostName;
    public UILabel m_HostGiftCount;
    public UILabel m_fHostGiftCount;
    public ChatRoomGiftController m_SendGift;
    public UIViewport m_ModelViewGroom;
    /// <summary>
    /// Model shown in m_ModelViewGroom for the first host. It is kept between refreshes so
    /// CreateModelFakeObjGroom can reuse it or patch it instead of rebuilding it.
    /// </summary>
    Games.LogicObj.Obj_Fake m_ModelFakeObjGroom = null;
    public UIViewport m_ModelViewBridge;
    Games.LogicObj.Obj_Fake m_ModelFakeObjBridge = null;
    public UIInput m_ChatInput;
    public GameObject m_ChatItemTable;
    public GameObject m_ChatItem;
    public UIScrollView m_ScrollView;
    public ChatPlayerWindow m_PlayerWindow;

    public GameObject m_FunctionWindow;
    public TweenPosition m_MainModuleTween;
    public TweenPosition m_ChatMainModuleTween;
    public TweenPosition m_FunctionWindowTween;
    public BoxCollider m_FunctionWindowBox;

    public GameObject m_NewChatCount;
    public UILabel m_NewChatCountLabel;

    public SpeakVoiceBtn m_SpeakBtn;

    /// <summary>
    /// Records which of the three positions the two main-module tweens were last sent to. Every
    /// layout handler reads it to choose the tween's start point, so it must be updated whenever
    /// those tweens are started.
    /// </summary>
    MainModuleState m_MainModuleState = MainModuleState.Normal;
    FunctionWindowState m_FunctionState = FunctionWindowState.Normal;

    /// <summary>
    /// Per-state target positions. CleanUp recomputes them from the UI logic height on each enable.
    /// </summary>
    Vector3 MainPos_Normal = new Vector3();
    Vector3 MainPos_Function = new Vector3();
    Vector3 MainPos_KeyBoard = new Vector3();

    Vector3 FunctionPos_Normal = new Vector3();
    Vector3 FunctionPos_MainModule = new Vector3();

    /// <summary>
    /// Names of small emotions appended to the input, oldest first. OnDelEmotionClick uses this
    /// list to strip a whole "&amp;name" token at once instead of a single character.
    /// </summary>
    List<string> m_InputEmotionList = new List<string>();
    /// <summary>
    /// Text held for the send step. SendCostSilverOK sends it, and both cost callbacks clear it.
    /// </summary>
    string m_ChatContent = string.Empty;
    /// <summary>
    /// Recorded audio for a voice message; it stays null for typed messages.
    /// </summary>
    byte[] m_VoiceBuffer = null;

    /// <summary>
    /// Messages that arrived while the list was locked. UnlockChatInfo replays them in arrival
    /// order.
    /// </summary>
    List<ChatItem> m_LockBuffer = new List<ChatItem>();
    bool m_bLock = false;
    /// <summary>
    /// Local y of the scroll view, captured in InitChatInfo. OnItemSrcollViewDragFinish compares
    /// the scroll view's position against it to decide whether to lock or unlock.
    /// </summary>
    float m_ScrollViewBottom = 0;

    public GameObject m_HongBaoRobBotton;

    /// <summary>
    /// Index of the voice that is playing, or -1 when none is. HandlePlayVoiceChatFinish uses it to
    /// know which index to report.
    /// </summary>
    private int m_PlayVoiceIndex = -1;
    
    /// <summary>
    /// Set when the history is needed but no main player exists yet. Update polls this flag.
    /// </summary>
    private bool m_bWaitMainPlayer = false;
    /// <summary>
    /// Positions of the function window: Normal is the hidden spot (FunctionPos_Normal) and
    /// MainModule is the raised spot (FunctionPos_MainModule).
    /// </summary>
    public enum FunctionWindowState
    {
        Normal,
        MainModule,
    }
    /// <summary>
    /// Positions of the main modules: resting, raised for the function window, or raised higher for
    /// the keyboard.
    /// </summary>
    public enum MainModuleState
    {
        Normal,
        Function,
        Keyboard,
    }

    public FunctionWindowState FunctionState
    {
        get { return m_FunctionState; }
    }

    public bool LockHistory
    {
        get { return m_bLock; }
    }

    #region member
    static Color NomalColor = new Color(1f, 1f, 1f, 1f);
    /// <summary>
    /// Color a gift counter switches to once its count reaches the table target.
    /// </summary>
    static Color FullColor = new Color(0.16470589f, 1.0f, 0f, 1f);
    #endregion

    void Awake()
    {
        // Registers the live controller for Instance() and for the static link helpers. When this
        // is null, those helpers open the UI instead of editing the input.
        m_Instance = this;
    }

    private bool m_bInited = false;
    /// <summary>
    /// Does nothing until OnEnable has finished. Each frame it copies the input text into the
    /// static m_DefaultInput, so CleanUp can restore what was typed when the panel is enabled
    /// again. It also polls for the main player and builds the history once, when the player
    /// appears.
    /// </summary>
    void Update()
    {
        if ( !m_bInited )
        {
            return;
        }

        if(m_DefaultInput != m_ChatInput.value)
        {
            m_DefaultInput = m_ChatInput.value;
        }

        // 当主角等待获取初始化
        if ( m_bWaitMainPlayer && ObjManager.MainPlayer != null )
        {
            m_bWaitMainPlayer = false;
            RefreshChatHistory();
        }
    }

    /// <summary>
    /// Stops any recording and clears the per-instance state. m_LinkInfo and m_DefaultInput are
    /// static and are not touched here, so they carry over to the next panel.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;

        if (m_SpeakBtn && m_SpeakBtn.IsRecording)
        {
            m_SpeakBtn.VoiceStop();
        }
        if(m_InputEmotionList!=null)
        {
            m_InputEmotionList.Clear();
        }
        m_ChatContent = string.Empty;
        m_VoiceBuffer = null;

        if (m_LockBuffer != null)
        {
            m_LockBuffer.Clear();
        }
        m_bLock = false;

        m_PlayVoiceIndex = -1;
        m_bWaitMainPlayer = false;
        m_bInited = false;

        // Each HongBao window is closed only if its Instance() reports one.
        if(HongBaoSendRoot.Instance())
        {
            UIManager.CloseUI(UIInfo.HongBaoSendRoot);
        }
        if (HongBaoRobRoot.Instance())
        {
            UIManager.CloseUI(UIInfo.HongBaoRobRoot);
        }
        if (HongBaoTips.Instance())
        {
            UIManager.CloseUI(UIInfo.HongBaoTips);
        }
    }

    /// <summary>
    /// Reads the current room and the gift targets from the room-type table row, then writes
    /// "count/target" text into each host's counter. The counter is recoloured once the count
    /// reaches the target. For example, with a count of 5 and a target of 5, the label turns
    /// FullColor.
    /// </summary>
    public void UpdateHostGiftCount()
    {
        ChatRoomInfo info = GameManager.PlayerDataPool.m_ChatRoomInfo;
        if (info == null)
        {
            return;
        }
        if (!info.IsValid())
        {
            return;
        }
        Tab_ChatRoomInfo tableData = TableManager.GetChatRoomInfoByID(info.m_nRoomType, 0);//房主鲜花Index=0,夫君鲜花Index=1
        if (null == tableData)
        {
            return;
        }
        if ((m_HostGiftCount != null) && (info.m_Host != null && info.m_Host.IsValid()))
        {
            m_HostGiftCount.text = StrDictionary.GetClientDictionaryString("#{3886}", info.m_nGiftCount, tableData.GetGiftCountbyIndex(0));
            // The color is never set back here. Only CleanUp resets it to NomalColor, so a counter
            // stays FullColor until the next enable.
            if (info.m_nGiftCount >= tableData.GetGiftCountbyIndex(0))
            {
                m_HostGiftCount.color = FullColor;
            }
        }
        // Only room types 1 and 2 update the second host's counter. For other types those labels
        // keep the empty text CleanUp gave them.
        if ((info.m_nRoomType == 1) || (info.m_nRoomType == 2))
        {
            if ((m_fHostGiftCount != null) && (info.m_fHost != null && info.m_fHost.IsValid()))
            {
                m_fHostGiftCount.text = StrDictionary.GetClientDictionaryString("#{3886}", info.m_nFGiftCount, tableData.GetGiftCountbyIndex(1));
                if (info.m_nFGiftCount >= tableData.GetGiftCountbyIndex(1))
                {
                    m_fHostGiftCount.color = FullColor;
                }
            }
        }
    }

    /// <summary>
    /// CleanUp must run first, because it empties the labels, resets the layout and restores the
    /// carried input. m_bInited is set last so Update skips the frames before setup is done.
    /// </summary>
    void OnEnable()
    {
        CleanUp();
        InitBaseInfo();
        InitChatInfo();
        m_bInited = true;
    }

    /// <summary>
    /// Returns the whole panel to its resting layout: it clears labels and counter colors, cancels
    /// the gift panel, hides the player window, resets both state enums and puts every tween back
    /// at its Normal position.
    /// </summary>
    void CleanUp()
    {
        if(m_ChatItemTable && m_ChatItemTable.GetComponent<UITable>()!=null)
        {
            m_ChatItemTable.GetComponent<UITable>().Reposition();
        }
        if (m_ScrollView )
        {
            m_ScrollView.ResetPosition();
        }
        if (m_HostName)
        {
            m_HostName.text = string.Empty;
        }
        if (m_fHostName)
        {
            m_fHostName.text = string.Empty;
        }
        if (m_HostGiftCount)
        {
            m_HostGiftCount.text = string.Empty;
            m_HostGiftCount.color = NomalColor;
        }
        if (m_fHostGiftCount)
        {
            m_fHostGiftCount.text = string.Empty;
            m_fHostGiftCount.color = NomalColor;
        }
        if (m_SendGift)
        {
            m_SendGift.OnCancel();
        }
        if ( m_PlayerWindow )
        {
            m_PlayerWindow.Hide();
        }
        m_MainModuleState = MainModuleState.Normal;
        m_FunctionState = FunctionWindowState.Normal;
        if ( m_FunctionWindowBox )
        {
            m_FunctionWindowBox.enabled = false;
        }
        if (m_ChatInput)
        {
            m_ChatInput.value = string.Empty;
        }
        // The positions depend on the logic height. At exactly 640, MainPos_Function is y 265 and
        // the function window moves between -500 and -162. At any other height they are 250, -590
        // and -180.
        MainPos_Normal = new Vector3(0f, 0f, 0f);
        MainPos_KeyBoard = new Vector3(0f, 450f, 0f);
        if (640 == UIRootAdapter.GetLogicHeight())
        {
            MainPos_Function = new Vector3(0f, 265f, 0f);
        }
        else
        {
            MainPos_Function = new Vector3(0f, 250f, 0f);
        }
        if (640 == UIRootAdapter.GetLogicHeight())
        {
            FunctionPos_Normal = new Vector3(0f, -500f, 0f);
            FunctionPos_MainModule = new Vector3(0f, -162f, 0f);
        }
        else
        {
            FunctionPos_Normal = new Vector3(0f, -590f, 0f);
            FunctionPos_MainModule = new Vector3(0f, -180f, 0f);
        }
        if (m_MainModuleTween)
        {
            m_MainModuleTween.transform.localPosition = MainPos_Normal;
        }
        if (m_ChatMainModuleTween)
        {
            m_ChatMainModuleTween.transform.localPosition = MainPos_Normal;
        }
        if (m_FunctionWindowTween)
        {
            m_FunctionWindowTween.transform.localPosition = FunctionPos_Normal;
            // Setting from as well makes the first forward tween start at the hidden spot.
            m_FunctionWindowTween.from = FunctionPos_Normal;
        }
        if (m_InputEmotionList != null)
        {
            m_InputEmotionList.Clear();
        }
        // Puts back the text carried in m_DefaultInput, then clears it so it is used only once.
        // That text is either what Update mirrored last time or a "[name]" queued by
        // AddChatLinkInfo when no panel existed.
        m_ChatInput.value = m_DefaultInput;
        m_DefaultInput = string.Empty;
    }

    /// <summary>
    /// Shows the first host's name and model, plus the second host's for room types 1 and 2, then
    /// fills the gift counters. It returns early when there is no room or the room is invalid.
    /// </summary>
    void InitBaseInfo()
    {
        ChatRoomInfo info = GameManager.PlayerDataPool.m_ChatRoomInfo;
        if (info == null)
        {
            return;
        }
        if (!info.IsValid())
        {
            return;
        }
        if ((m_HostName != null) && (info.m_Host != null && info.m_Host.IsValid()))
        {
            m_HostName.text = info.m_Host.m_szName;
            CreateModelFakeObjGroom(info.m_Host);
        }
        if ((info.m_nRoomType == 1)||(info.m_nRoomType == 2))
        {
            if ((m_fHostName != null) && (info.m_fHost != null && info.m_fHost.IsValid()))
            {
                m_fHostName.text = info.m_fHost.m_szName;
                CreateModelFakeObjBridge(info.m_fHost);
            }
        }
        UpdateHostGiftCount();
    }

    /// <summary>
    /// Builds or updates the first host's model. With no model yet, it creates one. If profession
    /// or sex changed, it destroys the model and builds a new one. Otherwise it swaps only the face
    /// or hair whose derived model ID differs. It does nothing without valid data, a viewport or an
    /// active scene.
    /// </summary>
    public void CreateModelFakeObjGroom(ChatRoomMember data)
    {
        if(data==null)
        {
            return;
        }
        if(!data.IsValid())
        {
            return;
        }
        if (m_ModelViewGroom == null)
        {
            return;
        }
        if (GameManager.CurActiveScene == null)
        {
            return;
        }
        // The viewport renders through the current scene's UI camera, so this must be set before
        // the model is created under it.
        m_ModelViewGroom.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        Games.LogicObj.AvatarLoadInfo avatarInfo = new Games.LogicObj.AvatarLoadInfo();
        avatarInfo.m_BodyId = Games.LogicObj.Obj_Char.GetModelID(MARRY_VISUAL_BODY, data.m_nProfession, data.m_nSex, "Body");
        avatarInfo.m_FaceId = Games.LogicObj.Obj_Char.GetModelID(data.m_nFaceID, data.m_nProfession, data.m_nSex, "Face");
        avatarInfo.m_HairId = Games.LogicObj.Obj_Char.GetModelID(data.m_nHeadID, data.m_nProfession, data.m_nSex, "Hair");

        int fakeObjId = Games.LogicObj.Obj_Char.GetChatRoomPlayerFakeObjId(data.m_nProfession,data.m_nSex);

        if (m_ModelFakeObjGroom == null)
        {
            m_ModelFakeObjGroom = ObjManager.CreateFakeObj(fakeObjId, avatarInfo, data.m_nProfession,
                string.Empty, m_ModelViewGroom.transform, 16, data.m_nSex, null);
            return;
        }
        // Profession and sex determine the fake object ID, so a change to either one needs a new
        // object. Face and hair can be changed on the existing object.
        if ((m_ModelFakeObjGroom.Profession != data.m_nProfession)||(m_ModelFakeObjGroom.SexType!=data.m_nSex))
        {
            AssetManager.DestroyObjImmediate(m_ModelFakeObjGroom.gameObject);
            m_ModelFakeObjGroom = ObjManager.CreateFakeObj(fakeObjId, avatarInfo, data.m_nProfession,
                string.Empty, m_ModelViewGroom.transform, 16, data.m_nSex, null);
            return;
        }
        // Compares the derived model ID with the one the avatar holds, but passes the raw face ID
        // to ChangeFaceVisual.
        if (avatarInfo.m_FaceId != m_ModelFakeObjGroom.FakeAvatar.FaceId)
        {
            m_ModelFakeObjGroom.ChangeFaceVisual(data.m_nFaceID);
        }
        if (avatarInfo.m_HairId != m_ModelFakeObjGroom.FakeAvatar.HairId)
        {
            m_ModelFakeObjGroom.ChangeHairVisual(data.m_nHeadID);
        }
    }

    /// <summary>
    /// Same flow as CreateModelFakeObjGroom, for the second host, using m_ModelViewBridge and
    /// m_ModelFakeObjBridge.
    /// </summary>
    public void CreateModelFakeObjBridge(ChatRoomMember data)
    {
        if (data == null)
        {
            return;
        }
        if (!data.IsValid())
        {
            return;
        }
        if (m_ModelViewBridge == null)
        {
            return;
        }
        if (GameManager.CurActiveScene == null)
        {
            return;
        }
        m_ModelViewBridge.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        Games.LogicObj.AvatarLoadInfo avatarInfo = new Games.LogicObj.AvatarLoadInfo();
        avatarInfo.m_BodyId = Games.LogicObj.Obj_Char.GetModelID(MARRY_VISUAL_BODY, data.m_nProfession, data.m_nSex, "Body");
        avatarInfo.m_FaceId = Games.LogicObj.Obj_Char.GetModelID(data.m_nFaceID, data.m_nProfession, data.m_nSex, "Face");
        avatarInfo.m_HairId = Games.LogicObj.Obj_Char.GetModelID(data.m_nHeadID, data.m_nProfession, data.m_nSex, "Hair");

        int fakeObjId = Games.LogicObj.Obj_Char.GetChatRoomPlayerFakeObjId(data.m_nProfession, data.m_nSex);

        if (m_ModelFakeObjBridge == null)
        {
            m_ModelFakeObjBridge = ObjManager.CreateFakeObj(fakeObjId, avatarInfo, data.m_nProfession,
                string.Empty, m_ModelViewBridge.transform, 16, data.m_nSex, null);
            return;
        }
        if ((m_ModelFakeObjBridge.Profession != data.m_nProfession) || (m_ModelFakeObjBridge.SexType != data.m_nSex))
        {
            AssetManager.DestroyObjImmediate(m_ModelFakeObjBridge.gameObject);
            m_ModelFakeObjBridge = ObjManager.CreateFakeObj(fakeObjId, avatarInfo, data.m_nProfession,
                string.Empty, m_ModelViewBridge.transform, 16, data.m_nSex, null);
            return;
        }
        if (avatarInfo.m_FaceId != m_ModelFakeObjBridge.FakeAvatar.FaceId)
        {
            m_ModelFakeObjBridge.ChangeFaceVisual(data.m_nFaceID);
        }
        if (avatarInfo.m_HairId != m_ModelFakeObjBridge.FakeAvatar.HairId)
        {
            m_ModelFakeObjBridge.ChangeHairVisual(data.m_nHeadID);
        }
    }

    /// <summary>
    /// Runs after CleanUp has reset the scroll view, so the y recorded here is the baseline that
    /// drag decisions compare against. It hides the new-message badge, drops any lock left from
    /// before, and builds the history now or defers it until a main player exists.
    /// </summary>
    void InitChatInfo()
    {
        m_ScrollViewBottom = m_ScrollView.transform.localPosition.y;
        m_ScrollView.onDragFinished += OnItemSrcollViewDragFinish;
        m_NewChatCount.SetActive(false);
        m_NewChatCountLabel.text = string.Empty;
        m_SpeakBtn.Init(null);
        if (m_bLock)
        {
            m_bLock = false;
            if (m_LockBuffer != null)
            {
                m_LockBuffer.Clear();
            }
        }
        // 当主角对象还未初始化时，先设置一个标记,
        // 等角色对象创建成功时，再初始化聊天数据
        if (ObjManager.MainPlayer == null)
        {
            m_bWaitMainPlayer = true;
        }
        else
        {
            RefreshChatHistory();
        }
    }

    /// <summary>
    /// If the scroll view ends a drag below its enable-time y, new messages are held back;
    /// otherwise the buffered ones are released.
    /// </summary>
    void OnItemSrcollViewDragFinish()
    {
        if (m_ScrollView.transform.localPosition.y < m_ScrollViewBottom)
        {
            LockChatInfo();
        }
        else
        {
            UnlockChatInfo();
        }
    }

    #region ChatInfoSetting

    /// <summary>
    /// Fixed channel key used both to filter received history and to address outgoing packets.
    /// </summary>
    public string GetCurChannelName()
    {
        return "ChatRoom";
    }

    /// <summary>
    /// Accepts only valid chat-room items with a real sender (not ulong.MaxValue) that ChatTool
    /// lets through for this channel. While locked, it buffers the item and updates the badge
    /// count. Otherwise it adds a row, re-lays out the table and resets the scroll view.
    /// </summary>
    public void HandleChat(ChatItem item)
    {
        if (item == null)
        {
            return;
        }
        if ((item.Channel != GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM) || 
            (!item.IsValid()) || (item.SenderGuid == ulong.MaxValue))
        {
            return;
        }
        if (!ChatTool.IsChatInfoChannelReceive(this.GetCurChannelName(), item.Channel, item.SenderGuid))
        {
            return;
        }

        if (m_bLock)
        {
            // The badge shows the buffer size, so three held messages produce a count of 3.
            m_LockBuffer.Add(item);
            m_NewChatCount.SetActive(true);
            m_NewChatCountLabel.text = StrDictionary.GetClientDictionaryString("#{5361}", m_LockBuffer.Count);
            return;
        }

        AddNewChat(item);

        if ((m_ChatItemTable) && (m_ChatItemTable.GetComponent<UITable>() != null))
        {
            m_ChatItemTable.GetComponent<UITable>().Reposition();
        }
        if (m_ScrollView)
        {
            m_ScrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Instantiates one row from the m_ChatItem prefab under the table, named after the item's Id,
    /// and fills it in. It repeats HandleChat's filters because RefreshChatHistory calls it
    /// directly.
    /// </summary>
    void AddNewChat(ChatItem item)
    {
        if (item == null)
        {
            return;
        }
        if ((m_ChatItem == null) || (m_ChatItemTable == null))
        {
            return;
        }
        if ((!item.IsValid()) || (item.Channel != GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM) 
            || (item.SenderGuid == ulong.MaxValue))
        {
            return;
        }
        GameObject tem = AssetManager.InstantiateObjToParent(m_ChatItem, m_ChatItemTable.transform, item.Id.ToString());
        if (tem == null)
        {
            return;
        }
        if (tem.GetComponent<ChatInfoItem>() == null)
        {
            return;
        }
        tem.GetComponent<ChatInfoItem>().Init(item);
    }

    /// <summary>
    /// Rebuilds the list from scratch: it empties the table, then adds each stored history item for
    /// this channel in order. The layout and scroll position are refreshed only once, after all
    /// rows exist.
    /// </summary>
    void RefreshChatHistory()
    {
        if (m_ChatItemTable == null)
        {
            return;
        }
        Utils.CleanGrid(m_ChatItemTable);
        List<ChatItem> history = new List<ChatItem>();
        ChatTool.GetChatInfoChannelReceive(this.GetCurChannelName(), history);
        for (int i = 0; i < history.Count; ++i)
        {
            AddNewChat(history[i]);
        }
        if (m_ChatItemTable.GetComponent<UITable>() != null)
        {
            m_ChatItemTable.GetComponent<UITable>().Reposition();
        }
        if (m_ScrollView)
        {
            m_ScrollView.ResetPosition();
        }
    }
    #endregion

    /// <summary>
    /// Ignored while recording. The input is cleared as soon as SendChat returns, even when the
    /// message was rejected as empty.
    /// </summary>
    public void OnSendBtnClick()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        SendChat();
        m_ChatInput.value = string.Empty;
    }

    /// <summary>
    /// Rejects empty input with a notice. Otherwise it copies the text into m_ChatContent. A room
    /// host sends straight away; everyone else goes through the silver confirmation, which calls
    /// back SendCostSilverOK or SendCostSilverCancel.
    /// </summary>
    void SendChat()
    {
        if(m_ChatInput.value.Length <= 0)
        {
            Utils.CentreNotice("#{1081}", false);
            return;
        }
        m_ChatContent = m_ChatInput.value;
        if (GameManager.PlayerDataPool.IsChatRoomHost())
        {
            SendCostSilverOK();
            return;
        }
        MessageBoxController.TryCostSilver(SendCostSilver, SendCostSilverOK, SendCostSilverCancel);
    }

    /// <summary>
    /// First drops links whose names are no longer in the input, then sends the stored text, voice
    /// and links together. Afterwards it clears all three so the next message starts empty.
    /// </summary>
    private void SendCostSilverOK()
    {
        CheckInvalidLink();
        ChatTool.SendChatPacket(m_ChatContent, GetCurChannelName(),
            m_VoiceBuffer, 1, m_LinkInfo, true, ulong.MaxValue, string.Empty);
        m_ChatContent = string.Empty;
        m_VoiceBuffer = null;
        m_LinkInfo.Clear();
        // Unlocking replays the buffered messages, so the sender's view catches up to the newest
        // messages.
        if (m_bLock)
        {
            UnlockChatInfo();
        }
    }
    private void SendCostSilverCancel()
    {
        m_ChatContent = string.Empty;
        m_VoiceBuffer = null;
    }
    /// <summary>
    /// Ignored while recording or when already locked. Entering the lock empties the buffer, so
    /// only messages arriving from now on are held.
    /// </summary>
    public void LockChatInfo()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        if (m_bLock)
        {
            return;
        }
        m_bLock = true;
        if (m_LockBuffer != null)
        {
            m_LockBuffer.Clear();
        }
    }

    /// <summary>
    /// m_bLock is cleared before the replay, so HandleChat adds each buffered item as a row instead
    /// of appending it again to the list being walked.
    /// </summary>
    public void UnlockChatInfo()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        m_bLock = false;
        if (m_LockBuffer == null)
        {
            return;
        }
        for (int i = 0; i < m_LockBuffer.Count; ++i)
        {
            HandleChat(m_LockBuffer[i]);
        }
        m_LockBuffer.Clear();
        m_NewChatCount.SetActive(false);
        m_NewChatCountLabel.text = string.Empty;
    }

    /// <summary>
    /// Takes recognised text plus audio from the voice input and sends them through the same host
    /// or cost path as typed text. A null audio buffer is ignored.
    /// </summary>
    public void OnSougouSpeechResult(string result, byte[] voice)
    {
        if (voice == null)
        {
            return;
        }
        m_ChatContent = result;
        m_VoiceBuffer = voice;
        if (GameManager.PlayerDataPool.IsChatRoomHost())
        {
            SendCostSilverOK();
            return;
        }
        MessageBoxController.TryCostSilver(SendCostSilver, SendCostSilverOK, SendCostSilverCancel);
    }

    /// <summary>
    /// Remembers the index and passes it to every ChatInfoItem row. Each row decides for itself
    /// whether the index is its own.
    /// </summary>
    public void HandlePlayVoiceChat(int voiceindex)
    {
        if (m_ChatItemTable == null)
        {
            return;
        }
        m_PlayVoiceIndex = voiceindex;
        Transform HistroyItem = m_ChatItemTable.transform;
        for (int i = 0; i < HistroyItem.childCount; i++)
        {
            if (HistroyItem.GetChild(i) == null)
            {
                continue;
            }
            ChatInfoItem infoitem = HistroyItem.GetChild(i).GetComponent<ChatInfoItem>();
            if (infoitem == null)
            {
                continue;
            }
            infoitem.HandlePlayVoiceChat(voiceindex);
        }
    }

    /// <summary>
    /// Does nothing when no voice is recorded as playing. Otherwise it tells every row that the
    /// stored index finished, then resets the index to -1.
    /// </summary>
    public void HandlePlayVoiceChatFinish()
    {
        if (m_PlayVoiceIndex == -1)
        {
            return;
        }
        Transform HistroyItem = m_ChatItemTable.transform;
        for (int i = 0; i < HistroyItem.childCount; i++)
        {
            if (HistroyItem.GetChild(i) == null)
            {
                continue;
            }
            ChatInfoItem infoitem = HistroyItem.GetChild(i).GetComponent<ChatInfoItem>();
            if (infoitem == null)
            {
                continue;
            }
            infoitem.HandlePlayVoiceFinish(m_PlayVoiceIndex);
        }
        m_PlayVoiceIndex = -1;
    }

    #region ChatBoxWindow
    /// <summary>
    /// Toggles the function window. Opening raises it and moves the main modules to the Function
    /// position from wherever they were. Closing lowers it and returns the main modules to Normal.
    /// The player window is hidden in both cases.
    /// </summary>
    public void OnFunctionBtnClick()
    {
        if(m_SpeakBtn.IsRecording)
        {
            return;
        }
        if(m_FunctionState == FunctionWindowState.Normal)
        {
            // ResetToBeginning comes before from and to are rewritten, so PlayForward starts from
            // the new from value instead of continuing an old run.
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_Normal;
            m_FunctionWindowTween.to = FunctionPos_MainModule;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.MainModule;
            m_FunctionWindowBox.enabled = true;

            if(m_MainModuleState != MainModuleState.Function)
            {
                m_MainModuleTween.ResetToBeginning();
                m_ChatMainModuleTween.ResetToBeginning();
                if(m_MainModuleState == MainModuleState.Normal)
                {
                    m_MainModuleTween.from = MainPos_Normal;
                    m_ChatMainModuleTween.from = MainPos_Normal;
                }
                if(m_MainModuleState == MainModuleState.Keyboard)
                {
                    m_MainModuleTween.from = MainPos_KeyBoard;
                    m_ChatMainModuleTween.from = MainPos_KeyBoard;
                }
                m_MainModuleTween.to = MainPos_Function;
                m_MainModuleTween.PlayForward();
                m_ChatMainModuleTween.to = MainPos_Function;
                m_ChatMainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Function;
            }
        }
        else if(m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;

            if(m_MainModuleState != MainModuleState.Normal)
            {
                m_MainModuleTween.ResetToBeginning();
                m_ChatMainModuleTween.ResetToBeginning();
                if(m_MainModuleState == MainModuleState.Function)
                {
                    m_MainModuleTween.from = MainPos_Function;
                    m_ChatMainModuleTween.from = MainPos_Function;
                }
                if (m_MainModuleState == MainModuleState.Keyboard)
                {
                    m_MainModuleTween.from = MainPos_KeyBoard;
                    m_ChatMainModuleTween.from = MainPos_KeyBoard;
                }
                m_MainModuleTween.to = MainPos_Normal;
                m_MainModuleTween.PlayForward();
                m_ChatMainModuleTween.to = MainPos_Normal;
                m_ChatMainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Normal;
            }
        }
        m_PlayerWindow.Hide();
    }
    /// <summary>
    /// Deselects the input, hides the player window, closes the function window and returns the
    /// main modules to Normal, so the voice button sits in the resting layout.
    /// </summary>
    public void OnVoiceBtnClick()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        m_ChatInput.isSelected = false;
        m_PlayerWindow.Hide();
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
        if (m_MainModuleState != MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            m_ChatMainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
                m_ChatMainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
                m_ChatMainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_ChatMainModuleTween.to = MainPos_Normal;
            m_ChatMainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }
    public void OnKeyBtnClick()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
    }
    /// <summary>
    /// Raises the main modules to the keyboard position from Normal or Function and closes the
    /// function window if it is open. It has no recording guard.
    /// </summary>
    public void OnInputSelect()
    {
        if (m_MainModuleState != MainModuleState.Keyboard)
        {
            m_MainModuleTween.ResetToBeginning();
            m_ChatMainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Normal)
            {
                m_MainModuleTween.from = MainPos_Normal;
                m_ChatMainModuleTween.from = MainPos_Normal;
            }
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
                m_ChatMainModuleTween.from = MainPos_Function;
            }
            m_MainModuleTween.to = MainPos_KeyBoard;
            m_MainModuleTween.PlayForward();
            m_ChatMainModuleTween.to = MainPos_KeyBoard;
            m_ChatMainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Keyboard;
        }
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
    }
    /// <summary>
    /// Only moves the modules back down if they are at the keyboard position. A Function layout
    /// stays as it is.
    /// </summary>
    public void OnInputDeselect()
    {
        if(m_MainModuleState == MainModuleState.Keyboard)
        {
            m_MainModuleTween.ResetToBeginning();
            m_MainModuleTween.from = MainPos_KeyBoard;
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();

            m_ChatMainModuleTween.ResetToBeginning();
            m_ChatMainModuleTween.from = MainPos_KeyBoard;
            m_ChatMainModuleTween.to = MainPos_Normal;
            m_ChatMainModuleTween.PlayForward();

            m_MainModuleState = MainModuleState.Normal;
        }
    }
    /// <summary>
    /// Collapses both the function window and the main modules to Normal. The same steps as the
    /// voice button, without touching the input focus or the player window.
    /// </summary>
    public void OnChatItemEmptyClick()
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            m_FunctionWindowTween.ResetToBeginning();
            m_FunctionWindowTween.from = FunctionPos_MainModule;
            m_FunctionWindowTween.to = FunctionPos_Normal;
            m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;
            m_FunctionWindowBox.enabled = false;
        }
        if (m_MainModuleState != MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            m_ChatMainModuleTween.ResetToBeginning();
            if (m_MainModuleState == MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
                m_ChatMainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
                m_ChatMainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_ChatMainModuleTween.to = MainPos_Normal;
            m_ChatMainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }
    /// <summary>
    /// Collapses the layout first, then ignores clicks on rows without a valid sender
    /// (ulong.MaxValue guid, empty name, or -1 profession or sex), clicks made before a main player
    /// exists, and clicks on the player's own messages. For any other sender it toggles the player
    /// window.
    /// </summary>
    public void OnChatItemClick(ulong guid, string szName, int nProfession , int nSex ,int nTeamId,
        string chattext,int viplevel, int level,string guildname)
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        OnChatItemEmptyClick();
        if ((guid == ulong.MaxValue) || string.IsNullOrEmpty(szName) || (nProfession == -1)
            || (nSex == -1))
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
        // 如果点击的是同一个聊天项，则先关闭弹出框
        if ( guid == m_PlayerWindow.PlayerGuid )
        {
            m_PlayerWindow.Hide();
        }
        else
        {
            m_PlayerWindow.Show(guid,szName,nProfession,nSex,nTeamId, chattext,viplevel,level,guildname);
        }
    }
    /// <summary>
    /// A big emotion is sent at once as "&amp;" plus its prefix, with no voice or links. A small
    /// one is appended to the input as "&amp;name" and recorded in m_InputEmotionList so it can be
    /// deleted as a whole later.
    /// </summary>
    public void OnChatEmotionBtnClick(ChatEmotionBtn emotion)
    {
        if (m_SpeakBtn.IsRecording)
        {
            return;
        }
        if (emotion == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(emotion.SpriteName))
        {
            return;
        }
        if (emotion.IsBigEmotion)
        {
            ChatTool.SendChatPacket(string.Format("&{0}", emotion.GetSpriteNamePrefix()),
                GetCurChannelName(), null, 1, null, true, ulong.MaxValue, string.Empty);
            if (m_bLock)
            {
                UnlockChatInfo();
            }
        }
        else
        {
            m_InputEmotionList.Add(emotion.SpriteName);
            m_ChatInput.value = string.Format("{0}&{1}", m_ChatInput.value, emotion.SpriteName);
        }
    }

    /// <summary>
    /// Deletes from the end of the input. If the last tracked emotion token ends the text, the
    /// whole token goes. Otherwise one character goes. For example, "hi&amp;e1" with list [e1]
    /// becomes "hi" and the list empties, while "hi&amp;e1x" loses only the "x".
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
            m_ChatInput.value = m_ChatInput.value.Substring(0, m_ChatInput.value.Length - 1);
            return;
        }
        string lastemotion = m_InputEmotionList[m_InputEmotionList.Count - 1];
        string strSearch = string.Format("&{0}", lastemotion);
        int index = m_ChatInput.value.LastIndexOf(strSearch);
        // The token is gone from the text, so it is dropped from the list and the method runs
        // again. Each pass removes one entry, so the recursion ends once a token is found or the
        // list is empty.
        if (index < 0)
        {
            m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
            OnDelEmotionClick();
            return;
        }
        if (index + strSearch.Length >= m_ChatInput.value.Length)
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

    /// <summary>
    /// Opens the gift panel only for non-hosts in a valid room. Hosts get a notice instead.
    /// </summary>
    public void OnSendGiftClick()
    {
        ChatRoomInfo info = GameManager.PlayerDataPool.m_ChatRoomInfo;
        if (info == null)
        {
            return;
        }
        if (!info.IsValid())
        {
            return;
        }
        if (GameManager.PlayerDataPool.IsChatRoomHost())
        {
            Utils.CentreNotice(3835, false);
            return;
        }
        if (m_SendGift)
        {
            m_SendGift.OnShowGift();
        }
    }
    #endregion

    /// <summary>
    /// Links attached to the message being written. The field is static, so links queued before the
    /// panel exists are still here when it opens. SendCostSilverOK and HandleChatInfoSendItemClick
    /// clear it.
    /// </summary>
    private static List<ChatLinkInfo> m_LinkInfo = new List<ChatLinkInfo>();
    /// <summary>
    /// Text to place in the input on the next enable. Update writes it and CleanUp consumes it.
    /// </summary>
    private static string m_DefaultInput = string.Empty;

    /// <summary>
    /// Attaches a valid item as a link, using the item's name as its visible text.
    /// </summary>
    public static void SetTipsBtnLink(Item item)
    {
        if (item == null)
        {
            return;
        }
        if (!item.IsValid())
        {
            return;
        }

        AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_ITEM, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_ITEM,
            item), item.GetName());
    }

    public static void SetTipsBtnLink(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }
        if (!fellow.IsValid())
        {
            return;
        }

        AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_FELLOW, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_FELLOW,
            fellow), fellow.Name);
    }

    /// <summary>
    /// Attaches a title link only if the title ID has a table row. The visible name comes from the
    /// caller, not from the table.
    /// </summary>
    public static void SetTipsBtnLink(int titleid,string titlename)
    {
        Tab_TitleData tableData = TableManager.GetTitleDataByID(titleid, 0);
        if (null == tableData)
        {
            return;
        }

        AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_TITLE, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_TITLE, titleid), titlename);
    }

    /// <summary>
    /// If no panel exists, it queues the link, sets "[name]" as the default input and opens the
    /// chat UI, whose OnEnable puts that text in. If a panel exists, it prunes stale links and
    /// appends "[name]". Once three or more links remain, the new link replaces the last one in
    /// place. For example, "[A][B][C]" plus D becomes "[A][B][D]".
    /// </summary>
    private static void AddChatLinkInfo(CG_CHAT.LINKTYPE linktype,object linkparam,string linkname)
    {
        ChatLinkInfo linkinfo = new ChatLinkInfo(linktype, linkparam, linkname);
        if (m_Instance == null)
        {
            m_LinkInfo.Add(linkinfo);
            m_DefaultInput = string.Format("[{0}]", linkname);
            UIManager.ShowUI(UIInfo.ChatInfo, null, null);
        }
        else
        {
            CheckInvalidLink();
            if (m_LinkInfo.Count >= 3)
            {
                string lastlinkname = string.Format("[{0}]", m_LinkInfo[m_LinkInfo.Count - 1].m_LinkName);
                int index = m_Instance.m_ChatInput.value.LastIndexOf(lastlinkname);
                // If the last link's bracketed text is not found in the input, nothing changes and
                // the new link is not added.
                if (index != -1)
                {
                    m_Instance.m_ChatInput.value = m_Instance.m_ChatInput.value.Remove(index, lastlinkname.Length);
                    m_LinkInfo.RemoveAt(m_LinkInfo.Count - 1);
                    m_LinkInfo.Add(linkinfo);
                    m_Instance.m_ChatInput.value = m_Instance.m_ChatInput.value.Insert(index,
                        string.Format("[{0}]", linkname));
                }
            }
            else
            {
                m_LinkInfo.Add(linkinfo);
                m_Instance.m_ChatInput.value += string.Format("[{0}]", linkname);
            }
        }
    }

    /// <summary>
    /// Removes links whose name no longer appears in the input. They are collected first and
    /// removed afterwards, so m_LinkInfo is not changed while it is being walked. It does nothing
    /// when no panel exists.
    /// </summary>
    private static void CheckInvalidLink()
    {
        if (m_Instance == null)
        {
            return;
        }
        List<ChatLinkInfo> removelinklist = new List<ChatLinkInfo>();
        for (int i = 0; i < m_LinkInfo.Count; i++)
        {
            // This is a plain substring test on the bare name, without the brackets.
            if (!m_Instance.m_ChatInput.value.Contains(m_LinkInfo[i].m_LinkName))
            {
                removelinklist.Add(m_LinkInfo[i]);
            }
        }
        for (int j = 0; j < removelinklist.Count; j++)
        {
            m_LinkInfo.Remove(removelinklist[j]);
        }
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(StrDictionary.GetDicByID(5183), StrDictionary.GetDicByID(5182));
    }

    public void OnSendHongBaoClick()
    {
        HongBaoSendRoot.ShowSendHongBao(CHANNEL.HONGBAO_CHANNEL_CHATROOM);
    }

    public void OnRobHongBaoClick()
    {
        UpdateHongBaoTip(false);
        HongBaoRobRoot.ShowHongBao(CHANNEL.HONGBAO_CHANNEL_CHATROOM);
    }

    public void UpdateHongBaoTip(bool bIsShow)
    {
    }

    /// <summary>
    /// Content containing "&amp;b_" is sent again directly as a packet. Anything else is loaded
    /// into the input, and its link list replaces the current m_LinkInfo.
    /// </summary>
    public void HandleChatInfoSendItemClick(ChatSendItem item)
    {
        if (item == null)
        {
            return;
        }
        if (item.Content.Contains("&b_"))
        {
            ChatTool.SendChatPacket(item,GetCurChannelName(),ulong.MaxValue,string.Empty);
        }
        else
        {
            m_ChatInput.value = item.Content;
            m_LinkInfo.Clear();
            for (int i = 0; i < item.LinkInfo.Count; i++)
            {
                m_LinkInfo.Add(item.LinkInfo[i]);
            }
        }
    }

    #region static
    /// <summary>
    /// The live controller, or null when none exists. Awake sets it and OnDestroy clears it.
    /// </summary>
    private static ChatRoomChatController m_Instance = null;
    public static ChatRoomChatController Instance()
    {
        return m_Instance;
    }
    #endregion
}
