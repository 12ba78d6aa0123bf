/// <summary>
/// Auxiliary table defines, in the global namespace where their caller (PetWindow_Skill.cs) looks.
/// Not a table file.
/// </summary>
public static class Tab_Aux
{
    /// <summary>
    /// Item classes passed as the class id of Games.Item.ItemTool.ItemFilter. The fellow skill
    /// books that PetWindow_Skill lists are class STRENGTHEN (ItemSubClass_Strengthen.FELLOWSKILL
    /// is "fellow skill book").
    /// </summary>
    public static class EFileType
    {
        public const int FileType_UseItemType = (int)Games.GlobeDefine.ItemClass.STRENGTHEN;
    }
}
