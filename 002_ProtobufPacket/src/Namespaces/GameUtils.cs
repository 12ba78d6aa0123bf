// The namespace GameUtils, named by a using directive (FuLiRootController.cs RoleViewWindow.cs RechargeWindow.cs) and holding no type those files use.
namespace GameUtils
{
}
