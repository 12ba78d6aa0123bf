/*
 * Renders one row of the chat room list from a ChatRoom entry and sends an enter request for that
 * room when clicked. SetData clears the row first, then fills the host, member count, remaining
 * minutes and room name labels, and keeps the room id for OnEnterClick.
 */
using UnityEngine;

public class ChatRoomItem : MonoBehaviour
{
    public UILabel  LabelHost;          
    
    public UILabel  LabelNum;          
    
    public UILabel  LabelRoomCD;       
    
    public UILabel  LabelRoomName;

    private int m_roomType = 0;
    
    /// <summary>
    /// -1 means the row holds no room, and OnEnterClick then does nothing.
    /// </summary>
    private int m_roomID = -1;
    public void CleanUp()
    {
        m_roomID = -1;
        if (LabelHost)
        {
            LabelHost.text = string.Empty;
        }
        if (LabelNum)
        {
            LabelNum.text = string.Empty;
        }
        if (LabelRoomCD)
        {
            LabelRoomCD.text = string.Empty;
        }
        if (LabelRoomName)
        {
            LabelRoomName.text = string.Empty;
        }
    }

    public void SetData(ChatRoom data)
    {
        CleanUp();
        if (data == null)
        {
            return;
        }

        m_roomID = data.m_nRoomID;
        m_roomType = data.m_nRoomType;

        if (LabelHost)
        {
            // Room types 1 and 2 show both host names through one dictionary format; other types
            // show the single host name.
            if (m_roomType == 1 || m_roomType == 2)
            {
                LabelHost.text = StrDictionary.GetClientDictionaryString("#{3856}",data.m_hostName, data.m_fhostName);
            }
            else
            {
                LabelHost.text = data.m_hostName;
            }
        }
        if (LabelNum)
        {
            LabelNum.text =  StrDictionary.GetClientDictionaryString("#{3886}", data.m_nMemberNum, 200);
        }
        if (LabelRoomCD)
        {
            // Rounds seconds up to whole minutes: 125 gives 2 with 5 left over, so 3, while 120
            // gives exactly 2.
            int ninute = data.m_nRoomCD / 60;

            if ((data.m_nRoomCD % 60) > 0)
            {
                ++ninute;
            }

            LabelRoomCD.text = StrDictionary.GetClientDictionaryString("#{5088}", ninute);
        }
        if (LabelRoomName)
        {
            // A name starting with '#' is treated as a dictionary key and translated; any other
            // name is shown as is.
            if (data.m_szRoomName.StartsWith("#"))
            {
                LabelRoomName.text = StrDictionary.GetClientDictionaryString(data.m_szRoomName);
            }
            else
            {
                LabelRoomName.text = data.m_szRoomName;
            }
        }
    }

    public void OnEnterClick()
    {
        if (m_roomID  == -1)
        {
            return;
        }

        if (ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterChatRoom(m_roomID);
        }
    }
}
