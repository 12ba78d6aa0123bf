// Stand-in for the JaldeLio library (not the library): named only by using directives (FriendInfoLogic.cs FriendListItemLogic.cs FriendPointValueAwardItem.cs FriendPointValueAwardLogic.cs GiveFlowersItem.cs ) and no member is called, so the namespace is declared empty.
namespace JaldeLio
{
}
namespace JaldeLio.Table
{
}
