/*
 * Represents one row in the live-show lobby grid. CreateItem instantiates the row prefab under the
 * grid and links it to the owning lobby controller. InitLiveShowItem fills the row's labels and
 * markers from a LiveShowRoom, and selection clicks go back to the lobby through OnItemSelect.
 * Depending on whether the player hosts this room and on the room type, the enter button opens the
 * host's own tools, asks to close or enter a duel room, or requests entry directly. Confirmation
 * callbacks send the enter or destroy request.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;


public class LiveShowLobbyListItemLogic : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UILabel m_IDLabel;
    public UILabel m_HostNameLabel;
    public GameObject m_SelectSprite;
    public GameObject m_HostRoom;
    public GameObject m_NewRoom;
    public UILabel m_RoomType;
    public UILabel m_RoomHotLabel;

    /// <summary>
    /// Room shown by this row. The lobby reads it for the detail panel, and it stays null until
    /// InitLiveShowItem runs.
    /// </summary>
    public LiveShowRoom m_roomInfo;

    LiveShowLobbyController m_Parent;


    /// <summary>
    /// All markers start hidden whenever the row is enabled; InitLiveShowItem turns on the ones
    /// that apply.
    /// </summary>
    void OnEnable()
    {
        m_SelectSprite.SetActive(false);
        m_HostRoom.SetActive(false);
        m_NewRoom.SetActive(false);
    }

    /// <summary>
    /// Returns null when any argument is null or instantiation fails. If the new object lacks this
    /// component, the null lookup result is returned and no parent is linked.
    /// </summary>
    public static LiveShowLobbyListItemLogic CreateItem(GameObject grid, GameObject resItem, string name,LiveShowLobbyController parent)
    {
        if (null == resItem || null == grid || null == parent)
        {
            return null;
        }

        GameObject newObj = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != newObj)
        {
            LiveShowLobbyListItemLogic ret = newObj.GetComponent<LiveShowLobbyListItemLogic>();
            if (null != ret)
            {
                ret.SetParent(parent);
            }
            return ret;
        }

        return null;
    }

    void SetParent(LiveShowLobbyController parent)
    {
        m_Parent = parent;
    } 

    /// <summary>
    /// A null room leaves the labels and markers untouched. The heat label is filled from the
    /// member count.
    /// </summary>
    public void InitLiveShowItem(LiveShowRoom info,bool bIsNewRoom)
    {
        m_roomInfo = info;
        if (m_roomInfo != null)
        {
            m_NameLabel.text = m_roomInfo.m_szRoomName;
            m_IDLabel.text = m_roomInfo.m_nRoomID.ToString();
            m_HostNameLabel.text = m_roomInfo.m_hostName;
            m_RoomHotLabel.text = m_roomInfo.m_nMemberNum.ToString();

            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null && m_roomInfo.m_nRoomID == GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID)
            {
                m_HostRoom.SetActive(true);
            }
            else
            {
                m_HostRoom.SetActive(false);
            }

            // Only refine and duel rooms show a type label; any other type hides it.
            if (m_roomInfo.m_nRoomType == (int)LIVESHOW_ROOM_TYPE.REFINE)
            {
                m_RoomType.text = StrDictionary.GetClientDictionaryString("#{3355}");
                m_RoomType.gameObject.SetActive(true);
            }
            else if (m_roomInfo.m_nRoomType == (int)LIVESHOW_ROOM_TYPE.DUEL)
            {
                m_RoomType.text = StrDictionary.GetClientDictionaryString("#{4707}");//比斗
                m_RoomType.gameObject.SetActive(true);
            }
            else
            {
                m_RoomType.gameObject.SetActive(false);
            }


            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
            {
                m_HostRoom.SetActive(m_roomInfo.m_nRoomID == GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID);
            }

            // The new marker is set only on rows not marked as the player's room, so the player's
            // room is not given the new marker.
            if (false == m_HostRoom.activeInHierarchy)
            {
                m_NewRoom.SetActive(bIsNewRoom);
            }

        }
         
    }

    /// <summary>
    /// Rows with no room or an invalid room do nothing. The first branch covers the player hosting
    /// this very room; the second covers everyone else and needs a main player.
    /// </summary>
    public void OnClickEnterRoomBtn()
    {
        if(m_roomInfo == null || !m_roomInfo.IsValid())
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null &&
            m_roomInfo.m_nRoomID == GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID && GameManager.PlayerDataPool.IsLiveShowHost())
        {
            if (m_roomInfo.m_nRoomType == (int)LIVESHOW_ROOM_TYPE.REFINE)
            {
                UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabRefine");
            }
            else if(m_roomInfo.m_nRoomType == (int)LIVESHOW_ROOM_TYPE.DUEL)
            {
                // When the host is already in the live show scene, a notice is shown and the host
                // PK frame is opened. Elsewhere the host must confirm before CloseDuelRoomOk runs.
                if(GameManager.RunningScene == (int)SCENE_TYPE.LIVE_SHOW)
                {
                    Utils.CentreNotice("#{5700}",false);//观众界面无法使用按钮操作
                    UIManager.ShowUI(UIInfo.LiveShowPKHostFrame, null);
                }
                else
                {
                    MessageBoxController.OpenOKCancelBox(5342, -1, CloseDuelRoomOk,null);
                }    
            }
        }
        else if(null != ObjManager.MainPlayer)
        {
            if (m_roomInfo.m_nRoomType == (int)LIVESHOW_ROOM_TYPE.DUEL)
            {
                // This checks the room the player is currently in, which is not necessarily this
                // row's room. It stays false unless that room is a duel room that lists the player
                // as a fighter.
                bool isFightPlayerOrHost = false;
 
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
                {
                    LiveShowDuelRoomInfo room = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
                    if (room != null)
                    {
                        isFightPlayerOrHost = room.IsFightPlayer(ObjManager.MainPlayer.GUID);
                    }     
                }

                // A fighter who is outside the live show scene and does not host gets no response.
                // Non-fighters must confirm before EnterDuelRoomOk sends the request.
                if(isFightPlayerOrHost)
                {
                    if(GameManager.RunningScene == (int)SCENE_TYPE.LIVE_SHOW)//选手所在界面是pk界面
                    {
                        Utils.CentreNotice("#{5700}",false);  //观众界面无法使用按钮操作  
                        UIManager.ShowUI(UIInfo.LiveShowPKHostFrame, null);
                    }
                    else if(GameManager.PlayerDataPool.IsLiveShowHost())
                    {
                        Utils.CentreNotice(3298);
                    }
          
                }
                else
                {
                    MessageBoxController.OpenOKCancelBox(3544, -1, EnterDuelRoomOk, null);
                }
            }
            else
            {
                ObjManager.MainPlayer.ReqEnterLiveShowRoom(m_roomInfo.m_nRoomID);
            }
        }
    }

    void EnterDuelRoomOk()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterLiveShowRoom(m_roomInfo.m_nRoomID);
        }
    }

    /// <summary>
    /// Conditions are checked again when the confirmation fires, so the destroy packet is sent only
    /// if the player still hosts a duel room at that moment.
    /// </summary>
    void CloseDuelRoomOk()
    {
        if (null != ObjManager.MainPlayer && GameManager.PlayerDataPool.m_LiveShowRoomInfo != null 
            && GameManager.PlayerDataPool.IsLiveShowHost() && GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
        {
            CG_LIVESHOW_REQ_DESTROY_PAK destroyPack = new CG_LIVESHOW_REQ_DESTROY_PAK();
            destroyPack.SendPacket();
        }
    }

    /// <summary>
    /// Callback for the equipment window. When the window has opened and the parameter is a string,
    /// the controller switches to that tab; the callers here pass "tabRefine".
    /// </summary>
    public void OnEquipIntensityOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == EquipIntensityController.Instance())
        {
            return;
        }
        EquipIntensityController.Instance().m_tabBtnController.ChangeTab(param as string);
    }

    public void SetSelectState(bool bSelect)
    {
        m_SelectSprite.SetActive(bSelect);
    }

    /// <summary>
    /// Forwards row clicks to the lobby, which toggles the selection.
    /// </summary>
    public void OnItemSelect()
    {
        if (null != m_Parent)
        {
            m_Parent.OnSelectItem(this);
        }
    }
}
