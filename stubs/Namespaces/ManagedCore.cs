// Stand-in for the ManagedCore library (not the library): named only by using directives (UserConfigData.cs ) and no member is called, so the namespace is declared empty.
namespace ManagedCore
{
}
