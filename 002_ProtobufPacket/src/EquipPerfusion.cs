/*
 * Drives the equipment perfusion panel: it lists refinable equipment from the worn pack and
 * backpack, gathers perfusion stones (items with a Tab_PerfusionAttr row) into m_ToolItemList by
 * DataID, and lets the player pick an equipment, an attribute slot and a stone. The chosen slot is
 * held only by which m_AttrSel sprite is active, read back by GetAttrPos. A request passes
 * CheckPerfusion, CheckUseBless, BindConfirm and CheckLevelOverFlow, any of which may stop or wait
 * on an OK/cancel dialog, before PerfusionStart sends CG_EQUIP_PERFUSION_PAK. PerfusionResultRet
 * arms a notice delay; when FixedUpdate runs it out, auto mode calls CheckPerfusion again,
 * repeating until a check stops it.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

//装备灌注
public class EquipPerfusion : MonoBehaviour
{
    /// <summary>
    /// Scene effect played when a result reports success; PerfusionResultRet stops both this and
    /// the failure effect first, so back-to-back results restart the effect rather than overlap.
    /// </summary>
    private const int mPerfusionSucEffectId = 92;
    private const int mPerfusionFailEffectId = 94;
    /// <summary>
    /// Seconds a manual click must wait after the last sent request, measured as Time.time minus
    /// mLastPerfusionTime; auto mode reaches CheckPerfusion without passing through this check.
    /// </summary>
    private const float mPerfusionCD = 1.0f;
    /// <summary>
    /// Only inserted into the locked-feature notice text in AutoPerfusionClick; whether auto
    /// perfusion is allowed is decided by VipHelper.Vip_IsAutoPurfusion.
    /// </summary>
    private const int mAutoPerfusionVipLevel = 2;
    /// <summary>
    /// DataID of the bless item. Its backpack count, all copies or unbound only depending on
    /// m_BlessUseBind, is compared with the stone row's GetBlessCountbyIndex at the slot level.
    /// </summary>
    private const int mBlessId = 3190;

    /// <summary>
    /// The values 1, 3 and 10 equal the level gains hard-coded per stone quality (jade, radiant
    /// grade, EQT_DODCADE) in ShowNextAddValue and CheckLevelOverFlow.
    /// </summary>
    private enum PerfusionToolLevel
    {
        NormalToolLevel = 1,
        JiPinToolLevel = 3,
        ShenPinToolLevel = 10,
    }

    public ListWrapController m_ListWrap;               // 装备列表
    public Transform m_LeftGrid;

    public UIScrollView m_LeftPanel;
    /// <summary>
    /// Null until an equipment is selected; most refresh and request methods return early on null.
    /// Its mItem is updated in place by UpdateItemInfo, so later reads of PFAttr see the copied
    /// data.
    /// </summary>
    private EquipIntensityController.EquipPlayItem mSelectedEquip;       // 当前选中装备
    private List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();             // 装备列表
    public GameObject m_PerfusionItem;
    /// <summary>
    /// Guid of the selected equipment, ulong.MaxValue when none. OnUpdatePerfusionItem compares it
    /// with each recycled row so the highlight follows the item rather than the row.
    /// </summary>
    private ulong m_SelectedEquipGuid = ulong.MaxValue;

    public KnapsackItem m_SelectEquip;		// 当前选中装备的图标
    public KnapsackItem m_CurTool;          // 灌注石
    public UILabel m_CurToolName;           // 灌注石名称

    /// <summary>
    /// Filled from the all-copies or unbound-only count depending on m_BindUse; CheckPerfusion
    /// compares it with the table need before anything is sent, and zero blocks the request.
    /// </summary>
    private int mCurToolCount = 0;			// 全部扣除物数量,包括绑定
    /// <summary>
    /// -1 means no stone is chosen; CheckPerfusion, UpCoinCostDesc and ShowNextAddValue test for it
    /// before using the stone.
    /// </summary>
    private int mCurToolId;					// 选定的扣除物
    // 冲灵道具
    public GameObject m_KnapsackItem;
    /// <summary>
    /// Widgets built by InitToolList for the choose popup, keyed by stone DataID; used to move the
    /// selection frame and for ToolDefSelect's default pick. Cleared together with the grid on each
    /// rebuild.
    /// </summary>
    private Dictionary<int, KnapsackItem> m_KnapsackToolList = new Dictionary<int, KnapsackItem>();
    /// <summary>
    /// One entry per stone DataID, filled by GetEquipList with counts taken over the whole
    /// backpack, so several stacks of one stone appear once. UpToolInfo refreshes the counts of the
    /// current stone only.
    /// </summary>
    private Dictionary<int, ToolItem> m_ToolItemList = new Dictionary<int, ToolItem>();

    // 右侧
    public UIToggle m_BindUse;
    public UILabel m_CoinCost;            // 消耗灵玉
    public UILabel m_CoinOwn;             // 拥有的灵玉
    public UILabel[] m_AttrDesc;
    public GameObject[] m_CanAdd;
    public UILabel[] m_NoneDesc;
    public UISprite[] m_AttrSel;
    public UILabel[] m_AttrNextDesc;
    // 选择物品界面
    public UIGrid m_ChooseList;
    public UILabel m_ToolName;
    public UILabel m_ToolExplain;
    public GameObject m_PopChooseList;
    public UIScrollView m_Panel;
    public UISprite m_ToolAddSprite;

    /// <summary>
    /// Tells OnClickToolOk whether the popup was opened for stone selection; OnSelectToolClick sets
    /// EChoose_Tool and InitInfo resets it to EChoose_None.
    /// </summary>
    private enum EItemChooseType
    {
        EChoose_None,

        EChoose_Tool,
    }

    // 选择物品
    private EItemChooseType mChooseType = EItemChooseType.EChoose_None;

    /// <summary>
    /// Countdown before the queued result notice is shown; FixedUpdate lowers it by 0.1 per step
    /// and acts once when it reaches zero or below.
    /// </summary>
    private float mDelayNoticeTime = 0.0f;
    /// <summary>
    /// Text shown when the countdown ends; set by PerfusionResultRet and emptied after display.
    /// </summary>
    private string mDicNotice = string.Empty;
    /// <summary>
    /// Time.time of the last sent perfusion request, read by OnPerfusionClick for the mPerfusionCD
    /// gap.
    /// </summary>
    private float mLastPerfusionTime = 0.0f;

    /// <summary>
    /// Gates the level-limit question in CheckLevelOverFlow during auto mode: it is cleared after
    /// the question is shown once, so later auto steps skip it. OpCancel in manual mode,
    /// StopAutoPerfusion and results outside auto mode set it back to true.
    /// </summary>
    private bool mIsMsgOverFlow = true;
    /// <summary>
    /// Silver coin price of clearing one slot; compared with the balance in OnClickClear and
    /// OkGoldUseToClear and shown in the clear confirmation.
    /// </summary>
    private int mClearConstCoin = 1000;
    /// <summary>
    /// DataID of the last stone clicked in the popup, used to preselect goods in the shop; reset to
    /// -1 by OnEnable.
    /// </summary>
    private int mShoppintToolId = -1;

    public GameObject m_UseBless;
    public KnapsackItem m_BlessTool;
    public GameObject m_BlessUseBind;

    /// <summary>
    /// True while auto perfusion runs. Most click handlers refuse to act while it is set, and many
    /// of CheckPerfusion's failures end the run through StopAutoPerfusion instead of showing a
    /// notice.
    /// </summary>
    bool mIsInAutoPerfusion = false;
    /// <summary>
    /// Set when the player agrees to perfuse without bless despite a shortage, making
    /// PerfusionStart send usebless 0 for that request; OnPerfusionClick and OnEnable clear it
    /// again.
    /// </summary>
    bool mNoUserBless = false;

    public UILabel m_DefEquipList;
    public UILabel m_DefChoose;

    /// <summary>
    /// Registers this panel with EquipIntensityController as its perfusion tab, rebuilds all lists,
    /// then consumes mEIEquip, which OnClickBuy stores before opening the shop, so returning to the
    /// panel reselects that equipment. mEIEquip is nulled so the reselect happens once.
    /// </summary>
    void OnEnable()
    {
        if(EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().Purfusion = this;
            EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_PERFUSION;
        }

        InitInfo();

        // Scrolls the equipment list back to its start after the rebuild.
        m_LeftPanel.ResetPosition();

		mNoUserBless = false;

        mShoppintToolId = -1;

        if(GameManager.PlayerDataPool.mEIEquip != null)
        {
            // Runs after InitInfo because SetCurSelectEquip searches the freshly built m_EquipList
            // by Guid; no match leaves the default first selection in place.
            SetCurSelectEquip(GameManager.PlayerDataPool.mEIEquip);
            GameManager.PlayerDataPool.mEIEquip = null;
        }
    }

    /// <summary>
    /// Rebuilds the panel from scratch: clears the lists and stone choice, hides the stone icon,
    /// then fills m_EquipList and m_ToolItemList before InitEquipList sizes the wrap list and
    /// InitRightInfo selects the first equipment. The order matters because both later steps read
    /// the lists.
    /// </summary>
    public void InitInfo()
    {
        m_EquipList.Clear();
        m_KnapsackToolList.Clear();
        m_ToolItemList.Clear();

        m_PopChooseList.SetActive(false);
        mChooseType = EItemChooseType.EChoose_None;
        mCurToolId = -1;
        mCurToolCount = 0;

        m_CurTool.m_Quality.gameObject.SetActive(false);
        m_CurTool.m_Icon.gameObject.SetActive(false);
        m_CurTool.m_Count.gameObject.SetActive(false);
		mIsInAutoPerfusion = false;
		// Auto mode is left by clearing the flag and relabeling the button here, not through
		// StopAutoPerfusion, so mIsMsgOverFlow keeps its value.
		m_AutoPerfusionSet.gameObject.SetActive(false);
		m_AutoPerfusionButton.text = StrDictionary.GetClientDictionaryString("#{3239}");

        GetEquipList();
        InitEquipList();
        InitRightInfo();
    }

    //获取左边列表
    private void GetEquipList()
    {
        // Collects equipment that CanRefine from the worn pack first and then from the backpack,
        // so worn items lead the list. Backpack items that cannot be refined are checked for a
        // Tab_PerfusionAttr row and, if one exists, recorded once per DataID as a stone.
        m_EquipList.Clear();

        // 身上装备
        Games.Item.ItemPack pPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_EQUIPPACK);
        for (int i = 0; i < pPack.ContainerSize; ++i)
        {
            Item item = pPack.GetItem(i);
            if (null != item && item.IsValid() && item.CanRefine())
            {
                EquipIntensityController.EquipPlayItem info = new EquipIntensityController.EquipPlayItem();
                info.mItem = item;
                info.mIsEquiped = true;

                m_EquipList.Add(info);
            }
        }

        // 背包里装备和道具
        Games.Item.ItemPack pBackPack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < pBackPack.ContainerSize; ++i)
        {
            Item item = pBackPack.GetItem(i);
            if(item != null && item.IsValid())
            {
                if(item.CanRefine())
                {
                    EquipIntensityController.EquipPlayItem info = new EquipIntensityController.EquipPlayItem();
                    info.mItem = item;
                    info.mIsEquiped = false;

                    m_EquipList.Add(info);
                }
                else
                {
                    // A later stack of an already recorded stone is skipped; the counts below are
                    // totals for the DataID, so the first stack found stands in for all of them.
                    if (m_ToolItemList.ContainsKey(item.DataID))
                    {
                        continue;
                    }

                    Tab_PerfusionAttr tpa = TableManager.GetPerfusionAttrByID(item.DataID, 0);
                    if(tpa != null)
                    {
                        ToolItem ti = new ToolItem();
                        ti.mTool = item;
                        // Both counts come from the whole backpack by DataID; mAllCount includes
                        // bound copies, mNoneBindCount does not. Which one applies is chosen later
                        // from m_BindUse.
                        ti.mAllCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(item.DataID);
                        ti.mNoneBindCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(item.DataID);
                        m_ToolItemList.Add(item.DataID, ti);
                    }
                }
            }
        }
    }

    // 初始化装备信息列表
    private void InitEquipList()
    {
        // The wrap list calls OnUpdatePerfusionItem for each row it shows, so only the count is
        // passed here. An empty list hides the wrap list and shows m_DefEquipList instead.
        m_ListWrap.InitList(m_EquipList.Count, OnUpdatePerfusionItem,true);

        if (m_EquipList.Count > 0)
        {
            m_DefEquipList.gameObject.SetActive(false);
			m_ListWrap.gameObject.SetActive(true);
        }
        else
        {
            m_DefEquipList.gameObject.SetActive(true);
			m_ListWrap.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Row callback of the wrap list. Rows are reused, so each call rebinds the row to
    /// m_EquipList[index] with the player's profession (-1 without a main player) and recomputes
    /// its highlight from m_SelectedEquipGuid. Out-of-range indexes and rows without a
    /// PerfusionItem are ignored.
    /// </summary>
    void OnUpdatePerfusionItem(GameObject item, int index)
    {
        if (null == item || null == m_EquipList)
            return;

        if (index < 0 || index >= m_EquipList.Count)
            return;

        PerfusionItem mb = item.GetComponent<PerfusionItem>();

        if(mb == null)
        {
            return;
        }

        int profession = -1;
        if(ObjManager.MainPlayer != null)
        {
            profession = ObjManager.MainPlayer.Profession;
        }
               
        mb.InitEquip(m_EquipList[index], profession);

        mb.SetPerfusionInstance(this);
        mb.SetSelected(m_EquipList[index].mItem.Guid == m_SelectedEquipGuid);
    }

    /// <summary>
    /// Resets the right side: restores the bind, bless and bless-bind toggles from UserConfigData,
    /// zeroes the cost, hides every slot selection sprite so GetAttrPos returns -1, and then
    /// selects the first equipment if there is one. With no equipment the attribute labels stay in
    /// their empty state.
    /// </summary>
    private void InitRightInfo()
    {
        InitAttrDesc();
        m_BindUse.value = UserConfigData.IsPerfusionUseBind();
        m_UseBless.gameObject.SetActive(UserConfigData.IsPerfusionUseBless());
        m_BlessUseBind.gameObject.SetActive(UserConfigData.IsPerfusionBlessUseBind());

        m_CoinCost.text = 0.ToString();
        m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);

        m_CurToolName.gameObject.SetActive(false);
        
        foreach(UISprite us in m_AttrSel)
        {
            us.gameObject.SetActive(false);
        }

        // 默认选中第一个装备
        if(m_EquipList.Count > 0)
        {
            OnPerfusionEquipBeSelected(m_EquipList[0]);
        }
    }

    /// <summary>
    /// Selects an equipment. The left grid's existing children are re-highlighted by Guid, the
    /// selection is stored, and ShowPerfusionAttr(true) redraws the slots and calls
    /// Attr1BeSelected, which outside auto mode makes slot 0 the selected slot. UpToolInfo then
    /// refreshes the stone area for that slot.
    /// </summary>
    public void OnPerfusionEquipBeSelected(EquipIntensityController.EquipPlayItem equip)
    {
        if (equip == null)
            return;

		// All can-add markers are hidden first; ShowPerfusionAttr sets them again for the new
		// equipment.
		foreach(GameObject go in m_CanAdd) 
		{
			go.SetActive(false);
		}

        // 遍历左边Grid 选中设为选中状态
        for (int i = 0; i < m_LeftGrid.childCount; ++i)
        {
            Transform btf = m_LeftGrid.GetChild(i);
            if (btf == null)
                continue;

            PerfusionItem pfitem = btf.GetComponent<PerfusionItem>();
            if (pfitem == null || pfitem.CurEquipItem == null || pfitem.CurEquipItem.mItem == null)
                continue;

            pfitem.SetSelected(pfitem.CurEquipItem.mItem.Guid == equip.mItem.Guid);
        }

        mSelectedEquip = equip;
        m_SelectEquip.Init_Item(equip.mItem, null, false, string.Empty, false, false, true);
        m_SelectedEquipGuid = equip.mItem.Guid;
        
        //更新洗属性信息
        ShowPerfusionAttr(true);

        UpToolInfo();
    }

    /// <summary>
    /// Puts every slot label back to its empty state: values hidden, none-text shown, next-level
    /// previews hidden.
    /// </summary>
    private void InitAttrDesc()
    {
        foreach(UILabel attrdes in m_AttrDesc)
        {
            attrdes.gameObject.SetActive(false);
        }

        foreach(UILabel nonedesc in m_NoneDesc)
        {
            nonedesc.gameObject.SetActive(true);
        }

        foreach(UILabel nextadd in m_AttrNextDesc)
        {
            nextadd.gameObject.SetActive(false);
        }
    }

    //某个灌注属性是否可以灌注
    private bool IsAttrCanPerfusion(int attrid,int curlevel)
    {
        // Tells whether some owned stone of the slot's attribute covers the count needed at
        // curlevel. GetCountbyIndex takes the current level as index, so level 5 checks entry 5.
        // The count is mAllCount when m_BindUse is on and mNoneBindCount otherwise. An empty slot
        // (-1) or a level of 100 or more returns false.
        if (attrid == -1)
            return false;

        if (curlevel >= 100)
            return false;

        foreach (var toolitem in m_ToolItemList)
        {
            Games.Item.Item mitem = toolitem.Value.mTool;

            if (mitem == null || mitem.IsValid() == false)
                continue;

            // 灌注石防空处理
            Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mitem.DataID, 0);
            if (perAttr == null)
                continue;

            if (perAttr.AttrId == attrid)
            {
                int count = 0;
                if(m_BindUse.value)
                {
                    count = toolitem.Value.mAllCount;
                }
                else
                {
                    count = toolitem.Value.mNoneBindCount;
                }

                if (count >= perAttr.GetCountbyIndex(curlevel))
                {
                    return true;
                }
            }
        }
        return false;
    }

    //如果可以自动扣取灌注石就返回灌注石dataid
    private ToolItem GetToolIdByPFAttr(int attrid, int curlevel)
    {
        // Like IsAttrCanPerfusion, but returns the ToolItem of the highest quality stone that
        // covers the need, or null. A level of 100 or more is looked up at index 99 instead of
        // being refused. Among equal qualities the first one met is kept, because replacement
        // needs a strictly higher quality.
        if (attrid == -1)
            return null;

        if (curlevel >= 100)
            curlevel = 99;

        ToolItem rettool = null;

        foreach (var toolitem in m_ToolItemList)
        {
            Games.Item.Item mitem = toolitem.Value.mTool;
            if (mitem == null || mitem.IsValid() == false)
                continue;

            // 灌注石防空处理
            Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mitem.DataID, 0);
            if (perAttr == null)
                continue;

            if (perAttr.AttrId == attrid)
            {
                int count = 0;
                if (m_BindUse.value)
                {
                    count = toolitem.Value.mAllCount;
                }
                else
                {
                    count = toolitem.Value.mNoneBindCount;
                }

                if (count >= perAttr.GetCountbyIndex(curlevel))
                {
                    //返回品阶最高的
                    if(rettool == null || rettool.mTool.GetQuality() < mitem.GetQuality())
                    {
                        rettool = toolitem.Value;
                    }
                }
            }
        }

        return rettool;
    }
    
    //更新左下输出洗属性
    private void ShowPerfusionAttr(bool flag)
    {
        // Redraws the slot labels for mSelectedEquip. The loop runs to the shortest of the
        // attribute array and the three label arrays. A slot with AttrId -1 or outside
        // 0..PRO_NUM-1 stays on its none text. With flag true it ends by calling Attr1BeSelected,
        // which moves the selection to slot 0.
        InitAttrDesc();

        if (mSelectedEquip == null)
            return;

        // Read before the loop so the selected slot's can-add marker stays hidden.
        int selattr = GetAttrPos();

        // PFAttr is indexed by slot; its length bounds the slot loops together with the UI arrays.
        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        string intensifyStr = "(" + StrDictionary.GetClientDictionaryString("#{441}") + "+";

        for (int i = 0; i < attr.Length && i < m_AttrDesc.Length && i < m_NoneDesc.Length && i < m_CanAdd.Length; ++i)
        {
            m_AttrDesc[i].gameObject.SetActive(false);
            m_NoneDesc[i].gameObject.SetActive(true);

            if (attr[i] == null || attr[i].AttrId == -1)
                continue;

           
            if (attr[i].AttrId < 0 || attr[i].AttrId >= (int)GlobeVar.PROPERTY.PRO_NUM)
                continue;

            Tab_PerfusionLevelAttr tpa = TableManager.GetPerfusionLevelAttrByID(attr[i].AttrId, 0);
            if (tpa != null)
            {
                string desc = GlobeVar.GetCombatAttrNameByType(attr[i].AttrId);
                if (desc != null)
                {
                    // Shows the level in brackets and the value for that level, taken from index
                    // CurLevel-1: a slot at level 3 shows GetValuebyIndex(2).
                    m_AttrDesc[i].text = intensifyStr + attr[i].CurLevel.ToString() + ")" + desc + "+" + tpa.GetValuebyIndex(attr[i].CurLevel - 1);
                    m_AttrDesc[i].gameObject.SetActive(true);
                    m_NoneDesc[i].gameObject.SetActive(false);
                }
            }

            // The marker shows on unselected slots when an owned stone of the same attribute
            // covers the need for the next step.
            if (IsAttrCanPerfusion(attr[i].AttrId, attr[i].CurLevel) && i != selattr)
            {
                m_CanAdd[i].SetActive(true);
            }
            else
            {
                m_CanAdd[i].SetActive(false);
            }                
        }

        if(flag) //更新底部显示信息
            Attr1BeSelected();        
    }

    //显示下一级属性增加
    private void ShowNextAddValue()
    {
        // Shows, for the selected slot only, the value after one more perfusion with the chosen
        // stone. Nothing is shown without a chosen stone with a positive count, without a valid
        // slot, at level 100 or above, or when the stone's attribute differs from the slot's.
        foreach(UILabel nadd in m_AttrNextDesc)
        {
            nadd.gameObject.SetActive(false);
        }

        if (mCurToolCount <= 0 || mCurToolId == -1)
            return;

        if (mSelectedEquip == null || mSelectedEquip.mItem == null)
            return;

        int pos = GetAttrPos();
        if (pos < 0 || pos >= m_AttrNextDesc.Length)
            return;

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        if (pos < 0 || pos >= attr.Length)
            return;

        if (attr[pos] == null)
            return;

        if (attr[pos].CurLevel >= 100)
            return;

        // The gain comes from the stone's quality: jade adds 1, radiant grade 3, EQT_DODCADE 10,
        // any other quality 0. The result is capped at 100, so a slot at 95 with a 10-level stone
        // previews level 100, read from index 99.
        int curLev = attr[pos].CurLevel;
        Tab_CommonItem tci = TableManager.GetCommonItemByID(mCurToolId, 0);
        if (tci != null)
        {
            switch ((EQUIP_QUALITY_TYPE)tci.Quality)
            {
                //增加品阶对应的增加等级 = 翡翠灌注石增加等级
                case EQUIP_QUALITY_TYPE.EQT_JADE:
                    {
                        curLev += 1;
                    }
                    break;
                //璀璨灌注石增加等级
                case EQUIP_QUALITY_TYPE.EQT_RADIANTGRADE:
                    {
                        curLev += 3;
                    }
                    break;
                case EQUIP_QUALITY_TYPE.EQT_DODCADE://十全灌注石增加等级
                    {
                        curLev += 10;
                    }
                    break;
            }
        }

        if (curLev > 100)
            curLev = 100;


        Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if (perAttr == null)
            return;

        // 灌注石与灌注点类型不匹配
        if (perAttr.AttrId != attr[pos].AttrId)
            return;

        Tab_PerfusionLevelAttr perLevelAttr = TableManager.GetPerfusionLevelAttrByID(perAttr.AttrId, 0);
        if (perLevelAttr != null)
        {
            m_AttrNextDesc[pos].text = perLevelAttr.GetValuebyIndex(curLev - 1).ToString();
            m_AttrNextDesc[pos].gameObject.SetActive(true);
        }
    }

    //更新灌注消耗灵玉信息
    public void UpCoinCostDesc()
    {
        // Shows the silver cost for the next perfusion of the selected slot, read from the stone
        // row at index CurLevel. It shows 0 without a slot, a stone, a stone row or a non-null
        // slot, and when the slot is at level 100 or more. The owned amount is refreshed on every
        // path.
        int pos = GetAttrPos();
        if (pos == -1 || mCurToolId == -1 || mSelectedEquip == null)
        {
            m_CoinCost.text = 0.ToString();
            m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);

            return;
        }

        Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if(perAttr == null)
        {
            m_CoinCost.text = 0.ToString();
            m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
            return;
        }

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        if (pos >= 0 && pos < attr.Length)
        {
            if (attr[pos] != null && attr[pos].CurLevel < 100)
            {
                m_CoinCost.text = perAttr.GetNeedCoinbyIndex(attr[pos].CurLevel).ToString();
            }
            else
            {
                m_CoinCost.text = 0.ToString();
            }
            m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        }
        else
        {
            m_CoinCost.text = 0.ToString();
            m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        }

    }

    //判断某条是否可以增加
    private void ShowAttrCanAdd(int pos)
    {
        // Shows or hides the can-add marker of one slot using IsAttrCanPerfusion. Unlike
        // ShowPerfusionAttr it does not exclude the selected slot, so callers pass only slots that
        // are no longer selected. Empty slots keep their marker unchanged.
        if (pos < 0 || pos >= m_CanAdd.Length)
            return;
        if (mSelectedEquip == null || mSelectedEquip.mItem == null)
            return;

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        if (pos < 0 || pos >= attr.Length)
            return;

        if (attr[pos] == null || attr[pos].AttrId == -1)
            return;

        if (IsAttrCanPerfusion(attr[pos].AttrId,attr[pos].CurLevel))
        {
            m_CanAdd[pos].SetActive(true);
        }
        else
        {
            m_CanAdd[pos].SetActive(false);
        }
    }

    //根据选择的属性自动选择灌注道具
    private void UpToolBySelAttr(int pos, bool flag)
    {
        // Updates the stone icon for slot pos and, with flag true, first picks a stone for it. For
        // an empty slot it only grays or ungrays the current stone: gray when the equipment has a
        // fixed attribute type different from the stone's, or already carries the stone's
        // attribute. A null equipment shows the add sprite; an out-of-range pos does nothing.
        if (mSelectedEquip== null || mSelectedEquip.mItem == null)
        {
            m_ToolAddSprite.gameObject.SetActive(true);

            return;
        }

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        if (pos < 0 || pos >= attr.Length)
            return;

        if (attr[pos] == null || attr[pos].AttrId == -1)
        {
            if (mCurToolId != -1)
            {
                Tab_PerfusionAttr tpa = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
                if(tpa!= null)
                {
                    int proType = mSelectedEquip.mItem.GetPAtype();
                    if (((proType != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE)
                        && (proType != tpa.AttrType))
                        || mSelectedEquip.mItem.IsHavePerfusionAttr(tpa.AttrId) == true)
                    {
                        Utils.FadeToGray(true, m_CurTool.gameObject);
                        m_CurTool.m_Count.gameObject.SetActive(false);
                        m_ToolAddSprite.gameObject.SetActive(true);

                        m_CurToolName.gameObject.SetActive(false);
                    }
                    else
                    {
                        Utils.FadeToGray(false, m_CurTool.gameObject);
                        m_CurTool.m_Count.gameObject.SetActive(true);
                        m_ToolAddSprite.gameObject.SetActive(false);

                        m_CurToolName.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                m_ToolAddSprite.gameObject.SetActive(true);
            }
            return;
        }

        // With flag false no stone is picked, so item stays null and the later branches only
        // recolor the current stone.
        Item item = null;
        int itemtotalcount = 0;
        if (flag)
        {
            // Among stones of the slot's attribute, the first with a positive count is taken; a
            // later one replaces it when the held one falls short of the need at CurLevel (from
            // the candidate's row) and the new one covers it, or when the new one has higher
            // quality and both fall short or both cover. A covering stone is never replaced by one
            // that falls short.
            foreach (var toolitem in m_ToolItemList)
            {
                Item tem = toolitem.Value.mTool;
                if (tem == null || tem.IsValid() == false)
                    continue;

                // 灌注石防空处理
                Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(tem.DataID, 0);
                if (perAttr == null)
                    continue;

                if (perAttr.AttrId == attr[pos].AttrId)
                {
                    if (item == null)
                    {
                        if(m_BindUse.value)
                        {
                            if (toolitem.Value.mAllCount > 0)
                            {
                                item = tem;
                                itemtotalcount = toolitem.Value.mAllCount;
                            }
                        }
                        else
                        {
                            if (toolitem.Value.mNoneBindCount > 0)
                            {
                                item = tem;
                                itemtotalcount = toolitem.Value.mNoneBindCount;
                            }
                        }
                        
                    }
                    else
                    {
                        int tempCount = 0;
                        if(m_BindUse.value)
                        {
                            tempCount = toolitem.Value.mAllCount;
                        }
                        else
                        {
                            tempCount = toolitem.Value.mNoneBindCount;
                        }

                        // Example: the need at this level is 4, the held stone has 2 and the
                        // candidate 5, so the candidate is taken even at lower quality.
                        if (itemtotalcount < perAttr.GetCountbyIndex(attr[pos].CurLevel))
                        {
                            if(tempCount >= perAttr.GetCountbyIndex(attr[pos].CurLevel))
                            {
                                item = tem;
                                itemtotalcount = tempCount;
                            }
                            else
                            {
                                //品阶更高的
                                if (tem.GetQuality() > item.GetQuality())
                                {
                                    item = tem;
                                    itemtotalcount = tempCount;
                                }
                            }
                        }
                        else if(tempCount >= perAttr.GetCountbyIndex(attr[pos].CurLevel))
                        {
                            //品阶更高的
                            if (tem.GetQuality() > item.GetQuality())
                            {
                                item = tem;
                                itemtotalcount = tempCount;
                            }
                        }
                    }
                }
            }
        }


        if (item != null)
        {
            mCurToolId = item.DataID;
            mCurToolCount = itemtotalcount;
            string desc = string.Empty;
            int needcount = 0;

            Tab_PerfusionAttr tpa = TableManager.GetPerfusionAttrByID(item.DataID, 0);
            if (tpa != null)
            {
                // At or above Criteria_PfLv the need is read one index lower, at CurLevel-1, since
                // the slot is at its highest level.
                if (attr[pos].CurLevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
                {
                    needcount = tpa.GetCountbyIndex(attr[pos].CurLevel - 1);
                }
                else
                {
                    needcount = tpa.GetCountbyIndex(attr[pos].CurLevel);
                }
            }

            // At the limit the count is shown uncolored and the stone grayed with the add sprite;
            // below it the count is colored by whether it covers the need.
            if (attr[pos].CurLevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
            {
                desc = desc + mCurToolCount.ToString() + "/" + needcount.ToString();
                m_CurTool.Init_Item(item, null, false, desc, false, false, false);
                m_CurToolName.text = item.GetName();
                m_CurToolName.gameObject.SetActive(true);
                Utils.FadeToGray(true, m_CurTool.gameObject);
                m_ToolAddSprite.gameObject.SetActive(true);
            }
            else
            {
                //需求不满足 则红色显示
                if (mCurToolCount < needcount)
                {
                    desc = desc + "[ffa8a8]";

                    m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
                }
                else
                {
                    desc = desc + "[7eff00]";

                    m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                }


                desc = desc + mCurToolCount.ToString() + "/" + needcount.ToString();
                m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
                m_CurTool.Init_Item(item, null, true, desc, false, false, false);

                m_CurToolName.text = item.GetName();
                m_CurToolName.gameObject.SetActive(true);
                Utils.FadeToGray(false, m_CurTool.gameObject);
                m_CurTool.m_Count.gameObject.SetActive(true);
                m_ToolAddSprite.gameObject.SetActive(false);
            }
        }

        else if (mCurToolId != -1)
        {
            // No stone was picked but one is chosen: it is grayed when the equipment's fixed type
            // differs, when the slot is at the limit, or when its attribute differs from the
            // slot's; otherwise its count is shown. An attribute the equipment already has passes
            // only if it is this slot's attribute.
            Tab_PerfusionAttr tpa = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
            if(tpa != null)
            {
                int proType = mSelectedEquip.mItem.GetPAtype();
                if (((proType != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE) && (proType != tpa.AttrType)))
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                }
                else if (attr[pos].CurLevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                }
                else if (mSelectedEquip.mItem.IsHavePerfusionAttr(tpa.AttrId))
                {
                    if (tpa.AttrId != attr[pos].AttrId)
                    {
                        Utils.FadeToGray(true, m_CurTool.gameObject);
                        m_CurTool.m_Count.gameObject.SetActive(false);
                        m_ToolAddSprite.gameObject.SetActive(true);
                    }
                    else
                    {
                        Utils.FadeToGray(false, m_CurTool.gameObject);
                        m_CurTool.m_Count.gameObject.SetActive(true);
                        m_ToolAddSprite.gameObject.SetActive(false);
                    }
                }
                else if (tpa.AttrId != attr[pos].AttrId)
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                }
                else
                {
                    Utils.FadeToGray(false, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(true);
                    m_ToolAddSprite.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            m_ToolAddSprite.gameObject.SetActive(true);
            Utils.FadeToGray(false, m_CurTool.gameObject);
        }
    }

    // 选择输入物属性
    public void Attr1BeSelected()
    {
		// Selects slot 0, refused during auto mode. When another slot was selected, its index is
		// kept in oldpos and every other sprite is hidden. In both branches the stone is re-picked
		// for slot 0 and the preview redrawn; then slot 0's marker is hidden, the cost refreshed,
		// the old slot's marker recomputed and the bless count updated.
		if (IsInAutoPerfusion(true))
		{
			return;
		}
		int oldpos = -1;
        if (!m_AttrSel[0].gameObject.activeSelf)
        {
            for (int i = 0; i < m_AttrSel.Length; ++i)
            {
                if (i != 0)
                {
                    if(m_AttrSel[i].gameObject.activeSelf)
                    {
                        oldpos = i;
                    }
                    m_AttrSel[i].gameObject.SetActive(false);
                }
                else
                {
                    m_AttrSel[0].gameObject.SetActive(true);
                }
            }

            UpToolBySelAttr(0, true);
            ShowNextAddValue();
        }
        else
        {
            UpToolBySelAttr(0, true);
            ShowNextAddValue();
        }

		// The selected slot shows no can-add marker; ShowPerfusionAttr likewise leaves it hidden.
		if(m_CanAdd.Length > 0)
		{
			m_CanAdd[0].SetActive(false);
		}
		
		UpCoinCostDesc();
        // Only a slot that was selected before this call gets its marker back.
        if (oldpos != -1)
        {
            ShowAttrCanAdd(oldpos);
        }

		UpBlessTool();
    }
    /// <summary>
    /// Same flow as Attr1BeSelected for slot 1, except the stone is re-picked and the preview
    /// redrawn only when the selection actually changes. Indexes m_AttrSel[1], so at least two
    /// sprites are expected.
    /// </summary>
    public void Attr2BeSelected()
    {
		if (IsInAutoPerfusion(true))
		{
			return;
		}
		int oldpos = -1;
		if (!m_AttrSel[1].gameObject.activeSelf)
        {
            for (int i = 0; i < m_AttrSel.Length; ++i)
            {
                if (i != 1)
                {
                    if (m_AttrSel[i].gameObject.activeSelf)
                    {
                        oldpos = i;
                    }
                    m_AttrSel[i].gameObject.SetActive(false);
                }
                else
                {
                    m_AttrSel[i].gameObject.SetActive(true);
                }
            }
            UpToolBySelAttr(1, true);
            ShowNextAddValue();
        }

		if(m_CanAdd.Length > 1)
		{
			m_CanAdd[1].SetActive(false);
		}

		UpCoinCostDesc();

        if (oldpos != -1)
        {
            ShowAttrCanAdd(oldpos);
        }

		UpBlessTool();
    }
    /// <summary>
    /// Same flow for slot 2; indexes m_AttrSel[2], so at least three sprites are expected.
    /// </summary>
    public void Attr3BeSelected()
    {
		if (IsInAutoPerfusion(true))
		{
			return;
		}
		int oldpos = -1;
		if (!m_AttrSel[2].gameObject.activeSelf)
        {
            for (int i = 0; i < m_AttrSel.Length; ++i)
            {
                if (i != 2)
                {
                    if (m_AttrSel[i].gameObject.activeSelf)
                    {
                        oldpos = i;
                    }
                    m_AttrSel[i].gameObject.SetActive(false);
                }
                else
                {
                    m_AttrSel[i].gameObject.SetActive(true);
                }
            }
            UpToolBySelAttr(2, true);
            ShowNextAddValue();
        }

		if(m_CanAdd.Length > 2)
		{
			m_CanAdd[2].SetActive(false);
		}

		UpCoinCostDesc();

        if (oldpos != -1)
        {
            ShowAttrCanAdd(oldpos);
        }

		UpBlessTool();
    }
    
    //检查灌注石合法性
    private bool CheckPerfusionToolValid(PerfusionAttr[] attr,int pos)
    {
        // Checks that the chosen stone fits slot pos, showing a notice and returning false at the
        // first failure: the slot index must be in range, the stone must have a Tab_PerfusionAttr
        // row, a filled slot must hold the stone's attribute, and an empty slot may not take an
        // attribute already present on another slot.
        if (pos < 0 || pos >= m_AttrSel.Length || pos >= attr.Length)
        {
            Utils.CentreNotice((int)MsgID.MSG_ID_PERFUSION_NO_ATTRS);
            return false;
        }

        Tab_PerfusionAttr cgtab = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if (cgtab == null)
        {
            Utils.CentreNotice(445);
            return false;
        }

        if (mSelectedEquip != null && mSelectedEquip.mItem != null)
        {
            //灌注石类型和装备保存灌注类型不一致
            int proType = mSelectedEquip.mItem.GetPAtype();
            // Equipment whose type is none accepts any stone. Otherwise the stone type must equal
            // the type already stored on the equipment.
            if (proType != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE && cgtab.AttrType != proType)
            {
                if (proType == (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_PHYC)
                {
                    Utils.CentreNotice(5496);//物攻灌注点请添加物攻灌注石
                }
                else
                {
                    Utils.CentreNotice(5497);//法攻灌注点请添加法攻灌注石
                }
                return false;
            }
        }

        // A null slot passes the attribute checks.
        if (attr[pos] != null)
        {
            if (attr[pos].AttrId != -1 && cgtab.AttrId != attr[pos].AttrId)
            {
                Utils.CentreNotice((int)MsgID.MSG_ID_CANOT_ADD_DIFF);
                return false;
            }

            if (attr[pos].AttrId == -1)
            {
                for (int i = 0; i < attr.Length; i++)
                {
                    if (i == pos || attr[i] == null)
                        continue;

                    if (cgtab.AttrId == attr[i].AttrId)
                    {
                        Utils.CentreNotice((int)MsgID.MSG_PERFUSION_ATTR_EXIST);
                        return false;
                    }
                }
            }
        }

        return true;
    }

    //检查灌注
    private void CheckPerfusion()
    {
        // 判断宝石洗练功能是否开放
        if (GlobeVar._GameConfig.m_bOpenPerfusion == false)
        {
            // Runs the gates before a request, for manual clicks and for each auto step. Some
            // return silently (no main player, level below NEEDLV_LEVEL, no equipment); others
            // show a notice in manual mode or end auto mode with a reason. Passing all of them
            // leads to CheckUseBless.
            Utils.CentreNotice("#{4379}");
            return;
        }
        if(ObjManager.MainPlayer == null)
        {
            return;
        }

        if (ObjManager.MainPlayer.Level < (int)EQUIPDIGIT_NEEDLV.NEEDLV_LEVEL)
        {
            return;
        }

        if (mSelectedEquip == null)
            return;

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        int pos = GetAttrPos();
        if (pos < 0 || pos >= m_AttrSel.Length || pos >= attr.Length)
        {
            Utils.CentreNotice((int)MsgID.MSG_ID_PERFUSION_NO_ATTRS);
            return;
        }

        //一定等级停止
        if (mIsInAutoPerfusion && attr[pos] != null && attr[pos].CurLevel >= UserConfigData.GetAutoPerfusionLevel())
        {
            // Auto mode ends once the slot reaches the target level chosen in the settings popup.
            StopAutoPerfusion("#{3597}");
            return;
        }

        if (attr[pos] != null)
        {
            if (attr[pos].CurLevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
            {
                Utils.CentreNotice((int)MsgID.MSG_MAX_PERFUSED);
                return;
            }
        }

        //判断良材数量是否够
        if (mCurToolCount == 0 || mCurToolId == -1)
        {
            // Reached with zero usable stones or no stone chosen.
            if(mIsInAutoPerfusion)
            {
                StopAutoPerfusion("#{3594}");
            }
            else
            {
                Utils.CentreNotice((int)MsgID.MSG_NO_TOOLS);
            }
            return;
        }

		//自动进行无需重复判断
        if (mIsInAutoPerfusion == false)
        {
            // Skipped in auto mode because AutoPerfusionClick ran the same check before starting.
            if (!CheckPerfusionToolValid(attr, pos))
                return;
        }

        Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if (perAttr == null)
            return;

        if (attr[pos] != null)
        {
            // The need is read at index CurLevel, so the step from level 7 uses entry 7 of the
            // count table.
            if (mCurToolCount < perAttr.GetCountbyIndex(attr[pos].CurLevel))
            {
                if(mIsInAutoPerfusion == false)
                {
                    Utils.CentreNotice((int)MsgID.MSG_MAX_TOOLS);
                }
                else
                {
                    StopAutoPerfusion("#{3594}");
                }
                return;
            }
        }

        // When silver coin is short, auto mode continues only if its settings allow
        // GetMoney_TotalAvailableSilverCoin and that covers the cost; otherwise it stops with a
        // reason. Manual mode asks instead, and OkGoldUse resumes on OK.
        long totalmon = GameManager.PlayerDataPool.GetMoney_SilverCoin();
        int needcoin = perAttr.GetNeedCoinbyIndex(attr[pos].CurLevel);
        if (needcoin > totalmon)
        {
            if(mIsInAutoPerfusion)
            {
                if(UserConfigData.IsAutoPerfusionUseGoldCoin() == false)
                {
                    StopAutoPerfusion("#{3595}");
                    return;
                }
                else if(needcoin > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
                {
                    StopAutoPerfusion("#{3596}");
                    return;
                }
            }
            else
            {
                // The shortfall is shown in hundreds, rounded up, plus that amount times 100: need
                // 1250 with 1000 held leaves 250, giving 3 and 300; a shortfall of exactly 200
                // gives 2 and 200.
                long cchinchu = needcoin - totalmon;
                long buychinchu = 0;
                if (cchinchu % 100 == 0)
                {
                    buychinchu = cchinchu / 100;
                }
                else
                {
                    buychinchu = cchinchu / 100 + 1;
                }
                string dicstr = StrDictionary.GetClientDictionaryString("#{394}", buychinchu, buychinchu * 100);
                //灌注时发现灵玉不够，提示 是否使用绑定灵玉进行
                MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, OkGoldUse, OpCancel);
                return;
            }
        }
        // Reached when coin suffices, or in auto mode when the wider balance covers it.
        CheckUseBless(perAttr, attr[pos].CurLevel);
    }

    /// <summary>
    /// With bless enabled, compares the bless count (bound copies included when m_BlessUseBind is
    /// active) with the row's GetBlessCountbyIndex at the slot level. A shortfall stops auto mode,
    /// or in manual mode asks whether to go on without bless, continuing in NoUseBlessOk. With
    /// bless off or enough of it, it goes straight to BindConfirm.
    /// </summary>
    private void CheckUseBless(Tab_PerfusionAttr tpa, int level)
    {
        if(tpa == null)
        {
            return;
        }

        if(m_UseBless.gameObject.activeSelf)
        {
            int blesscount = 0;
            if(m_BlessUseBind.gameObject.activeSelf)
            {
                blesscount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mBlessId);
            }
            else
            {
                blesscount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(mBlessId);
            }

            if(blesscount < tpa.GetBlessCountbyIndex(level))
            {
                //不使用祝福
                if(mIsInAutoPerfusion)
                {
                    StopAutoPerfusion("#{6361}");//使用绑定祝福油时祝福油不足,无法自动灌装
                    return;
                }
                string dicstr = StrDictionary.GetClientDictionaryString("#{6100}");
                MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, NoUseBlessOk, OpCancel);
                return;
            }
        }
        BindConfirm();
    }

	/// <summary>
	/// Confirm callback of the no-bless question: the flag makes PerfusionStart send usebless 0 for
	/// this request.
	/// </summary>
	private void NoUseBlessOk()
	{
		mNoUserBless = true;
		BindConfirm();
	}

	//点击灌注按钮
    public void OnPerfusionClick()
    {
        // Manual perfuse button: refused during auto mode and within mPerfusionCD seconds of the
        // last request, e.g. a click 0.6 s after sending is rejected.
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        if (Time.time - mLastPerfusionTime < mPerfusionCD)
        {
            Utils.CentreNotice("#{1632}");
            return;
        }

		// Cleared so an earlier no-bless answer does not carry over to this attempt.
		mNoUserBless = false;
        CheckPerfusion();
    }

    void BuyGoldCoin()
    {
    }

    /// <summary>
    /// OK callback of the coin question. It re-reads the slot and stone, since they may have
    /// changed while the dialog was open, and continues to CheckUseBless only when the wider
    /// balance covers the cost at the slot's level.
    /// </summary>
    void OkGoldUse()
    {
        if (mSelectedEquip == null)
            return;

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        int pos = GetAttrPos();
        if (pos < 0 || pos >= m_AttrSel.Length)
        {
            return;
        }

        Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if (perAttr == null)
            return;

        if (perAttr.GetNeedCoinbyIndex(attr[pos].CurLevel) > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice(454);    //灵玉不足
            return;
        }
        
        CheckUseBless(perAttr, attr[pos].CurLevel);
    }

    /// <summary>
    /// Asks before bound materials go into unbound equipment: if bound stones are allowed and a
    /// bound copy of the stone exists, or bound bless is in use and a bound bless exists, a dialog
    /// naming the item opens and OK continues to CheckLevelOverFlow. Only the first applicable
    /// question is asked; bound equipment skips both.
    /// </summary>
    void BindConfirm()
    {
        if (mSelectedEquip.mItem.Bind == false)
        {
            if (m_BindUse.value == true)
            {
                // Counts bound copies of the chosen stone only.
                int count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(mCurToolId);
                if (count > 0)
                {
                    string dicstr = string.Empty;
                    Tab_CommonItem tci = TableManager.GetCommonItemByID(mCurToolId, 0);
                    if (tci == null)
                        return;

                    dicstr = StrDictionary.GetClientDictionaryString("#{446}", tci.Name);

                    MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, CheckLevelOverFlow, OpCancel);

                    return;
                }
            }

            if(m_UseBless.gameObject.activeSelf && m_BlessUseBind.gameObject.activeSelf)
            {
                int count = GameManager.PlayerDataPool.BackPack.GetBindItemCountByDataId(mBlessId);
                if (count > 0)
                {
                    string dicstr = string.Empty;
                    Tab_CommonItem tci = TableManager.GetCommonItemByID(mBlessId, 0);
                    if (tci == null)
                        return;

                    dicstr = StrDictionary.GetClientDictionaryString("#{446}", tci.Name);

                    MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, CheckLevelOverFlow, OpCancel);

                    return;
                }
            }
        }
        CheckLevelOverFlow();
    }

    /// <summary>
    /// Warns when the stone's gain would pass the level limit: the gain is 1, 3 or 10 by quality,
    /// so a slot at 95 with a 10-level stone reaches 105, and if that exceeds Criteria_PfLv a
    /// dialog opens with PerfusionStart on OK. In manual mode it can ask every time; in auto mode
    /// only while mIsMsgOverFlow is true.
    /// </summary>
    void CheckLevelOverFlow()
    {
        //当前等级+灌注石等级 > 100 优先提升等级；
        //自动灌注时不需要重复显示
        if (mIsInAutoPerfusion == false || mIsMsgOverFlow)
        {
            PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
            int pos = GetAttrPos();
            if (pos < 0 || pos >= m_AttrSel.Length)
            {
                Utils.CentreNotice((int)MsgID.MSG_ID_PERFUSION_NO_ATTRS);
                return;
            }

            Tab_CommonItem tci = TableManager.GetCommonItemByID(mCurToolId, 0);
            if(tci == null)
            {
                return;
            }

            int increaseLevel = 0;
            switch ((EQUIP_QUALITY_TYPE)tci.Quality)
            {
                //增加品阶对应的增加等级 = 翡翠灌注石增加等级
                case EQUIP_QUALITY_TYPE.EQT_JADE:
                    {
                        increaseLevel += 1;
                    }
                    break;
                //璀璨灌注石增加等级
                case EQUIP_QUALITY_TYPE.EQT_RADIANTGRADE:
                    {
                        increaseLevel += 3;
                    }
                    break;
                case EQUIP_QUALITY_TYPE.EQT_DODCADE://十全灌注石增加等级
                    {
                        increaseLevel += 10;
                    }
                    break;
            }

            if(attr[pos] != null && ((attr[pos].CurLevel) + increaseLevel) > (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2477}"), string.Empty, PerfusionStart, OpCancel);

                // Cleared once the dialog is open; in auto mode that suppresses the question for
                // later steps, while in manual mode the condition above ignores it.
                mIsMsgOverFlow = false;
                return;
            }
        }

        PerfusionStart();
    }

	/// <summary>
	/// Builds and sends the perfusion packet for the selected slot: the pack type tells where the
	/// equipment sits, pos is the slot index, and the bind flag mirrors m_BindUse. It then records
	/// the time for the click cooldown.
	/// </summary>
	void PerfusionStart()
	{
		int pos = GetAttrPos();
		if (pos < 0 || pos >= m_AttrSel.Length)
		{
			return;
		}

		CG_EQUIP_PERFUSION_PAK pak = new CG_EQUIP_PERFUSION_PAK();
		if (mSelectedEquip.mIsEquiped)
			pak.data.packtype = (byte)ItemPack.Type.TYPE_EQUIPPACK;
		else
			pak.data.packtype = (byte)ItemPack.Type.TYPE_BACKPACK;

		pak.data.equipguid = mSelectedEquip.mItem.Guid;
		pak.data.pos = pos;
		pak.data.toolid = mCurToolId;
		pak.data.isusebind = m_BindUse.value == true ? (byte)1 : (byte)0;			// 使用绑定

		// usebless is 0 when bless is off or declined, 1 when bound bless may be used, and 2 for
		// unbound bless only.
		if(m_UseBless.gameObject.activeSelf == false)
		{
			pak.data.usebless = (byte)0;
		}
		else
		{
			if(mNoUserBless)
			{
				pak.data.usebless = (byte)0;
			}
			else if(m_BlessUseBind.gameObject.activeSelf)
			{
				pak.data.usebless = (byte)1;
			}
			else
			{
				pak.data.usebless = (byte)2;
			}
		}

		pak.SendPacket();

        // For worn equipment the combat value before the request is stored in PowerUpLogic and its
        // reminder flag set.
        if (mSelectedEquip.mIsEquiped)
        {
            PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
            PowerUpLogic.s_bShowRemind = true;
        }
		mLastPerfusionTime = Time.time;
	}
    
    //获取选中的洗练属性
    private int GetAttrPos()
    {
        // Returns the index of the first active selection sprite, or -1 when none is active. The
        // sprites are the only record of the selected slot, so hiding them, as InitRightInfo does,
        // clears the selection.
        for(var i = 0; i < m_AttrSel.Length; ++i)
        {
            if(m_AttrSel[i].gameObject.activeSelf)
            {
                return i;
            }
        }
        return -1;
    }
    
    /// <summary>
    /// Shared cancel callback of the dialogs here. In auto mode it ends the run silently; in manual
    /// mode it re-arms the level-limit question for the next attempt.
    /// </summary>
    private void OpCancel()
    {
        if(mIsInAutoPerfusion)
        {
            StopAutoPerfusion(string.Empty);
        }
        else
        {
            mIsMsgOverFlow = true;
        }
    }

    //进入选择设置灌注物界面
    public void OnSelectToolClick()
    {
        // Opens the stone popup. Refused in auto mode and when the selected slot is at level 100
        // or more. Name and description stay hidden until a stone is clicked; the list is built
        // before ToolDefSelect picks a default.
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        if (mSelectedEquip != null)
        {
            int pos = GetAttrPos();
            PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
            if (pos >= 0 && pos < attr.Length)
            {
                if (attr[pos] != null)
                {
                    if (attr[pos].CurLevel >= 100)
                    {
                        Utils.CentreNotice((int)MsgID.MSG_ID_PERFUSION_FULL_LEVEL);
                        return;
                    }
                }
            }
        }

        m_ToolName.gameObject.SetActive(false);
        m_ToolExplain.gameObject.SetActive(false);

		m_PopChooseList.SetActive(true);
		InitToolList();
		mChooseType = EItemChooseType.EChoose_Tool;

        ToolDefSelect();
    }

    //右侧灌注物选择默认选中
    private void ToolDefSelect()
    {
        // Picks the stone highlighted when the popup opens. For an empty or missing slot the first
        // entry m_KnapsackToolList yields is clicked. For a filled slot only stones of the slot's
        // attribute are considered, with counts read fresh from the backpack under the bind
        // setting, and the pick is clicked if one was found.
        if(m_KnapsackToolList.Count <= 0)
        {
            return;
        }

        PerfusionAttr selattr = null;
        if(mSelectedEquip != null)
        {
            PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
            int pos = GetAttrPos();
            if(pos >= 0 && pos < attr.Length)
            {
                if(attr[pos] != null)
                {
                    selattr = attr[pos];
                }
            }
        }

        if(selattr == null || selattr.AttrId == -1)
        {
            // Clicking reuses ClickToolItem, so the frame and mShoppintToolId are set as for a
            // real click.
            foreach(var tapt in m_KnapsackToolList)
            {
                ClickToolItem(tapt.Value.GetGameItem());
                break;
            }
            return;
        }

        Item ret = null;
        int retcount = 0;
        foreach(var toolitem in m_KnapsackToolList)
        {
            Tab_PerfusionAttr perAttr = TableManager.GetPerfusionAttrByID(toolitem.Value.GetDataId(), 0);
            if(perAttr == null)
            {
                continue;
            }

            if(selattr.AttrId != perAttr.AttrId)
            {
                continue;
            }

            if(ret == null)
            {
                ret = toolitem.Value.GetGameItem();
                if (m_BindUse.value)
                {
                    retcount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ret.DataID);
                }
                else
                {
                    retcount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(ret.DataID);
                }
            }
            else
            {
                Item temp = toolitem.Value.GetGameItem();

                int tempcount = 0;
                if (m_BindUse.value)
                {
                    tempcount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(temp.DataID);
                }
                else
                {
                    tempcount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(temp.DataID);
                }

                // A later stone replaces the held one only if it covers the need at the slot level
                // and then either has higher quality or the held one falls short of its own row's
                // need.
                if (tempcount >= perAttr.GetCountbyIndex(selattr.CurLevel))
                {
                    if(temp.GetQuality() > ret.GetQuality())
                    {
                        ret = temp;
                        retcount = tempcount;
                    }
                    else
                    {
                        Tab_PerfusionAttr tar = TableManager.GetPerfusionAttrByID(ret.DataID, 0);
                        if(tar != null)
                        {
                            if(retcount < tar.GetCountbyIndex(selattr.CurLevel))
                            {
                                ret = temp;
                                retcount = tempcount;
                            }
                        }
                    }
                }
            }
        }
        if(ret != null)
        {
            ClickToolItem(ret);
        }
    }

    /// <summary>
    /// Returns the id of the higher quality item; on equal quality or a missing row the current id
    /// stays.
    /// </summary>
    private int CmpToolId(int curid, int cmpid)
    {
        Tab_CommonItem curTci = TableManager.GetCommonItemByID(curid, 0);
        Tab_CommonItem cmpTci = TableManager.GetCommonItemByID(cmpid, 0);
        if(curTci != null && cmpTci != null)
        {
            if(curTci.Quality < cmpTci.Quality)
            {
                return cmpid;
            }
        }
        return curid;
    }
    //情韵推荐
    private int GetQingYunTuiJian(int curid,int curattr, int cmpid,int cmpattr)
    {
        // Ranks stones for QINGYUN, returning whichever of curid and cmpid to recommend. With
        // nothing chosen yet (curid -1) only the eight listed attributes are adopted. Two separate
        // orders follow: PC over MC over PCB over MCB over DINGLI, and MD over PD over PCC over
        // MCC over HPB. A stone replaces the current one when it ranks higher in the same order,
        // or shares its attribute with higher quality (not at the last rank); the other order
        // never replaces it.
        if(curid == -1)
        {
            switch(cmpattr)
            {
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC://物攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC://法攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC://物会
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC://法会
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB://物爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB://法爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD://物防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD://法防
                    {
                        return cmpid;
                    }
            }
        }

        if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)//物攻
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)//法攻
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)//物爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)//法爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }


        // Reached when curattr is outside the first order, or inside it with a stone that neither
        // outranked nor matched it; then no branch below matches and curid is returned.
        if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)//法防
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)//物防
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)//物会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)//法会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if(curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)//气爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }

        return curid;
    }

    //天音推荐
    private int GetTianYinTuiJian(int curid, int curattr, int cmpid, int cmpattr)
    {
        // Same scheme for TIANYIN with its own orders: PC over DINGLI over PCB over MCB over MC,
        // and PD over MD over HPB over MCC over PCC. MC and PCC are missing from the starting set
        // and rank last, so neither is ever adopted here.
        if (curid == -1)
        {
            switch (cmpattr)
            {
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC://物攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB://物爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB://法爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI:
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD://物防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD://法防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB://气爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC://法会
                    {
                        return cmpid;
                    }
            }
        }

        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)//物攻
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)//物爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)//法爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)//法攻
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }


        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)//物防
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)//法防
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)//气爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)//法会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)//物会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }
        return curid;
    }

    //归王推荐
    private int GetGuiWangTuiJian(int curid, int curattr, int cmpid, int cmpattr)
    {
        // GUIWANG uses the same starting set and orders as QINGYUN: PC over MC over PCB over MCB
        // over DINGLI, and MD over PD over PCC over MCC over HPB.
        if (curid == -1)
        {
            switch (cmpattr)
            {
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC://物攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC://法攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC://物会
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC://法会
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB://物爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB://法爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD://物防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD://法防
                    {
                        return cmpid;
                    }
            }
        }

        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)//物攻
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)//法攻
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)//物爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)//法爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC 
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC 
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }

        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)//法防
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)//物防
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)//物会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)//法会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)//气爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }
        return curid;
    }

    /// <summary>
    /// HEHUAN: PC over PCB over MCB over DINGLI over MC, and PD over MD over HPB over MCC over PCC.
    /// Unlike the other rankings, a DINGLI stone here can replace another DINGLI of lower quality.
    /// </summary>
    private int GetHeHuanTuiJian(int curid, int curattr, int cmpid, int cmpattr)
    {
        if (curid == -1)
        {
            switch (cmpattr)
            {
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC://物攻
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB://物爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB://法爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI:
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD://物防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD://法防
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB://气爆
                case (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC://法会
                    {
                        return cmpid;
                    }
            }
        }

        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)//物攻
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)//物爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)//法爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MC)//法攻
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PC
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_DINGLI)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }

        if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)//物防
        {
            if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)//法防
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)//气爆
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)//法会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB)
            {
                return cmpid;
            }
            else if (curattr == cmpattr)
            {
                return CmpToolId(curid, cmpid);
            }
        }
        else if (curattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PCC)//物会
        {
            if (cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_PD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MD
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_HPB
                || cmpattr == (int)PERFUSIONLEVELATTR_DEFINE.PERFUSIONLEVELATTR_MCC)
            {
                return cmpid;
            }
            else
            {
                return curid;
            }
        }
        return curid;
    }

    //获取推荐灌注石id 并生成推荐灌注石图样 cmpid 表示背包里的灌注石
    private int GetRecommendId(int curid, int curattr, int cmpid, int cmpattr)
    {
        // Filters and dispatches the recommendation: a stone whose attribute the equipment already
        // carries is passed over, and the ranking is chosen by the main player's profession.
        // Without equipment, a main player or a listed profession the current pick stays.
        if (mSelectedEquip == null || mSelectedEquip.mItem == null)
        {
            return curid;
        }

        //如果已经有该灌注石,则不推荐
        if(mSelectedEquip.mItem.IsHavePerfusionAttr(cmpattr))
        {
            return curid;
        }

        if(ObjManager.MainPlayer == null)
        {
            return curid;
        }

        if(ObjManager.MainPlayer.Profession == (int)CharacterDefine.PROFESSION.PROF_QINGYUN)
        {
            return GetQingYunTuiJian(curid, curattr, cmpid, cmpattr);
        }
        else if(ObjManager.MainPlayer.Profession == (int)CharacterDefine.PROFESSION.PROF_TIANYIN)
        {
            return GetTianYinTuiJian(curid, curattr, cmpid, cmpattr);
        }
        else if(ObjManager.MainPlayer.Profession == (int)CharacterDefine.PROFESSION.PROF_GUIWANG)
        {
            return GetGuiWangTuiJian(curid, curattr, cmpid, cmpattr);
        }
        else if(ObjManager.MainPlayer.Profession == (int)CharacterDefine.PROFESSION.PROF_HEHUAN)
        {
            return GetHeHuanTuiJian(curid, curattr, cmpid, cmpattr);
        }

        return curid;
    }

    //初始化右侧推荐灌注石列表
    private void InitToolList()
    {
        // Fills the stone popup. A first pass, run only when the selected slot is empty, folds
        // every owned stone matching the equipment's type through GetRecommendId. The recommended
        // stone is placed first and marked; the rest follow, filtered by type and usable count,
        // skipping any DataID already placed.
        if(mSelectedEquip == null || mSelectedEquip.mItem == null)
        {
            return;
        }
        // -1 when the slot is empty or out of range; this decides whether a recommendation is
        // computed and how entries are grayed.
        int selattr = -1;
        int protype = mSelectedEquip.mItem.GetPAtype();
        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        int pos = GetAttrPos();
        if(pos >= 0 && pos < attr.Length)
        {
            if(attr[pos] != null)
            {
                selattr = attr[pos].AttrId;
            }            
        }

        int curtujianid = -1;
        int curtujianattrtype = -1;
        foreach (var toolitem in m_ToolItemList)
        {
            Item mitem = toolitem.Value.mTool;
            if (mitem == null || mitem.IsValid() == false)
                continue;

            Tab_PerfusionAttr cgtab = TableManager.GetPerfusionAttrByID(mitem.DataID, 0);
            if (cgtab == null)
                continue;

            //如果类型与装备类型不符合,也不用去处理
            if(protype != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE)
            {
                if(protype != cgtab.AttrType)
                {
                    continue;
                }              
            }

            int count = 0;
            if(m_BindUse.value)
            {
                count = toolitem.Value.mAllCount;
            }
            else
            {
                count = toolitem.Value.mNoneBindCount;
            }

            // Stones with no usable copies under the bind setting are neither recommended nor
            // listed.
            if(count <= 0)
            {
                continue;
            }

            //自动推荐最佳灌注石dataid
            if(selattr == -1)
            {
                //要处理的数据
                int tempcurid = curtujianid;

                // tempcurid is the pick so far; GetRecommendId returns either it or this stone's
                // DataID, and curtujianattrtype follows only when the pick becomes this stone.
                curtujianid = GetRecommendId(tempcurid, curtujianattrtype, mitem.DataID, cgtab.AttrId);

                //有变动才设置推荐属性
                if (curtujianid == mitem.DataID)
                {
                    curtujianattrtype = cgtab.AttrId;
                }
            }
        }

        m_KnapsackToolList.Clear();
        Utils.CleanGrid(m_ChooseList.gameObject);
        int index = 0;

        // The recommendation is only shown if the stone is still in m_ToolItemList.
        if (curtujianid != -1 && m_ToolItemList.ContainsKey(curtujianid))
        {
            Tab_PerfusionAttr cgtab = TableManager.GetPerfusionAttrByID(curtujianid, 0);
            Item temp1 = m_ToolItemList[curtujianid].mTool;
            if (temp1 != null && cgtab != null)
            {
                // Entries are named from index + 2000; the recommended entry is created before the
                // loop below.
                GameObject item = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (index + 2000).ToString());
                if (item != null)
                {
                    KnapsackItem mb = item.GetComponent<KnapsackItem>();
                    if (mb != null)
                    {
                        if (m_BindUse.value)
                        {
                            mb.Init_Item(temp1, ClickToolItem, true, m_ToolItemList[curtujianid].mAllCount.ToString(), false, false, false);
                        }
                        else
                        {
                            mb.Init_Item(temp1, ClickToolItem, true, m_ToolItemList[curtujianid].mNoneBindCount.ToString(), false, false, false);
                        }

                        //推荐的灌注石
                        mb.SetTuiJian(true);

                        ++index;
                        m_KnapsackToolList.Add(temp1.DataID, mb);
                    }
                }

                ++index;
            }
        }

        foreach (var toolitem in m_ToolItemList)
        {
            Item temp1 = toolitem.Value.mTool;
            if (temp1 != null && temp1.IsValid())
            {
                Tab_PerfusionAttr temp2 = TableManager.GetPerfusionAttrByID(temp1.DataID, 0);
                if (temp2 != null)
                {
                    //如果类型不符合,则不显示灌注石
                    if (protype != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE && protype != temp2.AttrType)
                        continue;

                    // Skips the recommended stone, already placed first.
                    if (m_KnapsackToolList.ContainsKey(temp1.DataID))
                        continue;

                    //如果是绑定的，没有的绑定情况下不提示出来
                    if (m_BindUse.value)
                    {
						if (toolitem.Value.mAllCount <= 0)
							continue;
                    }
                    else
                    {
                        if (toolitem.Value.mNoneBindCount <= 0)
                            continue;
                    }

                    GameObject item = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (index + 2000).ToString());
                    if (item != null)
                    {
                        KnapsackItem mb = item.GetComponent<KnapsackItem>();
                        if (mb != null)
                        {
                            if (m_BindUse.value)
                            {
                                mb.Init_Item(temp1, ClickToolItem, true,toolitem.Value.mAllCount.ToString(), false, false, false);
                            }
                            else
                            {
                                mb.Init_Item(temp1, ClickToolItem, true, toolitem.Value.mNoneBindCount.ToString(), false, false, false);
                            }
                            ++index;
                            m_KnapsackToolList.Add(temp1.DataID, mb);
                        }

                        // With a filled slot, stones of other attributes are grayed; with an empty
                        // slot, stones whose attribute the equipment already has are grayed. These
                        // branches also set m_CurTool's count and the add sprite, so the last
                        // listed stone decides their state.
                        if (selattr != -1)
                        {
                            if (selattr != temp2.AttrId)
                            {
                                Utils.FadeToGray(true, item);
                                m_CurTool.m_Count.gameObject.SetActive(false);
                                m_ToolAddSprite.gameObject.SetActive(true);
                            }
                            else
                            {
                                Utils.FadeToGray(false, item);
                                m_CurTool.m_Count.gameObject.SetActive(true);
                                m_ToolAddSprite.gameObject.SetActive(false);
                            }
                        }
                        else if (mSelectedEquip.mItem.IsHavePerfusionAttr(temp2.AttrId))
                        {
                            Utils.FadeToGray(true, item);
                            m_CurTool.m_Count.gameObject.SetActive(false);
                            m_ToolAddSprite.gameObject.SetActive(true);
                        }
                        else
                        {
                            Utils.FadeToGray(false, item);
                            m_CurTool.m_Count.gameObject.SetActive(true);
                            m_ToolAddSprite.gameObject.SetActive(false);
                        }
                    }
                }
            }
        }

        // An empty result shows m_DefChoose with its dictionary text instead of the grid.
        m_ChooseList.Reposition();
        m_Panel.ResetPosition();
        //搜索结果为空
        if (index > 0)
            m_DefChoose.gameObject.SetActive(false);
       	else
		{
            m_DefChoose.text = StrDictionary.GetClientDictionaryString("#{1203}");
            m_DefChoose.gameObject.SetActive(true);
		}
    }

    //选中某灌注石道具
    public void ClickToolItem(Item item)
    {
        // Click handler of a popup entry: shows the stone's name and description, moves the
        // selection frame to this stone and records it as both the current and the shop stone.
        // Counts and the main icon are updated later by OnClickToolOk.
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        if (item == null)
            return;

        m_ToolName.gameObject.SetActive(true);
        m_ToolName.text = item.GetName();
        m_ToolExplain.gameObject.SetActive(true);
        m_ToolExplain.text = item.GetDesc();
        // The old frame is cleared only when the click switches to a different stone.
        if (mCurToolId != -1 && mCurToolId != item.DataID)
        {
            SetKnaspackToolSelect(false, mCurToolId);
        }
        mCurToolId = item.DataID;
        mShoppintToolId = mCurToolId;
        SetKnaspackToolSelect(true, mCurToolId);
    }

    /// <summary>
    /// Toggles the selection frame of the popup entry for dataid; ids without an entry are ignored.
    /// </summary>
    private void SetKnaspackToolSelect(bool isSelect,int dataid)
    {
        if (!m_KnapsackToolList.ContainsKey(dataid))
            return;

        if (isSelect)
        {
            if (m_KnapsackToolList[dataid].m_Selected != null)
                m_KnapsackToolList[dataid].m_Selected.gameObject.SetActive(true);
        }
        else
        {
            if (m_KnapsackToolList[dataid].m_Selected != null)
                m_KnapsackToolList[dataid].m_Selected.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Leaves for the shop, refused in auto mode. The selected equipment and this tab are stored in
    /// PlayerDataPool so OnEnable can reselect them on return, and the shop opens on the perfusion
    /// goods tab with the goods for mShoppintToolId preselected and its name as search text.
    /// </summary>
    public void OnClickBuy()
    {
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        m_PopChooseList.SetActive(false);

        if(mSelectedEquip != null)
        {
            GameManager.PlayerDataPool.mEIEquip = mSelectedEquip.mItem;
        }

        GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_PERFUSION;

        // A temporary Item with only DataID set is used to get the stone's name.
        Item item = new Item();
        item.DataID = mShoppintToolId;

        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(mShoppintToolId));

        YuanBaoShopWindow.SetDefaultSearchWords(item.GetName());
        // 打开商城
        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Perfusion);
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab; 
    }

    /// <summary>
    /// Confirms the popup choice. With a stone chosen it grays the icon when the stone cannot go
    /// into the slot (a different attribute in a filled slot; for an empty slot an attribute
    /// already on the equipment or a differing fixed type), recounts copies and shows count/need;
    /// without one it clears the icon. It then refreshes the preview, closes the popup and updates
    /// bless.
    /// </summary>
    public void OnClickToolOk()
    {
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        if (mChooseType == EItemChooseType.EChoose_Tool)
        {
            if(mSelectedEquip == null || mSelectedEquip.mItem == null)
            {
                m_PopChooseList.SetActive(false);
                return;
            }

			int curlevel = 0;
			int oldattr = -1;
            PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
            int pos = GetAttrPos();
            if (pos >= 0 && pos < attr.Length)
            {
                if (attr[pos] != null)
                {
					curlevel = attr[pos].CurLevel;
                    oldattr = attr[pos].AttrId;
                }
            }

            if (mCurToolId != -1)
            {
                Tab_PerfusionAttr cgtab = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
                if(cgtab == null)
                {
                    m_PopChooseList.SetActive(false);
                    return;
                }

                int equiproType = mSelectedEquip.mItem.GetPAtype();
                if (oldattr != -1 && oldattr != cgtab.AttrId)
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                    Utils.CentreNotice((int)MsgID.MSG_ID_CANOT_ADD_DIFF);
                }
                else if(oldattr == -1 && mSelectedEquip.mItem.IsHavePerfusionAttr(cgtab.AttrId))
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                }
                else if(oldattr == -1 && equiproType != (int)PERFUSIONATTR_TYPE.PERFUSIONATTR_NONE && equiproType != cgtab.AttrType)
                {
                    Utils.FadeToGray(true, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(false);
                    m_ToolAddSprite.gameObject.SetActive(true);
                }
                else
                {
                    Utils.FadeToGray(false, m_CurTool.gameObject);
                    m_CurTool.m_Count.gameObject.SetActive(true);
                    m_ToolAddSprite.gameObject.SetActive(false);
                }

                // Recounted from the backpack here, not taken from the m_ToolItemList cache.
                mCurToolCount = 0; // 使用物的数量
                if (m_BindUse.value)
                {
                    mCurToolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mCurToolId);
                }
                else
                {
                    mCurToolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(mCurToolId);
                }

                string desc = string.Empty;
				int needcount = -1;
				// The need is read at CurLevel, or CurLevel-1 once the slot has reached
				// Criteria_PfLv; e.g. a slot needing 3 with 2 owned shows 2/3 in the not-enough
				// style.
				if(curlevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)//此灌注点已满级
				{
					needcount = cgtab.GetCountbyIndex(curlevel - 1);
				}
				else
				{
					needcount = cgtab.GetCountbyIndex(curlevel);
				}

                //需求不满足 则红色显示
                if (mCurToolCount < needcount)
                {
                    desc = desc + "[ffa8a8]";

                    m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
                }
                else
                {
                    desc = desc + "[7eff00]";

                    m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                }

                desc = desc + mCurToolCount.ToString() + "/" + needcount.ToString();

                Item temp = new Item();
                temp.DataID = mCurToolId;
                m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
                m_CurTool.Init_Item(temp, null,true, desc, false, false, false);
                m_ToolAddSprite.gameObject.SetActive(false);

                UpCoinCostDesc();
                m_CurToolName.text = temp.GetName();
                m_CurToolName.gameObject.SetActive(true);
            }
            else
            {
                m_CurTool.m_Quality.gameObject.SetActive(false);
                m_CurTool.m_Icon.gameObject.SetActive(false);
                m_CurTool.m_Count.gameObject.SetActive(false);
                m_ToolAddSprite.gameObject.SetActive(true);
                m_CurToolName.gameObject.SetActive(false);
                Utils.FadeToGray(false, m_CurTool.gameObject);
            }
            //更新输入栏属性
            ShowNextAddValue();

            m_PopChooseList.SetActive(false);

            UpBlessTool();
        }
    }

    //灌注回调 datlevel属性等级
    public void PerfusionResultRet(int result ,int datlevel)
    {
        // Handles the server's result. In manual mode the level-limit question is re-armed. Result
        // 1 plays the success effect and sound, anything else the failure ones. Either way the
        // notice is queued with a countdown of 1 for FixedUpdate; on success a negative datlevel
        // selects a plain message, otherwise the text includes the equipment name and datlevel.
        if(mIsInAutoPerfusion == false)
        { 
            mIsMsgOverFlow = true;
        }
        if (result == 1)//1代表灌注成功
        {          
            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(mPerfusionSucEffectId, false);
                EffectCameraLogic.Instance().StopSceneEffect(mPerfusionFailEffectId, false);
                EffectCameraLogic.Instance().PlaySceneEffect(mPerfusionSucEffectId, null, null, null);
            }

            if(GameManager.SoundManager != null)
            {
                GameManager.SoundManager.PlaySoundEffect(38, 1f, null);
            }

            mDelayNoticeTime = 1f;
            if (datlevel < 0)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{742}");
            }
            else
            {
                if(mSelectedEquip != null)
                {
                    mDicNotice = StrDictionary.GetClientDictionaryString("#{447}", mSelectedEquip.mItem.GetName(), datlevel);
                }
            }
        }
        else//灌注失败 特效
        {
            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(mPerfusionSucEffectId, false);
                EffectCameraLogic.Instance().StopSceneEffect(mPerfusionFailEffectId, false);
                EffectCameraLogic.Instance().PlaySceneEffect(mPerfusionFailEffectId, null, null, null);
            }

            if(GameManager.SoundManager != null)
            {
                GameManager.SoundManager.PlaySoundEffect(37, 1f, null);
            }

            mDelayNoticeTime = 1f;
            mDicNotice = StrDictionary.GetClientDictionaryString("#{449}");
        }
    }

    /// <summary>
    /// Counts the notice delay down by 0.1 per fixed step, so a delay of 1 fires after about ten
    /// steps whatever the fixed timestep is. When it fires, the notice shows, the preview and cost
    /// are redrawn, and in auto mode CheckPerfusion starts the next step, which is how the auto
    /// loop advances.
    /// </summary>
    void FixedUpdate()
    {
        if (mDelayNoticeTime > 0f)
        {
            mDelayNoticeTime -= 0.1f;
            if (mDelayNoticeTime <= 0f)
            {
                Utils.CentreNotice(mDicNotice);
                mDicNotice = string.Empty;

                ShowNextAddValue();
                UpCoinCostDesc();

                if(mIsInAutoPerfusion)
                {
                    CheckPerfusion();
                }
            }
        }
    }

    /// <summary>
    /// Clears the selected slot's attribute after checks: not in auto mode, and a valid slot that
    /// is non-null and holds an attribute. Short silver coin asks about the wider balance with the
    /// same rounded-up shortfall as perfusion (300 short shows 3 and 300); otherwise ClearVerify
    /// asks for confirmation.
    /// </summary>
    public void OnClickClear()
    {
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        if (mSelectedEquip == null)
            return;

        int pos = GetAttrPos();
        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        if (pos < 0 || pos >= attr.Length)
        {
            Utils.CentreNotice((int)MsgID.MSG_CANNOT_CLEAR);
            return;
        }

        if (attr[pos] == null)
        {
            Utils.CentreNotice((int)MsgID.MSG_ID_NO_PERFUSED_ATTR);
            return;
        }

        if (attr[pos].AttrId == -1)
        {
            Utils.CentreNotice((int)MsgID.MSG_ID_NO_PERFUSED_ATTR);
            return;
        }

        long mon = GameManager.PlayerDataPool.GetMoney_SilverCoin();
        // Uses only the plain silver coin balance; the wider balance is checked after the player
        // agrees.
        if (mClearConstCoin > mon)
        {
            long cchinchu = mClearConstCoin - mon;
            long buychinchu = 0;
            if (cchinchu % 100 == 0)
            {
                buychinchu = cchinchu / 100;
            }
            else
            {
                buychinchu = cchinchu / 100 + 1;
            }
            string dicstr = StrDictionary.GetClientDictionaryString("#{394}", buychinchu, buychinchu * 100);
            // 清除时发现灵玉不够 是否使用其他灵玉进行清除
            MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, OkGoldUseToClear, OpCancel);
            return;
        }
        else
        {
            ClearVerify();
        }
    }

    /// <summary>
    /// OK of the shortfall question: continues only if the wider balance covers mClearConstCoin.
    /// </summary>
    void OkGoldUseToClear()
    {
        long mon = GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin();
        if (mClearConstCoin > mon)
        {
            Utils.CentreNotice((int)MsgID.MSG_ID_LINGYU_NOT_ENOUGH);
            return;
        }
        ClearVerify();
    }

    /// <summary>
    /// Final confirmation showing the clear cost; OK sends the clear packet, cancel goes through
    /// OpCancel.
    /// </summary>
    void ClearVerify()
    {
        string dicstr = StrDictionary.GetClientDictionaryString("#{455}", mClearConstCoin);
        MessageBoxController.OpenOKCancelBox(dicstr, string.Empty, ClearAttrStart, OpCancel); //您确定继续此操作吗
    }

    //开始清除属性
    void ClearAttrStart()
    {
        // Sends the clear packet for slot 0, 1 or 2 of the selected equipment, with the pack type
        // set from where it sits.
        int pos = GetAttrPos();
        if (pos < 0 || pos >= 3)
            return;

        CG_EQUIP_CLEAR_PERFUSION_PAK pak = new CG_EQUIP_CLEAR_PERFUSION_PAK();
        if (mSelectedEquip.mIsEquiped)
            pak.data.packtype = (byte)ItemPack.Type.TYPE_EQUIPPACK;
        else
            pak.data.packtype = (byte)ItemPack.Type.TYPE_BACKPACK;

        pak.data.equipguid = mSelectedEquip.mItem.Guid;
        pak.data.pos = pos;
        pak.SendPacket();
    }

    //更新已选灌注点右侧信息
    private void UpToolInfo()
    {
        // Refreshes the chosen stone for the selected slot, returning at once when mCurToolId has
        // no table row. With copies left below the limit, a stone that falls short is swapped for
        // the best covering stone of its attribute if one exists; with no copies or at the limit
        // such a stone is looked up and, if none exists, the choice is cleared. UpToolBySelAttr
        // then sets the gray state.
        if (mSelectedEquip == null)
            return;

        int curlevel = 0;
        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        int pos = GetAttrPos();
        if (pos >= 0 && pos < attr.Length)
        {
            if (attr[pos] != null)
            {
                curlevel = attr[pos].CurLevel;
            }
        }

        Tab_PerfusionAttr cgtab = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
        if (cgtab == null)
            return;

        // Only the current stone's cached count is refreshed; other entries keep the values from
        // GetEquipList.
        if (m_ToolItemList.ContainsKey(mCurToolId))
        {
            if (m_BindUse.value)
            {
                m_ToolItemList[mCurToolId].mAllCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mCurToolId);
                mCurToolCount = m_ToolItemList[mCurToolId].mAllCount;
            }
            else
            {
                m_ToolItemList[mCurToolId].mNoneBindCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(mCurToolId);
                mCurToolCount = m_ToolItemList[mCurToolId].mNoneBindCount;
            }
        }

        if(mCurToolCount > 0 && curlevel < (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
        {
            string desc = string.Empty;
            int downcount = -1;
            if(curlevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)
            {
                downcount = cgtab.GetCountbyIndex(curlevel - 1);
                desc = desc + mCurToolCount.ToString() + "/" + downcount.ToString();
                Item temp = new Item();
                temp.DataID = mCurToolId;
                m_CurTool.Init_Item(temp, null, true, desc, false, false, false);
                Utils.FadeToGray(true, m_CurTool.gameObject);
                m_CurTool.m_Count.gameObject.SetActive(false);
                m_ToolAddSprite.gameObject.SetActive(true);
            }
            else
            {
                downcount = cgtab.GetCountbyIndex(curlevel);
                if (mCurToolCount < downcount)
                {
                    // Example: the need is 5 and the current stone has 3; the highest quality
                    // covering stone, holding 6, becomes current and shows 6/5. The need shown
                    // stays the one from the old stone's row.
                    ToolItem mt = GetToolIdByPFAttr(cgtab.AttrId, curlevel);
                    if(mt != null)
                    {
                        mCurToolId = mt.mTool.DataID;
                        if (m_BindUse.value)
                        {
                            mCurToolCount = mt.mAllCount;
                        }
                        else
                        {
                            mCurToolCount = mt.mNoneBindCount;
                        }
                        desc += "[7eff00]";
                        m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                    }
                    else
                    {
                        desc += "[ffa8a8]";
                        m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
                    }
                }
                else
                {
                    desc += "[7eff00]";
                    m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                }
                desc = desc + mCurToolCount.ToString() + "/" + downcount.ToString();
                Item temp = new Item();
                temp.DataID = mCurToolId;
                m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
                m_CurTool.Init_Item(temp, null, true, desc, false, false, false);
                m_CurToolName.text = temp.GetName();
            }
        }
        else
        {
            ToolItem mt = GetToolIdByPFAttr(cgtab.AttrId, curlevel);
            if (mt != null)
            {
                mCurToolId = mt.mTool.DataID;
                if (m_BindUse.value)
                {
                    mCurToolCount = mt.mAllCount;
                }
                else
                {
                    mCurToolCount = mt.mNoneBindCount;
                }
                string desc = string.Empty;
                int lastcount = -1;
                if(curlevel >= (int)GlobeVar.PerfusionAttrLimitCriteria.Criteria_PfLv)//此灌注点已满级
				{
                    lastcount = cgtab.GetCountbyIndex(curlevel - 1);
				}
				else
				{
                    lastcount = cgtab.GetCountbyIndex(curlevel);
				}

                //需求不满足 则红色显示
                if (mCurToolCount < lastcount)
                {
                    desc += "[ffa8a8]";

                    m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
                }
                else
                {
                    desc += "[7eff00]";
                    m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
                }

                desc = desc + mCurToolCount.ToString() + "/" + lastcount.ToString();
                m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
                m_CurTool.Init_Item(mt.mTool, null, true, desc, false, false, false);
                m_CurToolName.text = mt.mTool.GetName();
            }
            else
            {
                // No covering stone exists: the choice is cleared to -1 and the icon emptied, so
                // later checks report no stone.
                mCurToolId = -1;
                m_CurTool.m_Quality.gameObject.SetActive(false);
                m_CurTool.m_Icon.gameObject.SetActive(false);
                m_CurTool.m_Count.gameObject.SetActive(false);
                m_ToolAddSprite.gameObject.SetActive(true);
                m_CurToolName.gameObject.SetActive(false);
            }

            // The cost is refreshed only on this path.
            UpCoinCostDesc();
        }

        // Passing false keeps the choice just made and only sets the gray state and sprites.
        UpToolBySelAttr(pos, false);
    }

    //更新左侧ul信息
    private void UpSelectEquipInfo(EquipIntensityController.EquipPlayItem equip)
    {
        // Re-inits the left grid row showing this equipment, matched by Guid, with the player's
        // profession.
        if (equip == null)
            return;

        // 遍历左边Grid 选中设为选中状态
        for (int i = 0; i < m_LeftGrid.childCount; ++i)
        {
            Transform btf = m_LeftGrid.GetChild(i);
            if (btf == null)
                continue;

            PerfusionItem pfitem = btf.GetComponent<PerfusionItem>();
            if (pfitem == null || pfitem.CurEquipItem == null || pfitem.CurEquipItem.mItem == null)
                continue;

            if (pfitem.CurEquipItem.mItem.Guid == equip.mItem.Guid)
            {
                int profession = -1;
                if (ObjManager.MainPlayer != null)
                {
                    profession = ObjManager.MainPlayer.Profession;
                }

                pfitem.InitEquip(equip, profession);
            }
        }

    }
    //返回装备中的道具
    public void UpdateItemInfo(Games.Item.Item item, bool IsEquiped, int itemid, bool isUpEquip)
    {
        // Called when an item changes. isUpEquip rebuilds everything through InitInfo. A refinable
        // item is copied into the selected equipment, redrawing its row and slot labels without
        // resetting the slot selection, or into its m_EquipList entry; either way the stone and
        // bless areas refresh. For another item, the stone area refreshes only when itemid is the
        // current stone, and bless always.
        if (isUpEquip == true)
        {
            InitInfo();
        }
        else
        {
            if (item.CanRefine()) // 更新装备信息
            {
                // 左边
                if (mSelectedEquip != null && mSelectedEquip.mItem != null && item.Guid == mSelectedEquip.mItem.Guid)
                {
                    // CopyFrom updates the held Item in place, so later reads of
                    // mSelectedEquip.mItem see the new levels.
                    mSelectedEquip.mItem.CopyFrom(item);
                    mSelectedEquip.mIsEquiped = IsEquiped;

                    // 左边
                    UpSelectEquipInfo(mSelectedEquip);

                    // 右边

                    ShowPerfusionAttr(false);
                }
                else
                {
                    // Every list entry with this Guid is updated, not just the first.
                    for (int i = 0; i < m_EquipList.Count; ++i)
                    {
                        if (m_EquipList[i].mItem != null && m_EquipList[i].mItem.Guid == item.Guid)
                        {
                            m_EquipList[i].mItem.CopyFrom(item);
                            m_EquipList[i].mIsEquiped = IsEquiped;

                            // 左边
                            UpSelectEquipInfo(m_EquipList[i]);
                        }
                        
                    }
                }

                UpToolInfo();
				UpBlessTool();
            }
            else//背包里灌注石发生变动,则需要更新右边灌注石信息
            {
                if (mCurToolId != -1 && mCurToolId == itemid)
                {
                    UpToolInfo();
                }
				UpBlessTool();
            }
        }
    }

	public void SetCurSelectEquip(Item equip)
	{
		// Selects the m_EquipList entry with the same Guid; an unknown or invalid item leaves the
		// selection unchanged.
		if(equip == null || equip.IsValid() == false)
		{
			return;
		}

		for (int i = 0; i < m_EquipList.Count; ++i)
		{
			if (m_EquipList[i].mItem != null && m_EquipList[i].mItem.Guid == equip.Guid)
			{
				OnPerfusionEquipBeSelected(m_EquipList[i]);
				return;
			}

		}
	}

    //使用绑定物开关
    public void OnClickBindUse()
    {
        // Reacts to the bind toggle, refused in auto mode. With a stone chosen UpToolInfo recounts
        // it, otherwise a stone is picked for the slot; the setting is saved, and the can-add
        // markers of unselected slots are recomputed because they depend on which count applies.
        if (IsInAutoPerfusion(true))
        {
            return;
        }

        int pos = GetAttrPos();
        if (mCurToolId != -1)
        {
            UpToolInfo();
        }
        else
        {
            UpToolBySelAttr(pos, true);
        }

        // Saved here so InitRightInfo restores the same setting when the panel is rebuilt.
        UserConfigData.SetPerfusionIsUseBind(m_BindUse.value);

        if (mSelectedEquip == null || mSelectedEquip.mItem == null)
            return;

        PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
        for (int i = 0; i < attr.Length && i < m_CanAdd.Length; ++i)
        {
            if (i != pos)
            {
                ShowAttrCanAdd(i);
            }
        }
    }
    // 帮助
    public void OnHelpClick()
    {
        // Shows the help entry for the main player's profession; other professions show nothing.
        if(ObjManager.MainPlayer == null)
        {
            return;
        }
        int profession = ObjManager.MainPlayer.Profession;
        int helpId = -1;

        switch(profession)
        {
            case (int)CharacterDefine.PROFESSION.PROF_QINGYUN:
                helpId = (int)MsgID.MSG_ID_PERFUSION_HELP_QINGYUN;
                break;

            case (int)CharacterDefine.PROFESSION.PROF_TIANYIN:
                helpId = (int)MsgID.MSG_ID_PERFUSION_HELP_TIANYIN;
                break;

            case (int)CharacterDefine.PROFESSION.PROF_GUIWANG:
                helpId = (int)MsgID.MSG_ID_PERFUSION_HELP_GUIWANG;
                break;

            case (int)CharacterDefine.PROFESSION.PROF_HEHUAN:
                helpId = (int)MsgID.MSG_ID_PERFUSION_HELP_HEHUAN;
                break;

            default:
                break;
        }

        if (helpId != -1)
        {
            Utils.HelpTips(helpId);
        }
    }

	public GameObject m_ButtonEffect;
	/// <summary>
	/// Receives this panel and the slot level through InitInfo; AutoPerfusionSetCallBack hides it
	/// again.
	/// </summary>
	public AutoPerfusionSet m_AutoPerfusionSet;
	public UILabel m_AutoPerfusionButton;

	/// <summary>
	/// Toggles auto mode. Without the VIP right it shows a notice and stops. When not running, it
	/// refuses slots at level 100 or more, validates the stone with CheckPerfusionToolValid when an
	/// equipment is selected, and opens the settings popup with the slot's level (0 for an empty
	/// slot). When running, it stops.
	/// </summary>
	public void AutoPerfusionClick()
	{
		if (!VipHelper.Vip_IsAutoPurfusion())
		{
			if(GlobeVar._GameConfig.m_bOpenVip)
			{
				Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3690}",mAutoPerfusionVipLevel));
			}
			else
			{
				Utils.CentreNotice((int)MsgID.MSG_ID_UNOPEN);
			}
			return;
		}

		if(mIsInAutoPerfusion == false)
		{
			int baslevel = 0;
			if (mSelectedEquip != null)
			{
				PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
				int pos = GetAttrPos();
				if (pos >= 0 && pos < m_AttrSel.Length && pos < attr.Length)
				{
					if (attr[pos] != null)
					{
						if (attr[pos].CurLevel >= 100)
						{
							Utils.CentreNotice((int)MsgID.MSG_ID_PERFUSION_FULL_LEVEL);
							return;
						}

						baslevel = attr[pos].CurLevel;
					}
				}

				// pos may be -1 here; CheckPerfusionToolValid then shows the no-attribute notice
				// and refuses.
				if (!CheckPerfusionToolValid(attr, pos))
					return;
			}

			m_AutoPerfusionSet.InitInfo(this,baslevel);
			m_AutoPerfusionSet.gameObject.SetActive(true);
		}
        else
        {
            StopAutoPerfusion(string.Empty);
        }
	}

    /// <summary>
    /// Start begins auto mode only with an equipment selected: it relabels the button, sets the
    /// flag, refreshes the bless count and runs the first CheckPerfusion. Later steps come from
    /// FixedUpdate after each result.
    /// </summary>
    public void AutoPerfusionSetCallBack(bool isStart)
    {
        if (isStart && mSelectedEquip != null)
        {
            m_AutoPerfusionButton.text = StrDictionary.GetClientDictionaryString("#{3583}");
            mIsInAutoPerfusion = true;
            // The bless choice made in the popup replaces the panel's toggle and is saved.
            m_UseBless.gameObject.SetActive(m_AutoPerfusionSet.m_UseBless.activeSelf);
            UserConfigData.SetPerfusionUseBless(m_UseBless.gameObject.activeSelf);
            UpBlessTool();
            CheckPerfusion();
        }
        else
        {
            // Cancel, or start without equipment, leaves mIsInAutoPerfusion false; the popup is
            // hidden in both cases.
            mIsInAutoPerfusion = false;
        }
        m_AutoPerfusionSet.gameObject.SetActive(false);
    }

    /// <summary>
    /// Ends auto mode, showing dicstr unless it is empty, restoring the button label and re-arming
    /// the level-limit question for the next run.
    /// </summary>
    public void StopAutoPerfusion(string dicstr)
    {
        if(dicstr != string.Empty)
        {
            Utils.CentreNotice(dicstr);
        }

        m_AutoPerfusionButton.text = StrDictionary.GetClientDictionaryString("#{3239}");
        mIsInAutoPerfusion = false;
        mIsMsgOverFlow = true;
    }

    /// <summary>
    /// True during auto mode; with isMsg it also tells the player the action is blocked.
    /// </summary>
    public bool IsInAutoPerfusion(bool isMsg)
    {
        if (mIsInAutoPerfusion)
        {
            if(isMsg)
            {
                Utils.CentreNotice("#{3600}");
            }
            
            return true;
        }
        return false;
    }

	/// <summary>
	/// Redraws the bless icon: grayed when bless is off, with the count from all copies or unbound
	/// only per m_BlessUseBind. Without a stone row the need shown is 1. Otherwise the need is
	/// GetBlessCountbyIndex at the slot level; e.g. 2 owned against a need of 3 shows 2/3 in the
	/// not-enough style.
	/// </summary>
	private void UpBlessTool()
	{
		if(mSelectedEquip == null)
		{
			return;
		}

		if(m_UseBless.gameObject.activeSelf)
		{
			Utils.FadeToGray(false, m_BlessTool.gameObject);
		}
		else
		{
			Utils.FadeToGray(true, m_BlessTool.gameObject);
		}

		Item blessItem = new Item();
		blessItem.DataID = mBlessId;
		string desc = string.Empty;
		int blesscount = 0;
		if(m_BlessUseBind.gameObject.activeSelf)
		{
			blesscount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(mBlessId);
		}
		else
	    {
			blesscount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(mBlessId);
		}

		Tab_PerfusionAttr tpa = TableManager.GetPerfusionAttrByID(mCurToolId, 0);
		if (tpa == null)
		{
			if(blesscount > 0)
			{
				desc = "[7eff00]";
				m_BlessTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
			}
			else
			{
				desc = "[ffa8a8]";
				m_BlessTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
			}
			desc = desc + blesscount.ToString() + "/" + 1.ToString();
			m_BlessTool.Init_Item(blessItem,null, true, desc, false, false, false);
			return;
		}

		int pos = GetAttrPos();
		int baslevel = 0;
		PerfusionAttr[] attr = mSelectedEquip.mItem.PFAttr;
		if(pos >= 0 && pos < attr.Length)
		{
			if(attr[pos] != null)
			{
				baslevel = attr[pos].CurLevel;
			}
		}
		
		// Level 100 and above read the bless need at index 99.
		if(baslevel >= 100)
		{
			baslevel = 99;
		}

		int needcount = tpa.GetBlessCountbyIndex(baslevel);

		if(blesscount < needcount)
		{
			desc = "[ffa8a8]";
			m_BlessTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
		}
		else
		{
			desc = "[7eff00]";
			m_BlessTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
		}

        desc = desc + blesscount.ToString() + "/" + needcount.ToString();

		m_BlessTool.Init_Item(blessItem, null, true, desc, false, false, false);
	}

	/// <summary>
	/// Toggles bless use and saves it; ignored during auto mode, whose bless choice comes from the
	/// settings popup.
	/// </summary>
	public void UseBlessClick()
	{
		if(mIsInAutoPerfusion)
		{
			return;
		}

		if(m_UseBless.gameObject.activeSelf)
		{
			m_UseBless.gameObject.SetActive(false);
		}
		else
		{
			m_UseBless.gameObject.SetActive(true);
		}
		UserConfigData.SetPerfusionUseBless(m_UseBless.gameObject.activeSelf);
		UpBlessTool();
	}

	/// <summary>
	/// Toggles whether bound bless counts and may be used, saves it and redraws the count; ignored
	/// during auto mode.
	/// </summary>
	public void UseBlessBindClick()
	{
		if(mIsInAutoPerfusion)
		{
			return;
		}

		if(m_BlessUseBind.gameObject.activeSelf)
		{
			m_BlessUseBind.gameObject.SetActive(false);
		}
		else
		{
			m_BlessUseBind.gameObject.SetActive(true);
		}
		UserConfigData.SetPerfusionIsBlessBind(m_BlessUseBind.gameObject.activeSelf);
		UpBlessTool();
	}

	public void BlessToolClick()
	{
		ItemTipsController.ShowItemTooltip(mBlessId, ItemTipsController.ShowType.Info);
	}

	/// <summary>
	/// Cached stone entry: mTool is one stack standing in for its DataID, and the two counts cover
	/// all copies of that DataID in the backpack.
	/// </summary>
	class ToolItem
	{
		public Item mTool;
		public int mAllCount = 0;
		public int mNoneBindCount = 0;
	}
}
