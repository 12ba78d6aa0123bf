// The namespace UI, named by a using directive (SceneInteract.cs) and holding no type those files use.
namespace UI
{
}
