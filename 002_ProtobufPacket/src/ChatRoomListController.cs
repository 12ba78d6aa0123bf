/*
 * Fills the room list page with one ChatRoomItem per valid entry in the player data pool's room
 * list. On enable it either asks the main player to request a fresh list or, when no request is
 * needed, rebuilds the grid straight away from the cached list. UpdateChatRoomListData is the
 * public entry point for that rebuild.
 */
using UnityEngine;
using System.Collections.Generic;
public class ChatRoomListController : MonoBehaviour
{
    public GameObject   m_RestItem;
    public UIGrid       m_ChatRoomListGrid;

    private static ChatRoomListController m_Instance        = null;   
    
    public static ChatRoomListController Instance()
    {
        return m_Instance;
    }

    // Call when this page is activated.
    void OnEnable()
    {
        if (null != ObjManager.MainPlayer)
        {
            //1.如果必须重新请求聊天室列表
            if (ObjManager.MainPlayer.NeedRequestChatRoomList)
            {
                ObjManager.MainPlayer.ReqChatRoomList();
                
            }
            else
            {
                UpdateChatRoomListData();
            }            
        }
    }

    void Awake()
    {
        m_Instance          = this;
    }

    void OnDestroy()
    {
        m_Instance          = null;        
    }  

    public void UpdateChatRoomListData()
    {
        OnLoadChatRoomListItem();
    }

    private void OnLoadChatRoomListItem()
    {
        if (null == m_RestItem)
        {
            LogModule.ErrorLog("can not load chatroom list item");
            return;
        }

        if (null == m_ChatRoomListGrid)
        {
            return;
        }
        // Old rows are removed before the null-list return below, so a null list leaves an empty
        // grid.
        Utils.CleanGrid(m_ChatRoomListGrid.gameObject);

        List<ChatRoom> lst = GameManager.PlayerDataPool.ChatRoomList;
        if (lst == null)
        {
            return;
        }

        for (int i = 0; i < lst.Count; ++i)
        {
            
            ChatRoom data = lst[i];
            if (data == null || data.IsValid() == false)
            {
                continue;
            }

            // Rows are named by their list index, so skipped invalid entries leave gaps in the
            // names but not in the grid.
            ChatRoomItem item = CreateChatRoomListItem(i);
            if (item == null)
            {
                continue;
            }

            item.SetData(data);
        }

        // Asks the grid to lay out the new children again.
        m_ChatRoomListGrid.repositionNow = true;
    }

    private ChatRoomItem CreateChatRoomListItem(int index)
    {
        if ((null == m_RestItem) || (null == m_ChatRoomListGrid))
        {
            return null ;
        }
        // Returns null when instantiation fails or the template lacks a ChatRoomItem, and the
        // caller then skips that entry.
        GameObject go = AssetManager.InstantiateObjToParent(m_RestItem, m_ChatRoomListGrid.gameObject.transform, index.ToString());
        if (null != go)
        {
            ChatRoomItem item = go.GetComponent<ChatRoomItem>();
            if (item != null)
            {
                return item;
            }
        }
        return null;
    }
}
