/*
 * Displays one row of the push-notification settings. InitItem copies a table row's texts and the
 * stored on/off state into the labels and toggle. OnStatusValueChanged writes toggle changes back
 * to AppMessagePushSetData. Both gray out the toggle background while the toggle is off.
 */
using UnityEngine;

/// <summary>
/// 设置通知栏信息
/// </summary>
public class AppMessagePushSetItem : MonoBehaviour 
{
    /// <summary>
    /// 各项通知推送的的消息
    /// </summary>
    public UILabel m_ItemName;
    public UILabel m_WeekInfo;
    public UILabel m_HourRange;
    public UILabel m_PersonCount;
    public UILabel m_Reward;

    /// <summary>
    /// 是否开启该类型的消息推送
    /// </summary>
    public UIToggle m_IsItemOpenPush;

    public UISprite m_togleBkSp;

    /// <summary>
    /// 类型Id
    /// </summary>
    int m_SetGroupId = 0;

    public void InitItem(Games.Table.Tab_PushNotificationSetGroup itemInfo, bool isOpen)
    {
        if(itemInfo == null)
            return;
        m_SetGroupId = itemInfo.Id;
        m_ItemName.text = itemInfo.Name;
        m_WeekInfo.text = itemInfo.Week;
        m_HourRange.text = itemInfo.Time;
        m_PersonCount.text = itemInfo.PersonCount;
        m_Reward.text = itemInfo.Reward;
        m_IsItemOpenPush.value = isOpen;
        if (!m_IsItemOpenPush.value)
            Utils.FadeToGray(true, m_togleBkSp.gameObject);
        else
            Utils.FadeToGray(false, m_togleBkSp.gameObject);
    }
    public void OnStatusValueChanged()
    {
        // This only changes the in-memory map; AppMessagePushSetLogic.OnDisable saves it to disk.
        AppMessagePushSetData.SetAppPushStatusById(m_SetGroupId, m_IsItemOpenPush.value);
        if (!m_IsItemOpenPush.value)
            Utils.FadeToGray(true, m_togleBkSp.gameObject);
        else
            Utils.FadeToGray(false, m_togleBkSp.gameObject);
    }
    
}
