using UnityEngine;

/// <summary>
/// The system shop tab of the shopping mall. ShoppingMallController sets the shop (and the goods
/// to select) with SetCurShopData before opening it; the goods are the products of the shop's
/// StaticSystemshop row, one page of them (SystemShopPage, which hands the chosen goods to
/// HandleGoodsClick). Buying asks the server with CG_STATICSYSTEMSHOP_BUY (shop, product index,
/// count) once the money is there; silver that gold can make up goes through the box of
/// MessageBoxController.TryCostSilver, and too little money shows notice 149 and sends nothing.
/// Selling an item asks the server with CG_STATICSYSTEMSHOP_SELL, buying one back with
/// CG_STATICSYSTEMSHOP_BUYBACK (the shop and the item's guid). When the buy-back pack changes
/// (m_BuyBackItemUpdate) or the player's level changes, the buy-back slots are filled again from
/// the player's buy-back pack.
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

	// a page of goods (SystemShopPage), one goods entry (ShoppingMallItem) and where the page goes
	public GameObject m_PageItem;
	public GameObject m_GoodsItem;
	public GameObject m_PageRoot;

	public UILabel m_BuyCountLabel;
	public UILabel m_CostSumLabel;
	public UILabel m_SilverCoinLabel;
	public UILabel m_GoldCoinLabel;

	const int BuyCount_Min = 1;
	const int BuyCount_Max = 99;

	SystemShopPage m_CurPage = null;
	// product index (0-based) of the chosen goods in the shop's row, -1 for none
	int m_CurGoodsIndex = -1;
	int m_BuyCount = 0;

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
		PlayerData.delegateMoneyChanged += UpdateMoney;
		UpdateMoney();
		InitGoods();
		UpdateBuyBack();
	}

	void OnDisable()
	{
		PlayerData.delegateMoneyChanged -= UpdateMoney;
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

	void UpdateMoney()
	{
		m_SilverCoinLabel.text = Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
		m_GoldCoinLabel.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
	}

	/// <summary>
	/// One page with the products of the current shop; a goods entry is named by its product index.
	/// The goods m_SelectItemID names (an item id) is chosen, else none.
	/// </summary>
	void InitGoods()
	{
		Utils.CleanGrid(m_PageRoot);
		m_CurPage = null;
		CleanGoodsInfo();
		Games.Table.Tab_StaticSystemshop shop = Games.Table.TableManager.GetStaticSystemshopByID(m_CurShopID, 0);
		if (null == shop)
		{
			return;
		}
		GameObject pageObj = AssetManager.InstantiateObjToParent(m_PageItem, m_PageRoot.transform, "0");
		if (null == pageObj || null == pageObj.GetComponent<SystemShopPage>())
		{
			return;
		}
		m_CurPage = pageObj.GetComponent<SystemShopPage>();
		m_CurPage.Init(SystemShopPage.ShopType.SystemShop);
		ShoppingMallItem selectItem = null;
		for (int i = 0; i < shop.Pnum && i < shop.getPidCount(); i++)
		{
			int itemId = shop.GetPidbyIndex(i);
			if (itemId == -1)
			{
				continue;
			}
			GameObject goodsObj = AssetManager.InstantiateObjToParent(m_GoodsItem, pageObj.transform, i.ToString());
			if (null == goodsObj)
			{
				continue;
			}
			m_CurPage.AddItem(goodsObj, i);
			ShoppingMallItem goods = goodsObj.GetComponent<ShoppingMallItem>();
			if (null == goods)
			{
				continue;
			}
			goods.Init_Data_ByID(KnapsackItem.ClickOpenInfoTips, itemId, shop.GetMoneyTypebyIndex(i), shop.GetPricebyIndex(i));
			goods.SetVisual(true);
			if (itemId == m_SelectItemID && null == selectItem)
			{
				selectItem = goods;
			}
		}
		if (null != selectItem)
		{
			selectItem.OnItemClick();
		}
	}

	void CleanGoodsInfo()
	{
		m_CurGoodsIndex = -1;
		m_BuyCount = 0;
		m_BuyCountLabel.text = "0";
		m_CostSumLabel.text = "0";
	}

	/// <summary>
	/// The goods chosen on the page: its product index is the entry's name; the count starts at 1.
	/// </summary>
	public void HandleGoodsClick(ShoppingMallItem item)
	{
		int index = -1;
		if (null == item || !int.TryParse(item.gameObject.name, out index))
		{
			return;
		}
		m_CurGoodsIndex = index;
		m_BuyCount = BuyCount_Min;
		UpdateCostSum();
	}

	public void OnAddCountClick()
	{
		if (m_CurGoodsIndex < 0)
		{
			Utils.CentreNotice(886);
			return;
		}
		m_BuyCount = m_BuyCount >= BuyCount_Max ? BuyCount_Min : m_BuyCount + 1;
		UpdateCostSum();
	}

	int GetCostSum()
	{
		Games.Table.Tab_StaticSystemshop shop = Games.Table.TableManager.GetStaticSystemshopByID(m_CurShopID, 0);
		if (null == shop || m_CurGoodsIndex < 0)
		{
			return 0;
		}
		return shop.GetPricebyIndex(m_CurGoodsIndex) * m_BuyCount;
	}

	void UpdateCostSum()
	{
		m_BuyCountLabel.text = m_BuyCount.ToString();
		m_CostSumLabel.text = GetCostSum().ToString();
	}

	public void OnBuyClick()
	{
		Games.Table.Tab_StaticSystemshop shop = Games.Table.TableManager.GetStaticSystemshopByID(m_CurShopID, 0);
		if (null == shop || m_CurGoodsIndex < 0 || m_BuyCount <= 0)
		{
			Utils.CentreNotice(886);
			return;
		}
		int costSum = GetCostSum();
		Games.GlobeDefine.CURRENCY_TYPE moneyType = (Games.GlobeDefine.CURRENCY_TYPE)shop.GetMoneyTypebyIndex(m_CurGoodsIndex);
		if (Utils.GetCurrencyCount(moneyType) >= costSum)
		{
			BuyOK();
		}
		else if (moneyType == Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN &&
			GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin() >= costSum)
		{
			// gold makes up the silver (the box of TryCostSilver)
			MessageBoxController.TryCostSilver(costSum, BuyOK);
		}
		else
		{
			Utils.CentreNotice(149, false);
		}
	}

	void BuyOK()
	{
		if (m_CurGoodsIndex < 0 || m_BuyCount <= 0)
		{
			return;
		}
		CG_STATICSYSTEMSHOP_BUY_PAK pak = new CG_STATICSYSTEMSHOP_BUY_PAK();
		pak.data.shopid = m_CurShopID;
		pak.data.proindex = m_CurGoodsIndex;
		pak.data.pronum = m_BuyCount;
		pak.SendPacket();
	}

	/// <summary>
	/// Buys back the item of that buy-back slot (its button's index in m_BuyBackItems).
	/// </summary>
	public void OnBuyBackClick(int nSlot)
	{
		Games.Item.Item item = GameManager.PlayerDataPool.BuyBackPack.GetItem(nSlot);
		if (null == item || !item.IsValid())
		{
			return;
		}
		CG_STATICSYSTEMSHOP_BUYBACK_PAK pak = new CG_STATICSYSTEMSHOP_BUYBACK_PAK();
		pak.data.shopid = m_CurShopID;
		pak.data.itemguid = item.Guid;
		pak.SendPacket();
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
