/*
 * Fills a first-charge reward panel from static weapon, tool and silver values each time the panel
 * is enabled, shows a profession-specific preview model while it is open, and destroys that model
 * when it is disabled. Opening the panel also marks it as clicked and hides the charge window's
 * red dot, and IsNeedClickToday reads that same clicked flag.
 */
using Games.GlobeDefine;
using Games.Item;
using UnityEngine;

public class FirstCharge : MonoBehaviour
{
	/// <summary>
	/// InitInfo reads these statics on every OnEnable, so they need their values before the panel
	/// becomes active. An id of -1 leaves that section of the panel untouched.
	/// </summary>
	public static int m_ToolCount;
	public static int m_SilverCount;
	public static int m_WeaponId = -1;
	public static int m_ToolId = -1;

	public UILabel m_WeaponName;
	public UISprite m_WeaponIcon;
	public UISprite m_WeaponQuality;
	public UISprite m_ToolIcon;
	public UISprite m_ToolQuality;
	public UILabel m_ToolName;
	public UILabel m_ToolCountShow;
	public UILabel m_Silver;

	public SpinWithMouse m_objSpin;

	public Transform m_FakeTopLeft;
	public Transform m_FakeBottomRight;
    Games.LogicObj.Obj_Fake m_fakeObj;

	/// <summary>
	/// 是否需要点击一下
	/// </summary>
	/// <returns></returns>
	public static bool IsNeedClickToday()
	{
		// InitInfo sets ClickFirstCharge to true, so once the panel has been opened this returns
		// false for as long as that flag stays set.
		if (GlobeVar._GameConfig.m_bOpenFirstCharge && !GameManager.PlayerDataPool.GetFirstChargeAward && !GameManager.PlayerDataPool.ClickFirstCharge)
		{
			return true;
		}
		return false;
	}
	void OnEnable()
	{
		InitInfo();
	}
	void OnDisable()
	{
		DestroyFakeObj();
	}

	void InitInfo()
	{
		// This is set before anything else so that IsNeedClickToday stops returning true, even
		// when the item ids are -1.
		GameManager.PlayerDataPool.ClickFirstCharge = true;
		if (ChargeController.Instance() != null)
			ChargeController.Instance().m_FirstChargeRedDot.SetActive(false);
		if (m_WeaponId != -1)
		{
			var weapon = new Games.Item.Item();
			weapon.DataID = m_WeaponId;
			m_WeaponName.text = weapon.GetName();
			weapon.SetIcon(m_WeaponIcon);
			m_WeaponQuality.spriteName = weapon.GetColorStr();
			// The model is only created when a weapon id is set. CreatFakeObj also returns early
			// if there is no main player.
			CreatFakeObj();
		}
		if (m_ToolId != -1)
		{
			var tool = new Games.Item.Item();
			tool.DataID = m_ToolId;
			tool.SetIcon(m_ToolIcon);
			m_ToolQuality.spriteName = tool.GetColorStr();
			m_ToolName.text = tool.GetName();
			m_ToolCountShow.text = m_ToolCount.ToString();
		}
		m_Silver.text = m_SilverCount.ToString();

	}

	public void DestroyFakeObj()
	{
        // This name must match the one that CreatFakeObj passes to CreateFakeObj, because the
        // model is looked up by it.
        ObjManager.DestroyFakeObj("FCWeaponModel");
	}
	/// <summary>
	/// 创建假模型
	/// </summary>
	void CreatFakeObj()
	{
		if (m_WeaponId == -1)
		{
			return;
		}
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		int npcId = -1;
		// Each of the four professions maps to its own NPC id. Any other profession leaves -1, and
		// no model is made.
		switch (ObjManager.MainPlayer.Profession)
		{
			case (int)EPlayerProfessionType.luoxuan:
				npcId = 308;
				break;
			case (int)EPlayerProfessionType.guying:
				npcId = 309;
				break;
			case (int)EPlayerProfessionType.yayu:
				npcId = 310;
				break;
			case (int)EPlayerProfessionType.mengmian:
				npcId = 311;
				break;
			default:
				break;
		}
		if (npcId == -1)
		{
			return;
		}
        m_fakeObj = ObjManager.CreateFakeObj(npcId, "FCWeaponModel", null, 16, null);
		if (m_fakeObj != null)
		{
			// The spin component is pointed at the model so the player can rotate it. The scene's
			// fake-object view is then fitted to the two corner transforms.
			m_objSpin.target = m_fakeObj.transform;
			Transform shadow = m_fakeObj.gameObject.transform.FindChild("Shadow");
			if (shadow != null)
			{
				shadow.gameObject.SetActive(false);
			}
			// fake obj 和 shopmodel 一个场景没什么区别，都需要调整摄像机参数
			GameManager.CurActiveScene.SetFakeObjView(this.m_FakeTopLeft, this.m_FakeBottomRight);
		}

	}

	public void ChargeClick()
	{
		// 常用商城
		ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.Charge);
	}

	public void ShowWeaponTips()
	{
		var item = new Item()
		{
			DataID = FirstCharge.m_WeaponId,
			Bind = true
		};
		EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
	}

	public void ShowToolTips()
	{
		var item = new Item()
		{
			DataID = FirstCharge.m_ToolId,
			Bind = true
		};
		ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
	}
}
