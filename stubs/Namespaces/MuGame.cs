// Stand-in for the MuGame library (not the library): named only by using directives (PowerUpTips_GeneLogic.cs ) and no member is called, so the namespace is declared empty.
namespace MuGame
{
}
