/*
 * Drives the live-show lobby window. It lists the cached live-show rooms in a grid, lets the
 * player narrow that list by host sex, room type and host level, shows the selected room's host
 * details, and gates opening the create-room window. OnEnable either has the main player request
 * the room list or rebuilds at once from GameManager.PlayerDataPool.LiveShowRoomList. Every filter
 * click changes m_filter and rebuilds the whole grid through OnLoadLiveShowRoomItem. The rebuild
 * selects the first shown row, and OnSelectItem, also reached from the rows, refreshes the detail
 * panel.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// Room list filter criteria. A value of -1 in any field means that criterion is not applied. The
/// two level fields only take effect together, because IsRoomShowByCondition checks the range only
/// when both are set.
/// </summary>
public class LiveShowRoomFilter
{
    public int m_RoomType = -1;
    public int m_HostSex = -1;
    public int m_HostMinLevel = -1;
    public int m_HostMaxLevel = -1;
}

public class LiveShowLobbyController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no lobby is
    /// alive.
    /// </summary>
    private static LiveShowLobbyController m_Instance = null;
    public LiveShowLobbyListItemLogic m_LobbyListItem;
    public UIGrid m_RoomListGrid;
    public LiveShowCreateRoomLogic m_CreateRoomWnd;
    public GameObject m_HostInfoWnd;
    public GameObject m_HostNoneWnd;
    public GameObject m_HostSexWnd;
    public GameObject m_RoomTypeWnd;
    public GameObject m_HostLevelWnd;
    public UILabel m_HostNameLabel;
    public UILabel m_HostLevelLabel;
    public UISprite m_HostSexSprite;
    public UISprite m_HostProfSprite;
    public UILabel m_CurHostSexLabel;
    public UILabel m_CurHostLevelLabel;
    public UILabel m_CurRoomTypeLabel;
    public GameObject m_LevelFilter_3;
    public GameObject m_LevelFilter_4;
    public GameObject objiOSLiveShowButton;


    /// <summary>
    /// The single highlighted row. OnSelectItem clears the old row's highlight before switching,
    /// and a null value means the detail panel shows its empty state.
    /// </summary>
    LiveShowLobbyListItemLogic m_CurSelectItem;
    /// <summary>
    /// Current filter. UpdateDate replaces it with an all -1 (unfiltered) instance, and each filter
    /// click handler changes it in place.
    /// </summary>
    LiveShowRoomFilter m_filter = new LiveShowRoomFilter();

    public static LiveShowLobbyController Instance()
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
        // Each time the lobby opens, the create window is hidden, the three filter labels show the
        // same text the "All" handlers use, and the detail panel starts empty until a row is
        // selected.
        m_CreateRoomWnd.gameObject.SetActive(false);

        m_CurHostSexLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");
        m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");
        m_CurRoomTypeLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");

        m_HostInfoWnd.SetActive(false);
        m_HostNoneWnd.SetActive(true);
        // With no main player nothing is loaded. When the player flags that room info must be
        // requested, a list request is sent instead of rebuilding now; otherwise the cached list
        // is shown at once through UpdateDate.
        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.m_bNeedRequestLiveShowInfo)
            {
                ObjManager.MainPlayer.ReqLiveShowRoomList();
            }
            else
            {
                UpdateDate();
            }
        }
        // Level filter options 3 and 4 are offered only when m_bOpenSamsaraShow is set; their
        // handlers also pick their label text from the same flag.
        if (GlobeVar._GameConfig.m_bOpenSamsaraShow)
        {
            m_LevelFilter_3.SetActive(true);
            m_LevelFilter_4.SetActive(true);
        }else
        {
            m_LevelFilter_3.SetActive(false);
            m_LevelFilter_4.SetActive(false);
         }
    }
    /// <summary>
    /// Public entry point for a full rebuild with every filter setting discarded; the three filter
    /// labels are left as they are.
    /// </summary>
    public void UpdateDate()
    {
        m_filter = new LiveShowRoomFilter();
        OnLoadLiveShowRoomItem();
    }

    /// <summary>
    /// Rebuilds the room grid from scratch. It returns with the grid untouched if the item prefab,
    /// the grid or the filter is missing. It clears the grid before reading the list, so a null
    /// list leaves the grid empty.
    /// </summary>
    void OnLoadLiveShowRoomItem()
    {
        if (null == m_LobbyListItem)
        {
            LogModule.ErrorLog("can not load live show list item");
            return;
        }

        //清理列表
        if (null == m_RoomListGrid)
        {
            LogModule.ErrorLog("live show list grid null");
            return;
        }

        if (m_filter == null)
        {
            return;
        }
        Utils.CleanGrid(m_RoomListGrid.gameObject);

        List<LiveShowRoom> liveShowRoomList = GameManager.PlayerDataPool.LiveShowRoomList;
        if (liveShowRoomList == null)
        {
            return;
        }

        // index both names and counts the shown rows, starting at 1 so the first shown row can be
        // selected. num counts down once per shown room that is not the player's own, and it
        // decides the new-room marker.
        var index = 1;
        var num = 2;
        var curRoomId = -1;

        //本人在房间中的话，有限显示自己的房间
        if(GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
        {
            curRoomId = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID;
        }

        // Walks the list from its last entry to its first, so the last entries are the first rows
        // created, selected and marked new.
        for (int i = liveShowRoomList.Count - 1; i >= 0; --i)
        {
            LiveShowRoom room = liveShowRoomList[i];
            if (room != null && room.IsValid() && IsRoomShowByCondition(room))
            {
                LiveShowLobbyListItemLogic item = null;
                // The player's own room passes any filter, and its row is named "0" rather than by
                // index. It still consumes an index value at the increment below, so if it is the
                // first shown row it becomes the selected one.
                if (room.m_nRoomID == curRoomId)
                {
                    item = LiveShowLobbyListItemLogic.CreateItem(m_RoomListGrid.gameObject, m_LobbyListItem.gameObject, "0", this);
                }
                else
                {
                    item = LiveShowLobbyListItemLogic.CreateItem(m_RoomListGrid.gameObject, m_LobbyListItem.gameObject, index.ToString(),this);
                    // num is decremented before the null check below, so a failed creation still
                    // uses up one of the new-room slots.
                    num--;
                }

                if (item == null)
                {
                    continue;
                }
                var new_room = false;
                // Example with num starting at 2: the first other room makes num 1 and the second
                // makes it 0, so both are marked new; the third makes it -1 and is not marked. The
                // own room leaves num unchanged and gets true while num is still >= 0.
                if (num >= 0)
                {
                    new_room = true;
                }
                item.InitLiveShowItem(room, new_room);
                // Selects the first row created in this pass. If a creation fails, continue skips
                // the increment, so the next created row takes index 1 and is the one selected.
                if (index == 1)
                {
                    OnSelectItem(item);
                }
                ++index;
            }
        }
        // Asks the grid to lay out the new children again.
        m_RoomListGrid.repositionNow = true;
    }

    /// <summary>
    /// 是否是可显示的房间
    /// </summary>
    /// <param name="roomInfo"></param>
    /// <returns></returns>
    bool IsRoomShowByCondition(LiveShowRoom roomInfo)
    {
        // Checks run in order. Null or invalid rooms are rejected, and the player's own room is
        // accepted regardless of the filter. Every other room must then match sex, type and level
        // range, each only when that criterion is set.
        if (roomInfo == null || m_filter == null)
        {
            return false;
        }

        if (!roomInfo.IsValid())
        {
            return false;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null
            && roomInfo.m_nRoomID == GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID)
        {
            return true;
        }

        if (m_filter.m_HostSex != -1 && m_filter.m_HostSex != roomInfo.m_hostSex)
        {
            return false;
        }

        if (m_filter.m_RoomType != -1 && m_filter.m_RoomType != roomInfo.m_nRoomType)
        {
            return false;
        }

        // The level range is inclusive at both ends. For example, with 131–150 a host of level 150
        // passes and one of level 151 fails.
        if (m_filter.m_HostMinLevel != -1 && m_filter.m_HostMaxLevel != -1)
        {
            if (roomInfo.m_hostLevel < m_filter.m_HostMinLevel || roomInfo.m_hostLevel > m_filter.m_HostMaxLevel)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Fills the detail panel from the selected row's room. The labels are cleared first so they
    /// never keep a previous host's text. With no selection or no room data, the empty panel is
    /// shown instead.
    /// </summary>
    public void UpdateRoomDetailInfo()
    {
        m_HostNameLabel.text = string.Empty;
        m_HostLevelLabel.text = string.Empty;

        if (null == m_CurSelectItem || m_CurSelectItem.m_roomInfo == null)
        {
            m_HostInfoWnd.SetActive(false);
            m_HostNoneWnd.SetActive(true);
            return;
        }
        else
        {
            m_HostInfoWnd.SetActive(true);
            m_HostNoneWnd.SetActive(false);
        }

        m_HostNameLabel.text = m_CurSelectItem.m_roomInfo.m_hostName;
        int samsaraid = 0;
        int form = 0;
        // CalcSamsara splits the host level into samsaraid and form through the ref arguments.
        // When samsaraid is positive, form is shown through the dictionary format; otherwise form
        // is shown as a plain number.
        Utils.CalcSamsara(m_CurSelectItem.m_roomInfo.m_hostLevel, ref samsaraid, ref form);
        if(samsaraid > 0)
        {
            m_HostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{400}", form);
        }
        else
        {
            m_HostLevelLabel.text = form.ToString();
        }

        // Any sex value other than male uses the second sprite.
        if (m_CurSelectItem.m_roomInfo.m_hostSex == (int)SEX.SEX_MALE)
        {
            m_HostSexSprite.spriteName = "77"; //男
        }
        else
        {
            m_HostSexSprite.spriteName = "76";
        }

        m_HostProfSprite.spriteName = Utils.GetProfessionIconName(m_CurSelectItem.m_roomInfo.m_hostProf);
    }

    /// <summary>
    /// Checks run in order, and the first failure shows its notice and stops: live show switched
    /// off, player already hosting, then player level below 50. The level check is skipped when
    /// there is no main player.
    /// </summary>
    public void OnClickCreateLiveShowRoomBtn()
    {
        if(!GlobeVar._GameConfig.m_bLiveShowOpen)
        {
            Utils.CentreNotice( 3540,false);
            return;
        }

        if (GameManager.PlayerDataPool.IsLiveShowHost())
        {
            Utils.CentreNotice(3298);
            return;
        }

        //等级不够
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.Level < 50)
        {
            Utils.CentreNotice(3296);
            return;
        }

        // The filter popups are closed so they do not stay open over the create window.
        HideAllFilterWnd();
        m_CreateRoomWnd.gameObject.SetActive(true);
    }

    /// <summary>
    /// Clicking the row that is already selected deselects it and shows the empty detail panel.
    /// Clicking another row moves the highlight to that row. The rebuild also calls this for its
    /// first row.
    /// </summary>
    public void OnSelectItem(LiveShowLobbyListItemLogic item)
    {
        if (item == m_CurSelectItem)
        {
            m_CurSelectItem.SetSelectState(false);
            m_CurSelectItem = null;
            UpdateRoomDetailInfo();
            return;
        }
        
        if (null != m_CurSelectItem)
        {
            m_CurSelectItem.SetSelectState(false);
        }

        m_CurSelectItem = item;
        item.SetSelectState(true);
        UpdateRoomDetailInfo();
    }

    public void OpenLiveShowRoomShareWnd()
    {
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.LiveShowRoot);
    }

    /// <summary>
    /// Closes all three filter popups; every option handler calls it before applying its choice.
    /// </summary>
    public void HideAllFilterWnd()
    {
        m_HostSexWnd.SetActive(false);
        m_HostLevelWnd.SetActive(false);
        m_RoomTypeWnd.SetActive(false);
    }

    #region 筛选相关
    /// <summary>
    /// Each filter button toggles its own popup and closes the other two, so at most one popup is
    /// open at a time.
    /// </summary>
    public void OnClickHostSexFilter()
    {
        m_HostSexWnd.SetActive(!m_HostSexWnd.activeInHierarchy);
        m_HostLevelWnd.SetActive(false);
        m_RoomTypeWnd.SetActive(false);
    }

    /// <summary>
    /// Each option handler sets one filter field, rebuilds the grid with the other fields kept, and
    /// updates the matching label.
    /// </summary>
    public void OnClickHostSexFilter_Male()
    {
        HideAllFilterWnd();
        m_filter.m_HostSex = (int)SEX.SEX_MALE;
        OnLoadLiveShowRoomItem();
        m_CurHostSexLabel.text = StrDictionary.GetClientDictionaryString("#{3549}");
    }

    public void OnClickHostSexFilter_Female()
    {
        HideAllFilterWnd();
        m_filter.m_HostSex = (int)SEX.SEX_FEMALE;
        OnLoadLiveShowRoomItem();
        m_CurHostSexLabel.text = StrDictionary.GetClientDictionaryString("#{3550}");
    }
    public void OnClickHostSexFilter_All()
    {
        HideAllFilterWnd();
        m_filter.m_HostSex = -1;
        OnLoadLiveShowRoomItem();
        m_CurHostSexLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");
    }

    public void OnClickHostLevelFilter()
    {
        m_HostSexWnd.SetActive(false);
        m_HostLevelWnd.SetActive(!m_HostLevelWnd.activeInHierarchy);
        m_RoomTypeWnd.SetActive(false);
    }

    /// <summary>
    /// The four level options cover contiguous inclusive ranges: 50–130, 131–150, 151–241 and
    /// 242–999.
    /// </summary>
    public void OnClickHostLevelFileter_1()
    {
        HideAllFilterWnd();
        m_filter.m_HostMinLevel = 50;
        m_filter.m_HostMaxLevel = 130;
        m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3553}");
        OnLoadLiveShowRoomItem();
    }

    public void OnClickHostLevelFileter_2()
    {
        HideAllFilterWnd();
        m_filter.m_HostMinLevel = 131;
        m_filter.m_HostMaxLevel = 150;
        m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3554}");
        OnLoadLiveShowRoomItem();
    }

    /// <summary>
    /// The label text for this range depends on m_bOpenSamsaraShow, the same flag that OnEnable
    /// uses to show or hide this option.
    /// </summary>
    public void OnClickHostLevelFileter_3()
    {
        HideAllFilterWnd();
        m_filter.m_HostMinLevel = 151;
        m_filter.m_HostMaxLevel = 241;
        if (GlobeVar._GameConfig.m_bOpenSamsaraShow)
        {
            m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3555}");
        }
        else
        {
            m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{5152}");
        }
        OnLoadLiveShowRoomItem();
    }

    public void OnClickHostLevelFileter_4()
    {
        HideAllFilterWnd();
        m_filter.m_HostMinLevel = 242;
        m_filter.m_HostMaxLevel = 999;
        if (GlobeVar._GameConfig.m_bOpenSamsaraShow)
        {
            m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3556}");
        }
        else
        {
            m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{5153}");
        }
        OnLoadLiveShowRoomItem();
    }

    /// <summary>
    /// Setting both bounds to -1 turns the level check off in IsRoomShowByCondition.
    /// </summary>
    public void OnClickHostLevelFilter_All()
    {
        HideAllFilterWnd();
        m_filter.m_HostMinLevel = -1;
        m_filter.m_HostMaxLevel = -1;
        m_CurHostLevelLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");
        OnLoadLiveShowRoomItem();
    }

    public void OnClickRoomTypeFilter()
    {
        m_HostSexWnd.SetActive(false);
        m_HostLevelWnd.SetActive(false);
        m_RoomTypeWnd.SetActive(!m_RoomTypeWnd.activeInHierarchy);
    }

    public void OnClickRoomTypeFilter_Refine()
    {
        HideAllFilterWnd();
        m_filter.m_RoomType = (int)LIVESHOW_ROOM_TYPE.REFINE;
        m_CurRoomTypeLabel.text = StrDictionary.GetClientDictionaryString("#{3551}");
        OnLoadLiveShowRoomItem();
    }

    public void OnClickRoomTypeFilter_Duel()
    {
        HideAllFilterWnd();
        m_filter.m_RoomType = (int)LIVESHOW_ROOM_TYPE.DUEL;
        m_CurRoomTypeLabel.text = StrDictionary.GetClientDictionaryString("#{3552}");
        OnLoadLiveShowRoomItem();
    }

    public void OnClickRoomTypeFilter_All()
    {
        HideAllFilterWnd();
        m_filter.m_RoomType = -1;
        m_CurRoomTypeLabel.text = StrDictionary.GetClientDictionaryString("#{3561}");
        OnLoadLiveShowRoomItem();
    }
    #endregion
    /// <summary>
    /// Starts the platform live show only when no iOSLiveShowController instance exists.
    /// </summary>
    public void OnClickiOSAppShow()
    {
        if (null == iOSLiveShowController.Instance())
        {
            PlatformHelper.BeginLiveShow();
        }
    }
}
