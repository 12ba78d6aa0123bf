// Message-related namespaces that files name only in using directives (FirstCharge, ZhaoCaiJinBao,
// PowerUpTips_*Logic) and that hold no type of their own: declared so those usings resolve.
namespace GameMessage.Game.MessageDefine
{
}

namespace GameMessage.Game.MessageProtocol
{
}

namespace Games.ProtocolAssist
{
}
