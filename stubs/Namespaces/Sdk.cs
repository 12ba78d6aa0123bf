// Stand-in for a platform SDK (not the library): named only by using directives (Define.2.cs Define.cs ) and no member is called, so the namespace is declared empty.
namespace Sdk
{
}
