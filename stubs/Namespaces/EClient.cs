// Stand-in for the EClient library (not the library): named only by using directives (ChatTool.cs ) and no member is called, so the namespace is declared empty.
namespace EClient
{
}
