// The namespace Games.UISys, named by a using directive (WinSDKHelper.cs) and holding no type those files use.
namespace Games.UISys
{
}
