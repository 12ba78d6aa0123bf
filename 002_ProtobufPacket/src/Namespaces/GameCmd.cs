// The namespace GameCmd, named by a using directive (OldAccountItemLogic.cs PetTipsController.cs NewGuideNode.cs JieRiRootLogic.cs LoginController.cs LeftInfoController.cs TeamListMenu.cs TeamList.cs PetWindow_Base.cs) and holding no type those files use.
namespace GameCmd
{
}
