/*
 * Shows a spirit's attribute values at its current level next to those of the next level, with the
 * silver and stuff counts involved, and sends the level-up request. ShowSpirits fills everything
 * from the Tab_Spirits row and the spiritsMap entry and stores the ID in m_spiritsID, which
 * OnClickLevelup and DoLevelup read later. For owned spirits the request is routed through a
 * silver confirmation; for unowned ones it is sent directly. The silver label also follows the
 * money-changed delegate while the window is enabled.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Table = Games.Table;
using Item = Games.Item;
using LogicObj = Games.LogicObj;


public class SpiritsUpgradeWindow : MonoBehaviour
{
    public UILabel labelStuff;
    public UILabel labelSilver;
    public UILabel labelSilverCost;
    public UILabel labelUpgradeText;
    public UILabel labelConvertFragment;

    public UILabel[] labelOldProperties;
    public UILabel[] labelNewProperties;

    public GameObject[] objOldProperties;
    public GameObject[] objNewProperties;

    public GameObject groupNewProperties;
    
    public UIToggle toggleUseStuff;

    public UISprite sprLeftIcon;
    public UISprite sprRightIcon;

    public GameObject objUpgradeButton;
    public GameObject groupNextHeadInfo;
    public UILabel labelLevelPrev;
    public UILabel labelLevelNext;

    public UISprite sprIconPrev;
    public UISprite sprIconNext;

    public SpiritsIconWindow spiritsIconWindow;

    /// <summary>
    /// Set by ShowSpirits before its early returns, so it can hold an ID even when the window was
    /// not shown for it.
    /// </summary>
    int m_spiritsID = -1;

    void OnEnable()
    {
        PlayerData.delegateMoneyChanged += OnMoneyChange;
    }

    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= OnMoneyChange;
    }

    void OnMoneyChange()
    {
        labelSilver.text = GameManager.PlayerDataPool.GetMoney_SilverCoin().ToString();
    }

	public void ShowSpirits(int spiritsID) {
        m_spiritsID = spiritsID;
        Table.Tab_Spirits tSprites = Table.TableManager.GetSpiritsByID(m_spiritsID, 0);
        // Without a table row or a spiritsMap entry the method returns before activating the
        // window, leaving its previous contents.
        if (tSprites == null)
            return;
        SpiritsInfo info = null;
        if (SpiritsData.spiritsMap.ContainsKey(m_spiritsID))
            info = SpiritsData.spiritsMap[m_spiritsID];
        if (info == null)
            return;

        Item.Item.SetIcon(sprIconPrev, tSprites.HeadIconAtlas, tSprites.HeadIconName);
        Item.Item.SetIcon(sprIconNext, tSprites.HeadIconAtlas, tSprites.HeadIconName);

        int silverNeed = 0;
        // Attribute tables are indexed from 0 by level, so level 1 reads index 0.
        int curLvIndex = info.orgLevel - 1;
        // An unowned spirit costs no silver here, so silverNeed stays 0 and the previous-level
        // label is hidden.
        if (!info.isOwned)
        {
            labelUpgradeText.text = StrDictionary.GetDicByID(3318);
            labelLevelPrev.gameObject.SetActive(false);
        }
        else
        {
            labelUpgradeText.text = StrDictionary.GetDicByID(2741);
            // The silver cost is looked up by the current level; a missing row leaves it at 0.
            Table.Tab_SpiritsLevelupCost levelCost = Table.TableManager.GetSpiritsLevelupCostByID(info.orgLevel, 0);
            if (levelCost != null)
                silverNeed = levelCost.Cost;
            labelLevelPrev.gameObject.SetActive(true);
            labelLevelPrev.text = SpiritsData.GetLevelName(info.orgLevel);
        }

        LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        labelSilver.text = GameManager.PlayerDataPool.GetMoney_SilverCoin().ToString();
        labelStuff.text = SpiritsData.stuff.ToString();

        labelSilverCost.text = silverNeed.ToString();
        int stuffNeed = info.GetFragmentCost();
        labelConvertFragment.text = tSprites.StuffToFragmentCount.ToString();

        for (int i = 0; i < labelOldProperties.Length; ++i)
        {
            if (i < tSprites.getAttrValueIDCount())
            {
                objOldProperties[i].gameObject.SetActive(true);

                // 当前属性-类型
                int attrType = tSprites.GetAttrTypebyIndex(i);
                // 当前属性-值
                int attrValue = 0;
                // Unowned spirits, or a level below 1, show 0 as the current value.
                if (curLvIndex >= 0 && info.isOwned)
                {
                    Table.Tab_SpiritsAttrLevelup attrLevelup = Table.TableManager.GetSpiritsAttrLevelupByID(tSprites.GetAttrValueIDbyIndex(i), 0);
                    if(attrLevelup != null)
                        attrValue = attrLevelup.GetAttrValuebyIndex(curLvIndex);
                }

                labelOldProperties[i].text = GlobeVar.GetCombatAttrNameByType(attrType) + "+" + attrValue.ToString();
            }
            else
                objOldProperties[i].gameObject.SetActive(false);
        }

        // The level cap is the number of values in attribute row 1, used for every spirit; at or
        // above it the next-level column, button and next-head info are hidden. With 10 values, a
        // spirit at level 10 is capped.
        if (info.orgLevel >= Table.TableManager.GetSpiritsAttrLevelupByID(1, 0).getAttrValueCount())
        {
            groupNewProperties.SetActive(false);
            objUpgradeButton.SetActive(false);
            groupNextHeadInfo.SetActive(false);
        }
        else
        {
            groupNewProperties.SetActive(true);
            objUpgradeButton.SetActive(true);
            groupNextHeadInfo.SetActive(true);
            // Owned spirits show the next level's name; unowned ones show orgLevel unchanged.
            int showLv = info.orgLevel;
            if (info.isOwned)
            {
                showLv++;
            }
            labelLevelNext.text = SpiritsData.GetLevelName(showLv);
        }

        for (int i = 0; i < labelNewProperties.Length; ++i)
        {
            if (i < tSprites.getAttrValueIDCount())
            {
                objNewProperties[i].gameObject.SetActive(true);
                int attrType = tSprites.GetAttrTypebyIndex(i);
                int attrValue = 0;
                Table.Tab_SpiritsAttrLevelup attrLevelup = Table.TableManager.GetSpiritsAttrLevelupByID(tSprites.GetAttrValueIDbyIndex(i), 0);
                if (attrLevelup != null)
                    attrValue = attrLevelup.GetAttrValuebyIndex(info.isOwned ? curLvIndex + 1 : 0);

                labelNewProperties[i].text = GlobeVar.GetCombatAttrNameByType(attrType) + "+" + attrValue.ToString();
            }
            else
                objNewProperties[i].gameObject.SetActive(false);
        }
        gameObject.SetActive(true);
	}

    public void OnClickLevelup()
    {
        if (!SpiritsData.spiritsMap.ContainsKey(m_spiritsID))
            return;
        SpiritsInfo info = SpiritsData.spiritsMap[m_spiritsID];
        // Owned spirits go through TryCostSilver with the current level's cost and DoLevelup as
        // its continuation; with no cost row nothing happens. Unowned spirits are sent straight
        // away.
        if (info.isOwned)
        {
            Table.Tab_SpiritsLevelupCost cost = Table.TableManager.GetSpiritsLevelupCostByID(info.orgLevel, 0);
            if (cost == null)
                return;
            MessageBoxController.TryCostSilver(cost.Cost, DoLevelup, null);
        }
        else
        {
            DoLevelup();
        }
    }

    void DoLevelup()
    {
        CG_SPIRITS_UPDATE_PAK act = new CG_SPIRITS_UPDATE_PAK();
        act.data.spiritsID = m_spiritsID;
        // The toggle state tells the request whether stuff is used.
        act.data.isUseSutff = toggleUseStuff.value;
        act.SendPacket();
    }

	public void OnClickClose() {
        // The icon window's page is refreshed before this one is hidden.
        spiritsIconWindow.FreshPage();
        gameObject.SetActive(false);
	}
}
