// Stand-in for the platform security SDK (not the SDK): its namespace, named by a using directive in GameManager.cs, which uses no type of it.
namespace EPSecurity.Platform
{
}
