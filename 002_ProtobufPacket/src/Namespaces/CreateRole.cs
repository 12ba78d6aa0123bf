// The namespace CreateRole, named by a using directive (LoginController.cs) and holding no type those files use.
namespace CreateRole
{
}
