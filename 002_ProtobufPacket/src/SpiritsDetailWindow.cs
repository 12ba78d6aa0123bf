/*
 * Shows one spirit's detail panel: its name, card art, quality frame, fragment and stuff progress
 * bars, affection lines and attribute lines. The static data comes from the spirit's table row and
 * the player's data from the SpiritsInfo held in SpiritsData.spiritsMap. ShowSpirits stores the ID
 * in m_spiritsID, which every handler reads, and then redraws through UpdateCurrentSpirits. That
 * redraw also refreshes the upgrade or train sub-window if it is open. Buttons open those
 * sub-windows, jump to a source screen chosen by the table's GetWay, or convert fragments to stuff
 * through a confirm box, a number keyboard and a packet to the server.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class SpiritsDetailWindow : MonoBehaviour
{
    public UILabel labelName;
    public UITexture texCard;
    public UISprite sprQuality;
    public UILabel[] labelProperties;
    public UILabel[] labelLoves;
    public UILabel labelFragmentTip;
    public UILabel labelStuffTip;
    public UILabel labelStuffCount;
    public UISprite sprFragProgress;
    public UISprite sprStuffProgress;
    public UILabel labelUpgradeButton;
    public UILabel labelCardDesc;
    public TabController tabController;
    public UIScrollView scrollViewProperty;
    public UIScrollView scrollViewLove;
    public SpiritsIconWindow spiritsIconWindow;
    public SpiritsUpgradeWindow upgradeWindow;
    public SpiritsTrainWindow trainWindow;

    public GameObject objGetWay;
    public GameObject objRedTipUpgradeTab;
    public GameObject objRedTipUpgradeBtn;

    /// <summary>
    /// The numbers match the GetWay column of the spirit table, because OnClickGetWay casts that
    /// column straight to this enum; a value with no case falls through the switch and does
    /// nothing.
    /// </summary>
    private enum SpiritsGetWay
    {
        YUANBAOSHOP_GENERAL = 1,//元宝商城-推荐
        EXCHANGE_XIANLING = 2,  //兌換-仙靈積分
        EXCHANGE_RONGYU = 3,    //兌換-榮譽殿堂積分
        EXCHANGE_BANGGONG = 4,  // 兌換-幫宮貢獻
        COPYSCENE_ZMGD = 5,     // 副本-招募古墓
        COPYSCENE_SSZT = 6,     // 副本-少室之巔
        COPYSCENE_ZHULONG = 7,      // 副本-逐龍古域
        COPYSCENE_SWTB = 8,     // 副本-沙蚌探寶
        CHOUJIANG = 9,              // 抽獎
        POXIONGZHOU = 10,           // 破凶咒
    }
    /// <summary>
    /// Stays -1 until ShowSpirits runs; every lookup keyed on it then fails its ContainsKey or
    /// table check and returns early.
    /// </summary>
    private int m_spiritsID = -1;

    void Awake()
    {
        tabController.delTabChanged = OnTabChange;
        // OnTabWillchange can refuse a switch by returning false, so the train tab is gated before
        // OnTabChange ever runs.
        tabController.delTabWillChange = OnTabWillchange;
    }
    void OnEnable()
    {
        // Resets both lists so a reopened panel starts at the top instead of keeping the last
        // scroll offset.
        scrollViewProperty.ResetPosition();
        scrollViewLove.ResetPosition();
    }

    void OnTabChange(TabButton btn)
    {
        // Tabs are told apart only by their GameObject names, "01" through "04".
        if (btn.name == "01")  //基本屬性
        {
            scrollViewProperty.ResetPosition();
        }
        else if (btn.name == "02") //仙靈羈絆
        {
            scrollViewLove.ResetPosition();
        }
        else if (btn.name == "03") //仙靈升級
        {
            // The upgrade and train sub-windows are filled only when their tab is picked, using
            // whatever m_spiritsID holds at that moment.
            upgradeWindow.ShowSpirits(m_spiritsID);
        }
        else if (btn.name == "04") //仙靈修練
        {
            trainWindow.ShowTrainSpirits(m_spiritsID);
        }

    }

    bool OnTabWillchange(TabButton btn)
    {
        if (btn.name == "04") //仙靈修練
        {
            // A missing main player also blocks the switch here, whereas OnClickTrain lets a null
            // player pass its level check.
            if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < SpiritsData.trainOpenLevel)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3632}", SpiritsData.trainOpenLevel));
                return false;
            }
        }
        return true;
    }

    public void ShowSpirits(int spiritsID, bool bShowTrain = false)
    {
        // The ID must be stored before the redraw, because UpdateCurrentSpirits reads only
        // m_spiritsID.
        m_spiritsID = spiritsID;
        UpdateCurrentSpirits();
        gameObject.SetActive(true);

        if (bShowTrain)
        {
            tabController.ChangeTab("04");  //仙靈修練
        }
    }

    public void UpdateCurrentSpirits()
    {
        Tab_Spirits spData = TableManager.GetSpiritsByID(m_spiritsID, 0);
        // Each early return leaves the labels from the previously shown spirit in place.
        if (spData == null) return;

        SpiritsInfo info = null;
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID)) return;
        info = SpiritsData.spiritsMap[m_spiritsID];

        if (info == null) return;
        if (!info.isOwned)
        {
            labelName.text = spData.Name;
        }
        else
        {
            // Only owned spirits get the level suffix, built from orgLevel by GetLevelName.
            labelName.text = spData.Name + "(" + SpiritsData.GetLevelName(info.orgLevel) + ")";
        }

        if (info.isOwned)
        {
            SpiritsData.LoadSpiritsTexWithMask(texCard, spData.BigTexName, spData.MaskTexName);
        }
        else
        {
            SpiritsData.LoadSpiritsTex(texCard, spData.BigTexName);
        }

        // A negative GetWay hides the source button; zero or more shows it.
        objGetWay.SetActive(spData.GetWay >= 0);
        labelStuffCount.text = SpiritsData.stuff.ToString();

        labelUpgradeButton.text = info.isOwned ? StrDictionary.GetDicByID(2741) : StrDictionary.GetDicByID(3318);

        sprQuality.spriteName = SpiritsData.GetQualityFrameName(spData.Quality);

        int fragmentCost = info.GetFragmentCost();
        int stuffCost = info.GetStuffCost();

        labelFragmentTip.text = info.fragmentCount.ToString() + "/" + (fragmentCost.ToString());
        labelStuffTip.text = SpiritsData.stuff.ToString() + "/" + (stuffCost.ToString());

        labelCardDesc.text = spData.CardDesc.Replace("#r", "\n");


        objRedTipUpgradeBtn.SetActive(info.IsCanLevelup());
        objRedTipUpgradeTab.SetActive(info.IsCanLevelup());


        // Example: 3 fragments against a cost of 10 gives a fill of 0.3; a cost of zero or below
        // shows a full bar and avoids dividing by zero.
        if (fragmentCost > 0)
        {
            sprFragProgress.fillAmount = (float)info.fragmentCount / fragmentCost;
        }
        else
        {
            sprFragProgress.fillAmount = 1f;
        }

        if (stuffCost > 0)
        {
            sprStuffProgress.fillAmount = (float)SpiritsData.stuff / stuffCost;
        }
        else
        {
            sprStuffProgress.fillAmount = 1f;
        }

        // nLoveIndex runs through three loops in turn: table affections, then extra affections
        // from training, then hiding every slot still left.
        int nLoveIndex = 0;
        // In this mode all love labels are hidden first, so a slot skipped below does not keep an
        // older spirit's text.
        if (GlobeVar.TYPE_INTERNATION != eSellType.NONE)
        {
            for (int i = 0; i < labelLoves.Length; i++)
            {
                labelLoves[i].gameObject.SetActive(false);
            }
        }

        for (; nLoveIndex < spData.getAffectionDescCount() && nLoveIndex < labelLoves.Length; nLoveIndex++)
        {

            int targetSpiritID = spData.GetAffectionConditonValuebyIndex(nLoveIndex);
            // A negative target skips the slot but still advances the index, so that label is left
            // as it was.
            if (targetSpiritID < 0)
                continue;
            labelLoves[nLoveIndex].color = SpiritsData.GetLoveColor(m_spiritsID, targetSpiritID);
            labelLoves[nLoveIndex].text = spData.GetAffectionDescbyIndex(nLoveIndex);
            labelLoves[nLoveIndex].gameObject.SetActive(true);
        }

        //绘制额外的仙映
        for (int i = 0; i < info.additionLoveList.Count; ++i)
        {
            // Extra affections continue from the slot where table rows stopped; for example, 3
            // table rows and 2 extras fill slots 3 and 4. The index advances even when the table
            // row is missing.
            ProtobufPacket.SpiritsTrainLove love = info.additionLoveList[i];
            Tab_SpiritsTrainLove data = TableManager.GetSpiritsTrainLoveByID(love.loveID, 0);
            if (data != null && nLoveIndex >= 0 && nLoveIndex < labelLoves.Length)
            {
                // data.Desc is a format string that receives the attribute name as {0} and the
                // trained value as {1}.
                labelLoves[nLoveIndex].text = string.Format(data.Desc, GlobeVar.GetCombatAttrNameByType(data.AttrType), love.attrValue);
                labelLoves[nLoveIndex].gameObject.SetActive(true);
                labelLoves[nLoveIndex].color = SpiritsData.GetLoveColor(m_spiritsID, data.TargetSpirits);
            }
            nLoveIndex++;
        }

        //多余的仙映置为不可见
        for (; nLoveIndex < labelLoves.Length; nLoveIndex++)
        {
            labelLoves[nLoveIndex].gameObject.SetActive(false);
        }

        // orgLevel is treated as 1-based: level 1 reads column 0 of the level-up row.
        int orgLevel = info.orgLevel;
        int nProIndex = 0;


        for (; nProIndex < spData.getAttrTypeCount() && nProIndex < labelProperties.Length; nProIndex++)
        {

            int attrIDValue = spData.GetAttrValueIDbyIndex(nProIndex);

            Tab_SpiritsAttrLevelup levelData = TableManager.GetSpiritsAttrLevelupByID(attrIDValue, 0);
            // When no level-up row exists, the slot is neither filled nor hidden, but it still
            // counts toward nProIndex.
            if (levelData != null)
            {
                labelProperties[nProIndex].text = GlobeVar.GetCombatAttrNameByType(spData.GetAttrTypebyIndex(nProIndex)) + "+" + levelData.GetAttrValuebyIndex(orgLevel - 1);
                labelProperties[nProIndex].gameObject.SetActive(true);
            }
        }

        // 加入额外的属性显示
        for (int i = 0; i < info.additionAttrList.Count; ++i)
        {
            // Extra attributes follow the table attributes in the same label array; any past its
            // end are counted but not drawn.
            if (nProIndex >= 0 && nProIndex < labelProperties.Length)
            {
                labelProperties[nProIndex].text = GlobeVar.GetCombatAttrNameByType(info.additionAttrList[i].attrType) + "+" + info.additionAttrList[i].attrValue.ToString();
                labelProperties[nProIndex].gameObject.SetActive(true);
            }
            nProIndex++;
        }

        // Hides every property slot that neither loop reached.
        for (; nProIndex < labelProperties.Length; nProIndex++)
        {
            labelProperties[nProIndex].gameObject.SetActive(false);
        }

        // Re-syncs an open sub-window after the data changes, so it does not show stale costs or
        // levels.
        if (upgradeWindow.gameObject.activeSelf)
        {
            upgradeWindow.ShowSpirits(m_spiritsID);
        }
        if (trainWindow.gameObject.activeSelf)
        {
            trainWindow.ShowTrainSpirits(m_spiritsID);
        }
    }

    public void OnClickLevelup()
    {
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID)) return;
        SpiritsInfo info = SpiritsData.spiritsMap[m_spiritsID];
        Tab_SpiritsLevelupCost costData = TableManager.GetSpiritsLevelupCostByID(info.orgLevel, 0);
        // Without a cost row for the current level, message 3633 is shown and the upgrade window
        // stays closed.
        if (costData == null)
        {
            MessageBoxController.OpenOKBox(3633, -1, null);
            return;
        }

        upgradeWindow.ShowSpirits(m_spiritsID);


    }
    public void OnClickTrain()
    {



        // Only a present player below trainOpenLevel is stopped here.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < SpiritsData.trainOpenLevel)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3632}", SpiritsData.trainOpenLevel));
            return;
        }
        // Spirits that are unknown or not owned cannot be trained.
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID) || SpiritsData.spiritsMap[m_spiritsID].isOwned == false)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3640}"));
            return;
        }

        trainWindow.ShowTrainSpirits(m_spiritsID);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);

        // Refreshes the icon page so icon states pick up any changes made while the details were
        // open.
        spiritsIconWindow.FreshPage();
    }

    //检查碎片来源
    public void OnClickGetWay()
    {
        Tab_Spirits spData = TableManager.GetSpiritsByID(m_spiritsID, 0);
        if (spData == null)
        {
            return;
        }
        SpiritsGetWay getWay = (SpiritsGetWay)spData.GetWay;
        switch (getWay)
        {
            case SpiritsGetWay.YUANBAOSHOP_GENERAL:
                ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.General);
                break;
            case SpiritsGetWay.EXCHANGE_XIANLING:
                ShoppingMallController.ShowExchange(1);
                break;
            case SpiritsGetWay.EXCHANGE_RONGYU:
                ShoppingMallController.ShowExchange(2);
                break;
            case SpiritsGetWay.EXCHANGE_BANGGONG:
                ShoppingMallController.ShowExchange(3);
                break;
            case SpiritsGetWay.COPYSCENE_ZMGD:
                // Activity 43 must be joinable, shown and open all at once; the direct-open field
                // is set before the root UI is shown, so the root can go straight to that scene.
                if (CopySceneRootLogic.IsActivityCanJoin(43) && CopySceneRootLogic.IsActivityShowNow(43) && CopySceneRootLogic.IsActivityOpenNow(43))
                {
                    CopySceneRootLogic.m_DirectOpenACopyScene = 43;
                    UIManager.ShowUI(UIInfo.CopySceneRoot);
                }
                else
                {
                    Utils.CentreNotice(360);
                }
                break;
            case SpiritsGetWay.COPYSCENE_SSZT:
                if (CopySceneRootLogic.IsActivityCanJoin(39) && CopySceneRootLogic.IsActivityShowNow(39))
                {
                    UIManager.ShowUI(UIInfo.ShouShenZhiTan);
                }
                else
                {
                    Utils.CentreNotice(360);
                }
                break;
            case SpiritsGetWay.COPYSCENE_ZHULONG:
                // Without a guild only a notice appears and no window opens.
                if (GameManager.PlayerDataPool.IsHaveGuild() == false)
                {
                    Utils.CentreNotice(5167);
                    return;
                }
                UIManager.ShowUI(UIInfo.GuildDragon);
                break;
            case SpiritsGetWay.COPYSCENE_SWTB:
                ShoppingMallController.ShowExchange(4);
                break;
            case SpiritsGetWay.CHOUJIANG:
                FuLiRootController.ShowFirstSelectTab("03ChouJiang");
                UIManager.ShowUI(UIInfo.FuLiRoot);
                break;
            case SpiritsGetWay.POXIONGZHOU:
                UIManager.ShowUI(UIInfo.PoXiongZhou);
                break ;
        }
    }

    public void OnClickFragToStuff()
    {
        // Needs a shown spirit that exists in the map and has at least one fragment before it
        // offers the conversion.
        if (m_spiritsID < 0) return;
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID)) return;
        if (SpiritsData.spiritsMap[m_spiritsID].fragmentCount <= 0)
        {
            Utils.CentreNotice("#{7933}");
            return;
        }
        Tab_Spirits spData = TableManager.GetSpiritsByID(m_spiritsID, 0);
        if (null == spData)
        {
            return;
        }
        // The prompt is filled with the table's FragmentDivToStuffCount for this spirit.
        string strDesc = StrDictionary.GetClientDictionaryString("#{7911}", spData.FragmentDivToStuffCount);

        MessageBoxController.OpenOKCancelBox(
            strDesc,
            StrDictionary.GetDicByID(2),
            DoConvSpiritsBatch,
            null);
    }

    public void DoConvSpiritsBatch()
    {
        // Reached from the confirm box; the keyboard limits input to between 1 and the spirit's
        // current fragment count.
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID)) return;
        NumericKeyboardWindow.ShowGameNumKeyBoard(
            OnClickBatchConvSpirits,
            1,
            SpiritsData.spiritsMap[m_spiritsID].fragmentCount,
            string.Empty
            );
    }

    void OnClickBatchConvSpirits(int num)
    {
        // Only the request is sent here; local fragment and stuff counts change only when other
        // code updates SpiritsData.
        CG_SPIRITS_CONVFRAGTOSTUFF_PAK pak = new CG_SPIRITS_CONVFRAGTOSTUFF_PAK();
        pak.data.spiritsID = m_spiritsID;
        pak.data.count = num;
        pak.SendPacket();
    }
}
