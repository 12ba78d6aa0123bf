using UnityEngine;

/// <summary>
/// The system shop tab of the shopping mall. ShoppingMallController sets the shop (and the goods
/// to select) with SetCurShopData before opening it. Selling an item asks the server with
/// CG_STATICSYSTEMSHOP_SELL. When the buy-back pack changes (m_BuyBackItemUpdate) or the
/// player's level changes, the buy-back slots are filled again from the player's buy-back pack.
/// </summary>
public class SystemShopWindow : MonoBehaviour
{
	static int m_CurShopID = -1;
	static int m_SelectItemID = -1;

	public static bool m_BuyBackItemUpdate = false;

	private static SystemShopWindow m_Instance = null;
	public static SystemShopWindow Instance()
	{
		return m_Instance;
	}

	// buy-back slots, one per slot of the buy-back pack
	public ShoppingMallItem[] m_BuyBackItems;

	public static int GetCurShopID()
	{
		return m_CurShopID;
	}

	public static int GetSelectItemID()
	{
		return m_SelectItemID;
	}

	public static void SetCurShopData(int nShopID, int nSelectItemID)
	{
		m_CurShopID = nShopID;
		m_SelectItemID = nSelectItemID;
	}

	/// <summary>
	/// Asks the server to buy the item of the given pack off the player.
	/// </summary>
	public static void SellItem(int nPackType, ulong itemGuid)
	{
		CG_STATICSYSTEMSHOP_SELL_PAK pak = new CG_STATICSYSTEMSHOP_SELL_PAK();
		pak.data.packtype = nPackType;
		pak.data.itemguid = itemGuid;
		pak.SendPacket();
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateBuyBack();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	void Update()
	{
		if (m_BuyBackItemUpdate)
		{
			UpdateBuyBack();
		}
	}

	public void OnLevelChange()
	{
		UpdateBuyBack();
	}

	void UpdateBuyBack()
	{
		m_BuyBackItemUpdate = false;
		if (null == m_BuyBackItems || null == GameManager.PlayerDataPool)
		{
			return;
		}
		Games.Item.ItemPack pack = GameManager.PlayerDataPool.BuyBackPack;
		for (int i = 0; i < m_BuyBackItems.Length; i++)
		{
			if (null == m_BuyBackItems[i])
			{
				continue;
			}
			Games.Item.Item item = null != pack && i < pack.ContainerSize ? pack.GetItem(i) : null;
			if (null != item && item.IsValid())
			{
				m_BuyBackItems[i].Init_Data_ByItem(null, item);
			}
			else
			{
				m_BuyBackItems[i].Init_Empty();
			}
		}
	}
}
