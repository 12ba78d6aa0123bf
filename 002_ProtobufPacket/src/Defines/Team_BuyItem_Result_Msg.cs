/// <summary>
/// Result of a team item purchase.
/// </summary>
public enum Team_BuyItem_Result_Msg
{
    Team_BuyItem_None = 0,
}
