/*
 * Shows the chat room member list and a pop-up menu for the selected member. When enabled, it
 * either asks the main player to request room info or rebuilds the list from the cached
 * ChatRoomInfo; UpdateChatRoomMemberData is the public entry point for that rebuild. A rebuild
 * clears the grid and adds the host row, then the second host-slot row, then one row per valid
 * viewer. Clicking a row toggles a single highlighted selection and, for other players, fills in
 * and positions the shared menu. The static instance is set in Awake and cleared in OnDestroy.
 */
using UnityEngine;

public class ChatRoomViewController : MonoBehaviour {

    public GameObject m_ResItem;
    public UIGrid m_ChatRoomViewGrid;
    public ChatRoomMenu m_Menu;

    /// <summary>
    /// At most one row is highlighted at a time. The selection is cleared on enable and on disable,
    /// and a second click on the same row clears it.
    /// </summary>
    private ChatRoomMemberItem m_CurSelectItem = null;

    /// <summary>
    /// Instance() returns null before Awake and after OnDestroy, so callers must check the result.
    /// </summary>
    private static ChatRoomViewController m_Instance = null;
    public static ChatRoomViewController Instance()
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

	void OnEnable () {
        m_CurSelectItem = null;

        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.NeedRequestChatRoomInfo)
            {
                ObjManager.MainPlayer.ReqChatRoomInfo();
            }
            else
            {
                UpdateChatRoomMemberData();
            }
        }
	}

    void OnDisable()
    {
        // Closes an open menu when the view hides, so the menu is not left pointing at a row that
        // is no longer shown.
        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.EnableHighlight(false);
            m_CurSelectItem = null;
        }
    }

    public void OnItemClick(ChatRoomMemberItem item)
    {
        if (m_Menu == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (item == null)
        {
            return;
        }

        // The previous selection is un-highlighted and its menu cancelled before the comparison
        // below. This lets a repeated click on the same row act as a deselect.
        if (null != m_CurSelectItem)
        {
            m_CurSelectItem.EnableHighlight(false);
            m_Menu.OnCancel();
        }

        if (m_CurSelectItem == item)
        {
            m_CurSelectItem = null;
            return;
        }

        m_CurSelectItem = item;
        m_CurSelectItem.EnableHighlight(true);

        // Rows whose Guid is the main player's own GUID, or ulong.MaxValue, stay highlighted but
        // open no menu.
        if (item.Guid == ObjManager.MainPlayer.GUID || item.Guid == ulong.MaxValue)
        {
            return;
        }

        m_Menu.m_Guid = item.Guid;
        m_Menu.m_PlayerName = item.PlayerName;
        m_Menu.m_Profession = item.Profession;
        m_Menu.m_TeamId = item.TeamId;

        // The menu is first moved to the row's world position and then raised 40 units in local
        // space. The second step depends on the first, because localPosition is relative to the
        // menu's parent.
        int offset = 40;
        Vector3 pos = m_CurSelectItem.gameObject.transform.position;
        m_Menu.gameObject.transform.position = pos;
        m_Menu.gameObject.transform.localPosition += new Vector3(0.0f, offset, 0.0f);

        m_Menu.OnShowMenu();
    }

    public void UpdateChatRoomMemberData()
    {
        LoadChatRoomMemberList();
    }

    private void LoadChatRoomMemberList()
    {
        if (null == m_ResItem)
        {
            LogModule.ErrorLog("can not load chatroom list item");
            return;
        }

        if (null == m_ChatRoomViewGrid)
        {
            return;
        }

        // The grid is cleared before the null check on chatRoomInfo, so missing info leaves an
        // empty list.
        Utils.CleanGrid(m_ChatRoomViewGrid.gameObject);

        ChatRoomInfo chatRoomInfo = GameManager.PlayerDataPool.m_ChatRoomInfo;
        if (chatRoomInfo == null)
        {
            return;
        }

        // index names each new row and advances only when a row was created, so names stay
        // contiguous. For example, if the host row fails, the second host row is named "0".
        int index = 0;

        ChatRoomMemberItem memberItem = CreateChatRoomMemberItem(index);
        if (memberItem != null)
        {
            // The host and the second host always get a row without an IsValid check; viewers are
            // filtered below.
            memberItem.SetData(chatRoomInfo.m_Host, true, false);
            index++;
        }

        ChatRoomMemberItem memberItemFHost = CreateChatRoomMemberItem(index);
        if (memberItemFHost != null)
        {
            memberItemFHost.SetData(chatRoomInfo.m_fHost, false, true);
            index++;
        }

        for (int i = 0; i < chatRoomInfo.m_ViewerList.Count; ++i)
        {
            ChatRoomMember viewMember = chatRoomInfo.m_ViewerList[i];
            if (viewMember == null || !viewMember.IsValid())
            {
                continue;
            }

            ChatRoomMemberItem viewItem = CreateChatRoomMemberItem(index);
            if (viewItem != null)
            {
                viewItem.SetData(viewMember, false, false);
                index++;
            }
        }

        // Asks the grid to lay out the new children on its next update.
        m_ChatRoomViewGrid.repositionNow = true;
    }

    /// <summary>
    /// Returns null when the prefab or grid is missing, when instantiation fails, or when the
    /// instance has no ChatRoomMemberItem.
    /// </summary>
    private ChatRoomMemberItem CreateChatRoomMemberItem(int index)
    {
        if (null == m_ResItem || null == m_ChatRoomViewGrid)
        {
            return null;
        }

        GameObject go = AssetManager.InstantiateObjToParent(m_ResItem, m_ChatRoomViewGrid.gameObject.transform, index.ToString());
        if (null != go)
        {
            ChatRoomMemberItem item = go.GetComponent<ChatRoomMemberItem>();
            if (item != null)
            {
                return item;
            }
        }
        return null;
    }
}
