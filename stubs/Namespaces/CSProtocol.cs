// Stand-in for the CSProtocol library (not the library): named only by using directives (ReliveController.cs ) and no member is called, so the namespace is declared empty.
namespace CSProtocol
{
}
