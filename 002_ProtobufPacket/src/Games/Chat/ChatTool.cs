/*
 * Static chat helpers that map the protocol channel enum to display names, tab names, icons,
 * colors, labels and history limits, gather local history for a tab, strip color markup, send chat
 * and command packets, and render chat links. The display names from TranslateChannelName, such as
 * "Normal" or "Tell", are the channel keys the other methods switch on. A link leaves
 * SendChatPacket as a "<aNamea>" marker in the text, with its type and parameter in parallel
 * packet lists. On receipt, TranslateLinkData2String expands the markers in the order of the type
 * list, and GetLinkDataCount and IsChatLinkNeedDownload decide which values each link takes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Title;
using Games.Table;

namespace Games.Chat
{
    public class ChatTool
    {
        public static string GMSendColor = string.Empty;

        private static Dictionary<string, int> m_ChatHistoryMaxs;
        private static Dictionary<string, int> m_ChatChannelNames;
        private static Dictionary<string, int> m_ChatWindowChannelNames;
        private static Dictionary<string, int> m_ChatHelpWindowChannelNames;

        /// <summary>
        /// Guild returns 30, each other listed channel returns 20, and any channel value not in the
        /// switch falls through to 0.
        /// </summary>
        public static int GetChatHistoryMax(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return 30;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM: return 20;
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER: return 20;
            }

            return 0;
        }

        /// <summary>
        /// Gives the English display name that IsChatInfoChannelReceive, GetChatChannelByName and
        /// SendChatPacket use as the channel key. Values outside the ten cases return an empty
        /// string.
        /// </summary>
        public static string TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL: return ("Normal");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD: return ("World");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return ("Team");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return ("Guild");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: return ("Family");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM: return ("System");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER: return ("LoudSpeaker");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM: return ("ChatRoom");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL: return ("Tell");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM: return ("GM");
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Maps a tab control name to a display name by way of the channel enum, so
        /// "tabchannel03-Zhenyan" gives "LoudSpeaker". Only the eight tab names are known; any
        /// other string, including null, returns empty.
        /// </summary>
        public static string TranslateChannelNameByTab(string szTabName)
        {
            switch (szTabName)
            {
                case "tabchannel01-Normal": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL));
                case "tabchannel02-World": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD));
                case "tabchannel03-Zhenyan": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER));
                case "tabchannel04-Team": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM));
                case "tabchannel05-Tell": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL));
                case "tabchannel06-Guild": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD));
                case "tabchannel07-Family": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY));
                case "tabchannel08-System": return (TranslateChannelName(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM));
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Reverses TranslateGCChatByTabName for the eight channels that have a tab. CHATROOM, GM
        /// and any other value get an empty string rather than a tab name.
        /// </summary>
        public static string TranslateTabNameByGCChat(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL: return ("tabchannel01-Normal");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD: return ("tabchannel02-World");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER: return ("tabchannel03-Zhenyan");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return ("tabchannel04-Team");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL: return ("tabchannel05-Tell");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return ("tabchannel06-Guild");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: return ("tabchannel07-Family");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM: return ("tabchannel08-System");
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Unknown or null tab names fall back to CHANNEL_NORMAL, which is the same result that
        /// "tabchannel01-Normal" gives.
        /// </summary>
        public static ProtobufPacket.GC_CHAT.CHANNELTYPE TranslateGCChatByTabName(string szTabName)
        {
            switch (szTabName)
            {
                case "tabchannel01-Normal": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
                case "tabchannel02-World": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD;
                case "tabchannel03-Zhenyan": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER;
                case "tabchannel04-Team": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM;
                case "tabchannel05-Tell": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL;
                case "tabchannel06-Guild": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD;
                case "tabchannel07-Family": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY;
                case "tabchannel08-System": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM;
                default: return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
            }
        }


        /// <summary>
        /// Comparison for List.Sort that orders by Id from highest to lowest: Ids 7 and 3 give -1,
        /// so 7 is placed first. A null on either side counts as equal instead of throwing.
        /// </summary>
        public static int ChatItemCompare(ChatItem item1, ChatItem item2)
        {
            if (item1 == null || item2 == null)
                return 0;

            if (item1.Id > item2.Id)
                return -1;
            else if (item1.Id < item2.Id)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Refills receive with every entry, across all history lists, that
        /// IsChatInfoChannelReceive accepts for the tab curchannel, then sorts it highest Id first.
        /// A null list is ignored, and any earlier contents are discarded by Clear.
        /// </summary>
        public static void GetChatInfoChannelReceive(string curchannel, List<ChatItem> receive)
        {
            if (receive == null)
                return;

            receive.Clear();

            // HistoryInfo is walked key by key, so the combined list follows the dictionary's
            // enumeration order until the sort at the end reorders it.
            foreach (KeyValuePair<string, List<ChatItem>> history in GameManager.PlayerDataPool.ChatHistory.HistoryInfo)
            {
                for (int i = 0; i < history.Value.Count; i++)
                {
                    if (IsChatInfoChannelReceive(curchannel, history.Value[i].Channel, history.Value[i].SenderGuid))
                    {
                        receive.Add(history.Value[i]);
                    }
                }
            }

            receive.Sort(ChatItemCompare);
        }

        /// <summary>
        /// Decides whether a message on chatchannel from PlayerGuid belongs in the tab named
        /// curchannel, a display-name key such as "World".
        /// </summary>
        public static bool IsChatInfoChannelReceive(string curchannel, ProtobufPacket.GC_CHAT.CHANNELTYPE chatchannel, UInt64 PlayerGuid)
        {
            // The order of the checks matters. GM messages pass before the blacklist is consulted,
            // so a blacklisted sender's GM message still shows. Blacklisted senders are then
            // dropped on every tab except "LoudSpeaker", and only after that does the tab name
            // decide.
            if (chatchannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM) { return true; }
            else if (curchannel != "LoudSpeaker" && GameManager.PlayerDataPool.BlackList.IsExist(PlayerGuid)) { return false; }

            switch (curchannel)
            {
                case "Normal":
                case "World":
                case "Team":
                case "Guild":
                case "Family":
                case "Tell":
                    // The six configurable tabs defer to the receive settings in ChatSetupWindow,
                    // keyed by the tab's own channel. For example, a World message on the "Team"
                    // tab passes only if IsChannelReceive(CHANNEL_TEAM, CHANNEL_WORLD) is true.
                    return ChatSetupWindow.IsChannelReceive(ChatTool.GetChatChannelByName(curchannel), chatchannel);
                // System, ChatRoom and LoudSpeaker tabs show only their own channel. Any other tab
                // name, including "GM", shows nothing beyond the GM messages already accepted
                // above.
                case "System": return chatchannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM;
                case "ChatRoom": return chatchannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM;
                case "LoudSpeaker": return chatchannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER;
                default: return false;
            }
        }

        /// <summary>
        /// Returns a head sprite name for professions 0 to 3 combined with sex 0 or 1. Any other
        /// profession or sex value gives an empty string.
        /// </summary>
        public static string GetChatHeadPic(int profession, int sex)
        {
            if (profession == 0)
            {
                if (sex == 0) { return "qingyunnan"; }
                else if (sex == 1) { return "qingyunnv"; }
            }
            else if (profession == 2)
            {
                if (sex == 0) { return "guiwangnan"; }
                else if (sex == 1) { return "guiwangnv"; }
            }
            else if (profession == 1)
            {
                if (sex == 0) { return "tianyinnan"; }
                else if (sex == 1) { return "tianyinnv"; }
            }
            else if (profession == 3)
            {
                if (sex == 0) { return "hehuannan"; }
                else if (sex == 1) { return "hehuannv"; }
            }


            return string.Empty;
        }

        /// <summary>
        /// Returns an NGUI-style color tag per channel. Only team, guild and loudspeaker have their
        /// own tag; every other channel shares the default.
        /// </summary>
        public static string GetChatInfoChannelColor(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return "[1265C3]";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return "[C75900]";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER: return "[FF4E00]";
                default: return "[491B0E]";
            }
        }

        /// <summary>
        /// A separate palette from GetChatInfoChannelColor. Only team and guild differ from the
        /// default here, so loudspeaker gets the default tag.
        /// </summary>
        public static string GetChatFrameChannelColor(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return "[85ADFF]";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return "[F09952]";
                default: return "[FFFFFF]";
            }
        }

        /// <summary>
        /// Returns the localized channel label from the client string dictionary. LOUDSPEAKER,
        /// CHATROOM and GM have no case and return empty.
        /// </summary>
        public static string GetChannelDic(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL: return StrDictionary.GetClientDictionaryString("#{201}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD: return StrDictionary.GetClientDictionaryString("#{200}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return StrDictionary.GetClientDictionaryString("#{202}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return StrDictionary.GetClientDictionaryString("#{203}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: return StrDictionary.GetClientDictionaryString("#{900}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM: return StrDictionary.GetClientDictionaryString("#{204}");
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL: return StrDictionary.GetClientDictionaryString("#{1770}"); 
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Reverses TranslateChannelName for the display-name keys. "System", "GM" and unknown
        /// names have no case and fall through to CHANNEL_NORMAL, so "System" yields
        /// CHANNEL_NORMAL.
        /// </summary>
        public static ProtobufPacket.GC_CHAT.CHANNELTYPE GetChatChannelByName(string szChannelName)
        {
            switch (szChannelName)
            {
                case "Normal": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
                case "World": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD;
                case "Team": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM;
                case "Guild": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD;
                case "Family": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY;
                case "LoudSpeaker": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER;
                case "ChatRoom": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM;
                case "Tell": return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL;
                default: break;
            }

            return ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
        }

        /// <summary>
        /// Removes NGUI-style markup: [RRGGBB], [RRGGBBAA], [-], [c], [/c] and two-hex-digit tags
        /// such as [80]. Each removal splices the string and steps i back by one, so the loop's ++i
        /// re-examines the same index and catches back-to-back tags. For "[-][c]x", "[-]" goes at i
        /// 0, i becomes -1 then 0, and "[c]" is removed next, leaving "x". Brackets that fit no
        /// pattern are kept. content must not be null, because Length is read first.
        /// </summary>
        public static string ChatContentFilter(string content)
        {
            for (int i = 0; i < content.Length; i++)
            {
                // Six hex digits, with ']' at i + 7. For "ab[FF0000]cd" and i 2, indexes 3 to 8
                // are hex and index 9 is ']', so the result is "ab" + "cd". Each check reads only
                // indexes guarded by the i + 7 < Length test before it.
                if (content[i] == '[' && i + 7 < content.Length && content[i + 7] == ']'
                        && NGUIText.IsHex(content[i + 1]) && NGUIText.IsHex(content[i + 2]) && NGUIText.IsHex(content[i + 3])
                        && NGUIText.IsHex(content[i + 4]) && NGUIText.IsHex(content[i + 5]) && NGUIText.IsHex(content[i + 6]))
                {
                    if (i + 7 == content.Length - 1)
                        content = content.Substring(0, i);
                    else
                        content = content.Substring(0, i) + content.Substring(i + 7 + 1);
                    --i;
                }
                else if (content[i] == '[' && i + 9 < content.Length && content[i + 9] == ']'
                    && NGUIText.IsHex(content[i + 1]) && NGUIText.IsHex(content[i + 2]) && NGUIText.IsHex(content[i + 3])
                    && NGUIText.IsHex(content[i + 4]) && NGUIText.IsHex(content[i + 5]) && NGUIText.IsHex(content[i + 6])
                    && NGUIText.IsHex(content[i + 7]) && NGUIText.IsHex(content[i + 8]))
                {
                    // The eight-digit form, with ']' at i + 9. It is reached only when the
                    // six-digit test failed, which it must for such a tag, because index i + 7
                    // then holds a hex digit rather than ']'.
                    if (i + 9 == content.Length - 1)
                        content = content.Substring(0, i);
                    else
                        content = content.Substring(0, i) + content.Substring(i + 9 + 1);
                    --i;
                }
                else if (content[i] == '[' && i + 2 < content.Length 
                    && content[i + 2] == ']'
                    && content[i + 1] == '-')
                {
                    if (i + 2 == content.Length - 1)
                        content = content.Substring(0, i);
                    else
                        content = content.Substring(0, i) + content.Substring(i + 2 + 1);
                    --i;
                }
                else if (content[i] == '[' && i + 2 < content.Length
                    && content[i + 2] == ']'
                    && content[i + 1] == 'c')
                {
                    if (i + 2 == content.Length - 1)
                        content = content.Substring(0, i);
                    else
                        content = content.Substring(0, i) + content.Substring(i + 2 + 1);
                    --i;
                }
                else if (content[i] == '[' && i + 3 < content.Length && content[i + 3] == ']')
                {
                    // A four-character bracket is removed only when it is [/c] or holds two hex
                    // digits. Any other one, such as "[ok]", stays, and the scan moves on without
                    // stepping back.
                    if ((content[i + 1] == '/' && content[i + 2] == 'c')
                       || (NGUIText.IsHex(content[i + 1]) && NGUIText.IsHex(content[i + 2])))
                    {
                        if (i + 3 == content.Length - 1)
                            content = content.Substring(0, i);
                        else
                            content = content.Substring(0, i) + content.Substring(i + 3 + 1);
                        --i;
                    }
                }
            }

            return content;
        }

        /// <summary>
        /// Builds and sends one CG_CHAT packet on the channel named by curchannel. The UNFORBID
        /// time check and the Tell receiver check both return before anything is built, and history
        /// is written only after SendPacket. The history keeps the caller's original content and
        /// linkinfo, not the filtered, link-rewritten text that was sent.
        /// </summary>
        public static void SendChatPacket(string content, string curchannel, byte[] voice = null, int sendcount = 1, List<ChatLinkInfo> linkinfo = null
            , bool bAddSendHistory = true, UInt64 receiverGuid = ulong.MaxValue, string receiverName = "")
        {
            // CD64_UNFORBID_TIME is compared with the server time; while it is later, nothing is
            // sent and the remaining seconds are shown in whole minutes. Integer division
            // truncates, so 119 seconds left shows as 1 and 59 seconds shows as 0.
            if (PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_UNFORBID_TIME) > GameManager.ServerAnsiTime)
            {
                int leftTime = (int)(PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_UNFORBID_TIME) - GameManager.ServerAnsiTime);
                int leftMin = leftTime / 60;

                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{5213}", leftMin));
                return;
            }
            // A Tell needs a receiver guid other than ulong.MaxValue, which is the parameter's
            // default, and a non-empty name. Otherwise the call returns without any notice.
            if (curchannel == "Tell")
            {
                if (receiverGuid == ulong.MaxValue || string.IsNullOrEmpty(receiverName))
                {
                    return;
                }
            }

            CG_CHAT_PAK pak = new CG_CHAT_PAK();
            // Channel names that GetChatChannelByName does not know become CHANNEL_NORMAL.
            pak.data.Channel = (int)ChatTool.GetChatChannelByName(curchannel);

            // Only buff is reassigned, which leaves content as the caller passed it for the
            // history entry at the end.
            string buff = content;
            buff = ChatFilter.StrFilter_Chat(buff);

            // 组装语音数据
            if (voice != null)
            {
                pak.data.VoiceChat = voice;
                // The duration is in whole seconds, computed from the byte length of the voice
                // data, rounded up and never below 1. A computed 2.2 becomes 3, and 0.4 becomes 1.
                pak.data.VoiceDuration = Mathf.Max(1, Mathf.CeilToInt((float)PlatformHelper.SougouSpeechGetSpeexDuration(voice.Length)));
            }

            // Each link adds its type to pak.data.Link in list order, whether or not its name was
            // found in the text. Its parameter goes to the list for that type; types other than
            // item, liveshow, fellow and title add no parameter.
            if (linkinfo != null)
            {
                for (int i = 0; i < linkinfo.Count; ++i)
                {
                    if (!string.IsNullOrEmpty(linkinfo[i].m_LinkName))
                    {
                        // Only the first "[Name]" occurrence is rewritten to the marker, so "see
                        // [Sword]" becomes "see <aSworda>", which TranslateLinkData2String later
                        // finds by its "<a" and "a>" ends. A second link with the same name
                        // rewrites the next occurrence, because the first one no longer matches.
                        string oldString = string.Format("[{0}]", linkinfo[i].m_LinkName);
                        string newString = string.Format("<a{0}a>", linkinfo[i].m_LinkName);
                        if (buff.Contains(oldString))
                        {
                            int pos = buff.IndexOf(oldString);
                            buff = buff.Remove(pos, oldString.Length);
                            buff = buff.Insert(pos, newString);
                        }
                    }

                    pak.data.Link.Add((int)linkinfo[i].m_LinkType);
                    if (linkinfo[i].m_LinkType == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM)
                    {
                        // m_LinkParam is cast to ulong for item and fellow links and to int for
                        // liveshow and title links.
                        ulong guid = (ulong)linkinfo[i].m_LinkParam;
                        pak.data.LinkItemGuid.Add(guid);
                    }
                    else if (linkinfo[i].m_LinkType == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_LIVESHOW)
                    {
                        int liveshowcount = (int)linkinfo[i].m_LinkParam;
                        pak.data.LinkData.Add(liveshowcount);
                    }
                    else if (linkinfo[i].m_LinkType == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW)
                    {
                        ulong fellowguid = (ulong)linkinfo[i].m_LinkParam;
                        pak.data.LinkFellowGuid.Add(fellowguid);
                    }
                    else if (linkinfo[i].m_LinkType == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE)
                    {
                        int titleid = (int)linkinfo[i].m_LinkParam;
                        pak.data.LinkTitleId.Add(titleid);
                    }
                }
            }

            // SendCount is passed through unchanged; the ChatSendItem overload always uses 1.
            pak.data.Content = buff;
            pak.data.SendCount = sendcount;
            // Receiver fields are filled only for Tell. The guard is repeated here because every
            // other channel also reaches this point.
            if (curchannel == "Tell" && receiverGuid != ulong.MaxValue && !string.IsNullOrEmpty(receiverName))
            {
                pak.data.ReceiverGuid = receiverGuid;
                pak.data.ReceiverName = receiverName;
            }
            pak.SendPacket();

            // 记录发送历史
            if (bAddSendHistory)
            {
                // This step is skipped when resending through the ChatSendItem overload. That
                // overload passes false, so a resent entry is not recorded again.
                GameManager.PlayerDataPool.ChatSendHistory.AddHistory(content, linkinfo);
            }
        }

        /// <summary>
        /// Resends a stored ChatSendItem. Its content and links go through the main overload with
        /// no voice, a send count of 1 and no new history entry. A null item sends nothing.
        /// </summary>
        public static void SendChatPacket(ChatSendItem item, string curchannel, UInt64 receiverGuid = ulong.MaxValue, string receiverName = "")
        {
            if (item == null)
            {
                return;
            }

            SendChatPacket(item.Content, curchannel, null, 1, item.LinkInfo, false, receiverGuid, receiverName);
        }

        /// <summary>
        /// Sends the text after its first two characters as the GM command string, so "??abc" sends
        /// "abc". Input shorter than two characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void SendGMCommand(string content)
        {
            CG_GMCMDSTR_PAK pak = new CG_GMCMDSTR_PAK();
            pak.data.cmdstr = content.Substring(2);
            pak.SendPacket();
        }

        /// <summary>
        /// Handles local staff commands named by the text after its first two characters, and like
        /// SendGMCommand it throws on shorter input. "xcp" and "st" act only when PlatformHelper
        /// reports debug mode. "userid" and "stid" act in any mode and show a value through
        /// CentreNoticeController when it and the needed data exist. Any other name does nothing.
        /// </summary>
        public static void SendStaffCommand(string content)
        {
            string strCmdName = content.Substring(2);
            if (PlatformHelper.IsEnableDebugMode())
            {
                if (strCmdName == "xcp")
                {
                    CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
                    pak.data.Param = 0;
                    pak.SendPacket();
                }

                if (strCmdName == "st")
                {
                    // This sets a static flag only; no packet is sent.
                    SwordTeam.IsOpenSwordTeam = true;
                }
            }

            if (strCmdName == "userid")
            {
                if (CentreNoticeController.Instance() != null)
                {
                    CentreNoticeController.Instance().Add(PlayerPreferenceData.LastAccount, true);
                }
            }

            if (strCmdName == "stid")
            {
                if (CentreNoticeController.Instance() != null && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SwordTeamInfo != null)
                {
                    CentreNoticeController.Instance().Add(GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid.ToString(), true);
                }
            }
        }

        /// <summary>
        /// Gives the number of consecutive LinkData integers each received link type consumes; both
        /// TranslateLinkData2String methods use it to step through LinkData. Item, fellow and title
        /// return 0 because they use a download index instead, and any unlisted type also returns
        /// 0. Changing a count here shifts which LinkData values every later link in the same
        /// message reads.
        /// </summary>
        public static int GetLinkDataCount(ProtobufPacket.GC_CHAT.LINKTYPE type)
        {
            if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_ITEM)
            {
                return 0;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TEAM)
            {
                return 2;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_LIVESHOW)
            {
                return 1;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_REFINEITEM)
            {
                return 2;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_AID)
            {
                return 3;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_FELLOW)
            {
                return 0;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TITLE)
            {
                return 0;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_HONGBAO)
            {
                return 4;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_PATH)
            {
                return 1;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_HELPTIANYIN)
            {
                return 6;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_BWPVPHELP)
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// These three types take a LinkDownloadIndex entry instead of LinkData. They are also the
        /// three payloads that HandleChatLinkDownload can show.
        /// </summary>
        public static bool IsChatLinkNeedDownload(ProtobufPacket.GC_CHAT.LINKTYPE type)
        {
            return (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_ITEM || type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_FELLOW || type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TITLE);
        }

        /// <summary>
        /// Rewrites each "&lt;aNamea&gt;" marker in content into
        /// "&lt;a,type,channel,values...,Name,a&gt;", optionally preceded by a color tag. The i-th
        /// entry of item.LinkType goes to the i-th marker found. Values come from LinkDownloadIndex
        /// for download types and from a running LinkData offset for the rest. Processing stops at
        /// the first missing or empty marker, which leaves later markers as plain text.
        /// </summary>
        public static void TranslateLinkData2String(ChatItem item, ref string content)
        {
            int count = 0;
            int find_offset = 0;        // 下一个转换查找起始点
            int link_need_downloadindex = 0;

            for (int i = 0; i < item.LinkType.Count; ++i)
            {
                // The search starts past the previously rewritten link, so the "<a," just inserted
                // is not matched again.
                int pos = content.IndexOf("<a", find_offset);
                if (pos == -1)
                    break;

                int endpos = content.IndexOf("a>", pos);
                if (endpos == -1)
                    break;

                // For "x<aSworda>y", pos is 1 and endpos is 8, so oldString is "<aSworda>" and
                // showName is "Sword". A marker like "<aa>" gives an empty showName and ends the
                // loop.
                string oldString = content.Substring(pos, endpos - pos + 2);
                string showName = content.Substring(pos + 2, endpos - (pos + 2));
                if (string.IsNullOrEmpty(oldString) || string.IsNullOrEmpty(showName))
                    break;

                ProtobufPacket.GC_CHAT.LINKTYPE type = item.LinkType[i];
                // A negative type drops the marker and keeps the bare name. find_offset is left
                // where it was, since the removed marker can no longer be found.
                if ((int)type < 0)
                {
                    content = content.Substring(0, pos) + showName + content.Substring(endpos + 2);
                    continue;
                }

                string newString = string.Empty;
                bool bneedcolorend = false;
                // The color comes from LinkColorParam at the same index; without one, the link has
                // no color prefix. bneedcolorend becomes true only when GetChatLinkColor opened a
                // tag that needs the closing "[-]".
                if (0 <= i && i < item.LinkColorParam.Count)
                    newString = ChatTool.GetChatLinkColor(type, item.LinkColorParam[i], out bneedcolorend) + "<a,";
                else
                    newString = "<a,";
                // Type and channel are written as their enum integer values.
                newString += string.Format("{0},", (Int32)type);
                newString += string.Format("{0},", (Int32)item.Channel);

                // Each download-type link takes the next LinkDownloadIndex entry in order. If that
                // list is shorter, the link gets no index field and the counter stays where it is.
                if (ChatTool.IsChatLinkNeedDownload(type))
                {
                    if (0 <= link_need_downloadindex && link_need_downloadindex < item.LinkDownloadIndex.Count)
                    {
                        newString += string.Format("{0},", item.LinkDownloadIndex[link_need_downloadindex]);
                        ++link_need_downloadindex;
                        // Download links take no LinkData values (GetLinkDataCount returns 0 for
                        // them), so count does not move here.
                        count += ChatTool.GetLinkDataCount(type);
                    }
                }
                else
                {
                    // Worked case: LinkType is [LINK_TEAM, LINK_AID] and LinkData is [5,9,1,2,3].
                    // The team link takes 2 values, writes "5,9," and moves count to 2. The aid
                    // link then takes 3 values from index 2, writes "1,2,3," and moves count to 5.
                    // If data runs short, the k < LinkData.Count bound writes fewer values, but
                    // count still advances by the full amount.
                    int datacount = ChatTool.GetLinkDataCount(type);
                    for (int k = count; k < count + datacount && k < item.LinkData.Count; ++k)
                    {
                        newString += string.Format("{0},", item.LinkData[k]);
                    }

                    count += datacount;
                }

                if (bneedcolorend)
                    newString += string.Format("{0},a>[-]", showName);
                else
                    newString += string.Format("{0},a>", showName);

                // The new string is spliced over the old marker; endpos + 2 steps past the "a>".
                content = content.Substring(0, pos) + newString + content.Substring(endpos + 2);

                // Searching from pos finds this link rather than an identical earlier one.
                // find_offset is then set to its ",a>", so the next "<a" search starts beyond this
                // link's opening "<a,".
                int newstrpos = content.IndexOf(newString, pos);
                find_offset = content.IndexOf(",a>", newstrpos);
            }
        }

        /// <summary>
        /// Performs the same rewriting as TranslateLinkData2String for a ChatItemPersonal, with two
        /// differences. A literal 8 is written where the channel value goes, and negative link
        /// types get no special case, so they are expanded like any other type.
        /// </summary>
        public static void TranslateLinkData2StringPerChat(ChatItemPersonal item, ref string content)
        {
            int count = 0;
            int find_offset = 0;
            int link_need_downloadindex = 0;

            for (int i = 0; i < item.LinkType.Count; ++i)
            {
                int pos = content.IndexOf("<a", find_offset);
                if (pos == -1)
                {
                    break;
                }

                int endpos = content.IndexOf("a>", pos);
                if (endpos == -1)
                {
                    break;
                }

                string oldString = content.Substring(pos, endpos - pos + 2);
                string showName = content.Substring(pos + 2, endpos - (pos + 2));
                if (string.IsNullOrEmpty(oldString) || string.IsNullOrEmpty(showName))
                {
                    break;
                }

                ProtobufPacket.GC_CHAT.LINKTYPE type = item.LinkType[i];

                string newString = string.Empty;
                bool beedcolorend = false;
                if (0 <= i && i < item.LinkColorParam.Count)
                {
                    newString = ChatTool.GetChatLinkColor(type, item.LinkColorParam[i], out beedcolorend) + "<a,";
                }
                else
                {
                    newString = "<a,";
                }
                newString += string.Format("{0},", (Int32)type);
                newString += string.Format("{0},", 8);

                if (ChatTool.IsChatLinkNeedDownload(type))
                {
                    if (0 <= link_need_downloadindex && link_need_downloadindex < item.LinkDownloadIndex.Count)
                    {
                        newString += string.Format("{0},", item.LinkDownloadIndex[link_need_downloadindex]);
                        ++link_need_downloadindex;
                        count += ChatTool.GetLinkDataCount(type);
                    }
                }
                else
                {
                    int datacount = ChatTool.GetLinkDataCount(type);
                    for (int k = count; k < count + datacount && k < item.LinkData.Count; ++k)
                    {
                        newString += string.Format("{0},", item.LinkData[k]);
                    }

                    count += datacount;
                }

                if (beedcolorend)
                {
                    newString += string.Format("{0},a>[-]", showName);
                }
                else
                {
                    newString += string.Format("{0},a>", showName);
                }

                content = content.Substring(0, pos) + newString + content.Substring(endpos + 2);

                int newstrpos = content.IndexOf(newString, pos);
                find_offset = content.IndexOf(",a>", newstrpos);
            }
        }

        /// <summary>
        /// Packs a link parameter, boxed as object. An Item or Fellow gives its Guid, while
        /// liveshow and title links give the int passed in. Exactly one argument is required; a
        /// wrong count, a null or invalid item or fellow, or any other link type returns null.
        /// </summary>
        public static object MakeChatLink(ProtobufPacket.CG_CHAT.LINKTYPE type, params object[] param)
        {
            if (type == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_ITEM)
            {
                if (param.Length != 1)
                    return null;

                Games.Item.Item item = param[0] as Games.Item.Item;
                if (item == null || !item.IsValid())
                    return null;

                return item.Guid;
            }
            else if (type == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_LIVESHOW)
            {
                if (param.Length != 1)
                    return null;

                // For liveshow and title links the argument must be a boxed Int32; anything else
                // makes this unboxing cast throw InvalidCastException.
                Int32 liveshow = (Int32)param[0];
                return liveshow;
            }
            else if (type == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_FELLOW)
            {
                if (param.Length != 1)
                    return null;

                Fellow fellow = param[0] as Fellow;
                if (fellow == null || !fellow.IsValid())
                    return null;

                return fellow.Guid;
            }
            else if (type == ProtobufPacket.CG_CHAT.LINKTYPE.LINK_TITLE)
            {
                if (param.Length != 1)
                    return null;

                int titleid = (int)param[0];
                return titleid;
            }

            return null;
        }

        /// <summary>
        /// Shows the tooltip for a downloaded link. Only the first payload present is used, tested
        /// in the order item, fellow, title, and a packet with none does nothing. Items use the
        /// equipment tooltip when IsEquipMent is true and the general item tooltip otherwise.
        /// </summary>
        public static void HandleChatLinkDownload(ProtobufPacket.GC_CHATLINK_DOWNLOAD pak)
        {
            if (pak == null)
            {
                return;
            }

            if (pak.has_LinkItem)
            {
                Games.Item.Item item = new Games.Item.Item();
                ItemTool.BuildFromProtoItem(ref item, pak.LinkItem);

                if (item.IsEquipMent())
                {
                    EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
                }
                else
                {
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
            }
            else if (pak.has_LinkFellow)
            {
                Fellow pet = new Fellow();
                pet.BuildFromProtoFellow(pak.LinkFellow);
                PetTipsController.ShowFellowTips(pet, PetTipsController.ShowType.Info);
            }
            else if (pak.has_LinkTitle)
            {
                int titleid = pak.LinkTitle.TitleId;
                string definestring = string.Empty;
                // UserDef is optional; without it, an empty string is passed to ParseTitleName
                // along with the title id.
                if (pak.LinkTitle.has_UserDef)
                {
                    definestring = pak.LinkTitle.UserDef;
                }

                TitleTipsController.ShowTitleTips(titleid, GameTitle.ParseTitleName(titleid, definestring), TitleTipsController.ShowType.Info);
            }
        }

        /// <summary>
        /// Returns the color tag that opens a link and sets addcolor when the caller must close it
        /// with "[-]". For items, param is an item id looked up in the common item table. For
        /// fellows, param is the color grade itself. For titles, param is a title id whose table
        /// row supplies the tag. Grade 1 for items and fellows uses one fixed tag instead of
        /// ItemColorStr. A missing table row returns empty with addcolor false.
        /// </summary>
        public static string GetChatLinkColor(ProtobufPacket.GC_CHAT.LINKTYPE type, int param, out bool addcolor)
        {
            addcolor = false;

            if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_ITEM)
            {
                int itemid = param;
                Tab_CommonItem itemdata = TableManager.GetCommonItemByID(itemid, 0);
                if (itemdata == null)
                {
                    return string.Empty;
                }

                addcolor = true;
                if (itemdata.Color == 1)
                {
                    return "[A8AEB7]";
                }
                else
                {
                    return ItemColorStr.GetItemColorStr(itemdata.Color);
                }
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_FELLOW)
            {
                int color = param;
                addcolor = true;
                if (color == 1)
                {
                    return "[A8AEB7]";
                }
                else
                {
                    return ItemColorStr.GetFellowColorStr(color);
                }
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TITLE)
            {
                int titleid = param;
                Tab_TitleData titledata = TableManager.GetTitleDataByID(titleid, 0);
                if (titledata == null)
                {
                    return string.Empty;
                }

                addcolor = true;
                return titledata.Color;
            }
            else if (type == ProtobufPacket.GC_CHAT.LINKTYPE.LINK_TEAM)
            {
                // Team links get a fixed tag, but addcolor stays false, so no "[-]" is appended
                // after the link.
                return "[15B300]";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the sprite name for a channel icon; CHATROOM and any unlisted value return
        /// empty.
        /// </summary>
        public static string GetChannelPic(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
        {
            switch (channel)
            {
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL: return "fujin";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD: return "shijie";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: return "duiwu";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: return "bangpai";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: return "jiazu";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM: return "xitong";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL: return "miyu";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM: return "gonggao";
                case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER: return "zhenyan";
            }

            return string.Empty;
        }
    }
}
