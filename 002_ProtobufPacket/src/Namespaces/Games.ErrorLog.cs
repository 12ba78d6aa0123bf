// The namespace Games.ErrorLog, named by a using directive (LoginController.cs) and holding no type those files use.
namespace Games.ErrorLog
{
}
