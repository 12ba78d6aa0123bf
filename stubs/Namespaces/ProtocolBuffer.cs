// Stand-in for the ProtocolBuffer library (not the library): named only by using directives (PowerUpTips_FaBaoLogic.cs PowerUpTips_GemLogic.cs PowerUpTips_GeneLogic.cs ) and no member is called, so the namespace is declared empty.
namespace ProtocolBuffer
{
}
