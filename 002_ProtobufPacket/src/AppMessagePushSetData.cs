/*
 * Keeps an on/off flag for each push-notification group in a static dictionary and saves it as
 * JSON in the user data folder. ReadLocalMsgSetting first turns every group in the table on, then
 * overlays the saved values. SaveAppMsgPushInfo writes the whole map back. The getter and setter
 * only touch ids already in the map, so InitDoc or ReadLocalMsgSetting must run first.
 */
using System;
using System.Collections.Generic;
using LitJson;


/// <summary>
/// Saved shape: group ids as string keys, with 1 for on and 0 for off.
/// </summary>
public class AppmsgPushData
{
    public Dictionary<string, int> m_AppMsgPushInfo = new Dictionary<string, int>();
}
/// <summary>
/// 记录通知栏设置信息。
/// </summary>
public class AppMessagePushSetData 
{
    /// <summary>
    /// 所有消息推送列表,
    /// key 为推送列表Id
    /// value: true为开启消息来推送消息，false为关闭
    /// </summary>
    private static Dictionary<int, bool> m_AppMsgPushInfo = new Dictionary<int, bool>();
    /// <summary>
    /// 保存通知栏推送信息路径
    /// </summary>
    private static string m_fileSavePath = AssetManager.UserDataPath + "/AppMsgPushInfo/apppushmsgset.txt";

    public static void InitDoc()
    {
        Utils.CheckTargetPath(AssetManager.UserDataPath + "/AppMsgPushInfo/");
        ReadLocalMsgSetting();
    }

    /// <summary>
    /// 收取本地消息推送列表的数据
    /// </summary>
    /// <returns></returns>
    public static bool ReadLocalMsgSetting()
    {
        // Defaults: each group with at least one table row is on, keyed by its first row's Id.
        m_AppMsgPushInfo.Clear();
        foreach (var kv in Games.Table.TableManager.GetPushNotificationSetGroup())
        {
            if (kv.Value.Count > 0)
            {
                Games.Table.Tab_PushNotificationSetGroup ttp = kv.Value[0];
                if(ttp != null)
                    m_AppMsgPushInfo.Add(ttp.Id, true);
            }
        }

        try
        {
            string appmsgPushDataStr = String.Empty;
            // A missing or unreadable file leaves every known group on and returns false.
            if (!Utils.ReadFileString(m_fileSavePath, ref appmsgPushDataStr))
            {
                return false;
            }
            AppmsgPushData jsonAppmsgPushData = new AppmsgPushData();
            jsonAppmsgPushData = JsonMapper.ToObject<AppmsgPushData>(appmsgPushDataStr);
            if (jsonAppmsgPushData != null)
            {
                foreach (KeyValuePair<string, int> item in jsonAppmsgPushData.m_AppMsgPushInfo)
                {
                    int key = -1;
                    // Saved keys that are not numeric, or that name a group no longer in the
                    // table, are dropped. Any positive value means on, e.g. "3":2 turns group 3 on
                    // and "3":0 turns it off.
                    if(int.TryParse(item.Key, out key) && m_AppMsgPushInfo.ContainsKey(key))
                        m_AppMsgPushInfo[key] = item.Value>0?true:false;
                }
            }
            return true;
        }
        catch (Exception e)
        {
            // Entries applied before the exception stay in the map, and the rest keep their
            // defaults.
            LogModule.ErrorLog("read AppMsgPushInfo file error :" + m_fileSavePath + " e: " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// 保存通知栏消息推送列表
    /// </summary>
    public static void SaveAppMsgPushInfo()
    {
        Utils.CheckTargetPath(AssetManager.UserDataPath + "/AppMsgPushInfo/");
        try
        {
            AppmsgPushData jsonAppmsgPushData = new AppmsgPushData();
            jsonAppmsgPushData.m_AppMsgPushInfo.Clear();
            foreach (var kv in m_AppMsgPushInfo)
            {
                // Example: {5: true, 7: false} is written as {"5":1,"7":0}.
                jsonAppmsgPushData.m_AppMsgPushInfo.Add(kv.Key.ToString(), kv.Value==true?1:0 );
            }
            string AppmsgPushDataString = JsonMapper.ToJson(jsonAppmsgPushData);
            Utils.WriteStringToFile(m_fileSavePath, AppmsgPushDataString);
        }
        catch (Exception e)
        {

            LogModule.ErrorLog("save AppMsgPushInfo path:" + m_fileSavePath + "error : e: " + e.ToString());
        }
        
    }

    public static bool GetAppPushStatusById(int id)
    {
        // An id the table did not provide reads as off.
        if (!m_AppMsgPushInfo.ContainsKey(id))
            return false;
        return m_AppMsgPushInfo[id];
    }

    public static void SetAppPushStatusById( int id, bool status)
    {
        // Unknown ids are ignored, so this never adds a group.
        if(m_AppMsgPushInfo.ContainsKey(id))
            m_AppMsgPushInfo[id] = status;
    }
}
