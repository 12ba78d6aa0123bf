// Stand-in for the GF framework (not the library): named only by using directives (MagicBloodRefine.cs RelationOptionPanel.cs ) and no member is called, so the namespace is declared empty.
namespace GF
{
}
namespace GF.Image
{
}
namespace GF.Localization
{
}
namespace GF.Asset
{
}
