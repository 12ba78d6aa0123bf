// Stand-in for the CoMDS2 library (not the library): named only by using directives (RebateWindow.cs ) and no member is called, so the namespace is declared empty.
namespace CoMDS2
{
}
