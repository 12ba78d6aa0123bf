// Stand-in for the JeLib library (not the library): named only by using directives (ReliveController.cs ) and no member is called, so the namespace is declared empty.
namespace JeLib
{
}
