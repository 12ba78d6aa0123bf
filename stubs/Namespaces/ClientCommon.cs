// Stand-in for the ClientCommon library (not the library): named only by using directives (PowerUpTips_Controller.cs ) and no member is called, so the namespace is declared empty.
namespace ClientCommon
{
}
