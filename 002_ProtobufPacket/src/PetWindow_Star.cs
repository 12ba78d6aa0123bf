/*
 * Drives the pet star-up panel for the selected fellow. It shows the fellow's four attributes with
 * the star-level bonus, its star level, the star items in the backpack, the silver cost, and a
 * rotatable 3D preview. UpdateFellowAttr caches the fellow that UpdateStarItem and the click
 * handlers read. It also rebuilds the preview under a fixed name, so the old preview is destroyed
 * first. Upgrading shows a cost prompt. When silver coin alone is short but the total available
 * silver covers the cost, a second prompt shows the gold needed before the upgrade packet is sent.
 */
using UnityEngine;

public class PetWindow_Star : MonoBehaviour {

	/// <summary>
	/// All preview creation and removal uses this name, so DestroyFakeObj with it removes whichever
	/// preview currently exists.
	/// </summary>
	public static string FAKEOBJ_NAME = "petstar_fakeobj";

	public UILabel m_DouzhiAttr;
	public UILabel m_JiantiAttr;
	public UILabel m_ZhongxinAttr;
	public UILabel m_LingdongAttr;

	public UILabel m_StarItemCurNum;
	public UILabel m_StarItemLeftNum;

	public SpinWithMouse m_FakeObjSpin;
	public Transform m_FakeTopLeft;
	public Transform m_FakeBottomRight;

	public PetStarLevel m_StarLevel;
	public UILabel m_CurCoin;
	public UILabel m_NeedCoin;

	public TweenRotation m_StarItemTween;

	private Fellow m_CurFellow;
	private Games.LogicObj.Obj_Fake m_FakeObj;

	private static PetWindow_Star m_Instance = null;

	public static PetWindow_Star Instance()
	{
		return m_Instance;
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateFellowAttr();
		UpdateStarItem();

		PetController.delFellowClick += UpdateFellowAttr;
		PlayerData.delegateBackPackItemChanged += UpdateStarItem;
	}

	void OnDisable()
	{
		// The preview is destroyed whenever the panel is hidden, and it is rebuilt by the next
		// UpdateFellowAttr.
		ObjManager.DestroyFakeObj(FAKEOBJ_NAME);

		PetController.delFellowClick -= UpdateFellowAttr;
		PlayerData.delegateBackPackItemChanged -= UpdateStarItem;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	// FellowAttr
	public void UpdateFellowAttr()
	{
		if (null != PetController.Instance())
		{
			Fellow curFellow = PetController.Instance().m_CurSelectFellow;
			if (null != curFellow)
			{
				m_CurFellow = curFellow;

				// The star-level bonus is a fraction formatted with P, so 0.15 is displayed as a
				// percentage near 15.
				m_DouzhiAttr.text = string.Format("{0} (+{1:P})", curFellow.GetAttr_Douzhi(), curFellow.GetStarLevelAttrRefix());
				m_JiantiAttr.text = string.Format("{0} (+{1:P})", curFellow.GetAttr_Jianti(), curFellow.GetStarLevelAttrRefix());
				m_ZhongxinAttr.text = string.Format("{0} (+{1:P})", curFellow.GetAttr_Zhongxin(), curFellow.GetStarLevelAttrRefix());
				m_LingdongAttr.text = string.Format("{0} (+{1:P})", curFellow.GetAttr_Lingdong(), curFellow.GetStarLevelAttrRefix());

				m_StarLevel.SetStarLevel(curFellow.StarLevel);

				UpdateStarItem();

				UpdateFakeObj(curFellow);
			}
			else
			{
				// With no fellow, the labels are cleared and the preview removed, but m_CurFellow
				// keeps the previous fellow for the click handlers.
				m_DouzhiAttr.text = string.Empty;
				m_JiantiAttr.text = string.Empty;
				m_ZhongxinAttr.text = string.Empty;
				m_LingdongAttr.text = string.Empty;

				m_StarLevel.SetStarLevel(0);

				ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
			}
		}
	}

	public void UpdateStarItem()
	{
		if (null != m_CurFellow)
		{
			// Counts backpack items with data id 15300, the same item OnClickBuyStarItem searches
			// for in the shop.
			int curItemNum = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15300);

			int needItemNum = m_CurFellow.GetStarNeedItemNum();
			m_StarItemCurNum.text = StrDictionary.GetClientDictionaryString("#{861}", curItemNum, needItemNum);

			m_NeedCoin.text = StrDictionary.GetClientDictionaryString("#{833}", m_CurFellow.GetStarNeedSilverCoinNum());
		}
		else
		{
			m_StarItemCurNum.text = string.Empty;
			m_NeedCoin.text = string.Empty;
		}

		// Remaining claim times multiplied by 5 gives the item total shown, so 3 remaining shows
		// 15. The tween runs only when that total is above zero.
		int totalItemNum = GameManager.PlayerDataPool.FellowStarItemLeftTimes * 5;
		m_StarItemLeftNum.text = StrDictionary.GetClientDictionaryString("#{862}", totalItemNum);

		if (totalItemNum > 0)
		{
			m_StarItemTween.enabled = true;
		}
		else
		{
			m_StarItemTween.enabled = false;
		}

		m_CurCoin.text = StrDictionary.GetClientDictionaryString("#{832}", Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN));
	}

	public void UpdateFakeObj(Fellow fellow)
	{
		if (null == fellow)
		{
			return;
		}
		
		// Without an active scene nothing is rebuilt, and the existing preview stays.
		if (null == GameManager.CurActiveScene)
		{
			return;
		}

		ObjManager.DestroyFakeObj(FAKEOBJ_NAME);

		int fakeObjId = fellow.GetChangeModelFakeObjId();

		Games.LogicObj.AvatarLoadInfo avatarLoadInfo = new Games.LogicObj.AvatarLoadInfo();		
		avatarLoadInfo.m_BodyId = fellow.GetChangeModelId();

		m_FakeObj = ObjManager.CreateFakeObj(
			fakeObjId,			
			avatarLoadInfo,
			-1,
			FAKEOBJ_NAME,
			null,
			(int)Games.LogicObj.Obj.ObjLayer.FakeObj,
			-1,
			null, true);

		if (null != m_FakeObj)
		{
			// Points the spin control at the new preview and sets the view rectangle between the
			// two corner transforms.
			m_FakeObjSpin.target = m_FakeObj.gameObject.transform;

			GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
		}
	}

	public void OnClickStar()
	{
		if (null == m_CurFellow)
		{
			return;
		}

		// The star level cap depends on samsara: 15 at samsara 0 and 18 at samsara 1. Other
		// samsara values are not capped here.
		if(m_CurFellow.GetSamsara() == 0 && m_CurFellow.StarLevel >= 15)
		{
			Utils.CentreNotice(1013, false);
			return;
		}
		else if(m_CurFellow.GetSamsara() == 1 && m_CurFellow.StarLevel >= 18)
		{
			Utils.CentreNotice(793, false);
			return;
		}

		int starLevel = m_CurFellow.StarLevel + 1;
		int needItemNum = m_CurFellow.GetStarNeedItemNum();
		int needCoinNum = m_CurFellow.GetStarNeedSilverCoinNum();

		string text = StrDictionary.GetClientDictionaryString("#{1014}", starLevel, needItemNum, needCoinNum);
		MessageBoxController.OpenOKCancelBox(text, string.Empty, OnClickStarOK);
	}

	public void OnClickStarOK()
	{
		if (null == m_CurFellow)
		{
			return;
		}

		int needCoinNum = m_CurFellow.GetStarNeedSilverCoinNum();
		// The extra prompt appears only when silver coin alone is short but the total available
		// silver covers the cost. Every other case goes straight to sending.
		if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < needCoinNum && GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin() >= needCoinNum)
		{
			long needGoldCoin = (needCoinNum - GameManager.PlayerDataPool.GetMoney_SilverCoin());
			// Rounds the shortfall up to whole hundreds. For example, a shortfall of 250 gives 3,
			// shown alongside 300.
			long needGoldIngotNum = (needGoldCoin % 100 == 0) ? (needGoldCoin / 100) : (needGoldCoin / 100 + 1);

			if(needGoldIngotNum <= GameManager.PlayerDataPool.GetMoney_GoldCoin())
			{
				string text = StrDictionary.GetClientDictionaryString("#{394}", needGoldIngotNum, needGoldIngotNum * 100);

				MessageBoxController.OpenOKCancelBox(text, string.Empty, OnClickStarOKOK);
			}
			else
			{
				// When gold coin cannot cover the rounded amount, only a notice is shown and no
				// packet is sent.
				Utils.CentreNotice(149, false);
			}
		}
		else
		{
			OnClickStarOKOK();
		}
	}

	public void OnClickStarOKOK()
	{
		if (null != m_CurFellow)
		{
			CG_UPGRADE_FELLOW_STARLEVEL_PAK upgradeFellowStarLevel = new CG_UPGRADE_FELLOW_STARLEVEL_PAK();
			upgradeFellowStarLevel.data.fellowguid = m_CurFellow.Guid;
			upgradeFellowStarLevel.SendPacket();
		}
	}

	public void OnClickGetStarItem()
	{
		// The claim request carries no data.
		CG_GET_FELLOW_STARITEM_PAK msg = new CG_GET_FELLOW_STARITEM_PAK();
		msg.SendPacket();
	}

	public void OnClickFakeObj()
	{
		if (null != m_FakeObj)
		{
			m_FakeObj.PlayAnimation((int)Games.LogicObj.PlayerBase.BASE_ACT_TYPE.BASE_ACT_FLY);
		}
	}

	// About
	public void OnClickOpenDesc()
	{
		if (null != PetController.Instance())
		{
			PetController.Instance().ShowExplain(StrDictionary.GetClientDictionaryString("#{1170}"), StrDictionary.GetClientDictionaryString("#{3808}"));
		}
	}

	public void OnClickBuyStarItem()
	{
		// A temporary item with data id 15300 is built only to read its name as the shop search
		// words.
		Games.Item.Item fellowStarItem = new Games.Item.Item();
		fellowStarItem.DataID = 15300;

		YuanBaoShopWindow.SetDefaultSearchWords(fellowStarItem.GetName());

		ShoppingMallController.ShowShangCheng();

		// Records the star tab and the current fellow's Guid on PetController, and hands
		// PetController.OpenUIWithTab to UIManager.m_delAfterStart.
		PetController.s_tabpage = PetController.TABPAGE.STAR;
		if (null != m_CurFellow)
		{
			PetController.s_selectguid = m_CurFellow.Guid;
		}

		UIManager.m_delAfterStart = PetController.OpenUIWithTab;
	}
}
