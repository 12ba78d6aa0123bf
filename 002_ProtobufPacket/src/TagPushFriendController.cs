/*
 * Caches recommended-friend entries from a server push and shows them in a popup list with per-row
 * and add-all buttons. TagPushInfosContainer keeps the entries and the current push reason in
 * static state that outlives the popup. CacheNewTagInfos filters and appends entries, then for two
 * reasons opens the popup with OnPushTagsLoaded as its load callback. That callback passes the
 * reason to TagPushFriendController.InitPushInfo, which rebuilds the rows from the cache, and
 * OnClickCancle closes the popup and empties the cache.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;

public class TagPushInfosContainer
{
    public static System.Collections.Generic.List<TagPushFriendItem.PushItemInfo> m_pushItems = new System.Collections.Generic.List<TagPushFriendItem.PushItemInfo>();
    private static TagPushFriendController.PUSHREASON m_curPushReason = TagPushFriendController.PUSHREASON.INVALID;
    public static void CacheNewTagInfos(GC_PUSH_RECOMMOND_FRIEND_LIST packet)
    {
        // A push with a different reason discards the entries from the previous reason; pushes
        // with the same reason accumulate.
        if (m_curPushReason != (TagPushFriendController.PUSHREASON)packet.recommondtype)
            CleanPushInfos();
        m_curPushReason = (TagPushFriendController.PUSHREASON)packet.recommondtype;

        // The packet holds parallel lists read at the same index as guid, so each list used below
        // must be at least guid.Count long.
        for (int i = 0; i < packet.guid.Count; i++)
        {
            // Skips existing friends, guids already cached, the ulong.MaxValue guid that
            // PushItemInfo.CleanUp uses as its empty value, and blank names.
            if (GameManager.PlayerDataPool.FriendList.IsExist(packet.guid[i]))
                continue;

            if (IsPushInfoAlreadyExist(packet.guid[i]))
                continue;

            if (packet.guid[i] == ulong.MaxValue)
                continue;
            
            if (packet.Name[i] == string.Empty)
                continue;

            TagPushFriendItem.PushItemInfo newInfo = new TagPushFriendItem.PushItemInfo();
            newInfo.CleanUp();
            newInfo.guid = packet.guid[i];
            newInfo.Name = packet.Name[i];
            newInfo.Level = packet.Level[i];
            newInfo.Prof = packet.Prof[i];
            newInfo.Birthday = packet.Birthday[i];
            newInfo.PersonalLocation = packet.PersonalLocation[i];
            newInfo.LittleHeadPicName = packet.LittleHeadPicName[i];
            newInfo.SpaceSex = packet.SpaceSex[i];
            newInfo.recommondtype = (int)m_curPushReason;
            newInfo.RealSex = packet.RealSex[i];

            m_pushItems.Add(newInfo);
        }

        // Only the GUILDLEVELSIMILAR and TEAMTIMEHALFHOUR reasons open the popup here, and not
        // while IsCopySceneNewp is true. Other reasons are only cached by this method.
        if (GameManager.CurActiveScene != null
            && !GameManager.CurActiveScene.IsCopySceneNewp())
        {
            if (m_curPushReason == TagPushFriendController.PUSHREASON.GUILDLEVELSIMILAR
                || m_curPushReason == TagPushFriendController.PUSHREASON.TEAMTIMEHALFHOUR)
            {
                // The reason is passed as a boxed int and comes back as the info argument of
                // OnPushTagsLoaded.
                UIManager.ShowUI(UIInfo.PushFriendToAddRoot, OnPushTagsLoaded, GetCurPushReason());
            }
        }
    }

    public static bool CheckIsNewTagsToPush()
    {
        if (null == m_pushItems)
            m_pushItems = new List<TagPushFriendItem.PushItemInfo>();
        if(m_pushItems.Count > 0)
            return true;

        return false;
    }

    public static void CleanPushInfos()
    {
        if(null == m_pushItems)
        {
            m_pushItems = new List<TagPushFriendItem.PushItemInfo>();
        }
        m_pushItems.Clear();
    }

    public static int GetCurPushReason()
    {
        return (int)m_curPushReason;
    }

    public static bool IsPushInfoAlreadyExist(UInt64 guid)
    {
        if (null == m_pushItems)
        {
            m_pushItems = new List<TagPushFriendItem.PushItemInfo>();
        }

        foreach(TagPushFriendItem.PushItemInfo item in m_pushItems)
        {
            if(item.guid == guid)
            {
                return true;
            }
        }
        return false;
    }
    static void OnPushTagsLoaded(bool bSuccess,object info)
    {
        if (bSuccess)
        {
            // Unboxing requires info to be an int, as CacheNewTagInfos passes it. If the popup
            // instance does not exist, nothing is filled.
            int reason = (int)info;
            if (null != TagPushFriendController.Instance())
            {
                TagPushFriendController.Instance().InitPushInfo(reason);
            }
        }
    }
}

public class TagPushFriendController : MonoBehaviour
{
    public UILabel m_pushReason;

    public UIButton m_BtnAddAll;

    public UIGrid m_PushItemsRoot;

    public GameObject m_PushItem;

    //--------------static data
    private static TagPushFriendController m_Instance;
    private PUSHREASON m_curPushReason;
    //--------类型
    public enum PUSHREASON
    {
        INVALID = -1,
        PVPPVE = 0,
        TEAMTIMEHALFHOUR = 1,
        GUILDLEVELSIMILAR = 2,
        FAMILYLEVELSIMILAR = 3,
        TEAMFINISHMISSION = 4, //组队完成任务
        GUILDASSISTANT = 5,    //公会助手推荐
    }
    //-------临时数据
    private List<TagPushFriendItem> m_PushItemsObjs = new List<TagPushFriendItem>();
  
    //-------method
  
    public static TagPushFriendController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        // Single static instance. OnDestroy clears it, so OnPushTagsLoaded skips a destroyed
        // popup.
        m_Instance = this;
        NewGuide.NewGuide_OtherMessageBox();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClickCancle()
    {
        UIManager.CloseUI(UIInfo.PushFriendToAddRoot);
        TagPushInfosContainer.CleanPushInfos();
        // Clears the row list too, so a later OnClickAddAll has no rows to resend.
        m_PushItemsObjs.Clear();
    }

    public void OnClickAddAll()
    {
        // Each row's OnClickAddFriend ignores rows already applied, so pressing this after single
        // adds sends requests only for the remaining rows.
        foreach (TagPushFriendItem it in m_PushItemsObjs)
        {
            it.OnClickAddFriend();
        }

        OnClickCancle();
        // Disabled after closing; InitPushInfo enables it again on the next fill.
        m_BtnAddAll.enabled = false;
    }

    public void InitPushInfo(int curReason)
    {
        // Counts cached entries that are not friends yet. With none, OnClickCancle closes the
        // popup and clears the cache, and the rebuild below then finds no rows to create.
        int count = 0;
        foreach (TagPushFriendItem.PushItemInfo item in TagPushInfosContainer.m_pushItems)
        {
            if (GameManager.PlayerDataPool.FriendList.IsExist(item.guid))
                continue;
            count++;
        }
        
        if (count <= 0)
        {
            OnClickCancle();
        }

        if (m_PushItemsRoot == null)
            return;
        m_BtnAddAll.enabled = true;
        m_PushItemsObjs.Clear();
        Utils.CleanGrid(m_PushItemsRoot.gameObject);
        // Reasons 3 and 4 set an empty header, and an unknown reason leaves the previous header
        // unchanged.
        switch (curReason)
        {
            case 1:
                m_pushReason.text = StrDictionary.GetClientDictionaryString("#{2472}");
                break;
            case 4:
                m_pushReason.text = string.Empty;
                break;
            case 5:
                m_pushReason.text = StrDictionary.GetClientDictionaryString("#{2473}");
                break;
            case 2:
                m_pushReason.text = StrDictionary.GetClientDictionaryString("#{2471}");
                break;
            case 3:
                m_pushReason.text = string.Empty;
                break;
            case 0:
                m_pushReason.text = StrDictionary.GetClientDictionaryString("#{2311}");
                break;
            default:
                break;
        }
        int index = 0;
        foreach (TagPushFriendItem.PushItemInfo it in TagPushInfosContainer.m_pushItems)
        {
            if (GameManager.PlayerDataPool.FriendList.IsExist(it.guid))
                continue;
            if (it.Name == string.Empty)
                continue;

            if (m_PushItem == null ||
              m_PushItemsRoot == null)
                return;
            // Instances are named from 1000 upward, e.g. 1000 and 1001, so names stay four digits
            // and sort in creation order for up to 9000 rows.
            GameObject go = AssetManager.InstantiateObjToParent(m_PushItem, m_PushItemsRoot.gameObject.transform, (1000 + index++).ToString());
            if (go != null)
            {
                TagPushFriendItem item = go.GetComponent<TagPushFriendItem>();
                if (item != null)
                {
                    item.InitPlayerItem(it, this);
                    m_PushItemsObjs.Add(item);
                }
            }
        }
        
        // Repositions the grid once, after all rows are added.
        m_PushItemsRoot.Reposition();
    }
}
