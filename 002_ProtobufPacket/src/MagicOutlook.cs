/*
 * Builds and shows the talisman collection page: a list of talismans, a rotatable 3D preview of
 * the selected one, and its collection-bonus and base attribute lists. OnEnable fills
 * m_magicWeaponItemList from the player's data in a fixed order. It then creates one list entry
 * per item and asks the first entry to select itself. OnItemBeselected holds the selection in
 * m_curSelectedItem, rebuilds the preview model under the shared name "MagicWeaponModel", and
 * refreshes the labels and both attribute grids. The static m_instance exposes the page to other
 * code only while it is enabled and the collect feature is open.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class MagicOutlook : MonoBehaviour
{
	// 外部访问变量 outlook 部分
	public UIGrid m_magicweaponListRoot;
	public GameObject m_magicweaponListItem;
	public SpinWithMouse m_objSpin;
	public Transform m_FakeTopLeft;
	public Transform m_FakeBottomRight;

	public UILabel m_TalismanFrom;
	public UILabel m_TalismanName;
	public UILabel m_TalismanSkillName;
	public UILabel m_TalismanSkillDes;
	public UIGrid m_TalismanCollectAttrGrid;
	public GameObject m_TalismanCollectAttrItem;
	public UIGrid m_TalismanBaseAttrGrid;
	public UISprite m_UnCollectSp;
	public GameObject m_CollectEffect;

	public GameObject m_JingjinButtn;
	public GameObject m_JingjinRedDot;

	private Obj_Fake m_fakeObj;
	/// <summary>
	/// Set in OnEnable only when the collect feature is open, and reset to null in OnDisable, so a
	/// null value means the page is hidden or the feature is closed.
	/// </summary>
	private static MagicOutlook m_instance = null;
	private Transform m_moudleTranform;
	/// <summary>
	/// The entry whose details are on screen. OnItemBeselected sets it, and
	/// OnChangeSelectItemCollectInfo and OnClickOpenJingJin read it.
	/// </summary>
	private MagicWeaponListItem m_curSelectedItem;

	private List<MagicWeaponListItem> m_magicWeaponItemObjects = new List<MagicWeaponListItem>();      // 生成的法宝列表
	private List<Games.Item.Item> m_magicWeaponItemList = new List<Games.Item.Item>();      // 法宝列表数据
	/// <summary>
	/// Keyed by SortId through the MagicWeaponController.MySort comparer and filled only by
	/// SortItemBySortID. SortedList.Add throws on a duplicate key, so two items with the same
	/// SortId cannot both go in.
	/// </summary>
	private SortedList m_listForSort = new SortedList(new MagicWeaponController.MySort());
	
	// 通过唯一实例进行外部访问
	public static MagicOutlook TalismanOutController()
	{
		// Returns null while the page is disabled or the collect feature is off, so callers must
		// check before use.
		return m_instance;
	}
	
	void OnEnable()
	{
		// The config flag gates all list building. When it is off, only a notice is shown and
		// m_instance is not assigned.
		if (GlobeVar._GameConfig.m_bOpenTalismanCollect)
		{
			InitOutlookInfo();
			m_instance = this;		// 记录当前实例的对象，以便于外部访问
		}
		else
		{
			Utils.CentreNotice("#{4391}", false);
		}
		// Both JingJin widgets are toggled whatever the collect flag says.
		m_JingjinButtn.SetActive(GlobeVar._GameConfig.m_IsOpenTalismanFVElement);
		m_JingjinRedDot.SetActive(AutoPlayerData.NeedShowJingJinRed);
	}

	// 初始化法宝列表
	public void InitOutlookInfo()
	{
		// GetMeagicWeaponInPackAndSelf only appends, so the list is cleared first. The order
		// matters: data, then the widgets built from it, then the first selection.
		m_magicWeaponItemList.Clear();
		GetMeagicWeaponInPackAndSelf();
		InitItemList();
		InitWeaponMoudle();
	}

	void OnDisable()
	{
		// Removes the preview by its shared name so it does not outlive the page.
		DestroyFakeObj();
		m_instance = null;
	}

	// 获取身上的战魄 和 收集列表中的战魄
	void GetMeagicWeaponInPackAndSelf()
	{
		TalismanList talismanList = GameManager.PlayerDataPool.TalismanList;
		// Without a talisman list the data list stays empty, and InitWeaponMoudle then only holds
		// the spin control.
		if (null == talismanList)
		{
			return;
		}

		// Equip pack slot 9 is read as the worn talisman. It goes first in the list when valid and
		// not hidden.
		Games.Item.Item item1 = GameManager.PlayerDataPool.EquipPack.GetItem(9);
		if ((item1 != null) && item1.IsValid() && !talismanList.IsNeedToHide(item1.DataID))
		{
			m_magicWeaponItemList.Add(item1);
		}

		// First pass over collect indexes keeps only collected talismans. It skips hidden ones and
		// the worn one, so the worn item appears once.
		List<Games.Item.Item> temp = new List<Games.Item.Item>();
		for (int i = 0; i < talismanList.GetListCount(); i++)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = talismanList.GetTalismanItemIdByCollectId(i);
			if (talismanList.IsNeedToHide(item.DataID))
			{
				continue;
			}
			if (item1 != null && item1.DataID == item.DataID)
			{
				continue;
			}
			if (!talismanList.GetTalisCollectStatusByCollectId(i))
			{
				continue;
			}
			if (item.IsValid() && item.IsTalisman())
			{
				temp.Add(item);
			}
		}

		// Sorts ascending by table SortId. For SortIds 5 and 3 the comparator returns 2, so the
		// second item goes first. If either row is missing it returns 0, which leaves no fixed
		// place for that item, since List.Sort is not stable.
		temp.Sort(delegate(Games.Item.Item a, Games.Item.Item b)
		{
			Tab_MagicWeaponItem ma = TableManager.GetMagicWeaponItemByID(a.DataID, 0);
			Tab_MagicWeaponItem mb = TableManager.GetMagicWeaponItemByID(b.DataID, 0);

			if (null != ma && null != mb)
			{
				return ma.SortId - mb.SortId;
			}
			return 0;
		}
		);

		// Collected talismans follow the worn one.
		foreach (Games.Item.Item v in temp)
		{
			m_magicWeaponItemList.Add(v);
		}
		// 输出未收集的法宝 

		List<Games.Item.Item> temp2 = new List<Games.Item.Item>();
		// Second pass uses the same filters but inverts the collected test. The final order is:
		// worn item, collected items by SortId, then uncollected items by SortId.
		for (int i = 0; i < talismanList.GetListCount(); i++)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = talismanList.GetTalismanItemIdByCollectId(i);
			if (talismanList.IsNeedToHide(item.DataID))
			{
				continue;
			}
			if (item1 != null && item1.DataID == item.DataID)
			{
				continue;
			}
			if (talismanList.GetTalisCollectStatusByCollectId(i))
			{
				continue;
			}
			if (item.IsValid() && item.IsTalisman())
			{
				temp2.Add(item);
			}
		}

		temp2.Sort(delegate(Games.Item.Item a, Games.Item.Item b)
		{
			Tab_MagicWeaponItem ma = TableManager.GetMagicWeaponItemByID(a.DataID, 0);
			Tab_MagicWeaponItem mb = TableManager.GetMagicWeaponItemByID(b.DataID, 0);

			if (null != ma && null != mb)
			{
				return ma.SortId - mb.SortId;
			}
			return 0;
		}
		);

		foreach (Games.Item.Item v in temp2)
		{
			m_magicWeaponItemList.Add(v);
		}
	}

	// 生成法宝列表
	void InitItemList()
	{
		// Old entries are removed before new ones are made. Each child is named index plus 1000:
		// index 0 gives "1000" and index 12 gives "1012". Names stay the same length below index
		// 9000, so their string order matches list order.
		Utils.CleanGrid(m_magicweaponListRoot.gameObject);
		m_magicWeaponItemObjects.Clear();
		for (int i = 0; i < m_magicWeaponItemList.Count; i++)
		{
			GameObject oItem = AssetManager.InstantiateObjToParent(m_magicweaponListItem, m_magicweaponListRoot.gameObject.transform, (i + 1000).ToString());
			if (oItem != null)
			{
				MagicWeaponListItem item = oItem.GetComponent<MagicWeaponListItem>();
				if (null != item)
				{
					item.InitMagicWeaponItem(m_magicWeaponItemList[i], MagicWeaponListItem.SHOWITEM_TYPE.OUTLOOK_CHOOSE_TYPE);
					// Gives each entry a back-reference to this page.
					item.SetMagicOutLookIns(this);
					m_magicWeaponItemObjects.Add(item);
					// All entries start with SetCastResAct(false).
					item.SetCastResAct(false);
				}
			}
		}
		m_magicweaponListRoot.Reposition();
	}

	// 初始化法宝模型的显示信息
	void InitWeaponMoudle()
	{
		// Only the first created entry is selected. If an entry's component was missing,
		// m_magicWeaponItemObjects can be shorter than the data list, and index 0 may then hold a
		// different item. With nothing to show, the spin control is held instead.
		if (m_magicWeaponItemList.Count > 0 && m_magicWeaponItemObjects.Count > 0)
		{
			if (m_magicWeaponItemObjects[0] != null)
			{
				m_magicWeaponItemObjects[0].OnItemBeSelectedForOutlook();
			}
		}
		else
		{
			m_objSpin.SetHoldOn = true;
		}
	}

	// 旋转模型
	void UpdateMoudle()
	{
		if (m_moudleTranform != null)
		{
			Quaternion rotation = m_moudleTranform.localRotation;
			rotation.y += 0.1f;
			m_moudleTranform.localRotation = rotation;
		}
	}

	// 点击了某个法宝
	public void OnItemBeselected(MagicWeaponListItem item)
	{
		if (item == null)
		{
			return;
		}
		// Only a different previous entry is deselected, so clicking the current entry again keeps
		// it selected.
		if (m_curSelectedItem != null && m_curSelectedItem != item)
		{
			// 设置以前不显示
			m_curSelectedItem.SetSelected(false);
		}
		// The old model is removed before the table lookup, so the old preview is gone even when
		// no new model gets made.
		DestroyFakeObj();
		int type = 0;
		// Scans every table list, reading only its first row. A later match overwrites an earlier
		// one. With no match, type stays 0 and the GetFakeObjectByID(0) result decides whether a
		// model appears.
		foreach (KeyValuePair<int, List<Tab_MagicWeaponItem>> pair in TableManager.GetMagicWeaponItem())
		{
			Tab_MagicWeaponItem scriptData = pair.Value[0];
			if (scriptData.ItemDataID == item.SelfItem.DataID)
			{
				type = scriptData.FakeObjId;
			}
		}
		// The selection is updated even when no model is built, so the info panel still refreshes
		// for the new item.
		m_curSelectedItem = item;
		Tab_FakeObject tfakeobject = TableManager.GetFakeObjectByID(type, 0);
		if (tfakeobject != null)
		{
			CreatFakeObj(tfakeobject.Id);
		}
		OnChangeSelectItemCollectInfo();
	}

	// 创建法宝模型
	public void CreatFakeObj(int fakeObjId)
	{
		// With no active scene nothing is created, and m_fakeObj keeps its previous value.
		if (GameManager.CurActiveScene == null)
		{//  当前没有场景显示就不会创建物体
			return;
		}
		
		// "MagicWeaponModel" is the same name DestroyFakeObj removes, so there is only one preview
		// at a time.
		m_fakeObj = ObjManager.CreateFakeObj(fakeObjId, "MagicWeaponModel", null, 16, null);
		if (m_fakeObj != null)
		{
			// The spin control now drags the new model.
			m_objSpin.target = m_fakeObj.transform;
			// 隐藏阴影
			Transform t = m_fakeObj.gameObject.transform.FindChild("Shadow");
			if(t!=null){
			t.gameObject.SetActive(false);
			}
			//将绘制坐标转换成摄像机的绘制坐标
			GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
		}
	}
	
	// 销毁模型
	public void DestroyFakeObj()
	{
		// Removes the model by name, not through m_fakeObj, and does not clear that field.
		ObjManager.DestroyFakeObj("MagicWeaponModel");
	}

	// 根据排序码排序
	void SortItemBySortID()
	{
		// Rebuilds m_magicWeaponItemList in SortId order through the sorted list. A missing table
		// row for any item makes GetMagicWeaponItem return null here.
		m_listForSort.Clear();

		foreach (Games.Item.Item item in m_magicWeaponItemList)
		{
			m_listForSort.Add(GetMagicWeaponItem(item.DataID).SortId, item);
		}
		m_magicWeaponItemList.Clear();
		foreach (object obj in m_listForSort.GetValueList())
		{
			m_magicWeaponItemList.Add(obj as Games.Item.Item);
		}
	}

	// 获取法宝的表格数据
	Tab_MagicWeaponItem GetMagicWeaponItem(int dataID)
	{
		Tab_MagicWeaponItem Data = null;
		// Linear scan over the first row of each table list. The last row whose ItemDataID matches
		// wins, and the result is null when none match.
		foreach (KeyValuePair<int, List<Tab_MagicWeaponItem>> pair in TableManager.GetMagicWeaponItem())
		{
			Tab_MagicWeaponItem scriptData = pair.Value[0];
			if (scriptData.ItemDataID == dataID)
			{
				Data = scriptData;
			}
		}
		return Data;
	}

	public void OnChangeSelectItemCollectInfo()
	{
		// Does nothing without a selection or its item.
		if (m_curSelectedItem == null)
		{
			return;
		}
		Games.Item.Item item = m_curSelectedItem.SelfItem;
		if (item == null)
		{
			return;
		}

		m_TalismanName.text = item.GetName();

		// With no table row, the skill and source labels keep the previous item's text.
		Tab_MagicWeaponItem Data = TableManager.GetMagicWeaponItemByID(item.DataID, 0);
		if (Data != null)
		{
			m_TalismanSkillName.text = Data.TalismanSkillName;
			m_TalismanSkillDes.text = Data.TalismanSkillDescribe;
			m_TalismanFrom.text = Data.TalismanCollectFrom;
		}
		
		TalismanList talismanList = GameManager.PlayerDataPool.TalismanList;

		if (null == talismanList)
		{
			return;
		}

		// Shows the uncollected sprite or the collected effect, never both.
		if (talismanList.GetTalisCollectStatusByItem(item.DataID))
		{
			m_UnCollectSp.gameObject.SetActive(false);
			m_CollectEffect.gameObject.SetActive(true);
		}
		else
		{
			m_UnCollectSp.gameObject.SetActive(true);
			m_CollectEffect.gameObject.SetActive(false);
		}

		// Both grids are rebuilt for the selected item.
		DealCollectAddAttrs(item);
		DealBaseAttrs(item);
	}

	void DealCollectAddAttrs(Games.Item.Item item)
	{
		if (null == item)
		{
			return;
		}

		// The grid is cleared before the lookup, so a missing row leaves the grid empty.
		Utils.CleanGrid(m_TalismanCollectAttrGrid.gameObject);

		// Each field above zero adds one row, and zero or negative fields add none. For example,
		// MaxHp 200 with every other field 0 gives a single row showing the MaxHp name and "：200".
		Tab_TalismanCollectAttr Data = TableManager.GetTalismanCollectAttrByID(item.DataID, 0);

		if (null == Data)
		{
			return;
		}
		// 生成加成属性列表
		if (Data.MaxHp > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.MAXHP,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.MAXHP], Data.MaxHp);
		}
		
		if (Data.MaxMP > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.MAXMP,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.MAXMP], Data.MaxMP);
		}
		
		if (Data.MaxXP > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.MAXXP
				, GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.MAXXP], Data.MaxXP);
		}


		if (Data.HpRecover > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER], Data.HpRecover);
		}

		if (Data.MpRecover > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER], Data.MpRecover);
		}
		if (Data.Attack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.ATTACK, 
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.ATTACK], Data.Attack);
          
		}
		if (Data.Defense > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DEFENSE,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DEFENSE], Data.Defense);
           
		}
		if (Data.Hit > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.HIT,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.HIT], Data.Hit);
		}
		if (Data.Dodge > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DODGE,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DODGE], Data.Dodge);
		}
		if (Data.Critical > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.CRITICAL,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.CRITICAL], Data.Critical);
		}
		if (Data.DeCritical > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL], Data.DeCritical);
		}

		if (Data.CritDamageAdd > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD], Data.CritDamageAdd);
		}
		if (Data.CritDamageDec > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC], Data.CritDamageDec);
		}
		if (Data.DamageIncValue > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE, GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE], Data.DamageIncValue);
		}
		if (Data.DamageDecValue > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE], Data.DamageDecValue);
		}
		if (Data.AttackSpeed > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED], Data.AttackSpeed);
		}
		if (Data.MoveSpeed > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED], Data.MoveSpeed);
		}
		if (Data.DizzyAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK], Data.DizzyAttack);
		}
		if (Data.CharmAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK], Data.CharmAttack);
		}
		if (Data.LethargyAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK], Data.LethargyAttack);
		}
		if (Data.HaltAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK], Data.HaltAttack);
		}
		if (Data.WeakAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK], Data.WeakAttack);
		}
		if (Data.DizzyDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF], Data.DizzyDef);
		}
		if (Data.CharmDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF], Data.CharmDef);
		}
		if (Data.LethargyDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF], Data.LethargyDef);
		}
		if (Data.HaltDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.HALTDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.HALTDEF], Data.HaltDef);
		}
		if (Data.WeakDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF], Data.WeakDef);
		}
		if (Data.AllDebuffAttack > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK], Data.AllDebuffAttack);
		}
		if (Data.AllDebuffDef > 0)
		{
			AddCollectAttrItem((int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF,
				GlobeVar.CombatAttrDic[(int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF], Data.AllDebuffDef);
		}
		// Reposition runs once after all rows are added so the grid lays them out together.
		m_TalismanCollectAttrGrid.Reposition();
	}

	void DealBaseAttrs(Games.Item.Item item)
	{
		if (null == item)
		{
			return;
		}

		Utils.CleanGrid(m_TalismanBaseAttrGrid.gameObject);

		// Walks every integer from MAXHP to ALLDEBUFFDEF, which relies on those enum values being
		// contiguous. Rows follow enum numbering, not the fixed order used by the collect grid.
		// GetBaseLevelAttrs runs twice for each positive value.
		for (int i = (int)Games.GlobeDefine.COMBATATTRTYPE.MAXHP; i <= (int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF; i++)
		{
			if (GetBaseLevelAttrs(item, i) > 0)
			{
				AddBaseAttrItem(i, GlobeVar.CombatAttrDic[i], GetBaseLevelAttrs(item, i));
			}
		}
		m_TalismanBaseAttrGrid.Reposition();
	}

	int GetBaseLevelAttrs(Games.Item.Item item, int attrIndex)
	{
		if (null == item)
		{
			return 0;
		}

		// Values come from the equip attribute table keyed by DataID. A missing row or an index
		// outside the switch gives 0, which DealBaseAttrs treats as absent.
		Tab_EquipAttr Data = TableManager.GetEquipAttrByID(item.DataID, 0);
		if (null != Data)
		{
			switch (attrIndex)
			{
				case (int)Games.GlobeDefine.COMBATATTRTYPE.MAXHP:
					return Data.MaxHp;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.MAXMP:
					return Data.MaxMP;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.MAXXP:
					return Data.MaxXP;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER:
					return Data.HpRecover;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER:
					return Data.MpRecover;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.ATTACK:
					return Data.Attack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DEFENSE:
					return Data.Defense;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.HIT:
					return Data.Hit;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DODGE:
					return Data.Dodge;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.CRITICAL:
					return Data.Critical;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL:
					return Data.DeCritical;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD:
					return Data.CritDamageAdd;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC:
					return Data.CritDamageDec;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE:
					return Data.DamageIncValue;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE:
					return Data.DamageDecValue;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED:
					return Data.MoveSpeed;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED:
					return Data.AttackSpeed;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK:
					return Data.DizzyAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK:
					return Data.CharmAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK:
					return Data.LethargyAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK:
					return Data.HaltAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK:
					return Data.WeakAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF:
					return Data.DizzyDef;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF:
					return Data.CharmDef;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF:
					return Data.LethargyDef;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.HALTDEF:
					return Data.HaltDef;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF:
					return Data.WeakDef;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK:
					return Data.AllDebuffAttack;
				case (int)Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF:
					return Data.AllDebuffDef;
			}
		}
		return 0;
	}
    
    //生成法宝收集属性列表
	public void AddCollectAttrItem(int index, string str, int value)
	{
		// The child name uses index plus 1000, like the list entries. The row text is the
		// localized attribute name, a full-width colon, and the value.
		GameObject nTable = AssetManager.InstantiateObjToParent(m_TalismanCollectAttrItem, m_TalismanCollectAttrGrid.gameObject.transform, (index + 1000).ToString());
		if (nTable != null)
		{
			TalismanCollectAttrItem item = nTable.GetComponent<TalismanCollectAttrItem>();
			if (null != item)
			{
				item.Init(StrDictionary.GetClientDictionaryString(str) + " ：" + value.ToString());
			}
		}
	}

	public void AddBaseAttrItem(int index, string str, int value)
	{
		// Reuses the collect-row prefab but places it under the base grid.
		GameObject nTable = AssetManager.InstantiateObjToParent(m_TalismanCollectAttrItem, m_TalismanBaseAttrGrid.gameObject.transform, (index + 1000).ToString());
		if (nTable != null)
		{
			TalismanCollectAttrItem item = nTable.GetComponent<TalismanCollectAttrItem>();
			if (null != item)
			{
				item.Init(StrDictionary.GetClientDictionaryString(str) + " ：" + value.ToString());
			}
		}
	}

	public void OnClickChangeMount()
	{
		// The static open state is set before ShowUI is called.
		BeautifulRootController.s_OpenState = BeautifulRootController.OPEN_STATE.STATE_MOUNT;
		UIManager.ShowUI(UIInfo.BeautifulRoot);
	}

	public void OnClickOpenJingJin()
	{
		// 没有实体，不让进
		if (null == ObjManager.MainPlayer)
		{
			// Without a main player, the click is ignored.
			return;
		}

		// table配置为不开放，则不开放
		if (!GlobeVar._GameConfig.m_IsOpenTalismanFVElement)
		{
			return;
		}
		
		// 角色等级不够，则不开放
		if (ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_OpenTalismanFVElementLevel)
		{
			string strLevel;
			int samsara_level = 0;
			int sub_level = 0;
			// CalcSamsara splits the configured level into a samsara part and a sub level. When
			// the samsara part is above zero, a dictionary prefix goes before the sub level;
			// otherwise only the sub level is shown.
			Utils.CalcSamsara(GlobeVar._GameConfig.m_OpenTalismanFVElementLevel, ref samsara_level, ref sub_level);
			if (samsara_level > 0)
			{
				strLevel = StrDictionary.GetClientDictionaryString("#{876}") + sub_level.ToString();
			}
			else
			{
				strLevel = sub_level.ToString();
			}
			Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7862}", strLevel), false);//角色等级达到{0}级开启该系统
			return;
		}
		else
		{
			// The shared index is reset to -1 before the JingJin window opens.
			AutoPlayerData.CurSelectedTalismanIndexForFVE = -1;
			if (null == m_curSelectedItem)
			{
				UIManager.ShowUI(UIInfo.TalismanFVElement);
			}
			else
			{
				// The selected DataID is passed as the callback parameter, and OnJingJinOpened
				// casts it back to int. The red dot is cleared only in this branch, where an item
				// is selected.
				UIManager.ShowUI(UIInfo.TalismanFVElement, OnJingJinOpened, m_curSelectedItem.SelfItem.DataID);
				AutoPlayerData.NeedShowJingJinRed = false;
				if (null != MagicWeaponController.Instance())
				{
					MagicWeaponController.Instance().SetJingjinRed(false);
				}
			}
		}
	}

	private void OnJingJinOpened(bool bSuccess, object param)
	{
		if (null != TalismanFVElementsLogic.Instance())
		{
			// param is the boxed DataID from OnClickOpenJingJin, so the int cast matches.
			int talismanID = (int)param;
			TalismanFVElementsLogic.Instance().InitPanelInfo(talismanID);
		}
		// These return flags are set even when no logic instance exists.
		AutoPlayerData.NeedToBackToTalisman = true;
		AutoPlayerData.BackTalismanPageIndex = 0;
	}
}
