using UnityEngine;

/// <summary>
/// One page of shop goods (system shop, yuanbao shop, limit shop, black market). AddItem puts a
/// goods object on the page (under m_ItemGrid when there is one) and routes its clicks here;
/// ShopItemClick selects one goods item, highlighting it and clearing the previous one, and hands it
/// to the window of the page's shop (its HandleGoodsClick).
/// </summary>
public class SystemShopPage : MonoBehaviour
{
	public enum ShopType
	{
		SystemShop,
		YuanBaoShop,
		LimitShop,
		BlackMarket,
	}

	public UIGrid m_ItemGrid;

	ShopType m_ShopType = ShopType.SystemShop;
	public ShopType CurShopType
	{
		get { return m_ShopType; }
	}

	ShoppingMallItem m_CurSelectItem = null;

	public void Init(ShopType type)
	{
		m_ShopType = type;
		CleanSelectItem();
	}

	public void AddItem(GameObject goods, int index)
	{
		if (null == goods)
		{
			return;
		}
		Transform parent = null != m_ItemGrid ? m_ItemGrid.transform : transform;
		if (goods.transform.parent != parent)
		{
			goods.transform.parent = parent;
			goods.transform.localScale = Vector3.one;
		}
		ShoppingMallItem item = goods.GetComponent<ShoppingMallItem>();
		if (null != item)
		{
			item.delegateItemClick = ShopItemClick;
			item.UpdateHighLight(false);
		}
		if (null != m_ItemGrid)
		{
			m_ItemGrid.repositionNow = true;
		}
	}

	public void ShopItemClick(ShoppingMallItem item)
	{
		if (null != m_CurSelectItem && m_CurSelectItem != item)
		{
			m_CurSelectItem.UpdateHighLight(false);
		}
		m_CurSelectItem = item;
		if (null == item)
		{
			return;
		}
		item.UpdateHighLight(true);

		// the window of this page's shop shows the chosen goods (price, count, buy)
		switch (m_ShopType)
		{
			case ShopType.SystemShop:
				if (null != SystemShopWindow.Instance())
				{
					SystemShopWindow.Instance().HandleGoodsClick(item);
				}
				break;
			case ShopType.YuanBaoShop:
				if (null != YuanBaoShopWindow.Instance())
				{
					YuanBaoShopWindow.Instance().HandleGoodsClick(item.GoodsId);
				}
				break;
			case ShopType.LimitShop:
				if (null != LimitShopWindow.Instance())
				{
					LimitShopWindow.Instance().HandleGoodsClick(item.LimitShopIndex);
				}
				break;
			case ShopType.BlackMarket:
				if (null != BlackMarketController.Instance())
				{
					BlackMarketController.Instance().HandleGoodsClick(item.BMItemInfo);
				}
				break;
		}
	}

	public ShoppingMallItem GetCurSelectItem()
	{
		return m_CurSelectItem;
	}

	public void CleanSelectItem()
	{
		if (null != m_CurSelectItem)
		{
			m_CurSelectItem.UpdateHighLight(false);
		}
		m_CurSelectItem = null;
	}
}
