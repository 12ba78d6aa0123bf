/*
 * Drives the main gene window, which browses gene stages, shows a chosen gene point, and sends
 * requests to raise gene exp or to reset genes. OnEnable registers the static instance, hides the
 * three sub-panels, subscribes to backpack and money changes, and shows the current stage.
 * OnDisable undoes the subscriptions and clears the selection. Clicking a point
 * (HandleGeneItemClick) sets m_ChooseGene, which the cost, attribute and send methods all read.
 * Exp requests go out as CG_GENE_INCEXP_PAK, some after a silver confirmation and an optional
 * item-fill prompt. m_IncStageExp carries the choice between the whole-stage path and the ten-step
 * path into the packet that is sent.
 */
using System;
using System.Linq;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Gene;

public class GeneWindow : MonoBehaviour {
    public GeneStageItem[] m_GeneStage;
    public UILabel m_StageNameLabel;
    public UILabel m_StageLevelLabel;
    public UILabel m_PointNameLabel;
    public UISprite m_GeneExpSprite;
    public UILabel m_GeneExpLabel;
    public UILabel m_GeneAttrLabel;
    public ItemSlotLogic m_GeneItemSlot;
    public UILabel m_CostSilverLabel;
    public UILabel m_OwnSilverLabel;
    public GameObject m_GeneAttrWindow;
    public GameObject m_GeneStageWindow;
    public GameObject m_GeneResetWindow;

    /// <summary>
    /// Gene point ID picked by the player, or -1 before any pick and after disable. It sets the
    /// price and the ChoosePoint of every exp request.
    /// </summary>
    private int m_ChooseGene = -1;
    /// <summary>
    /// Stage currently shown; Next and Last step from it.
    /// </summary>
    private int m_ChooseStage = -1;

    /// <summary>
    /// True only after the whole-stage cost is confirmed in CostOK. The ten-step silver path and
    /// HandleGeneIncExp set it back to false.
    /// </summary>
    private bool m_IncStageExp = false;

    /// <summary>
    /// Non-null only while this window is enabled, so outside callers such as GeneStageListWindow
    /// can tell whether it is open.
    /// </summary>
    private static GeneWindow m_Instance = null;
    public static GeneWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        // The sub-panels are hidden on every open, so a panel left open at the last close does not
        // reappear.
        m_Instance = this;

        m_GeneAttrWindow.SetActive(false);
        m_GeneStageWindow.SetActive(false);
        m_GeneResetWindow.SetActive(false);

        // Each subscription is removed in OnDisable; otherwise a closed window would keep
        // redrawing on every item or money change.
        PlayerData.delegateBackPackItemChanged += UpdateGeneItem;
        PlayerData.delegateMoneyChanged += UpdatePlayerMoney;

        UpdateGeneItem();
        UpdatePlayerMoney();

        InitGeneInfo();
    }

    private void OnDisable()
    {
        m_Instance = null;

        PlayerData.delegateBackPackItemChanged -= UpdateGeneItem;
        PlayerData.delegateMoneyChanged -= UpdatePlayerMoney;

        m_ChooseGene = -1;
        m_ChooseStage = -1;

        m_IncStageExp = false;
    }

    /// <summary>
    /// 更新基因信息
    /// </summary>
    /// <param name="stage">基因阶数</param>
    public void UpdateGeneInfo(int stage)
    {
        Tab_GeneStage geneStage = TableManager.GetGeneStageByID(stage, 0);
        if (null == geneStage)
            return;

        // Only the stage item whose GameObject name equals the row's ResName is initialised; every
        // other stage item is hidden.
        for (int i = 0; i < m_GeneStage.Length; ++i)
        {
            if (m_GeneStage[i].gameObject.name == geneStage.ResName)
                m_GeneStage[i].Init(stage);
            else
                m_GeneStage[i].gameObject.SetActive(false);
        }

        m_StageNameLabel.text = geneStage.Name;
        // Open levels past the first cap are shown as a samsara level with string 6496; the circle
        // count from CalcSamsara is not used.
        if (geneStage.OpenLevel > GlobeVar.SAMSARA_1_MAX_LEVEL)
        {
            int circle = 0;
            int level = 0;
            Utils.CalcSamsara(geneStage.OpenLevel, ref circle, ref level);
            m_StageLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6496}", level);
        }
        else
            m_StageLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6346}", geneStage.OpenLevel);

        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        // Set only after both lookups succeed. If the current gene row is missing, the labels show
        // the new stage but m_ChooseStage keeps its old value.
        m_ChooseStage = stage;
    }

    private void InitGeneInfo()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        UpdateGeneInfo(curPoint.Stage);
    }

    /// <summary>
    /// Shows how many gene items the player owns against how many are needed to finish the current
    /// point, or the next point when this fork point is already full.
    /// </summary>
    private void UpdateGeneItem()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        int count = 1;
        // Each item unit covers 100 exp. A full fork point bases the count on the next point:
        // NeedExp 250 and CostItem 2 give ceil(2.5) * 2 = 6. Otherwise the count comes from the
        // exp still missing: NeedExp 300 and GeneExp 120 give ceil(1.8) * CostItem = 2 * CostItem.
        if (curPoint.Branch != -1 && GameManager.PlayerDataPool.GeneInfo.GeneExp >= curPoint.NeedExp)
        {
            Tab_GenePoint nextPoint = TableManager.GetGenePointByID(curPoint.NextPoint, 0);
            if (null == nextPoint)
                return;

            count = Mathf.CeilToInt(nextPoint.NeedExp / 100f) * nextPoint.CostItem;
        }
        else
            count = Mathf.CeilToInt((curPoint.NeedExp - GameManager.PlayerDataPool.GeneInfo.GeneExp) / 100f) * curPoint.CostItem;

        int ownCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(GlobeVar.GENE_ITEM_3900);
        // The owned count is green when above zero and red at zero; "[-]" ends the colour tag
        // before the needed count.
        string showCount = (ownCount > 0 ? "[12FF00]" : "[FF0000]") + string.Format("{0}[-]/{1}", ownCount, count);

        m_GeneItemSlot.InitInfo_Item(GlobeVar.GENE_ITEM_3900, ItemSlotLogic.OnClickOpenTips, showCount, true);
    }

    private void UpdatePlayerMoney()
    {
        m_OwnSilverLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    /// <summary>
    /// The bar shows the player's own exp for the current gene, a full bar for a point already
    /// trained, and 0 for any other point.
    /// </summary>
    public void HandleGeneItemClick(int geneid)
    {
        Tab_GenePoint chooseGenePoint = TableManager.GetGenePointByID(geneid, 0);
        if (null == chooseGenePoint)
            return;

        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        m_ChooseGene = geneid;
        m_PointNameLabel.text = chooseGenePoint.Name;
        int exp = 0;
        if (m_ChooseGene == GameManager.PlayerDataPool.GeneInfo.CurGene)
        {
            exp = GameManager.PlayerDataPool.GeneInfo.GeneExp;
        }
        else if (GameManager.PlayerDataPool.GeneInfo.IsGenePointTrain(m_ChooseGene))
        {
            exp = chooseGenePoint.NeedExp;
        }

        // Skipped when NeedExp is 0, so the division never runs on zero; the bar then keeps its
        // previous fill.
        if (chooseGenePoint.NeedExp > 0)
            m_GeneExpSprite.fillAmount = (float)exp / (float)chooseGenePoint.NeedExp;

        m_GeneExpLabel.text = StrDictionary.GetClientDictionaryString("#{3821}", exp, chooseGenePoint.NeedExp);

        UpdateGenePointAttr();

        bool bCost = m_ChooseGene == GameManager.PlayerDataPool.GeneInfo.CurGene;
        if (curPoint.Branch != -1 && GameManager.PlayerDataPool.GeneInfo.GeneExp >= curPoint.NeedExp)
        { 
            bCost = m_ChooseGene == curPoint.NextPoint || m_ChooseGene == curPoint.Branch;
        }

        int cost = 0;
        if (curPoint.Branch == -1)
        {
            // Rounds up like the paid amount: 220
            // missing exp at CostSilver 5 shows 3 * 5 = 15.
            cost = Mathf.CeilToInt((chooseGenePoint.NeedExp - GameManager.PlayerDataPool.GeneInfo.GeneExp) / 100f) * chooseGenePoint.CostSilver;
        }
        else
        {
            // At a fork, the price covers the whole next point and uses integer division: NeedExp
            // 250 and CostSilver 5 give 250 / 100 * 5 = 10.
            Tab_GenePoint nextPoint = TableManager.GetGenePointByID(chooseGenePoint.NextPoint, 0);
            if (null != nextPoint)
                cost = nextPoint.NeedExp / 100 * chooseGenePoint.CostSilver;
        }

        m_CostSilverLabel.text = cost.ToString();
    }

    /// <summary>
    /// Shows only the first positive attribute, checked in the fixed order MaxHP to AllDebuffDef.
    /// If no attribute is positive, the label keeps its old text.
    /// </summary>
    private void UpdateGenePointAttr()
    {
        Tab_GenePoint chooseGenePoint = TableManager.GetGenePointByID(m_ChooseGene, 0);
        if (null == chooseGenePoint)
            return;

        if (chooseGenePoint.MaxHP > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXHP);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.MaxHP);
        }
        else if (chooseGenePoint.MaxMP > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXMP);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.MaxMP);
        }
        else if (chooseGenePoint.Attack > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ATTACK);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Attack);
        }
        else if (chooseGenePoint.Defense > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DEFENSE);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Defense);
        }
        else if (chooseGenePoint.Hit > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HIT);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Hit);
        }
        else if (chooseGenePoint.Dodge > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DODGE);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Dodge);
        }
        else if (chooseGenePoint.Critical > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRITICAL);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Critical);
        }
        else if (chooseGenePoint.Decritical > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DECRITICAL);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.Decritical);
        }
        else if (chooseGenePoint.CriDamageAdd > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEADD);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.CriDamageAdd);
        }
        else if (chooseGenePoint.CriDamageDec > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEDEC);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.CriDamageDec);
        }
        else if (chooseGenePoint.AllDebuffAtt > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFATTACK);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.AllDebuffAtt);
        }
        else if (chooseGenePoint.AllDebuffDef > 0)
        {
            string strAttr = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFDEF);
            m_GeneAttrLabel.text = StrDictionary.GetClientDictionaryString("#{3822}", strAttr, chooseGenePoint.AllDebuffDef);
        }
    }

    /// <summary>
    /// These three sub-panels are also hidden on every OnEnable, and the reset panel is closed
    /// again in HandleGeneReset.
    /// </summary>
    public void OnGeneAttrBtnClick()
    {
        m_GeneAttrWindow.SetActive(true);
    }

    public void OnGeneStageBtnClick()
    {
        m_GeneStageWindow.SetActive(true);
    }        
    
    public void OnGeneResetBtnClick()
    {
        m_GeneResetWindow.SetActive(true);
    }

    /// <summary>
    /// Asks to raise exp with items (UseSilver false) for the chosen point. It returns early if the
    /// current gene has no row.
    /// </summary>
    public void OnIncExpClick_Item()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        //防止连续发包
        PowerUpLogic.WaitValueChange();

        new CG_GENE_INCEXP_PAK()
        {
            data =
            { 
                UseSilver = false,
                ChoosePoint = m_ChooseGene,
                IsSerialTen = true,
            }
        }.SendPacket();
    }

    /// <summary>
    /// A single silver step: the confirmation asks for one unit of the chosen point's CostSilver.
    /// </summary>
    public void OnIncExpClick_Silver()
    {
        Tab_GenePoint chooseGenePoint = TableManager.GetGenePointByID(m_ChooseGene, 0);
        if (null == chooseGenePoint)
            return;

        MessageBoxController.TryCostSilver(chooseGenePoint.CostSilver, IncExpCostOK_Silver, null);
    }

    public void OnIncExpClick_Silver10()
    {
        Tab_GenePoint chooseGenePoint = TableManager.GetGenePointByID(m_ChooseGene, 0);
        if (null == chooseGenePoint)
            return;
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        // The number of 100-exp units for the ten-step purchase. On a plain point it is what is
        // still missing: NeedExp 500 and GeneExp 130 give ceil(3.7) = 4, so cost = 4 * CostSilver.
        // At a fork it is the chosen point's full NeedExp.
        int num = 0;

        if (curPoint.Branch == -1)
        {
            num = Mathf.CeilToInt((chooseGenePoint.NeedExp - GameManager.PlayerDataPool.GeneInfo.GeneExp) / 100f);
        }
        else
        { 
            num = Mathf.CeilToInt(chooseGenePoint.NeedExp / 100f);
        }

        int cost = chooseGenePoint.CostSilver * num;

        MessageBoxController.TryCostSilver(cost, IncExpCostOK_Silver10, null);
    }

    private void IncExpCostOK_Silver()
    {
        //防止连续发包
        PowerUpLogic.WaitValueChange();

        new CG_GENE_INCEXP_PAK()
        {
            data = 
            { 
                UseSilver = true,
                ChoosePoint = m_ChooseGene,
            }
        }.SendPacket();
    }

    private void IncExpCostOK_Silver10()
    {
        // Cleared so this path always sends IncStage false, even if a whole-stage confirmation was
        // left unfinished.
        m_IncStageExp = false;

        // When the player holds any gene item, message 7165 asks whether to use items to top up.
        // OK and Cancel each send a request; they differ only in ItemFill.
        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(GlobeVar.GENE_ITEM_3900) > 0)
        {
            //材料师块补足基因经验
            MessageBoxController.OpenOKCancelBox(7165, -1, GeneItemFillOK, GeneItemFillCancel, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            GeneItemFillCancel();
        }
    }

    /// <summary>
    /// Reached from both the ten-step path and the whole-stage path; IncStage takes m_IncStageExp
    /// as it stands at send time.
    /// </summary>
    private void GeneItemFillOK()
    {
        //防止连续发包
        PowerUpLogic.WaitValueChange();

        new CG_GENE_INCEXP_PAK()
        {
            data = 
            { 
                UseSilver = true,
                ChoosePoint = m_ChooseGene,
                IsSerialTen = true,
                ItemFill = true,
                IncStage = m_IncStageExp,
            }
        }.SendPacket();
    }

    private void GeneItemFillCancel()
    {
        //防止连续发包
        PowerUpLogic.WaitValueChange();

        new CG_GENE_INCEXP_PAK()
        {
            data = 
            { 
                UseSilver = true,
                ChoosePoint = m_ChooseGene,
                IsSerialTen = true,
                ItemFill = false,
                IncStage = m_IncStageExp,
            }
        }.SendPacket();
    }

    /// <summary>
    /// 下一阶
    /// </summary>
    public void OnNextStageClick()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        // Browsing stops one stage above the current one: at current stage 4, stage 5 can be
        // shown, and from 5 the click shows notice 3967.
        if (m_ChooseStage >= curPoint.Stage + 1)
        {
            Utils.CentreNotice(3967);
            return;
        }

        // With samsara on, the last stage is the one whose number equals the stage table's row
        // count. Otherwise the next stage must exist and open within the first level cap; a
        // missing next stage returns without any notice.
        if (GlobeVar._GameConfig.m_bOpenSamsaraShow && GlobeVar._GameConfig.m_bOpenSamsara)
        {
            if (m_ChooseStage == TableManager.GetGeneStage().Count)
            {
                Utils.CentreNotice(3968);
                return;
            }
        }
        else
        { 
            Tab_GeneStage nextStage = TableManager.GetGeneStageByID(m_ChooseStage + 1, 0);
            if (null == nextStage)
                return;

            if (nextStage.OpenLevel > GlobeVar.SAMSARA_1_MAX_LEVEL)
            {
                Utils.CentreNotice(3968);
                return;
            }
        }

        UpdateGeneInfo(m_ChooseStage + 1);
    }

    /// <summary>
    /// 上一阶
    /// </summary>
    public void OnLastStageClick()
    {
        // Stage 1 is the lowest, so going back from it shows notice 3966.
        if (m_ChooseStage <= 1)
        {
            Utils.CentreNotice(3966);
            return;
        }

        UpdateGeneInfo(m_ChooseStage - 1);
    }

    /// <summary>
    /// The two reset requests differ only in IsResetStage, true for the current stage and false for
    /// all stages; HandleGeneReset redraws the window and closes the reset panel.
    /// </summary>
    public void OnResetStageClick()
    {
        new CG_GENE_RESET_PAK()
        {
            data =
            {
                IsResetStage = true,
            }
        }.SendPacket();
    }

    public void OnResetAllClick()
    {
        new CG_GENE_RESET_PAK()
        {
            data =
            {
                IsResetStage = false, 
            }
        }.SendPacket();
    }

    public void OnGeneResetCloseClick()
    {
        m_GeneResetWindow.SetActive(false);
    }

    /// <summary>
    /// Returns the view to the current stage, which may differ from the one being browsed, and
    /// refreshes the item count.
    /// </summary>
    public void HandleGeneIncExp()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        UpdateGeneInfo(curPoint.Stage);
        UpdateGeneItem();

        m_IncStageExp = false;
    }

    public void HandleGeneReset()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        UpdateGeneInfo(curPoint.Stage);
        UpdateGeneItem();

        m_GeneResetWindow.SetActive(false);
    }

    public void OnDescClick()
    {
        Utils.HelpTips(6348, 6347);
    }

    /// <summary>
    /// Estimates the silver needed to finish the rest of the current stage along the chosen point's
    /// side, then asks for confirmation through CostOK.
    /// </summary>
    public void OnIncStageBtnClick()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        Tab_GenePoint chooseGenePoint = TableManager.GetGenePointByID(m_ChooseGene, 0);
        if (null == chooseGenePoint)
            return;
        GeneInfo.GeneType type = GeneInfo.GetGenePointType(m_ChooseGene);
        // At a fork the player must pick a side; a Main-type choice shows notice 7612 instead.
        if (curPoint.Branch != -1 && type == GeneInfo.GeneType.Main)
        {
            Utils.CentreNotice(7612);
            return;
        }

        int endGene = -1;
        int curGene = GameManager.PlayerDataPool.GeneInfo.CurGene;
        // Finds endGene by walking from the current gene: NextPoint on plain points, NextPoint for
        // Left or Branch for Right at forks. It stops at a maximum gene, a missing row, a Main
        // choice at a fork, or 20 steps. curGene moves before the stage check, so stepping into
        // another stage makes that first point of the next stage the end.
        for (int i = 0; i < 20; ++i)
        {
            Tab_GenePoint curTabPoint = TableManager.GetGenePointByID(curGene, 0);
            if (null == curTabPoint)
                break;

            if (GeneInfo.IsGeneMax(curGene))
                break;

            int nextGene = -1;

            if (curTabPoint.Branch == -1)
                nextGene = curTabPoint.NextPoint;
            else
            {
                if (type == GeneInfo.GeneType.Main)
                    break;
                if (type == GeneInfo.GeneType.Left)
                    nextGene = curTabPoint.NextPoint;
                if (type == GeneInfo.GeneType.Right)
                    nextGene = curTabPoint.Branch;
            }

            Tab_GenePoint nextTabPoint = TableManager.GetGenePointByID(nextGene, 0);
            if (null == nextTabPoint)
                break;

            curGene = nextGene;

            if (nextTabPoint.Stage != curPoint.Stage)
                break;
        }

        endGene = curGene;

        int curGeneSelect = GameManager.PlayerDataPool.GeneInfo.CurGene;
        int curExpSelect = GameManager.PlayerDataPool.GeneInfo.GeneExp;
        // If the current point is already full, the estimate starts at its successor with 0 exp.
        if (curExpSelect >= curPoint.NeedExp)
        {
            curExpSelect = 0;
            if (curPoint.Branch != -1)
            {
                if (type == GeneInfo.GeneType.Main)
                    return;
                if (type == GeneInfo.GeneType.Left)
                    curGeneSelect = curPoint.NextPoint;
                if (type == GeneInfo.GeneType.Right)
                    curGeneSelect = curPoint.Branch;
            }
            else
                curGeneSelect = curPoint.NextPoint;

            curPoint = TableManager.GetGenePointByID(curGeneSelect, 0);
            if (null == curPoint)
                return;
        }

        int cost = 0;
        // Each pass buys enough 100-exp units to fill the point, always priced at the chosen
        // point's CostSilver. NeedExp 300 and exp 50 give num 3, adding 3 * CostSilver. Exp 350
        // then passes 300, so the estimate moves to the successor with 0 exp and any extra exp is
        // dropped. The loop ends at endGene or after 20 passes.
        for (int i = 0; !IsIncGeneStageOver(curGeneSelect, curExpSelect, endGene) && i < 20; ++i)
        {
            int num = 1;
            if (curPoint.Branch != -1 && curExpSelect >= curPoint.NeedExp)
            {
                num = Mathf.CeilToInt(curPoint.NeedExp / 100f);
            }
            else
            {
                num = Mathf.CeilToInt((curPoint.NeedExp - curExpSelect) / 100f);
            }

            // A point that needs no more exp ends the estimate, so zero-cost passes do not repeat.
            if (num <= 0)
                break;

            cost += chooseGenePoint.CostSilver * num;
            curExpSelect += 100 * num;

            //够一条基因链就换下一条
            if (curExpSelect >= curPoint.NeedExp)
            {
                curExpSelect = 0;
                if (curPoint.Branch != -1)
                {
                    if (type == GeneInfo.GeneType.Main)
                        break;
                    if (type == GeneInfo.GeneType.Left)
                        curGeneSelect = curPoint.NextPoint;
                    if (type == GeneInfo.GeneType.Right)
                        curGeneSelect = curPoint.Branch;
                }
                else
                    curGeneSelect = curPoint.NextPoint;

                curPoint = TableManager.GetGenePointByID(curGeneSelect, 0);
                if (null == curPoint)
                    break;

                if (GeneInfo.IsGeneMax(curGeneSelect))
                    break;
            }
        }

        MessageBoxController.TryCostSilver(cost, CostOK, null);
    }

    private void CostOK()
    {
        // Marks the request as whole-stage, so the packet sent after the item-fill prompt carries
        // IncStage true.
        m_IncStageExp = true;

        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(GlobeVar.GENE_ITEM_3900) > 0)
        {
            //材料师块补足基因经验
            MessageBoxController.OpenOKCancelBox(7165, -1, GeneItemFillOK, GeneItemFillCancel, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            GeneItemFillCancel();
        }
    }

    /// <summary>
    /// True when the estimate has reached endGene, which also stops it when endGene has no row. A
    /// fork point at the end also has to be full, because its exp must be met before a side can be
    /// taken.
    /// </summary>
    private bool IsIncGeneStageOver(int curGenePoint, int curExp, int endGene)
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(endGene, 0);
        if (null == curPoint)
            return true;

        if (curPoint.Branch != -1)
            return curGenePoint == endGene && curExp >= curPoint.NeedExp;
        else
            return curGenePoint == endGene;
    }
}
