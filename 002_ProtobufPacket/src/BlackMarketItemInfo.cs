/// <summary>
/// One goods entry of the black market as a shop item shows it: its index in the market list,
/// the item's data ID, count, price and money type.
/// </summary>
public class BlackMarketItemInfo
{
	public int ItemIndex = -1;
	public int ItemDateID = -1;
	public int ItemCount = 0;
	public int ItemPrice = 0;
	public int ItemMoneyType = -1;
}
