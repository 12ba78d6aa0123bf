/*
 * Drives the equipment inherit panel, where one refinable item (the main) takes refine levels,
 * polish levels and chosen perfusion attributes from a second item (the material, "stuf") of the
 * same sub-class. OnEnable registers the panel with EquipIntensityController, rebuilds the
 * left-hand list from the equip pack and backpack, and applies any main or material item left
 * pending in PlayerDataPool. The player picks a main in the list, picks a material in a pop-up
 * chooser, and ticks attribute rows; every change is rendered again through UpMainAttr,
 * UpStufAttr, UpSelDesc and UpDesc1. Inherit runs through a chain of optional confirmation
 * dialogs, each callback calling the next: OnInheritClick, PolishConfim, OpOK, OkGoldUse,
 * CheckStep, BindConfirm, and finally InheritStart, which sends CG_EQUIP_INHERIT_PAK.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipInherit : MonoBehaviour
{
    //装备栏
    public UIGrid m_LeftGrid;
    public UIScrollView m_LeftPanel;
    public GameObject m_RefineItem;
    /// <summary>
    /// One RefineItem row per entry of m_EquipList that produced a row, in list order;
    /// InitRightInfo selects index 0 by default.
    /// </summary>
    private List<RefineItem> m_RefineItemObjects = new List<RefineItem>();
    /// <summary>
    /// Refinable items gathered by GetEquipList, equip pack entries first and then backpack
    /// entries; mIsEquiped records which pack each came from.
    /// </summary>
    private List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();
    //操作列表 
    public KnapsackItem m_MainEquip;
    public KnapsackItem m_StufEquip;
    public UILabel m_Desc1;
    public UILabel m_Desc2;
    public UILabel m_Desc3;
    public UILabel m_CoinCost;
    public UISprite m_CoinIcon;
    //选择界面
    public UIGrid m_ChooseList;
    /// <summary>
    /// Maps item Guid to its row in the material chooser; CloseChooseList uses it to restore the
    /// selection from the slotted item's guid. Dictionary.Add throws on a repeated key, so each
    /// guid may appear only once per chooser build.
    /// </summary>
    private Dictionary<System.UInt64, RefineItem> m_StufList = new Dictionary<System.UInt64, RefineItem>();
    //属性界面
    public InheritAttr[] m_AttrMain;
    public InheritAttr[] m_AttrStuf;
    public GameObject m_PopChooseList;
    public GameObject m_InheritEffect;
    public UISprite m_AddSprite;
    public UILabel m_DefEquipList;
    public UILabel m_DefAttr;
    public UILabel m_DefChoose;
    
    /// <summary>
    /// Row of the current main item. It is restored by guid after InitEquipList rebuilds the rows,
    /// so it can outlive a rebuild.
    /// </summary>
    private RefineItem mSelectedMain;
    /// <summary>
    /// Row of the current material item. Null means no material; ClearStuf only hides the material
    /// UI, so callers must also set this to null.
    /// </summary>
    private RefineItem mSelectedStuf;

    /// <summary>
    /// Reset to -1 in every slot by InitInfo; only three slots exist.
    /// </summary>
    private int[] mMainSelAttr = new int[3];
    private int[] mStufSelAttr = new int[3];


    void OnEnable()
    {
        // The controller is told that this panel is the inherit tab before the panel rebuilds
        // itself.
        if (EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().EInherit = this;
            EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT;
        }

        InitInfo();
        m_LeftPanel.ResetPosition();

        // Pending items are applied after InitInfo, because both setters look up rows that only
        // exist once the list has been built. Each pending value is cleared after use so it is
        // applied only once.
        if (GameManager.PlayerDataPool.mEIEquip != null)
        {
            SetCurSelectEquip(GameManager.PlayerDataPool.mEIEquip);
            GameManager.PlayerDataPool.mEIEquip = null;
        }

        if (GameManager.PlayerDataPool.mEIStuf != null)
        {
            SetInheritStufEquip(GameManager.PlayerDataPool.mEIStuf);
            GameManager.PlayerDataPool.mEIStuf = null;
        }
    }

    /// <summary>
    /// Full reset: clears all lists and selection arrays, then rebuilds the data list, the row
    /// objects and the right-hand panel, in that order, since each step reads what the previous one
    /// filled.
    /// </summary>
    public void InitInfo()
    {
        m_PopChooseList.gameObject.SetActive(false);
        m_RefineItemObjects.Clear();
        m_EquipList.Clear();
        m_StufList.Clear();

        m_InheritEffect.SetActive(false);

        for (int i = 0; i < 3; ++i)
        {
            mMainSelAttr[i] = -1;
            mStufSelAttr[i] = -1;
        }


        GetEquipList();
        InitEquipList();
        InitRightInfo();

    }

    /// <summary>
    /// Only items that are non-null, valid and refinable are kept. For example, a six-slot equip
    /// pack with two refinable pieces contributes two entries, marked as equipped.
    /// </summary>
    void GetEquipList()
    {
        m_EquipList.Clear();
        //装备栏
        Games.Item.ItemPack itempack = GameManager.PlayerDataPool.GetItemPack(Games.Item.ItemPack.Type.TYPE_EQUIPPACK);
        for (int i = 0; i < itempack.ContainerSize; ++i)
        {
            Games.Item.Item item = itempack.GetItem(i);
            if (item != null && item.IsValid() && item.CanRefine())
            {
                EquipIntensityController.EquipPlayItem itemEquip = new EquipIntensityController.EquipPlayItem();
                itemEquip.mItem = item;
                itemEquip.mIsEquiped = true;
                m_EquipList.Add(itemEquip);
            }
        }
        //背包空间
        Games.Item.ItemPack itembackpack = GameManager.PlayerDataPool.GetItemPack(Games.Item.ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < itembackpack.ContainerSize; ++i)
        {
            Games.Item.Item item = itembackpack.GetItem(i);
            if (item != null && item.IsValid() && item.CanRefine())
            {
                EquipIntensityController.EquipPlayItem itemEquip = new EquipIntensityController.EquipPlayItem();
                itemEquip.mItem = item;
                itemEquip.mIsEquiped = false;
                m_EquipList.Add(itemEquip);
            }
        }
    }

    /// <summary>
    /// Keeps the main's guid before the grid is cleaned so the matching new row can become
    /// mSelectedMain again. UInt64.MaxValue stands for "no main", and that value is never matched.
    /// </summary>
    void InitEquipList()
    {

        System.UInt64 guid = System.UInt64.MaxValue;
        if (mSelectedMain != null && mSelectedMain.CurItem != null && mSelectedMain.CurItem.mItem != null)
        {
            guid = mSelectedMain.CurItem.mItem.Guid;
        }

        m_RefineItemObjects.Clear();
        Utils.CleanGrid(m_LeftGrid.gameObject);

        // -1 stays when there is no main player. Any item with a profession requirement then
        // differs from it and is shown dimmed.
        int profession = -1;
        if (ObjManager.MainPlayer != null)
        {
            profession = ObjManager.MainPlayer.Profession;
        }

        for (int i = 0; i < m_EquipList.Count; ++i)
        {
            if (m_EquipList[i].mItem == null)
            {
                continue;
            }
            // Rows are named 1000 plus their list index, so grid order follows the equip pack then
            // backpack order.
            GameObject obj = AssetManager.InstantiateObjToParent(m_RefineItem,
                                                        m_LeftGrid.gameObject.transform, (1000 + i).ToString());
            if (obj != null)
            {
                RefineItem tmpItem = obj.GetComponent<RefineItem>();
                if (tmpItem != null)
                {
                    bool isDim = false;
                    int iProfession = m_EquipList[i].mItem.GetProfessionRequire();
                    // A requirement of -1 means no profession limit, so such items are never
                    // dimmed.
                    if (iProfession != -1)
                    {
                        isDim = iProfession != profession;
                    }

                    tmpItem.InitInheritMain(m_EquipList[i].mItem, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT, m_EquipList[i].mIsEquiped, isDim);
                    tmpItem.SetInheritInstance(this);
                    m_RefineItemObjects.Add(tmpItem);
                    if (m_EquipList[i].mItem.Guid == guid && guid != System.UInt64.MaxValue)
                    {
                        mSelectedMain = tmpItem;
                    }
                }
            }
        }
        m_LeftGrid.Reposition();

        // An empty list shows the default "no equipment" label instead of rows.
        if (m_RefineItemObjects.Count <= 0)
        {
            m_DefEquipList.gameObject.SetActive(true);
        }
        else
        {
            m_DefEquipList.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// Hides every attribute row, then auto-selects the first row as main if one exists. The
    /// description, cost and add-sprite state is reset afterwards, so it overrides anything set
    /// during that selection.
    /// </summary>
    void InitRightInfo()
    {
        for (int i = 0; i < m_AttrMain.Length; ++i)
        {
            m_AttrMain[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_AttrStuf.Length; ++i)
        {
            m_AttrStuf[i].gameObject.SetActive(false);
        }

        if (m_EquipList.Count > 0 && m_RefineItemObjects.Count > 0)
        {
            RefineItem tmpitem = m_RefineItemObjects[0];
            OnInheritMainBeSelected(tmpitem);
        }
        else
        {
            m_DefAttr.text = StrDictionary.GetClientDictionaryString("#{1204}");    //请放入装备
            m_DefAttr.gameObject.SetActive(true);
        }

        m_Desc1.gameObject.SetActive(false);
        m_Desc2.gameObject.SetActive(false);
        m_Desc3.text = string.Empty;
        m_CoinCost.gameObject.SetActive(false);
        m_CoinIcon.gameObject.SetActive(false);
        m_AddSprite.gameObject.SetActive(true);
    }

    //设置洗髓继承装备
    public void SetCurSelectEquip(Games.Item.Item equip)
    {
        // Looks up the row whose item guid matches and selects it. Invalid or unknown items leave
        // the current selection unchanged.
        if(equip == null || !equip.IsValid())
        {
            return;
        }
        
        for (int i = 0; i < m_RefineItemObjects.Count; i++)
        {
            if ((m_RefineItemObjects[i].CurItem != null && m_RefineItemObjects[i].CurItem.mItem != null && m_RefineItemObjects[i].CurItem.mItem.Guid == equip.Guid))
            {
                OnInheritMainBeSelected(m_RefineItemObjects[i]);
                break;
            }
        }
    }

    /// <summary>
    /// Switching the main always drops the current material, because the material's eligibility
    /// depends on the main's sub-class. UpMainAttr(true) hides the main's attribute rows and the
    /// cost until a material is confirmed again.
    /// </summary>
    public void OnInheritMainBeSelected(RefineItem item)
    {
        if (item == null)
        {
            return;
        }

        // Deselects only a different previous row; re-clicking the same row keeps it selected.
        if ((mSelectedMain != null) && (mSelectedMain != item))
        {
            mSelectedMain.SetSelected(false);
        }
        
        mSelectedMain = item;
        m_MainEquip.Init_Item(item.CurItem.mItem);
        item.SetSelected(true);
        UpMainAttr(true);
        if(mSelectedStuf != null)
        {
            ClearStuf();
            mSelectedStuf = null;   //已有继承材料设置为null
            UpSelDesc();
        }
        else    //没有继承材料                                   
        {
            m_DefAttr.text = StrDictionary.GetClientDictionaryString("#{1204}");    //请放入装备
            m_DefAttr.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Only moves the highlight inside the chooser. The material slot and attribute rows change
    /// only when OnStufEquipSureClick runs.
    /// </summary>
    public void OnInheritStufBeSelected(RefineItem item)
    {
        if (item == null)
        {
            return;
        }

        if ((mSelectedStuf != null) && (mSelectedStuf != item))
        {
            mSelectedStuf.SetSelected(false);
        }

        mSelectedStuf = item;
        item.SetSelected(true);
    }

    /// <summary>
    /// With isClear true it only hides rows and the cost and returns false. Otherwise it fills rows
    /// from the main's perfusion attributes and returns true if at least one row was filled.
    /// </summary>
    bool UpMainAttr(bool isClear)
    {
        for (int j = 0; j < m_AttrMain.Length; ++j)
        {
            m_AttrMain[j].gameObject.SetActive(false);
        }

        if (isClear)
        {
            m_CoinCost.gameObject.SetActive(false);
            m_CoinIcon.gameObject.SetActive(false);
            return false;
        }

        if (mSelectedMain != null && mSelectedMain.CurItem != null && mSelectedMain.CurItem.mItem != null)
        {
            for (int i = 0; i < m_AttrMain.Length; ++i)
            {
                m_AttrMain[i].InitEmpty();
            }

            // Rows are filled in order. Each row keeps i, the index in PFAttr, which InheritStart
            // sends back as the position. Null entries, entries with no level-table row and ids
            // outside [0, ATTR_MAXCOUNT) are skipped, as are entries beyond the row count.
            Games.GlobeDefine.PerfusionAttr[] pfAttrs = mSelectedMain.CurItem.mItem.PFAttr;
            int iSetAttr = 0;
            for (int i = 0; i < pfAttrs.Length; ++i)
            {
                if (pfAttrs[i] == null)
                {
                    continue;
                }
                int attrId = pfAttrs[i].AttrId;
                Games.Table.Tab_PerfusionLevelAttr perfusionLevel = Games.Table.TableManager.GetPerfusionLevelAttrByID(attrId, 0);
                if (perfusionLevel == null)
                {
                    continue;
                }

                if (attrId >= 0 && attrId < (int)Games.GlobeDefine.GlobeVar.AttrArea.ATTR_MAXCOUNT && iSetAttr < m_AttrMain.Length)
                {
                    string attrName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType((int)attrId);
                    // Levels are 1-based while the table index is 0-based. For example, CurLevel 3
                    // reads index 2 and the label becomes "(+3)" followed by the attribute name
                    // and "+value".
                    int value = perfusionLevel.GetValuebyIndex(pfAttrs[i].CurLevel - 1);
                    string num = string.Format("(+{0}){1}+{2}", pfAttrs[i].CurLevel, attrName, value);
                    m_AttrMain[iSetAttr].InitAttr(num, (int)attrId, value, i, this, true);
                    ++iSetAttr;
                }
            }

            // Refreshes the cost and loss text as soon as the main rows change, even when no row
            // was filled.
            UpSelDesc();
            if (iSetAttr > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Mirror of UpMainAttr for the material. Rows are emptied and hidden first, the rows pass
    /// false as their last argument, and the description is not refreshed here.
    /// </summary>
    bool UpStufAttr()
    {
        for (int j = 0; j < m_AttrStuf.Length; ++j)
        {
            m_AttrStuf[j].InitEmpty();
            m_AttrStuf[j].gameObject.SetActive(false);
        }

        if (mSelectedStuf != null && mSelectedStuf.CurItem != null && mSelectedStuf.CurItem.mItem != null)
        {
            Games.GlobeDefine.PerfusionAttr[] pfAttrs = mSelectedStuf.CurItem.mItem.PFAttr;
            int iSetAttr = 0;
            for (int i = 0; i < pfAttrs.Length; ++i)
            {
                if (pfAttrs[i] == null)
                {
                    continue;
                }
                int attrId = pfAttrs[i].AttrId;
                Games.Table.Tab_PerfusionLevelAttr perfusionLevel = Games.Table.TableManager.GetPerfusionLevelAttrByID(attrId, 0);
                if (perfusionLevel == null)
                {
                    continue;
                }

                if (attrId >= 0 && attrId < (int)Games.GlobeDefine.GlobeVar.AttrArea.ATTR_MAXCOUNT && iSetAttr < m_AttrStuf.Length)
                {
                    string attrName = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType((int)attrId);
                    int value = perfusionLevel.GetValuebyIndex(pfAttrs[i].CurLevel - 1);
                    string num = string.Format("(+{0}){1}+{2}", pfAttrs[i].CurLevel, attrName, value);
                    m_AttrStuf[iSetAttr].InitAttr(num, (int)attrId, value, i, this, false);
                    ++iSetAttr;
                }
            }

            if (iSetAttr > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Shows the expected refine loss, polish loss and coin cost only when both items are selected.
    /// Otherwise upLevel stays false and the labels and cost are hidden.
    /// </summary>
    void UpSelDesc()
    {
        bool upLevel = false;

        if (mSelectedStuf != null && mSelectedStuf.CurItem != null && mSelectedStuf.CurItem.mItem != null && mSelectedMain != null)
        {
            if (mSelectedMain.CurItem != null && mSelectedMain.CurItem.mItem != null)
            {
                int iMinLevelRequire = mSelectedStuf.CurItem.mItem.GetMinLevelRequire();//还量少一级
                //如果该装备还有继承等级，则需要加上装备上的参战等级的数量
                if (mSelectedStuf.CurItem.mItem.IsCalledAttach())
                {
                    if (iMinLevelRequire < 150)
                    {
                        iMinLevelRequire += 10;
                    }
                    else if (iMinLevelRequire == 201)
                    {
                        iMinLevelRequire += 10;
                    }
                    else if (iMinLevelRequire == 221 || iMinLevelRequire == 231 || iMinLevelRequire == 241)
                    {
                        iMinLevelRequire += 5;
                    }
                }

                // The loss depends on the main's data id and refine level and on the material's
                // quality and adjusted level; a result above zero is shown as a count of levels
                // lost.
                int iLoseLevel = Games.GlobeDefine.EquipInheritCalc.GetInheritLoseLevel(
                    mSelectedMain.CurItem.mItem.DataID,
                    mSelectedMain.CurItem.mItem.RefineLevel,
                    mSelectedStuf.CurItem.mItem.GetQuality(),
                    iMinLevelRequire);
                if (iLoseLevel > 0)
                {
                    m_Desc2.text = StrDictionary.GetClientDictionaryString("#{546}", iLoseLevel);  //继承后，将损失xx级强化等级      #{546}
                }
                else
                {
                    m_Desc2.text = StrDictionary.GetClientDictionaryString("#{551}");  //继承后，不会损失强化等级  #{551}
                }
                // The cost label always shows 1000, the same amount OpOK checks against the silver
                // balance.
                m_CoinCost.text = StrDictionary.GetClientDictionaryString("#{552}", 1000);  //继承消耗 #{552}
                upLevel = true;

                //洗练
                if (mSelectedMain.CurItem.mItem.CanPolish())
                {
                    int iPolishLoseLevel = Games.GlobeDefine.EquipInheritCalc.GetPolishLoseLevel(
                        mSelectedMain.CurItem.mItem.DataID,
                        mSelectedMain.CurItem.mItem.GetPolishLevel(),
                        mSelectedStuf.CurItem.mItem.GetQuality(),
                        iMinLevelRequire);
                    if (iPolishLoseLevel > 0)
                    {
                        m_Desc3.gameObject.SetActive(true);
                        m_Desc3.text = StrDictionary.GetClientDictionaryString("#{6998}", iPolishLoseLevel);  //继承后，将损失xx级洗练等级      #{6998}
                    }
                    else
                    {
                        m_Desc3.gameObject.SetActive(true);
                        m_Desc3.text = StrDictionary.GetClientDictionaryString("#{6999}");  //继承后，不会损失洗练等级      #{6999}
                    }
                }
                else
                {
                    m_Desc3.gameObject.SetActive(false);
                }

            }
        }

        m_Desc2.gameObject.SetActive(upLevel); //#{546}
        m_Desc1.gameObject.SetActive(upLevel); //#{545}
        m_CoinCost.gameObject.SetActive(upLevel); //继承消耗
        m_CoinIcon.gameObject.SetActive(upLevel);

        if (upLevel)
        {
            UpDesc1();
        }
    }

    /// <summary>
    /// The denominator is the number of distinct attribute ids across both sides, capped at 3. For
    /// example, main ids {1,2} and material ids {2,5} give 3; with two rows ticked the label shows
    /// "(2/3)" with the first colour tag, and it switches to the second tag once the ticked count
    /// reaches the total.
    /// </summary>
    public void UpDesc1()
    {
        int iTotal = GetAttrTypeCount();
        if (iTotal > 3)
            iTotal = 3;

        int iSelect = GetSelectAttrCount();
        string num = "(" + iSelect.ToString() + "/" + iTotal.ToString() + ")";

        if (iSelect < iTotal)
        {
            m_Desc1.text = StrDictionary.GetClientDictionaryString("#{545}") + "[ff0000]" + num;  //继承后  #{545}
        }
        else
        {
            m_Desc1.text = StrDictionary.GetClientDictionaryString("#{545}") + "[66ff66]" + num;  //继承后  #{545}
        }
    }

    //不同属性的总类型数
    int GetAttrTypeCount()
    {
        Dictionary<int, int> attrList = new Dictionary<int, int>();
        for (int i = 0; i < m_AttrMain.Length; ++i)
        {
            if(m_AttrMain[i] != null && m_AttrMain[i].AttrId != -1 && !attrList.ContainsKey(m_AttrMain[i].AttrId))
            {
                attrList.Add(m_AttrMain[i].AttrId, 1);
            }
        }

        for (int i = 0; i < m_AttrStuf.Length; ++i)
        {
            if (m_AttrStuf[i] != null && m_AttrStuf[i].AttrId != -1 && !attrList.ContainsKey(m_AttrStuf[i].AttrId))
            {
                attrList.Add(m_AttrStuf[i].AttrId, 1);
            }
        }

        return attrList.Count;
    }

    /// <summary>
    /// Counts ticked rows on both sides. OnInheritClick refuses to go on if this exceeds 3.
    /// </summary>
    public int GetSelectAttrCount()
    {
        int iSelect = 0;
        for (int j = 0; j < m_AttrMain.Length; ++j)
        {
            if (m_AttrMain[j].IsSelect)
            {
                ++iSelect;
            }
        }

        for (int i = 0; i < m_AttrStuf.Length; ++i)
        {
            if (m_AttrStuf[i].IsSelect)
            {
                ++iSelect;
            }
        }

        return iSelect;
    }

    /// <summary>
    /// Returns an empty string for any quality other than the four listed.
    /// </summary>
    string GetEquipNameByQuality(int qulity)
    {
        switch (qulity)
        {
            case (int)Games.GlobeDefine.ItemQuality.QUALITY_PINKRED:
                return StrDictionary.GetClientDictionaryString("#{547}");  //粉装
            case (int)Games.GlobeDefine.ItemQuality.QUALITY_ORANGE:
                return StrDictionary.GetClientDictionaryString("#{549}");  //橙装
            case (int)Games.GlobeDefine.ItemQuality.QUALITY_RED:
                return StrDictionary.GetClientDictionaryString("#{548}");  //红装
            case (int)Games.GlobeDefine.ItemQuality.QUALITY_RAINBOW:
                return StrDictionary.GetClientDictionaryString("#{550}");  //彩装
            default:
                break;
        }

        return string.Empty;
    }

    /// <summary>
    /// Builds the material chooser from the backpack only. It needs a main with a known sub-class,
    /// and it lists items that are valid, refinable, of the same sub-class and not the main itself.
    /// </summary>
    public void OnStufEquipClick()
    {
        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        int iEquipType = mSelectedMain.CurItem.mItem.GetSubClass();
        if(iEquipType == -1)
        {
            return;
        }

        //装备继承的道具ID
        int iToolId = -1;
        Games.Table.Tab_EquipInheritUp  equipInherit = Games.Table.TableManager.GetEquipInheritUpByID(mSelectedMain.CurItem.mItem.DataID,0);
        if (equipInherit != null)
        {
            iToolId = equipInherit.ToolId;
        }

        // The chooser grid and m_StufList are rebuilt from scratch on each open, so rows from a
        // previous opening are discarded.
        m_PopChooseList.SetActive(true);
        Utils.CleanGrid(m_ChooseList.gameObject);
        m_StufList.Clear();

        int iPlayerProfession = -1;
        if (ObjManager.MainPlayer != null)
        {
            iPlayerProfession = ObjManager.MainPlayer.Profession;
        }

         int iCount = 0;
        //背包空间
        Games.Item.ItemPack itembackpack = GameManager.PlayerDataPool.GetItemPack(Games.Item.ItemPack.Type.TYPE_BACKPACK);
        for (int j = 0; j < itembackpack.ContainerSize; ++j)
         {
             Games.Item.Item item = itembackpack.GetItem(j);
             if (item != null && item.IsValid() && item.CanRefine() && item.GetSubClass() == iEquipType && mSelectedMain.CurItem.mItem.Guid != item.Guid)
             {
                 // Chooser rows are named 2000 plus a running count of accepted items, not the
                 // backpack slot, so names stay consecutive.
                 GameObject obj = AssetManager.InstantiateObjToParent(m_RefineItem,
                                                  m_ChooseList.gameObject.transform, (2000 + iCount).ToString());
                 RefineItem tmpItem = obj.GetComponent<RefineItem>();
                 if (obj != null && tmpItem != null)
                 {
                     bool isDim = false;
                     int iProfession = item.GetProfessionRequire();
                     if (iProfession != -1)
                     {
                         isDim = iProfession != iPlayerProfession;
                     }

                     tmpItem.InitInheritStuf(item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT, false, false, isDim);
                     tmpItem.SetInheritInstance(this);
                     ++iCount;

                     // Highlights the row for the material chosen earlier, matched by guid, since
                     // the old row object was destroyed with the grid.
                     if (mSelectedStuf != null && mSelectedStuf.CurItem.mItem.Guid == item.Guid)
                     {
                         OnInheritStufBeSelected(tmpItem);
                     }

                     m_StufList.Add(item.Guid, tmpItem);
                 }
             }
         }
        m_ChooseList.Reposition();

        // When no backpack item qualifies, the default label replaces the list.
        if (iCount > 0)
        {
            m_DefChoose.gameObject.SetActive(false);
        }
        else
        {
            m_DefChoose.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Checks run in order: the refine feature flag, a main player, a level of at least 15, a main,
    /// a material (shown as notice 968), and at most 3 ticked attributes. Only then is the
    /// confirmation box built.
    /// </summary>
    public void OnInheritClick()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenRefine)
        {
            Utils.CentreNotice("#{4380}", false);
            return;
        }

        if(ObjManager.MainPlayer == null)
        {
            return;
        }
        if(ObjManager.MainPlayer.Level < 15)
        {
            return;
        }

        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        //继承装备
        if (mSelectedStuf == null || mSelectedStuf.CurItem == null || mSelectedStuf.CurItem.mItem == null)
        {
            Utils.CentreNotice(968);
            return;
        }

        if(GetSelectAttrCount() > 3)
        {
            return;
        }

        string content = string.Empty;
        int iUpLevel = mSelectedStuf.CurItem.mItem.GetMinLevelRequire();//还量少一级
        //如果该装备还有继承等级，则需要加上装备上的参战等级的数量
        if (mSelectedStuf.CurItem.mItem.IsCalledAttach())
        {
            if (iUpLevel < 150)
            {
                iUpLevel += 10;
            }
            else if (iUpLevel == 201)
            {
                iUpLevel += 10;
            }
            else if (iUpLevel == 221 || iUpLevel == 231 || iUpLevel == 241)
            {
                iUpLevel += 5;
            }
        }

        // Predicts the main's refine level after inheriting; the material's own refine level is
        // passed as well, unlike in the loss preview.
        int up_level = Games.GlobeDefine.EquipInheritCalc.GetInheritRefineLevel(
            mSelectedMain.CurItem.mItem.DataID,
            mSelectedMain.CurItem.mItem.RefineLevel,
            mSelectedStuf.CurItem.mItem.GetQuality(),
            iUpLevel,
            mSelectedStuf.CurItem.mItem.RefineLevel);

        int iTotal = GetAttrTypeCount();
        if (iTotal > 3)
            iTotal = 3;
        // Picks the prompt that warns about unticked attributes when fewer than the capped
        // distinct count are ticked. With no attributes at all (iTotal 0), the plain prompt is
        // used.
        if (iTotal > 0 && GetSelectAttrCount() < iTotal)
        {
            content = StrDictionary.GetClientDictionaryString("#{708}", mSelectedMain.CurItem.mItem.GetName(), up_level);
        }
        else
        {
            content = StrDictionary.GetClientDictionaryString("#{448}", mSelectedMain.CurItem.mItem.GetName(), up_level); //装备xx将变为xx级，是否继承
        }

        MessageBoxController.OpenOKCancelBox(content, string.Empty, PolishConfim, OpCancel);


    }

    /// <summary>
    /// Runs after the first confirmation. It re-checks both selections because the dialog ran in
    /// between, then may add a polish warning before OpOK.
    /// </summary>
    void PolishConfim()
    {
        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedStuf == null || mSelectedStuf.CurItem == null || mSelectedStuf.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedMain.CurItem.mItem.CanPolish() && mSelectedStuf.CurItem.mItem.CanPolish())
        {
            int iUpLevel = mSelectedStuf.CurItem.mItem.GetMinLevelRequire();//还量少一级
            //如果该装备还有继承等级，则需要加上装备上的参战等级的数量
            if (mSelectedStuf.CurItem.mItem.IsCalledAttach())
            {
                if (iUpLevel < 150)
                {
                    iUpLevel += 10;
                }
                else if (iUpLevel == 201)
                {
                    iUpLevel += 10;
                }
                else if (iUpLevel == 221 || iUpLevel == 231 || iUpLevel == 241)
                {
                    iUpLevel += 5;
                }
            }

            int iOldPolishLevel = mSelectedMain.CurItem.mItem.GetPolishLevel();
            int iSrcPolishLevel = mSelectedStuf.CurItem.mItem.GetPolishLevel();

            int iNewPolishLevel = Games.GlobeDefine.EquipInheritCalc.GetInheritPolishLevel(
            mSelectedMain.CurItem.mItem.DataID,
            iOldPolishLevel,
            mSelectedStuf.CurItem.mItem.GetQuality(),
            iUpLevel,
            iSrcPolishLevel);

            // Warns only when the new polish level lands strictly between the main's old level and
            // the material's level. For example, old 2, source 5 and new 4 warns; new 5 or new 2
            // does not.
            if (iOldPolishLevel < iNewPolishLevel && iSrcPolishLevel > iNewPolishLevel)
            {
                string content = StrDictionary.GetClientDictionaryString("#{6997}", mSelectedMain.CurItem.mItem.GetName(), iNewPolishLevel); //装备xx将变为xx级，是否继承
                MessageBoxController.OpenOKCancelBox(content, string.Empty, OpOK, OpCancel);
                return;
            }
        }
        else if (!mSelectedMain.CurItem.mItem.CanPolish() && mSelectedStuf.CurItem.mItem.CanPolish())
        {
            string content = StrDictionary.GetClientDictionaryString("#{7017}"); //洗练属性来自继承材料，强行继承将损失洗练等级，是否继承？
            MessageBoxController.OpenOKCancelBox(content, string.Empty, OpOK, OpCancel);
            return;
        }

        OpOK();
    }

    void OpCancel()
    {

    }

    /// <summary>
    /// The fee is 1000 silver. The shortfall is rounded up to whole units of 100: holding 750 gives
    /// a shortfall of 250, which becomes 3, and the prompt shows 3 and 300.
    /// </summary>
    void OpOK()
    {
        if ((1000) > GameManager.PlayerDataPool.GetMoney_SilverCoin())
        {
            long val = (1000) - GameManager.PlayerDataPool.GetMoney_SilverCoin();
            long gold = 0;
            if (val % 100 == 0)
                gold = val / 100;
            else
                gold = val / 100 + 1;
            //您携带的银两不足，还差%d银币，是否用%d点元宝补充? #{394}
            string temp_notice = StrDictionary.GetClientDictionaryString("#{394}", gold, gold * 100);

            MessageBoxController.OpenOKCancelBox(temp_notice, string.Empty, OkGoldUse, OpCancel);
            return;
        }

        CheckStep();
    }

    /// <summary>
    /// A material of at least QUALITY_RED quality and higher quality than the main opens a
    /// countdown dialog (10 and true are passed) before the bind check; other cases go straight to
    /// BindConfirm.
    /// </summary>
    void CheckStep()
    {
        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedStuf == null || mSelectedStuf.CurItem == null || mSelectedStuf.CurItem.mItem == null)
        {
            Utils.CentreNotice(968);
            return;
        }

        int iStufQuality = mSelectedStuf.CurItem.mItem.GetQuality();
        if(iStufQuality >= (int)Games.GlobeDefine.ItemQuality.QUALITY_RED && mSelectedMain.CurItem.mItem.GetQuality() < iStufQuality)
        {
            MessageBoxController.OpenOKCancelCountDownEnableBox(StrDictionary.GetClientDictionaryString("#{5787}"), string.Empty, InheritZhenXianStufOk, OpCancel, 10, true);
            return;
        }
        BindConfirm();
    }

    void InheritZhenXianStufOk()
    {
        BindConfirm();
    }

    /// <summary>
    /// Re-checks the fee against a second balance getter after the top-up prompt. When that balance
    /// is also too low, notice 5360 is shown and the chain stops.
    /// </summary>
    void OkGoldUse()
    {
        if ((1000) > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice(5360);
            return;
        }

        CheckStep();
    }

    /// <summary>
    /// An unbound main taking from a bound material needs one more confirmation; every other bind
    /// combination starts at once.
    /// </summary>
    void BindConfirm()
    {
        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedStuf == null || mSelectedStuf.CurItem == null || mSelectedStuf.CurItem.mItem == null)
        {
            return;
        }

        if(!mSelectedMain.CurItem.mItem.Bind && mSelectedStuf.CurItem.mItem.Bind)
        {
            string strNotice = StrDictionary.GetClientDictionaryString("#{743}");
            MessageBoxController.OpenOKCancelBox(strNotice, string.Empty, InheritStart, OpCancel);
            return;
        }

        InheritStart();
    }

    /// <summary>
    /// Final step of the chain. It re-validates, sends the request, and plays the sound and effect
    /// without waiting for any reply.
    /// </summary>
    void InheritStart()
    {
        if (mSelectedMain == null || mSelectedMain.CurItem == null || mSelectedMain.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedStuf == null || mSelectedStuf.CurItem == null || mSelectedStuf.CurItem.mItem == null)
        {
            return;
        }

        CG_EQUIP_INHERIT_PAK equipInherit = new CG_EQUIP_INHERIT_PAK();
        // The pack type follows the main only, set from where the main came from in GetEquipList
        // or UpdateItemInfo.
        if (mSelectedMain.CurItem.mIsEquiped)
        {
            equipInherit.data.packtype = (byte)ItemDefine.PACKTYPE.EQUIPPACK;
        }
        else
        {
            equipInherit.data.packtype = (byte)ItemDefine.PACKTYPE.SPACEPACK;
        }
        equipInherit.data.mainguid = mSelectedMain.CurItem.mItem.Guid;
        equipInherit.data.stufguid = mSelectedStuf.CurItem.mItem.Guid;
        // Sends the PFAttr index stored in each ticked row, main and material in separate lists,
        // in row order.
        for (int i = 0; i < m_AttrMain.Length; ++i)
        {
            if (m_AttrMain[i].IsSelect)
            {
                equipInherit.data.mainpos.Add(m_AttrMain[i].GetEquipPos());
            }
        }
        for (int i = 0; i < m_AttrStuf.Length; ++i)
        {
            if (m_AttrStuf[i].IsSelect)
            {
                equipInherit.data.stufpos.Add(m_AttrStuf[i].GetEquipPos());
            }
        }
        equipInherit.SendPacket();

        // For an equipped main, the current combat value is stored and a reminder is flagged, so a
        // later change can be compared against it.
        if (mSelectedMain.CurItem.mIsEquiped)
        {
            PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
            PowerUpLogic.s_bShowRemind = true;
        }

        m_Desc1.gameObject.SetActive(false);
        m_Desc2.gameObject.SetActive(false);
        m_Desc3.gameObject.SetActive(false);
        
        if (GameManager.SoundManager != null)
			GameManager.SoundManager.PlaySoundEffect(344);
        // Switching the effect off and then on restarts it even if it is still active from a
        // previous inherit.
        m_InheritEffect.SetActive(false);
        m_InheritEffect.SetActive(true);
    }

    /// <summary>
    /// Commits the chooser: it closes the pop-up, fills the material slot and both attribute lists,
    /// and picks the default ticks. With no material it only clears the material UI.
    /// </summary>
    public void OnStufEquipSureClick()
    {
        m_PopChooseList.SetActive(false);
        if(mSelectedStuf != null && mSelectedStuf.CurItem != null)
        {
            m_StufEquip.Init_Item(mSelectedStuf.CurItem.mItem);
            m_AddSprite.gameObject.SetActive(false);

            bool bMain = UpMainAttr(false);
            bool bStuf = UpStufAttr();
            // When neither side has a usable attribute row, the missing-attributes text replaces
            // the rows.
            if(!bMain && !bStuf)
            {
                m_DefAttr.text = StrDictionary.GetClientDictionaryString("#{1217}");    //选择的装备缺少继承属性
                m_DefAttr.gameObject.SetActive(true);
            }
            else
            {
                m_DefAttr.gameObject.SetActive(false);
            }
        }
        else //清空继承材料选择
        {
            ClearStuf();
        }

        int iTotal = GetAttrTypeCount();
        // Default ticks are chosen only when the distinct ids fit in three. A main row is unticked
        // if the material has the same id with a strictly higher value; a material row is unticked
        // if the main's value is equal or higher. So 50 against 80 ticks the material, and 60
        // against 60 ticks the main.
        if (iTotal <= 3)
        {
            for (int j = 0; j < m_AttrMain.Length; ++j)
            {
                bool state = true;
                if (m_AttrMain[j].AttrId != -1)
                {
                    for (int i = 0; i < m_AttrStuf.Length; ++i)
                    {
                        if (m_AttrMain[j].AttrId == m_AttrStuf[i].AttrId && m_AttrMain[j].AttrVal < m_AttrStuf[i].AttrVal)
                        {
                            state = false;
                        }
                    }

                    m_AttrMain[j].SetSelectState(state);
                }
            }

            for (int j = 0; j < m_AttrStuf.Length; ++j)
            {
                bool state = true;
                if(m_AttrStuf[j].AttrId != -1)
                {
                    for (int i = 0; i < m_AttrMain.Length; ++i)
                    {
                        if (m_AttrStuf[j].AttrId == m_AttrMain[i].AttrId && m_AttrStuf[j].AttrVal <= m_AttrMain[i].AttrVal)
                        {
                            state = false;
                        }
                    }

                    m_AttrStuf[j].SetSelectState(state);
                }
            }
        }

        // Refreshes loss and cost text after the ticks, so UpDesc1 counts the defaults.
        UpSelDesc();
    }

    /// <summary>
    /// Resets only the visible material UI: slot icon, material rows, cost and add sprite. The
    /// default text goes back to asking for an item.
    /// </summary>
    void ClearStuf()
    {
        m_StufEquip.m_Quality.gameObject.SetActive(false);
        m_StufEquip.m_Icon.gameObject.SetActive(false);

        for (int iAttr = 0; iAttr < m_AttrStuf.Length; ++iAttr)
        {
            m_AttrStuf[iAttr].gameObject.SetActive(false);
        }

        m_DefAttr.text = StrDictionary.GetClientDictionaryString("#{1204}");    //请放入装备
        m_DefAttr.gameObject.SetActive(true);
        m_CoinCost.gameObject.SetActive(false);
        m_CoinIcon.gameObject.SetActive(false);
        m_AddSprite.gameObject.SetActive(true);
    }

    /// <summary>
    /// Ticking an attribute disables the first row with the same id on the other side, so one id
    /// cannot be taken from both items. The method always returns true.
    /// </summary>
    public bool OnAttrSelect(bool isMain, int attrid)
    {
        if (isMain)
        {
            for (int i = 0; i < m_AttrStuf.Length; ++i)
            {
                if (m_AttrStuf[i].AttrId == attrid)
                {
                    m_AttrStuf[i].DisableState(true);
                    break;
                }
            }
        }
        else
        {
            for (int i = 0; i < m_AttrMain.Length; ++i)
            {
                if (m_AttrMain[i].AttrId == attrid)
                {
                    m_AttrMain[i].DisableState(true);
                    break;
                }
            }

        }

        UpDesc1();
        return true;
    }

    /// <summary>
    /// Undoes OnAttrSelect by re-enabling the first matching row on the other side, then recounts.
    /// </summary>
    public void OnAttrCancelSelect(bool isMain, int attrid)
    {
        if (isMain)
        {
            for (int i = 0; i < m_AttrStuf.Length; ++i)
            {
                if (m_AttrStuf[i].AttrId == attrid)
                {
                    m_AttrStuf[i].DisableState(false);
                    break;
                }
            }
        }
        else
        {
            for (int i = 0; i < m_AttrMain.Length; ++i)
            {
                if (m_AttrMain[i].AttrId == attrid)
                {
                    m_AttrMain[i].DisableState(false);
                    break;
                }
            }
           
        }

        UpDesc1();
    }
    /// <summary>
    /// isUpEquip forces a full InitInfo. Otherwise only a change to the current main or material is
    /// handled, matched by guid; any other item is ignored.
    /// </summary>
    public void UpdateItemInfo(Games.Item.Item item,bool IsEquiped,bool isUpEquip)
    {
        if (isUpEquip)
        {
            InitInfo();
            return;
        }

        if (item == null)
        {
            return;
        }

        if(mSelectedMain != null && mSelectedMain.CurItem != null && mSelectedMain.CurItem.mItem != null
            && mSelectedMain.CurItem.mItem.Guid == item.Guid)
        {
            int profession = -1;
            if (ObjManager.MainPlayer != null)
            {
                profession = ObjManager.MainPlayer.Profession;
            }

            bool isDim = false;
            int iProfession = item.GetProfessionRequire();
            if (iProfession != -1)
            {
                isDim = iProfession != profession;
            }

            // Re-initialises the main's row with the new item state, then hides its attribute rows
            // and cost until a material is confirmed again.
            mSelectedMain.InitInheritMain(item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT, IsEquiped, isDim);
            UpMainAttr(true);
        }
        else if (mSelectedStuf != null && mSelectedStuf.CurItem != null && mSelectedStuf.CurItem.mItem != null
            && mSelectedStuf.CurItem.mItem.Guid == item.Guid)
        {
            // A changed material is dropped: the left list is rebuilt and the material UI cleared.
            InitEquipList();
            ClearStuf();
            mSelectedStuf = null;
        }
    }

    /// <summary>
    /// Closing the chooser without confirming restores the selection to what the slot shows.
    /// UInt64.MaxValue from the slot means it is empty, so the selection is cleared.
    /// </summary>
    public void CloseChooseList()
    {
        m_PopChooseList.gameObject.SetActive(false);
        if (m_StufEquip.Guid() == System.UInt64.MaxValue)
        {
            mSelectedStuf = null;
        }
        else
        {
            System.UInt64 stufGuid = m_StufEquip.Guid();
            // A slotted material whose guid is not in the freshly built chooser no longer
            // qualifies, so the material, the main's rows and the descriptions are all cleared.
            if (m_StufList.ContainsKey(stufGuid))
            {
                mSelectedStuf = m_StufList[stufGuid];
            }
            else
            {
                ClearStuf();
                mSelectedStuf = null;
                UpMainAttr(true);
                UpSelDesc();
            }
        }
    }

    //设置洗髓继承装备
    public void SetInheritStufEquip(Games.Item.Item stuf_item)
    {
        // Builds a single chooser row named 2000 for a material supplied from outside, then runs
        // the normal confirm path so the slot, rows and default ticks match a manual pick.
        GameObject obj = AssetManager.InstantiateObjToParent(m_RefineItem,
                                                        m_ChooseList.gameObject.transform, (2000).ToString());
        mSelectedStuf = obj.GetComponent<RefineItem>();
        if (mSelectedStuf != null)
        {
            mSelectedStuf.InitInheritStuf(stuf_item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INHERIT, false, false,false);
            mSelectedStuf.SetInheritInstance(this);
        }
        OnStufEquipSureClick();
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(5789);
    }
}
