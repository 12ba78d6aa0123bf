using System;
using System.Collections.Generic;

namespace Games.MountModule
{
    /// <summary>
    /// The main player's mounts: the one ridden, the one set to be summoned automatically, and for
    /// every mount id whether it is collected and how long it has left (from
    /// GC_MOUNTCOLLECTED_FLAG: collected flags and left times are lists indexed by mount id).
    /// </summary>
    public class MountParam
    {
        private int m_MountID;
        private int m_AutoFlagMountID;
        private List<bool> m_Collected = new List<bool>();
        private List<int> m_LeftTime = new List<int>();

        public int MountID
        {
            get { return m_MountID; }
            set { m_MountID = value; }
        }

        public int AutoFlagMountID
        {
            get { return m_AutoFlagMountID; }
            set { m_AutoFlagMountID = value; }
        }

        public void CleanUp()
        {
            m_MountID = -1;
            m_AutoFlagMountID = -1;
            m_Collected.Clear();
            m_LeftTime.Clear();
        }

        public bool IsMountCollected(int mountId)
        {
            return mountId >= 0 && mountId < m_Collected.Count && m_Collected[mountId];
        }

        /// <summary>
        /// Seconds the mount has left (0 for unlimited or unknown mounts).
        /// </summary>
        public int GetMountLeftTime(int mountId)
        {
            return (mountId >= 0 && mountId < m_LeftTime.Count) ? m_LeftTime[mountId] : 0;
        }

        public void SyncMoutCollectedFlag(ProtobufPacket.GC_MOUNTCOLLECTED_FLAG packet)
        {
            if (packet == null)
            {
                return;
            }
            m_AutoFlagMountID = packet.AutoMountFlag;
            m_MountID = packet.CurMountID;
            m_Collected.Clear();
            for (int i = 0; i < packet.MountCollectedFlag.Count; i++)
            {
                m_Collected.Add(packet.MountCollectedFlag[i] != 0);
            }
            m_LeftTime.Clear();
            m_LeftTime.AddRange(packet.MountLeftTime);
        }
    }
}
