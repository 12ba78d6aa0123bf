/// <summary>
/// Use-item kinds as item subclasses of the STRENGTHEN class (Tab_Aux.EFileType.FileType_UseItemType):
/// the fellow skill book is ItemSubClass_Strengthen.FELLOWSKILL.
/// </summary>
public enum EUsedItemType
{
    UsedItem_FellowSkillBook = (int)Games.GlobeDefine.ItemSubClass_Strengthen.FELLOWSKILL,
}
