/*
 * Drives a panel that lists scenes with elite NPCs, shows those NPCs three per page with respawn
 * countdowns, and shows the tips and drop items of the selected NPC. Start builds one scene button
 * per distinct scene in the elite NPC table and clicks the first one. Setting SeleSceneItem fills
 * m_EliteNpcInfoList with placeholders for that scene and asks the server for respawn times, and
 * UpdateEliteInfo later merges the reply into the same list. ShowCurPageInfo maps the current page
 * onto the three NPC slots and selects the first filled slot through CurSeleNpcInfo, whose setter
 * loads tips and drops.
 */
using System;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class PoXiongZouLogic : UIControllerBase<PoXiongZouLogic>
{
    /// <summary>
    /// Per-NPC state kept by the panel: the table row id, the scene instance, the respawn seconds
    /// as received, and the realtimeSinceStartup moment of receipt, from which the slot derives the
    /// remaining time; -1 marks the first three as unset.
    /// </summary>
    public class EliteNpcInfo
    {
        private int m_nNpcDataId;
        private int m_nNpcSceneInsId;
        private int m_nNpcCDTime;

        public int NpcDataId
        {
            get { return m_nNpcDataId; }
            set { this.m_nNpcDataId = value; }
        }
        public int NpcSceneInsId
        {
            get { return m_nNpcSceneInsId; }
            set { this.m_nNpcSceneInsId = value; }
        }

        public int NpcCDTime
        {
            get { return m_nNpcCDTime; }
            set { this.m_nNpcCDTime = value; }
        }
        private float m_fUpdateTime;

        public float UpdateTime
        {
            get { return m_fUpdateTime; }
            set { m_fUpdateTime = value; }
        }

        public EliteNpcInfo()
        {
            this.m_nNpcDataId = -1;
            this.m_nNpcSceneInsId = -1;
            this.m_nNpcCDTime = -1;
            this.m_fUpdateTime = 0;
        }
    }

    /// <summary>
    /// Number of NPC slots per page; matches the length of m_ElietNpcItemLogic and is used as the
    /// page size.
    /// </summary>
    private const int MAXNPCINFOITEM = 3;
    /// <summary>
    /// Number of drop slots; matches m_DropItemLogic and bounds the indexes passed to
    /// GetItembyIndex.
    /// </summary>
    private const int MAXDROPITEM = 15;
    public GameObject m_SceneInfoItem = null;
    public UILabel m_PageInfoLabel = null;
    public UILabel m_TipsInfoLabel = null;
    public UIGrid m_SceneGrid = null;
    public UIGrid m_DropItemGrid = null;
    public UIScrollView m_DropItemScrollView = null;
    private PoXiongZouSceneItemLogic m_SeleSceneItem = null;
    private PoXiongZouNpcItemLogic m_curSeleNpcInfo = null;
    private List<EliteNpcInfo> m_EliteNpcInfoList = new List<EliteNpcInfo>();
    private List<PoXiongZouSceneItemLogic> m_SceneInfoList = new List<PoXiongZouSceneItemLogic>();
    private Dictionary<int, string> m_SceneIdDic = new Dictionary<int, string>();
    public KnapsackItem[] m_DropItemLogic = new KnapsackItem[MAXDROPITEM];
    public PoXiongZouNpcItemLogic[] m_ElietNpcItemLogic = new PoXiongZouNpcItemLogic[MAXNPCINFOITEM];
    /// <summary>
    /// Pages are 1-based; m_nMaxPage is recomputed only when a server reply is merged.
    /// </summary>
    private int m_nCurPage = 1;
    private int m_nMaxPage = 1;

    /// <summary>
    /// Each assignment reruns OnChangeSceneInfo, so setting the same item again still rebuilds the
    /// list and sends a new request.
    /// </summary>
    public PoXiongZouSceneItemLogic SeleSceneItem
    {
        get { return m_SeleSceneItem; }
        set { m_SeleSceneItem = value; OnChangeSceneInfo(); }
    }
    /// <summary>
    /// Each assignment runs OnChangeNpcItem; ShowCurPageInfo clears the field directly so that
    /// clearing does not trigger a refresh.
    /// </summary>
    public PoXiongZouNpcItemLogic CurSeleNpcInfo
    {
        get { return m_curSeleNpcInfo; }
        set { m_curSeleNpcInfo = value; OnChangeNpcItem(); }
    }

    private void Start()
    {
        // 先加载场景数据      在加载npc信息
        this.m_SceneIdDic.Clear();
        // Each table value is a list whose first row gives the scene; the first description seen
        // for a scene is kept and later entries for that scene are skipped, so each scene gets one
        // button.
        Dictionary<int, List<Tab_EliteNpcInfo>> AllEliteTable = TableManager.GetEliteNpcInfo();
        foreach (var NpcIt in AllEliteTable)
        {
            if (NpcIt.Value == null || NpcIt.Value[0] == null)
            {
                continue;
            }
            if (this.m_SceneIdDic.ContainsKey(NpcIt.Value[0].SceneId))
            {
                continue;
            }
            this.m_SceneIdDic.Add(NpcIt.Value[0].SceneId, NpcIt.Value[0].SceneDec);
        }

        this.m_SceneInfoList.Clear();
        foreach (var it in m_SceneIdDic)
        {
            // Each scene button is named after its scene id.
            GameObject go = AssetManager.InstantiateObjToParent(m_SceneInfoItem, this.m_SceneGrid.transform, it.Key.ToString()) as GameObject;
            if (go != null)
            {
                PoXiongZouSceneItemLogic logic = (PoXiongZouSceneItemLogic)go.GetComponent<PoXiongZouSceneItemLogic>();
                if (null != logic)
                {
                    logic.InitItemInfo(it.Key, it.Value);
                    this.m_SceneInfoList.Add(logic);
                }
            }
        }
        // Reposition lays out the grid once all children exist; clicking the first entry then runs
        // the full scene refresh.
        this.m_SceneGrid.Reposition();
        if (this.m_SceneInfoList.Count > 0 && this.m_SceneInfoList[0] != null)
        {
            this.m_SceneInfoList[0].ClickItem();
        }
    }
    /// <summary>
    /// Unity calls OnEnable before Start, so on first show the list is still empty and Start does
    /// the initial click; on later reopenings this re-selects the first scene and refreshes its
    /// data.
    /// </summary>
    private void OnEnable()
    {
        if (this.m_SceneInfoList.Count > 0 && this.m_SceneInfoList[0] != null)
        {
            this.m_SceneInfoList[0].ClickItem();
        }
    }
    /// <summary>
    /// Registers the instance that the scene and NPC item scripts look up when clicked.
    /// </summary>
    private void Awake()
    {
        UIControllerBase<PoXiongZouLogic>.SetInstance(this);
    }
    private void OnChangeSceneInfo()
    {
        if (m_SeleSceneItem == null)
        {
            return;
        }
        // All scene highlights are cleared first and then only the selected one is turned on.
        for (int i = 0; i < this.m_SceneInfoList.Count; i++)
        {
            if (this.m_SceneInfoList[i] != null)
            {
                this.m_SceneInfoList[i].ShowHove(false);
            }
        }
        m_SeleSceneItem.ShowHove(true);
        // 显示对应的精英npc信息
        m_nCurPage = 1;
        this.m_nMaxPage = 1;
        this.m_PageInfoLabel.text = this.m_nCurPage.ToString() + "/" + this.m_nMaxPage.ToString();
        this.m_TipsInfoLabel.text = string.Empty;
        this.m_DropItemGrid.gameObject.SetActive(false);
        this.m_EliteNpcInfoList.Clear();
        // Placeholders use scene instance 0 and CD -1, so slots show names at once and the
        // countdown shows its fixed unset text until the server answers.
        Dictionary<int, List<Tab_EliteNpcInfo>> AllEliteTable = TableManager.GetEliteNpcInfo();
        foreach (var NpcIt in AllEliteTable)
        {
            if (NpcIt.Value == null || NpcIt.Value[0] == null)
            {
                continue;
            }
            if (NpcIt.Value[0].SceneId != m_SeleSceneItem.SceneId)
            {
                continue;
            }
            EliteNpcInfo info = new EliteNpcInfo();
            info.NpcSceneInsId = 0;
            info.NpcDataId = NpcIt.Value[0].Id;
            info.NpcCDTime = -1;
            info.UpdateTime = Time.realtimeSinceStartup;
            this.m_EliteNpcInfoList.Add(info);
        }
        ShowCurPageInfo();
        // The request carries the selected scene id; the answer arrives later through
        // UpdateEliteInfo.
        CG_ASK_ELITENPCCREATECD_PAK pak = new CG_ASK_ELITENPCCREATECD_PAK();
        ProtobufPacket.CG_ASK_ELITENPCCREATECD askinfo = pak.data;
        askinfo.askSceneClassId = m_SeleSceneItem.SceneId;
        pak.SendPacket();
    }
    /// <summary>
    /// Merges a respawn reply into the list. The two arrays are walked in parallel up to the
    /// shorter length and ids of -1 are skipped. The first id whose table row is missing or belongs
    /// to another scene ends the call at once, leaving the page count and display as they were.
    /// Entries match on id plus scene instance: a match gets the new time, otherwise a new entry is
    /// added. The reply's single NpcSceneInsId is applied to every entry.
    /// </summary>
    public void UpdateEliteInfo(GC_RET_ELITENPCCREATECD retPak)
    {
        if (m_SeleSceneItem == null)
        {
            return;
        }
        for (int i = 0; i < retPak.NpcDataId.Count && i < retPak.NpcCDTime.Count ; i++)
        {
            if (retPak.NpcDataId[i] == -1)
            {
                continue;
            }
            bool bupdate = false;
            Tab_EliteNpcInfo teinfo = TableManager.GetEliteNpcInfoByID(retPak.NpcDataId[i], 0);
            if (teinfo != null && teinfo.SceneId == m_SeleSceneItem.SceneId)
            {
                bupdate = true;
            }
            if (!bupdate)
            {
                return;
            }
            if (retPak.NpcDataId[i] == -1 || retPak.NpcCDTime[i] == -1)
            {
                continue;
            }
            EliteNpcInfo newInfo = new EliteNpcInfo();
            newInfo.NpcSceneInsId = retPak.NpcSceneInsId;
            newInfo.NpcDataId = retPak.NpcDataId[i];
            newInfo.NpcCDTime = retPak.NpcCDTime[i];
            newInfo.UpdateTime = Time.realtimeSinceStartup;
            bool bFind = false;
            for (int j = 0; j < this.m_EliteNpcInfoList.Count; j++)
            {
                if (m_EliteNpcInfoList[j].NpcDataId == newInfo.NpcDataId &&
                    m_EliteNpcInfoList[j].NpcSceneInsId == newInfo.NpcSceneInsId)
                {
                    m_EliteNpcInfoList[j].NpcCDTime = newInfo.NpcCDTime;
                    m_EliteNpcInfoList[j].UpdateTime = newInfo.UpdateTime;
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                m_EliteNpcInfoList.Add(newInfo);
            }
        }
        // Example: 7 entries give ceil(7/3) = 3 pages, and 3 entries give exactly 1.
        m_nMaxPage = (int)Math.Ceiling(m_EliteNpcInfoList.Count*1.0f/MAXNPCINFOITEM);
        ShowCurPageInfo();
    }
    /// <summary>
    /// Highlights the selected slot, shows its tips with each "#r" turned into a line break, and
    /// fills the drop grid; a slot without a table row changes nothing.
    /// </summary>
    private void OnChangeNpcItem()
    {
        if (m_curSeleNpcInfo == null)
        {
            return;
        }
        if (m_curSeleNpcInfo.TabEliteInfo == null)
        {
            return;
        }
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            m_ElietNpcItemLogic[i].SetHoveFlag(false);
        }
        m_curSeleNpcInfo.SetHoveFlag(true);
        m_TipsInfoLabel.text = m_curSeleNpcInfo.TabEliteInfo.TipsDec.Replace("#r", "\n");

        // A drop slot shows only when its index yields an id other than -1 and a valid Item built
        // from that id; all other slots are hidden so items from the previous NPC do not remain.
        for (int i = 0; i < MAXDROPITEM; i++)
        {
            int addItem = m_curSeleNpcInfo.TabEliteInfo.GetItembyIndex(i);
            if (addItem == -1)
            {
                m_DropItemLogic[i].gameObject.SetActive(false);
                continue;
            }
            Item itemDummy = new Item();
            itemDummy.DataID = addItem;
            if (!itemDummy.IsValid())
            {
                m_DropItemLogic[i].gameObject.SetActive(false);
                continue;
            }
            m_DropItemLogic[i].Init_Item(itemDummy, ClickDropItem);
            m_DropItemLogic[i].gameObject.SetActive(true);	
        }
        m_DropItemGrid.gameObject.SetActive(true);
        // The scroll is reset after the grid is shown and filled.
        m_DropItemScrollView.ResetPosition();
    }
    public void ClickDropItem(Item item)
    {
        // 显示 mini tips
        if (item == null || !item.IsValid())
        {
            return;
        }
        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
        }
    }
    /// <summary>
    /// Paging stays within 1..m_nMaxPage, and the page is redrawn only when it actually changes.
    /// </summary>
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
		UIManager.CloseUI(UIInfo.PoXiongZhou);
        // 让父窗体显示出来
        UIManager.ShowUI(UIInfo.CopySceneRoot, null);
    }
    /// <summary>
    /// Redraws the three slots for the current page: every slot is emptied and the tips and drops
    /// are hidden, then the slots are filled from the list.
    /// </summary>
    private void ShowCurPageInfo()
    {
        this.m_PageInfoLabel.text = this.m_nCurPage.ToString() +"/" + this.m_nMaxPage.ToString() ;
        this.m_curSeleNpcInfo = null;
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            this.m_ElietNpcItemLogic[i].SetItemState(PoXiongZouNpcItemLogic.ITEMTYPE.EMPTY);
        }
        this.m_TipsInfoLabel.text = string.Empty;
        this.m_DropItemGrid.gameObject.SetActive(false);
        // 然后显示对应page的精英npc信息
        int start = (m_nCurPage - 1)*MAXNPCINFOITEM;
        for (int i = 0; i < MAXNPCINFOITEM; i++)
        {
            int index = start + i;
            if (index < 0 || index >= m_EliteNpcInfoList.Count )
            {
                continue;
            }
            this.m_ElietNpcItemLogic[i].InitInfo(this.m_EliteNpcInfoList[index]);
        }
        // Assigning through the property rather than the field loads the first filled slot's tips
        // and drops.
        if (this.m_ElietNpcItemLogic[0].CurState == PoXiongZouNpcItemLogic.ITEMTYPE.FILL)
        {
            this.CurSeleNpcInfo = m_ElietNpcItemLogic[0];
        }
    }
}
