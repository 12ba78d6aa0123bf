// Stand-in for the CrashReport SDK (not the library): named only by using directives (FuLiRootController.cs ) and no member is called, so the namespace is declared empty.
namespace CrashReport
{
}
