// Stand-in for the TelneTro data library (not the library): named only by using directives (PersonalSpace.cs PlayerFindItemLogic.cs ) and no member is called, so the namespace is declared empty.
namespace TelneTro.Data.Scheme
{
}
namespace TelneTro.Data.PatternIdentiferConfig
{
}
namespace TelneTro.Data.GameMiscConfig
{
}
