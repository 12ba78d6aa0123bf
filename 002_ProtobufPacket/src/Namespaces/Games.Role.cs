// The namespace Games.Role, named by a using directive (TalismanInherit.cs MissionTrack.cs ExchangePage.cs LoginController.cs WeddingSceneData.cs RefineItem.cs FashionPage.cs Obj_Player.cs Define.2.cs Define.cs FriendChatLogic.cs) and holding no type those files use.
namespace Games.Role
{
}
