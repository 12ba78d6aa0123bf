/*
 * Shows the guild attribute bonus panel: base bonuses from the guild level table, the player's
 * current bonuses against their caps, a pending re-roll result with save and abandon buttons, and
 * the combat power those values are worth. OnEnable subscribes to money changes and takes over the
 * guild controller's tab-changed callback, and OnDisable undoes both, so they must stay paired.
 * UpdateGuildAttrAdditionData rebuilds every label from the player data pool and calls the three
 * combat helpers. The click handlers only send requests through the main player, and the panel
 * repaints when the controller callback runs.
 */
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 帮派属性加成
/// </summary>
public class GuildAttrAdditionLogic : MonoBehaviour
{
    public UILabel m_GuildContribute;
    public UIButton m_SaveResultBtn;
    public UIButton m_AbandResultBtn;
    public UIButton m_ResetAttrBtn;
    public UILabel[] m_BaseAttrAddition;
    public UILabel[] m_CurAttrAddition;
    public UILabel[] m_NewAttrResult;           //帮派属性加成重置后会产生新的结果
    public UILabel[] m_NewAttrResultType;       //帮派属性加成重置后会产生新的结果的属性类型
    public UILabel m_CombatValueDesc;
    public UILabel m_CombatValueChange;
    public UILabel m_CombatValue;              //战力
    public UILabel m_SilverCoin;
    public UILabel m_BaseAttrCombatVal;
    public GameObject m_NoResetTips;
    public GameObject m_ResetTips;
    public GameObject m_AttrResetOpenNode;      //帮派属性加成重置开启节点
    public GameObject m_AttrResetCloseNode;     //帮派属性加成重置关闭节点

    /// <summary>
    /// (OnDisable)
    /// </summary>
    void OnEnable()
    {
        // Must be matched by the -= in OnDisable, or the handler keeps running for a disabled
        // panel and each enable adds another copy.
        PlayerData.delegateMoneyChanged += UpdateSilverCoin;
        if (null != GuildController.Instance())
        {
            GuildController.Instance().CurListType = GuildController.GUILD_TAB_TYPE.GUILD_TAB_ATTRADDITION;
            GuildController.Instance().delGuildTabChanged = UpdateGuildAttrAdditionData;
        }

        // Labels are blanked first because UpdateGuildAttrAdditionData can return early and would
        // otherwise leave values from an earlier show.
        for (int i = 0; i < m_BaseAttrAddition.Length; i++)
        {
            m_BaseAttrAddition[i].text = string.Empty;
        }
        for (int i = 0; i < m_CurAttrAddition.Length; i++)
        {
            m_CurAttrAddition[i].text = string.Empty;
        }
        for (int i = 0; i < m_NewAttrResult.Length; i++)
        {
            m_NewAttrResult[i].text = string.Empty;
        }
        for (int i = 0; i < m_NewAttrResultType.Length; i++)
        {
            m_NewAttrResultType[i].text = string.Empty;
        }
        m_CombatValueChange.text = string.Empty;
        
        UpdateGuildAttrAdditionData();

        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            // Opening this tab clears its tip flag, and the controller then redraws its tip
            // markers.
            GameManager.PlayerDataPool.GuildInfo.SetTiShi(
                (int)GuildController.GUILD_TAB_TYPE.GUILD_TAB_ATTRADDITION, false);
            if (null != GuildController.Instance())
            {
                GuildController.Instance().UpdateGuildTiShi();
            }
        }
    }

    /// <summary>
    /// (OnEnable)
    /// </summary>
    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= UpdateSilverCoin;
        if (null != GuildController.Instance())
        {
            GuildController.Instance().delGuildTabChanged = null;
        }
    }

    /// <summary>
    /// 刷新行会属性加成信息
    /// </summary>
    public void UpdateGuildAttrAdditionData()
    {
        // Returns without touching any label when there is no main player, data pool or guild
        // info.
        if (null == ObjManager.MainPlayer
            || GameManager.PlayerDataPool == null)
        {
            return;
        }
        Guild Info = GameManager.PlayerDataPool.GuildInfo;
        if (Info == null)
        {
            return;
        }

        //行会贡献
        int GuildContribute = Info.GetMemberContribute(ObjManager.MainPlayer.GUID);
        // Contribution and silver are filled before the guild check, so they show even when that
        // check returns.
        m_GuildContribute.text = StrDictionary.GetClientDictionaryString("#{73}", GuildContribute, 6);

        m_SilverCoin.text = Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);

        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            return;
        }

        // Guild level 1 to 10 becomes table index 0 to 9; any other level stops the refresh,
        // leaving base, current and combat labels as they were.
        int nGuildLevelIndex = Info.GuildLevel - 1;
        if (nGuildLevelIndex < 0 || nGuildLevelIndex >= 10)
        {
            return;
        }

        for (int i = 0; i < m_BaseAttrAddition.Length; i++)
        {
            // Table rows are looked up by label position, so label i must match attribute row i.
            Games.Table.Tab_GuildAttrAddition theRecord = Games.Table.TableManager.GetGuildAttrAdditionByID(i, 0);
            if (null != theRecord)
            {
                m_BaseAttrAddition[i].text = theRecord.GetBaseAdditionGuildLevelbyIndex(nGuildLevelIndex).ToString();
            }
        }

        // Below the configured level only the closed node is shown and the re-roll section is
        // skipped.
        if (ObjManager.MainPlayer.Level < Games.GlobeDefine.GlobeVar._GameConfig.m_nOpenGuildAddtionLevel)
        {
            m_AttrResetCloseNode.SetActive(true);
            m_AttrResetOpenNode.SetActive(false);
        }
        else
        {
            m_AttrResetCloseNode.SetActive(false);
            m_AttrResetOpenNode.SetActive(true);

            // A non-empty pending list means a re-roll result is awaiting save or abandon, so
            // those buttons replace the reset button.
            if (GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition.Count > 0)
            {
                m_ResetTips.SetActive(true);
                m_NoResetTips.SetActive(false);
                m_SaveResultBtn.gameObject.SetActive(true);
                m_AbandResultBtn.gameObject.SetActive(true);
                m_ResetAttrBtn.gameObject.SetActive(false);
                
                for (int i = 0; i < m_NewAttrResult.Length; i++)
                {
                    m_NewAttrResult[i].gameObject.SetActive(false);
                }
                for (int i = 0; i < m_NewAttrResultType.Length; i++)
                {
                    m_NewAttrResultType[i].gameObject.SetActive(false);
                }

                // Only non-zero deltas get a slot, packed from slot 0. Example: current [100, 50,
                // 30] and pending [0, -5, 12] give slot 0 the name of attribute 1 with 45(-5) in
                // red, and slot 1 the name of attribute 2 with 42(+12) in green.
                int nCount = 0;
                for (int i = 0; i < Info.m_GuildNewAttrAddition.Count; i++)
                {
                    if (Info.m_GuildNewAttrAddition[i] != 0
                        && Info.m_GuildAttrAddition.Count > i)
                    {
                        // nCount still advances when no label is left, so extra deltas are simply
                        // not shown.
                        if (m_NewAttrResult.Length > nCount)
                        {
                            // The value shown is what the attribute would be after saving: current
                            // plus delta.
                            int nNewVal = Info.m_GuildAttrAddition[i] + Info.m_GuildNewAttrAddition[i];
                            if (Info.m_GuildNewAttrAddition[i] > 0)
                            {
                                m_NewAttrResult[nCount].gameObject.SetActive(true);
                                m_NewAttrResult[nCount].text = "[7EFF00]" + nNewVal.ToString() + "(+" + Info.m_GuildNewAttrAddition[i].ToString() + ")";
                                m_NewAttrResult[nCount].effectColor = new Color(0.0353f, 0.1647f, 0f);
                            }
                            else
                            {
                                m_NewAttrResult[nCount].gameObject.SetActive(true);
                                m_NewAttrResult[nCount].text = "[FFA8A8]" + nNewVal.ToString() + "(" + Info.m_GuildNewAttrAddition[i].ToString() + ")";
                                m_NewAttrResult[nCount].effectColor = new Color(0.545f, 0f, 0f);
                            }
                        }
                        if (m_NewAttrResultType.Length > nCount)
                        {
                            m_NewAttrResultType[nCount].gameObject.SetActive(true);
                            // The slot's name comes from the attribute's own index i, not from the
                            // slot number.
                            m_NewAttrResultType[nCount].text = GlobeVar.GetGuildAttrAdditionNameByType(i);
                        }
                        nCount++;
                    }
                }
            }
            else
            {
                m_ResetTips.SetActive(false);
                m_NoResetTips.SetActive(true);
                m_SaveResultBtn.gameObject.SetActive(false);
                m_AbandResultBtn.gameObject.SetActive(false);
                m_ResetAttrBtn.gameObject.SetActive(true);
            }
        }

        // Stops at the shorter of the label array and the player's bonus list; each label shows
        // the current value and the cap for this guild level.
        for (int i = 0; i < m_CurAttrAddition.Length && i < Info.m_GuildAttrAddition.Count; i++)
        {
            Games.Table.Tab_GuildAttrAddition theRecord = Games.Table.TableManager.GetGuildAttrAdditionByID(i, 0);
            if (null != theRecord)
            {
                m_CurAttrAddition[i].text = StrDictionary.GetClientDictionaryString("#{5206}", Info.m_GuildAttrAddition[i], theRecord.GetAdditionMaxByGuildLevelbyIndex(nGuildLevelIndex));
            }
        }

        int nCombatChange = GetCombatChangeByAttrAddition();
        // Zero counts as a gain and is drawn green.
        if (nCombatChange >= 0)
        {
            m_CombatValueDesc.text = "[7EFF00]" + StrDictionary.GetClientDictionaryString("#{1644}");
            m_CombatValueDesc.effectColor = new Color(0.0353f, 0.1647f, 0f);
            m_CombatValueChange.text = "[7EFF00]" + nCombatChange.ToString();
            m_CombatValueChange.effectColor = new Color(0.0353f, 0.1647f, 0f);
        }
        else
        {
            m_CombatValueDesc.text = "[FFA8A8]" + StrDictionary.GetClientDictionaryString("#{1644}");
            m_CombatValueDesc.effectColor = new Color(0.545f, 0f, 0f);
            m_CombatValueChange.text = "[FFA8A8]" + nCombatChange.ToString();
            m_CombatValueChange.effectColor = new Color(0.545f, 0f, 0f);
        }
        // The base figure comes from the level table; the current figure is written only when its
        // label is assigned.
        m_BaseAttrCombatVal.text = GetCombatChangeByGuildBaseAttrAddition().ToString();
        if (null != m_CombatValue)
        {
            m_CombatValue.text = GetCombatChangeByGuildAttrAddition().ToString();
        }
    }

    /// <summary>
    /// 根据属性加成计算帮派战力改变量
    /// </summary>
    private int GetCombatChangeByAttrAddition()
    {
        // Without a main player the profession passed to the combat formula is -1.
        int nProIndex = -1;
        if (null != ObjManager.MainPlayer)
        {
            nProIndex = ObjManager.MainPlayer.Profession;
        }
        int nRet = 0;
        // Reads GuildInfo directly; the refresh calls it only after checking that GuildInfo is not
        // null.
        System.Collections.Generic.List<int> theList = GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition;
        for (int i = 0; i < theList.Count; i++)
        {
            // Zero deltas and attributes with no base index add nothing. The sum is the combat
            // power the pending re-roll would add or remove, e.g. deltas worth +40 and -15 give
            // 25.
            if (theList[i] != 0)
            {
                int nBaseIndex = GlobeVar.GetBaseAttrIndexByGuildAttrAdditionIndex(i);
                if (nBaseIndex >= 0)
                {
                    nRet += (int)Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(nBaseIndex, theList[i], nProIndex);
                }
            }
        }
        return nRet;
    }

    /// <summary>
    /// 获取当前帮派加成属性的战力
    /// </summary>
    private int GetCombatChangeByGuildAttrAddition()
    {
        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            return 0;
        }
        int nProIndex = -1;
        if (null != ObjManager.MainPlayer)
        {
            nProIndex = ObjManager.MainPlayer.Profession;
        }
        // Sums combat power for every entry of the current bonus list, passing each mapped base
        // index as it is.
        System.Collections.Generic.List<int> theList = GameManager.PlayerDataPool.GuildInfo.m_GuildAttrAddition;
        int nRet = 0;
        for (int i = 0; i < theList.Count; i++)
        {
            int nBaseIndex = GlobeVar.GetBaseAttrIndexByGuildAttrAdditionIndex(i);
            nRet += (int)Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(nBaseIndex, theList[i], nProIndex);
        }
        return nRet;
    }

    /// <summary>
    /// 获取帮派基础加成属性的战力
    /// </summary>
    private int GetCombatChangeByGuildBaseAttrAddition()
    {
        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            return 0;
        }
        int nProIndex = -1;
        if (null != ObjManager.MainPlayer)
        {
            nProIndex = ObjManager.MainPlayer.Profession;
        }
        // Uses the same level index range and table rows as the base labels, so this figure
        // matches what they show.
        int nGuildLevelIndex = GameManager.PlayerDataPool.GuildInfo.GuildLevel - 1;
        if (nGuildLevelIndex < 0 || nGuildLevelIndex >= 10)
        {
            return 0;
        }
        int nRet = 0;
        for (int i = 0; i < m_BaseAttrAddition.Length; i++)
        {
            Games.Table.Tab_GuildAttrAddition theRecord = Games.Table.TableManager.GetGuildAttrAdditionByID(i, 0);
            if (null != theRecord)
            {
                int nCurVal = theRecord.GetBaseAdditionGuildLevelbyIndex(nGuildLevelIndex);
                int nBaseIndex = GlobeVar.GetBaseAttrIndexByGuildAttrAdditionIndex(i);
                if (nBaseIndex >= 0)
                {
                    nRet += (int)Games.LogicObj.Obj_Char.CalculateCombatValueByAttrType(nBaseIndex, nCurVal, nProIndex);
                }
            }
        }
        return nRet;
    }

    /// <summary>
    /// 重置属性加成
    /// </summary>
    public void OnClickResetAttrBtn()
    {
        Guild Info = GameManager.PlayerDataPool.GuildInfo;
        if (Info == null)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            return;
        }
        bool bCanReset = true;
        // A request is sent only when every pending delta is zero, which includes an empty list.
        for (int i = 0; i < Info.m_GuildNewAttrAddition.Count; i++)
        {
            if (Info.m_GuildNewAttrAddition[i] != 0)
            {
                bCanReset = false;
                break;
            }
        }
        if (!bCanReset)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqResetGuildAttrAddition();
        }
    }

    /// <summary>
    /// 接受属性加成重置结果
    /// </summary>
    public void OnClickSaveResultBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            // true keeps the pending re-roll result; OnClickAbandonResultBtn sends false to
            // discard it.
            ObjManager.MainPlayer.ConfirmGuildAttrAddition(true);
        }
    }

    /// <summary>
    /// 放弃属性加成重置结果
    /// </summary>
    public void OnClickAbandonResultBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ConfirmGuildAttrAddition(false);
        }
    }

    public void OnClose()
    {

    }

    /// <summary>
    /// Handler for PlayerData.delegateMoneyChanged while the panel is enabled, so the silver label
    /// follows balance changes.
    /// </summary>
    public void UpdateSilverCoin()
    {
        m_SilverCoin.text = Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    ///点击：帮助tips
    public void OnClickHelpTips()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(5069), StrDictionary.GetDicByID(2), null);
    }
}
