/*
 * Drives a Unity panel for talisman blood attributes. It shows a major talisman, read from the
 * equip pack's talisman slot, and a material talisman, and lets the player wash either one's blood
 * attributes or refine the major with the material, sending the matching request packet to the
 * server. The selection handlers fill the name, level, attribute and growth labels, and
 * UpdateMajorItemAttrs previews how much growth the material would add. DealWithGroupBtnStatus
 * uses the material's table entry to choose between single and group refining, and
 * m_GroupMaterialCount (0 for single, above 0 for group) then steers the silver checks, the growth
 * preview and which packet is sent. Every send path calls PowerUpLogic.WaitValueChange afterwards,
 * and the success callbacks reload the labels; a static instance is published only while the panel
 * is enabled with the feature flag on.
 */
using UnityEngine;
using Games.GlobeDefine;
using System;
using Games.Item;
using Games.Table;

/// <summary>
/// Its public label, array and button fields must be assigned before OnEnable runs, since
/// InitInBloodInfo writes to them and loops over the arrays without null checks.
/// </summary>
public class MagicBloodRefine : MonoBehaviour {
    /// <summary>
    /// Data ID of the consumable counted in the backpack: a wash needs at least one, and the
    /// counter label shows owned/1.
    /// </summary>
    private const int ConsumeDaojuId = 4005;

    /// <summary>
    /// Silver cost of one refine; group refining multiplies it by m_GroupMaterialCount, so 3
    /// materials need 6000.
    /// </summary>
    private const int ConsumeSilverCoin = 2000;

    /// <summary>
    /// Grow value at which isTalismanBloodAttrFull treats a major attribute as full;
    /// GetMaxNeedMaterialCountToFull also measures the remaining gap from it.
    /// </summary>
    private const int MaxBloodGrowValue = 5913600;

    public UILabel m_MajorTalismanName;
    public UILabel m_MajorTalismanLevel;

    public UILabel m_curAddCombatvalue;

    public UILabel m_MaterialTalismanName;
    public UILabel m_MaterialTalismanLevel;

    public KnapsackItem m_majorTalisman;
    public KnapsackItem m_materialTalisman;

    /// <summary>
    /// Selection panel opened by OnClickChangeMaterialItem; both selection handlers also mark the
    /// chosen item on it when it is set.
    /// </summary>
    public TalismanInheritSelectLogic m_SelectTalismanPanel;
    //道具消耗label
    public UILabel m_consumeDajuDeslb;

    //批量洗练区域的显示和隐藏
    public GameObject m_GroupBloodBtn;

    //材料数量
    public UILabel m_BloodGroupNum;

    //主器血脉条
    public UILabel[]               m_MajorItemTalismanBloodAttrs;
    /// <summary>
    /// Growth labels, one per blood attribute slot, filled at the same index as the attribute
    /// labels; the major's growth labels also carry the material's preview contribution.
    /// </summary>
    public UILabel[]               m_MajorItemTalismanBloodAttrsGrow;
    public UILabel[] m_MaterialItemTalismanBloodAttrs;
    public UILabel[]               m_MaterialItemTalismanBloodAttrsGrow;

    //器材洗练按钮
    public UIButton                m_MaterialWashBtn;

    // 灵宝迷尘
    public UILabel m_lingBaoMiChenCount;

    //银票
    public UILabel m_ownSilverCoinCount;
    
    /// <summary>
    /// Which talisman a wash targets; the value is sent as bloodposition and compared in
    /// OnBloodWashSuccess.
    /// </summary>
    public enum BLOODWASHPOTION
    {
        MAJOR_POSITION = 0,
        MATERIAL_POSITION = 1,
    }
    /// <summary>
    /// Set only by OnEnable when the feature flag is on and cleared by OnDisable, so
    /// TalismanBloodController returns null while the panel is hidden or turned off by config.
    /// </summary>
    private static MagicBloodRefine m_instance;

    //用来记录煅体中的材料器材的dataID，以防止选择材料之后，然后修改了材料器材的数量
    private int m_GroupBloodMaterialId;

    //煅体数量
    private int m_GroupMaterialCount = 1;
    
    public static MagicBloodRefine TalismanBloodController()
    {
        return m_instance;
    }
    /// <summary>
    /// When the config flag is off, the labels are not refreshed and m_instance is not set, so the
    /// static accessor stays null and only a notice is shown.
    /// </summary>
    void OnEnable()
    {
        if (GlobeVar._GameConfig.m_bOpenTalismanBloodRefine)
        {
            InitInBloodInfo();
            m_instance = this;
        }
        else
        {
            Utils.CentreNotice("#{4394}");
        }
    }

    void OnDisable()
    {
        m_instance = null;
    }

    //初始化信息
    public void InitInBloodInfo()
    {
        // Labels are cleared first because the update methods skip slots they cannot fill, and
        // those slots would otherwise keep text from a previous item.
        ClearMajorAttrLbs();
        ClearMaterialAttrLbs();
        // The major is read from the equip pack's talisman slot; an invalid item there empties the
        // major display, while a null slot leaves it untouched.
        if (GameManager.PlayerDataPool.EquipPack.GetItem((int)EQUIP_POSITION.EQUIP_POSITION_TALISMAN) != null)
        {
            if (GameManager.PlayerDataPool.EquipPack.GetItem((int)(EQUIP_POSITION.EQUIP_POSITION_TALISMAN)).IsValid())
            {
                OnMajorTalismanSelected(GameManager.PlayerDataPool.EquipPack.GetItem((int)(EQUIP_POSITION.EQUIP_POSITION_TALISMAN)));
            }
            else
            {
                m_majorTalisman.Init_Empty();
            }
        }

        // The material survives across enables in m_materialTalisman; a still-valid one is passed
        // back through OnMaterialTalismanSelected so its labels and group state are rebuilt.
        if (m_materialTalisman.GetGameItem() != null)
        {
            if (m_materialTalisman.GetGameItem().IsValid())
            {
                OnMaterialTalismanSelected(m_materialTalisman.GetGameItem());
            }
            else
            {
                m_materialTalisman.Init_Empty();
            }
        }
        else
        {
            m_materialTalisman.Init_Empty();
        }

        // The counter is written only when the consumable has a table entry; the fixed 1 is the
        // amount one wash needs, matching the count < 1 check in SendWashInfoToServer.
        Tab_CommonItem item = TableManager.GetCommonItemByID(ConsumeDaojuId, 0);
        if (item != null)
        {
            int materialCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ConsumeDaojuId);
            m_lingBaoMiChenCount.text = string.Format("{0}/{1}", materialCount, 1);
        }
        // Silver label shows owned silver against the single refine cost; OnItemNumChoose rewrites
        // it for group counts.
        m_ownSilverCoinCount.text = string.Format("{0}/{1}", Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN), ConsumeSilverCoin);
        // Group state is reset before DealWithGroupBtnStatus, which turns group mode back on with
        // count 1 when the material qualifies; with no material that call returns early and the
        // reset stands.
        m_GroupMaterialCount = 0;
        m_GroupBloodBtn.SetActive(false);
        DealWithGroupBtnStatus();
    }

    //煅体成功
    public void OnBloodRefineSuccess()
    {
        // The major is reloaded from the equip slot, while the material slot, its labels and group
        // mode are emptied, so the player must pick a material again.
        ClearMajorAttrLbs();
        ClearMaterialAttrLbs();
        OnMajorTalismanSelected(GameManager.PlayerDataPool.EquipPack.GetItem((int)(EQUIP_POSITION.EQUIP_POSITION_TALISMAN)));
        m_materialTalisman.Init_Empty();
        m_GroupMaterialCount = 0;
        m_GroupBloodBtn.SetActive(false);
        m_BloodGroupNum.text = StrDictionary.GetClientDictionaryString("#{6255}", m_GroupMaterialCount);

        Tab_CommonItem item = TableManager.GetCommonItemByID(ConsumeDaojuId, 0);
        if (item != null)
        {
            int materialCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ConsumeDaojuId);
            m_lingBaoMiChenCount.text = string.Format("{0}/{1}", materialCount, 1);
        }
        m_MaterialTalismanName.text = string.Empty;
        m_MaterialTalismanLevel.text = string.Empty;
    }

    // 洗练成功
    public void OnBloodWashSuccess(int washposition)
    {
        // Position 0 reloads the major from equip pack slot 9; any other position refreshes the
        // material, but only if it is still held and valid.
        if (washposition == (int)BLOODWASHPOTION.MAJOR_POSITION)
        {
            OnMajorTalismanSelected(GameManager.PlayerDataPool.EquipPack.GetItem(9));
        }
        else if(m_materialTalisman.GetGameItem() != null && m_materialTalisman.GetGameItem().IsValid())
        {
            OnMaterialTalismanSelected(m_materialTalisman.GetGameItem());
        }
    }

    //选择提升主器
    public void OnClickSureBtnForSelect()
    {
        m_SelectTalismanPanel.gameObject.SetActive(false);
    }

    //关闭选择界面
    public void OnClickCloseSelectPanel()
    {
        m_SelectTalismanPanel.gameObject.SetActive(false);
    }

    //点击主器选择区域
    public void OnClickChangeMajorItem()
    {
    }

    // 清除主器数值
    private void ClearMajorAttrLbs()
    {
        foreach (var lbl in m_MajorItemTalismanBloodAttrs)
        {
            lbl.text = string.Empty;
        }
        foreach (var lbl in m_MajorItemTalismanBloodAttrsGrow)
        {
            lbl.text = string.Empty;
        }
    }

    //清空材料数值
    private void ClearMaterialAttrLbs()
    {
        foreach (var lbl in m_MaterialItemTalismanBloodAttrs)
        {
            lbl.text = string.Empty;
        }
        foreach (var lbl in m_MaterialItemTalismanBloodAttrsGrow)
        {
            lbl.text = string.Empty;
        }
    }

    //点击提升器材
    public void OnClickChangeMaterialItem()
    {
        // Opens the selection panel in material mode, passing this controller and both current
        // items, either of which may be null.
        m_SelectTalismanPanel.gameObject.SetActive(true);
        m_SelectTalismanPanel.InitSelectItemsForBlood(MagicWeaponListItem.SHOWITEM_TYPE.BLOOD_MATERIALITEM_TYPE, this, m_majorTalisman.GetGameItem(), m_materialTalisman.GetGameItem());
    }

    //点击主器洗练
    public void OnClickWashMajor()
    {
        // Only the major is validated here before the confirmation box; the consumable check
        // happens in SendWashInfoToServer after the player confirms.
        if (m_majorTalisman.GetGameItem() == null)
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }
        if (!m_majorTalisman.GetGameItem().IsValid())
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }

        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3707}"), string.Empty, SureToWashMajor, null, MessageBoxController.PASSWORD.INVALID);
    }

    //点击器材洗练
    public void OnClickWashMaterial()
    {
        if (m_materialTalisman.GetGameItem() == null)
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }
        if (!m_materialTalisman.GetGameItem().IsValid())
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }
        // A material whose template has IsTalismanCanBeTrained below zero cannot be washed, and
        // DealWithGroupBtnStatus grays this button for the same condition; a missing template lets
        // the wash go ahead.
        Tab_MagicWeaponItem currItemTemplate = TableManager.GetMagicWeaponItemByID(m_materialTalisman.GetGameItem().DataID, 0);
        if (currItemTemplate != null)
        {
            if (currItemTemplate.IsTalismanCanBeTrained < 0)
            {
                Utils.CentreNotice("#{5742}");
                return;
            }
        }
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3707}"), string.Empty, SureToWashMaterial, null, MessageBoxController.PASSWORD.INVALID);
    }


    private void SureToWashMajor()
    {
        // 0 is BLOODWASHPOTION.MAJOR_POSITION.
        SendWashInfoToServer(m_majorTalisman.GetGameItem(), 0);
    }

    private void SureToWashMaterial()
    {
        // The checks are repeated because the material can change while the confirmation box is
        // open.
        if (m_materialTalisman.GetGameItem() == null)
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }
        if (!m_materialTalisman.GetGameItem().IsValid())
        {
            Utils.CentreNotice("#{3705}"); // 主器不能为空
            return;
        }
        // An unbound material with no unbound consumable in the backpack gets a second
        // confirmation box; only that box's OK path sends the request, through
        // SureToChangeItemBind.
        if (!m_materialTalisman.GetGameItem().Bind && GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(ConsumeDaojuId) <= 0)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5151}"), string.Empty, SureToChangeItemBind, null, MessageBoxController.PASSWORD.INVALID);
            return;
        }
        SendWashInfoToServer(m_materialTalisman.GetGameItem(), 1);
    }

    private void SureToChangeItemBind()
    {
        // Sends without the bind check, because the player has already accepted the second prompt.
        SendWashInfoToServer(m_materialTalisman.GetGameItem(), 1);
    }

    //发送洗练数据给服务器 哪个法宝？主器还是器材？
    private void SendWashInfoToServer(Item washItem, int washPosition)
    {
        // A null item sends nothing and shows no notice.
        if (washItem == null)
        {
            return;
        }
        // Every stack of the consumable counts here, bound or not; with none, the player is
        // offered OnClickSureToBuyDaoju instead of a request.
        int count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ConsumeDaojuId);
        if (count < 1)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1362}"), string.Empty,
                                                OnClickSureToBuyDaoju, null,
                                                MessageBoxController.PASSWORD.INVALID);
            return;
        }

        // The server gets the talisman's Guid and DataID; bloodposition 0 or 1 matches
        // BLOODWASHPOTION.
        CG_TALISMANBLOODWASH_ATTR_PAK packet = new CG_TALISMANBLOODWASH_ATTR_PAK();
        packet.data.talismanGuid = washItem.Guid;
        packet.data.talismanid = washItem.DataID;
        packet.data.bloodposition = washPosition;
        packet.SendPacket();
        PowerUpLogic.WaitValueChange();
    }

    //点击器材煅体
    public void OnClickBloodRefine()
    {
        if (m_majorTalisman.GetGameItem() == null || m_materialTalisman.GetGameItem() == null)
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        if (!m_majorTalisman.GetGameItem().IsValid() || !m_materialTalisman.GetGameItem().IsValid())
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        // Counts the major attributes that share a type with the material, and how many of those
        // are already full; key is the major slot index passed to isTalismanBloodAttrFull.
        // Example: material types {2,5} and major types {5,7,2} with slot 0 full give 2 matches
        // and 1 full, so refining is allowed.
        int equalAttrCount = 0;
        int equalAttrFullCount = 0;
        // 主器和器材需有重复的属性类型
        foreach (var materialAttr in m_materialTalisman.GetGameItem().TalismanAttr.TalismanBloodAttrType)
        {
            int key = 0;
            foreach (var majorAttr in m_majorTalisman.GetGameItem().TalismanAttr.TalismanBloodAttrType)
            {
                if (materialAttr == majorAttr)
                {
                    // 已达到属性上限不能被保送
                    if (isTalismanBloodAttrFull(key, m_majorTalisman.GetGameItem()))
                    {
                        equalAttrFullCount++;
                    }
                    equalAttrCount++;
                    break;
                }
                key++;
            }
        }
        if (equalAttrCount <= 0)
        {
            Utils.CentreNotice("#{3710}");  // 主器和器材没有相同的血脉属性
            return;
        }
        // Refining is blocked only when every shared attribute is full.
        if (equalAttrFullCount >= equalAttrCount)
        {
            Utils.CentreNotice("#{5054}");  // 主器属性已达上限，无法再提升
            return;
        }
        // When m_GroupMaterialCount is 0, single refining runs through a confirmation box; above
        // 0, group refining is sent without a further box once the silver check passes.
        if (m_GroupMaterialCount <= 0)
        {
            if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < ConsumeSilverCoin)
            {
                Utils.CentreNotice("#{149}");   // 银票不足
                // The shortfall is rounded up to whole hundreds: owning 1250 gives needSilver 750
                // and needred 8, and the message shows 8 and 800.
                long needSilver = ConsumeSilverCoin - GameManager.PlayerDataPool.GetMoney_SilverCoin();
                long needred = 0;
                if (needSilver % 100 == 0)
                {
                    needred = needSilver / 100;
                }
                else
                {
                    needred = needSilver / 100 + 1;
                }
                string _text = StrDictionary.GetClientDictionaryString("#{394}", needred, needred * 100);
                // The dialog is given BuyGoldCoin, OkGoldUse and OpCancel as its callbacks;
                // OkGoldUse checks again against the total available silver before confirming.
                MessageBoxController.OpenOKCancelDynamicBox(_text, string.Empty, StrDictionary.GetDicByID(453),
                                                            BuyGoldCoin, OkGoldUse, OpCancel, MessageBoxController.PASSWORD.INVALID);
                return;
            }
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3711}"), string.Empty, SureToBloodRefine, null, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            // The group cost scales with the count, so 4 materials need 8000 silver; the shortfall
            // is rounded up in the same way as above.
            if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < ConsumeSilverCoin * m_GroupMaterialCount)
            {
                Utils.CentreNotice("#{149}");   // 银票不足
                long needSilver = ConsumeSilverCoin * m_GroupMaterialCount - GameManager.PlayerDataPool.GetMoney_SilverCoin();
                long needred = 0;
                if (needSilver % 100 == 0)
                {
                    needred = needSilver / 100;
                }
                else
                {
                    needred = needSilver / 100 + 1;
                }
                string _text = StrDictionary.GetClientDictionaryString("#{394}", needred, needred * 100);
                MessageBoxController.OpenOKCancelDynamicBox(_text, string.Empty, StrDictionary.GetDicByID(453),
                                                            BuyGoldCoin, OkGoldUseGroup, OpCancel, MessageBoxController.PASSWORD.INVALID);
                return;
            }
            SureToGroupBloodRefine();
        }
    }

    /// <summary>
    /// Empty handler passed as the cancel callback of the silver dialogs.
    /// </summary>
    private void OpCancel()
    { }

    private void BuyGoldCoin()
    {
        ShoppingMallController.OpenShoppingMall(3, ShoppingMallController.FromType.NONE);
    }

    private void OkGoldUse()
    {
        // Compares against GetMoney_TotalAvailableSilverCoin, not the GetMoney_SilverCoin check
        // that failed in OnClickBloodRefine; if this total also falls short, a notice replaces the
        // confirmation.
        if (ConsumeSilverCoin > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice(3223);
            return;
        }
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3711}"), string.Empty, SureToBloodRefine, null, MessageBoxController.PASSWORD.INVALID);
    }

    private void OkGoldUseGroup()
    {
        // Same check applied to the group cost, then sends directly, as the group path in
        // OnClickBloodRefine does.
        if ((m_GroupMaterialCount * ConsumeSilverCoin) > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice(3223);
            return;
        }
        SureToGroupBloodRefine();
    }

    private void SureToBloodRefine()
    {
        // Sends the material and the destination (major) talisman by Guid and DataID; both items
        // were checked in OnClickBloodRefine before the box opened.
        CG_TALISMANBLOODREFINE_ATTR_PAK packet = new CG_TALISMANBLOODREFINE_ATTR_PAK();
        packet.data.materialtalismanGuid = m_materialTalisman.GetGameItem().Guid;
        packet.data.materialtalismanid = m_materialTalisman.GetGameItem().DataID;
        packet.data.desttalismanGuid = m_majorTalisman.GetGameItem().Guid;
        packet.data.desttalismanid = m_majorTalisman.GetGameItem().DataID;
        packet.SendPacket();
        PowerUpLogic.WaitValueChange();
    }

    /// <summary>
    /// Uses m_GroupBloodMaterialId, recorded when the count was set, for both the backpack check
    /// and the packet. If fewer items are held than m_GroupMaterialCount, nothing is sent and no
    /// notice is shown. The selected material's Guid goes in materialExGuid.
    /// </summary>
    private void SureToGroupBloodRefine()
    {
        if (m_materialTalisman == null)
        {
            return;
        }
        Item matItem = m_materialTalisman.GetGameItem();
        if (matItem == null)
        {
            return;

        }
        int matCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_GroupBloodMaterialId);
        if (matCount < m_GroupMaterialCount)
        { 
            return;
        }
        CG_GROUP_TALISMANBLOODREFINE_PAK packet = new CG_GROUP_TALISMANBLOODREFINE_PAK();
        packet.data.materialCount = m_GroupMaterialCount;
        packet.data.materialDataId = m_GroupBloodMaterialId;
        packet.data.materialExGuid = matItem.Guid;
        
        packet.SendPacket();
        PowerUpLogic.WaitValueChange();
    }

    /// <summary>
    /// A null item is ignored and the current display stays as it is.
    /// </summary>
    public void OnMajorTalismanSelected(Item item)
    {
        if (item == null)
        {
            return;
        }
        if (m_SelectTalismanPanel != null)
        {
            m_SelectTalismanPanel.SetItemSelected(item);
        }

        m_MajorTalismanName.text = item.GetName();

        int talismanSamsara = 0;
        int talismanLevel = 0;
        // CalcSamsara splits TalismanLevel into samsara and level. A positive samsara formats the
        // level through #{897}, otherwise the plain number is shown, and #{1534} is appended in
        // both cases.
        Utils.CalcSamsara(item.TalismanAttr.TalismanLevel, ref talismanSamsara, ref talismanLevel);
        string _levelStr;
        if (talismanSamsara > 0)
        {
            _levelStr = StrDictionary.GetClientDictionaryString("#{897}", talismanLevel);
        }
        else
        {
            _levelStr = talismanLevel.ToString();
        }
        m_MajorTalismanLevel.text = _levelStr + StrDictionary.GetClientDictionaryString("#{1534}");
        m_majorTalisman.Init_Item(item, KnapsackItem.ClickOpenInfoTips);

        // The material is passed so the growth bars include its preview; m_curAddCombatvalue is
        // set after Init_Item, so it reads the newly shown item.
        UpdateMajorItemAttrs(item, m_materialTalisman.GetGameItem());
        if (m_majorTalisman.GetGameItem() != null)
        {
            m_curAddCombatvalue.text = StrDictionary.GetClientDictionaryString("#{824}", m_majorTalisman.GetGameItem().GetCombatValue());
        }
    }

    //刷新主器血脉属性，参数为所需刷新主器和材料器
    private void UpdateMajorItemAttrs(Item item, Item materialItem)
    {
        // A null or invalid item leaves the labels as they are, which is why callers clear them
        // first.
        if (item == null)
        {
            return;
        }
        if (!item.IsValid())
        {
            return;
        }
        // index walks the label array and the item's type and value arrays together; once it
        // passes either array, the remaining labels are left untouched.
        int index = 0;
        int level = 0;
        //刷新血脉等级和属性
        foreach (var lbl in m_MajorItemTalismanBloodAttrs)
        {
            if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrType.Length || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
            {
                continue;
            }
            // 获取血脉属性类型
            int type = item.TalismanAttr.TalismanBloodAttrType[index];
            if (type < 0 || type >= GlobeVar.CombatAttrDic.Length)
            {
                continue;
            }
            // 血脉属性类型显示名称
            string _nickName = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[type]);
            // 获取血脉属性名称
            Tab_TalismanBloodRefineRand _tabBloodRefineRand = TableManager.GetTalismanBloodRefineRandByID(type, 0) as Tab_TalismanBloodRefineRand;
            if (_tabBloodRefineRand == null)
            {
                continue;
            }
            // 计算血脉显示等级
            level = GetBloodAttrLevelByGrowValue(type, item.TalismanAttr.TalismanBloodAttrValue[index]);
            // 显示血脉属性内容：属性名称 + 属性值(属性等级 * 等级加成 + 法宝固定加成)
            _nickName += string.Format(" + {0}", level * _tabBloodRefineRand.LevelFactor + item.GetTalismanBloodRefixValue(type));
            lbl.text = _nickName + @"[A7785AFF]" + StrDictionary.GetClientDictionaryString("#{6306}", level);
            ++index;
        }

        //刷新成长条
        index = 0;
        // There are three growth layouts. A valid material shows current growth plus its
        // contribution for shared types and "+ 0" for the rest; an invalid or missing material
        // shows only current growth over the span.
        if (materialItem != null)
        {
            if (materialItem.IsValid())
            {
                int materialIndex = 0;
                // For each major type, the material's types are scanned; keyIndex is the material
                // slot and index is the major slot.
                foreach (var type in item.TalismanAttr.TalismanBloodAttrType)
                {
                    bool findSameKey = false;
                    int keyIndex = 0;
                    foreach (var _materialType in materialItem.TalismanAttr.TalismanBloodAttrType)
                    {
                        // 找到和主器相同属性类型
                        if (type == _materialType)
                        {
                            if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrValue.Length || keyIndex < 0 || keyIndex >= materialItem.TalismanAttr.TalismanBloodAttrValue.Length)
                            {
                                continue;
                            }
                            findSameKey = true;
                            // 获取血脉属性成长值
                            int materialValue = materialItem.TalismanAttr.TalismanBloodAttrValue[keyIndex];
                            // In group mode, the preview multiplies the material's value by the
                            // count: 5000 with m_GroupMaterialCount 3 shows +15000.
                            if (m_GroupMaterialCount > 0)
                            {
                                materialValue = materialItem.TalismanAttr.TalismanBloodAttrValue[keyIndex] * m_GroupMaterialCount;
                            }
                            // 计算血脉等阶
                            level = GetBloodAttrLevelByGrowValue(_materialType, item.TalismanAttr.TalismanBloodAttrValue[index]);
                            // Growth is shown within the current level: with level EXP 300 and
                            // previous-level EXP 100, a value of 150 shows 50 against a span of
                            // 200. When level - 1 has no table entry, the base is 0.
                            Tab_TalismanBloodRefineLevelInfo _bloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0) as Tab_TalismanBloodRefineLevelInfo;
                            if (_bloodLevelInfo == null)
                            {
                                continue;
                            }
                            int _preBloodLevelInfoExp = 0;
                            Tab_TalismanBloodRefineLevelInfo _preBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level - 1, 0) as Tab_TalismanBloodRefineLevelInfo;
                            if (_preBloodLevelInfo != null)
                            {
                                _preBloodLevelInfoExp = _preBloodLevelInfo.EXP;
                            }
                            string _growMax = (_bloodLevelInfo.EXP - _preBloodLevelInfoExp).ToString() + StrDictionary.GetDicByID(5818);

                            //显示成长条："法宝当前成长值[A7785AFF] + 材料器当前成长值[098C00FF] / 当前血脉属性成长上限[A7785AFF]"
                            if (index < m_MajorItemTalismanBloodAttrsGrow.Length)
                            {
                                m_MajorItemTalismanBloodAttrsGrow[index].text = "[A7785AFF]" + (item.TalismanAttr.TalismanBloodAttrValue[index] - _preBloodLevelInfoExp).ToString() + "[098C00FF]" + "+" + materialValue.ToString() + "[A7785AFF]" + "/" + _growMax;
                            }
                        }
                        ++keyIndex;
                    }

                    //主器和材料器没有相同的属性类型
                    if (!findSameKey)
                    {
                        if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
                        {
                            continue;
                        }
                        // 计算血脉等阶
                        level = GetBloodAttrLevelByGrowValue(type, item.TalismanAttr.TalismanBloodAttrValue[index]);
                        Tab_TalismanBloodRefineLevelInfo _bloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0) as Tab_TalismanBloodRefineLevelInfo;
                        if (_bloodLevelInfo == null)
                        {
                            continue;
                        }
                        int _preBloodLevelInfoExp = 0;
                        Tab_TalismanBloodRefineLevelInfo _preBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level - 1, 0) as Tab_TalismanBloodRefineLevelInfo;
                        if (_preBloodLevelInfo != null)
                        {
                            _preBloodLevelInfoExp = _preBloodLevelInfo.EXP;
                        }
                        string _growMax = (_bloodLevelInfo.EXP - _preBloodLevelInfoExp).ToString() + StrDictionary.GetDicByID(5818);

                        // A slot with no shared type shows "+ 0" in the green tag, because the
                        // material adds nothing to it.
                        m_MajorItemTalismanBloodAttrsGrow[materialIndex].text = string.Format("{0}/{1}", item.TalismanAttr.TalismanBloodAttrValue[index] - _preBloodLevelInfoExp + @"[098C00FF] + 0 [A7785AFF]", _growMax);
                    }
                    ++materialIndex;
                    ++index;
                }
            }
            else
            {
                // With an invalid material, the bars are the same as with no material: current
                // growth over the span, with no preview part.
                foreach (var lbl in m_MajorItemTalismanBloodAttrsGrow)
                {
                    if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrValue.Length || index >= item.TalismanAttr.TalismanBloodAttrType.Length)
                    {
                        continue;
                    }
                    // 计算血脉等阶
                    level = GetBloodAttrLevelByGrowValue(item.TalismanAttr.TalismanBloodAttrType[index], item.TalismanAttr.TalismanBloodAttrValue[index]);
                    Tab_TalismanBloodRefineLevelInfo _bloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0) as Tab_TalismanBloodRefineLevelInfo;
                    if (_bloodLevelInfo == null)
                    {
                        continue;
                    }
                    int _preBloodLevelInfoExp = 0;
                    Tab_TalismanBloodRefineLevelInfo _preBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level - 1, 0) as Tab_TalismanBloodRefineLevelInfo;
                    if (_preBloodLevelInfo != null)
                    {
                        _preBloodLevelInfoExp = _preBloodLevelInfo.EXP;
                    }
                    string _growMax = (_bloodLevelInfo.EXP - _preBloodLevelInfoExp).ToString() + StrDictionary.GetDicByID(5818);
                    lbl.text = string.Format("{0}/{1}", item.TalismanAttr.TalismanBloodAttrValue[index] - _preBloodLevelInfoExp, _growMax);
                    ++index;
                }
            }
        }
        else
        {
            //刷新成长条
            foreach (var lbl in m_MajorItemTalismanBloodAttrsGrow)
            {
                if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrValue.Length || index >= item.TalismanAttr.TalismanBloodAttrType.Length)
                {
                    continue;
                }
                // 计算血脉等阶
                level = GetBloodAttrLevelByGrowValue(item.TalismanAttr.TalismanBloodAttrType[index], item.TalismanAttr.TalismanBloodAttrValue[index]);
                Tab_TalismanBloodRefineLevelInfo _bloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0) as Tab_TalismanBloodRefineLevelInfo;
                if (_bloodLevelInfo == null)
                {
                    continue;
                }
                int _preBloodLevelInfoExp = 0;
                Tab_TalismanBloodRefineLevelInfo _preBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level - 1, 0) as Tab_TalismanBloodRefineLevelInfo;
                if (_preBloodLevelInfo != null)
                {
                    _preBloodLevelInfoExp = _preBloodLevelInfo.EXP;
                }
                string _growMax = (_bloodLevelInfo.EXP - _preBloodLevelInfoExp).ToString() + StrDictionary.GetDicByID(5818);
                lbl.text = string.Format("{0}/{1}", item.TalismanAttr.TalismanBloodAttrValue[index] - _preBloodLevelInfoExp, _growMax);
                ++index;
            }

        }
    }

    private void UpdateMajorItemAddAttrs(Item item)
    {
    }

    /// <summary>
    /// Unlike the major handler, there is no IsValid check here; UpdateMaterialItemAttrs returns
    /// early for an invalid item. The material labels are refreshed first, then the major's preview
    /// against this material, then the group state.
    /// </summary>
    public void OnMaterialTalismanSelected(Item item)
    {
        if (item == null)
        {
            return;
        }
        if (m_SelectTalismanPanel != null)
        {
            m_SelectTalismanPanel.SetItemSelected(item);
        }

        m_MaterialTalismanName.text = item.GetName();

        int talismanSamsara = 0;
        int talismanLevel = 0;
        Utils.CalcSamsara(item.TalismanAttr.TalismanLevel, ref talismanSamsara, ref talismanLevel);
        string _levelStr;
        if (talismanSamsara > 0)
        {
            _levelStr = StrDictionary.GetClientDictionaryString("#{897}", talismanLevel);
        }
        else
        {
            _levelStr = talismanLevel.ToString();
        }
        m_MaterialTalismanLevel.text = _levelStr + StrDictionary.GetClientDictionaryString("#{1534}");
        m_materialTalisman.Init_Item(item, KnapsackItem.ClickOpenInfoTips);
        UpdateMaterialItemAttrs(item);
        UpdateMajorItemAttrs(m_majorTalisman.GetGameItem(), item);
        DealWithGroupBtnStatus();
    }


    //处理器材成长条显示和批量修炼按钮状态
    private void DealWithGroupBtnStatus()
    {
        // With no material, the wash button and the group state keep their previous values.
        if (m_materialTalisman.GetGameItem() == null)
        {
            return;
        }
        Tab_MagicWeaponItem currItemTemplate = TableManager.GetMagicWeaponItemByID(m_materialTalisman.GetGameItem().DataID, 0);
        
        if (currItemTemplate != null)
        {
            // A material that cannot be trained switches the panel to group refining: the wash
            // button is disabled and grayed, the group area shows with count 1, and the DataID is
            // recorded for SureToGroupBloodRefine. Any other material returns to single mode with
            // count 0 and ID 0, and a missing template changes nothing.
            if (currItemTemplate.IsTalismanCanBeTrained < 0)
            {
                m_MaterialWashBtn.enabled = false;
                Utils.FadeToGray(true, m_MaterialWashBtn.gameObject);
                m_GroupBloodBtn.SetActive(true);
                m_GroupMaterialCount = 1;
                m_BloodGroupNum.text = StrDictionary.GetClientDictionaryString("#{6255}", m_GroupMaterialCount);
                m_GroupBloodMaterialId = m_materialTalisman.GetGameItem().DataID;

            }
            else
            {
                m_MaterialWashBtn.enabled = true;
                Utils.FadeToGray(false, m_MaterialWashBtn.gameObject);
                m_GroupMaterialCount = 0;
                m_GroupBloodBtn.SetActive(false);
                m_BloodGroupNum.text = StrDictionary.GetClientDictionaryString("#{6255}", m_GroupMaterialCount);
                m_GroupBloodMaterialId = 0;
            }
        }
    }

    /// <summary>
    /// Attribute text is built the same way as for the major, but the growth labels show the raw
    /// grow value with dictionary suffix 5818, not the progress within the level.
    /// </summary>
    private void UpdateMaterialItemAttrs(Item item)
    {
        if (!item.IsValid())
        {
            return;
        }
        int index = 0;
        int level = 0;
        //刷新血脉等级和属性
        foreach (var lbl in m_MaterialItemTalismanBloodAttrs)
        {
            // Uses break rather than continue: once the item has fewer attributes than labels, the
            // remaining labels stay cleared.
            if (index >= item.TalismanAttr.TalismanBloodAttrType.Length || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
            {
                break;
            }
            // 获取血脉属性类型
            int type = item.TalismanAttr.TalismanBloodAttrType[index];
            if (type < 0 || type >= GlobeVar.CombatAttrDic.Length)
            {
                continue;
            }
            // 血脉属性类型显示名称
            string _nickName = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[type]);
            // 获取血脉属性名称
            Tab_TalismanBloodRefineRand _tabBloodRefineRand = TableManager.GetTalismanBloodRefineRandByID(type, 0) as Tab_TalismanBloodRefineRand;
            if (_tabBloodRefineRand == null)
            {
                continue;
            }
            // 计算血脉显示等阶
            level = GetBloodAttrLevelByGrowValue(type, item.TalismanAttr.TalismanBloodAttrValue[index]);
            _nickName += string.Format(" + {0}", level * _tabBloodRefineRand.LevelFactor + item.GetTalismanBloodRefixValue(type));
            // 显示血脉属性内容：属性名称 + 属性值(属性等级 * 等级加成 + 法宝固定加成)
            lbl.text = _nickName + @"[A7785AFF]" + StrDictionary.GetClientDictionaryString("#{6306}", level);
            ++index;
        }

        //刷新成长条
        index = 0;
        foreach (var lbl in m_MaterialItemTalismanBloodAttrsGrow)
        {
            if (index >= item.TalismanAttr.TalismanBloodAttrType.Length || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
            {
                break;
            }
            // 计算血脉等阶
            level = GetBloodAttrLevelByGrowValue(item.TalismanAttr.TalismanBloodAttrType[index], item.TalismanAttr.TalismanBloodAttrValue[index]);
            Tab_TalismanBloodRefineLevelInfo _bloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(level, 0) as Tab_TalismanBloodRefineLevelInfo;
            // The level lookup only gates the label; the text does not use its EXP.
            if (_bloodLevelInfo == null)
            {
                continue;
            }
            string nextValue = item.TalismanAttr.TalismanBloodAttrValue[index].ToString() + StrDictionary.GetDicByID(5818);
            lbl.text = nextValue;
            ++index;
        }
    }

    /// <summary>
    /// Returns the first level whose table EXP is above the value while the previous level's EXP is
    /// at or below it, clamped to the last table index. Example with EXP 0, 100 and 300 in three
    /// rows: 50 gives 1, 150 gives 2, and 500 runs off the end and is clamped to 2. A missing
    /// previous row is skipped, and a missing current row stops the scan.
    /// </summary>
    private int GetBloodAttrLevelByGrowValue(int attrType, int attyValue)
    {
        int _length = TableManager.GetTalismanBloodRefineLevelInfo().Count;
        int index = 1;
        for (; index < _length; ++index)
        {
            Tab_TalismanBloodRefineLevelInfo _preBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(index - 1, 0) as Tab_TalismanBloodRefineLevelInfo;
            if (_preBloodLevelInfo == null)
            {
                continue;
            }
            Tab_TalismanBloodRefineLevelInfo _curBloodLevelInfo = TableManager.GetTalismanBloodRefineLevelInfoByID(index, 0) as Tab_TalismanBloodRefineLevelInfo;
            if (_curBloodLevelInfo == null)
            {
                break;
            }
            if (attyValue >= _preBloodLevelInfo.EXP && attyValue < _curBloodLevelInfo.EXP)
            {
                break;
            }
        }
        // Values at or past the last threshold, and scans that stop at the top, land on _length -
        // 1.
        if (index >= _length - 1)
        {
            index = _length - 1;
        }
        return index;
    }

    //判断血脉属性是否到达上限
    private bool isTalismanBloodAttrFull(int bloodIndex, Item item)
    {
        // An out-of-range slot counts as not full, so on its own it never blocks a refine.
        if (bloodIndex < 0 || bloodIndex >= item.TalismanAttr.TalismanBloodAttrValue.Length)
        {
            return false;
        }
        if (item.TalismanAttr.TalismanBloodAttrValue[bloodIndex] >= MaxBloodGrowValue)
        {
            return true;
        }
        return false;
    }

    //游戏帮助： 显示帮助信息
    public void OnClickReadDetail()
    {
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{4227}"), string.Empty);
    }

    //点击购买洗炼消耗的道具
    public void OnClickSureToBuyDaoju()
    {
        // Stores the blood refine tab index in AutoPlayerData, with NeedToBackToTalisman set,
        // before the shop opens.
        AutoPlayerData.NeedToBackToTalisman = true;
        AutoPlayerData.BackTalismanPageIndex = (int)MagicWeaponController.MAGICWEAPON_TAB_TYPE.MAGIC_TAB_BLOODREFINE;
        // A temporary Item carrying only DataID is built so that GetName can supply the shop's
        // search words.
        Item newItem = new Item();
        newItem.DataID = ConsumeDaojuId;
        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(newItem.DataID));
        YuanBaoShopWindow.SetDefaultSearchWords(newItem.GetName());
        ShoppingMallController.ShowShangCheng();
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
    }

    /// <summary>
    /// Returns true when the major talisman has a blood attribute of the given type; a missing
    /// component or item gives false.
    /// </summary>
    public bool IsMajorItemHaveSameAttr(int attrType)
    {
        if (m_majorTalisman == null)
        {
            return false;
        }
        Item majorItem = m_majorTalisman.GetGameItem();
        if (majorItem == null)
        {
            return false;
        }
        foreach (var key in majorItem.TalismanAttr.TalismanBloodAttrType)
        {
            if (key == attrType)
            {
                return true;
            }
        }
        return false;
    }

    //点击数量输入框
    public void OnClickNumInput()
    {
        // Repeats OnClickBloodRefine's selection and shared-attribute checks before opening the
        // keyboard.
        Item materialItem = m_materialTalisman.GetGameItem();
        if (m_majorTalisman.GetGameItem() == null || materialItem == null)
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        if (!m_majorTalisman.GetGameItem().IsValid() || !materialItem.IsValid())
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        int equalAttrCount = 0;
        int equalAttrFullCount = 0;
        // 主器和器材需有重复的属性类型
        foreach (var materialAttr in m_materialTalisman.GetGameItem().TalismanAttr.TalismanBloodAttrType)
        {
            int key = 0;
            foreach (var majorAttr in m_majorTalisman.GetGameItem().TalismanAttr.TalismanBloodAttrType)
            {
                if (materialAttr == majorAttr)
                {
                    // 已达到属性上限不能被保送
                    if (isTalismanBloodAttrFull(key, m_majorTalisman.GetGameItem()))
                    {
                        equalAttrFullCount++;
                    }
                    equalAttrCount++;
                    break;
                }
                key++;
            }
        }
        if (equalAttrCount <= 0)
        {
            Utils.CentreNotice("#{3710}");  // 主器和器材没有相同的血脉属性
            return;
        }
        if (equalAttrFullCount >= equalAttrCount)
        {
            Utils.CentreNotice("#{5054}");  // 主器属性已达上限，无法再提升
            return;
        }
        // The keyboard allows 1 up to the smallest of the held material count, the count needed to
        // fill the major, and 999; for example, 40 held and 3 needed gives a maximum of 3.
        int maxCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(materialItem.DataID);
        int needCount = GetMaxNeedMaterialCountToFull();
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, 1, Mathf.Min(maxCount, needCount, 999));
    }

    private void OnItemNumChoose(int value)
    {
        if (m_materialTalisman == null || m_majorTalisman == null)
        {
            return;
        }
        Item materialItem = m_materialTalisman.GetGameItem();
        if (m_majorTalisman.GetGameItem() == null || materialItem == null)
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        if (!m_majorTalisman.GetGameItem().IsValid() || !materialItem.IsValid())
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return;
        }
        // The chosen value is checked again against the current backpack count; 0, negative values
        // or too many leave the previous group count in place.
        int count = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(materialItem.DataID);

        //如果是0，不用继续了
        if (value < 1 || value > count)
        {
            return;
        }

        // The count must be stored before UpdateMajorItemAttrs, which multiplies the material's
        // value by it for the preview.
        m_GroupMaterialCount = value;

        UpdateMajorItemAttrs(m_majorTalisman.GetGameItem(), materialItem);
        m_BloodGroupNum.text = StrDictionary.GetClientDictionaryString("#{6255}", m_GroupMaterialCount);
        m_GroupBloodMaterialId = materialItem.DataID;
        // The silver label now shows owned silver against the group cost, for example 2000 * 5 =
        // 10000.
        m_ownSilverCoinCount.text = string.Format("{0}/{1}", Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN), ConsumeSilverCoin * m_GroupMaterialCount);
    }

    //计算满级需要的材料器数量
    private int GetMaxNeedMaterialCountToFull()
    {
        // Returns 0 when either item is missing or invalid.
        Item majorItem = m_majorTalisman.GetGameItem();
        Item materialItem = m_materialTalisman.GetGameItem();
        if (majorItem == null || materialItem == null)
        {
            return 0;
        }
        if (!majorItem.IsValid() || !materialItem.IsValid())
        {
            Utils.CentreNotice("#{3709}");  // 法宝选择不全
            return 0;
        }
        // For each shared type, (MaxBloodGrowValue - major value) / material value + 1 materials
        // are needed, using integer division, and the largest result is returned. Example: a major
        // at 5900000 leaves 13600, and a material value of 5000 gives 13600 / 5000 + 1 = 3.
        // Material values of 0 are skipped so there is no division by zero.
        int result = 0;
        int equalAttrCount = 0;
        int materialIndex = 0;
        foreach (var key in materialItem.TalismanAttr.TalismanBloodAttrType)
        {
            int index = 0;
            foreach (var _key in majorItem.TalismanAttr.TalismanBloodAttrType)
            {
                if (key == _key)
                {
                    if (index < 0 || index >= majorItem.TalismanAttr.TalismanBloodAttrValue.Length || materialIndex < 0 || materialIndex >= materialItem.TalismanAttr.TalismanBloodAttrValue.Length)
                    {
                        continue;
                    }
                    int majorValue = MaxBloodGrowValue - majorItem.TalismanAttr.TalismanBloodAttrValue[index];
                    if (materialItem.TalismanAttr.TalismanBloodAttrValue[materialIndex] == 0)
                    {
                        continue;
                    }
                    int materialValue = (majorValue / materialItem.TalismanAttr.TalismanBloodAttrValue[materialIndex]) + 1;
                    if (materialValue > result)
                    {
                        result = materialValue;
                    }
                }
                index++;
            }
            materialIndex++;
        }
        return result;
    }

    //按钮回调函数，购买洗炼道具
    public void OnClickBuyWashDaoju()
    {
        // Same handler as the confirm path of the buy prompt in SendWashInfoToServer.
        OnClickSureToBuyDaoju();
    }
}
