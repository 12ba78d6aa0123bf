// Stand-in for the IxtaNo library (not the library): named only by using directives (StallPricePanel.cs ) and no member is called, so the namespace is declared empty.
namespace IxtaNo
{
}
