// The namespace Games.Login, named by a using directive (LoginController.cs WeddingSceneData.cs) and holding no type those files use.
namespace Games.Login
{
}
