/*
 * Drives the character equipment view. On enable it subscribes to equip-pack change events, builds
 * a preview model of the main player bound to a spin control and a view rectangle, and fills each
 * equipment slot from the player's equip pack. Every refresh also redraws the combat-value digits
 * and decides whether the talisman swap button is shown. The swap panel lists equippable talismans
 * from the backpack, sorted by combat value. Disabling unsubscribes and destroys the preview model
 * by its fixed name.
 */
using System.Collections.Generic;
using Games.Item;
using Games.LogicObj;
using UnityEngine;

public class RoleShowEquipLogic : UIControllerBase<RoleShowEquipLogic>
{
    //装备物体
    public KnapsackItem[] m_EquipItemObjects;

    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    //战斗力数字
    public UISprite[] m_CombatValueNumber;
    public UILabel m_PlayerName;
    public UILabel m_VipLabel;
    public GameObject m_SamsaraFlag;

    /// <summary>
    /// The preview model is created and destroyed under this name, so DestroyFakeObj can find it
    /// without going through m_FakeObj.
    /// </summary>
    public static string FAKEOBJ_NAME = "RoleView_fakeobj";
    public GameObject m_ChangeTalismanBtn;
    public GameObject m_ChangeTalismanPanel;
    public UIGrid m_FastEquipTalismanListRoot;


    public FastEquipTalismanItem m_FastEquipTalismanItem;
    /// <summary>
    /// Last model returned by CreateFakeObj; UpdateFakeObj does nothing while it is null.
    /// </summary>
    private Obj_Fake m_FakeObj;

    void Awake()
    {
        SetInstance(this);
        // Puts every slot into its empty state once, so slots whose pack item is null still show
        // empty before any refresh.
        Init_EquipPack();
    }

    void OnEnable()
    {
        // The handler is subscribed before the first refresh, so later pack changes redraw the
        // slots; OnDisable removes the same handler so a hidden view does not refresh.
        PlayerData.delegateEquipPackItemChanged += UpdateData_EquipPack;
        UpdateEquipViewInfo();
    }
    void OnDisable()
    {
        PlayerData.delegateEquipPackItemChanged -= UpdateData_EquipPack;
        // Each enable builds a new model in CreateFakeObj, so each disable removes it here.
        DestroyFakeObj();               //销毁模型FakeObj
    }

    //生成FakeObj
    public void CreateFakeObj()
    {
        // Without an active scene or a main player no model is made, and m_FakeObj keeps its
        // previous value.
        if (null == GameManager.CurActiveScene)
        {
            return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        // The model id is chosen from the main player's profession and sex type.
        int fakeObjId = Obj_Char.GetPlayerFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
        m_FakeObj = ObjManager.CreateFakeObj(fakeObjId, ObjManager.MainPlayer, FAKEOBJ_NAME, null, 16);

        if (null != m_FakeObj)
        {
            // The spin control rotates the new model, and the scene view is bound to the rectangle
            // between the two corner transforms; neither happens if creation returned null.
            m_FakeObjSpin.target = m_FakeObj.transform;
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }
    }
    public void UpdateFakeObj(string szAvatarName, int nVisualId)
    {
        if (null != m_FakeObj)
        {
            m_FakeObj.ChangeAvatarVisual(szAvatarName, nVisualId);
        }
    }
    //显示装备界面
    void UpdateEquipViewInfo()
    {

        // The model is created first, then slots, combat value and the talisman button are
        // refreshed; name and VIP text need the main player and are skipped without one.
        CreateFakeObj();                //创建模型FakeObj

        UpdateData_EquipPack();                        //装备背包
        if (ObjManager.MainPlayer != null)
        {
            m_PlayerName.text = ObjManager.MainPlayer.RoleName;
            m_VipLabel.text = ObjManager.MainPlayer.VipLevelStr();
            m_SamsaraFlag.SetActive(false);
        }
    }
    /// <summary>
    ///     设置战斗力数字
    /// </summary>
    public void UpdateCombatValue()
    {
        Utils.SetSpriteNumber(GameManager.PlayerDataPool.CombatValue, m_CombatValueNumber);
    }
    //更新装备背包
    public void UpdateData_EquipPack()
    {
        // Hidden first; DealChangeTalismanBtn at the end shows it again only when a swap is
        // possible.
        m_ChangeTalismanBtn.gameObject.SetActive(false);
        for (int ii = 0; ii < m_EquipItemObjects.Length; ii++)
        {
            // Slot index ii is translated to a pack index by ItemTool rather than used directly.
            int equipDataIndex = ItemTool.EquipBackUIIndexToDataIndex(ii);
            var item = GameManager.PlayerDataPool.EquipPack.GetItem(equipDataIndex);

            // A null item leaves the slot showing whatever it last displayed; only non-null items
            // that fail IsValid reset it to empty.
            if (item != null)
            {
                //是不是真正的装备
                if (item.IsValid())
                {              
                        // Clicking a filled slot calls Click_EquipPack_Equip with that item.
                        m_EquipItemObjects[ii].Init_Item(item, Click_EquipPack_Equip, false);
                }
                else
                {
                    m_EquipItemObjects[ii].Init_Empty();
                }
            }
        }

        Utils.SetSpriteNumber(GameManager.PlayerDataPool.CombatValue, m_CombatValueNumber);

        // The swap list is not rebuilt here, so an open swap panel is closed after any pack
        // change.
        if (m_ChangeTalismanPanel.activeInHierarchy)
        {
            OnCloseTalismanChoosePanel();
        }
        DealChangeTalismanBtn();
    }
    /// <summary>
    ///  销毁fakeobj
    /// </summary>
    public void DestroyFakeObj()
    {
        // Removes by name through ObjManager, so it works even when m_FakeObj is null.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
    }

    /// <summary>
    ///  装备背包界面初始化
    /// </summary>
    public void Init_EquipPack()
    {
        for (int ii = 0; ii < m_EquipItemObjects.Length; ii++)
        {
            m_EquipItemObjects[ii].Init_Empty();
        }
    }
    //点击装备背包的装备
    public void Click_EquipPack_Equip(Item item)
    {
        if (item != null)
        {
            if (item.IsValid())
            {
                EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Equiped);
            }
        }
    }

    public void OnOpenTalismanChoosePanel()
    {
        m_ChangeTalismanPanel.gameObject.SetActive(true);
        // The list is rebuilt each time the panel opens.
        ShowTalismanItems();
    }

    public void OnCloseTalismanChoosePanel()
    {
        m_ChangeTalismanPanel.gameObject.SetActive(false);
    }

    void ShowTalismanItems()
    {
        // Old entries are removed before the new ones are instantiated.
        Utils.CleanGrid(m_FastEquipTalismanListRoot.gameObject);
        List<Item> tempList = new List<Item>();

        tempList.Clear();

        ItemPack pack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        // Only backpack items that are valid, talismans and equippable are kept; null slots are
        // skipped.
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Item item = pack.GetItem(i);
            if (item == null)
            {
                continue;
            }
            if (item.IsValid())
            {
                if (item.IsTalisman())
                {
                    if (item.IsCanEquip())
                    {
                        tempList.Add(item);
                    }
                }
            }
        }


        //排序 使用战力由高到低排列
        tempList.Sort((Item a, Item b) =>
        {
            // Descending order: for a = 300 and b = 500 the comparison returns 200, so b (500)
            // sorts first.
            return b.GetCombatValue() - a.GetCombatValue();
        });

        int ii = 0;

        //实例化符合条件的物品
        foreach (var item in tempList)
        {
            // Clones are named 1000, 1001 and so on, in sorted order, under the grid root.
            GameObject oneItemGo = AssetManager.InstantiateObjToParent(m_FastEquipTalismanItem.gameObject, m_FastEquipTalismanListRoot.gameObject.transform, (ii + 1000).ToString());
            ii++;
            if (null != oneItemGo)
            {
                FastEquipTalismanItem fastItemScript = oneItemGo.GetComponent<FastEquipTalismanItem>();
                if (null != fastItemScript)
                {
                    fastItemScript.InitFastItem(item);
                    // m_packItem is optional on the template; when present it is given the same
                    // item.
                    if(fastItemScript.m_packItem!=null)
                        fastItemScript.m_packItem.Init_Item(item);
                }
            }

            m_FastEquipTalismanListRoot.Reposition();
        }
    }

    public void Click_EquipPack_UnEquiped(Item item)
    {
        if (item != null)
        {
            if (item.IsValid())
            {
                // Tooltip for a backpack item; Click_EquipPack_Equip uses the Equiped type for
                // worn items.
                EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.UnEquiped);
            }
        }
    }

    void DealChangeTalismanBtn()
    {
        // Whether pack slot 9 holds a valid item decides if the button can show at all; otherwise
        // it stays hidden.
        Item equiped = GameManager.PlayerDataPool.EquipPack.GetItem(9);

        if (equiped == null)
        {
            m_ChangeTalismanBtn.gameObject.SetActive(false);
            return;
        }

        if (!equiped.IsValid())
        {
            m_ChangeTalismanBtn.gameObject.SetActive(false);
            return;
        }

        bool haveCanSwith = false;
        ItemPack pack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Item item = pack.GetItem(i);
            if (item == null)
            {
                continue;
            }
            if (!item.IsValid())
            {
                continue;
            }
            // Unlike ShowTalismanItems, this test does not check IsCanEquip; one valid talisman
            // anywhere in the backpack is enough.
            if (item.IsTalisman())
            {
                haveCanSwith = true;
                break;
            }
        }

        m_ChangeTalismanBtn.gameObject.SetActive(haveCanSwith);
    }

    public void OnBePowerClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // Three gates in order: a main player, the config switch, then level 16 or higher; each
        // failing gate after the first shows its own notice.
        if (!Games.GlobeDefine.GlobeVar._GameConfig.OpenPowerUpTips)
        {
            Utils.CentreNotice(885, false);
            return;
        }
        if (ObjManager.MainPlayer.Level < 16)
        {
            Utils.CentreNotice(6591, false);
            return;
        }

        // The tips UI is opened before the request with optType 0 is sent.
        UIManager.ShowUI(UIInfo.PowerUpTips);
        var req = new CG_POWERUPTIPS_OPT_PAK();
        req.data.optType = 0;
        req.SendPacket();
    }
}
