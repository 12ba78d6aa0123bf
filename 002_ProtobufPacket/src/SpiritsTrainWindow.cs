/*
 * Displays training for one spirit: the attributes and love entries it holds now, the rolled ones
 * from SpiritsData.trainInfo, and star rows ranking its combat value before and after. The chosen
 * ID lives in m_curSpiritsID; current values come from SpiritsData.spiritsMap, and the rolled set
 * belongs to the spirit named by trainInfo.spiritsID. UpdateTrainInfo redraws everything from that
 * shared data, while the train, replace and cancel handlers only send packets or show notices.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Table = Games.Table;

public class SpiritsTrainWindow : MonoBehaviour
{
    public UILabel[] labelOrgProperties;
    public UILabel[] labelOrgLove;
    public UILabel[] labelNewProperties;
    public UILabel[] labelNewLove;

    public UILabel labelGoldCost;
    public UILabel labelGoldTotal;

    public GameObject[] objOrgProperties;
    public GameObject[] objOrgLove;
    public GameObject[] objNewProperties;
    public GameObject[] objNewLove;

    public GameObject objOldPropertiesGroup;
    public GameObject objNewPropertiesGroup;
    public GameObject objNewPropertiesTip;

    public GameObject objBtnReplace;
    public GameObject objBtnCancel;

    public GameObject[] objOrgStarts;
    public GameObject[] objNewStarts;

    /// <summary>
    /// ID of the spirit on display; -1 means none is chosen, which blocks OnClickTrain and leaves
    /// both property groups hidden.
    /// </summary>
    int m_curSpiritsID = -1;
    /// <summary>
    /// Enabling redraws at once and subscribes OnMoneyChange; OnDisable removes the same handler,
    /// so each enable/disable pair leaves the delegate as it found it.
    /// </summary>
    void OnEnable()
    {
        PlayerData.delegateMoneyChanged += OnMoneyChange;
        UpdateTrainInfo();
    }

    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= OnMoneyChange;
    }

    void OnMoneyChange()
    {
        labelGoldTotal.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
    }

	/// <summary>
	/// Stores the ID and redraws before activating; if the window was inactive, activation runs
	/// OnEnable, which redraws a second time with the same ID.
	/// </summary>
	public void ShowTrainSpirits(int spiritsID) {
        m_curSpiritsID = spiritsID;
        UpdateTrainInfo();
        gameObject.SetActive(true);
	}

    public void OnClickTrain()
    {
        if (m_curSpiritsID < 0)
            return;
        CG_SPIRITS_TRAIN_PAK act = new CG_SPIRITS_TRAIN_PAK();
        act.data.spiritsID = m_curSpiritsID;
        act.SendPacket();
    }

    public void OnClickReplace()
    {
        // A trainInfo.spiritsID of 0 or more means a rolled result exists; only then is the
        // OK/Cancel box opened, with its button texts set just before and DoReplace run on OK.
        // Otherwise notice 5377 is shown.
        if (SpiritsData.trainInfo.spiritsID >= 0)
        {
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(3752), StrDictionary.GetDicByID(3753));
            MessageBoxController.OpenOKCancelBox(3751, 2, DoReplace, null, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else
            Utils.CentreNotice(5377);
    }

    void DoReplace()
    {
        // No fields are set on this packet here, so no spirit ID is attached.
        CG_SPIRITS_REPELACEATTR_PAK act = new CG_SPIRITS_REPELACEATTR_PAK();
        act.SendPacket();
    }

    public void OnClickCancel()
    {
        // Same guard as OnClickReplace, but the request is sent at once with no confirmation box.
        if (SpiritsData.trainInfo.spiritsID >= 0)
        {
            CG_SPIRITS_CANCELTRAIN_PAK act = new CG_SPIRITS_CANCELTRAIN_PAK();
            act.SendPacket();
        }
        else
            Utils.CentreNotice(5377);
    }

	public void OnClickClose() {
        gameObject.SetActive(false);
	}

    public void UpdateTrainInfo()
    {
        // Stars are reset to one each first, because the early returns further down skip the star
        // update at the end.
        for (int i = 0; i < objOrgStarts.Length; ++i)
        {
            objOrgStarts[i].SetActive(i < 1);
        }
        for (int i = 0; i < objNewStarts.Length; ++i)
        {
            objNewStarts[i].SetActive(i < 1);
        }

        objOldPropertiesGroup.SetActive(m_curSpiritsID < 0);
        labelGoldTotal.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
        labelGoldCost.text = StrDictionary.GetDicByID(3984);
        Table.Tab_Spirits tSprites = Table.TableManager.GetSpiritsByID(m_curSpiritsID, 0);
        // The rolled column is shown only when trainInfo belongs to the spirit on display;
        // otherwise the tip object stands in for it.
        if (SpiritsData.trainInfo.spiritsID < 0 || m_curSpiritsID != SpiritsData.trainInfo.spiritsID)
        {
            objNewPropertiesGroup.SetActive(false);
            objNewPropertiesTip.SetActive(true);
        }
        else
        {
            // A roll exists but the spirit has no table row: every group is hidden and the method
            // returns, leaving the single stars set above.
            if (tSprites == null)
            {
                objNewPropertiesGroup.SetActive(false);
                objOldPropertiesGroup.SetActive(false);
                objNewPropertiesTip.SetActive(false);
                return;
            }

            objNewPropertiesGroup.SetActive(true);
            objNewPropertiesTip.SetActive(false);
            for (int i = 0; i < labelNewLove.Length; ++i)
            {
                // Rows beyond the rolled attribute count are hidden; each shown row reads as
                // attribute name, "+" and value.
                if (i >= SpiritsData.trainInfo.attrList.Count)
                {
                    objNewProperties[i].gameObject.SetActive(false);
                    continue;
                }
                objNewProperties[i].gameObject.SetActive(true);
                labelNewProperties[i].text = GlobeVar.GetCombatAttrNameByType(SpiritsData.trainInfo.attrList[i].attrType) + "+" + SpiritsData.trainInfo.attrList[i].attrValue;
            }

            for (int i = 0; i < labelNewLove.Length; ++i)
            {
                if (i >= SpiritsData.trainInfo.loveList.Count)
                {
                    objNewLove[i].gameObject.SetActive(false);
                    continue;
                }
                int loveID = SpiritsData.trainInfo.loveList[i].loveID;
                // A love ID with no table row hides its slot; otherwise the row's Desc is a format
                // string filled with the attribute name as {0} and the rolled value as {1}.
                Table.Tab_SpiritsTrainLove tLove = Table.TableManager.GetSpiritsTrainLoveByID(loveID, 0);
                if (tLove == null)
                {
                    objNewLove[i].gameObject.SetActive(false);
                    continue;
                }
                objNewLove[i].gameObject.SetActive(true);
                labelNewLove[i].text = string.Format(tLove.Desc, GlobeVar.GetCombatAttrNameByType(tLove.AttrType), SpiritsData.trainInfo.loveList[i].attrValue);
            }
        }

        // The current column needs the spirit in spiritsMap as well as a table row.
        if (m_curSpiritsID < 0 || !SpiritsData.spiritsMap.ContainsKey(m_curSpiritsID))
        {
            objOldPropertiesGroup.SetActive(false);
        }
        else
        {
            if (tSprites == null)
            {
                objOldPropertiesGroup.SetActive(false);
                return;
            }
            SpiritsInfo info = SpiritsData.spiritsMap[m_curSpiritsID];
            objOldPropertiesGroup.SetActive(true);
            for (int i = 0; i < labelOrgProperties.Length; ++i)
            {
                // Unlike the rolled column, unused current slots stay visible and show text 6177.
                if (i >= info.additionAttrList.Count)
                {
                    labelOrgProperties[i].text = StrDictionary.GetDicByID(6177);
                    continue;
                }
                labelOrgProperties[i].text = GlobeVar.GetCombatAttrNameByType(info.additionAttrList[i].attrType) + "+" + info.additionAttrList[i].attrValue;  
            }

            for (int i = 0; i < labelOrgLove.Length; ++i)
            {
                if (i >= info.additionLoveList.Count)
                {
                    labelOrgLove[i].text = StrDictionary.GetDicByID(6177);
                    continue;
                }
                int loveID = info.additionLoveList[i].loveID;
                Table.Tab_SpiritsTrainLove tLove = Table.TableManager.GetSpiritsTrainLoveByID(loveID, 0);
                if (tLove == null)
                {
                    labelOrgLove[i].text = StrDictionary.GetDicByID(6177);
                    continue;
                }
                labelOrgLove[i].text = string.Format(tLove.Desc, GlobeVar.GetCombatAttrNameByType(tLove.AttrType), info.additionLoveList[i].attrValue);
            }
        }

        // Both counts start at 1, kept when the spirit is missing from spiritsMap, has no table
        // row, or is below every threshold.
        int lvOrg = 1, lvNew = 1;
        if (SpiritsData.spiritsMap.ContainsKey(m_curSpiritsID) && tSprites != null)
        {
            SpiritsInfo info = SpiritsData.spiritsMap[m_curSpiritsID];
            float cvOrg = info.GetCombatValueCurTrain(), cvNew = info.GetCombatValueNextTrain();
            LogModule.DebugLog(cvOrg);
            LogModule.DebugLog(cvNew);
            // Scans thresholds from the highest down and stops at the first one the value reaches,
            // giving index + 2. With ascending thresholds 100, 200, 300 and a value of 250, index
            // 2 fails and index 1 passes, so lvOrg becomes 3; a value of 50 passes none and keeps
            // 1.
            for (int i = tSprites.getCombatStarCount() - 1; i >= 0; --i)
            {
                if (tSprites.GetCombatStarbyIndex(i) <= cvOrg)
                {
                    lvOrg = i + 2;
                    break;
                }
            }
            for (int i = tSprites.getCombatStarCount() - 1; i >= 0; --i)
            {
                if (tSprites.GetCombatStarbyIndex(i) <= cvNew)
                {
                    lvNew = i + 2;
                    break;
                }
            }
        }

        // Lights the first lvOrg and lvNew stars; a level above the array length lights them all.
        for (int i = 0; i < objOrgStarts.Length; ++i)
        {
            objOrgStarts[i].SetActive(i < lvOrg);
        }
        for (int i = 0; i < objNewStarts.Length; ++i)
        {
            objNewStarts[i].SetActive(i < lvNew);
        }
    }
}
