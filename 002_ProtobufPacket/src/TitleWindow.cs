/*
 * Runs a title panel. When enabled it registers itself as the static instance, shows the equipped
 * title and its lock state, and rebuilds one list entry per title type, then selects the first
 * entry. Selecting an entry fills the description and remaining-time labels and toggles an
 * attribute frame placed inside the same table. Titles with under an hour left are refreshed every
 * second through UpdateFashionTime. The buttons send change, unequip and lock packets. A separate
 * comparer orders exchange-shop rows.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class TitleWindow : MonoBehaviour
{
    //称号属性一行高度
    private const int TitleAttrItemHeight = 52;

    //称号小节Item
    public GameObject m_TitleItem;
    //称号属性Item
    public GameObject m_TitleAttrItem;
    //列表Table
    public UITable m_TitleTable;
    //称号属性Frame
    public GameObject m_TitleAttrFrame;
    //属性列表Grid
    public UIGrid m_TitleAttrGrid;
    //无属性Frame
    public GameObject m_TitleNoAttr;
    //属性底图
    public UISprite m_TitleAttrBG;

    //当前称号Label
    public UILabel m_CurTitleLabel;
    //称号锁定
    public GameObject m_LockBtn;
    //称号解锁
    public GameObject m_UnlockBtn;
    //称号剩余时间
    public UILabel m_TitleTimeLabel;
    //称号说明
    public UILabel m_TitleDescLabel;
    //切换按钮
    public GameObject m_ChangeBtn;
    //取下按钮
    public GameObject m_RemoveBtn;

    //称号类型
    private List<Tab_TitleType> m_TitleTypeInfo = new List<Tab_TitleType>();
    //选中的称号ID
    private int m_ChooseTitleId = -1;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
    /// disabled and callers must check for that.
    /// </summary>
    static private TitleWindow m_Instance = null;
    static public TitleWindow Instance()
    {
        return m_Instance;
    }
    // Use this for initialization
    void OnEnable()
    {
        m_Instance = this;
        UpdateCurTitle();
        UpdateTitleLock();
        UpdateTitleList();
    }

    public void UpdateCurTitle()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        string curTitle = GameManager.PlayerDataPool.TitleInfo.GetTitleName(
            ObjManager.MainPlayer.CurTitleId);
        if (String.IsNullOrEmpty(curTitle))
        {
            m_CurTitleLabel.text = StrDictionary.GetClientDictionaryString("#{4168}");
        }
        else
        {
            m_CurTitleLabel.text = curTitle;
        }

        // Only one of the two buttons is shown. Change appears when the selection differs from the
        // equipped title, and Remove appears when they match. When both ids are -1 they match, so
        // Remove is shown.
        m_ChangeBtn.SetActive(!(m_ChooseTitleId == ObjManager.MainPlayer.CurTitleId));
        m_RemoveBtn.SetActive(m_ChooseTitleId == ObjManager.MainPlayer.CurTitleId);
    }

    public void UpdateTitleLock()
    {
        m_LockBtn.SetActive(GameManager.PlayerDataPool.TitleInfo.IsLockCurrent);
        m_UnlockBtn.SetActive(!GameManager.PlayerDataPool.TitleInfo.IsLockCurrent);
    }

    public void UpdateTitleList()
    {
        // The cached list is rebuilt from the table on every call, so entries from an earlier open
        // never carry over.
        m_TitleTypeInfo.Clear();

        Dictionary<int, List<Tab_TitleType>> titleTypeInfo = TableManager.GetTitleType();
        foreach (var item in titleTypeInfo)
        {
            // Types whose row list is null or empty get no entry. For the others, only the first
            // row (index 0) represents the type.
            if (item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }
            m_TitleTypeInfo.Add(item.Value[0]);
        }

        m_TitleTypeInfo.Sort(new TitleTypeCompare());

        CleanTitleItem();
        TitleItem firstItem = null;
        for (int index = 0; index < m_TitleTypeInfo.Count; ++index)
        {
            GameObject obj = null;
            // A result of -1 means the player has no title of this type. That entry is then built
            // as a bare type header through InitTitleType instead of InitTitleItem.
            int titleId = GameManager.PlayerDataPool.TitleInfo.GetTitleByType(m_TitleTypeInfo[index].Id);
            if (titleId == -1)
            {
                // Entries are named by list position in steps of 100, and headers without a title
                // get 10000 added. For example, index 2 is named "200" when a title is owned and
                // "10200" when it is not. The attribute frame's name is derived from these names.
                obj = AssetManager.InstantiateObjToParent(m_TitleItem, m_TitleTable.transform, (index * 100 + 10000).ToString());
            }
            else
            {
                obj = AssetManager.InstantiateObjToParent(m_TitleItem, m_TitleTable.transform, (index * 100).ToString());
            }

            if (obj == null)
            {
                continue;
            }

            TitleItem item = obj.GetComponent<TitleItem>();
            if (item == null)
            {
                continue;
            }

            if (titleId == -1)
            {
                item.InitTitleType(m_TitleTypeInfo[index].Id);
            }
            else
            {
                item.InitTitleItem(titleId);
            }

            if (firstItem == null)
            {
                firstItem = item;
            }
        }

        // Reposition runs once, after all entries have been created, so the table is laid out a
        // single time.
        m_TitleTable.Reposition();

        // Selecting the first created entry sets the initial description, time label, attribute
        // frame and button state.
        HandleTitleItemClick(firstItem);
    }

	void OnDisable () 
    {
        m_Instance = null;
	}

    /// <summary>
    /// 处理称号Item点击
    /// </summary>
    /// <param name="item">选中的称号Item</param>
    public void HandleTitleItemClick(TitleItem item)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        TitleItem[] items = m_TitleTable.GetComponentsInChildren<TitleItem>();
        for (int index = 0; index < items.Length; ++index)
        {
            // Every entry in the table is told whether it is the clicked one, so only one entry
            // stays highlighted.
            items[index].UpdateChoose(items[index] == item);
        }

        if (item.TitleItemType == Tab_TitleType.ENUM_TYPE.TYPE_TITLE)
        {
            Tab_TitleData titleData = TableManager.GetTitleDataByID(item.TitleId, 0);
            if (titleData == null)
            {
                return;
            }

            // bChoose records whether a different title was clicked. It must be read before
            // m_ChooseTitleId is overwritten on the next line.
            bool bChoose = m_ChooseTitleId != item.TitleId;
            m_ChooseTitleId = item.TitleId;
            // Desc
            m_TitleDescLabel.text = titleData.TitleDesc;
            // time
            if (titleData.OwnerTime == -1)
            {
                m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4124}");
                CancelInvoke("UpdateFashionTime");
            }
            else
            {
                int createTime = GameManager.PlayerDataPool.TitleInfo.GetCreateTime(m_ChooseTitleId);
                if (createTime == -1)
                {
                    return;
                }
                // OwnerTime is in minutes and the server times are in seconds. For example, with
                // OwnerTime 120 and 3000 s elapsed since creation, Time = 7200 - 3000 = 4200. That
                // falls in the hours branch and shows 4200 / 3600 = 1, with no ticking.
                int Time = titleData.OwnerTime * 60 - (GameManager.ServerAnsiTime - createTime);
                if (Time >= 3600 * 24)
                {
                    m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4125}", Time / 3600 / 24);
                    CancelInvoke("UpdateFashionTime");
                }
                else if (Time >= 3600)
                {
                    m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4126}", Time / 3600);
                    CancelInvoke("UpdateFashionTime");
                }
                else if (Time >= 60)
                {
                    m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", Time / 60);
                    // Under an hour the label needs per-second updates, so UpdateFashionTime
                    // starts immediately and repeats every 1 s.
                    InvokeRepeating("UpdateFashionTime", 0.0f, 1.0f);
                }
                else if (Time > 0)
                {
                    m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", Time);
                    InvokeRepeating("UpdateFashionTime", 0.0f, 1.0f);
                }
                else
                {
                    m_TitleTimeLabel.text = string.Empty;
                    CancelInvoke("UpdateFashionTime");
                }
            }

            // attr
            if (bChoose || !m_TitleAttrFrame.activeSelf)
            {
                ShowTitleAttrFrame(item.name);
            }
            else
            {
                HideTitleAttrFrame();
            }

            m_ChangeBtn.SetActive(!(m_ChooseTitleId == ObjManager.MainPlayer.CurTitleId));
            m_RemoveBtn.SetActive(m_ChooseTitleId == ObjManager.MainPlayer.CurTitleId);
        }
        else
        {
            // Type headers clear the selection, so OnChangeTitleClick will show its notice. The
            // Change button is still made visible for them.
            m_ChooseTitleId = -1;
            Tab_TitleType typeInfo = TableManager.GetTitleTypeByID(item.TitleType, 0);
            if (typeInfo == null)
            {
                return;
            }

            m_TitleDescLabel.text = typeInfo.TypeDesc;
            m_TitleTimeLabel.text = string.Empty;
            HideTitleAttrFrame();

            m_ChangeBtn.SetActive(true);
            m_RemoveBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Called by InvokeRepeating only after HandleTitleItemClick found under an hour left. It
    /// therefore handles only the minutes and seconds cases, using the same formula as the click
    /// handler. For example, 90 s left shows 1 minute.
    /// </summary>
    private void UpdateFashionTime()
    {
        Tab_TitleData titleData = TableManager.GetTitleDataByID(m_ChooseTitleId, 0);
        if (titleData == null)
        {
            return;
        }
        int createTime = GameManager.PlayerDataPool.TitleInfo.GetCreateTime(m_ChooseTitleId);
        if (createTime == -1)
        {
            return;
        }

        int time = titleData.OwnerTime * 60 - (GameManager.ServerAnsiTime - createTime);
        if (time >= 60)
        {
            m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", time / 60);
        }
        else if (time > 0)
        {
            m_TitleTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", time);
        }
        else
        {
            m_TitleTimeLabel.text = string.Empty;
            // At zero the label is blanked and the repeat stops itself.
            CancelInvoke("UpdateFashionTime");
        }
    }

    /// <summary>
    /// 点击切换称号按钮
    /// </summary>
    public void OnChangeTitleClick()
    {
        // The id is -1 when no title is selected or a type header was clicked. In that case the
        // player sees a notice and no packet is sent.
        if (m_ChooseTitleId == -1)
        {
            Utils.CentreNotice(4169);
            return;
        }

        new CG_CHANGE_TITLE_PAK {
            data = {
                TitleId = m_ChooseTitleId
            }
        }.SendPacket();
    }

    public void OnRemoveTitleClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // A CurTitleId of -1 means nothing is equipped. The player gets a notice instead of an
        // unequip request.
        if (ObjManager.MainPlayer.CurTitleId == -1)
        {
            Utils.CentreNotice(5722);
            return;
        }

        var pak = new CG_TITLE_UNEQUIP_PAK();
        pak.SendPacket();
    }

    public void OnLockTitleClick()
    {
        new CG_LOCK_CURTITLE_PAK{
            data = {
                IsLock = GameManager.PlayerDataPool.TitleInfo.IsLockCurrent ? 0 : 1
            }
        }.SendPacket();
    }

    /// <summary>
    /// 展开称号属性框
    /// </summary>
    private void ShowTitleAttrFrame(string szChooseName)
    {
        Tab_TitleData titleData = TableManager.GetTitleDataByID(m_ChooseTitleId, 0);
        if (titleData == null)
        {
            return;
        }
        int chooseIndex = -1;
        // The clicked entry's GameObject name is parsed back into the number given in
        // UpdateTitleList. Only title entries reach this point, so the name has no 10000 offset.
        if (!Int32.TryParse(szChooseName, out chooseIndex))
        {
            return;
        }

        m_TitleAttrFrame.SetActive(true);
        // The frame is named one past the clicked entry. For example, entry "200" gives a frame
        // named "201", which sits between that entry and the next one at "300".
        m_TitleAttrFrame.name = (chooseIndex + 1).ToString();

        Tab_TitleAttr attrData = TableManager.GetTitleAttrByID(titleData.AttrId, 0);
        if (attrData == null)
        {
            m_TitleNoAttr.SetActive(true);
            Utils.CleanGrid(m_TitleAttrGrid.gameObject);
            // With no attribute row, a fixed background height of 100 is used to fit the
            // empty-attributes notice.
            m_TitleAttrBG.height = 100;
        }
        else
        {
            m_TitleNoAttr.SetActive(false);
            Utils.CleanGrid(m_TitleAttrGrid.gameObject);
            // Index counts the rows created so far. Only stats greater than zero get a row, so the
            // rows are packed with no gaps.
            int Index = 0;
            if (attrData.MaxHP > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.MAXHP, attrData.MaxHP);
                ++Index;
            }
            if (attrData.MaxMP > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.MAXMP, attrData.MaxMP);
                ++Index;
            }
            if (attrData.Attack > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.ATTACK, attrData.Attack);
                ++Index;
            }
            if (attrData.Defense > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.DEFENSE, attrData.Defense);
                ++Index;
            }
            if (attrData.Hit > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.HIT, attrData.Hit);
                ++Index;
            }
            if (attrData.Dodge > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.DODGE, attrData.Dodge);
                ++Index;
            }
            if (attrData.Critical > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.CRITICAL, attrData.Critical);
                ++Index;
            }
            if (attrData.Decritical > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.DECRITICAL, attrData.Decritical);
                ++Index;
            }
            if (attrData.CritDamageAdd > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.CRIDAMAGEADD, attrData.CritDamageAdd);
                ++Index;
            }
            if (attrData.CritDamageDec > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.CRIDAMAGEDEC, attrData.CritDamageDec);
                ++Index;
            }
            if (attrData.DizzyAttack > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.DIZZYATTACK, attrData.DizzyAttack);
                ++Index;
            }
            if (attrData.CharmAttack > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.CHARMATTACK, attrData.CharmAttack);
                ++Index;
            }
            if (attrData.LethargyAttack > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.LETHARGYATTACK, attrData.LethargyAttack);
                ++Index;
            }
            if (attrData.HaltAttack > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.HALTATTCAK, attrData.HaltAttack);
                ++Index;
            }
            if (attrData.DizzyDef > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.DIZZYDEF, attrData.DizzyDef);
                ++Index;
            }
            if (attrData.CharmDef > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.CHARMDEF, attrData.CharmDef);
                ++Index;
            }
            if (attrData.LethargyDef > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.LETHARGYDEF, attrData.LethargyDef);
                ++Index;
            }
            if (attrData.HaltDef > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.HALTDEF, attrData.HaltDef);
                ++Index;
            }
            if (attrData.AllDebuffAtt > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.ALLDEBUFFATTACK, attrData.AllDebuffAtt);
                ++Index;
            }
            if (attrData.AllDebuffDef > 0)
            {
                CreateAttrItem(Index, COMBATATTRTYPE.ALLDEBUFFDEF, attrData.AllDebuffDef);
                ++Index;
            }
            m_TitleAttrGrid.Reposition();

            // The background grows with the row count. For example, 3 rows give 3 * 52 + 14 = 170.
            m_TitleAttrBG.height = Index * TitleAttrItemHeight + 14;
        }

        // The table is re-laid out because the frame is one of its children. Its new size must
        // push the entries below it.
        m_TitleTable.Reposition();
    }

    /// <summary>
    /// 隐藏称号属性框
    /// </summary>
    private void HideTitleAttrFrame()
    {
        Utils.CleanGrid(m_TitleAttrGrid.gameObject);
        m_TitleAttrFrame.SetActive(false);

        // Re-laying out the table closes the gap the hidden frame leaves among the entries.
        m_TitleTable.Reposition();
    }

    private void CreateAttrItem(int index, COMBATATTRTYPE attrtype, int attrvalue)
    {
        // Each row is named by its index, so the rows keep the order in which the stats were
        // checked.
        GameObject obj = AssetManager.InstantiateObjToParent(m_TitleAttrItem, m_TitleAttrGrid.transform, index.ToString());
        if (obj == null)
        {
            return;
        }

        TitleAttrItem titleAttrItem = obj.GetComponent<TitleAttrItem>();
        if (titleAttrItem == null)
        {
            return;
        }

        titleAttrItem.Init(attrtype, attrvalue);
    }

    // 清理称号Item
    private void CleanTitleItem()
    {
        Transform parent = m_TitleTable.transform;

        // The attribute frame is a child of the table. It is moved to the table's parent while the
        // table's children are cleaned, then moved back, so it is kept out of that cleaning.
        m_TitleAttrFrame.transform.parent = parent.parent;
        Utils.CleanGrid(m_TitleTable.gameObject);
        m_TitleAttrFrame.transform.parent = parent;
    }
}

/// <summary>
/// Orders exchange-shop rows by ascending ShowSort, with a ShowSort of -1 placed after all others.
/// </summary>
public class ExcGoodsCompare : IComparer<Tab_ExchangeShop>
{
    public int Compare(Tab_ExchangeShop left, Tab_ExchangeShop right)
    {
        if (left == null || right == null)
        {
            // A null on either side returns -1, even when both are null.
            return -1;
        }
        if (left.ShowSort == right.ShowSort)
        {						
            // Equal ShowSort values fall back to ascending Id.
            return left.Id.CompareTo(right.Id);
        }
        if (left.ShowSort == -1)
        {
            // A left row with -1 sorts after any right row with a real value. For example,
            // ShowSort -1 against 3 returns 1, so the row with 3 comes first.
            return 1;
        }
        if (right.ShowSort == -1)
        {
            return -1;
        }
        // Otherwise the smaller ShowSort comes first. Equal values were handled above, so 0 is
        // never returned here.
        return left.ShowSort < right.ShowSort ? -1 : 1;
    }
}
