using System;
using System.Collections.Generic;

namespace Games.Chat
{
    /// <summary>
    /// Voice clips of channel chat, by voice index. A clip asked for before it has arrived is
    /// played as soon as the server sends it (GC_DOWNLOAD_VOICECHAT).
    /// </summary>
    public class VoiceChatHistory
    {
        public const int MAX_VOICE_NUM = 50;

        private Dictionary<int, byte[]> m_VoiceChat = new Dictionary<int, byte[]>();
        private List<int> m_VoiceOrder = new List<int>();
        private int m_WaitPlayIndex = -1;
        private int m_WaitPlayChannel = -1;

        public void AddVoiceChat(int voiceIndex, byte[] voice)
        {
            if (voice == null || voice.Length == 0)
            {
                return;
            }
            if (!m_VoiceChat.ContainsKey(voiceIndex))
            {
                m_VoiceOrder.Add(voiceIndex);
            }
            m_VoiceChat[voiceIndex] = voice;
            while (m_VoiceOrder.Count > MAX_VOICE_NUM)
            {
                m_VoiceChat.Remove(m_VoiceOrder[0]);
                m_VoiceOrder.RemoveAt(0);
            }
            if (voiceIndex == m_WaitPlayIndex)
            {
                int channel = m_WaitPlayChannel;
                m_WaitPlayIndex = -1;
                m_WaitPlayChannel = -1;
                PlayVoiceChat(voiceIndex, channel);
            }
        }

        public bool HasVoiceChat(int voiceIndex)
        {
            return m_VoiceChat.ContainsKey(voiceIndex);
        }

        /// <summary>
        /// Plays the clip and tells the window of its channel which clip plays; a clip not here
        /// yet waits for its download.
        /// </summary>
        public void PlayVoiceChat(int voiceIndex, int channel)
        {
            byte[] voice;
            if (!m_VoiceChat.TryGetValue(voiceIndex, out voice))
            {
                m_WaitPlayIndex = voiceIndex;
                m_WaitPlayChannel = channel;
                return;
            }
            PlatformHelper.SougouSpeechPlayAudioBuffer(voice);
            if (channel == (int)ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER)
            {
                if (LoudSpeakerWindow.Instance() != null)
                {
                    LoudSpeakerWindow.Instance().HandlePlayVoiceChat(voiceIndex);
                }
            }
            else if (channel == (int)ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM)
            {
                if (ChatRoomChatController.Instance() != null)
                {
                    ChatRoomChatController.Instance().HandlePlayVoiceChat(voiceIndex);
                }
            }
            else if (ChatInfoController.Instance() != null)
            {
                ChatInfoController.Instance().HandlePlayVoiceChat(voiceIndex);
            }
        }
    }
}
