/*
 * One fashion icon tile. Init looks up the table row and the player's fashion record and sets the
 * icon. For Normal tiles it also shows whether the fashion is worn in its part slot and whether it
 * is new. Ownership drives the disable overlay, and a colour sign appears when any colour is still
 * uncollected. Choose and Current tiles hide the worn and new markers and ignore clicks. Press and
 * drag events go to an enclosing DragPageItem, found during Init, so the page can be swiped
 * through its tiles.
 */
using UnityEngine;
using Games.Table;
using Games.Item;
using Games.Fashion;

//时装按钮

public class FashionItem : MonoBehaviour 
{
	public enum ItemType 
	{
		Normal,
		Choose,//用户选中
		Current,//正在穿着
	}

	public UISprite m_Icon;
	public GameObject m_CurFashionPic;
	public GameObject m_ChoosePic;
	public GameObject m_DisablePic;
	public GameObject m_NewFashionRed;
	public GameObject m_PartIcon;
	public GameObject m_ColorSign;

	ItemType m_ItemType;
	DragPageItem m_DragPage;
	int m_FashionId = -1;

	public int FashionId
	{
		get {return m_FashionId;}
	}
	public void CleanUp( )
	{
		m_CurFashionPic.SetActive( false );
		m_ChoosePic.SetActive( false );
		m_DisablePic.SetActive( true );
		m_NewFashionRed.SetActive( false );
		
		// A question-mark sprite stands in for an unknown fashion.
		m_Icon.spriteName = "QuestionMark";
		if(m_PartIcon != null){
			m_PartIcon.SetActive(false);
		}
		if(m_ColorSign != null){
			m_ColorSign.SetActive(false);
		}
	}

	public void InitEmptyCurFashion()
	{
		m_CurFashionPic.SetActive(false);
		m_ChoosePic.SetActive(false);
		m_DisablePic.SetActive(true);
		m_NewFashionRed.SetActive(false);

		// An empty part slot shows no icon, only the part icon.
		m_Icon.spriteName = string.Empty;
		if (m_PartIcon != null){
			m_PartIcon.SetActive(true);
		}
		if (m_ColorSign != null){
			m_ColorSign.SetActive(false);
		}
	}

	public void Init( int fashionid, ItemType itemtype ) 
	{ 
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(fashionid, 0);
		if (fashionData == null)
		{
			return;
		}
		// Init returns before m_FashionId is set, so a fashion with no player record leaves the
		// tile as it was.
		Fashion fashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(fashionid);
		if (fashion == null)
		{
			return;
		}
		m_FashionId = fashionid;
		m_ItemType = itemtype;

		Item.SetIcon(m_Icon, fashionData.Atlas, fashionData.Icon);

		if (GameManager.PlayerDataPool.FashionInfo == null)
		{
			return;
		}
		// FashionPart indexes CurFashionId, which has one entry per part. An out-of-range part
		// returns after the icon is set, leaving the choose, disable and colour markers untouched
		// and m_DragPage unset.
		if (fashionData.FashionPart < 0 || fashionData.FashionPart >= GameManager.PlayerDataPool.FashionInfo.CurFashionId.Count)
		{
			return;
		}

		if (m_ItemType == ItemType.Normal)
		{
			UpdateCurFashion();
			UpdateNewFashionRed();
		}
		else
		{
			m_CurFashionPic.SetActive(false);
			m_NewFashionRed.SetActive(false);
		}

		m_ChoosePic.SetActive(false);

		// The disable overlay shows while the player does not own this fashion.
		m_DisablePic.SetActive(!GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_FashionId));

		UpdateColorSign();
		m_DragPage = NGUITools.FindInParents<DragPageItem>(gameObject);
	}

	public void OnItemClick()
	{
		if ( m_ItemType == ItemType.Normal)
		{
			if ( FashionWindow.Instance() != null )
			{
				FashionWindow.Instance().HandleFashionItemClick(m_FashionId);
			}
			// Clicking a tile that shows the new marker removes its id from the new list. The
			// marker itself is not hidden here and changes only when UpdateNewFashionRed runs
			// again.
			if(m_NewFashionRed.activeSelf){
				GameManager.PlayerDataPool.FashionInfo.DelNewFashionId(m_FashionId);
			}
		}
	}

	public void UpdateCurFashion()
	{
		if (m_ItemType != ItemType.Normal)
		{
			return;
		}
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_FashionId, 0);
		if (fashionData == null)
		{
			return;
		}
		if (fashionData.FashionPart < 0 || fashionData.FashionPart >= GameManager.PlayerDataPool.FashionInfo.CurFashionId.Count)
		{
			return;
		}
		// The tile is marked as worn when its part's current fashion id equals this tile's id.
		m_CurFashionPic.SetActive(GameManager.PlayerDataPool.FashionInfo.CurFashionId[fashionData.FashionPart] == m_FashionId);

	}

	public void UpdateChoose(bool bChoose)
	{
		m_ChoosePic.SetActive(bChoose);
	}

	public void UpdateNewFashionRed()
	{
		m_NewFashionRed.SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashionId(m_FashionId));
	}

	void OnPress(bool press)
	{
		if (m_DragPage != null)
		{
			m_DragPage.OnItemPress(press);
		}
	}
	void OnDrag(Vector2 delta)
	{
		if (m_DragPage != null)
		{
			m_DragPage.OnItemDrag(delta);
		}
	}

	public void UpdateColorSign()
	{
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_FashionId, 0);
		if (fashionData == null)
		{
			return;
		}
		Fashion fashion = GameManager.PlayerDataPool.FashionInfo.GetFashion(m_FashionId);
		if (fashion == null)
		{
			return;
		}
		if ( m_ItemType == ItemType.Normal && m_ColorSign != null)
		{
			m_ColorSign.SetActive(false);
			// The sign starts hidden and lights at the first colour that has a table row and a
			// ColorCollect entry but is not collected: with ColorCollect [true, false] it shows.
			for (int i = 0; i < fashionData.getColorIdCount(); i++)
			{
				Tab_FashionColor fashionColor = TableManager.GetFashionColorByID(fashionData.GetColorIdbyIndex(i), 0);
				if (fashionColor == null)
				{
					continue;
				}
				if (i < 0 || i >= fashion.ColorCollect.Count)
				{
					continue;
				}
				if (fashion.ColorCollect[i] == false)
				{
					m_ColorSign.SetActive(true);
					break;
				}
			}
		}
	}

}
