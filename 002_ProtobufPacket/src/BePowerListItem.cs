/*
 * Builds one entry of a list whose buttons jump to other game screens. CreateItem instantiates the
 * prefab under a grid and hands the BePowerListItemData to SetData. SetData fills the title and
 * description from the string dictionary and shows each button only when its dictionary ID is
 * positive. A click passes the entry's function code to the static OnFunctionButtonClick, which
 * checks the matching feature switch; when the switch is off it shows a notice and stops,
 * otherwise it opens a window. Most windows get a tab name as parameter plus one of the On...Open
 * callbacks, which switch that window to the named tab after a successful open.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class BePowerListItem : MonoBehaviour
{

    /// <summary>
    /// The click handlers read type, function and function2 from this, so SetData must run before
    /// any click.
    /// </summary>
    BePowerData.BePowerListItemData m_data = null;

    public UILabel m_labelTitle = null;
    public UILabel m_labelDesc = null;
    public UILabel m_labelFuncBtn1 = null;
    public GameObject m_FunctionButton1 = null;

    public UILabel m_labelFuncBtn2 = null;
    public GameObject m_FunctionButton2 = null;

    /// <summary>
    /// A failed instantiation returns null. An instantiated object without a BePowerListItem
    /// component stays under the grid, but null is still returned and no data is set.
    /// </summary>
    public static BePowerListItem CreateItem(GameObject grid, GameObject resItem, string name,
        BePowerController parent, BePowerData.BePowerListItemData data)
    {        
        GameObject go = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != go)
        {
            BePowerListItem item = go.GetComponent<BePowerListItem>();
            if (null != item)
            {
                item.SetData(parent, data);
            }

            return item;
        }
        return null;
    }

    /// <summary>
    /// idx 1 drives the first button from btnDict and idx 2 drives the second from btnDict2; any
    /// other value changes nothing. A button is active only when its ID is positive, and the first
    /// label is emptied when btnDict is not positive.
    /// </summary>
    void SetFunctionBtn(int idx)
    {
        if (idx == 1)
        {
            if (m_data.btnDict > 0 && null != m_labelFuncBtn1)
            {
                m_labelFuncBtn1.text = StrDictionary.GetDicByID(m_data.btnDict);
            }
            else if (null != m_labelFuncBtn1)
            {
                m_labelFuncBtn1.text = string.Empty;
            }

            if (null != m_FunctionButton1)
            {
                m_FunctionButton1.SetActive(m_data.btnDict > 0 ? true : false);
            }
        }

        if (idx == 2)
        {
            if (m_data.btnDict2 > 0 && null != m_labelFuncBtn2)
            {
                m_labelFuncBtn2.text = StrDictionary.GetDicByID(m_data.btnDict2);
            }

            if (null != m_FunctionButton2)
            {
                m_FunctionButton2.SetActive(m_data.btnDict2 > 0 ? true : false);
            }
        }
    }

    public void SetData(BePowerController parent, BePowerData.BePowerListItemData data)
    {
        m_data = data;

        m_labelDesc.text = StrDictionary.GetDicByID(m_data.descDict);
        m_labelTitle.text = StrDictionary.GetDicByID(m_data.titleDict);

        SetFunctionBtn(1);
        SetFunctionBtn(2);

        // This runs after SetFunctionBtn, so a dead main player ends with both buttons hidden
        // whatever the dictionary IDs are.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsDie())
        {
            if (null != m_FunctionButton1)
            {
                m_FunctionButton1.SetActive(false);
            }

            if (null != m_FunctionButton2)
            {
                m_FunctionButton2.SetActive(false);
            }
        }
    }

    public BePowerData.BePowerListItemData GetData()
    {
        return m_data;
    }

    public void OnFunctionButton1Click()
    {
        // Both buttons pass the same type; only the function code differs between them.
        OnFunctionButtonClick(m_data.type, m_data.function);
    }

    /// <summary>
    /// Same as the first button but uses function2.
    /// </summary>
    void OnFunctionButton2Click()
    {
        OnFunctionButtonClick(m_data.type, m_data.function2);
    }

    /// <summary>
    /// The function code is cast to BePowerWayDefine, and a value with no matching case passes
    /// through the switch with no effect. Cases that check a switch return right after the notice,
    /// so no window is requested.
    /// </summary>
    public static void OnFunctionButtonClick(int type, int function)
    {
        BePowerData.BePowerWayDefine func = (BePowerData.BePowerWayDefine)function;
        switch (func)
        {
            case BePowerData.BePowerWayDefine.EBPWD_COPYSCENE:
                {

                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_EQUIP_UPGRADE:
                {

                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_COPYSCENE_HUANYUEMIJING:
                {
                    // Each copy-scene case assigns a fixed value to the static
                    // CopySceneRootLogic.m_DirectOpenACopyScene before requesting CopySceneRoot,
                    // so the value is already set when the window is opened.
                    CopySceneRootLogic.m_DirectOpenACopyScene = 3;
                    UIManager.ShowUI(UIInfo.CopySceneRoot);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_COPYSCENE_CAOMIAOYIYUN:
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 7;
                    UIManager.ShowUI(UIInfo.CopySceneRoot);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_COPYSCENE_SILINGZHIYUAN:
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 2;
                    UIManager.ShowUI(UIInfo.CopySceneRoot);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_COPYSCENE_ZHENMOGUDONG:
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 43;
                    UIManager.ShowUI(UIInfo.CopySceneRoot);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_LIANQI:
                {
                    // The equipment cases open EquipIntensity with a tab name, and
                    // OnEquipIntensityOpen receives that name as param and switches to it. When
                    // the config switch is off, notice #{5245} is shown instead.
                    if (!GlobeVar._GameConfig.m_bOpenRefine)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }                    
                    UIManager.ShowUI(UIInfo.EquipIntensity,OnEquipIntensityOpen,"tabRefine");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_GUANZHU:
                {
                    if (!GlobeVar._GameConfig.m_bOpenPerfusion)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabPurfusion");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHUANCHENG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenInherit)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabInherit");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_SHENGJI:
                {
                    if (!GlobeVar._GameConfig.m_bOpenEquipLevelUp)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabLevelUp");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_SHANGCHENG_BAOSHI:
                {
                    // The gem shop case has no feature check and opens the mall directly on its
                    // gem tab.
                    ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Gem);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_BAOSHI:
                {
                    if (!GlobeVar._GameConfig.m_bOpenGem)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabGem");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_JINENG:
                {                    
                    // The skill cases have no feature switch; the tab name reaches the window
                    // through OnSkillRootOpen.
                    UIManager.ShowUI(UIInfo.SkillRoot, OnSkillRootOpen, "tabSkillInfo");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_JINENGLAN:
                {
                    UIManager.ShowUI(UIInfo.SkillRoot, OnSkillRootOpen, "tabSkillBarInfo");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_LIANXUJI:
                {
                    UIManager.ShowUI(UIInfo.SkillRoot, OnSkillRootOpen, "tabAutoSkill");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_TUJIAN:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowPicture)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }

                    // The pet cases choose the page through the static PetController.s_tabpage,
                    // set before ShowUI, not through a tab-name parameter; the callback used is
                    // PetController's own OnOpenPetUI.
                    PetController.s_tabpage = PetController.TABPAGE.PICTURE;
                    UIManager.ShowUI(UIInfo.PetRoot,PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHONGWU_JINENG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowSkill)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    PetController.s_tabpage = PetController.TABPAGE.SKILL;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHONGWU_JIADIAN:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowPoint)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    PetController.s_tabpage = PetController.TABPAGE.POINT;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHONGWU_XUNYANG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowTrain)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    PetController.s_tabpage = PetController.TABPAGE.ONLYTRAIN;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHONGWU_XINGDENG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowStar)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    PetController.s_tabpage = PetController.TABPAGE.STAR;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_CHONGWU_QINMI:
                {
                    if (!GlobeVar._GameConfig.m_bOpenFellowKiss)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    PetController.s_tabpage = PetController.TABPAGE.KISS;
                    UIManager.ShowUI(UIInfo.PetRoot, PetController.OnOpenPetUI);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_JUQI:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanJuqi)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    // The talisman cases go through OnMagicWeaponOpen, which also stores the tab
                    // name in MagicWeaponController.StartTabName.
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen,"tabJuqi");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_GUANMO:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanGuanMo)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen, "tabMagicGuanmo");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_XUELIAN:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanBloodRefine)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen, "tabBloodRefine");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_CHUANCHENG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanInherit)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen, "tabInherit");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_ZHENLING_TUJIAN:
                {
                    // The spirit cases are gated by SpiritsData.functionIsOpen rather than by a
                    // GameConfig switch.
                    if (!SpiritsData.functionIsOpen)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsRootOpen, "01_Button");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_ZHENLING_ZHENFA:
                {
                    if (!SpiritsData.functionIsOpen)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsRootOpen, "02_Button");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_RENWU_XIUZHEN:
                {
                    UIManager.ShowUI(UIInfo.RoleView, OnRoleViewOpen, "Tab2-Gene");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_GUILD_ATTR:
                {
                    // The guild case has two gates: the guild switch, then being outside the big
                    // world. The second gate's notice uses a numeric dictionary ID rather than a
                    // #{...} key.
                    if (!GlobeVar._GameConfig.m_bOpenGuild)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    if (GameManager.IsInBigWorld)
                    {
                        Utils.CentreNotice(6793);
                        return;
                    }

                    // A guild GUID of ulong.MaxValue is treated as having no guild. The guild list
                    // then opens in normal mode instead of the guild window.
                    if (ulong.MaxValue == GameManager.PlayerDataPool.GuildInfo.GuildGuid)
                    {
                        
                        GuildListController.m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.NORMAL;
                        UIManager.ShowUI(UIInfo.GuildListRoot);
                    }
                    else
                    {
                        UIManager.ShowUI(UIInfo.GuildRoot, OnGuildInfoOpen, "tabGuildAttrAddition");
                    }
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_LIVESKILL_MAKE:
                {
                    if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    // Opens the TianGong window on its make tab with no collect type selected.
                    TianGongController.OpenTianGong(TianGongController.CUR_TAB_TYPE.CUR_TAB_MAKE, ECollectType.ECOLLECT_NONE);
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_TUJIAN:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanFunction)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    // The talisman catalog code and the talisman skill code both open the same
                    // tabTuqian tab under the same switch.
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen, "tabTuqian");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_FABAO_JINENG:
                {
                    if (!GlobeVar._GameConfig.m_bOpenTalismanFunction)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.MagicWeapon, OnMagicWeaponOpen, "tabTuqian");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_JINENG_TIANSHU:
                {
                    UIManager.ShowUI(UIInfo.SkillRoot, OnSkillRootOpen, "tabTalent");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_SHANGCHENG_SOUSUO_JIUZHUANHUANHUNDAN:
                {
                    // A temporary Item with data ID 15100 is built only to read its display name,
                    // which becomes the mall's default search words. The mall is then opened
                    // without a tab argument; the next case does the same with data ID 15300.
                    YuanBaoShopWindow.SetDefaultSearchWords(new Games.Item.Item() { DataID = 15100 }.GetName());
                    ShoppingMallController.ShowShangCheng();
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_SHANGCHENG_SOUSUO_XIANDOU:
                {
                    YuanBaoShopWindow.SetDefaultSearchWords(new Games.Item.Item() { DataID = 15300 }.GetName());
                    ShoppingMallController.ShowShangCheng();
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_ZHENLING_SHENJIE:
                {
                    if (!SpiritsData.functionIsOpen)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    // Both spirit sub-feature cases open the first spirits tab; their own
                    // callbacks then move the detail window to the right sub-tab.
                    UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsShenJieOpen, "01_Button");
                }
                break;
            case BePowerData.BePowerWayDefine.EBPWD_OPENUI_ZHENLING_LIANLING:
                {
                    if (!SpiritsData.functionIsOpen)
                    {
                        Utils.CentreNotice("#{5245}");
                        return;
                    }
                    UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsLianLingOpen, "01_Button");
                }
                break;
        }
    }

    /// <summary>
    /// Each On...Open callback acts only when the open succeeded, param is exactly a string and the
    /// window instance exists; param is then used as the tab name. param must not be null, because
    /// GetType is called on it before any null test.
    /// </summary>
    public static void OnEquipIntensityOpen(bool bSuccess,object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == EquipIntensityController.Instance())
        {
            return;
        }
        EquipIntensityController.Instance().m_tabBtnController.ChangeTab(param as string);
    }

    public static void OnSkillRootOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == SkillRootLogic.Instance())
        {
            return;
        }
        SkillRootLogic.Instance().m_TabContronller.ChangeTab(param as string);
    }

    public static void OnMagicWeaponOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == MagicWeaponController.Instance())
        {
            return;
        }
        // The tab name is stored in the static StartTabName before the tab controller switches to
        // it.
        MagicWeaponController.StartTabName = param as string;
        MagicWeaponController.Instance().m_tabBtnController.ChangeTab(param as string);
    }

    public static void OnSpiritsRootOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == SpiritsController.Instance())
        {
            return;
        }
        SpiritsController.Instance().tabController.ChangeTab(param as string);
    }

    public static void OnSpiritsLianLingOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == SpiritsController.Instance())
        {
            return;
        }
        SpiritsController.Instance().tabController.ChangeTab(param as string);

        // After the main tab change, the detail window is shown through ShowSpirits(5, false) and
        // its own tab is moved to 04. The nested checks skip these steps when the icon window,
        // detail window or detail tab controller is missing.
        if (null != SpiritsController.Instance().iconWindow && null != SpiritsController.Instance().iconWindow.spiritsDetailWindow)
        {
            // 显示成炼灵状态的详情界面
            SpiritsController.Instance().iconWindow.spiritsDetailWindow.ShowSpirits(5, false);
            if (null != SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController)
                SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController.ChangeTab("04");
        }
    }

    public static void OnSpiritsShenJieOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == SpiritsController.Instance())
        {
            return;
        }
        // Same steps as OnSpiritsLianLingOpen, except that the detail tab becomes 03.
        SpiritsController.Instance().tabController.ChangeTab(param as string);

        if (null != SpiritsController.Instance().iconWindow && null != SpiritsController.Instance().iconWindow.spiritsDetailWindow)
        {
            // 显示成神界状态的详情界面
            SpiritsController.Instance().iconWindow.spiritsDetailWindow.ShowSpirits(5, false);
            if (null != SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController)
                SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController.ChangeTab("03");
        }
    }

    public static void OnRoleViewOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == RoleViewWindow.Instance())
        {
            return;
        }
        RoleViewWindow.Instance().m_RoleViewTabContronller.ChangeTab(param as string);
    }

    public static void OnGuildInfoOpen(bool bSuccess, object param)
    {
        // The no-guild test runs before the success check. If the player has no guild when the
        // callback fires, the guild window's tab is left unchanged.
        if (ulong.MaxValue == GameManager.PlayerDataPool.GuildInfo.GuildGuid)
        {
            return;
        }

        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == GuildController.Instance())
        {
            return;
        }
        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }

}
