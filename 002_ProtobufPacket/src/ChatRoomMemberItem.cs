/*
 * Displays one chat room member row and remembers that member's GUID, name, profession and team id
 * for whoever handles a click. SetData always clears the row first, then fills the labels, head
 * sprite and the two marker objects when the member has a real GUID. OnItemClick hands the row
 * itself to the view controller's instance, which can read these remembered values through the
 * properties.
 */
using UnityEngine;
using Games.Chat;

public class ChatRoomMemberItem : MonoBehaviour
{    
    public UILabel LabelName;

    public UILabel LabelLevel;

    public UILabel LabelCombat;

    public UILabel LabelGiftNum;

    public UILabel  LableSex;
    
    public GameObject SprHightlight;

    public UISprite HeadIcon;

    public GameObject GroomSpr;

    public GameObject BridgeSpr;

    public ulong Guid
    {
        get
        {
            return m_Guid;
        }
    }

    public string PlayerName
    {
        get
        {
            return m_PlayerName;
        }
    }

    public int Profession
    {
        get
        {
            return m_nProfession;
        }
    }

    public int TeamId
    {
        get
        {
            return m_nTeamId;
        }
    }
    
    /// <summary>
    /// ulong.MaxValue marks an empty row, matching ChatRoomMember's sentinel.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;   //player guid

    private string m_PlayerName = string.Empty;

    private int m_nProfession = -1;//职业

    private int m_nTeamId = -1 ;//队伍ID

    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_PlayerName = string.Empty;
        m_nProfession = -1 ;
        m_nTeamId = -1;

        if (LabelName)
        {
            LabelName.text = string.Empty;
        }        
        
        if (LableSex)
        {
            LableSex.text = string.Empty;
        }
        
        if (LabelLevel)
        {
            LabelLevel.text = string.Empty;
        }      
        
        if (LabelCombat)
        {
            LabelCombat.text = string.Empty;
        }      
        
        if (LabelGiftNum)
        {
            LabelGiftNum.text = string.Empty;
        }

        if (HeadIcon)
        {
            HeadIcon.spriteName = string.Empty;
        }

        // Highlight is switched off here, so SetData also clears any highlight and the caller must
        // turn it on again afterwards.
        EnableGroom(false);
        EnableBridge(false);
        EnableHighlight(false);
    }

    public void SetData(ChatRoomMember data, bool IsGroom = false, bool IsBridge = false)
    {
        CleanUp();
        if (data == null)
        {
            return ;
        }
 
        // A member with the sentinel GUID leaves the row empty, the same as null data.
        if (data.m_Guid == ulong.MaxValue) //check guid
        {
            return;
        }

        m_Guid = data.m_Guid;
        m_PlayerName = data.m_szName;
        m_nProfession = data.m_nProfession;
        m_nTeamId = data.m_nTeamId;
        if (LabelName)
        {
            LabelName.text = data.m_szName;
        }       
        if (LableSex)
        {
            // Only 0 picks the first sex text; any other value, including the -1 default, gets the
            // second.
            if (data.m_nSex == 0)
            {
                LableSex.text = StrDictionary.GetDicByID(5089);
            }
            else
            {
                LableSex.text = StrDictionary.GetDicByID(5090);
            }
        }        
        if (LabelLevel)
        {
            LabelLevel.text =  Utils.GetLevelName(data.m_nLevel);
        }       
        if (LabelCombat)
        {
            LabelCombat.text =  data.m_nCombat.ToString();
        }
        if (LabelGiftNum)
        {
            LabelGiftNum.text = data.m_nSentGiftCount.ToString();
        }
        if (HeadIcon)
        {
            HeadIcon.spriteName = Games.Chat.ChatTool.GetChatHeadPic(data.m_nProfession, data.m_nSex);
        }
        
        // Markers are set only for a real member; the early returns above leave both hidden.
        EnableGroom(IsGroom);
        EnableBridge(IsBridge);
    }
    
    /// <summary>
    /// Does nothing while the view controller has no instance.
    /// </summary>
    public void OnItemClick()
    {
        if (ChatRoomViewController.Instance() != null)
        {
            ChatRoomViewController.Instance().OnItemClick(this);
        }
    }

    public void EnableHighlight(bool bEnable)
    {
        if (SprHightlight != null)
        {
            SprHightlight.SetActive(bEnable);
        }
    }

    public void EnableGroom(bool bEnable)
    {
        if (GroomSpr != null)
        {
            GroomSpr.SetActive(bEnable);
        }
    }

    public void EnableBridge(bool bEnable)
    {
        if (BridgeSpr != null)
        {
            BridgeSpr.SetActive(bEnable);
        }
    }
}
