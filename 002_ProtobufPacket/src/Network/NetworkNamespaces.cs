// Namespaces that files name in their usings and that hold no type of their own yet: declared so
// those usings resolve. The network layer itself is in namespace Network (NetworkLogic, NetManager).
namespace Network.Connection
{
}

namespace Games.Network
{
}

namespace Games.Network.Packages
{
}
