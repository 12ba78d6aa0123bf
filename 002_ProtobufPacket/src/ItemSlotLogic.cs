/*
 * Drives one UI item slot made of an icon, a quality frame, a count label, a disabled overlay and
 * a choose marker. A caller fills it through one of the InitInfo methods. These look up the common
 * item table by id, set the sprites, and remember the slot type and a click delegate; a missing
 * table row falls back to ClearInfo. SlotOnClick later forwards the click to whichever delegates
 * are set. With UseStaticItem, Start fills the slot from inspector values and uses OnClickOpenTips
 * as the click handler.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;
using GameItem = Games.Item.Item;



public class ItemSlotLogic : MonoBehaviour 
{
	public UISprite m_ItemIcon;
	public UISprite m_QualitySprite;
	public UILabel m_NumLabel;
	public UISprite m_DisableSprite;
	public UISprite m_ChooseSprite;
	/// <summary>
	/// When true, Start fills the slot from StaticItemType, StaticItemID and StaticItemCount: type
	/// 0 fills it as an item, type 2 as stuff, and type 1 fills nothing.
	/// </summary>
	public bool UseStaticItem = false;
	public int StaticItemType = 0;

	/// <summary>
	/// A negative StaticItemID deactivates the slot's game object.
	/// </summary>
	public int StaticItemID = -1;
	public int StaticItemCount = -1;
	
	private int m_ItemID = -1;
	/// <summary>
	/// TYPE_INVALID marks an empty slot, and IsValid reads only this field.
	/// </summary>
	private SLOT_TYPE m_eItemType = SLOT_TYPE.TYPE_INVALID;
	public OnClick m_delSlotOnClick = null;
	public OnItemClick m_delSlotOnItemClick = null;

	public enum SLOT_TYPE
	{
		TYPE_INVALID = -1,
		TYPE_ITEM = 0,
		TYPE_FORMULA = 1,
		TYPE_STUFF = 2,
	};

	/// <summary>
	/// Holds the item given to the object-based InitInfo_Item, filled through CopyFrom; ClearInfo
	/// resets it with CleanUp.
	/// </summary>
	private GameItem m_Item = new GameItem();
	public GameItem Item { get { return m_Item; } }


	void Start () 
	{
		if( UseStaticItem)
		{
			InitStaticItemInfo();
		}
	}
	
	
	public bool IsValid()
	{
		return (m_eItemType != SLOT_TYPE.TYPE_INVALID);
	}
	
	
	/// <summary>
	/// Static so it can serve as an OnClick delegate. Only TYPE_ITEM opens anything: it builds a
	/// temporary item from the id and picks the equipment tooltip or the plain item tooltip. Other
	/// slot types are ignored.
	/// </summary>
	public static void OnClickOpenTips( int nItemID, SLOT_TYPE eItemType)
	{
		
		switch( eItemType)
		{
		case SLOT_TYPE.TYPE_ITEM:
			{
				GameItem item = new GameItem();
				item.DataID = nItemID;
				if (item.IsEquipMent())
				{
					EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
				}
				else
				{
					ItemTipsController.ShowItemTooltip(item,ItemTipsController.ShowType.Info);
				}
			}
			break;
			
		}
		
	}

	void InitStaticItemInfo()
	{
		if( StaticItemID < 0 )
		{
			gameObject.SetActive(false);
		}
		
		switch( StaticItemType)
		{
			// Insert item
		case 0 :
		{
			InitInfo_Item(StaticItemID, new OnClick(OnClickOpenTips), StaticItemCount.ToString(), StaticItemCount>0);
		}
		break;
		case 1 :
		{
		}
		break;
		case 2 :
			{
				InitInfo_Stuff(StaticItemID, new OnClick(OnClickOpenTips), StaticItemCount.ToString(), StaticItemCount>0);
			}
			break;
		}
	}
	
	
	/// <summary>
	/// Id-based fill. It stores the id for the OnClick delegate and leaves m_delSlotOnItemClick and
	/// m_Item as they were. It greys the slot when a temporary item with this id is not fit for the
	/// player.
	/// </summary>
	public void InitInfo_Item( int id, OnClick delSlotOnClick = null, string strNum = "", bool showNum = false)
	{
		m_ItemID = id;
		m_eItemType = SLOT_TYPE.TYPE_ITEM;
		m_delSlotOnClick = delSlotOnClick;
		
		
		Tab_CommonItem itemdata = TableManager.GetCommonItemByID (id, 0);
		if (itemdata == null)
		{
			ClearInfo ();
			return;
		}
		GameItem.SetIcon (m_ItemIcon, itemdata.Atlas, itemdata.Icon);
		m_ItemIcon.gameObject.SetActive (true);
		
		
		// Table colors start at 1, so Color 1 picks ColorGrid[0]; the row's Color must be at least
		// 1.
		m_QualitySprite.spriteName = ItemColorStr.ColorGrid[itemdata.Color - 1];
		m_QualitySprite.gameObject.SetActive (true);
		
		// Any non-empty strNum shows the label, so showNum matters only when strNum is empty. For
		// example, a count of 0 passed as "0" still shows.
		if( showNum || (strNum != string.Empty) )
		{
			m_NumLabel.text = strNum;
			m_NumLabel.gameObject.SetActive(true);
		}
		else
		{
			m_NumLabel.gameObject.SetActive(false);	
		}
		
		GameItem m_itemTemp = new GameItem();
		m_itemTemp.DataID = id;
		if (m_itemTemp.IsFitForPlayer())
		{
			m_DisableSprite.gameObject.SetActive(false);
		}
		else 
		{
			m_DisableSprite.gameObject.SetActive(true);
		}
		
	}

	
	
	/// <summary>
	/// Object-based fill. A null or invalid item returns with the slot unchanged. Otherwise the
	/// item goes into m_Item, and the OnItemClick delegate will receive m_Item rather than an id;
	/// m_ItemID keeps whatever it held.
	/// </summary>
	public void InitInfo_Item( GameItem item, OnItemClick delSlotOnItemClick = null, string strNum = "", bool showNum = false)
	{
		if (item == null || !item.IsValid())
		{
			return;
		}
		m_Item.CopyFrom(item);

		m_eItemType = SLOT_TYPE.TYPE_ITEM;
		m_delSlotOnItemClick = delSlotOnItemClick;
		
		
		Tab_CommonItem itemdata = TableManager.GetCommonItemByID (item.DataID, 0);
		if (itemdata == null)
		{
			ClearInfo ();
			return;
		}
		GameItem.SetIcon (m_ItemIcon, itemdata.Atlas, itemdata.Icon);
		m_ItemIcon.gameObject.SetActive (true);
		
		
		m_QualitySprite.spriteName = ItemColorStr.ColorGrid[itemdata.Color - 1];
		m_QualitySprite.gameObject.SetActive (true);
		
		if( showNum || (strNum != string.Empty) )
		{
			m_NumLabel.text = strNum;
			m_NumLabel.gameObject.SetActive(true);
		}
		else
		{
			m_NumLabel.gameObject.SetActive(false);	
		}
		
		// Fitness is checked on the passed item itself, not on a fresh item built from its id.
		if (item.IsFitForPlayer())
		{
			m_DisableSprite.gameObject.SetActive(false);
		}
		else 
		{
			m_DisableSprite.gameObject.SetActive(true);
		}
		
	}
	
	
	
	/// <summary>
	/// Same as the id-based item fill, but typed TYPE_STUFF and with no player fitness check, so
	/// the disabled overlay is always hidden.
	/// </summary>
	public void InitInfo_Stuff( int id, OnClick delSlotOnClick = null, string strNum = "", bool showNum = false)
	{
		m_ItemID = id;
		m_eItemType = SLOT_TYPE.TYPE_STUFF;
		m_delSlotOnClick = delSlotOnClick;
		
		
		Tab_CommonItem itemdata = TableManager.GetCommonItemByID (id, 0);
		if (itemdata == null)
		{
			ClearInfo();
			return;
		}
		GameItem.SetIcon (m_ItemIcon, itemdata.Atlas, itemdata.Icon);
		m_ItemIcon.gameObject.SetActive (true);
		
		
		m_QualitySprite.spriteName = ItemColorStr.ColorGrid[itemdata.Color - 1];
		m_QualitySprite.gameObject.SetActive (true);
		
		if( showNum || (strNum != string.Empty) )
		{
			m_NumLabel.text = strNum;
			m_NumLabel.gameObject.SetActive(true);
		}
		else
		{
			m_NumLabel.gameObject.SetActive(false);	
		}
		
		m_DisableSprite.gameObject.SetActive(false);
	}
	
	
	/// <summary>
	/// Resets the id, the item and both delegates, marks the slot invalid, and hides every sprite
	/// including the choose marker.
	/// </summary>
	public void ClearInfo()
	{
		m_ItemID = -1;
		m_Item.CleanUp ();
		m_eItemType = SLOT_TYPE.TYPE_INVALID;
		m_delSlotOnClick = null;
		m_delSlotOnItemClick = null;
		
		m_ItemIcon.gameObject.SetActive (false);
		m_QualitySprite.gameObject.SetActive (false);
		m_NumLabel.gameObject.SetActive (false);
		m_DisableSprite.gameObject.SetActive (false);
		m_ChooseSprite.gameObject.SetActive (false);
	}
	
	
	/// <summary>
	///当物品格子按下的调用方法 
	/// </summary>
	public void SlotOnClick ()
	{
		// Both delegates fire when both are set: OnClick first with the stored id and type, then
		// OnItemClick with m_Item.
		if (m_delSlotOnClick != null)
		{
			m_delSlotOnClick (m_ItemID, m_eItemType);
		}
		if (m_delSlotOnItemClick != null)
		{
			m_delSlotOnItemClick (m_Item);
		}
	}
	
	/// <summary>
	/// These only toggle the overlay; a later InitInfo call sets it again by its own rule.
	/// </summary>
	public void ItemSlotDisable()
	{
		m_DisableSprite.gameObject.SetActive(true);
	}
	
	public void ItemSlotEnable()
	{
		m_DisableSprite.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// OnClick receives the stored id and slot type; OnItemClick receives the slot's item object.
	/// </summary>
	public delegate  void OnClick (int nItemID, SLOT_TYPE eItemType);
	public delegate  void OnItemClick (GameItem item);
	
}
