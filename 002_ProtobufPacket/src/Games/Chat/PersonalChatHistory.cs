using System;
using System.Collections.Generic;
using System.IO;
using ProtobufPacket;

namespace Games.Chat
{
    /// <summary>
    /// Private chat of the role, one list per other player (keyed by that player's guid as text),
    /// oldest line first. PersonalChatData saves and loads it as JSON, so its state is the public
    /// HistoryInfo property alone.
    /// </summary>
    public class PersonalChatHistory
    {
        // Id handed to the next ChatItemPersonal; counts down from 99999 (ChatItemPersonal.Init).
        public static int ChatItemId = 99999;

        private Dictionary<string, List<ChatItemPersonal>> m_HistoryInfo = new Dictionary<string, List<ChatItemPersonal>>();

        public Dictionary<string, List<ChatItemPersonal>> HistoryInfo
        {
            get { return m_HistoryInfo; }
            set { m_HistoryInfo = value != null ? value : new Dictionary<string, List<ChatItemPersonal>>(); }
        }

        public void CleanUp()
        {
            m_HistoryInfo.Clear();
        }

        /// <summary>
        /// Stores a private line under the other player of the talk (the receiver when the owner
        /// sent it, the sender otherwise) and hands it to the relation window when it is open.
        /// </summary>
        public void HandleChat(GC_CHAT_PERSONAL packet, ulong ownerGuid, ulong receiverGuid)
        {
            ChatItemPersonal item = new ChatItemPersonal();
            if (!item.Init(packet) || !item.IsValid())
            {
                return;
            }
            string key = (item.SenderGuid == ownerGuid.ToString()) ? receiverGuid.ToString() : item.SenderGuid;
            if (item.SenderGuid == ownerGuid.ToString())
            {
                // own lines are read
                item.IsItemRead = 1;
            }
            List<ChatItemPersonal> list;
            if (!m_HistoryInfo.TryGetValue(key, out list))
            {
                list = new List<ChatItemPersonal>();
                m_HistoryInfo.Add(key, list);
            }
            list.Add(item);

            if (RelationController.Instance() != null)
            {
                RelationController.Instance().HandleChat(item, receiverGuid);
            }
        }

        public List<ChatItemPersonal> GetSingleChatList(ulong guid)
        {
            List<ChatItemPersonal> list;
            if (m_HistoryInfo.TryGetValue(guid.ToString(), out list))
            {
                return list;
            }
            return null;
        }

        /// <summary>
        /// Text of the last line of the talk with the player (either side); "" when there is none.
        /// </summary>
        public string GetSingChatLastChatStr(ulong guid)
        {
            List<ChatItemPersonal> list = GetSingleChatList(guid);
            if (list == null || list.Count == 0)
            {
                return string.Empty;
            }
            return list[list.Count - 1].Content;
        }

        /// <summary>
        /// Lines from the other player not read yet.
        /// </summary>
        public int GetUnReadItemCount(ulong guid, string selfGuid)
        {
            List<ChatItemPersonal> list = GetSingleChatList(guid);
            if (list == null)
            {
                return 0;
            }
            string self = selfGuid;
            int count = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsItemRead == 0 && list[i].SenderGuid != self)
                {
                    count++;
                }
            }
            return count;
        }

        public void SetItemsRead(ulong guid)
        {
            List<ChatItemPersonal> list = GetSingleChatList(guid);
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                list[i].IsItemRead = 1;
            }
        }

        /// <summary>
        /// Forgets the talk with the player, with the voice files of its lines.
        /// </summary>
        public void RemoveChatHistory(ulong guid)
        {
            List<ChatItemPersonal> list = GetSingleChatList(guid);
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                Utils.RemovePersonalVoiceByName(list[i].VoicebufferIndex);
            }
            m_HistoryInfo.Remove(guid.ToString());
        }

        // The talk whose last line from the other player is the latest (by chat time, then by the
        // count-down id: a smaller id is newer).
        private string GetNewestContactKey(string ownerGuid, out ChatItemPersonal newest)
        {
            newest = null;
            string newestKey = null;
            foreach (KeyValuePair<string, List<ChatItemPersonal>> talk in m_HistoryInfo)
            {
                for (int i = talk.Value.Count - 1; i >= 0; --i)
                {
                    ChatItemPersonal item = talk.Value[i];
                    if (item.SenderGuid == ownerGuid)
                    {
                        continue;
                    }
                    if (newest == null || item.ChatTime > newest.ChatTime
                        || (item.ChatTime == newest.ChatTime && item.Id < newest.Id))
                    {
                        newest = item;
                        newestKey = talk.Key;
                    }
                    break;
                }
            }
            return newestKey;
        }

        public int GetNewestConstractUnreadCount(string ownerGuid)
        {
            ChatItemPersonal newest;
            string key = GetNewestContactKey(ownerGuid, out newest);
            ulong guid;
            if (key == null || !UInt64.TryParse(key, out guid))
            {
                return 0;
            }
            return GetUnReadItemCount(guid, ownerGuid);
        }

        /// <summary>
        /// The player of the latest talk: his friend or recent-contact entry, or one made from his
        /// last line; null when nobody wrote.
        /// </summary>
        public Relation GetNewestChatRelation(string ownerGuid)
        {
            ChatItemPersonal newest;
            string key = GetNewestContactKey(ownerGuid, out newest);
            ulong guid;
            if (key == null || !UInt64.TryParse(key, out guid))
            {
                return null;
            }
            PlayerData pool = GameManager.PlayerDataPool;
            if (pool != null)
            {
                if (pool.FriendList != null && pool.FriendList.IsExist(guid))
                {
                    return pool.FriendList.GetTargetFriendInfo(guid);
                }
                if (pool.RecentContactList != null && pool.RecentContactList.IsExist(guid))
                {
                    return pool.RecentContactList.GetTargetFriendInfo(guid);
                }
            }
            Relation relation = new Relation();
            relation.Guid = guid;
            relation.Name = newest.SenderName;
            relation.Profession = newest.SenderProfession;
            relation.m_AvatarInfo.PlayerSex = newest.SenderSex;
            return relation;
        }

        /// <summary>
        /// Plays a private voice line kept on disk under its local index.
        /// </summary>
        public static void PlayerVoiceChatDerectly(string voiceLocalIndex)
        {
            if (string.IsNullOrEmpty(voiceLocalIndex))
            {
                return;
            }
            string file = AssetManager.UserDataPath + "/PersonalVoice/" + voiceLocalIndex;
            if (!File.Exists(file))
            {
                return;
            }
            byte[] buffer = File.ReadAllBytes(file);
            if (buffer.Length > 0)
            {
                PlatformHelper.SougouSpeechPlayAudioBuffer(buffer);
            }
        }
    }
}
