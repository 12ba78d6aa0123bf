/*
 * Drives the VIP panel: it shows how far the player's recharge total is toward the next VIP level,
 * and lets the player page through VIP levels to preview each level's privileges and level-up
 * prize. The previewed level, m_ChooseVipLevel, is the panel's one piece of page state. OnEnable
 * seeds it and redraws; the arrow handlers move it and redraw through UpdateData, which rebuilds
 * the progress bar, privilege list, prize area and arrows from the level tables. The prize area
 * has four layouts that are all hidden before at most one is shown. A preview model registered
 * under FAKEOBJ_NAME is destroyed on every prize redraw and when the panel is disabled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class VipLogic : MonoBehaviour
{
	enum MODEENUM
	{
		ITEM_WITH_MODEL = 0,
		ONLY_ITEM = 1,
		ONLY_SPIRIT = 2,
		SPIRIT_WITH_ITEM = 3,
	}
	public UISprite m_VipIcon;
	public UIProgressBar m_VipPayProgress;
	public UILabel m_VipProgressLabel;
	public UILabel m_VipPayLabel;
	public UILabel m_VipPrizeLabel;

	public UIGrid m_VipPrizeGrid_ItemModel;
	public UIGrid m_VipPrizeGrid_OnlyItem;
	public UIGrid m_VipPrizeGrid_SpiritItem;

	public UITexture m_VipPrizeTexture_OnlySpirit;
	public UILabel m_VipPrizeSpiritName_OnlySpirit;

	public UITexture m_VipPrizeTexture_SpiritItem;
	public UILabel m_VipPrizeSpiritName_SpiritItem;

	public KnapsackItem[] m_VipPrizeItems_ItemModel;
	public KnapsackItem[] m_VipPrizeItems_OnlyItem;
	public KnapsackItem[] m_VipPrizeItems_SpiritItem;

	public VIPPrivilegeItem m_VIPPrivilegeItem;
	public UIScrollView m_VipPrivilegeScrollView;
	public UITable m_VipPrivilegeTable;

	public UILabel m_VipPrivilegeLabel;

	public VipCompareLogic m_CompareVip;

	public SpinWithMouse m_FakeObjSpin;
	public Transform m_FakeTopLeft;
	public Transform m_FakeBottomRight;
	public UISprite m_PrizeBagSprite;//礼包的背包
	public GameObject m_PrizeModelObject;//礼包辅助3D模型

	public UISprite m_NextVipIcon;

	public UIButton m_LeftArrow;
	public UIButton m_RightArrow;

	/// <summary>
	/// Previewed VIP level. The arrow handlers keep it within 1 to min(18,
	/// VipHelper.GetMaxPreviewLevel()), but InitVipLevel assigns the player's reached level without
	/// clamping it.
	/// </summary>
	private int m_ChooseVipLevel = 1;

	public GameObject m_PrizeMode_ItemModel;
	public GameObject m_PrizeMode_OnlyItem;
	public GameObject m_PrizeMode_OnlySpirit;
	public GameObject m_PrizeMode_SpiritItem;


	/// <summary>
	/// Set in Awake and cleared in OnDestroy; if a second panel wakes, it overwrites the first.
	/// </summary>
	static VipLogic m_Instance = null;
	/// <summary>
	/// Every create and destroy of the preview model uses this name, so destroying by name before
	/// each CreateFakeObj replaces the previous preview.
	/// </summary>
	public static string FAKEOBJ_NAME = "viplogic_fakeobj";
	/// <summary>
	/// Last preview model created; its transform becomes the spin target.
	/// </summary>
	private Obj_Fake m_FakeObj;
    //------------------------------------------------
    public static VipLogic Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	/// <summary>
	/// The level must be reset before UpdateData, because every part of the redraw reads
	/// m_ChooseVipLevel.
	/// </summary>
	void OnEnable()
	{
		InitVipLevel();
		UpdateData();
	}

	/// <summary>
	/// Removes the preview model so it does not stay in the scene after the panel is hidden.
	/// </summary>
	void OnDisable()
	{
		ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	/// <summary>
	/// Starts the preview at the player's reached level, or at 1 if none is reached; for example
	/// VipCostLevel 0 gives 1 and 5 gives 5.
	/// </summary>
	public void InitVipLevel()
	{
		m_ChooseVipLevel = 1;
		int MaxLevel = GameManager.PlayerDataPool.VipCostLevel;
		if (MaxLevel > 0)
			m_ChooseVipLevel = MaxLevel;
	}

	public void UpdateData()
	{
		UpdatePayProgress();
		UpdatePrivilege();
		UpdatePrizeItem();
		UpdateArrow();
	}

	/// <summary>
	/// Always uses the player's real level, not the previewed one. Example: total 1500,
	/// GetTotalVipCost(cur) 1000, GetLevelVipCost(next) 2000 gives curVipCost 500, bar 0.25, label
	/// "500/2000" and remainCost 1500.
	/// </summary>
	public void UpdatePayProgress()
	{
        long totalVipCost = GameManager.PlayerDataPool.VipCost;
        int curLevel = GameManager.PlayerDataPool.VipCostLevel;
        int nextLevel = curLevel + 1;
        //当前等级需要的充值数目
        int curVipCost = (int)(totalVipCost - VipHelper.GetTotalVipCost(curLevel));//当前等级已充值的RMB金额
        int curLevelVipcost =  VipHelper.GetLevelVipCost(nextLevel);
        int remainCost = curLevelVipcost - curVipCost;  //还差多少RMB就能到下一级

        m_VipIcon.spriteName = VipHelper.GetIconString(curLevel, true);
        m_NextVipIcon.spriteName = VipHelper.GetIconString(nextLevel, true);
		// Avoids dividing by zero. When the next level has no cost, the bar and its label keep
		// whatever they showed before.
		if(curLevelVipcost > 0)
		{
            m_VipPayProgress.value = (float)curVipCost / (float)curLevelVipcost;
            m_VipProgressLabel.text = string.Format("{0}/{1}",curVipCost,curLevelVipcost);
        }
        // Once nothing remains to pay, the hint text is cleared rather than showing zero or a
        // negative amount.
        if (remainCost > 0)
        {
            m_VipPayLabel.text = StrDictionary.GetClientDictionaryString("#{2763}", remainCost, nextLevel);
        }
        else
        {
            m_VipPayLabel.text = string.Empty;
        }
	}

	/// <summary>
	/// Hides all four layouts, then builds four prize entries from the level row and picks one
	/// layout. A model id on the row gives items plus a 3D model. Otherwise a spirit main item
	/// gives a spirit picture, plus a grid if extra item A is valid. Anything else gives plain
	/// items.
	/// </summary>
	public void UpdatePrizeItem()
	{
		m_PrizeMode_ItemModel.SetActive(false);
		m_PrizeMode_OnlyItem.SetActive(false);
		m_PrizeMode_OnlySpirit.SetActive(false);
		m_PrizeMode_SpiritItem.SetActive(false);
		// Without this, a level that has no model would keep showing the previous level's model.
		ObjManager.DestroyFakeObj(FAKEOBJ_NAME);

		m_VipPrizeLabel.text = StrDictionary.GetClientDictionaryString("#{2764}", m_ChooseVipLevel);



		// If either the row or the main player is missing, all layouts stay hidden and only the
		// heading label is set.
		Games.Table.Tab_VipLevel viplevel = Games.Table.TableManager.GetVipLevelByID(m_ChooseVipLevel, 0);
        if (viplevel != null && ObjManager.MainPlayer!= null)
        {
            int ChooseProfession = ObjManager.MainPlayer.Profession;
            // The order is fixed and the layouts rely on it: index 0 is the profession-specific
            // main item, and 1 to 3 are the extras A, B and C.
            List<Item> itemList = new List<Item>();
            Item item0 = new Item();
            item0.DataID = viplevel.GetLeveUpItemIdbyIndex(ChooseProfession);
            item0.StackCount = viplevel.LevelUpItemCount;
            item0.Bind = true;
            itemList.Add(item0);

            Item item1 = new Item();
            item1.DataID = viplevel.LeveUpExtraItemIdA;
            item1.StackCount = viplevel.LeveUpExtraItemCountA;
            item1.Bind = true;
            itemList.Add(item1);

            Item item2 = new Item();
            item2.DataID = viplevel.LeveUpExtraItemIdB;
            item2.StackCount = viplevel.LeveUpExtraItemCountB;
            item2.Bind = true;
            itemList.Add(item2);

            Item item3 = new Item();
            item3.DataID = viplevel.LeveUpExtraItemIdC;
            item3.StackCount = viplevel.LeveUpExtraItemCountC;
            item3.Bind = true;
            itemList.Add(item3);

            // A positive model id selects the items-with-model layout.
            if (viplevel.LevelUpFakeObjId > 0)
            {
                for (int i = 0; i < m_VipPrizeItems_ItemModel.Length; ++i)
                {
                    // Slots past the four entries, and slots whose item is invalid, are hidden, so
                    // the grid shows only real prizes.
                    if (i < itemList.Count)
                    {
                        Item item = itemList[i];
                        if (item != null && item.IsValid())
                        {
                            string num = string.Format("X{0}", item.StackCount);
                            m_VipPrizeItems_ItemModel[i].Init_Item(item,new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips),true, num);
                            m_VipPrizeItems_ItemModel[i].gameObject.SetActive(true);
                            // Only the main item feeds the 3D preview, and only when it is valid.
                            if (i == 0)
                            {
                                UpdatePrizeItemFakeObj(itemList[i], viplevel.LevelUpFakeObjId);
                            }
                        }
                        else
                        {
                            m_VipPrizeItems_ItemModel[i].gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        m_VipPrizeItems_ItemModel[i].gameObject.SetActive(false);
                    }
                }

                // Asks the grid to lay out its children again after slots were shown or hidden.
                m_VipPrizeGrid_ItemModel.repositionNow = true;
                m_PrizeMode_ItemModel.SetActive(true);

            }
            else
            {
                // No model id: the main item decides whether the prize is shown as a spirit.
                if (item0.IsSpiritItem())
                {
                    int id = item0.GetSpiritId();
                    // A valid extra item A means the spirit is shown together with an item grid;
                    // otherwise the spirit is shown alone.
                    if (item1.IsValid())
                    {
                        Tab_Spirits tabSp = TableManager.GetSpiritsByID(id, 0);
                        if (tabSp != null)
                        {
                            m_VipPrizeSpiritName_SpiritItem.text = tabSp.Name;
                            SpiritsData.LoadSpiritsTex(m_VipPrizeTexture_SpiritItem, tabSp.BigTexName);
                        }

                        for (int i = 0; i < m_VipPrizeItems_SpiritItem.Length; ++i)
                        {
                            // Offset by one because the main item is already shown as the spirit
                            // picture. Slot i shows itemList[i + 1], so slot 0 shows extra A and
                            // at most three slots are filled.
                            if (i + 1 < itemList.Count)
                            {
                                Item item = itemList[i + 1];
                                if (item != null && item.IsValid())
                                {
                                    string num = string.Format("X{0}", item.StackCount);
                                    m_VipPrizeItems_SpiritItem[i].Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, num);
                                    m_VipPrizeItems_SpiritItem[i].gameObject.SetActive(true);
                                }
                                else
                                {
                                    m_VipPrizeItems_SpiritItem[i].gameObject.SetActive(false);
                                }
                            }
                            else
                            {
                                m_VipPrizeItems_SpiritItem[i].gameObject.SetActive(false);
                            }

                        }
                        m_VipPrizeGrid_SpiritItem.repositionNow = true;
                        m_PrizeMode_SpiritItem.SetActive(true);
                    }
                    else
                    {
                        Tab_Spirits tabSp = TableManager.GetSpiritsByID(id, 0);
                        if (tabSp != null)
                        {
                            m_VipPrizeSpiritName_OnlySpirit.text = tabSp.Name;
                            SpiritsData.LoadSpiritsTex(m_VipPrizeTexture_OnlySpirit, tabSp.BigTexName);
                        }
                        m_PrizeMode_OnlySpirit.SetActive(true);
                    }
                }
                else
                {
                    // Plain layout: slot i shows itemList[i] directly, main item first.
                    for (int i = 0; i < m_VipPrizeItems_OnlyItem.Length; ++i)
                    {
                        if (i < itemList.Count)
                        {
                            Item item = itemList[i];
                            if (item != null && item.IsValid())
                            {
                                string num = string.Format("X{0}", item.StackCount);
                                m_VipPrizeItems_OnlyItem[i].Init_Item(itemList[i], new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, num);
                                m_VipPrizeItems_OnlyItem[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                m_VipPrizeItems_OnlyItem[i].gameObject.SetActive(false);
                            }   
                        }
                        else
                        {
                            m_VipPrizeItems_OnlyItem[i].gameObject.SetActive(false);
                        }
                    }
                    m_VipPrizeGrid_OnlyItem.repositionNow = true;
                    m_PrizeMode_OnlyItem.SetActive(true);
                }
            }
        }
	}

    /// <summary>
    /// Shows the prize bag sprite by default and swaps to the model view only in branches that
    /// reach CreateFakeObj. A weapon is put on a copy of the player's avatar. A talisman or fellow
    /// box uses the table model id. A mount box seats a copy of the player on the mount. It returns
    /// early, changing nothing, when there is no active scene or no item.
    /// </summary>
    public void UpdatePrizeItemFakeObj(Item item, int fakeObjId)
    {
        if (GameManager.CurActiveScene == null)
        {
            return;
        }
        if (item == null)
        {
            return;
        }
        // Default state; the bag stays visible if no branch below builds a model.
        m_PrizeBagSprite.gameObject.SetActive(true);
        m_PrizeModelObject.gameObject.SetActive(false);
        if (ObjManager.MainPlayer != null)
        {
            int curProfession = ObjManager.MainPlayer.Profession;
            int curSex = ObjManager.MainPlayer.SexType;

            if (item.IsWeapon())//武器
            {
                int weaponId = item.GetVisualId();
                // A visual id of -1 leaves the bag sprite showing.
                if (weaponId != -1)
                {
                    ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                    AvatarLoadInfo loadInfo = new AvatarLoadInfo();
                    // The weapon model is resolved for the player's profession and sex, while
                    // body, face, talisman and hair are copied from the player's current avatar.
                    loadInfo.m_WeaponId = Obj_Char.GetModelID(weaponId, curProfession, curSex, "Weapon");
                    loadInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body"); ;
                    loadInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
                    loadInfo.m_TalismanId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Talisman");
                    loadInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
                    m_FakeObj = ObjManager.CreateFakeObj(Obj_Char.GetPlayerFakeObjId(curProfession, curSex), loadInfo, -1, FAKEOBJ_NAME, null, 16,-1, null,true);
                    // If creation returns null, the spin target and view are left unset, but the
                    // sprite-to-model swap below still runs.
                    if (m_FakeObj != null)
                    {
                        m_FakeObjSpin.target = m_FakeObj.transform;
                        GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
                    }
                    m_PrizeBagSprite.gameObject.SetActive(false);
                    m_PrizeModelObject.gameObject.SetActive(true);
                }
            }
            else if (item.IsTalisman())//法宝
            {
                // Talisman and fellow box previews need a positive model id from the table;
                // otherwise the bag sprite stays.
                if (fakeObjId > 0)
                {
                    ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                    m_FakeObj = ObjManager.CreateFakeObj(fakeObjId, FAKEOBJ_NAME, null, 16);
                    if (m_FakeObj != null)
                    {
                        m_FakeObjSpin.target = m_FakeObj.transform;
                        // Turns off the model's Shadow child when it has one.
                        Transform shadow = m_FakeObj.gameObject.transform.FindChild("Shadow");
                        if (shadow != null)
                        {
                            shadow.gameObject.SetActive(false);
                        }
                        GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
                    }
                    m_PrizeBagSprite.gameObject.SetActive(false);
                    m_PrizeModelObject.gameObject.SetActive(true);
                }
            }
            else if (item.IsFellowBox())//伙伴宝箱
            {
                if (fakeObjId > 0)
                {
                    ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                    m_FakeObj = ObjManager.CreateFakeObj(fakeObjId, FAKEOBJ_NAME, null, 16);
                    if (m_FakeObj != null)
                    {
                        m_FakeObjSpin.target = m_FakeObj.transform;
                        GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
                    }
                    m_PrizeBagSprite.gameObject.SetActive(false);
                    m_PrizeModelObject.gameObject.SetActive(true);
                }
            }
            else if (item.IsMountBox())//坐骑宝箱
            {
                // Both the mount row and its model row must exist; if either lookup fails, no
                // model is built and the bag remains.
                int mountId = item.GetMountId();
                Tab_MountBase mount = TableManager.GetMountBaseByID(mountId, 0);
                if (mount != null)
                {
                    Tab_CharMount charMount = TableManager.GetCharMountByID(mount.ModelID, 0);
                    if (charMount != null)
                    {
                        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                        AvatarLoadInfo loadInfo = new AvatarLoadInfo();                   
                        // Copies the player's avatar parts and weapon effects so the preview shows
                        // the player's own look riding the mount.
                        loadInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
                        loadInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
                        loadInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
                        loadInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
                        loadInfo.m_MountId = mount.ModelID;
                        loadInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
                        loadInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
                        loadInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
                        loadInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
                        loadInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");
                        // Uses the table model id together with the player's profession and sex.
                        m_FakeObj = ObjManager.CreateFakeObj(fakeObjId, loadInfo, ObjManager.MainPlayer.Profession, FAKEOBJ_NAME, null, 16, ObjManager.MainPlayer.SexType, null,true);
                        if (m_FakeObj != null)
                        {
                            m_FakeObjSpin.target = m_FakeObj.transform;
                            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
                        }
                        m_PrizeBagSprite.gameObject.SetActive(false);
                        m_PrizeModelObject.gameObject.SetActive(true);
                    }
                }
            }
        }
    }

	/// <summary>
	/// Rebuilds the privilege list for the previewed level with one row per enabled privilege,
	/// always in the order below. Only the first row carries an expandable description.
	/// </summary>
	public void UpdatePrivilege()
	{
		m_VipPrivilegeLabel.text = StrDictionary.GetClientDictionaryString("#{3070}", m_ChooseVipLevel, VipHelper.GetVipName(m_ChooseVipLevel));
		// The old rows must be cleared first, or rows from earlier levels would pile up.
		Utils.CleanGrid(m_VipPrivilegeTable.gameObject);

		Games.Table.Tab_VipLevel viplevel = Games.Table.TableManager.GetVipLevelByID(m_ChooseVipLevel, 0);
		if (viplevel != null)
		{
			// Flag columns are compared to 1, and count columns must be positive.
			if (viplevel.IsAutoFly == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{5399}");
				AddVIPPrivilegeItem(privilege, true, string.Empty, StrDictionary.GetClientDictionaryString("#{5633}"));
			}
			if (viplevel.AddSignIn > 0)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{5400}", viplevel.AddSignIn);
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.AddFreeChat > 0)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{5401}", viplevel.AddFreeChat);
				// The exact value 99999999 swaps in a different dictionary string.
				if (viplevel.AddFreeChat == 99999999)
				{
					privilege = StrDictionary.GetClientDictionaryString("#{5402}", viplevel.AddFreeChat);
				}
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.IsRemoteStorage == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{5403}");
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			// This threshold is greater than 1, unlike the others, so a value of 1 adds no row.
			if (viplevel.AddBuyCoin > 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{5404}", viplevel.AddBuyCoin);
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.IsAutoRefine == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3238}");
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.IsAutoPurfusion == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3239}");
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.IsChallengeRankTop == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3240}");
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.IsOpenVIPShop == 1)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3241}");
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.AddGuildHongbao > 0)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3243}", viplevel.AddGuildHongbao);
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.AddChargeDouble > 0)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{3244}", viplevel.AddChargeDouble);
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
			if (viplevel.GuildBoxDayMax > 0)
			{
				string privilege = StrDictionary.GetClientDictionaryString("#{6600}", viplevel.GuildBoxDayMax);
				AddVIPPrivilegeItem(privilege, false, string.Empty, string.Empty);
			}
		}
		// Lays out the new rows, then returns the scroll view to its start.
		m_VipPrivilegeTable.Reposition();
		m_VipPrivilegeScrollView.ResetPosition();
	}

	/// <summary>
	/// Uses the same bounds as OnClickLeft and OnClickRight. For example, with a max preview level
	/// of 10, level 1 hides the left arrow and level 10 hides the right arrow.
	/// </summary>
	public void UpdateArrow()
	{
		if (m_ChooseVipLevel > 1)
		{
			m_LeftArrow.gameObject.SetActive(true);
		}
		else
		{
			m_LeftArrow.gameObject.SetActive(false);
		}

		int maxPreviewLevel = VipHelper.GetMaxPreviewLevel();
		// Whichever of 18 and the max preview level is smaller caps the right arrow.
		if (m_ChooseVipLevel < 18 && m_ChooseVipLevel < maxPreviewLevel)
		{
			m_RightArrow.gameObject.SetActive(true);
		}
		else
		{
			m_RightArrow.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Names each new row with the child count plus 1001; with two rows already present, the new
	/// row is "1003".
	/// </summary>
	public void AddVIPPrivilegeItem(string privilege, bool showDesc = false, string descTitle = "", string descContent = "")
	{
		int index = m_VipPrivilegeTable.transform.childCount + 1;
		GameObject itemObj = AssetManager.InstantiateObjToParent(m_VIPPrivilegeItem.gameObject, m_VipPrivilegeTable.gameObject.transform, (index + 1000).ToString());
		if (itemObj != null)
		{
			VIPPrivilegeItem privilegeItem = itemObj.GetComponent<VIPPrivilegeItem>();
			if (privilegeItem != null)
			{
				privilegeItem.InitInfo(privilege, showDesc, descTitle, descContent);
			}
		}
	}

	/// <summary>
	/// Repeats the arrow's bound so the level never drops below 1, then redraws everything.
	/// </summary>
	public void OnClickLeft()
	{
		if (m_ChooseVipLevel > 1)
		{
			m_ChooseVipLevel--;
			UpdateData();
		}
	}

	/// <summary>
	/// Same upper bound as UpdateArrow; it redraws only when the level actually changes.
	/// </summary>
	public void OnClickRight()
	{
		int maxPreviewLevel = VipHelper.GetMaxPreviewLevel();
		if (m_ChooseVipLevel < 18 && m_ChooseVipLevel < maxPreviewLevel)
		{
			m_ChooseVipLevel++;
			UpdateData();
		}
	}

	public void OnClickCompareVip()
	{
		// The compare panel is activated before it receives the previewed level.
		m_CompareVip.gameObject.SetActive(true);
		m_CompareVip.InitVipInfo(m_ChooseVipLevel);
	}

	public void OnClickCompareVipClose()
	{
		m_CompareVip.gameObject.SetActive(false);
	}

	public void OnClickClose()
	{
		UIManager.CloseUI(UIInfo.VipRoot);
	}

	public void OnClickRecharge()
	{
		ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
	}
}
