// The namespace Games.Stage, named by a using directive (LoginController.cs LeftInfoController.cs) and holding no type those files use.
namespace Games.Stage
{
}
