// Stand-in for the LinqTools library (not the library): named only by using directives (AutoPickupColorItem.cs ) and no member is called, so the namespace is declared empty.
namespace LinqTools
{
}
