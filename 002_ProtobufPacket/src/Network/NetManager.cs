using System;
using System.IO;
using UnityEngine;

namespace Network
{
    /// <summary>
    /// The network layer's part on the main thread, a component of the GameManager object. It
    /// starts connects and reconnects through NetworkLogic, calls their callbacks, and in each
    /// Update hands the received server messages to PacketDispatcher (while receiving is on).
    /// </summary>
    public partial class NetManager : MonoBehaviour
    {
        public delegate void ConnectDelegate(bool bSuccess);

        static NetManager m_instance;

        public static NetManager Instance()
        {
            return m_instance;
        }

        // The game server that ReconnectToServer returns to: the last ConnectToServer made with
        // bSaveServer. A big-world connect does not replace it, so the player can go back.
        string m_serverIP;
        int m_serverPort;

        int m_pendingConnectID;
        ConnectDelegate m_pendingCallback;

        public string ServerIP
        {
            get { return m_serverIP; }
        }

        public int ServerPort
        {
            get { return m_serverPort; }
        }

        void Awake()
        {
            m_instance = this;
        }

        void OnDestroy()
        {
            if (m_instance == this)
            {
                m_instance = null;
                NetworkLogic.Disconnect();
            }
        }

        void OnApplicationQuit()
        {
            NetworkLogic.Disconnect();
        }

        /// <summary>
        /// Connects to ip:port, dropping any current connection; delConnect gets the result on
        /// the main thread. With bSaveServer the address becomes the one ReconnectToServer uses.
        /// </summary>
        public void ConnectToServer(string ip, int port, bool bSaveServer, ConnectDelegate delConnect)
        {
            if (bSaveServer)
            {
                m_serverIP = ip;
                m_serverPort = port;
            }
            StartConnect(ip, port, delConnect);
        }

        /// <summary>Connects again to the saved game server.</summary>
        public void ReconnectToServer(ConnectDelegate delConnect)
        {
            if (string.IsNullOrEmpty(m_serverIP))
            {
                LogModule.ErrorLog("ReconnectToServer: no server to reconnect to");
                NetworkLogic.Disconnect();
                m_pendingConnectID = 0;
                m_pendingCallback = null;
                if (null != delConnect)
                {
                    delConnect(false);
                }
                return;
            }
            StartConnect(m_serverIP, m_serverPort, delConnect);
        }

        /// <summary>Connects to the big-world server, keeping the saved game server.</summary>
        public void ReconnectToBigWorld(string ip, int port, ConnectDelegate delConnect)
        {
            StartConnect(ip, port, delConnect);
        }

        void StartConnect(string ip, int port, ConnectDelegate delConnect)
        {
            LogModule.DebugLog("NetManager: connecting to " + ip + ":" + port);
            m_pendingCallback = delConnect;
            m_pendingConnectID = NetworkLogic.Connect(ip, port);
        }

        void Update()
        {
            NetworkLogic.NetEvent netEvent;
            while (NetworkLogic.TryTakeEvent(out netEvent))
            {
                HandleEvent(netEvent);
            }

            // A handler may stop receiving (a scene change starts), which leaves the rest queued.
            NetworkLogic.ReceivedPacket packet;
            while (NetworkLogic.TryTakePacket(out packet))
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(packet.body, false))
                    {
                        DispatchPacket(packet.messageID, stream);
                    }
                }
                catch (Exception e)
                {
                    LogModule.ErrorLog("NetManager: message " + packet.messageID + " failed: " + e);
                }
            }
        }

        void HandleEvent(NetworkLogic.NetEvent netEvent)
        {
            switch (netEvent.type)
            {
                case NetworkLogic.NetEventType.ConnectSucceeded:
                case NetworkLogic.NetEventType.ConnectFailed:
                    {
                        if (netEvent.connectionID != m_pendingConnectID)
                        {
                            return;
                        }
                        bool bSuccess = netEvent.type == NetworkLogic.NetEventType.ConnectSucceeded;
                        if (!bSuccess)
                        {
                            LogModule.ErrorLog("NetManager: " + netEvent.detail);
                        }
                        ConnectDelegate callback = m_pendingCallback;
                        m_pendingCallback = null;
                        m_pendingConnectID = 0;
                        if (null != callback)
                        {
                            callback(bSuccess);
                        }
                    }
                    break;
                case NetworkLogic.NetEventType.ConnectionLost:
                    LogModule.ErrorLog("NetManager: connection lost: " + netEvent.detail);
                    OnConnectionLost();
                    break;
            }
        }

        // Hands one server message to PacketDispatcher (NetManager.Dispatch.cs).
        partial void DispatchPacket(short messageID, Stream body);

        // What the game does when the server goes away (NetManager.ConnectLost.cs).
        partial void OnConnectionLost();
    }
}
