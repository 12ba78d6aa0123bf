// Stand-in for the GInterface library (not the library): named only by using directives (GiveFlowersLogic.cs InviteFriendTeamItem.cs ) and no member is called, so the namespace is declared empty.
namespace GInterface
{
}
