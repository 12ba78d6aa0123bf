/*
 * Builds the chat helper panel with six tabs: emoticons, send history, fellows, bag items,
 * equipment and titles. Choosing a tab fills that tab's grid with copies of a template object and
 * then empties the grids of the other tabs. OnEnable publishes the static instance and subscribes
 * to bag and equip change events so the item and equipment lists rebuild; OnDisable undoes both.
 * Emoticon pages are named with numeric indexes, which the drag callback parses to highlight the
 * matching page indicator. Delete-emoticon clicks are passed on to the first chat window found
 * open.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.Chat;
using Games.GlobeDefine;
using Games.Item;

public class ChatFunctionWindow : MonoBehaviour
{
    /// <summary>
    /// Set only between OnEnable and OnDisable, so Instance() returns null while the panel is
    /// disabled and callers must check it.
    /// </summary>
    private static ChatFunctionWindow m_Instance = null;
    public static ChatFunctionWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Number of small emoticon buttons per drag page.
    /// </summary>
    private const int EmotionPerPage_Small = 35;
    /// <summary>
    /// Number of big emoticon buttons per drag page; each button stands for one group of
    /// BigEmotionFrame sprites.
    /// </summary>
    private const int EmotionPerPage_Big = 18;
    /// <summary>
    /// Big emoticon sprites are read in consecutive groups of this size, and only the first sprite
    /// of each group gets a button.
    /// </summary>
    private const int BigEmotionFrame = 3;                      //大表情的帧数
    public TabController m_TabController = null;
    public GameObject m_ChatEmotionPage = null;
    public GameObject m_ChatEmotionBtn = null;
    public UIGrid m_ChatEmotionPageGrid = null;
    public DragPageController m_EmotionDragPage = null;
    public List<UISprite> m_EmotionPagePic = null;
    public UIGrid m_EmotionPageGrid = null;
    public UITable m_ItemTable = null;
    public GameObject m_ChatInfoSendItem = null;
    public GameObject m_ItemLinkBtn = null;                     //物品按钮
    public UIGrid m_ItemLinkGrid = null;
    public GameObject m_EquipLinkBtn = null;
    public UIGrid m_EquipLinkGrid = null;
    public GameObject m_FellowLinkBtn = null;
    public UIGrid m_FellowLinkGrid = null;
    public GameObject m_TitleLinkBtn = null;
    public UITable m_TitleLinkTable = null;

    private void OnEnable()
    {
        m_Instance = this;

        // The tab handler is assigned before the first ChangeTab call so that the opening emoticon
        // tab can go through OnTabChange.
        m_TabController.delTabChanged = OnTabChange;
        m_TabController.ChangeTab("Button01-Emotion");
        // OnEmotionPageMoveOver relies on the pages being named "0", "1", ... by
        // InitChatEmotionBtn.
        m_EmotionDragPage.delOnMoveOver = OnEmotionPageMoveOver;
        m_EmotionDragPage.MoveEffect = false;

        // InitEquipLinkBtn listens to both the bag and equip events because its list is drawn from
        // both containers. These handlers rebuild their grids whether or not their tab is showing.
        PlayerData.delegateBackPackItemChanged += InitItemLinkBtn;
        PlayerData.delegateBackPackItemChanged += InitEquipLinkBtn;
        PlayerData.delegateEquipPackItemChanged += InitEquipLinkBtn;
    }

    private void OnDisable()
    {
        m_Instance = null;

        // Removes exactly the delegates added in OnEnable, so repeated enable and disable cycles
        // do not stack handlers.
        PlayerData.delegateBackPackItemChanged -= InitItemLinkBtn;
        PlayerData.delegateBackPackItemChanged -= InitEquipLinkBtn;
        PlayerData.delegateEquipPackItemChanged -= InitEquipLinkBtn;
    }

    /// <summary>
    /// Tab identity comes from the button's GameObject name, so these strings must match the names
    /// in the scene. Unknown names build nothing but still clear the other grids.
    /// </summary>
    void OnTabChange(TabButton tab)
    {
        switch (tab.name)
        {
            case "Button01-Emotion":
                InitChatEmotionBtn();
                break;
            case "Button02-SendHistory":
                InitChatSendItemGrid();
                break;
            case "Button03-Fellow":
                InitFellowLinkBtn();
                break;
            case "Button04-Item":
                InitItemLinkBtn();
                break;
            case "Button05-Equipment":
                InitEquipLinkBtn();
                break;
            case "Button06-Title":
                InitTitleLinkBtn();
                break;
            default:
                break;
        }

        //清除其他组件
        CleanOtherGrid();
    }

    /// <summary>
    /// Empties every content grid except the highlighted tab's, comparing against the same name
    /// strings as OnTabChange. If no tab is highlighted, nothing is cleared.
    /// </summary>
    void CleanOtherGrid()
    {
        if (m_TabController.GetHighlightTab() == null)
            return;

        if (m_TabController.GetHighlightTab().name != "Button01-Emotion")
            Utils.CleanGrid(m_ChatEmotionPageGrid.gameObject);

        if (m_TabController.GetHighlightTab().name != "Button02-SendHistory")
            Utils.CleanGrid(m_ItemTable.gameObject);

        if (m_TabController.GetHighlightTab().name != "Button03-Fellow")
            Utils.CleanGrid(m_FellowLinkGrid.gameObject);

        if (m_TabController.GetHighlightTab().name != "Button04-Item")
            Utils.CleanGrid(m_ItemLinkGrid.gameObject);

        if (m_TabController.GetHighlightTab().name != "Button05-Equipment")
            Utils.CleanGrid(m_EquipLinkGrid.gameObject);

        if (m_TabController.GetHighlightTab().name != "Button06-Title")
            Utils.CleanGrid(m_TitleLinkTable.gameObject);
    }

    /// <summary>
    /// The emoticon list is taken from the atlas of the emoticon button template. Any sprite whose
    /// name contains "b_" anywhere counts as big, and every other sprite counts as small.
    /// </summary>
    public void InitChatEmotionBtn()
    {
        //UISprite 中获取
        UISprite equipSprite = m_ChatEmotionBtn.GetComponent<UISprite>();
        if (equipSprite == null || equipSprite.atlas == null)
            return;

        Utils.CleanGrid(m_ChatEmotionPageGrid.gameObject);

        List<string> smallEmotion = new List<string>();
        List<string> bigEmotion = new List<string>();

        for (int i = 0; i < equipSprite.atlas.spriteList.Count; ++i)
        {
            if (!equipSprite.atlas.spriteList[i].name.Contains("b_"))
                smallEmotion.Add(equipSprite.atlas.spriteList[i].name);
            else
                bigEmotion.Add(equipSprite.atlas.spriteList[i].name);
        }

        // Example: 70 small sprites give ceil(70/35) = 2 pages.
        int smallPageCount = Mathf.CeilToInt(smallEmotion.Count/(float)(EmotionPerPage_Small)); //小表情页数
        // The sprite count is divided by 3 with integer division before the page division. For
        // example, 110 big sprites give 36 groups, and ceil(36/18) = 2 pages. Sprites left over
        // after the last full group of three get no button.
        int bigPageCount = Mathf.CeilToInt(bigEmotion.Count / BigEmotionFrame / (float)EmotionPerPage_Big);   //大表情页数
        int totleEmotionPage = 0;                   
        if (!IsShowBigEmotion())
        {
            totleEmotionPage = smallPageCount;      //不刷新大表情
        }
        else
        {
            totleEmotionPage = smallPageCount + bigPageCount;   //刷新所有表情
        }

        // If there are more pages than indicator sprites, the whole indicator row is hidden
        // instead of showing only part of it.
        if (totleEmotionPage > m_EmotionPagePic.Count)     //页数多余数量，隐藏
        {
            m_EmotionPageGrid.gameObject.SetActive(false);
        }
        else
        {
            //显示组合tab
            m_EmotionPageGrid.gameObject.SetActive(true);

            //默认隐藏控件
            for (int i = 0; i < m_EmotionPagePic.Count; ++i)
            {
                // Resets every indicator to the normal sprite and shows only as many as there are
                // pages. The first one is highlighted at the end of the method.
                m_EmotionPagePic[i].spriteName = "Button08Nor";
                m_EmotionPagePic[i].gameObject.SetActive(i < totleEmotionPage);
            }
        }

        //重置组合tab
        m_EmotionPageGrid.Reposition();
        // Clears the drag controller's page list so it matches the freshly cleaned page grid
        // before new pages are added.
        m_EmotionDragPage.ClearPageItem();

        // Names pages 0, 1, 2, ... continuously across small and then big pages, so a page's name
        // equals its indicator index. The counter advances only when a page is registered.
        int srcIndex = 0;
        //添加所有小表情页表情
        for (int i = 0; i < smallPageCount; ++i)
        {
            //初始化page
            GameObject pageItem = AssetManager.InstantiateObjToParent(m_ChatEmotionPage, m_ChatEmotionPageGrid.transform, srcIndex.ToString());
            if (pageItem == null)
                continue;

            //DragPage
            DragPageItem dragPage = pageItem.GetComponent<DragPageItem>();
            if (dragPage == null)
                continue;

            //ChatEmotionPage
            ChatEmotionPage chatPage = pageItem.GetComponent<ChatEmotionPage>();
            if (chatPage == null)
                continue;

            if (dragPage.m_ElemGrid == null)
                continue;

            //添加到页表
            m_EmotionDragPage.AddPageItem(pageItem.transform);

            // A page that fails a component check keeps its object but does not use up an index.
            ++srcIndex;

            //初始化page
            chatPage.Init(74, 74, 12, false);
            chatPage.CleanElemGrid();
            //初始化当前页
            for (int j = i * EmotionPerPage_Small; j < (i + 1) * EmotionPerPage_Small && j < smallEmotion.Count; ++j)
            {
                //添加物品
                GameObject itemObj = AssetManager.InstantiateObjToParent(m_ChatEmotionBtn, dragPage.m_ElemGrid.transform, j.ToString());
                if (itemObj == null)
                    continue;

                ChatEmotionBtn chatBtn = itemObj.GetComponent<ChatEmotionBtn>();
                if (chatBtn == null)
                    continue;

                chatBtn.Init(smallEmotion[j]);
            }

            //重置组
            dragPage.m_ElemGrid.Reposition();
        }

        //添加所有大表情页表情
        if (IsShowBigEmotion())
        {
            // Big pages are built only when IsShowBigEmotion is true, matching the page count used
            // for the indicators above.
            for (int i = 0; i < bigPageCount; ++i)
            {
                //初始化page
                GameObject pageItem = AssetManager.InstantiateObjToParent(m_ChatEmotionPage, m_ChatEmotionPageGrid.transform, srcIndex.ToString());
                if (pageItem == null)
                    continue;

                //DragPage
                DragPageItem dragPage = pageItem.GetComponent<DragPageItem>();
                if (dragPage == null)
                    continue;

                //ChatEmotionPage
                ChatEmotionPage chatPage = pageItem.GetComponent<ChatEmotionPage>();
                if (chatPage == null)
                    continue;

                if (dragPage.m_ElemGrid == null)
                    continue;

                //添加到页表
                m_EmotionDragPage.AddPageItem(pageItem.transform);

                ++srcIndex;

                //初始化page
                chatPage.Init(98, 100, 9, true);
                chatPage.CleanElemGrid();
                //初始化当前页
                for (int j = i * EmotionPerPage_Big * BigEmotionFrame; j < (i + 1) * EmotionPerPage_Big * BigEmotionFrame && j < bigEmotion.Count; j += BigEmotionFrame)
                {
                    //添加物品
                    GameObject itemObj = AssetManager.InstantiateObjToParent(m_ChatEmotionBtn, dragPage.m_ElemGrid.transform, j.ToString());
                    if (itemObj == null)
                        continue;

                    ChatEmotionBtn chatBtn = itemObj.GetComponent<ChatEmotionBtn>();
                    if (chatBtn == null)
                        continue;

                    chatBtn.Init(bigEmotion[j]);
                }

                //重置组
                dragPage.m_ElemGrid.Reposition();
            }
        }

        //重置表情所有tab
        m_ChatEmotionPageGrid.Reposition();

        // Requires m_EmotionPagePic to have at least one entry. The panel always opens on page 0,
        // so that indicator is highlighted.
        m_EmotionPagePic[0].spriteName = "Button08Pus";
    }

    /// <summary>
    /// Checks in order. An open social root or chat room shows big emoticons. An active loudspeaker
    /// send panel hides them. Otherwise big emoticons show only if a ChatInfoController exists and
    /// its current channel is not "LoudSpeaker", and they stay hidden if none exists.
    /// </summary>
    bool IsShowBigEmotion()
    {
        //私聊
        if (IsPersonalChatShowBigEmotion())
            return true;

        //聊天室
        if (IsChatRoomShowBigEmotion())
            return true;

        //喇叭
        if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeSelf)
            return false;

        if (ChatInfoController.Instance() != null && ChatInfoController.Instance().GetCurChannelName() != "LoudSpeaker")
            return true;

        return false;
    }

    bool IsPersonalChatShowBigEmotion()
    {
        //私聊
        if (SocialRootController.Instance() != null)
            return true;

        return false;
    }

    bool IsChatRoomShowBigEmotion()
    {
        //聊天室
        if (ChatRoomChatController.Instance() != null)
            return true;

        return false;
    }

    /// <summary>
    /// A page name that is not numeric leaves the indicators unchanged. An index past the indicator
    /// count leaves every indicator normal.
    /// </summary>
    void OnEmotionPageMoveOver(GameObject newPage)
    {
        int index = 0;
        if (!int.TryParse(newPage.name, out index))
            return;

        //更新tab状态
        for (int i = 0; i < m_EmotionPagePic.Count; ++i)
            m_EmotionPagePic[i].spriteName = (i == index) ? "Button08Pus" : "Button08Nor";
    }

    /// <summary>
    /// Lists every valid non-equipment item in the bag, in slot order. Buttons are named by a
    /// counter that only advances on success, so names have no gaps even when slots are empty.
    /// </summary>
    void InitItemLinkBtn()
    {
        //清除grid
        Utils.CleanGrid(m_ItemLinkGrid.gameObject);

        //背包已有物品
        int btnIndex = 0;
        for (int i = 0; i < GameManager.PlayerDataPool.BackPack.ContainerSize; ++i)
        {
            Item item = GameManager.PlayerDataPool.BackPack.GetItem(i);
            if (item == null || !item.IsValid())
                continue;

            //不显示装备
            if (item.IsEquipMent())
                continue;

            //添加物品
            GameObject itemObj = AssetManager.InstantiateObjToParent(m_ItemLinkBtn, m_ItemLinkGrid.transform, btnIndex.ToString());
            if (itemObj == null)
                continue;

            KnapsackItem itemBtn = itemObj.GetComponent<KnapsackItem>();
            if (itemBtn == null)
                continue;

            //初始化物品，叠加数大于1时显示数量
            itemBtn.Init_Item(item, OnItemLinkBtnClick, item.StackCount > 1, item.StackCount.ToString(), false, false, false);

            ++btnIndex;
        }

        //重置Grid
        m_ItemLinkGrid.Reposition();
    }

    void OnItemLinkBtnClick(Item item)
    {
        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.LinkBtn);
    }

    /// <summary>
    /// Worn equipment is listed first, then equipment in the bag. btnIndex carries over between the
    /// two loops, so button names continue from one source to the next.
    /// </summary>
    void InitEquipLinkBtn()
    {
        //清除grid
        Utils.CleanGrid(m_EquipLinkGrid.gameObject);

        //先处理已穿戴的装备，再处理背包中的装备
        int btnIndex = 0;
        for (int i = 0; i < GameManager.PlayerDataPool.EquipPack.ContainerSize; ++i)
        {
            //装备栏中存在物品
            Item item = GameManager.PlayerDataPool.EquipPack.GetItem(i);
            if (item == null || !item.IsValid())
                continue;

            //只处理装备
            if (!item.IsEquipMent())
                continue;

            //添加物品
            GameObject itemObj = AssetManager.InstantiateObjToParent(m_EquipLinkBtn, m_EquipLinkGrid.transform, btnIndex.ToString());
            if (itemObj == null)
                continue;

            KnapsackItem itemBtn = itemObj.GetComponent<KnapsackItem>();
            if (itemBtn == null)
                continue;

            //初始化物品
            itemBtn.Init_Item(item, OnEquipLinkBtnClick, item.StackCount > 1, item.StackCount.ToString(), false, false, false);

            ++btnIndex;
        }

        for (int i = 0; i < GameManager.PlayerDataPool.BackPack.ContainerSize; ++i)
        {
            //背包中存在装备物品
            Item item = GameManager.PlayerDataPool.BackPack.GetItem(i);
            if (item == null || !item.IsValid())
                continue;

            //只显示装备
            if (!item.IsEquipMent())
                continue;

            //添加物品
            GameObject itemObj = AssetManager.InstantiateObjToParent(m_EquipLinkBtn, m_EquipLinkGrid.transform, btnIndex.ToString());
            if (itemObj == null)
                continue;

            KnapsackItem itemBtn = itemObj.GetComponent<KnapsackItem>();
            if (itemBtn == null)
                continue;

            //初始化物品
            itemBtn.Init_Item(item, OnEquipLinkBtnClick, item.StackCount > 1, item.StackCount.ToString(), false, false, false);

            ++btnIndex;
        }

        //重置Grid
        m_EquipLinkGrid.Reposition();
    }

    /// <summary>
    /// Opens the equipment tooltip in link-button mode. The third argument is passed as null.
    /// </summary>
    void OnEquipLinkBtnClick(Item item)
    {
        EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.LinkBtn, null);
    }

    /// <summary>
    /// Takes the first entry of each non-empty title-type list as that type's representative. It
    /// then sorts them with TitleTypeCompare and adds a button only for types where the player has
    /// an active title.
    /// </summary>
    void InitTitleLinkBtn()
    {
        //获得所有称号
        List<Tab_TitleType> titleList = new List<Tab_TitleType>();
        Dictionary<int, List<Tab_TitleType>> titleTable = TableManager.GetTitleType();
        foreach (KeyValuePair<int, List<Tab_TitleType>> element in titleTable)
        {
            if (element.Value == null || element.Value.Count <= 0)
                continue;

            titleList.Add(element.Value[0]);
        }

        //排序
        titleList.Sort(new TitleTypeCompare());

        Utils.CleanGrid(m_TitleLinkTable.gameObject);

        //排序后的标题
        for (int i = 0; i < titleList.Count; ++i)
        {
            //获得当前标题已激活的称号
            int curID = GameManager.PlayerDataPool.TitleInfo.GetTitleByType(titleList[i].Id);
            // -1 from GetTitleByType means no title of this type is active, so the type is
            // skipped.
            if (curID == -1)
                continue;

            //添加称号
            GameObject titleLinkBtn = AssetManager.InstantiateObjToParent(m_TitleLinkBtn, m_TitleLinkTable.transform, i.ToString());
            if (titleLinkBtn == null)
                continue;

            TitleLinkBtn titleBtn = titleLinkBtn.GetComponent<TitleLinkBtn>();
            if (titleBtn == null)
                continue;

            // The button gets the active title's id, not the type id.
            titleBtn.Init(curID);
        }

        //重置grid
        m_TitleLinkTable.Reposition();
    }

    /// <summary>
    /// Follows the order returned by GetSortList and skips invalid fellows. Buttons are named by
    /// list index, so skipped entries leave gaps in the names.
    /// </summary>
    void InitFellowLinkBtn()
    {
        //获得同伴列表
        List<Fellow> fellowList = GameManager.PlayerDataPool.FellowPack.GetSortList();

        for (int i = 0; i < fellowList.Count; ++i)
        {
            if (!fellowList[i].IsValid())
                continue;

            GameObject fellowLinkBtnObj = AssetManager.InstantiateObjToParent(m_FellowLinkBtn, m_FellowLinkGrid.transform, i.ToString());
            if (fellowLinkBtnObj == null)
                continue;

            PetBaseItem fellowLinkBtn = fellowLinkBtnObj.GetComponent<PetBaseItem>();
            if (fellowLinkBtn == null)
                continue;

            fellowLinkBtn.Init_Fellow(fellowList[i], OnFellowLinkBtnClick);
        }

        //重置grid
        m_FellowLinkGrid.Reposition();
    }

    void OnFellowLinkBtnClick(Fellow fellow)
    {
        PetTipsController.ShowFellowTips(fellow, PetTipsController.ShowType.LinkBtn);
    }

    /// <summary>
    /// Builds the history in reverse list order, so the last entry of SendHistoryInfo appears first
    /// in the table. Each row keeps its original list index as its name.
    /// </summary>
    void InitChatSendItemGrid()
    {
        //清空子类
        Utils.CleanGrid(m_ItemTable.gameObject);

        List<ChatSendItem> sendInfo = GameManager.PlayerDataPool.ChatSendHistory.SendHistoryInfo;

        //根据历史数据信息
        for (int i = sendInfo.Count-1; i >= 0; --i)
        {
            GameObject sendInfoItem = AssetManager.InstantiateObjToParent(m_ChatInfoSendItem, m_ItemTable.transform, i.ToString());
            if (sendInfoItem == null)
                continue;

            ChatInfoSendItem chatSendInfo = sendInfoItem.GetComponent<ChatInfoSendItem>();
            if (chatSendInfo == null)
                continue;

            chatSendInfo.Init(sendInfo[i]);
        }

        m_ItemTable.Reposition();
    }

    /// <summary>
    /// Public refresh for the history list that does nothing unless the history tab is highlighted.
    /// Unlike CleanOtherGrid, it does not check for a missing highlighted tab, so one must exist.
    /// </summary>
    public void UpdateChatSendItemGrid()
    {
        // 判断组合控件tab
        if (m_TabController.GetHighlightTab().name != "Button02-SendHistory")
            return;

        InitChatSendItemGrid();
    }

    //输入框，删除聊天小图片
    public void OnDelEmotionClick()
    {
        //聊天室聊天
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.Instance().OnDelEmotionClick();
        }
        //喇叭发言
        else if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeInHierarchy)
        {
            LoudSpeakerWindow.Instance().OnDelEmotionClick();
        }
        //好友聊天
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().OnDelEmotionClick();
        }
        //私聊
        else if (RelationController.Instance() != null)
        {
            RelationController.Instance().OnDelEmotionBtnClicked();
        }
    }
}
