/*
 * Builds the push-notification settings list. On enable it creates one AppMessagePushSetItem per
 * table group, using that group's first row and its stored state. On disable it saves every state.
 * If push notifications are off in the game config, the grid is only cleared.
 */
using UnityEngine;
using Games.Table;

public class AppMessagePushSetLogic : MonoBehaviour 
{
    /// <summary>
    /// 通知栏消息推送的设置
    /// </summary>
    public UIGrid m_PushItemRoot;
    public AppMessagePushSetItem m_PushItem;

    void OnEnable()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenPushNotification)
        {
            Utils.CleanGrid(m_PushItemRoot.gameObject);
            return;
        }
        InitMessageItems();
    }
    void OnDisable()
    {
        // Runs even when the list was not built, writing whatever the map holds.
        AppMessagePushSetData.SaveAppMsgPushInfo();
    }
    /// <summary>
    /// 初始化消息列表
    /// </summary>
    private void InitMessageItems()
    {
        // Clears old rows first, so reopening the window does not duplicate them.
        Utils.CleanGrid(m_PushItemRoot.gameObject);
        int index = 0;
        foreach (var kv in Games.Table.TableManager.GetPushNotificationSetGroup())
        {
            if(kv.Value.Count > 0)
            {
                Games.Table.Tab_PushNotificationSetGroup ttp = kv.Value[0];
                if(ttp != null)
                {
                    bool isOpen = AppMessagePushSetData.GetAppPushStatusById(ttp.Id);  
                    // Children are named "1000", "1001", … in table order. The index advances even
                    // when instantiation returns null.
                    GameObject obj = AssetManager.InstantiateObjToParent(m_PushItem.gameObject, m_PushItemRoot.gameObject.transform, (index++ +1000).ToString());
                    if(obj != null)
                    {
                        AppMessagePushSetItem tempItem = obj.GetComponent<AppMessagePushSetItem>();;
                        if(tempItem != null)
                            tempItem.InitItem(ttp, isOpen); 
                    }
                }
            }   
        }
        // Lays out the grid only after all rows have been added.
        m_PushItemRoot.Reposition();
    }

   
}
