// The namespace GameSystem.Utility, named by a using directive (SceneInteract.cs) and holding no type those files use.
namespace GameSystem.Utility
{
}
