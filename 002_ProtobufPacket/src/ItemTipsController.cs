/*
 * Shows an item tooltip window. A static entry point stores the item and show type, asks UIManager
 * to open the window, and on a successful open callback the live instance fills in the tooltip. It
 * sets the icon, quality sprite, name, description and price, then hands the item to the info
 * panel and the button panel. Awake publishes the instance in a static field and OnDestroy clears
 * it, so the callback does nothing when no instance exists.
 */
using UnityEngine;

using Games.Item;

public class ItemTipsController : MonoBehaviour
{
    public UISprite m_ItemIcon;
    public UISprite m_ItemQuality;
    public UILabel m_ItemName;
    public UILabel m_ItemDescLabel;
    public UILabel m_ItemPrice;

    public ItemTipsInfo m_ItemInfo;
    public ItemTipsButton m_ItemButton;

    public UISprite m_StallSpecialSprite;
    public UILabel m_StallSpecialLabel;

	public enum ShowType
	{
		Normal = 0,				// 普通，显示所有
		Info,					// 非交易相关，屏蔽交易信息
		ChatLink,				// 聊天链接
		CangKuTake,				// 仓库取出
		CangKuPut,				// 仓库放入
		QianKunDaiTake,			// 乾坤袋取出
		QianKunDaiPut,			// 乾坤袋放入
		LinkBtn,				// 普通显示，只有链接按钮
	}

    /// <summary>
    /// Set only when ShowTooltips accepts a valid item; CloseWindow clears it.
    /// </summary>
    Games.Item.Item m_Item = null;			// 存储最近显示信息的道具
    static ShowType m_curType;				// 存储最近显示信息的类型

	/// <summary>
	/// Static hand-off: ShowItemTooltip writes m_curItem and m_curType before ShowUI, and
	/// OnShowItemTip reads them later, so a second call before the callback replaces what gets
	/// shown.
	/// </summary>
	static Games.Item.Item m_curItem = null;
	/// <summary>
	/// Builds a new item from only the data id; nothing is shown when that id gives an invalid
	/// item.
	/// </summary>
	public static void ShowItemTooltip(int dataId, ShowType type)
	{
		Games.Item.Item item = new Games.Item.Item();
		item.DataID = dataId;

		if (item.IsValid())
		{
			ShowItemTooltip(item, type);
		}
	}

	public static void ShowItemTooltip(Games.Item.Item equip, ShowType type)
    {
		m_curItem = equip;
		m_curType = type;

		UIManager.ShowUI(UIInfo.ItemTips, OnShowItemTip, null);
	}

	static void OnShowItemTip(bool bSuccess, object param)
	{
		if (!bSuccess)
			return;

		if (ItemTipsController.Instance() != null)
		{
			Instance().ShowTooltips(m_curItem, m_curType);
		}
	}

    static ItemTipsController m_Instance;

    public static ItemTipsController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnClickClose()
    {
		UIManager.CloseUI(UIInfo.ItemTips);
    }

    public void ShowTooltips(Games.Item.Item equip, ShowType type)
    {
        // A null or invalid item closes the window and clears m_Item instead of drawing anything.
        if (equip == null)
        {
            CloseWindow();
            return;
        }

        if (!equip.IsValid())
        {
            CloseWindow();
            return;
        }

        m_Item = equip;

        // 显示物品图片
        m_Item.SetIcon(m_ItemIcon);

        // 品质
        m_ItemQuality.spriteName = m_Item.GetColorStr();

        // 名称
        m_ItemName.text = m_Item.GetName();

        m_ItemDescLabel.text = m_Item.GetDesc();

        m_ItemPrice.text = m_Item.GetPrice().ToString();

        m_ItemInfo.Init(m_Item);

        // 按钮
        m_ItemButton.Init(m_Item, type);

        // Treasure status is checked before valuable status, so an item with both shows the
        // treasure text; with neither, both stall widgets are hidden.
        if (m_Item.IsTreasureInStall)
        {
            m_StallSpecialSprite.gameObject.SetActive(true);
            m_StallSpecialLabel.gameObject.SetActive(true);
            m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{3867}");
        }
        else if (m_Item.IsValuableInStall)
        {
            m_StallSpecialSprite.gameObject.SetActive(true);
            m_StallSpecialLabel.gameObject.SetActive(true);
            m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{6363}");
        }
        else
        {
            m_StallSpecialSprite.gameObject.SetActive(false);
            m_StallSpecialLabel.gameObject.SetActive(false);
        }
    }

    public void CloseWindow()
    {
        m_Item = null;
		UIManager.CloseUI(UIInfo.ItemTips);
    }
};
