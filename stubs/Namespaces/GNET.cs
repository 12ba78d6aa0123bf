// Stand-in for the GNET network library (not the library): named only by using directives (Obj_MainPlayer.5.cs ) and no member is called, so the namespace is declared empty.
namespace GNET
{
}
