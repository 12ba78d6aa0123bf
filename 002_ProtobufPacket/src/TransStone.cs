/*
 * Drives two game windows and some shop helpers. TransStoneWindow builds swipeable pages of
 * transformation stones from the table data and shows the selected stone's name, description and
 * remaining time. It also shows a spinnable preview model and a buy button, and sends use and
 * unuse packets. WareHouseWindow shows one 25-slot page each of the backpack and the storage pack:
 * a short tap moves an item to the other pack by packet, and a one-second hold opens its tooltip
 * instead. YuanBaoShopTool finds the first shop row for an item id. The two comparers order shop
 * rows by a sort key, with -1 placed last and Id breaking ties.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;

/// <summary>
/// 变身石界面
/// </summary>
public class TransStoneWindow : MonoBehaviour 
{
    //每页条数
    public const int ItemCount_PerPage = 8;

    //页面
    public GameObject m_StonePage;
    
    /// <summary>
    /// Fires OnPageMoveOver once a swipe settles. It is given the page objects that
    /// InitTransStoneItem creates.
    /// </summary>
    public DragPageController m_PageController;

    public UIGrid m_PageGrid;

    public UIGrid m_PagePicGrid;
    
    /// <summary>
    /// Page indicator sprites, one per page. If there are more pages than sprites, the whole
    /// indicator grid is hidden instead.
    /// </summary>
    public List<UISprite> m_PagePic;

    public UILabel m_ChooseNameLabel;

    public UILabel m_ChooseDescLabel;

    public UILabel m_ChooseTimeLabel;

    public GameObject m_BuyBtn;

    /// <summary>
    /// 假人显示区左上坐标
    /// </summary>
    public Transform m_FakeTopLeft;
    /// <summary>
    /// 假人显示区右下坐标
    /// </summary>
    public Transform m_FakeBottomRight;

    /// <summary>
    /// Its target is pointed at the preview model each time a stone with a model is selected.
    /// </summary>
    public SpinWithMouse m_FakeSpin;

    //当前页面
    private TransStonePage m_CurPage = null;

    //变身石列表
    private List<int> m_TransStoneList = new List<int>();

    //变身石ID
    private int m_TransStoneId = -1;

    //变身石假对象
    private Games.LogicObj.Obj_Fake m_StoneFake = null;

    //单键实例
    private static TransStoneWindow m_Instance = null;
    /// <summary>
    /// Returns null while the window is disabled, because OnEnable sets the instance and OnDisable
    /// clears it.
    /// </summary>
    public static TransStoneWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        // Wired once in Awake, so the swipe callback survives any number of enable and disable
        // cycles.
        m_PageController.delOnMoveOver = OnPageMoveOver;
    }

    void OnEnable()
    {
        m_Instance = this;

        PlayerData.delegateNewTransStoneListChange += this.UpdateNewTransStoneRed;

        // The list is rebuilt on every enable. OnDisable resets m_TransStoneId to -1, so each
        // opening selects the first stone in the sorted list.
        InitTransStoneItem();
    }

    void OnDisable()
    {
        m_Instance = null;

        PlayerData.delegateNewTransStoneListChange -= this.UpdateNewTransStoneRed;

        // Clearing all selection state here makes the next OnEnable start from scratch.
        m_TransStoneList.Clear();
        m_CurPage = null;
        m_TransStoneId = -1;

        // The name must match the one HandleTransStoneItemClick passes to CreateFakeObj, or the
        // preview model would outlive the window.
        ObjManager.DestroyFakeObj("TransStoneFake");
        m_StoneFake = null;
    }

    //初始化变身石列表
    private void InitTransStoneItem()
    {
        m_TransStoneList.Clear();

        // Each table key maps to a list of rows. Only the first row of each list is used, and only
        // its Id is kept.
        Dictionary<int, List<Games.Table.Tab_TransStoneData>> mapTransStone = Games.Table.TableManager.GetTransStoneData();
        foreach (var d in mapTransStone )
        {
            if(null == d.Value || d.Value.Count <= 0)
                continue;
            Games.Table.Tab_TransStoneData row = d.Value[0]; 
            if (null == row)
            {
                continue;
            }

            m_TransStoneList.Add(row.Id);
        }

        m_TransStoneList.Sort(new TransStoneCompare());

        // Old pages, indicator state and labels are cleared first, because HandleTransStoneAdd and
        // HandleTransStoneDel rebuild everything while the window stays open.
        m_PageController.ClearPageItem();

        Utils.CleanGrid(m_PageGrid.gameObject);

        CleanChooseInfo();

        m_CurPage = null;

        // Rounds up. For example, 17 stones give 17/8 = 2.125, which becomes 3 pages; 16 stones
        // give exactly 2; an empty list gives 0 pages and no page objects.
        int nPageCount = Mathf.CeilToInt(m_TransStoneList.Count*1.0f / ItemCount_PerPage);

        if (nPageCount > m_PagePic.Count)
        {
            m_PagePicGrid.gameObject.SetActive(false);
        }
        else
        {
            m_PagePicGrid.gameObject.SetActive(true);
            for (int i = 0; i < m_PagePic.Count; i++)
            {
                m_PagePic[i].spriteName = "Button08Nor";
                m_PagePic[i].gameObject.SetActive(i < nPageCount);
            }
        }
        
        // Repositioned after the indicators are toggled, so the hidden sprites leave no gaps.
        m_PagePicGrid.Reposition();

        for (int i = 0; i < nPageCount; i++)
        {
            // Each page is named by its index, and OnPageMoveOver parses that name back to mark
            // the matching indicator.
            GameObject pageObj = AssetManager.InstantiateObjToParent(m_StonePage, m_PageGrid.transform,
                                                                                            i.ToString());
            if (null == pageObj)
            {
                continue;
            }
            TransStonePage script = pageObj.GetComponent<TransStonePage>();
            if (null == script)
            {
                continue;
            }
            DragPageItem dpi = pageObj.GetComponent<DragPageItem>();
            if (null == dpi)
            {
                continue;
            }
            // m_CurPage becomes the first page that was fully created. It is the one whose
            // highlight is cleared on swipes.
            if (null == m_CurPage)
            {
                m_CurPage = script;
            }
            // Each page receives the whole sorted list plus its own index. It is left to the page
            // to pick its eight entries.
            script.Init(m_TransStoneList, i);
            m_PageController.AddPageItem(pageObj.transform);
        }
        m_PageGrid.Reposition();

        if (nPageCount > 0)
        {
            m_PagePic[0].spriteName = "Button08Pus";
        }
        // A rebuild from an add or delete keeps the current selection, because m_TransStoneId is
        // only reset in OnDisable. CleanChooseInfo emptied the labels above, and this call refills
        // them.
        if (m_TransStoneId == -1 && m_TransStoneList.Count > 0)
        {
            HandleTransStoneItemClick(m_TransStoneList[0]);
        }
        else
        {
            HandleTransStoneItemClick(m_TransStoneId);
        }
    }

    public void HandleTransStoneItemClick(int nTransStoneId)
    {
        // If the id has no table row, the method leaves before touching any state, so the previous
        // selection and labels stay as they were.
        Games.Table.Tab_TransStoneData trans = Games.Table.TableManager.GetTransStoneDataByID(nTransStoneId, 0);
        if (null == trans)
        {
            return;
        }

        m_TransStoneId = nTransStoneId;

        // Searches every page under the grid, so the highlight follows the stone whichever page it
        // sits on.
        TransStoneItem[] arrTransStoneItem = m_PageGrid.GetComponentsInChildren<TransStoneItem>();
        for (int i = 0; i < arrTransStoneItem.Length; i++)
        {
            arrTransStoneItem[i].UpdateChoose(arrTransStoneItem[i].TransStoneId == m_TransStoneId);
        }

        m_ChooseNameLabel.text = trans.Name;
        m_ChooseDescLabel.text = trans.GetDesc;

        // Only owned stones show a time; stones the player does not own get an empty time label.
        if (GameManager.PlayerDataPool.PlayerTransStone.IsHaveTransStone(m_TransStoneId))
        {
            Games.TransStone.TransStone transStone =
                GameManager.PlayerDataPool.PlayerTransStone.GetTransStone(m_TransStoneId);
            // If this returns, the buy button and the preview model keep the state of the previous
            // selection.
            if (null == transStone)
            {
                return;
            }

            int nDeadline = transStone.Deadline;
            if (nDeadline == -1)
            {
                //永久
                m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4124}");

                CancelInvoke("UpdateTransStoneTime");
            }
            else
            {
                // The remaining time is in seconds. For example, 90000 left is at least 86400, so
                // it shows 1 day by integer division; 7200 left shows 2 hours. Only spans under an
                // hour start the per-second refresh, so longer spans stay fixed until the stone is
                // selected again.
                int nLeft = nDeadline - GameManager.ServerAnsiTime;
                if (nLeft >= 86400)
                {
                    //剩下天数
                    m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4125}", nLeft / 86400);

                    CancelInvoke("UpdateTransStoneTime");
                }
                else if (nLeft >= 3600)
                {
                    //剩下小时
                    m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4126}", nLeft / 3600);

                    CancelInvoke("UpdateTransStoneTime");
                }
                else if (nLeft >= 60)
                {
                    //剩下分钟
                    m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", nLeft / 60);

                    // A delay of 0 runs UpdateTransStoneTime at once and then every second, so the
                    // label counts down through minutes into seconds.
                    InvokeRepeating("UpdateTransStoneTime", 0.0f, 1.0f);
                }
                else if (nLeft > 0)
                {
                    //秒
                    m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", nLeft);

                    InvokeRepeating("UpdateTransStoneTime", 0.0f, 1.0f);
                }
                else
                {
                    m_ChooseTimeLabel.text = string.Empty;

                    CancelInvoke("UpdateTransStoneTime");
                }
            }
        }
        else
        {
            m_ChooseTimeLabel.text = string.Empty;
        }

        // The buy button appears only when IsSell is 1. OnBuyClick checks the same flag again
        // before it acts.
        m_BuyBtn.SetActive(trans.IsSell==1);

        // The name "TransStoneFake" is what OnDisable uses to destroy the model.
        m_StoneFake = ObjManager.CreateFakeObj(trans.FakeObjId, "TransStoneFake", null);
        if(null == m_StoneFake)
        {
            return;
        }

        // The view rectangle and the spin target are only set when a scene is active. Without one,
        // the model is created but not framed.
        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            m_FakeSpin.target = m_StoneFake.transform;
        }
    }

    /// <summary>
    /// Started only when under an hour remains, so it formats just minutes and seconds. For
    /// example, 125 s shows 2 minutes and 45 s shows 45 seconds. At zero it blanks the label and
    /// cancels itself.
    /// </summary>
    private void UpdateTransStoneTime()
    {
        Games.TransStone.TransStone transStone =
            GameManager.PlayerDataPool.PlayerTransStone.GetTransStone(m_TransStoneId);
        if (null == transStone)
        {
            return;
        }

        int nDeadline = transStone.Deadline;
        // A permanent stone (-1) leaves the label untouched.
        if (nDeadline != -1)
        {
            int nLeft = nDeadline - GameManager.ServerAnsiTime;
            if (nLeft >= 60)
            {
                //分钟
                m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4127}", nLeft / 60);
            }
            else if (nLeft > 0)
            {
                //秒
                m_ChooseTimeLabel.text = StrDictionary.GetClientDictionaryString("#{4128}", nLeft);
            }
            else
            {
                m_ChooseTimeLabel.text = string.Empty;
                CancelInvoke("UpdateTransStoneTime");
            }
        }
    }

    //滑动界面时
    private void OnPageMoveOver(GameObject newPage)
    {
        int nPageIndex = 0;
        // Page objects are named by their index. A name that does not parse makes the swipe change
        // nothing.
        if (!Int32.TryParse(newPage.name, out nPageIndex))
        {
            return;
        }
        // A swipe drops the detail labels and clears the highlight on m_CurPage, but
        // m_TransStoneId stays set, so Use and Buy still act on the last chosen stone.
        CleanChooseInfo();
        if (null != m_CurPage)
        {
            m_CurPage.CleanChoose();
        }
        
        //当前页面标记
        for (int i = 0; i < m_PagePic.Count; i++)
        {
            // Exactly one indicator shows the pressed sprite: the one whose index matches the
            // page.
            m_PagePic[i].spriteName = i == nPageIndex? "Button08Pus":"Button08Nor";
        }
    }

    private void CleanChooseInfo()
    {
        m_ChooseNameLabel.text = string.Empty;
        m_ChooseDescLabel.text = string.Empty;
        m_ChooseTimeLabel.text = string.Empty;
    }

    // UI按钮事件
    //使用按钮事件
    public void OnUseClick()
    {
        // -1 means nothing is selected, which is the state after OnDisable or when the list is
        // empty.
        if (-1 == m_TransStoneId)
            return;

        CG_TRANSSTONE_USE_PAK packet = new CG_TRANSSTONE_USE_PAK();
        packet.data.TransStoneId = m_TransStoneId;
        packet.SendPacket();
    }

    //卸下按钮事件
    public void OnUnUseClick()
    {
        if (-1 == m_TransStoneId)
            return;

        // Unlike the use packet, this one carries no stone id; the selection check above only
        // gates sending.
        CG_TRANSSTONE_UNUSE_PAK packet = new CG_TRANSSTONE_UNUSE_PAK();
        packet.SendPacket();
    }

    #region 外部消息处理函数
    //处理变身石添加
    public void HandleTransStoneAdd()
    {
        // A full rebuild is used for both add and delete. The current selection survives it, as
        // described in InitTransStoneItem.
        InitTransStoneItem();
    }

    //处理变身石删除
    public void HandleTransStoneDel()
    {
        InitTransStoneItem();
    }

    // 变身新品标记
    private void UpdateNewTransStoneRed()
    {
        // Refreshes the new-item mark on every item of every page when the player's list of new
        // stones changes. The subscription exists only while the window is enabled.
        TransStoneItem[] arrTransStoneItem = m_PageGrid.GetComponentsInChildren<TransStoneItem>();
        if (null == arrTransStoneItem)
        {
            return;
        }
        for (int i = 0; i < arrTransStoneItem.Length; i++)
        {
            arrTransStoneItem[i].UpdateNewRed();
        }
    }
    #endregion
    // 购买变身石
    public void OnBuyClick()
    {
        if (-1 == m_TransStoneId)
            return;
        // The table row and the IsSell flag are checked again. The search words are set before the
        // mall opens so it starts filtered on this stone's keywords.
        Games.Table.Tab_TransStoneData trans = Games.Table.TableManager.GetTransStoneDataByID(m_TransStoneId, 0);
        if (null == trans)
        {
            return;
        }
        if (trans.IsSell != 1)
        {
            return;
        }
        YuanBaoShopWindow.SetDefaultSearchWords(trans.BuyKeywords);
        ShoppingMallController.ShowShangCheng();
    }
}

/// <summary>
/// 仓库界面
/// </summary>
public class WareHouseWindow : MonoBehaviour
{
    /// <summary>
    /// The five page tabs map to pages 0 to 4, so indices up to 124 can be shown.
    /// </summary>
    private const int PAGE_ITEM_NUM = 25;   //一页物品个数

    /// <summary>
    /// A prefab cloned 25 times into each grid. The same slot objects are reused for every page,
    /// and only their contents change.
    /// </summary>
    public KnapsackItem m_KnapsackItem;         //物品demo预设

    public UIGrid m_BackPackGrid;               //背包物品grid
    public UIGrid m_StoragePackGrid;            //仓库物品grid

    public UILabel m_BackPackSize;              //背包已用格/总格数
    public UILabel m_StoragePackSize;           //仓库已用格/总格数

    public TabController m_BackPackPageController;       //背包页切换
    public TabController m_StoragePackPageController;    //仓库页切换


    public UILabel m_GoldCoin;                  //金币
    public UILabel m_SilverCoin;                //银币

    /// <summary>
    /// Set from tab button names in the tab callbacks. Each value multiplies PAGE_ITEM_NUM to give
    /// the first pack index on the page.
    /// </summary>
    private int m_CurBackPackPage = 0;          //当前背包选择的页数
    private int m_CurStoragePackPage = 0;       //当前仓库选择的页数


    private List<KnapsackItem> m_BackPackItemObjects = new List<KnapsackItem>();     //背包物品空间
    private List<KnapsackItem> m_StoragePackItemObjects = new List<KnapsackItem>();  //仓库物品空间

    //单键实例
    private static WareHouseWindow m_Instance = null;
    public static WareHouseWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        // Slots are built once per object lifetime. The instance stays set while the window is
        // only hidden and is cleared in OnDestroy.
        m_Instance = this;
        Init();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        // Refreshes first and then subscribes. OnDisable unsubscribes, so a hidden window stops
        // redrawing on money and pack changes.
        UpdateData();

        PlayerData.delegateMoneyChanged += this.Update_MoneyInfo;
        PlayerData.delegateBackPackItemChanged += this.Update_BackPack;
        PlayerData.delegateStoragePackItemChanged += this.Update_StoragePack;
    }
    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= this.Update_MoneyInfo;
        PlayerData.delegateBackPackItemChanged -= this.Update_BackPack;
        PlayerData.delegateStoragePackItemChanged -= this.Update_StoragePack;

        // Stops a pending long-press timer, so a tooltip cannot pop up after the window is hidden.
        if(null != m_PressIEnumerator)
        {
            StopCoroutine(m_PressIEnumerator);
        }
    }

    #region 初始化
    public void Init()
    {
        Init_BackPack();
        Init_StoragePack();
        Init_MoneyInfo();
    }

    public void Init_MoneyInfo()
    {
        
    }
    
    public void Init_StoragePack()       //初始化仓库界面
    {
        Utils.CleanGrid(m_StoragePackGrid.gameObject);
        for (int i = 0; i < PAGE_ITEM_NUM; i++)
        {
            // Clones are named 1000 to 1024, so every slot name has the same number of digits.
            GameObject itemobj = AssetManager.InstantiateObjToParent(m_KnapsackItem.gameObject, m_StoragePackGrid.gameObject.transform, ( i + 1000).ToString());
            
            if ( null != itemobj) 
            {
                KnapsackItem item = itemobj.GetComponent<KnapsackItem>();
            
                if (null != item)
                {
                    item.Init_Empty();
                    
                    m_StoragePackItemObjects.Add(item);
                }
            }
        }
        m_StoragePackGrid.Reposition();
        // The tab callback is assigned after the slots exist, because it calls Update_StoragePack,
        // which indexes m_StoragePackItemObjects.
        m_StoragePackPageController.delTabChanged = this.OnStoragePackPageTabChanged;
    }

    public void Init_BackPack()         //初始化背包界面
    {
        Utils.CleanGrid(m_BackPackGrid.gameObject);
        for (int i = 0; i < PAGE_ITEM_NUM; ++i)
        {
            GameObject itemobj = AssetManager.InstantiateObjToParent(m_KnapsackItem.gameObject, m_BackPackGrid.gameObject.transform, ( i + 1000).ToString());
            
            // Same layout as the storage grid, and the same reason for attaching the tab callback
            // last.
            if ( null != itemobj && itemobj.GetComponent<KnapsackItem>() != null) 
            {
                itemobj.GetComponent<KnapsackItem>().Init_Empty();
                
                m_BackPackItemObjects.Add(itemobj.GetComponent<KnapsackItem>());
            }
        }
        m_BackPackGrid.Reposition();
        m_BackPackPageController.delTabChanged = this.OnBackPackPageTabChanged;
    }
    #endregion

    #region 更新
    public void UpdateData()
    {
        Update_BackPack();
        Update_StoragePack();
        Update_MoneyInfo();
    }

    public void Update_MoneyInfo()
    {
        m_GoldCoin.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
        m_SilverCoin.text = Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    public void Update_StoragePack()    //更新仓库界面
    {
        // 取当前排序后的仓库
        List<Games.Item.Item> myStoragePackages = GameManager.PlayerDataPool.StoragePack.GetSortedList();                    
        int ContainerSize = GameManager.PlayerDataPool.StoragePack.ContainerSize;
        for (int i = 0; i < m_StoragePackItemObjects.Count; i++)
        {
            // For example, slot 3 on page 2 maps to index 2*25+3 = 53. Indices at or past
            // ContainerSize are locked; indices inside the size but past the list count are empty.
            int itemInPackageIndex = m_CurStoragePackPage * PAGE_ITEM_NUM + i;
            if(itemInPackageIndex < ContainerSize)
            {
                if(itemInPackageIndex < myStoragePackages.Count)
                {
                    Games.Item.Item curItem = myStoragePackages[itemInPackageIndex];
                    if (curItem != null)
                    {
                        if (curItem.IsValid())
                        {
                            m_StoragePackItemObjects[i].Init_Item(curItem, new KnapsackItem.Click(OnClickStoragePackItem), true);
                            m_StoragePackItemObjects[i].SetBinded(curItem.Bind);
							m_StoragePackItemObjects[i].SetPressFuc(OnPressStoragePackItem);
                           
                        }
                        else
                        {
                            m_StoragePackItemObjects[i].Init_Empty();
                        }
                    }
                    else
                    {
                        m_StoragePackItemObjects[i].Init_Empty();
                    }
                }
                else
                {
                    m_StoragePackItemObjects[i].Init_Empty();
                }
            }
            else
            {
                m_StoragePackItemObjects[i].Init_Lock();
            }
        }


        int nitemSize = GameManager.PlayerDataPool.StoragePack.ContainerSize;
        // Used slots equal capacity minus empty slots. For example, 50 slots with 12 empty show
        // "38/50".
        int nitemCount = nitemSize - GameManager.PlayerDataPool.StoragePack.GetEmptySize();
        m_StoragePackSize.text = string.Format("{0}/{1}", nitemCount, nitemSize);
    }

    public void Update_BackPack()       //更新背包界面
    {
        for (int i = 0; i < m_BackPackItemObjects.Count; i++)
        {
            int nitemindex = m_CurBackPackPage * PAGE_ITEM_NUM + i;
            Games.Item.ItemPack pack = GameManager.PlayerDataPool.BackPack;
            if(nitemindex < pack.ContainerSize)
            {
                // Reads the backpack slot at the raw index.
                Games.Item.Item item = GameManager.PlayerDataPool.BackPack.GetItem(nitemindex);
                if (item != null)
                {
                    if(item.IsValid())
                    {
                        m_BackPackItemObjects[i].Init_Item(item, new KnapsackItem.Click(OnClickBackPackItem), true);
                        m_BackPackItemObjects[i].SetBinded(item.Bind);
						m_BackPackItemObjects[i].SetPressFuc(OnPressBackPackItem);
                    }
                    else
                    {
                        m_BackPackItemObjects[i].Init_Empty();
                    }
                }
            }
            else
            {
                m_BackPackItemObjects[i].Init_Lock();
            }
        }
        int nitemCont= GameManager.PlayerDataPool.BackPack.ContainerSize;
        int nCap = nitemCont- GameManager.PlayerDataPool.BackPack.GetEmptySize();

        m_BackPackSize.text = string.Format("{0}/{1}", nCap, nitemCont);
    }
    #endregion
    #region 界面标签切换
    //选择背包界面某页后,更新物品显示
    public void OnBackPackPageTabChanged(TabButton tab)
    {
        // Tab names map to pages 0 to 4. Any other name keeps the current page, but the refresh
        // still runs.
        if (tab.name == "ListButton01")
        {
            m_CurBackPackPage = 0;
        }
        else if (tab.name == "ListButton02")
        {
            m_CurBackPackPage = 1;
        }
        else if (tab.name == "ListButton03")
        {
            m_CurBackPackPage = 2;
        }
        else if (tab.name == "ListButton04")
        {
            m_CurBackPackPage = 3;
        }
        else if (tab.name == "ListButton05")
        {
            m_CurBackPackPage = 4;
        }
 
        Update_BackPack();
    }

    //选择仓库界面某页后,更新物品显示
    public void OnStoragePackPageTabChanged(TabButton tab)
    {
        if (tab.name == "ListButton01")
        {
            m_CurStoragePackPage = 0;
        }
        else if(tab.name == "ListButton02")
        {
            m_CurStoragePackPage = 1;
        }
        else if(tab.name =="ListButton03")
        {
            m_CurStoragePackPage = 2;
        }
        else if(tab.name == "ListButton04")
        {
            m_CurStoragePackPage= 3;
        }
        else if(tab.name=="ListButton05")
        {
            m_CurStoragePackPage = 4;
        }

        Update_StoragePack();
    }
    #endregion

    #region 点击
    public void OnClickBackPackItem(Games.Item.Item item)
    {
        if ((null == item) || (!item.IsValid()))
        {
            return;
        }

        //停掉长按
        if(null != m_PressIEnumerator)
        {
            StopCoroutine(m_PressIEnumerator);
        }
    
        // 如果是长按后出的tips,那只显示tips
        if(m_OnlyPress)
        {
            m_OnlyPress = false;
            return;
        }
        if (item.CanStorage())
        {
            // 可存放，就存入仓库
            CG_PUT_ITEM_STORAGEPACK_PAK pak = new CG_PUT_ITEM_STORAGEPACK_PAK();
            pak.data.guid = item.Guid;
            pak.SendPacket();
        }
        else
        {
            // 不可存放，提示
            Utils.CentreNotice(6843,false);
        }
    }
    /// <summary>
    /// Shared by both packs, so only one hold timer runs at a time. Each new press cancels the
    /// last.
    /// </summary>
    private IEnumerator m_PressIEnumerator = null;
 
    public void OnPressBackPackItem(Games.Item.Item item)
    {
        if ((null == item) || (!item.IsValid()))
        {
            return;
        }
        
        // 停掉可能的另外的长按
        if(null != m_PressIEnumerator)
        {
            StopCoroutine(m_PressIEnumerator);
        }
        
        // Reset so that a flag left over from an earlier hold cannot swallow this press's click.
        m_OnlyPress = false;
        
        // 起一个计时器,等长按时间后打开tips
        m_PressIEnumerator = OnOpenBackPackItemTips(item);
        StartCoroutine(m_PressIEnumerator);
    }
    
    /// <summary>
    /// Set true by a tips coroutine after a full hold and consumed by the following click. A press
    /// released in under a second moves the item; a longer hold shows tips only.
    /// </summary>
    private bool m_OnlyPress = false;
    
    public IEnumerator OnOpenBackPackItemTips(Games.Item.Item item)
    {
        // 等长按时间
        yield return new WaitForSeconds(1.0f);
        
        m_OnlyPress = true;
        if (item.IsEquipMent())
        {
            // The show type differs between the two packs: CangKuPut here and CangKuTake for
            // storage items.
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.CangKuPut);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.CangKuPut);
        }
    }
    
    public void OnClickStoragePackItem(Games.Item.Item item)
    {
        if ((null == item) || (!item.IsValid()))
        {
            return;
        }

        //停掉长按
        if(null != m_PressIEnumerator)
        {
            StopCoroutine(m_PressIEnumerator);
        }
        
        
        // 如果是长按后出的tips,那只显示tips
        if(m_OnlyPress)
        {
            m_OnlyPress = false;
            return;
        }
        
        // 放入背包中
        if (item.CanStorage())
        {
            CG_TAKE_ITEM_STORAGEPACK_PAK pak = new CG_TAKE_ITEM_STORAGEPACK_PAK();
            pak.data.guid = item.Guid;
            pak.SendPacket();
        }
        else
        {
            Utils.CentreNotice(6843,false);
        }

    }
    
    public void OnPressStoragePackItem(Games.Item.Item item)
    {
        if ((null == item) || (!item.IsValid()))
        {
            return;
        }
        
        // 停掉可能的另外的长按
        if(null != m_PressIEnumerator)
        {
            StopCoroutine(m_PressIEnumerator);
        }
        
        m_OnlyPress = false;
        
        // 起一个计时器,等长按时间后打开tips
        m_PressIEnumerator = OnOpenStoragePackItemTips(item);
        StartCoroutine(m_PressIEnumerator);
    }
    
    public IEnumerator OnOpenStoragePackItemTips(Games.Item.Item item)
    {
        // 等长按时间
        yield return new WaitForSeconds(1.0f);
        
        m_OnlyPress = true;
        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.CangKuTake);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.CangKuTake);
        }
    }
    
    //关闭窗口
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.WareHouse);
        
    }
    #endregion

    //整理
    public void OnClickNeaten()
    {
        // When the backpack reports HasStallTimeToOverlap, the player chooses: OK sends op type 2
        // and Cancel sends 1. Otherwise 1 is sent without asking.
        if(GameManager.PlayerDataPool.BackPack.HasStallTimeToOverlap())
        {
            MessageBoxController.OpenOKCancelBox(6308, -1, () =>
            {
                OnClickNeatenOK(2);
            }, () =>
            {
                OnClickNeatenOK(1);
            }, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            OnClickNeatenOK(1);
        }
    }

    public void OnClickNeatenOK(int opType)
    {
        CG_NEATEN_ITEMPACK_PAK pak = new CG_NEATEN_ITEMPACK_PAK();
        // PackType is always 0 here, whichever pack the player was looking at.
        pak.data.PackType = 0;
        pak.data.OpType = opType;
        pak.SendPacket();
    }
}

/// <summary>
/// 元宝商城工具
/// </summary>
public class YuanBaoShopTool
{
    // 通过物品ID找第一个相应商品
    public static Games.Table.Tab_YuanBaoShop FindFirstGoodsByItemId(int nItemId)
    {
        // Only the first row of each list is tested. The match returned is the first in the
        // dictionary's enumeration order, or null when no row has this ItemId.
        Dictionary<int, List<Games.Table.Tab_YuanBaoShop>> map = Games.Table.TableManager.GetYuanBaoShop();
        foreach (var d in map )
        {
            if(null == d.Value || d.Value.Count <= 0 || null == d.Value[0])
                continue;
            Games.Table.Tab_YuanBaoShop row = d.Value[0];
            if(row.ItemId == nItemId)
            {
                return row;
            }
        }
        
        return null;
    }

    public static int FindFirstGoodsIdByItemId(int nItemId)
    {
        // Wraps the row lookup and returns -1 when no shop row sells the item.
        Games.Table.Tab_YuanBaoShop goodsRow = FindFirstGoodsByItemId(nItemId);
        if(null == goodsRow)
        {
            return -1;
        }
        return goodsRow.Id;
    }
}


//商品排序
public class GoodsCompare : IComparer<Games.Table.Tab_YuanBaoShop>
{
    /// <summary>
    /// Ascending ShowSort, with -1 after every real value and ties broken by ascending Id. For
    /// example, ShowSort values 3, -1 and 1 order as 1, 3, -1.
    /// </summary>
    public int Compare(Games.Table.Tab_YuanBaoShop left, Games.Table.Tab_YuanBaoShop right)
    {
        if (null == left || null == right)
        {
            return -1;
        }
        
        // Checked before the -1 tests, so two rows that are both -1 still order by Id.
        if(left.ShowSort == right.ShowSort)
        {
            return left.Id < right.Id ? -1 : (left.Id > right.Id ? 1 : 0);
        }
        
        if (-1 == left.ShowSort)
        {
            return 1;
        }
        
        if (-1 == right.ShowSort)
        {
            return -1;
        }
        
        return left.ShowSort < right.ShowSort ? -1 : 1;
    }
}

//推荐商品排序
public class RecommendGoodsCompare : IComparer<Games.Table.Tab_YuanBaoShop>
{
    /// <summary>
    /// Same ordering as GoodsCompare, but keyed on RecommendSort: -1 goes last and equal keys, -1
    /// included, fall back to ascending Id.
    /// </summary>
    public int Compare(Games.Table.Tab_YuanBaoShop left, Games.Table.Tab_YuanBaoShop right)
    {
        if (null == left || null == right)
        {
            return -1;
        }
        
        if(left.RecommendSort == right.RecommendSort)
        {
            return left.Id < right.Id ? -1 : (left.Id > right.Id ? 1 : 0);
        }
        
        if (-1 == left.RecommendSort)
        {
            return 1;
        }
        
        if (-1 == right.RecommendSort)
        {
            return -1;
        }
        
        return left.RecommendSort < right.RecommendSort ? -1 : 1;
    }
}
