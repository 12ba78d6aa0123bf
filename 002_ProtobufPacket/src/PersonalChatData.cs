/*
 * Keeps private chat history for the last logged-in role and stores it as JSON in a per-role file
 * under the user data path. The PlayerChatData getter creates the history on first use and loads
 * the file. InitDoc makes sure the folder exists and starts an empty history without reading.
 * SaveClientChatData writes the current history back. After a successful load, history with
 * non-friends is cut to its last five entries.
 */
using System;
using System.Collections.Generic;
using LitJson;
using Games.Chat;
using UnityEngine;

///// <summary>
///// 保存聊天记录数据
///// </summary>
public class PersonalChatData : MonoBehaviour
{
    private static PersonalChatHistory m_PlayerChatData = null;
    public static PersonalChatHistory PlayerChatData
    {
        get
        {
            // Assigns an empty history before reading so the field is non-null even if the read
            // fails; the read may then replace it.
            if (m_PlayerChatData == null)
            {
                m_PlayerChatData = new PersonalChatHistory();
                ReadClientChatData(GetChatDataFileName());
            }
            return m_PlayerChatData; 
        }
    }

    public static string GetChatDataFileName()
    {
        // The file name depends on LastRoleGUID, so reads and writes follow whichever role that
        // value names at the time of the call.
        return AssetManager.UserDataPath + "/PlayerChatdataFolder/" + PlayerPreferenceData.LastRoleGUID.ToString() + ".txt";
    }


    public static void InitDoc()
    {
        Utils.CheckTargetPath(AssetManager.UserDataPath + "/PlayerChatdataFolder/");
        m_PlayerChatData = new PersonalChatHistory();
    }
    
    /// <summary>
    /// 保存聊天记录
    /// </summary>
    public static void SaveClientChatData()
    {
        try
        {
            string chatDataStr = JsonMapper.ToJson(m_PlayerChatData);
            Utils.WriteStringToFile(GetChatDataFileName(), chatDataStr);
        }
        catch (Exception e)
        {
            // Serialization and write errors are logged rather than thrown.
            LogModule.ErrorLog("ChatDataFileName path:" + GetChatDataFileName() + "error : e: " + e.ToString());
        }
    }


    /// <summary>
    /// 读取聊天记录
    /// </summary>
    public static bool ReadClientChatData(string fileName)
    {
        if (m_PlayerChatData == null)
            m_PlayerChatData = new PersonalChatHistory();
        try
        {
            string data = string.Empty;
            if (!Utils.ReadFileString(fileName, ref data))
            {
                // When the file can't be read, the existing history is emptied and false is
                // returned.
                m_PlayerChatData.CleanUp();
                return false;
            }
            // A null result is replaced with an empty history, and pruning runs only on data that
            // deserialized.
            m_PlayerChatData = JsonMapper.ToObject<PersonalChatHistory>(data);
            if (m_PlayerChatData == null)
                m_PlayerChatData = new PersonalChatHistory();
            else
                TryDeleteStrangerChatHistory();
            return true;
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("read ChatDataFileName file error :" + fileName + " e: " + e.ToString());
            return false;
        }
    }

    
    /// <summary>
    ///  删除非好友的聊天数据
    /// </summary>
    public static void TryDeleteStrangerChatHistory()
    {
        // Only the lists change, not the dictionary, so iterating it here does not fail. Keys that
        // don't parse as a ulong are left alone.
        foreach (KeyValuePair<string, List<ChatItemPersonal>> roleChat in m_PlayerChatData.HistoryInfo)
        {
            ulong roleGuid = UInt64.MaxValue;
            if (UInt64.TryParse(roleChat.Key, out roleGuid))
            {
                // If the friend list is null, nothing is pruned.
                if (GameManager.PlayerDataPool.FriendList == null || GameManager.PlayerDataPool.FriendList.IsExist(roleGuid)) continue;    //如果是好友就continue

                int roleCount = roleChat.Value.Count;

                if (roleCount <= 5) continue; //如果总的记录条数不超过5就continue

                // Removes entries from the front, each with its voice buffer, until five remain.
                // For example, eight entries lose the first three.
                while (roleCount > 5)
                {
                    Utils.RemovePersonalVoiceByName(roleChat.Value[0].VoicebufferIndex);
                    roleChat.Value.RemoveAt(0);        //删除掉该角色开始的聊天记录
                    roleCount = roleChat.Value.Count;
                }
            }
        }
    }
}
