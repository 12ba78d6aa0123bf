// Stand-in for the GameSocket network library (not the library): named only by using directives (WeddingSceneData.cs ) and no member is called, so the namespace is declared empty.
namespace GameSocket
{
}
