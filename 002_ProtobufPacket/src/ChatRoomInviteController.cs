/*
 * Shows a chat room invitation built from the static m_Packet, which must hold the invite before
 * the window is enabled. Each enable resets a five-second countdown, and Update ticks it down
 * until the window closes itself. The enter button asks the main player to join the packet's room
 * and then closes the window.
 */
using UnityEngine;
using Games.LogicObj;
using ProtobufPacket;
public class ChatRoomInviteController : MonoBehaviour 
{
    private static ChatRoomInviteController m_Instance = null;

    /// <summary>
    /// Static, so the data outlives the window and is shared by every instance.
    /// </summary>
    public static GC_CHATROOM_INVIT m_Packet = new GC_CHATROOM_INVIT();
    
    public UILabel	m_content;

    private float m_fCountDonwTime = 0.0f;
    private float	m_fCountDown = -1.0f;

   
    public static ChatRoomInviteController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {        
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;         
    }

    void OnEnable()
    {
        //1.倒计时
        m_fCountDonwTime = 0.0f;
        m_fCountDown = 5.0f;
        Init();
    }

    void Update()
    {
        Tick_CountDownBox();      
    }

    private void Tick_CountDownBox()
    {
        if (m_fCountDown > 0.0f)
        {
            //累加上次时间
            m_fCountDonwTime += Time.deltaTime;
            // Time is applied in steps of at least one second. With 0.4 s frames, the third frame
            // brings the accumulator to 1.2, dropping 5.0 to 3.8 and resetting the accumulator.
            if (m_fCountDonwTime >= 1.0f)
            {
                //消去上次时间
                m_fCountDown -= m_fCountDonwTime;
                if (m_fCountDown <= 0.0f)
                {
                    // Clamping to 0 stops later ticks, because the outer check needs a positive
                    // value.
                    m_fCountDown = 0.0f;
                    UIManager.CloseUI(UIInfo.InviteChatRoomMessage);
                }
                m_fCountDonwTime = 0.0f;
            }
        }
    }

    /**
    * @brief 进入聊天室.
    * @return void.
    */      
    public void OnEnterChatRoomClick()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (mainPlayer == null)
        {
            return;
        }

        mainPlayer.ReqEnterChatRoom(m_Packet.roomId);
        OnCloseClick();
    }

    private void CleanUp()
    {
        if (m_content)
        {
            m_content.text = string.Empty;
        }        
    }

    private void Init()
    {
        CleanUp();

        // A negative room id, or a main player whose GUID matches groomGuid or bridgeGuid, leaves
        // the text empty and plays no sound. The countdown still runs in these cases.
        if (m_Packet.roomId < 0)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (mainPlayer == null)
        {
            return;
        }

        if (mainPlayer.GUID == m_Packet.groomGuid
            || mainPlayer.GUID == m_Packet.bridgeGuid)
        {
            return ;
        }
        
        if (m_content)
        {
            m_content.text = StrDictionary.GetClientDictionaryString("#{4453}", m_Packet.groomName, m_Packet.bridgeName);
        }

        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.PlaySoundEffect(221);
        }
    }
    
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.InviteChatRoomMessage);
    }
}
