// Stand-in for the LuaInterface Lua binding (not the library): named only by using directives (BlackMarketController.cs ) and no member is called, so the namespace is declared empty.
namespace LuaInterface
{
}
