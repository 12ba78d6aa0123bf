using System.IO;

namespace Network
{
    public partial class NetManager
    {
        /// <summary>
        /// Server messages go to PacketDispatcher, which decodes each by its ID and calls its
        /// handler, here on the main thread.
        /// </summary>
        partial void DispatchPacket(short messageID, Stream body)
        {
            PacketDispatcher.ReceivePacket(messageID, body);
        }
    }
}
