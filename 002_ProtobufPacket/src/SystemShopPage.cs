using UnityEngine;

/// <summary>
/// One page of shop goods (system shop, yuanbao shop, limit shop, black market). AddItem puts a
/// goods object on the page (under m_ItemGrid when there is one) and routes its clicks here;
/// ShopItemClick selects one goods item, highlighting it and clearing the previous one.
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
		if (null != item)
		{
			item.UpdateHighLight(true);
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
