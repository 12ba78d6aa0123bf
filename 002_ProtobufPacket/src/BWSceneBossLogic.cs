/*
 * Drives the boss info panel: a list of boss scenes, up to three boss rows per page, and the tips
 * and drop items of the selected row. Start builds one scene item per distinct boss ID from the
 * boss table and selects the first one. Setting SeleSceneItem fills the row list with waiting
 * placeholders, shows page one and sends an ask packet. Each reply passed to UpdateEliteInfo
 * merges into that list and redraws the page. ShowCurPageInfo maps the current page onto the three
 * row components and selects the first filled row. Setting CurSeleNpcInfo then fills the tips
 * label and the drop item slots.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class BWSceneBossLogic : UIControllerBase<BWSceneBossLogic> {

    private const int MAXNPCINFOITEM = 3;
    private const int MAXDROPITEM = 15;

    public GameObject m_SceneInfoItem;
    public UILabel m_PageInfoLabel;
    public UILabel m_TipsInfoLabel;

    public UIGrid m_SceneGrid;

    public KnapsackItem[] m_DropItemLogic = new KnapsackItem[MAXDROPITEM];
    /// <summary>
    /// Fixed row components that ShowCurPageInfo reuses for every page; the loops index all
    /// MAXNPCINFOITEM entries, so each entry needs a component assigned.
    /// </summary>
    public BWSceneBossItemLogic[] m_ElietNpcItemLogic = new BWSceneBossItemLogic[MAXNPCINFOITEM];

    public UIGrid m_DropItemGrid;
    public UIScrollView m_DropItemScrollView;

    private BWSceneBossSceneItemLogic m_SeleSceneItem = null;

    /// <summary>
    /// State of the bosses in the selected scene, in arrival order; pages are cut from this list.
    /// </summary>
    private List<EliteNpcInfo> m_EliteNpcInfoList = new List<EliteNpcInfo>();
    private List<BWSceneBossSceneItemLogic> m_SceneBossInfoList = new List<BWSceneBossSceneItemLogic>();

    /// <summary>
    /// Maps boss ID to scene description and is filled once in Start. The first row of each table
    /// entry decides the key, and a repeated ID keeps its first description.
    /// </summary>
    private Dictionary<int, string> m_BossIdDic = new Dictionary<int, string>();

    private int m_nCurPage = 1;
    private int m_nMaxPage = 1;

    private BWSceneBossItemLogic m_curSeleNpcInfo = null;

    public BWSceneBossSceneItemLogic SeleSceneItem
    {
        get
        {
            return m_SeleSceneItem;
        }
        // Every assignment runs the full refresh and sends a new request, even when the same item
        // is assigned again.
        set
        {
            m_SeleSceneItem = value;
            OnChangeSceneInfo();
        }
    }

    public BWSceneBossItemLogic CurSeleNpcInfo
    {
        get
        {
            return m_curSeleNpcInfo;
        }
        // Every assignment runs OnChangeNpcItem at once. ShowCurPageInfo writes the field directly
        // when it only wants to clear the selection without a redraw.
        set
        {
            m_curSeleNpcInfo = value;
            OnChangeNpcItem();
        }
    }

    /// <summary>
    /// npc 刷新信息
    /// </summary>
    public class EliteNpcInfo
    {
        private int m_nNpcDataId = -1;
        private int m_nNpcSceneInsId = -1;
        private bool m_bIsActive = false;

        private bool m_bIsAskDataState = false; //请求npc 信息状态

        #region - Property -
        public int NpcDataId
        {
            get { return m_nNpcDataId; }
            set { m_nNpcDataId = value; }
        }
        public int NpcSceneInsId
        {
            get { return m_nNpcSceneInsId; }
            set { m_nNpcSceneInsId = value; }
        }
        public bool IsActive
        {
            get { return m_bIsActive; }
            set { m_bIsActive = value; }
        }
        public bool IsAskDataState
        {
            get { return m_bIsAskDataState; }
            set { m_bIsAskDataState = value; }
        }
        #endregion - Property -
    }

	// Use this for initialization
	void Start () 
    {
        m_BossIdDic.Clear();
        foreach (KeyValuePair<int, List<Games.Table.Tab_BigWorldSceneBoss>> kvp in Games.Table.TableManager.GetBigWorldSceneBoss())
        {
            if (kvp.Value != null && kvp.Value[0] != null && m_BossIdDic.ContainsKey(kvp.Value[0].Id) == false)
            {
                m_BossIdDic.Add(kvp.Value[0].Id, kvp.Value[0].SceneDec);
            }
        }

        m_SceneBossInfoList.Clear();
        foreach (KeyValuePair<int, string> kvp2 in m_BossIdDic)
        {
            // Each scene item object is named after its boss ID.
            GameObject sceneItem = AssetManager.InstantiateObjToParent(m_SceneInfoItem, m_SceneGrid.transform, kvp2.Key.ToString());
            if (sceneItem != null)
            {
                BWSceneBossSceneItemLogic bwSceneItem = sceneItem.GetComponent<BWSceneBossSceneItemLogic>();
                if (bwSceneItem != null)
                {
                    bwSceneItem.InitItemInfo(kvp2.Key, kvp2.Value);
                    m_SceneBossInfoList.Add(bwSceneItem);
                }
            }
        }
        m_SceneGrid.Reposition();

        //默认显示第一个场景的信息
        if (m_SceneBossInfoList.Count > 0 && m_SceneBossInfoList[0] != null)
        {
            m_SceneBossInfoList[0].ClickItem();
        }
    }

    void OnEnable()
    {
        // On the first enable Unity calls this before Start, while the list is still empty, so
        // Start makes the first selection; later enables reselect the first scene here.
        if (m_SceneBossInfoList.Count > 0 && m_SceneBossInfoList[0] != null)
        {
            m_SceneBossInfoList[0].ClickItem();
        }
    }

    void Awake()
    {
        SetInstance(this);
    }

    //刷新当前场景的精英npc信息
    void OnChangeSceneInfo()
    {
        if (null == m_SeleSceneItem)
        {
            return;
        }

        for (int i = 0; i < m_SceneBossInfoList.Count; i++)
        {
            if (m_SceneBossInfoList[i] != null)
            {
                m_SceneBossInfoList[i].ShowHove(false);
            }
        }
        m_SeleSceneItem.ShowHove(true);

        m_nCurPage = 1;
        m_nMaxPage = 1;
        m_PageInfoLabel.text = m_nCurPage + "/" + m_nMaxPage;

        //界面信息重置
        m_TipsInfoLabel.text = string.Empty;
        m_DropItemGrid.gameObject.SetActive(false);

        //默认显示当前场景下的精英npc状态
        m_EliteNpcInfoList.Clear();
        foreach (KeyValuePair<int, List<Games.Table.Tab_BigWorldSceneBoss>> kvp in Games.Table.TableManager.GetBigWorldSceneBoss())
        {
            // Each matching table entry adds one placeholder with scene instance 0 and the waiting
            // flag set, so its row shows the waiting hint until a reply arrives.
            if (kvp.Value != null && kvp.Value[0] != null && kvp.Value[0].Id == m_SeleSceneItem.BossId)
            {
                EliteNpcInfo npcInfo = new EliteNpcInfo();
                npcInfo.NpcSceneInsId = 0;
                npcInfo.NpcDataId = kvp.Value[0].Id;
                npcInfo.IsActive = false;
                npcInfo.IsAskDataState = true;
                m_EliteNpcInfoList.Add(npcInfo);
            }
        }
        ShowCurPageInfo();

        //发送请求精英npc信息
        CG_ASK_BIGWORLDSCENEBOSSINFO_PAK askPak = new CG_ASK_BIGWORLDSCENEBOSSINFO_PAK();
        askPak.data.askBossId = m_SeleSceneItem.BossId;
        askPak.SendPacket();
    }

    public void UpdateEliteInfo(GC_RET_BIGWORLDSCENEBOSSINFO retPak)
    {
        if (null == m_SeleSceneItem)
        {
            return;
        }

        // A reply is checked against the scene selected now, so a reply for a scene that is no
        // longer selected is dropped.
        if (retPak.NpcDataId == -1
            || retPak.NpcDataId != m_SeleSceneItem.BossId)
        {
            return;
        }

        EliteNpcInfo npcInfo = new EliteNpcInfo();
        npcInfo.NpcSceneInsId = retPak.NpcSceneInsId;
        npcInfo.NpcDataId = retPak.NpcDataId;
        npcInfo.IsActive = retPak.NpcIsActive;

        // A reply with the same data ID and scene instance updates that entry and clears its
        // waiting flag; any other instance is appended as a new entry. Placeholders have instance
        // 0, so only a reply for instance 0 replaces one.
        bool hadInfo = false;
        for (int i = 0; i < m_EliteNpcInfoList.Count; i++)
        {
            if (m_EliteNpcInfoList[i].NpcDataId == npcInfo.NpcDataId
                && m_EliteNpcInfoList[i].NpcSceneInsId == npcInfo.NpcSceneInsId)
            {
                m_EliteNpcInfoList[i].IsActive = npcInfo.IsActive;
                m_EliteNpcInfoList[i].IsAskDataState = false;
                hadInfo = true;
                break;
            }
        }

        if (hadInfo == false)
        {
            m_EliteNpcInfoList.Add(npcInfo);
        }

        // A page holds MAXNPCINFOITEM rows: 4 entries give ceil(4/3) = 2 pages, and 3 entries give
        // 1. The current page number is left unchanged.
        m_nMaxPage = (int)System.Math.Ceiling(m_EliteNpcInfoList.Count * 1.0f / MAXNPCINFOITEM);
        ShowCurPageInfo();
    }

    void OnChangeNpcItem()
    {
        if (null == m_curSeleNpcInfo)
        {
            return;
        }

        if(null == m_curSeleNpcInfo.TabEliteInfo)
        {
            return;
        }

        //修改掉选中状态
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            m_ElietNpcItemLogic[i].SetHoveFlag(false);
        }

        m_curSeleNpcInfo.SetHoveFlag(true);
        m_TipsInfoLabel.text = m_curSeleNpcInfo.TabEliteInfo.TipsDec.Replace("#r", "\n");

        //Npc掉落物品信息
        for (int i = 0; i < MAXDROPITEM; i++)
        {
            // Slot i shows the table's i-th drop entry. An ID of -1, or an item that fails
            // IsValid, hides that slot.
            int dataId = m_curSeleNpcInfo.TabEliteInfo.GetItembyIndex(i);
            if (dataId == -1)
            {
                m_DropItemLogic[i].gameObject.SetActive(false);
            }
            else
            {
                Games.Item.Item tempItem = new Games.Item.Item();
                tempItem.DataID = dataId;
                if (tempItem.IsValid() == false)
                {
                    m_DropItemLogic[i].gameObject.SetActive(false);
                }
                else
                {
                    m_DropItemLogic[i].Init_Item(tempItem, ClickDropItem);
                    m_DropItemLogic[i].gameObject.SetActive(true);
                }
            }
        }
        m_DropItemGrid.gameObject.SetActive(true);
        m_DropItemScrollView.ResetPosition();
    }

    public void ClickDropItem(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            if (item.IsEquipMent())
            {
                // Equipment drops open the plain Info view here, not the compare view used by the
                // award slots.
                EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
            }
            else
            {
                ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
            }
        }
    }

    public void ClickPageLeft()
    {
        if (m_nCurPage <= 1)
        {
            return;
        }
        m_nCurPage--;
        ShowCurPageInfo();
    }

    public void ClickPageRight()
    {
        if (m_nCurPage >= m_nMaxPage)
        {
            return;
        }
        m_nCurPage++;
        ShowCurPageInfo();
    }

    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.BWSceneBossRoot);
        // Closing this panel opens the copy scene panel again.
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    void ShowCurPageInfo()
    {
        m_PageInfoLabel.text = m_nCurPage + "/" + m_nMaxPage;

        //界面信息重置
        m_curSeleNpcInfo = null;
        // Every row is blanked first, so rows past the end of the list stay EMPTY on the last
        // page.
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            m_ElietNpcItemLogic[i].SetItemState(BWSceneBossItemLogic.ITEMTYPE.EMPTY);
        }
        m_TipsInfoLabel.text = string.Empty;
        m_DropItemGrid.gameObject.SetActive(false);

        // Page 2 starts at index 3 and shows entries 3 to 5; any index past the end of the list is
        // skipped.
        int nbeginIndex = (m_nCurPage - 1) * MAXNPCINFOITEM;
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            int nCalIndex = nbeginIndex + i;
            if (nCalIndex >= 0 && nCalIndex < m_EliteNpcInfoList.Count)
            {
                m_ElietNpcItemLogic[i].InitInfo(m_EliteNpcInfoList[nCalIndex]);
            }
        }

        //默认显示第一个
        if (m_ElietNpcItemLogic.Length > 0 && m_ElietNpcItemLogic[0].CurState == BWSceneBossItemLogic.ITEMTYPE.FILL)
        {
            // Assigning through the property runs OnChangeNpcItem, which fills the tips and drops
            // for the first row.
            CurSeleNpcInfo = m_ElietNpcItemLogic[0];
        }
    }

    public void OnClickHelp()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(7811), string.Empty);
    }
}
