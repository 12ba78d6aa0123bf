/// <summary>
/// Use-item kinds of Tab_CommonItem (the fellow skill book).
/// </summary>
public enum EUsedItemType
{
    UsedItem_FellowSkillBook = 0,
}
