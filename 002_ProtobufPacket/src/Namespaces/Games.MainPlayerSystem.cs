// The namespace Games.MainPlayerSystem, named by a using directive (GameManager.cs) and holding no type those files use.
namespace Games.MainPlayerSystem
{
}
